using System;
using System.Windows.Forms;

namespace HomeFinances
{
    public partial class frmTransacteeInfo : Form
    {
        public static frmTransacteeInfo InstanceAndShow(Form parent, Guid persID) { throw new NotImplementedException(); }
        public static frmTransacteeInfo GetInstance(Guid persID) { throw new NotImplementedException(); }
        public static frmTransacteeInfo GetInstance(string whereDidIComeFrom, string newValue) { throw new NotImplementedException(); }
    }
}
