/*
 * Drives the transaction list, the payee window and the transaction entry window against the
 * fixture's database. The helpers Account, Category and Book insert rows and submit at once, so
 * each row exists before a window reads it. Data from earlier tests remains, so tests count only
 * rows they can tell apart by account, category or date, except the all-transactions test, which
 * compares with the whole table's count.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static HomeFinances.Tests.FormAccess;

namespace HomeFinances.Tests
{
    /// <summary>The transaction lists (frmTransactions) and the payee window (frmTransacteeInfo).</summary>
    public class TransactionWindowsTests : IClassFixture<SqlServerStandInFixture>
    {
        /// <summary>
        /// One context per test, since xUnit makes a new instance for each; it keeps the inserted
        /// objects so their ids can be read.
        /// </summary>
        private readonly FinDataClassesDataContext db = new FinDataClassesDataContext();

        private static int Rows(Form list)
        {
            return Field<DataGridView>(list, "dgvTransactions").Rows.Count;
        }

        private dbAccount Account(string name)
        {
            var acc = new dbAccount { AccName = name, IsActive = true };
            db.dbAccounts.InsertOnSubmit(acc);
            db.SubmitChanges();
            return acc;
        }

        /// <summary>
        /// A root points at itself; its id is known only after the first SubmitChanges, so a second
        /// one stores the parent link.
        /// </summary>
        private dbCategory Category(string name, dbCategory parent)
        {
            var cat = new dbCategory { CatName = name, IsActive = true };
            db.dbCategories.InsertOnSubmit(cat);
            db.SubmitChanges();
            cat.ParentCategory = parent == null ? cat.CategID : parent.CategID;
            db.SubmitChanges();
            return cat;
        }

        private void Book(dbAccount acc, dbCategory cat, DateTime date, Guid? payee = null)
        {
            // Every booking is a 10 expense (Type -1); only account, category, date and payee
            // vary.
            db.dbTransactions.InsertOnSubmit(new dbTransaction { Account = acc.AccountID, Category = cat.CategID, Amount = 10, Type = -1, TransDate = date, Transactee = payee });
            db.SubmitChanges();
        }

        [Fact]
        public void AllTransactionsListShowsEveryTransaction()
        {
            Book(Account("All"), Category("All", null), DateTime.Today);
            Form list = frmTransactions.InstanceAndShow(null);
            // Compared with the table's count, whatever earlier tests added.
            Assert.Equal(db.dbTransactions.Count(), Rows(list));
            list.Close();
        }

        [Fact]
        public void AccountActivityListsOnlyTheChosenAccount()
        {
            // Open before the account and its transactions are added, the list is filled anew when opened again.
            Form list = frmTransactions.InstanceAndShow(null);
            // Two bookings on acc, one with a payee that has only a tax number, and one on another
            // account that must stay out of the list.
            dbAccount acc = Account("Activity"), other = Account("Other");
            dbCategory cat = Category("Activity", null);
            var payee = new dbTransactee { AFM = "094014201" };
            db.dbTransactees.InsertOnSubmit(payee);
            db.SubmitChanges();
            Book(acc, cat, DateTime.Today, payee.PersID);
            Book(acc, cat, DateTime.Today.AddDays(-3));
            Book(other, cat, DateTime.Today);

            // Same proves the open window is reused rather than a second one made.
            Assert.Same(list, frmTransactions.InstanceAndShow(null, true));
            ComboBox cbx = Field<ComboBox>(list, "cbxAccount");
            cbx.SelectedValue = acc.AccountID;
            // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
            // handler is called directly with the combo as sender.
            Call(list, "cbxAccount_SelectionChangeCommitted", cbx, EventArgs.Empty);

            Assert.Equal(2, Rows(list));
            Assert.All(Field<DataGridView>(list, "dgvTransactions").Rows.Cast<DataGridViewRow>(), r => Assert.Equal("Activity", r.Cells[1].Value));
            // A payee saved with a tax number only shows it.
            Assert.Contains("094014201", Field<DataGridView>(list, "dgvTransactions").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value));
            list.Close();
        }

        [Fact]
        public void BudgetCheckFilterListsTheMonthOfOneRootCategoryWithItsChildren()
        {
            dbAccount acc = Account("Budget");
            dbCategory root = Category("Root", null), child = Category("Child", root), otherRoot = Category("Other root", null);
            // For 12/2031 under root: the root booking on 1 December and the child's at 18:00 on
            // 31 December count, while the child's on 1 January 2032 and the other root's do not,
            // giving 2.
            Book(acc, root, new DateTime(2031, 12, 1));
            Book(acc, child, new DateTime(2031, 12, 31, 18, 0, 0));
            Book(acc, child, new DateTime(2032, 1, 1));
            Book(acc, otherRoot, new DateTime(2031, 12, 5));

            // The filter frmBudgetCheck.OpenTransactionList builds for 12/2031 (there in the invariant culture).
            string filter = String.Format("TransDate >= #{0:M/dd/yyyy}# AND TransDate < #{1:M/dd/yyyy}# AND TopCategory = '{2}'", new DateTime(2031, 12, 1), new DateTime(2032, 1, 1), root.CategID);
            // The upper bound is midnight starting 1 January and excluded, so the 18:00 booking on
            // 31 December is still inside; TopCategory takes in the child through its root.
            Form list = frmTransactions.InstanceAndShow(null, filter);
            Assert.Equal(2, Rows(list));
            list.Close();
        }

        [Fact]
        public void PayeeIsAddedThenEdited()
        {
            dbCategory cat = Category("Payee default", null);
            // Guid.Empty opens the window for a new payee.
            Form info = frmTransacteeInfo.GetInstance(Guid.Empty);
            info.Show();
            Field<TextBox>(info, "txtName").Text = "Power Co";
            Field<TextBox>(info, "txtAFM").Text = "123456783";
            Field<ComboBox>(info, "cbxCategory").SelectedValue = cat.CategID;
            // PerformClick acts only on a visible, enabled button, hence the Show above.
            Field<Button>(info, "btnOK").PerformClick();

            dbTransactee added = new FinDataClassesDataContext().dbTransactees.Single(t => t.PersonName == "Power Co");
            // Trim makes the check indifferent to any padding in the stored value.
            Assert.Equal("123456783", added.AFM.Trim());
            Assert.Equal(cat.CategID, added.Category);

            // An Add Payee window open from the menu gives way to the payee asked for.
            frmTransacteeInfo.InstanceAndShow(null, Guid.Empty);
            info = frmTransacteeInfo.GetInstance(added.PersID);
            info.Show();
            // The stored category is loaded into the combo.
            Assert.Equal(cat.CategID, Field<ComboBox>(info, "cbxCategory").SelectedValue);
            Field<TextBox>(info, "txtName").Text = "Power Company";
            // Guid.Empty in the combo saves as no category, checked as null below.
            Field<ComboBox>(info, "cbxCategory").SelectedValue = Guid.Empty;
            Field<Button>(info, "btnOK").PerformClick();

            dbTransactee edited = new FinDataClassesDataContext().dbTransactees.Single(t => t.PersID == added.PersID);
            Assert.Equal("Power Company", edited.PersonName);
            Assert.Null(edited.Category);
        }

        [Fact]
        public void NewPayeeFromTheEntryWindowIsSelectedThere()
        {
            Form entry = frmAddTransaction.InstanceAndShow(null, false, -1);
            // The entry window's dialog, with an Add Payee window open from the menu beside.
            frmTransacteeInfo.InstanceAndShow(null, Guid.Empty);
            // Registered before ShowDialog, which blocks; OK is clicked once the dialog is
            // visible.
            WhenShown<frmTransacteeInfo>(info => Field<Button>(info, "btnOK").PerformClick());
            // The name comes prefilled, so OK alone saves a payee called Corner Bakery.
            frmTransacteeInfo.GetInstance("Name", "Corner Bakery").ShowDialog();

            Guid persID = new FinDataClassesDataContext().dbTransactees.Single(t => t.PersonName == "Corner Bakery").PersID;
            // Both payee combos of the entry window must now point at the new payee.
            Assert.Equal(persID, Field<ComboBox>(entry, "cbxTransacteeName").SelectedValue);
            Assert.Equal(persID, Field<ComboBox>(entry, "cbxTransacteeAFM").SelectedValue);
            entry.Close();
        }
    }
}
