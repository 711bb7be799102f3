namespace HomeFinances
{
    partial class frmAccountBalancing
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.DataGridView dgvBalances;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAccName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBalance;
        private FinanceDataDataSet financeDataDataSet;
        private HomeFinances.FinanceDataDataSetTableAdapters.qryAccountBalanceByDateTableAdapter qryAccountBalanceByDateTableAdapter;

        private void InitializeComponent()
        {
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.dgvBalances = new System.Windows.Forms.DataGridView();
            this.clmAccName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.financeDataDataSet = new FinanceDataDataSet();
            this.qryAccountBalanceByDateTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryAccountBalanceByDateTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBalances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(12, 15);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "Balances on";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(100, 12);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(230, 20);
            this.dtpDate.TabIndex = 0;
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // dgvBalances
            // 
            this.dgvBalances.AllowUserToAddRows = false;
            this.dgvBalances.AllowUserToDeleteRows = false;
            this.dgvBalances.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBalances.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmAccName,
            this.clmBalance});
            this.dgvBalances.Location = new System.Drawing.Point(12, 42);
            this.dgvBalances.Name = "dgvBalances";
            this.dgvBalances.ReadOnly = true;
            this.dgvBalances.RowHeadersVisible = false;
            this.dgvBalances.Size = new System.Drawing.Size(360, 250);
            this.dgvBalances.TabIndex = 1;
            // 
            // clmAccName
            // 
            this.clmAccName.HeaderText = "Account";
            this.clmAccName.Name = "clmAccName";
            this.clmAccName.Width = 200;
            // 
            // clmBalance
            // 
            this.clmBalance.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmBalance.HeaderText = "Balance";
            this.clmBalance.Name = "clmBalance";
            this.clmBalance.Width = 140;
            // 
            // financeDataDataSet
            // 
            this.financeDataDataSet.DataSetName = "FinanceDataDataSet";
            this.financeDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // qryAccountBalanceByDateTableAdapter
            // 
            this.qryAccountBalanceByDateTableAdapter.ClearBeforeFill = true;
            // 
            // frmAccountBalancing
            // 
            this.ClientSize = new System.Drawing.Size(384, 304);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.dgvBalances);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MinimizeBox = false;
            this.Name = "frmAccountBalancing";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmAccountBalancing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBalances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
