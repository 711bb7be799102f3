using System;
using System.Windows.Forms;

namespace HomeFinances
{
    public partial class frmSubPendingTransactions : Form
    {
        public static frmSubPendingTransactions GetInstance() { throw new NotImplementedException(); }
    }
}
