using System;
using System.Windows.Forms;

namespace HomeFinances
{
    public partial class frmAccountInfo : Form
    {
        public static frmAccountInfo InstanceAndShow(Form parent, Guid accountID) { throw new NotImplementedException(); }
        public static frmAccountInfo GetInstance(Guid accountID) { throw new NotImplementedException(); }
    }
}
