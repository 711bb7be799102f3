/*
 * Checks three yearly reports, built through the year-picking window, against a fixed set of
 * expenses and receipts across 2023 and 2024. The constructor seeds that data once: xUnit makes a
 * new instance for each test, and a static flag skips later seeding. Show sets the year, clicks
 * Show, checks which report the viewer loaded and flattens its rows to text with the given
 * formatter, so each test compares one string.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using HomeFinances.Reports;
using Xunit;

namespace HomeFinances.Tests
{
    public class ReportsTests : IClassFixture<SqlServerStandInFixture>
    {
        /// <summary>
        /// Static, so it outlives the per-test instances; it is never reset, so the data goes in
        /// once per run.
        /// </summary>
        private static bool seeded;

        /// <summary>
        /// Expenses and receipts across 2023 and 2024: Groceries is under Food, and an income in 2023 is no expense.
        /// </summary>
        public ReportsTests()
        {
            if (seeded)
                return;
            seeded = true;
            var db = new FinDataClassesDataContext();
            Guid cash = db.dbAccounts.Single(a => a.AutoNumber == 1).AccountID;
            // Each category is inserted first, then pointed at its parent or, for a root, at its
            // own id, which exists only after the first SubmitChanges.
            Func<string, Guid?, Guid> category = (name, parent) =>
            {
                var c = new dbCategory { CatName = name, IsActive = true };
                db.dbCategories.InsertOnSubmit(c);
                db.SubmitChanges();
                c.ParentCategory = parent ?? c.CategID;
                db.SubmitChanges();
                return c.CategID;
            };
            Guid food = category("Food", null), groceries = category("Groceries", food), car = category("Car", null);
            var shop = new dbTransactee { PersonName = "Shop" };
            db.dbTransactees.InsertOnSubmit(shop);
            db.SubmitChanges();
            // Type -1 is an expense and 1 an income, as the class summary has the 2023 income as
            // no expense.
            Action<string, double, Guid, short> spend = (date, amount, cat, type) => db.dbTransactions.InsertOnSubmit(
                new dbTransaction { TransDate = DateTime.Parse(date), Amount = amount, Category = cat, Account = cash, Type = type });
            // In 2023: Food 10 plus Groceries 15.5 under Food make 25.5 in month 1, Car has 40 in
            // month 1 and 100 in month 3, and the 500 income in month 2 appears in no expense
            // report.
            spend("2023-01-05", 10, food, -1);
            spend("2023-01-20", 15.5, groceries, -1);
            spend("2023-01-09", 40, car, -1);
            spend("2023-03-30", 100, car, -1);
            spend("2023-02-01", 500, food, 1);
            // In 2024, so in no 2023 report.
            spend("2024-01-03", 1000, food, -1);
            Action<string, double> receipt = (date, amount) => db.dbReceipts.InsertOnSubmit(
                new dbReceipt { ReceiptDate = DateTime.Parse(date), Amount = amount, Transactee = shop.PersID });
            // Two receipts fall in 2023; the one on the first day of 2024 tests the year's upper
            // edge.
            receipt("2023-01-20", 15.5);
            receipt("2023-12-31", 3);
            receipt("2024-01-01", 1000);
            db.SubmitChanges();
        }

        /// <summary>Picks the year in the window, clicks Show, and gives the rows handed to the named report.</summary>
        private static string Show(string reportName, int year, Func<DataRowView, string> row)
        {
            // Closed in finally even when an assertion fails.
            frmSubSelectYear form = frmSubSelectYear.InstanceAndShow(null, reportName);
            try
            {
                ((NumericUpDown)form.Controls["nudYear"]).Value = year;
                ((Button)form.Controls["btnShow"]).PerformClick();
                // The viewer's ReportSource is the loaded ReportDocument, whose class name must
                // equal the name passed in.
                var report = (ReportDocument)((CrystalReportViewer)form.Controls["crvReport"]).ReportSource;
                Assert.Equal(reportName, report.GetType().Name);
                // Rows keep the DataView's order, so each expected string also fixes the sort.
                return string.Join("; ", ((DataView)report.DataSource).Cast<DataRowView>().Select(row));
            }
            finally
            {
                form.Close();
            }
        }

        private static string Expense(DataRowView r)
        {
            return r["TransMonth"] + " " + r["CatName"] + " " + Amount(r);
        }

        private static string Amount(DataRowView r)
        {
            // Invariant culture and "0.##" give 25.5 and 40, with no culture separators or
            // trailing zeros.
            return ((decimal)r["Amount"]).ToString("0.##", CultureInfo.InvariantCulture);
        }

        [Fact]
        public void ExpensesByMonthAreTheYearsSumsPerMonthAndRootCategory()
        {
            // Month first: month 1 Car then Food, then month 3.
            Assert.Equal("1 Car 40; 1 Food 25.5; 3 Car 100", Show("rptExpensesByMonth", 2023, Expense));
        }

        [Fact]
        public void ExpensesByCategoryAreTheYearsSumsPerRootCategoryAndMonth()
        {
            // Category first: Car's months 1 and 3, then Food.
            Assert.Equal("1 Car 40; 3 Car 100; 1 Food 25.5", Show("rptExpensesByCategory", 2023, Expense));
        }

        [Fact]
        public void ReceiptsAreTheYearsOnly()
        {
            Assert.Equal("01-20 Shop 15.5; 12-31 Shop 3",
                Show("rptReceipts", 2023, r => ((DateTime)r["ReceiptDate"]).ToString("MM-dd") + " " + r["TransacteeName"] + " " + Amount(r)));
        }

        [Fact]
        public void YearWithoutDataGivesNoRows()
        {
            // 2022 has no data, so both reports give empty strings and their join is empty.
            Assert.Equal("", Show("rptReceipts", 2022, r => "receipt") + Show("rptExpensesByMonth", 2022, Expense));
        }
    }
}
