/*
 * Drives the account, transfer and balance windows through their private controls and checks what
 * they store in the database the class fixture provides. Helpers seed accounts and transactions
 * with fresh data contexts, read balances straight from the qryAccountBalance query over the
 * fixture's connection string, and fill in and submit the transfer form. Modal dialogs and message
 * boxes are answered from Application.Idle handlers or a WinForms timer, because both run inside
 * the dialog's own message loop while the test's call is blocked.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static HomeFinances.Tests.FormAccess;

namespace HomeFinances.Tests
{
    public class AccountWindowsTests : IClassFixture<SqlServerStandInFixture>
    {
        /// <summary>
        /// Supplies the connection string that Balance opens directly, without a data context.
        /// </summary>
        private readonly SqlServerStandInFixture server;

        public AccountWindowsTests(SqlServerStandInFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Saves the account, then books the opening amount as an income (type 1) dated date, so
        /// even an income of 0 leaves one transaction behind.
        /// </summary>
        private static Guid NewAccount(string name, double income, DateTime date)
        {
            var db = new FinDataClassesDataContext();
            var acc = new dbAccount { AccName = name, IsActive = true };
            db.dbAccounts.InsertOnSubmit(acc);
            db.SubmitChanges();
            Book(acc.AccountID, income, 1, date);
            return acc.AccountID;
        }

        /// <summary>
        /// Each call uses its own data context and files the transaction under whichever category
        /// First returns; type 1 is an income and -1 an expense, as the transfer test shows.
        /// </summary>
        private static void Book(Guid account, double amount, short type, DateTime date)
        {
            var db = new FinDataClassesDataContext();
            db.dbTransactions.InsertOnSubmit(new dbTransaction { Account = account, Amount = amount, Type = type, TransDate = date,
                Category = db.dbCategories.First().CategID });
            db.SubmitChanges();
        }

        /// <summary>
        /// ExecuteScalar returns null when the query has no row for the account, and the decimal
        /// cast then throws, so only accounts the query lists can be read.
        /// </summary>
        private decimal Balance(Guid account)
        {
            using (var con = new SqlConnection(server.ConnectionString))
            {
                con.Open();
                var cmd = new SqlCommand("SELECT Balance FROM qryAccountBalance WHERE AccountID = @a", con);
                cmd.Parameters.AddWithValue("@a", account);
                return (decimal)cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// The account boxes are set only when an account is given, so null keeps the form's own
        /// default; the date is fixed at 2020-05-04 so the transfer test can find its two moves by
        /// date. The form is returned so callers can check whether OK closed it.
        /// </summary>
        private static frmTransferMoney Transfer(int mode, Guid? from, Guid? to, string amount)
        {
            frmTransferMoney form = frmTransferMoney.InstanceAndShow(null, mode);
            if (from != null)
                Field<ComboBox>(form, "cbxFromAccount").SelectedValue = from;
            if (to != null)
                Field<ComboBox>(form, "cbxToAccount").SelectedValue = to;
            Field<TextBox>(form, "txtAmount").Text = amount;
            Field<DateTimePicker>(form, "dtpDate").Value = new DateTime(2020, 5, 4);
            Field<Button>(form, "btnOK").PerformClick();
            return form;
        }

        [Fact]
        public void AccountInfoInsertsANewAccountThenUpdatesIt()
        {
            // Guid.Empty opens the window for a new account; the overdraft is typed in currency
            // format and stored as 1500.
            frmAccountInfo form = frmAccountInfo.InstanceAndShow(null, Guid.Empty);
            Field<TextBox>(form, "txtName").Text = "Visa";
            Field<TextBox>(form, "txtOverdraftLimit").Text = "$1,500.00";
            Field<CheckBox>(form, "chbCreditCard").Checked = true;
            Field<Button>(form, "btnOK").PerformClick();
            dbAccount acc = new FinDataClassesDataContext().dbAccounts.Single(a => a.AccName == "Visa");
            Assert.True(acc.IsCreditCard && acc.IsActive);
            Assert.Equal(1500, acc.OverdraftLimit);

            // As frmAccounts edits: a dialog per account, each showing that account.
            Guid other = NewAccount("Savings", 0, new DateTime(2020, 1, 1));
            var seen = new System.Collections.Generic.List<string>();
            // ShowDialog blocks until the dialog closes, so the edit runs from Application.Idle
            // inside the dialog's loop. It skips idle calls made before a visible info window
            // exists, then clicks OK, which ends ShowDialog with DialogResult.OK.
            EventHandler edit = (s, e) =>
            {
                frmAccountInfo open = Application.OpenForms.OfType<frmAccountInfo>().FirstOrDefault(f => f.Visible);
                if (open == null) return;
                seen.Add(Field<TextBox>(open, "txtName").Text);
                Field<TextBox>(open, "txtNumber").Text = "4111";
                Field<CheckBox>(open, "chbActive").Checked = false;
                Field<Button>(open, "btnOK").PerformClick();
            };
            Application.Idle += edit;
            Assert.Equal(DialogResult.OK, frmAccountInfo.GetInstance(acc.AccountID).ShowDialog());
            Assert.Equal(DialogResult.OK, frmAccountInfo.GetInstance(other).ShowDialog());
            Application.Idle -= edit;
            // Two names in this order show that each dialog held its own account, not the first
            // one reopened.
            Assert.Equal(new[] { "Visa", "Savings" }, seen);
            // A fresh context rereads the row instead of returning the copy loaded earlier.
            acc = new FinDataClassesDataContext().dbAccounts.Single(a => a.AccountID == acc.AccountID);
            Assert.Equal("4111", acc.AccNumber);
            Assert.False(acc.IsActive);
        }

        [Fact]
        public void TransferBooksTwoTransactionsInTheTransferCategoryAndMovesTheBalances()
        {
            Guid from = NewAccount("Current", 500, new DateTime(2020, 1, 1)), to = NewAccount("Deposit", 0, new DateTime(2020, 1, 1));
            // IsDisposed is true because OK closed the form after booking the transfer.
            Assert.True(Transfer(3, from, to, "200").IsDisposed);

            var db = new FinDataClassesDataContext();
            // Ordering by Type puts the outgoing move (-1) before the incoming one (1), matching
            // from, then to.
            var moves = db.dbTransactions.Where(t => t.TransDate == new DateTime(2020, 5, 4)).OrderBy(t => t.Type).ToList();
            Assert.Equal(new[] { from, to }, moves.Select(t => t.Account));
            Assert.Equal(new short[] { -1, 1 }, moves.Select(t => t.Type));
            Assert.All(moves, t => Assert.Equal(200, t.Amount));
            Guid transfers = db.dbCategories.Single(c => c.IsSystem).CategID;
            Assert.All(moves, t => Assert.Equal(transfers, t.Category));
            // From started at 500 and loses 200, leaving 300; to started at 0 and gains 200.
            Assert.Equal(300m, Balance(from));
            Assert.Equal(200m, Balance(to));
        }

        [Fact]
        public void DepositToTheCashAccountItselfIsRefused()
        {
            // The refusal raises a message box whose modal loop would block PerformClick. This
            // WinForms timer ticks on the UI thread inside that loop and closes any open form
            // whose type name contains MessageBox.
            var closeMessageBox = new Timer { Interval = 300 };
            closeMessageBox.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList().ForEach(f => f.Close());
            closeMessageBox.Start();
            // The account with AutoNumber 1 is the cash account.
            Guid cash = new FinDataClassesDataContext().dbAccounts.Single(a => a.AutoNumber == 1).AccountID;
            Book(cash, 100, 1, new DateTime(2020, 1, 1));
            // "To account" left untouched starts on the first account, the cash account itself.
            frmTransferMoney form = Transfer(1, null, null, "20");
            closeMessageBox.Stop();

            Assert.Equal(cash, Field<ComboBox>(form, "cbxFromAccount").SelectedValue);
            // The form stays open because the transfer was refused, and cash keeps only the 100
            // booked above.
            Assert.False(form.IsDisposed);
            form.Close();
            Assert.Equal(1, new FinDataClassesDataContext().dbTransactions.Count(t => t.Account == cash));
        }

        [Fact]
        public void BalancesOnAPastDateLeaveOutLaterTransactions()
        {
            // Wallet gets 70 at 18:00 on 2021-03-01 and loses 30 on 2021-03-02, so it shows 40
            // today; Unused has no transaction and still gets a $0.00 row.
            Guid acc = NewAccount("Wallet", 70, new DateTime(2021, 3, 1, 18, 0, 0));
            NewAccount("Other", 1, new DateTime(2021, 3, 9));
            Book(acc, 30, -1, new DateTime(2021, 3, 2));
            var db = new FinDataClassesDataContext();
            db.dbAccounts.InsertOnSubmit(new dbAccount { AccName = "Unused", IsActive = true });
            db.SubmitChanges();

            frmAccountBalancing form = frmAccountBalancing.InstanceAndShow(null);
            DataGridView grid = Field<DataGridView>(form, "dgvBalances");
            Func<string> wallet = () => grid.Rows.Cast<DataGridViewRow>().Single(r => "Wallet".Equals(r.Cells[0].Value)).Cells[1].Value.ToString();
            Assert.Equal("$40.00", wallet());
            Assert.Equal("$0.00", grid.Rows.Cast<DataGridViewRow>().Single(r => "Unused".Equals(r.Cells[0].Value)).Cells[1].Value);
            // The picker is set to midnight, yet the 18:00 income counts, so the chosen day is
            // included whole: 70 on 2021-03-01 and 0 on 2021-02-28.
            Field<DateTimePicker>(form, "dtpDate").Value = new DateTime(2021, 3, 1);
            Assert.Equal("$70.00", wallet());
            Field<DateTimePicker>(form, "dtpDate").Value = new DateTime(2021, 2, 28);
            Assert.Equal("$0.00", wallet());
            form.Close();
        }
    }
}
