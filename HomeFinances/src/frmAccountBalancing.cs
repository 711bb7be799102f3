/*
 * Lists each active account with its balance as of the date chosen in dtpDate, rebuilt on load and
 * again on every date change. ShowBalances refills the balance-by-date query, then, for each
 * active account in name order, takes the last matching row before the start of the day after the
 * chosen date. One instance is kept in a static field: GetInstance creates it lazily, and Dispose
 * clears it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utilities;

namespace HomeFinances
{
    public partial class frmAccountBalancing : Form
    {
        /// <summary>
        /// The single open form, null until GetInstance first builds it and null again after
        /// Dispose.
        /// </summary>
        private static frmAccountBalancing unForm;

        private frmAccountBalancing()
        {
            InitializeComponent();
        }

        public static frmAccountBalancing GetInstance()
        {
            if (unForm == null)
                unForm = new frmAccountBalancing();
            return unForm;
        }

        public static frmAccountBalancing InstanceAndShow(Form parent)
        {
            GetInstance();
            // Without a parent the form opens as a standalone window.
            if (parent != null)
                unForm.MdiParent = parent;
            unForm.Show();
            return unForm;
        }

        private void frmAccountBalancing_Load(object sender, EventArgs e)
        {
            this.Text = TranslateUtilities.TranslateText("Balance Accounts");
            ShowBalances();
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            ShowBalances();
        }

        /// <summary>
        /// The view gives each account's running balance at each of its transaction dates, ordered
        /// by name and date; an active account's balance on the chosen day is the last one up to
        /// the end of that day, 0 when it has no transaction up to then.
        /// </summary>
        private void ShowBalances()
        {
            this.qryAccountBalanceByDateTableAdapter.Fill(this.financeDataDataSet.qryAccountBalanceByDate);

            // Cutting at midnight of the next day keeps every transaction on the chosen day,
            // whatever its time: a pick at 15:30 still counts a transaction at 23:59.
            DateTime nextDay = dtpDate.Value.Date.AddDays(1);
            dgvBalances.Rows.Clear();
            // Copying the rows to an array once lets each account's lookup scan them without
            // casting again.
            DataRow[] rows = financeDataDataSet.qryAccountBalanceByDate.Rows.Cast<DataRow>().ToArray();
            foreach (dbAccount account in new FinDataClassesDataContext().dbAccounts.Where(acc => acc.IsActive).OrderBy(acc => acc.AccName))
            {
                DataRow last = rows.LastOrDefault(row => (Guid)row["AccountID"] == account.AccountID && (DateTime)row["TransDate"] < nextDay);
                decimal balance = (last == null) ? 0 : (decimal)last["Balance"];
                dgvBalances.Rows.Add(account.AccName,
                    GenUtilities.NumberToCurrency(balance.ToString(Properties.Settings.Default.CurrentCulture), Properties.Settings.Default.CurrentCulture));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Clearing the reference makes GetInstance build a new form after this one closes,
            // rather than return a disposed one.
            unForm = null;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
