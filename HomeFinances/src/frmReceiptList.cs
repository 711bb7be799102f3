using System;
using System.Windows.Forms;

namespace HomeFinances
{
    public partial class frmReceiptList : Form
    {
        /// <summary>
        /// Holds the single open instance. Dispose clears it, so the next GetInstance after the
        /// window closes builds a new form.
        /// </summary>
        private static frmReceiptList unForm;

        private frmReceiptList()
        {
            InitializeComponent();
        }

        public static frmReceiptList GetInstance()
        {
            if (unForm == null)
            {
                unForm = new frmReceiptList();
            }
            return unForm;
        }

        public static frmReceiptList InstanceAndShow(Form parent)
        {
            GetInstance();
            if (parent != null)
            {
                unForm.MdiParent = parent;
            }
            unForm.Show();
            return unForm;
        }

        private void frmReceiptList_Load(object sender, EventArgs e)
        {
            this.Text = TranslateUtilities.TranslateText("Receipts");
            RefreshDataGridView();
        }

        private void RefreshDataGridView()
        {
            // ClearBeforeFill is set, so each fill replaces the rows instead of appending to them.
            qryReceiptListTableAdapter.Fill(this.financeDataDataSet.qryReceiptList);
        }

        private void dgvReceipts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives a negative index and opens nothing.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Only an OK result from the receipt dialog reloads the list.
            if (frmReceiptInfo.GetInstance((Guid)dgvReceipts.Rows[e.RowIndex].Cells[colReceiptID.Name].
                                        Value, false).ShowDialog(this) == DialogResult.OK)
            {
                RefreshDataGridView();
            }
            // A closed dialog is not disposed, so it is disposed here for the next receipt window to be a new one.
            frmReceiptInfo.GetInstance().Dispose();
        }
    }
}
