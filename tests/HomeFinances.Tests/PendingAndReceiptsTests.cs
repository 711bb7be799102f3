/*
 * Tests the planned-transaction flow, the receipt windows and the database updater against the
 * database that SqlServerStandInFixture sets up. Plan inserts a monthly plan of 500 on the account
 * with AutoNumber 1, and Pending reads which plans the pending-transactions query reports as due.
 * The tests then answer the pending dialog, run the startup routine, or read the query directly.
 * The receipt test drives a list and a modal receipt dialog through WhenShown, which must be
 * registered before the call that shows the dialog. The update test builds a separate database
 * from the schema script cut before its version 0.6 section and restores the shared connection
 * string in finally.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HomeFinances.FinanceDataDataSetTableAdapters;
using HomeFinances.Updater;
using Xunit;
using static HomeFinances.Tests.FormAccess;

namespace HomeFinances.Tests
{
    public class PendingAndReceiptsTests : IClassFixture<SqlServerStandInFixture>
    {
        /// <summary>
        /// Holds the shared connection string, which the update test puts back after pointing the
        /// setting at its own database file.
        /// </summary>
        private readonly SqlServerStandInFixture server;

        public PendingAndReceiptsTests(SqlServerStandInFixture server)
        {
            this.server = server;
        }

        /// <summary>A monthly expense of the cash account, next due at the given time.</summary>
        private static Guid Plan(int loops, DateTime next)
        {
            // Needs the seeded schema to hold the account with AutoNumber 1 and at least one
            // category; First takes whichever category comes first.
            var db = new FinDataClassesDataContext();
            var plan = new dbPlannedTransaction { TransName = "Rent", FromAccount = db.dbAccounts.Single(a => a.AutoNumber == 1).AccountID,
                Category = db.dbCategories.First().CategID, Amount = 500, RepeatInterval = 1, IntervalType = (short)HFUtilities.DateInterval.Months,
                NextDate = next, LoopsRemaining = loops, UntilDate = DateTime.Today.AddYears(1) };
            db.dbPlannedTransactions.InsertOnSubmit(plan);
            db.SubmitChanges();
            return plan.PlanTransID;
        }

        private static Guid[] Pending()
        {
            // A new typed table is filled on every call, so the result is the database as it
            // stands then; only the plan ids are returned, for membership checks.
            var table = new FinanceDataDataSet().qryPendingTransactions;
            new qryPendingTransactionsTableAdapter().Fill(table);
            return table.Rows.Cast<DataRow>().Select(r => (Guid)r["PlanTransID"]).ToArray();
        }

        private static DialogResult Answer(string handler)
        {
            // Shown modelessly so the handler runs without blocking; DialogResult is the value the
            // handler set.
            frmSubPendingTransactions dialog = frmSubPendingTransactions.GetInstance();
            dialog.Show();
            Call(dialog, handler);
            return dialog.DialogResult;
        }

        [Fact]
        public void YesBooksTheDuePlansAndMovesThemOn()
        {
            // Both plans are due yesterday: going has 3 loops and should drop to 2 with its date a
            // month on; last has 1 loop and should end at -1.
            DateTime yesterday = DateTime.Today.AddDays(-1);
            Guid going = Plan(3, yesterday), last = Plan(1, yesterday);

            // The startup offer, answered Yes, is remembered for the day in the saved settings.
            var settings = ProgramSettings;
            // Starting from yesterday lets the assertion below show that the run stored today's
            // date.
            settings["LastPlannnedExecution"] = yesterday;
            // Registered before RunPendingTransactions, so Yes is clicked once its modal dialog is
            // up and the Invoke below returns only after that.
            WhenShown<frmSubPendingTransactions>(dialog => Call(dialog, "btnYes_Click"));
            typeof(frmAccounts).Assembly.GetType("HomeFinances.Program").GetMethod("RunPendingTransactions").Invoke(null, new object[] { true });
            // Reload drops the values held in memory and rereads the saved ones, which proves the
            // date was saved; the connection string is kept aside and put back because Reload
            // would drop the fixture's unsaved value.
            object connection = settings["FinanceDataConnectionString"];
            settings.Reload();
            settings["FinanceDataConnectionString"] = connection;
            Assert.Equal(DateTime.Today, settings["LastPlannnedExecution"]);

            var db = new FinDataClassesDataContext();
            // One transaction per plan: each due plan is booked once.
            Assert.Equal(2, db.dbTransactions.Count(t => t.FromPlanned == going || t.FromPlanned == last));
            dbPlannedTransaction moved = db.dbPlannedTransactions.Single(p => p.PlanTransID == going);
            Assert.Equal(2, moved.LoopsRemaining);
            // A repeat of 1 month moves NextDate by AddMonths(1), e.g. from the 14th of one month
            // to the 14th of the next.
            Assert.Equal(yesterday.AddMonths(1), moved.NextDate);
            Assert.Equal(-1, db.dbPlannedTransactions.Single(p => p.PlanTransID == last).LoopsRemaining);
            // Neither plan is due any more: going's date is now ahead and last's loops are spent.
            Assert.Empty(Pending().Intersect(new[] { going, last }));
        }

        [Fact]
        public void NoBooksNothing()
        {
            // Due today with 2 loops left, so it stays pending after No.
            Guid plan = Plan(2, DateTime.Today);

            Assert.Equal(DialogResult.No, Answer("btnNo_Click"));

            Assert.False(new FinDataClassesDataContext().dbTransactions.Any(t => t.FromPlanned == plan));
            Assert.Contains(plan, Pending());
        }

        [Fact]
        public void DueMeansAnyTimeTodayOrEarlierWithLoopsLeft()
        {
            // Only tonight counts: the query takes any time up to the end of today, leaves out
            // tomorrow, and drops a plan with 0 loops.
            Guid tonight = Plan(1, DateTime.Today.AddHours(23)), tomorrow = Plan(1, DateTime.Today.AddDays(1)), spent = Plan(0, DateTime.Today);

            Guid[] due = Pending();
            Assert.Contains(tonight, due);
            Assert.DoesNotContain(tomorrow, due);
            Assert.DoesNotContain(spent, due);
        }

        [Fact]
        public void ReceiptOpenedFromTheListIsSavedAndTheListShowsIt()
        {
            var db = new FinDataClassesDataContext();
            // A second payee with another AFM means the AFM read from the dialog must come from
            // the receipt's own payee.
            var payee = new dbTransactee { PersonName = "Baker", AFM = "111222333" };
            db.dbTransactees.InsertAllOnSubmit(new[] { new dbTransactee { PersonName = "Aaron", AFM = "000000000" }, payee });
            db.SubmitChanges();
            // Amounts 12.5 and 30 on Baker; the second, 30, is the one edited to 45.75.
            var receipts = new[] { 12.5, 30 }.Select(a => new dbReceipt { ReceiptDate = DateTime.Today, Amount = a, Transactee = payee.PersID }).ToList();
            db.dbReceipts.InsertAllOnSubmit(receipts);
            db.SubmitChanges();

            frmReceiptList list = frmReceiptList.InstanceAndShow(null);
            var grid = Field<DataGridView>(list, "dgvReceipts");
            // Evaluated on each call, so the check after the edit reads the row as it stands then.
            Func<DataGridViewRow> row = () => grid.Rows.Cast<DataGridViewRow>().Single(r => (Guid)r.Cells[0].Value == receipts[1].ReceiptID);
            // The receipt opens as a modal dialog: once it is up, a new amount is typed and OK pressed.
            string afm = null;
            WhenShown<frmReceiptInfo>(info =>
            {
                // The AFM combo should show the receipt payee's tax number, checked after the
                // dialog closes.
                afm = Field<ComboBox>(info, "cbxTransacteeAFM").Text;
                Field<TextBox>(info, "txtAmount").Text = "45.75";
                Call(info, "btnOK_Click");
            });
            frmReceiptInfo.InstanceAndShow(null, Guid.Empty, false); // an Add Receipt window open beside gives way
            // Column 1 and the row's index are passed as the double-clicked cell; the handler
            // opens the receipt modally and the WhenShown action answers it.
            Call(list, "dgvReceipts_CellDoubleClick", new DataGridViewCellEventArgs(1, row().Index));

            Assert.Equal("111222333", afm);
            // The stored amount is compared as a double, while the grid cell in column 4 holds a
            // decimal, hence 45.75m.
            Assert.Equal(45.75, new FinDataClassesDataContext().dbReceipts.Single(r => r.ReceiptID == receipts[1].ReceiptID).Amount);
            Assert.Equal(45.75m, row().Cells[4].Value);
            list.Close();
        }

        [Fact]
        public void UpdateFromVersionZeroRunsBothScriptsAndClosesTheProgressWindow()
        {
            // Climbs four folders from the test output to the repository root; the temp file name
            // gives unique .sql and .mdf names.
            string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../"), file = Path.GetTempFileName();
            string schema = File.ReadAllText(root + "HomeFinances/Data/FinanceData.sql");
            // Keeps the script up to the last comment opening before the "- Version 0.6" marker,
            // leaving a version 0 database for the updater.
            File.WriteAllText(file + ".sql", schema.Substring(0, schema.LastIndexOf("/*", schema.IndexOf("- Version 0.6"))));
            // SqlServer.dll --init builds the .mdf from that script and is waited for before the
            // connection is switched.
            Process.Start(new ProcessStartInfo("dotnet", root + "stubs/SqlServer/bin/SqlServer.dll --init " + file + ".mdf " + file + ".sql") { UseShellExecute = false }).WaitForExit();
            var settings = ProgramSettings;
            // Only AttachDbFilename is replaced, so the running server serves this new file.
            settings["FinanceDataConnectionString"] = Regex.Replace(server.ConnectionString, "AttachDbFilename=[^;]*", "AttachDbFilename=" + file + ".mdf");
            try
            {
                // Version 0 before, UpdateDB reports success, and 1.0 after.
                Assert.Equal(0.0, Updater.Updater.GetDBVersion());
                Assert.True(Updater.Updater.UpdateDB());
                Assert.Equal(1.0, Updater.Updater.GetDBVersion());
                // A GO within a word (CATEGORY, GOALS) does not cut a statement.
                typeof(Updater.Updater).GetMethod("ExecuteScript", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { "UPDATE tblAccounts SET AccNumber = N'CATEGORY GOALS' WHERE AutoNumber = 1 GO" });
                Assert.Equal("CATEGORY GOALS", new FinDataClassesDataContext().dbAccounts.Single(a => a.AutoNumber == 1).AccNumber);
                // The progress window UpdateDB shows must be closed by the time it returns.
                Assert.Empty(Application.OpenForms.OfType<UpdateProgressForm>());
            }
            finally
            {
                // Put back even on failure, so later tests use the shared database.
                settings["FinanceDataConnectionString"] = server.ConnectionString;
            }
        }
    }
}
