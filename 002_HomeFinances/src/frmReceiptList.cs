using System;
using System.Windows.Forms;

namespace HomeFinances
{
    public partial class frmReceiptList : Form
    {
        public static frmReceiptList InstanceAndShow(Form parent) { throw new NotImplementedException(); }
    }
}
