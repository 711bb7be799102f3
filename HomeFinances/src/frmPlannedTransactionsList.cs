/*
 * Lists planned transactions in one shared window and lets the user end or edit them. Rows flow
 * from the dataset query through the table adapter into the grid, while changes go through a
 * separate LINQ data context. Every change is therefore followed by RefreshDataGridView to re-read
 * the query. The static instance is cleared in Dispose, so GetInstance builds a fresh form once
 * the old one is disposed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace HomeFinances
{
    public partial class frmPlannedTransactionsList : Form
    {
        /// <summary>
        /// Shared instance handed out by GetInstance; it is null until first use and again after
        /// Dispose.
        /// </summary>
        private static frmPlannedTransactionsList unForm;
        /// <summary>
        /// Data context used for writes; the grid reads through the table adapter instead.
        /// </summary>
        private FinDataClassesDataContext db;
        //------------------------------------------------------------------------
        private frmPlannedTransactionsList()
        {
            InitializeComponent();
            db = new FinDataClassesDataContext();
        }
        //------------------------------------------------------------------------
        public static frmPlannedTransactionsList GetInstance()
        {
            if (unForm == null)
            {
                unForm = new frmPlannedTransactionsList();
            }
            return unForm;
        }
        //------------------------------------------------------------------------
        public static frmPlannedTransactionsList InstanceAndShow(Form parent)
        {
            // Creates the form if needed; a null parent leaves MdiParent as it was.
            GetInstance();
            if (parent != null)
            {
                unForm.MdiParent = parent;
            }
            unForm.Show();
            return unForm;
        }
        //------------------------------------------------------------------------
        private void frmPlannedTransactionsList_Load(object sender, EventArgs e)
        {
                RefreshDataGridView();

                // The combo column shows each interval's Value text while the cell holds its Key,
                // matched against the IntervalType field.
                BindingSource bs = HFUtilities.GetTimeIntervalBindingSource();
                this.intervalTypeDataGridViewComboBoxColumn.DataSource = bs;
                this.intervalTypeDataGridViewComboBoxColumn.DisplayMember = "Value";
                this.intervalTypeDataGridViewComboBoxColumn.ValueMember = "Key";
        }
        //------------------------------------------------------------------------
        private void dgvPlannedTransactions_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give index -1 and are ignored; only clicks on the button column act.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 &&
                dgvPlannedTransactions.Columns[e.ColumnIndex] == deleteMeColumn)
            {
                // Finds the record by parsing the ID cell's text into a Guid; First throws if no
                // record matches.
                dbPlannedTransaction planTrans = db.dbPlannedTransactions.
                    Where(plTrans => plTrans.PlanTransID ==
                            new Guid(dgvPlannedTransactions.Rows[e.RowIndex].
                            Cells[planTransIDDataGridViewTextBoxColumn.Name].Value.ToString())).First();

                // The record is not removed: it is ended by setting its end date to yesterday, its
                // remaining count to -1 and its next date to null.
                planTrans.UntilDate = DateTime.Today.AddDays(-1);
                planTrans.LoopsRemaining = -1;
                planTrans.NextDate = null;
                db.SubmitChanges();

                // Reloads the query so the grid shows the saved change.
                RefreshDataGridView();
            }

        }
        //------------------------------------------------------------------------
        private void RefreshDataGridView()
        {
            qryPlannedTransactionsListTableAdapter.Fill(this.financeDataDataSet.qryPlannedTransactionsList);
            // The ascending next-date order is applied again after each fill.
            this.dgvPlannedTransactions.Sort(this.nextDateDataGridViewTextBoxColumn, ListSortDirection.Ascending);
        }
        //------------------------------------------------------------------------
        private void OpenPlannedTransactionInfo(int rowIndex)
        {
            // A double-click on the header row gives -1, which has no data row to open.
            if (rowIndex < 0)
            {
                return;
            }
            Guid planTransID = (Guid)dgvPlannedTransactions.Rows[rowIndex].Cells[planTransIDDataGridViewTextBoxColumn.Name].Value;
            // The grid reloads only when the dialog returns OK.
            if (frmPlannedTransactionInfo.GetInstance(planTransID).ShowDialog(this) == DialogResult.OK)
            {
                RefreshDataGridView();
            }
            // A closed dialog is not disposed, so it is disposed here (GetInstance hands back the same
            // form) for the next one to load its own row.
            frmPlannedTransactionInfo.GetInstance(planTransID).Dispose();
        }
        //------------------------------------------------------------------------
        private void dgvPlannedTransactions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OpenPlannedTransactionInfo(e.RowIndex);
        }
        //------------------------------------------------------------------------
    }
}
