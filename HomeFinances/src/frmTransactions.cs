using System;
using System.Data;
using System.Windows.Forms;

namespace HomeFinances
{
    public partial class frmTransactions : Form
    {
        /// <summary>
        /// Shared single instance, cleared in Dispose so a closed form is never handed out again.
        /// </summary>
        private static frmTransactions unForm;

        private bool isAccountActivity;

        private frmTransactions()
        {
            InitializeComponent();
        }

        #region InstanceAndShow

        public static frmTransactions InstanceAndShow(Form parent)
        {
            return ShowList(parent, false, null);
        }

        /// <summary>
        /// With accountActivity the account chooser shows and the list holds only the chosen
        /// account's transactions.
        /// </summary>
        public static frmTransactions InstanceAndShow(Form parent, bool accountActivity)
        {
            return ShowList(parent, accountActivity, null);
        }

        /// <summary>
        /// filter is a BindingSource filter on the columns of qryTransactionList, such as the
        /// month and TopCategory one of frmBudgetCheck.
        /// </summary>
        public static frmTransactions InstanceAndShow(Form parent, string filter)
        {
            return ShowList(parent, false, filter);
        }

        /// <summary>
        /// An open form is reused: its lists are filled again and its mode and filter set anew on
        /// every call, after Show has run Load (which fills the lists) the first time.
        /// </summary>
        private static frmTransactions ShowList(Form parent, bool accountActivity, string filter)
        {
            if (unForm == null)
                unForm = new frmTransactions();
            else
                unForm.frmTransactions_Load(unForm, EventArgs.Empty);
            if (parent != null)
                unForm.MdiParent = parent;
            unForm.Show();

            unForm.isAccountActivity = accountActivity;
            unForm.pnlAccount.Visible = accountActivity;
            unForm.Text = TranslateUtilities.TranslateText(accountActivity ? "Account Activity" : "Transactions");
            if (accountActivity)
                unForm.SetAccountFilter();
            else
                unForm.qryTransactionListBindingSource.Filter = filter;
            return unForm;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            unForm = null;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmTransactions_Load(object sender, EventArgs e)
        {
            qryAccountsTableAdapter.Fill(financeDataDataSet.qryAccounts);
            qryTransactionListTableAdapter.Fill(financeDataDataSet.qryTransactionList);

            // Account activity opens on the first account by AutoNumber, the cash account.
            cbxAccount.SelectedIndex = 0;
        }

        private void cbxAccount_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetAccountFilter();
        }

        private void SetAccountFilter()
        {
            if (isAccountActivity && cbxAccount.SelectedValue != null)
                qryTransactionListBindingSource.Filter = String.Format("Account = '{0}'", cbxAccount.SelectedValue);
        }

        /// <summary>
        /// Amounts are kept positive with Type giving the direction, so an expense shows negative.
        /// </summary>
        private void dgvTransactions_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || dgvTransactions.Columns[e.ColumnIndex] != amountDataGridViewTextBoxColumn || !(e.Value is decimal))
                return;
            DataRowView row = (DataRowView)dgvTransactions.Rows[e.RowIndex].DataBoundItem;
            e.Value = ((decimal)e.Value * (short)row["Type"]).ToString("C", Properties.Settings.Default.CurrentCulture);
            e.FormattingApplied = true;
        }
    }
}
