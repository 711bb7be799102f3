/*
 * Shows and edits one budget amount per top-level category for a chosen month and year, in one
 * shared window. GetInstance and InstanceAndShow reuse the form held in a static field, and
 * Dispose clears that field so the next call builds a fresh form. On load the month, year and type
 * pickers are filled and FillDataTable builds the grid. When a category has no row for that
 * period, FillDataTable creates and saves one that copies the previous month's amount. Committed
 * month or year changes rebuild the grid, and leaving a grid row writes edits through the same
 * data context that loaded the rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;

namespace HomeFinances
{
    public partial class frmBudgeting : Form
    {

        private frmBudgeting()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One context serves both loading and saving, so dbBudget objects bound to the grid stay
        /// tracked and their edits are written by any later SubmitChanges.
        /// </summary>
        private FinDataClassesDataContext db = new FinDataClassesDataContext();
        private static frmBudgeting unForm;
        protected override void Dispose(bool disposing)
        {
            // A disposed form cannot be shown again, so clearing the field makes GetInstance build
            // a new one after the window closes.
            unForm = null;
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public static frmBudgeting GetInstance()
        {
            if (unForm == null)
            {
                unForm = new frmBudgeting();
            }
            return unForm;
        }
        public static frmBudgeting InstanceAndShow(Form parent)
        {
            GetInstance();
            // With a null parent the form opens as a top-level window instead of an MDI child.
            if (parent != null)
            {
                unForm.MdiParent = parent;
            }
            unForm.Show();
            return unForm;
        }

        private void frmBudgeting_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < 12; ++i)
            {
                cbxMonth.Items.Add(i + 1);
            }
            // If the current year is Y, the items run from Y-9 to Y+110, because each item is i +
            // 1.
            for (int i = (DateTime.Now.Year - 10); i < DateTime.Now.Year + 110; ++i)
            {
                cbxYear.Items.Add(i + 1);
            }
            cbxBudgetType.Items.Add(TranslateUtilities.TranslateText("Top-Level Budgeting"));
            cbxBudgetType.Items.Add(TranslateUtilities.TranslateText("End-Level Budgeting"));
            // Months 1 to 12 sit at indexes 0 to 11.
            cbxMonth.SelectedIndex = DateTime.Now.Month - 1;
            // Index 9 holds the current year, since the list starts nine years back.
            cbxYear.SelectedIndex = 9;
            // The stored setting is taken as an index, so its values must stay in step with the two
            // items added above.
            cbxBudgetType.SelectedIndex = Properties.Settings.Default.BudgetingType;
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the first
            // fill is called here.
            FillDataTable();
        }

        private void FillDataTable()
        {
            // The pickers already have selections at this point, because Load sets them before
            // calling this method.
            var month = short.Parse(cbxMonth.SelectedItem.ToString());
            var year = short.Parse(cbxYear.SelectedItem.ToString());
            var budgetItems = new List<dbBudget>();
            // The mode comes from the stored setting, not from the combo box.
            if (Properties.Settings.Default.BudgetingType == 0)
            {
                var categ = new List<dbCategory>(db.ExecuteQuery<dbCategory>("SELECT * FROM qryCategoriesTopLevelOnly", ""));
                foreach (var topCateg in categ)
                {
                    var currBudg = from bi in db.dbBudgets
                                   where bi.Month == month &&
                                   bi.Year == year &&
                                   bi.Category == topCateg.CategID
                                   select bi;
                    // An existing row for this category, month and year is reused as it is.
                    if (currBudg.Count() > 0)
                    {
                        budgetItems.Add(currBudg.First());
                    }
                    else
                    {
                        // Example: month 1 of year Y steps back to month 12 of Y-1, and month 5
                        // steps back to month 4 of Y.
                        var lastMonth = month == 1 ? 12 : month - 1;
                        var lastYear = month == 1 ? year - 1 : year;
                        var prevmonthBudget = from bi in db.dbBudgets
                                              where bi.Month == lastMonth &&
                                              bi.Year == lastYear &&
                                              bi.Category == topCateg.CategID
                                              select bi;
                        // A category with no previous-month row starts at 0.0.
                        double prevBudget = prevmonthBudget.Count() > 0 ? prevmonthBudget.First().Budget : 0.0;
                        var thsBudget = new dbBudget() { Category = topCateg.CategID, Budget = prevBudget, Month = month, Year = year };
                        db.dbBudgets.InsertOnSubmit(thsBudget);
                        // Each new row is saved at once, so reloading the same period finds it and
                        // does not create a second one.
                        db.SubmitChanges();
                        budgetItems.Add(thsBudget);
                    }
                }
            }
            else
            {
                MessageBox.Show(TranslateUtilities.TranslateText("Not yet implemented"));
            }
            // The grid builds one column per public property of dbBudget, so the lines below look
            // up those columns by property name.
            dgvBudgeting.DataSource = budgetItems;
            dgvBudgeting.Columns["RegDate"].Visible = false;
            dgvBudgeting.Columns["AutoNumber"].Visible = false;
            dgvBudgeting.Columns["Category"].Visible = false;
            dgvBudgeting.Columns["BudgItemID"].Visible = false;
            dgvBudgeting.Columns["Month"].Visible = false;
            dgvBudgeting.Columns["Year"].Visible = false;
            dgvBudgeting.Columns["dbCategory"].HeaderText = "Category";
            dgvBudgeting.Columns["dbCategory"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvBudgeting.Columns["dbCategory"].DisplayIndex = 0;
            dgvBudgeting.Columns["dbCategory"].ReadOnly = true;
            dgvBudgeting.Columns["Budget"].DefaultCellStyle.Format = "C2";
            dgvBudgeting.Columns["Budget"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvBudgeting.Columns["Budget"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            // Mono makes the columns of a plain list read-only.
            dgvBudgeting.Columns["Budget"].ReadOnly = false;
        }

        private void cbxBudgetType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Budget edits change the tracked objects directly, so this submit writes every change
        /// still pending in the context.
        /// </summary>
        private void dgvBudgeting_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            db.SubmitChanges();
        }

        private void cbxMonth_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Rebuilding the list uses the newly chosen period and creates any rows that are
            // missing for it.
            FillDataTable();
        }

        private void cbxYear_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FillDataTable();
        }
    }
}
