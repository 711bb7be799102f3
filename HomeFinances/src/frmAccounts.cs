/*
 * Lists accounts with their balances in a grid sorted by name, through one shared form instance.
 * The designer's Dispose clears that instance, so the next GetInstance builds a new form. Clicking
 * the delete button marks the account inactive through the LINQ data context and reloads the grid.
 * Double-clicking opens the account editor as a dialog and reloads the grid when it returns OK.
 * The account with AutoNumber 1 can be neither deleted nor edited.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace HomeFinances
{
    public partial class frmAccounts : Form
    {
        private static frmAccounts unForm;

        private frmAccounts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the shared form, creating it on first use.
        /// </summary>
        public static frmAccounts GetInstance()
        {
            if (unForm == null)
                unForm = new frmAccounts();
            return unForm;
        }
        /// <summary>
        /// Sets the MDI parent only when one is given, then shows the form.
        /// </summary>
        public static frmAccounts InstanceAndShow(Form parent)
        {
            GetInstance();
            if (parent != null) unForm.MdiParent = parent;
            unForm.Show();
            return unForm;
        }

        private void frmAccounts_Load(object sender, EventArgs e)
        {
            this.Text = TranslateUtilities.TranslateText("My Accounts");
            RefreshDataGridView();
        }
        /// <summary>
        /// Refills qryAccountBalance, which the adapter clears first, then sorts by account name
        /// ascending.
        /// </summary>
        public void RefreshDataGridView()
        {
            this.qryAccountBalanceTableAdapter.Fill(this.financeDataDataSet.qryAccountBalance);
            dgvAccounts.Sort(accNameDataGridViewTextBoxColumn, ListSortDirection.Ascending);
        }

        private void dgvAccounts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header row or the row headers give index -1.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (dgvAccounts.Columns[e.ColumnIndex] == clmDeleteAccount)
            {
                // The cash account is AutoNumber 1, wherever the name sort puts its row.
                if ((long)((DataRowView)dgvAccounts.Rows[e.RowIndex].DataBoundItem)["AutoNumber"] == 1)
                {
                    MessageBox.Show(TranslateUtilities.TranslateText("Cannot delete cash account..."));
                    return;
                }
                // Deleting only sets IsActive to false, and the row stays in the table; First
                // throws if no account has this row's AccountID.
                FinDataClassesDataContext dBase = new FinDataClassesDataContext();
                dbAccount acc = dBase.dbAccounts.Where(a => a.AccountID ==
                    (Guid)dgvAccounts.Rows[e.RowIndex].Cells[AccountID.Name].Value).First();
                acc.IsActive = false;
                dBase.SubmitChanges();
                RefreshDataGridView();
            }
        }

        private void dgvAccounts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OpenAccountInfo(e.RowIndex);
        }

        private void OpenAccountInfo(int rowIndex)
        {
            // Double-clicking a column header gives a negative row index.
            if (rowIndex < 0)
                return;
            if ((long)((DataRowView)dgvAccounts.Rows[rowIndex].DataBoundItem)["AutoNumber"] == 1)
            {
                MessageBox.Show(TranslateUtilities.TranslateText("Cannot edit cash account..."));
                return;
            }
            if (frmAccountInfo.GetInstance((Guid)dgvAccounts.Rows[rowIndex].Cells[AccountID.Name].Value).ShowDialog(this) ==
                DialogResult.OK)
                RefreshDataGridView();
        }
    }
}
