using System;
using System.Windows.Forms;

namespace HomeFinances
{
    public partial class frmAccountBalancing : Form
    {
        public static frmAccountBalancing InstanceAndShow(Form parent) { throw new NotImplementedException(); }
    }
}
