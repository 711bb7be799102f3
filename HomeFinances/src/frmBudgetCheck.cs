/*
 * Shows a per-category grid of budget against spending as a single form, optionally an MDI child.
 * Load fills the qryBudgetCheck table and seeds the month and year lists. After that, every radio
 * or combo change calls EnableButtons, which switches the binding-source filter between one chosen
 * month and over-budget rows only, queries that month's spending total and paints exceeding rows
 * red. Double-clicking a row builds a date-range and category filter for that row's month and
 * opens the transactions form with it. The constructor is private, so instances come only through
 * GetInstance or InstanceAndShow.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;


namespace HomeFinances
{
    public partial class frmBudgetCheck : Form
    {
        #region Constructors and Initializers

        /// <summary>
        /// Sole shared instance. GetInstance creates it lazily, and Dispose in the designer half
        /// resets it to null, so a closed form is rebuilt on the next request.
        /// </summary>
        private static frmBudgetCheck unForm;

        private frmBudgetCheck()
        {
            InitializeComponent();
        }

        #endregion


        #region Events

        public static frmBudgetCheck GetInstance()
        {
            if (unForm == null) {
                unForm = new frmBudgetCheck();
            }
            return unForm;
        }
   		/// <summary>
   		/// Reuses or creates the single instance, attaches it as an MDI child only when a parent is
   		/// given, then shows it.
   		/// </summary>
   		public static frmBudgetCheck InstanceAndShow(Form parent)
		{
			GetInstance();
			if (parent != null) {
				unForm.MdiParent = parent;
			}
			unForm.Show();
			return unForm;
		}

        private void frmBudgetCheck_Load(object sender, EventArgs e)
        {
            // The table is filled before any filter is set, so the filters applied by
            // EnableButtons act on loaded rows.
            this.qryBudgetCheckTableAdapter.Fill(this.financeDataDataSet.qryBudgetCheck);

            for (int i = 0; i < 12; i++)
            {
                cbxMonth.Items.Add(i + 1);
            }

            // The body adds 1, so the items run from the current year minus 9 up to the current
            // year plus 110. Index 9 is the current year.
            for (int i = DateTime.Now.Year - 10; i < DateTime.Now.Year + 110; i++)
            {
                cbxYear.Items.Add(i + 1);
            }

            // Preselects the previous month. In March, index 1 picks month 2 and year index 9
            // (this year). In January, index 11 picks month 12 and year index 8 (last year).
            cbxMonth.SelectedIndex = DateTime.Now.Month == 1 ? 11 : DateTime.Now.Month - 2;
            cbxYear.SelectedIndex = DateTime.Now.Month == 1 ? 8 : 9;

            // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so the grid
            // is filtered and coloured explicitly here.
            EnableButtons();
        }

        private void EnableButtons()
        {
            cbxMonth.Enabled = rbnByMonth.Checked;
            cbxYear.Enabled = rbnByMonth.Checked;

            if (rbnByMonth.Checked)
            {
                // DataView row filter built from the selected combo items, e.g. TransYear = <year>
                // AND TransMonth = <month>.
                qryBudgetCheckBindingSource.Filter = "TransYear = " + cbxYear.SelectedItem + " AND TransMonth = " + cbxMonth.SelectedItem;
                txtTotalSpent.Enabled = true;

                SqlConnection con = new SqlConnection(Properties.Settings.Default.FinanceDataConnectionString);
                // The total is queried from the database with parameters, separately from the
                // grid, rather than summed from the filtered rows.
                SqlCommand totASQL = new SqlCommand("SELECT Sum(SpentAmt) FROM qryBudgetCheck WHERE TransYear = @TransYear AND TransMonth = @TransMonth", con);
                totASQL.Parameters.AddWithValue("@TransYear", cbxYear.SelectedItem);
                totASQL.Parameters.AddWithValue("@TransMonth", cbxMonth.SelectedItem);
                con.Open();
                object totA = totASQL.ExecuteScalar();
                con.Close();
                try
                {
                    // Commas in the scalar's text become dots, the text is parsed as en-US, and
                    // the result is shown as currency in the current culture. When no rows match,
                    // SUM returns DBNull, whose empty text fails to parse, so the catch shows
                    // zero.
                    txtTotalSpent.Text = double.Parse(totA.ToString().Replace(',', '.'), new CultureInfo("en-us")).ToString("C2");
                }
                catch (Exception)
                {
                    txtTotalSpent.Text = 0.ToString("C2");
                }
            }
            else
            {
                txtTotalSpent.Enabled = false;
                txtTotalSpent.Text = "N/A";
                qryBudgetCheckBindingSource.Filter = "BudgetAmt < SpentAmt";
            }
            dgvBudgetCheck.Refresh();

            for (int iRow = 0; iRow < dgvBudgetCheck.Rows.Count; iRow++)
            {
                DataGridViewRow dgRow = dgvBudgetCheck.Rows[iRow];
                // Cells 3 and 4 are BudgetAmt and SpentAmt by column order. Because && binds
                // tighter than ||, a row turns red when it has no budget and anything was spent,
                // or when spending exceeds the budget, e.g. budget 100 and spent 120.
                if (dgRow.Cells[3].Value == DBNull.Value && Convert.ToDouble(dgRow.Cells[4].Value) > 0 ||
                    dgRow.Cells[3].Value != DBNull.Value && Convert.ToDouble(dgRow.Cells[3].Value) < Convert.ToDouble(dgRow.Cells[4].Value))
                {
                    dgRow.DefaultCellStyle.BackColor = Color.Red;
                }
            }
            // Mono does not repaint a row when its style changes.
            dgvBudgetCheck.Invalidate();
        }


        private void rbnByMonth_CheckedChanged(object sender, EventArgs e)
        {
            EnableButtons();
        }

        private void rbnExceededOnly_CheckedChanged(object sender, EventArgs e)
        {
            EnableButtons();
        }

        private void dgvBudgetCheck_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            
        }

        private void cbxMonth_SelectionChangeCommitted(object sender, EventArgs e)
        {
            EnableButtons();
        }

        private void cbxYear_SelectionChangeCommitted(object sender, EventArgs e)
        {
            EnableButtons();
        }

        #endregion

        private void dgvBudgetCheck_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OpenTransactionList(e.RowIndex);
        }

        private void dgvBudgetCheck_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            OpenTransactionList(e.RowIndex);
        }

        private void OpenTransactionList(int rowIndex)
        {
            // A double click on a column header reports row index -1, which has no data row.
            if (rowIndex < 0)
            {
                return;
            }

            // The Category column holds a Guid. Its text is parsed here and later matched against
            // TopCategory.
            Guid catCode = new Guid(dgvBudgetCheck.Rows[rowIndex].Cells[catCodeDataGridViewTextBoxColumn.Name].Value.ToString());

            int iMonthID = Convert.ToInt32(dgvBudgetCheck.Rows[rowIndex].Cells[transMonthDataGridViewTextBoxColumn.Name].Value);
            int iYear = Convert.ToInt32(dgvBudgetCheck.Rows[rowIndex].Cells[transYearDataGridViewTextBoxColumn.Name].Value);

            // Finds the first day of the following month as an exclusive upper bound. Month 12 of
            // year Y rolls to month 1 of year Y+1.
            int iNextMonth = iMonthID == 12 ? 1 : iMonthID + 1;
            int iNextYear = iNextMonth == 1 ? iYear + 1 : iYear;

            // Invariant culture keeps the #M/dd/yyyy# literals in month/day order, whatever the
            // user's locale.
            string filterStr = String.Format(CultureInfo.InvariantCulture, "TransDate >= #{0:M/dd/yyyy}# AND TransDate < #{1:M/dd/yyyy}# AND TopCategory = '{2}'", new DateTime(iYear, iMonthID, 1), new DateTime(iNextYear, iNextMonth, 1), catCode.ToString());

            // Opens the transactions form under this form's MDI parent, filtered to that category
            // and month.
            frmTransactions.InstanceAndShow(MdiParent, filterStr);
        }
    }
}
