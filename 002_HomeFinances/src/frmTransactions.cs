using System;
using System.Windows.Forms;

namespace HomeFinances
{
    public partial class frmTransactions : Form
    {
        public static frmTransactions InstanceAndShow(Form parent) { throw new NotImplementedException(); }
        public static frmTransactions InstanceAndShow(Form parent, bool accountActivity) { throw new NotImplementedException(); }
        public static frmTransactions InstanceAndShow(Form parent, string filter) { throw new NotImplementedException(); }
    }
}
