using System;
using System.Windows.Forms;

namespace HomeFinances
{
    public partial class frmTransferMoney : Form
    {
        public static frmTransferMoney InstanceAndShow(Form parent, int mode) { throw new NotImplementedException(); }
    }
}
