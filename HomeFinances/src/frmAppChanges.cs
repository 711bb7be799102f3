/*
 * Lists the program's version changes from the update web service in a two-column grid, in the
 * reverse of the order the service returns them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HomeFinances
{
    public partial class frmAppChanges : Form
    {
        private static frmAppChanges unForm;
        
        private frmAppChanges()
        {
            InitializeComponent();
        }

        public static frmAppChanges GetInstance()
        {
            if (unForm == null)
                unForm = new frmAppChanges();
            return unForm;
        }
        public static frmAppChanges InstanceAndShow(Form parent)
        {
            GetInstance();
            if (parent != null) unForm.MdiParent = parent;
            unForm.Show();
            return unForm;
        }

        private void frmAppChanges_Load(object sender, EventArgs e)
        {
            gr.evlatix.www.HFUpdateService hfService = new gr.evlatix.www.HFUpdateService();
            var appChanges = new List<string>(hfService.GetChangeList());
            var changes = new Dictionary<string,string>();
            appChanges.Reverse();
            foreach (string single in appChanges)
            {
                // Splits at the first colon only and removes "- v" from the version part, so "-
                // v1.2: Fixed totals" gives 1.2 and Fixed totals. Dictionary.Add throws on a
                // repeated version, and an entry with no colon leaves values with one element.
                string[] values = single.Split(new char[] { ':' }, 2);
                changes.Add(values[0].Trim().Replace("- v",""), values[1].Trim());
            }
            // A BindingSource over the dictionary yields Key and Value columns, which are renamed
            // below.
            dgvChanges.DataSource = new BindingSource(changes,null);
            dgvChanges.Columns[0].HeaderText = TranslateUtilities.TranslateText("Version");
            dgvChanges.Columns[1].HeaderText = TranslateUtilities.TranslateText("Comment");
            dgvChanges.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
    }
}
