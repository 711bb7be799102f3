namespace HomeFinances.Reports
{
    partial class frmSubSelectYear
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.NumericUpDown nudYear;
        private System.Windows.Forms.Button btnShow;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crvReport;
        private FinanceDataDataSet financeDataDataSet;
        private HomeFinances.FinanceDataDataSetTableAdapters.qryReportReceiptsTableAdapter qryReportReceiptsTableAdapter;
        private HomeFinances.FinanceDataDataSetTableAdapters.qryTransactionsByMonthCategoryTableAdapter qryTransactionsByMonthCategoryTableAdapter;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblYear = new System.Windows.Forms.Label();
            this.nudYear = new System.Windows.Forms.NumericUpDown();
            this.btnShow = new System.Windows.Forms.Button();
            this.crvReport = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.financeDataDataSet = new FinanceDataDataSet();
            this.qryReportReceiptsTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryReportReceiptsTableAdapter();
            this.qryTransactionsByMonthCategoryTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryTransactionsByMonthCategoryTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(12, 16);
            this.lblYear.Name = "lblYear";
            this.lblYear.Text = "Year";
            // 
            // nudYear
            // 
            this.nudYear.Location = new System.Drawing.Point(60, 13);
            this.nudYear.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.nudYear.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            this.nudYear.Name = "nudYear";
            this.nudYear.Size = new System.Drawing.Size(70, 20);
            this.nudYear.TabIndex = 0;
            this.nudYear.Value = new decimal(new int[] { 1900, 0, 0, 0 });
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(145, 11);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 1;
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // crvReport
            // 
            this.crvReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.crvReport.Location = new System.Drawing.Point(12, 45);
            this.crvReport.Name = "crvReport";
            this.crvReport.Size = new System.Drawing.Size(576, 400);
            this.crvReport.TabIndex = 2;
            // 
            // financeDataDataSet
            // 
            this.financeDataDataSet.DataSetName = "FinanceDataDataSet";
            this.financeDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // qryReportReceiptsTableAdapter
            // 
            this.qryReportReceiptsTableAdapter.ClearBeforeFill = true;
            // 
            // qryTransactionsByMonthCategoryTableAdapter
            // 
            this.qryTransactionsByMonthCategoryTableAdapter.ClearBeforeFill = true;
            // 
            // frmSubSelectYear
            // 
            this.AcceptButton = this.btnShow;
            this.ClientSize = new System.Drawing.Size(600, 457);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.nudYear);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.crvReport);
            this.Name = "frmSubSelectYear";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
