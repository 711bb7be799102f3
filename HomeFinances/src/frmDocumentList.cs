/*
 * Keeps at most one document list window alive, held in a static field. GetInstance creates the
 * window on first use, InstanceAndShow can also make it an MDI child before showing it, and
 * Dispose clears the field so a closed window is replaced on the next request. Loading the form
 * fills the grid's dataset from the documents table.
 */
using System;
using System.Windows.Forms;

namespace HomeFinances
{
    public partial class frmDocumentList : Form
    {
        private static frmDocumentList unForm;

        private frmDocumentList()
        {
            InitializeComponent();
        }

        public static frmDocumentList GetInstance()
        {
            if (unForm == null)
                unForm = new frmDocumentList();

            return unForm;
        }
        public static frmDocumentList InstanceAndShow(Form parent)
        {
            GetInstance();
            if (parent != null)
                unForm.MdiParent = parent;
            unForm.Show();
            return unForm;
        }

        private void frmDocumentList_Load(object sender, EventArgs e)
        {
            // ClearBeforeFill is set, so each load replaces the rows rather than adding to them.
            this.tblDocumentsTableAdapter.Fill(this.financeDataDataSet.tblDocuments);
        }
        protected override void Dispose(bool disposing)
        {
            // Without this reset, GetInstance would keep returning the disposed form after it
            // closes.
            unForm = null;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }                                       
    }
}
