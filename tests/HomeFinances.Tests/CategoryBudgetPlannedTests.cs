/*
 * Exercises the category tree, monthly budgets, the budget check and planned transactions through
 * their forms' private controls and handlers, on the database the class fixture provides. Helpers
 * insert categories, budgets and expenses directly with fresh data contexts. Month picks a month
 * and year and then invokes the year box's commit handler, because setting SelectedItem in code
 * does not raise SelectionChangeCommitted. Planned-transaction dialogs opened by double-clicks are
 * answered by a WinForms timer that ticks inside their modal loops.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static HomeFinances.Tests.FormAccess;

namespace HomeFinances.Tests
{
    public class CategoryBudgetPlannedTests : IClassFixture<SqlServerStandInFixture>
    {
        private static IEnumerable<DataGridViewRow> Rows(Form form, string grid)
        {
            return Field<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>();
        }

        /// <summary>
        /// A top-level category stores its own ID as parent; that ID is read after the first submit
        /// and saved by the second.
        /// </summary>
        private static Guid Category(string name, Guid? parent = null)
        {
            var db = new FinDataClassesDataContext();
            var cat = new dbCategory { CatName = name, IsActive = true };
            db.dbCategories.InsertOnSubmit(cat);
            db.SubmitChanges();
            cat.ParentCategory = parent ?? cat.CategID;
            db.SubmitChanges();
            return cat.CategID;
        }

        /// <summary>
        /// GetTable with the row's runtime type lets one helper insert budgets, expenses, payees
        /// and plans alike.
        /// </summary>
        private static void Insert(object row)
        {
            var db = new FinDataClassesDataContext();
            db.GetTable(row.GetType()).InsertOnSubmit(row);
            db.SubmitChanges();
        }

        /// <summary>
        /// A zero budget stores no dbBudget row, but the expense is always booked, on day 9 of the
        /// month in 2022 against the first account; spent 0 books a zero expense.
        /// </summary>
        private static void Budget(Guid category, double budget, double spent, int month)
        {
            if (budget > 0)
                Insert(new dbBudget { Category = category, Budget = budget, Month = (short)month, Year = 2022 });
            Insert(new dbTransaction { Category = category, Amount = spent, TransDate = new DateTime(2022, month, 9), Type = -1,
                Account = new FinDataClassesDataContext().dbAccounts.First().AccountID });
        }

        private static void Month(Form form, int month, int year)
        {
            Field<ComboBox>(form, "cbxMonth").SelectedItem = month;
            Field<ComboBox>(form, "cbxYear").SelectedItem = year;
            Call(form, "cbxYear_SelectionChangeCommitted");
        }

        [Fact]
        public void CategoryTreeAddsRenamesMovesAndDeletes()
        {
            frmCategories form = frmCategories.InstanceAndShow(null);
            TreeView tree = Field<TreeView>(form, "trvCategories");
            for (int i = 0; i < 3; i++)
                Field<Button>(form, "btnAddCategory").PerformClick();
            // Each Add click stores a row named New Category, and ids holds the three new IDs.
            Guid[] ids = new FinDataClassesDataContext().dbCategories.Where(c => c.CatName == "New Category").Select(c => c.CategID).ToArray();
            // Find searches every level for the ID key, so a node is found wherever the rebuilt
            // tree puts it.
            Func<int, TreeNode> node = i => tree.Nodes.Find(ids[i].ToString(), true)[0];
            // Renders the name, " off" when inactive, and the parent's index in ids, which is -1
            // for a parent outside them.
            Func<int, string> stored = i =>
            {
                dbCategory c = new FinDataClassesDataContext().dbCategories.Single(x => x.CategID == ids[i]);
                return c.CatName + (c.IsActive ? "" : " off") + " in " + Array.IndexOf(ids, c.ParentCategory);
            };
            // Each goes under the one before it; selecting another node saves the edit.
            foreach (int i in new[] { 1, 2, 0 })
            {
                // Trace: i=1 becomes Cat1 under ids[0]; i=2 becomes Cat2 under ids[1]; i=0 becomes
                // Cat0, and Math.Max gives ids[0], itself, so it stays top-level.
                tree.SelectedNode = node(i);
                Field<TextBox>(form, "txtCatName").Text = "Cat" + i;
                Field<ComboBox>(form, "cbxParent").SelectedValue = ids[Math.Max(i - 1, 0)];
                tree.SelectedNode = node((i + 1) % 3);
            }
            // The node clicked after an edit is the selected one in the rebuilt tree.
            Assert.Same(node(1), tree.SelectedNode);
            tree.SelectedNode = node(2);
            Assert.Equal(new[] { "Cat0 in 0", "Cat1 in 0", "Cat2 in 1" }, new[] { stored(0), stored(1), stored(2) });
            // A parent box with no item selected moves nothing (Mono's bound box clears only from its first item).
            ComboBox parent = Field<ComboBox>(form, "cbxParent");
            // Selecting the first item and then -1 is what empties the box.
            parent.SelectedIndex = 0;
            parent.SelectedIndex = -1;
            tree.SelectedNode = node(0);
            // Cat2 keeps ids[1] as its parent.
            Assert.Equal("Cat2 in 1", stored(2));

            Insert(new dbTransactee { PersonName = "Power Co", Category = ids[1] });
            tree.SelectedNode = node(1);
            Assert.Equal("Power Co", Rows(form, "dgvTransactees").Single().Cells["PersonName"].Value);
            // Deleting Cat1 empties its payee list, marks it inactive and moves its child Cat2 up
            // to Cat1's parent, ids[0].
            Field<Button>(form, "btnDeleteCategory").PerformClick();
            Assert.Empty(Rows(form, "dgvTransactees"));
            Assert.Equal(new[] { "Cat1 off in 0", "Cat2 in 0" }, new[] { stored(1), stored(2) });
            tree.SelectedNode = node(0);
            // Cat0 is its own parent, so its child Cat2 becomes its own parent too, a top-level
            // category; indexing Nodes by key looks only at root nodes.
            Field<Button>(form, "btnDeleteCategory").PerformClick();
            Assert.Equal("Cat2 in 2", stored(2));
            Assert.NotNull(tree.Nodes[ids[2].ToString()]);
            form.Close();
        }

        [Theory]
        [InlineData(5, 0, 6)]
        [InlineData(12, 1, 1)]
        public void BudgetKeepsAnEditedAmountAndCarriesItToTheNextMonth(int month, int yearsBack, int next)
        {
            // Snacks sits under Food; Food and Fresh are top-level.
            Guid food = Category("Food"), snacks = Category("Snacks", food), fresh = Category("Fresh");
            // A year three years ahead holds no budgets from other tests.
            int year = DateTime.Now.Year + 3;
            frmBudgeting form = frmBudgeting.InstanceAndShow(null);
            // Rows are matched by the dbBudget bound to them; the result is null when the category
            // has no row.
            Func<Guid, DataGridViewRow> row = id => Rows(form, "dgvBudgeting").SingleOrDefault(r => ((dbBudget)r.DataBoundItem).Category == id);
            Month(form, month, year - yearsBack);
            // A subcategory gets no budget row of its own.
            Assert.Null(row(snacks));
            DataGridView grid = Field<DataGridView>(form, "dgvBudgeting");
            grid.CurrentCell = row(food).Cells["Budget"];
            // The edit goes through the cell's editing control and EndEdit, then the row-leave
            // handler is invoked, and that is the step that stores the amount.
            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = "250";
            grid.EndEdit();
            Call(form, "dgvBudgeting_RowLeave", new DataGridViewCellEventArgs(0, 0));
            form.Close();

            form = frmBudgeting.InstanceAndShow(null);
            // (5,0,6) edits May and reads June of the same year; (12,1,1) edits December of the
            // year before and reads January.
            Month(form, next, year);
            // Food shows the carried 250, and Fresh, never edited, shows 0.0.
            Assert.Equal(new object[] { 250.0, 0.0 }, new[] { row(food).Cells["Budget"].Value, row(fresh).Cells["Budget"].Value });
            form.Close();
        }

        [Fact]
        public void BudgetCheckShowsAMonthWithItsTotalOrJustTheOverruns()
        {
            Guid car = Category("Car"), gifts = Category("Gifts");
            // March 2022: Fuel under Car spends 120 with no budget, Car has 100 budgeted and
            // spends 0, Gifts has 50 and spends 20. April: Car spends 7 with no budget, Gifts has
            // 1 and spends 9.
            Budget(Category("Fuel", car), 0, 120, 3);
            Budget(car, 100, 0, 3);
            Budget(gifts, 50, 20, 3);
            Budget(car, 0, 7, 4);
            Budget(gifts, 1, 9, 4);

            frmBudgetCheck form = frmBudgetCheck.InstanceAndShow(null);
            Month(form, 3, 2022);
            // 120 + 0 + 20 = 140 spent in March, formatted as currency in the current culture.
            Assert.Equal(140.ToString("C2"), Field<TextBox>(form, "txtTotalSpent").Text);
            // Car is red because Fuel's 120 counts against Car's budget of 100; Gifts' 20 stays
            // within its 50.
            Assert.Equal(new object[] { "Car", Color.Red, "Gifts", Color.Empty }, Rows(form, "dgvBudgetCheck").SelectMany(r => new[] { r.Cells[2].Value, r.DefaultCellStyle.BackColor }));
            Field<RadioButton>(form, "rbnExceededOnly").Checked = true;
            // Only Car in March and Gifts in April (9 against 1) overrun; Car's April spending has
            // no budget and is left out.
            Assert.Equal(new[] { "Car 3", "Gifts 4" }, Rows(form, "dgvBudgetCheck").Select(r => r.Cells[2].Value + " " + r.Cells[1].Value));
            // A double-click lists the row's own month, not the one in the (disabled) month box, in a culture of another calendar too.
            CultureInfo culture = CultureInfo.CurrentCulture;
            // th-TH defaults to the Thai Buddhist calendar, whose year numbers differ from
            // Gregorian ones; the list must still hold the April 2022 expense.
            CultureInfo.CurrentCulture = new CultureInfo("th-TH");
            // Row 1 is Gifts in April, so the list shows its single expense of 9.
            try { Call(form, "dgvBudgetCheck_CellDoubleClick", new DataGridViewCellEventArgs(0, 1)); }
            finally { CultureInfo.CurrentCulture = culture; }
            Form list = Application.OpenForms.OfType<frmTransactions>().Single();
            Assert.Equal(9.0, Convert.ToDouble(Rows(list, "dgvTransactions").Single().Cells["amountDataGridViewTextBoxColumn"].Value));
            list.Close();
            form.Close();
        }

        private static string[] Names(Form list)
        {
            return Rows(list, "dgvPlannedTransactions").Select(r => r.Cells["transNameDataGridViewTextBoxColumn"].Value.ToString()).ToArray();
        }

        private static dbPlannedTransaction Plan(string name)
        {
            return new FinDataClassesDataContext().dbPlannedTransactions.Single(p => p.TransName == name);
        }

        [Fact]
        public void PlannedTransactionIsAddedEditedListedByNextDateAndEnded()
        {
            // With no active category of the user's own the category box is empty; Add still opens.
            var db = new FinDataClassesDataContext();
            // Every active user category is switched off for the first open and switched back on
            // afterwards.
            List<dbCategory> active = db.dbCategories.Where(c => c.IsActive && !c.IsSystem).ToList();
            active.ForEach(c => c.IsActive = false);
            db.SubmitChanges();
            // Guid.Empty opens an empty plan; opening and closing it must not throw when there is
            // nothing to choose.
            frmPlannedTransactionInfo.InstanceAndShow(null, Guid.Empty).Close();
            active.ForEach(c => c.IsActive = true);
            db.SubmitChanges();

            Guid lease = Category("Lease");
            frmPlannedTransactionInfo form = frmPlannedTransactionInfo.InstanceAndShow(null, Guid.Empty);
            Field<TextBox>(form, "txtName").Text = "Flat";
            Field<ComboBox>(form, "cbxCategory").SelectedValue = lease;
            Field<TextBox>(form, "txtAmount").Text = "$600.00";
            Field<TextBox>(form, "txtLoopsRemaining").Text = "3";
            Field<Button>(form, "btnOK").PerformClick();
            dbPlannedTransaction flat = Plan("Flat");
            // No account and no payee were picked, so all three stay null.
            Assert.Null(flat.FromAccount ?? flat.ToAccount ?? flat.Transactee);
            Assert.Equal(lease + " 600", flat.Category + " " + flat.Amount);
            // With three loops remaining, the until date lands two days after the next date.
            Assert.Equal(flat.NextDate.Value.AddDays(2), flat.UntilDate);
            foreach (int days in new[] { 3, 2 })
                Insert(new dbPlannedTransaction { TransName = "Due in " + days, Category = lease, NextDate = DateTime.Today.AddDays(days), UntilDate = DateTime.Today });
            frmPlannedTransactionsList list = frmPlannedTransactionsList.InstanceAndShow(null);
            // Ordered by next date: Flat's comes before today plus two.
            Assert.Equal(new[] { "Flat", "Due in 2", "Due in 3" }, Names(list));

            // The timer reads each dialog a double-click opens (an Add window open beside gives way) and saves the first with a new amount.
            frmPlannedTransactionInfo.InstanceAndShow(null, Guid.Empty);
            // The Add window opened just above is never read, as seen shows; only the dialogs the
            // double-clicks open are.
            var seen = new List<string>();
            var timer = new Timer { Interval = 200, Enabled = true };
            timer.Tick += (s, e) => Application.OpenForms.OfType<frmPlannedTransactionInfo>().Where(f => f.Visible).ToList().ForEach(f =>
            {
                seen.Add(Field<TextBox>(f, "txtName").Text);
                Field<TextBox>(f, "txtAmount").Text = "$650.00";
                // Only the first dialog read is saved; later ones are cancelled, so Due in 2 keeps
                // its amount.
                Field<Button>(f, seen.Count == 1 ? "btnOK" : "btnCancel").PerformClick();
            });
            for (int row = 0; row < 2; row++)
                Call(list, "dgvPlannedTransactions_CellDoubleClick", new DataGridViewCellEventArgs(0, row));
            timer.Stop();
            Assert.Equal(new[] { "Flat", "Due in 2" }, seen);
            Assert.Equal(650, Plan("Flat").Amount);

            // A click in the delete column on row 1 ends Due in 2: the row leaves the list, yet
            // the plan stays stored.
            Call(list, "dgvPlannedTransactions_CellClick", new DataGridViewCellEventArgs(Field<DataGridViewColumn>(list, "deleteMeColumn").Index, 1));
            Assert.Equal(new[] { "Flat", "Due in 3" }, Names(list));
            list.Close();
            dbPlannedTransaction ended = Plan("Due in 2");
            // An ended plan has LoopsRemaining -1, no next date and yesterday as its until date.
            Assert.True(ended.LoopsRemaining == -1 && ended.NextDate == null && ended.UntilDate == DateTime.Today.AddDays(-1));

            // A plan stored with neither next nor until date opens, and OK saves the dates it shows.
            Insert(new dbPlannedTransaction { TransName = "Undated", Category = lease, LoopsRemaining = 1 });
            form = frmPlannedTransactionInfo.InstanceAndShow(null, Plan("Undated").PlanTransID);
            // OK stores the dates the form displayed, so both become set.
            Field<Button>(form, "btnOK").PerformClick();
            Assert.True(Plan("Undated").NextDate.HasValue && Plan("Undated").UntilDate.HasValue);
        }
    }
}
