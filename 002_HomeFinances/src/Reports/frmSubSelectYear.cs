using System;
using System.Windows.Forms;

namespace HomeFinances.Reports
{
    public partial class frmSubSelectYear : Form
    {
        public static frmSubSelectYear InstanceAndShow(Form parent, string reportName) { throw new NotImplementedException(); }
    }
}
