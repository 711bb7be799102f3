/*
 * Shows one of three Crystal reports for a year the user picks, through one shared form.
 * InstanceAndShow reuses or builds the form via GetInstance, records which report to show and
 * displays it. The Show button, which is also the AcceptButton, runs btnShow_Click. That fills the
 * matching table adapter, keeps only the chosen year's rows in a DataView and hands them to the
 * report in the viewer. Dispose clears the shared instance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace HomeFinances.Reports
{
    public partial class frmSubSelectYear : Form
    {
        /// <summary>
        /// The single instance, null until GetInstance first runs and null again after Dispose.
        /// </summary>
        private static frmSubSelectYear unForm;

        /// <summary>
        /// Name of the report class to show: rptReceipts, rptExpensesByMonth or rptExpensesByCategory.
        /// </summary>
        private string reportName;

        private frmSubSelectYear()
        {
            InitializeComponent();
            Text = TranslateUtilities.TranslateText("Select year");
            nudYear.Value = DateTime.Today.Year;
        }

        public static frmSubSelectYear GetInstance()
        {
            if (unForm == null)
                unForm = new frmSubSelectYear();
            return unForm;
        }
        public static frmSubSelectYear InstanceAndShow(Form parent, string reportName)
        {
            GetInstance();
            // Set on every call, so an open form reused for another report changes its output only
            // on the next Show click.
            unForm.reportName = reportName;
            if (parent != null)
                unForm.MdiParent = parent;
            unForm.Show();
            return unForm;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The views hold every year; the year is picked here, in the rows read.
            string year = ((int)nudYear.Value).ToString();
            ReportClass report;
            DataView rows;
            // Any name other than rptReceipts takes the transactions branch; there, any name but
            // rptExpensesByMonth gives the category report.
            if (reportName == "rptReceipts")
            {
                qryReportReceiptsTableAdapter.Fill(financeDataDataSet.qryReportReceipts);
                // For year 2024 the filter reads "ReceiptYear = 2024"; ClearBeforeFill makes each
                // click reload the whole table first.
                rows = new DataView(financeDataDataSet.qryReportReceipts, "ReceiptYear = " + year, "", DataViewRowState.CurrentRows);
                report = new rptReceipts();
            }
            else
            {
                qryTransactionsByMonthCategoryTableAdapter.Fill(financeDataDataSet.qryTransactionsByMonthCategory);
                rows = new DataView(financeDataDataSet.qryTransactionsByMonthCategory, "TransYear = " + year, "", DataViewRowState.CurrentRows);
                if (reportName == "rptExpensesByMonth")
                    report = new rptExpensesByMonth();
                else
                {
                    // Only the category report sorts, by CatName then TransMonth; the month report
                    // keeps the view's default order.
                    rows.Sort = "CatName, TransMonth";
                    report = new rptExpensesByCategory();
                }
            }
            report.SetDataSource(rows);
            crvReport.ReportSource = report;
        }

        protected override void Dispose(bool disposing)
        {
            unForm = null;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
