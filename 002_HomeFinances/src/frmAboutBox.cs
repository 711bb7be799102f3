using System;
using System.Windows.Forms;

namespace HomeFinances
{
    public partial class frmAboutBox : Form
    {
        public frmAboutBox() { throw new NotImplementedException(); }
    }
}
