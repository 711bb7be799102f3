using System;
using System.Windows.Forms;

namespace HomeFinances.Updater
{
    public partial class UpdateProgressForm : Form
    {
        public static UpdateProgressForm InstanceAndShow(Form parent, int steps) { throw new NotImplementedException(); }
        public static UpdateProgressForm GetInstance() { throw new NotImplementedException(); }
        public void ProgressStep(string text) { throw new NotImplementedException(); }
        public void ProgressStep(string text, int percent) { throw new NotImplementedException(); }
    }
}
