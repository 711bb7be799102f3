/*
 * Drives the account list, transaction entry, receipt and payee list windows through their private
 * controls and handlers, then rereads the database to see what was saved. Rows are seeded through
 * one data context per test instance and checked through fresh ones. Message boxes are answered by
 * an Application.Idle handler registered before the step that raises them, because a box's modal
 * loop blocks that step until a button is pressed. The last test attaches the database held in the
 * program's resources and runs the updater's version check on it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static HomeFinances.Tests.FormAccess;

namespace HomeFinances.Tests
{
    /// <summary>Accounts, expense/income, receipt and payee windows; startup data checks.</summary>
    public class EntryWindowsTests : IClassFixture<SqlServerStandInFixture>
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this context seeds the rows of one test
        /// only.
        /// </summary>
        private readonly FinDataClassesDataContext db = new FinDataClassesDataContext();

        /// <summary>
        /// A new context on every read, so values come from the database rather than from entities
        /// db already tracks.
        /// </summary>
        private static FinDataClassesDataContext Fresh => new FinDataClassesDataContext();


        // Typing into a box, then leaving it.
        private static void Type(Form form, string box, string text)
        {
            // Clearing the selection first makes the typed text the box's only value; the
            // Validated handler is then invoked as leaving the box would.
            var cbx = Field<ComboBox>(form, box);
            cbx.SelectedIndex = -1;
            cbx.Text = text;
            Call(form, box + "_Validated");
        }

        // Answers the next message box with that button.
        private static void Answer(string button)
        {
            EventHandler press = null;
            // Looks for a visible form whose type is named MessageBoxForm and takes its last
            // button with that caption; until one appears, each idle call does nothing.
            press = (s, e) =>
            {
                Button key = Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible)
                    .SelectMany(f => f.Controls.OfType<Button>()).LastOrDefault(b => b.Text == button);
                if (key == null) return;
                // Unsubscribing before the click makes each Answer press exactly one box.
                Application.Idle -= press;
                key.PerformClick();
            };
            Application.Idle += press;
        }

        private static DataGridViewRow Row(Form list, string grid, Guid id)
        {
            // Matches on column 0 of the bound row, the ID; returns null once the row is no longer
            // listed.
            return Field<DataGridView>(list, grid).Rows.Cast<DataGridViewRow>().SingleOrDefault(r => (Guid)((DataRowView)r.DataBoundItem)[0] == id);
        }

        private static void Delete(Form list, string grid, string column, int row)
        {
            // The handler is called with the grid as sender and the index of the delete button
            // column.
            Call(list, grid + "_CellClick", Field<DataGridView>(list, grid), new DataGridViewCellEventArgs(Field<DataGridViewColumn>(list, column).Index, row));
        }

        private T Add<T>(T row) where T : class
        {
            db.GetTable<T>().InsertOnSubmit(row);
            db.SubmitChanges();
            return row;
        }

        private dbAccount Account(string name, double overdraft, double income)
        {
            // The overdraft is stored on the account, and the opening amount is booked as an
            // income.
            var acc = Add(new dbAccount { AccName = name, OverdraftLimit = overdraft, IsActive = true });
            Book(acc, income, 1);
            return acc;
        }

        private void Book(dbAccount acc, double amount, short type)
        {
            // Booked today under the single system category.
            Add(new dbTransaction { Account = acc.AccountID, Category = db.dbCategories.Single(c => c.IsSystem).CategID, Amount = amount, Type = type, TransDate = DateTime.Today });
        }

        private static frmAddTransaction Entry(bool several, short type, dbAccount acc, string amount)
        {
            var form = frmAddTransaction.InstanceAndShow(null, several, type);
            Field<ComboBox>(form, "cbxAccount").SelectedValue = acc.AccountID;
            Field<TextBox>(form, "txtAmount").Text = amount;
            return form;
        }

        private static Guid First(Form form, string box)
        {
            // Column 0 of the first bound item is the ID the box would pick by default.
            return (Guid)((DataRowView)Field<ComboBox>(form, box).Items[0])[0];
        }

        [Fact]
        public void AccountsListShowsBalancesDeletesAllButCash()
        {
            // Savings: 500 in and 120 out leave 380; with the 200 overdraft, 580 is available.
            var acc = Account("Savings", 200, 500);
            Book(acc, 120, -1);
            var bank = Account("(Bank)", 0, 0);
            var list = frmAccounts.InstanceAndShow(null);
            Func<DataGridViewRow> row = () => Row(list, "dgvAccounts", acc.AccountID);
            Assert.Equal(new object[] { 200m, 380m, 580m }, new[] { "OverdraftLimit", "balanceDataGridViewTextBoxColumn", "AvailableBalance" }.Select(c => row().Cells[c].Value));

            // The cash account (AutoNumber 1) is neither edited nor deleted, though "(Bank)" sorts above it and is edited
            // (an Add Account window open beside gives way).
            Guid cash = Fresh.dbAccounts.Single(a => a.AutoNumber == 1).AccountID;
            // "(Bank)" sorts to row 0, above the cash account, so the double-click on row 0 below
            // edits (Bank), not cash.
            Assert.Equal(0, Row(list, "dgvAccounts", bank.AccountID).Index);
            string edited = null;
            // The info window for a double-clicked account has its title recorded and is closed at
            // once.
            WhenShown<frmAccountInfo>(info => { edited = info.Text; info.Close(); });
            // Double-clicking the cash account raises a message box instead of the editor,
            // answered OK here.
            Answer("OK");
            Call(list, "dgvAccounts_CellDoubleClick", new DataGridViewCellEventArgs(0, Row(list, "dgvAccounts", cash).Index));
            frmAccountInfo.InstanceAndShow(null, Guid.Empty);
            // With an Add Account window already open, double-clicking row 0 still opens (Bank)
            // for editing.
            Call(list, "dgvAccounts_CellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            Assert.EndsWith("(Bank)", edited);
            // Deleting cash raises a box answered OK, and cash stays listed.
            Answer("OK");
            Delete(list, "dgvAccounts", "clmDeleteAccount", Row(list, "dgvAccounts", cash).Index);
            Assert.NotNull(Row(list, "dgvAccounts", cash));
            Delete(list, "dgvAccounts", "clmDeleteAccount", row().Index);
            // Deletion marks the account inactive rather than removing it, and the list drops it.
            Assert.False(Fresh.dbAccounts.Single(a => a.AccountID == acc.AccountID).IsActive);
            Assert.Null(row());
            list.Close();
        }

        [Fact]
        public void ExpenseWithTypedCategoryAndBarePayeeIsSaved()
        {
            var acc = Account("Wallet", 0, 100);
            var form = Entry(false, -1, acc, "40");
            // Groceries matches no category; the saved row shows it was created active and as its
            // own parent.
            Type(form, "cbxCategory", "Groceries");
            // Registered after the category step, so No answers the next box raised from here on;
            // even so, the payee is saved with its name and a null tax number.
            Answer("No");
            Type(form, "cbxTransacteeName", "Kiosk");
            Call(form, "btnOK_Click");

            var saved = Fresh.dbTransactions.Single(t => t.Account == acc.AccountID && t.Type == -1);
            Assert.Equal(new object[] { 40.0, "Groceries", true, saved.Category, "Kiosk", null },
                new object[] { saved.Amount, saved.dbCategory.CatName, saved.dbCategory.IsActive, saved.dbCategory.ParentCategory, saved.dbTransactee.PersonName, saved.dbTransactee.AFM });
            // A single entry closes the form after saving.
            Assert.Null(frmAddTransaction.GetInstance());
        }

        [Fact]
        public void SeveralIncomesTakeFirstActiveCategoryNextOpensFreshForm()
        {
            // Archived is inactive and so is left out of the category box.
            foreach (var name in new[] { "Wages", "Bonus", "Archived" })
                Add(new dbCategory { CatName = name, IsActive = name != "Archived" });
            var acc = Account("Payroll", 0, 0);
            var form = Entry(true, 1, acc, "250");
            Guid first = First(form, "cbxCategory");
            Assert.DoesNotContain("Archived", Field<ComboBox>(form, "cbxCategory").Items.Cast<DataRowView>().Select(r => r["CatName"]));
            Call(form, "btnOK_Click");

            // With several entries, the first listed category is saved.
            Assert.Equal(first, Fresh.dbTransactions.Single(t => t.Account == acc.AccountID && t.Amount == 250).Category);
            // OK on a form for several entries opens a new visible form in its place.
            var next = frmAddTransaction.GetInstance();
            Assert.NotSame(form, next);
            Assert.True(next.Visible);
            next.Close();
        }

        [Fact]
        public void TaxNumberBoxFindsThePayee()
        {
            var payee = Add(new dbTransactee { PersonName = "Bakery", AFM = "123456789" });
            var form = frmAddTransaction.InstanceAndShow(null, false, -1);
            // Typing the tax number selects the payee with that number in the name box.
            Type(form, "cbxTransacteeAFM", "123456789");
            Assert.Equal(payee.PersID, Field<ComboBox>(form, "cbxTransacteeName").SelectedValue);
            form.Close();
        }

        [Fact]
        public void ExpenseBeyondBalancePlusOverdraftIsRefused()
        {
            var acc = Account("Card", 50, 100);
            Add(new dbCategory { CatName = "Fees", IsActive = true });
            // Balance 100 plus overdraft 50 allows an expense of exactly 150; 150.01 is one cent
            // over.
            Assert.True(HFUtilities.AllowTransaction(new dbTransaction { Account = acc.AccountID, Amount = 150, Type = -1 }));
            var form = Entry(false, -1, acc, "150.01");
            // The refusal box is answered OK; nothing is saved and the same form stays open.
            Answer("OK");
            Call(form, "btnOK_Click");
            Assert.False(Fresh.dbTransactions.Any(t => t.Account == acc.AccountID && t.Type == -1));
            Assert.Same(form, frmAddTransaction.GetInstance());
            form.Close();
        }

        [Fact]
        public void ReceiptsSeveralThenSingle()
        {
            Add(new dbTransactee { PersonName = "Pharmacy" });
            Add(new dbTransactee { PersonName = "Garage" });
            var form = frmReceiptInfo.InstanceAndShow(null, Guid.Empty, true);
            // The first payee in the box is the one every receipt here goes to.
            Guid first = First(form, "cbxTransacteeName");
            foreach (var amount in new[] { "12.5", "7" })
            {
                // In several mode each OK opens a new form, so the current instance is fetched
                // again each round.
                Field<TextBox>(frmReceiptInfo.GetInstance(), "txtAmount").Text = amount;
                Call(frmReceiptInfo.GetInstance(), "btnOK_Click");
            }
            Assert.NotSame(form, frmReceiptInfo.GetInstance());
            frmReceiptInfo.GetInstance().Close();

            // Single mode closes the form after OK.
            Field<TextBox>(frmReceiptInfo.InstanceAndShow(null, Guid.Empty, false), "txtAmount").Text = "3";
            Call(frmReceiptInfo.GetInstance(), "btnOK_Click");
            Assert.Null(frmReceiptInfo.GetInstance());
            // Receipts of 12.5 and 7 from several mode and 3 from single mode, in ascending order.
            Assert.Equal(new[] { 3, 7, 12.5 }, Fresh.dbReceipts.Where(r => r.Transactee == first).Select(r => r.Amount).OrderBy(a => a));

            // A name that matches no payee, whose add is cancelled, saves nothing: the form stays open.
            var unknown = frmReceiptInfo.InstanceAndShow(null, Guid.Empty, false);
            // Cancel answers the prompt to add the unknown payee.
            Answer("Cancel");
            Type(unknown, "cbxTransacteeName", "Nobody");
            Call(unknown, "btnOK_Click");
            Assert.Same(unknown, frmReceiptInfo.GetInstance());
            unknown.Close();
        }

        [Fact]
        public void PayeeListDeletesThePayee()
        {
            var payee = Add(new dbTransactee { PersonName = "Old Shop" });
            var list = frmTransacteeList.InstanceAndShow(null);
            Delete(list, "dgvTransactees", "deleteMeButtonColumn", Row(list, "dgvTransactees", payee.PersID).Index);
            // Unlike an account, a deleted payee is removed from the database.
            Assert.False(Fresh.dbTransactees.Any(t => t.PersID == payee.PersID));
            Assert.Null(Row(list, "dgvTransactees", payee.PersID));
            list.Close();
        }

        [Fact]
        public void DefaultDatabasePassesVersionCheckAndHoldsSystemRows()
        {
            Assembly program = typeof(frmAccounts).Assembly;
            string file = Path.GetTempFileName();
            // Writes the program's FinanceData resource, the database file it ships with, to a
            // temporary file.
            File.WriteAllBytes(file, (byte[])program.GetType("HomeFinances.Properties.Resources").GetProperty("FinanceData", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
            var settings = ProgramSettings;
            var cs = (string)settings["FinanceDataConnectionString"];
            // Replaces the second semicolon-separated part of the connection string with an
            // AttachDbFilename for the temporary file, so the version check and the reads below
            // use that copy.
            settings["FinanceDataConnectionString"] = cs.Replace(cs.Split(';')[1], "AttachDbFilename=" + file);
            try
            {
                Assert.True(Updater.Updater.VersionCheck());
                // The only active account in the shipped data is the cash account, AutoNumber 1.
                Assert.Equal(1L, Fresh.dbAccounts.Single(a => a.IsActive).AutoNumber);
                // Exactly one active system category, and it is its own parent.
                Assert.Single(Fresh.dbCategories.Where(c => c.IsSystem && c.ParentCategory == c.CategID && c.IsActive));
            }
            finally
            {
                // Restored even when an assertion fails, because the other tests share this
                // setting.
                settings["FinanceDataConnectionString"] = cs;
            }
        }
    }
}
