namespace HomeFinances
{
    partial class frmPlannedTransactionsList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            unForm = null;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlannedTransactionsList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvPlannedTransactions = new System.Windows.Forms.DataGridView();
            this.planTransIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.repeatIntervalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intervalTypeDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.nextDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromAccountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toAccountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.catNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transacteeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loopsRemainingDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.untilDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deleteMeColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.qryPlannedTransactionsListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.financeDataDataSet = new HomeFinances.FinanceDataDataSet();
            this.qryPlannedTransactionsListTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryPlannedTransactionsListTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlannedTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryPlannedTransactionsListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPlannedTransactions
            // 
            resources.ApplyResources(this.dgvPlannedTransactions, "dgvPlannedTransactions");
            this.dgvPlannedTransactions.AllowUserToAddRows = false;
            this.dgvPlannedTransactions.AllowUserToDeleteRows = false;
            this.dgvPlannedTransactions.AutoGenerateColumns = false;
            this.dgvPlannedTransactions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPlannedTransactions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.planTransIDDataGridViewTextBoxColumn,
            this.autoNumberDataGridViewTextBoxColumn,
            this.transNameDataGridViewTextBoxColumn,
            this.repeatIntervalDataGridViewTextBoxColumn,
            this.intervalTypeDataGridViewComboBoxColumn,
            this.nextDateDataGridViewTextBoxColumn,
            this.fromAccountDataGridViewTextBoxColumn,
            this.toAccountDataGridViewTextBoxColumn,
            this.catNameDataGridViewTextBoxColumn,
            this.transacteeNameDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn,
            this.loopsRemainingDataGridViewTextBoxColumn,
            this.untilDateDataGridViewTextBoxColumn,
            this.deleteMeColumn});
            this.dgvPlannedTransactions.DataSource = this.qryPlannedTransactionsListBindingSource;
            this.dgvPlannedTransactions.Name = "dgvPlannedTransactions";
            this.dgvPlannedTransactions.ReadOnly = true;
            this.dgvPlannedTransactions.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPlannedTransactions_CellClick);
            this.dgvPlannedTransactions.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPlannedTransactions_CellDoubleClick);
            // 
            // planTransIDDataGridViewTextBoxColumn
            // 
            this.planTransIDDataGridViewTextBoxColumn.DataPropertyName = "PlanTransID";
            resources.ApplyResources(this.planTransIDDataGridViewTextBoxColumn, "planTransIDDataGridViewTextBoxColumn");
            this.planTransIDDataGridViewTextBoxColumn.Name = "planTransIDDataGridViewTextBoxColumn";
            this.planTransIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // autoNumberDataGridViewTextBoxColumn
            // 
            this.autoNumberDataGridViewTextBoxColumn.DataPropertyName = "AutoNumber";
            resources.ApplyResources(this.autoNumberDataGridViewTextBoxColumn, "autoNumberDataGridViewTextBoxColumn");
            this.autoNumberDataGridViewTextBoxColumn.Name = "autoNumberDataGridViewTextBoxColumn";
            this.autoNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // transNameDataGridViewTextBoxColumn
            // 
            this.transNameDataGridViewTextBoxColumn.DataPropertyName = "TransName";
            resources.ApplyResources(this.transNameDataGridViewTextBoxColumn, "transNameDataGridViewTextBoxColumn");
            this.transNameDataGridViewTextBoxColumn.Name = "transNameDataGridViewTextBoxColumn";
            this.transNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // repeatIntervalDataGridViewTextBoxColumn
            // 
            this.repeatIntervalDataGridViewTextBoxColumn.DataPropertyName = "RepeatInterval";
            resources.ApplyResources(this.repeatIntervalDataGridViewTextBoxColumn, "repeatIntervalDataGridViewTextBoxColumn");
            this.repeatIntervalDataGridViewTextBoxColumn.Name = "repeatIntervalDataGridViewTextBoxColumn";
            this.repeatIntervalDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // intervalTypeDataGridViewComboBoxColumn
            // 
            this.intervalTypeDataGridViewComboBoxColumn.DataPropertyName = "IntervalType";
            resources.ApplyResources(this.intervalTypeDataGridViewComboBoxColumn, "intervalTypeDataGridViewComboBoxColumn");
            this.intervalTypeDataGridViewComboBoxColumn.Name = "intervalTypeDataGridViewComboBoxColumn";
            this.intervalTypeDataGridViewComboBoxColumn.ReadOnly = true;
            this.intervalTypeDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.intervalTypeDataGridViewComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // nextDateDataGridViewTextBoxColumn
            // 
            this.nextDateDataGridViewTextBoxColumn.DataPropertyName = "NextDate";
            dataGridViewCellStyle1.Format = "d";
            this.nextDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.nextDateDataGridViewTextBoxColumn, "nextDateDataGridViewTextBoxColumn");
            this.nextDateDataGridViewTextBoxColumn.Name = "nextDateDataGridViewTextBoxColumn";
            this.nextDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fromAccountDataGridViewTextBoxColumn
            // 
            this.fromAccountDataGridViewTextBoxColumn.DataPropertyName = "FromAccount";
            resources.ApplyResources(this.fromAccountDataGridViewTextBoxColumn, "fromAccountDataGridViewTextBoxColumn");
            this.fromAccountDataGridViewTextBoxColumn.Name = "fromAccountDataGridViewTextBoxColumn";
            this.fromAccountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // toAccountDataGridViewTextBoxColumn
            // 
            this.toAccountDataGridViewTextBoxColumn.DataPropertyName = "ToAccount";
            resources.ApplyResources(this.toAccountDataGridViewTextBoxColumn, "toAccountDataGridViewTextBoxColumn");
            this.toAccountDataGridViewTextBoxColumn.Name = "toAccountDataGridViewTextBoxColumn";
            this.toAccountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // catNameDataGridViewTextBoxColumn
            // 
            this.catNameDataGridViewTextBoxColumn.DataPropertyName = "CatName";
            resources.ApplyResources(this.catNameDataGridViewTextBoxColumn, "catNameDataGridViewTextBoxColumn");
            this.catNameDataGridViewTextBoxColumn.Name = "catNameDataGridViewTextBoxColumn";
            this.catNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // transacteeNameDataGridViewTextBoxColumn
            // 
            this.transacteeNameDataGridViewTextBoxColumn.DataPropertyName = "TransacteeName";
            resources.ApplyResources(this.transacteeNameDataGridViewTextBoxColumn, "transacteeNameDataGridViewTextBoxColumn");
            this.transacteeNameDataGridViewTextBoxColumn.Name = "transacteeNameDataGridViewTextBoxColumn";
            this.transacteeNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            dataGridViewCellStyle2.Format = "C2";
            this.amountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.amountDataGridViewTextBoxColumn, "amountDataGridViewTextBoxColumn");
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            this.amountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // loopsRemainingDataGridViewTextBoxColumn
            // 
            this.loopsRemainingDataGridViewTextBoxColumn.DataPropertyName = "LoopsRemaining";
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.loopsRemainingDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.loopsRemainingDataGridViewTextBoxColumn, "loopsRemainingDataGridViewTextBoxColumn");
            this.loopsRemainingDataGridViewTextBoxColumn.Name = "loopsRemainingDataGridViewTextBoxColumn";
            this.loopsRemainingDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // untilDateDataGridViewTextBoxColumn
            // 
            this.untilDateDataGridViewTextBoxColumn.DataPropertyName = "UntilDate";
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.untilDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.untilDateDataGridViewTextBoxColumn, "untilDateDataGridViewTextBoxColumn");
            this.untilDateDataGridViewTextBoxColumn.Name = "untilDateDataGridViewTextBoxColumn";
            this.untilDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // deleteMeColumn
            // 
            this.deleteMeColumn.DataPropertyName = "PlanTransID";
            resources.ApplyResources(this.deleteMeColumn, "deleteMeColumn");
            this.deleteMeColumn.Name = "deleteMeColumn";
            this.deleteMeColumn.ReadOnly = true;
            this.deleteMeColumn.Text = "Διαγραφή";
            this.deleteMeColumn.UseColumnTextForButtonValue = true;
            // 
            // qryPlannedTransactionsListBindingSource
            // 
            this.qryPlannedTransactionsListBindingSource.DataMember = "qryPlannedTransactionsList";
            this.qryPlannedTransactionsListBindingSource.DataSource = this.financeDataDataSet;
            // 
            // financeDataDataSet
            // 
            this.financeDataDataSet.DataSetName = "FinanceDataDataSet";
            this.financeDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // qryPlannedTransactionsListTableAdapter
            // 
            this.qryPlannedTransactionsListTableAdapter.ClearBeforeFill = true;
            // 
            // frmPlannedTransactionsList
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.dgvPlannedTransactions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MinimizeBox = false;
            this.Name = "frmPlannedTransactionsList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmPlannedTransactionsList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlannedTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryPlannedTransactionsListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvPlannedTransactions;
        private FinanceDataDataSet financeDataDataSet;
        private System.Windows.Forms.BindingSource qryPlannedTransactionsListBindingSource;
        private HomeFinances.FinanceDataDataSetTableAdapters.qryPlannedTransactionsListTableAdapter qryPlannedTransactionsListTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn planTransIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn autoNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn transNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn repeatIntervalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn intervalTypeDataGridViewComboBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nextDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fromAccountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn toAccountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn catNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn transacteeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn loopsRemainingDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn untilDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn deleteMeColumn;

    }
}
