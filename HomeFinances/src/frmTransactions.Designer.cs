namespace HomeFinances
{
    partial class frmTransactions
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvTransactions;
        private System.Windows.Forms.Panel pnlAccount;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.ComboBox cbxAccount;
        private FinanceDataDataSet financeDataDataSet;
        private System.Windows.Forms.BindingSource qryTransactionListBindingSource;
        private System.Windows.Forms.BindingSource qryAccountsBindingSource;
        private HomeFinances.FinanceDataDataSetTableAdapters.qryTransactionListTableAdapter qryTransactionListTableAdapter;
        private HomeFinances.FinanceDataDataSetTableAdapters.qryAccountsTableAdapter qryAccountsTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn transDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn accNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn catNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn transacteeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn transactionNotesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn receiptDataGridViewCheckBoxColumn;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvTransactions = new System.Windows.Forms.DataGridView();
            this.transDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.catNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transacteeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transactionNotesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receiptDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlAccount = new System.Windows.Forms.Panel();
            this.lblAccount = new System.Windows.Forms.Label();
            this.cbxAccount = new System.Windows.Forms.ComboBox();
            this.financeDataDataSet = new FinanceDataDataSet();
            this.qryTransactionListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.qryAccountsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.qryTransactionListTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryTransactionListTableAdapter();
            this.qryAccountsTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryAccountsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryTransactionListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryAccountsBindingSource)).BeginInit();
            this.pnlAccount.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvTransactions
            // 
            this.dgvTransactions.AllowUserToAddRows = false;
            this.dgvTransactions.AllowUserToDeleteRows = false;
            this.dgvTransactions.AutoGenerateColumns = false;
            this.dgvTransactions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTransactions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.transDateDataGridViewTextBoxColumn,
            this.accNameDataGridViewTextBoxColumn,
            this.catNameDataGridViewTextBoxColumn,
            this.transacteeNameDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn,
            this.transactionNotesDataGridViewTextBoxColumn,
            this.receiptDataGridViewCheckBoxColumn});
            this.dgvTransactions.DataSource = this.qryTransactionListBindingSource;
            this.dgvTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTransactions.Name = "dgvTransactions";
            this.dgvTransactions.ReadOnly = true;
            this.dgvTransactions.RowHeadersVisible = false;
            this.dgvTransactions.TabIndex = 1;
            this.dgvTransactions.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvTransactions_CellFormatting);
            // 
            // transDateDataGridViewTextBoxColumn
            // 
            this.transDateDataGridViewTextBoxColumn.DataPropertyName = "TransDate";
            this.transDateDataGridViewTextBoxColumn.DefaultCellStyle.Format = "d";
            this.transDateDataGridViewTextBoxColumn.HeaderText = "Date";
            this.transDateDataGridViewTextBoxColumn.Name = "transDateDataGridViewTextBoxColumn";
            this.transDateDataGridViewTextBoxColumn.Width = 80;
            // 
            // accNameDataGridViewTextBoxColumn
            // 
            this.accNameDataGridViewTextBoxColumn.DataPropertyName = "AccName";
            this.accNameDataGridViewTextBoxColumn.HeaderText = "Account";
            this.accNameDataGridViewTextBoxColumn.Name = "accNameDataGridViewTextBoxColumn";
            // 
            // catNameDataGridViewTextBoxColumn
            // 
            this.catNameDataGridViewTextBoxColumn.DataPropertyName = "CatName";
            this.catNameDataGridViewTextBoxColumn.HeaderText = "Category";
            this.catNameDataGridViewTextBoxColumn.Name = "catNameDataGridViewTextBoxColumn";
            // 
            // transacteeNameDataGridViewTextBoxColumn
            // 
            this.transacteeNameDataGridViewTextBoxColumn.DataPropertyName = "TransacteeName";
            this.transacteeNameDataGridViewTextBoxColumn.HeaderText = "Payee";
            this.transacteeNameDataGridViewTextBoxColumn.Name = "transacteeNameDataGridViewTextBoxColumn";
            this.transacteeNameDataGridViewTextBoxColumn.Width = 120;
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            this.amountDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.amountDataGridViewTextBoxColumn.HeaderText = "Amount";
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            this.amountDataGridViewTextBoxColumn.Width = 90;
            // 
            // transactionNotesDataGridViewTextBoxColumn
            // 
            this.transactionNotesDataGridViewTextBoxColumn.DataPropertyName = "TransactionNotes";
            this.transactionNotesDataGridViewTextBoxColumn.HeaderText = "Notes";
            this.transactionNotesDataGridViewTextBoxColumn.Name = "transactionNotesDataGridViewTextBoxColumn";
            this.transactionNotesDataGridViewTextBoxColumn.Width = 150;
            // 
            // receiptDataGridViewCheckBoxColumn
            // 
            this.receiptDataGridViewCheckBoxColumn.DataPropertyName = "Receipt";
            this.receiptDataGridViewCheckBoxColumn.HeaderText = "Receipt";
            this.receiptDataGridViewCheckBoxColumn.Name = "receiptDataGridViewCheckBoxColumn";
            this.receiptDataGridViewCheckBoxColumn.Width = 55;
            // 
            // pnlAccount
            // 
            this.pnlAccount.Controls.Add(this.lblAccount);
            this.pnlAccount.Controls.Add(this.cbxAccount);
            this.pnlAccount.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAccount.Name = "pnlAccount";
            this.pnlAccount.Size = new System.Drawing.Size(720, 36);
            this.pnlAccount.TabIndex = 0;
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new System.Drawing.Point(9, 11);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Text = "Account:";
            // 
            // cbxAccount
            // 
            this.cbxAccount.DataSource = this.qryAccountsBindingSource;
            this.cbxAccount.DisplayMember = "FullName";
            this.cbxAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccount.Location = new System.Drawing.Point(80, 8);
            this.cbxAccount.Name = "cbxAccount";
            this.cbxAccount.Size = new System.Drawing.Size(280, 21);
            this.cbxAccount.TabIndex = 0;
            this.cbxAccount.ValueMember = "AccountID";
            this.cbxAccount.SelectionChangeCommitted += new System.EventHandler(this.cbxAccount_SelectionChangeCommitted);
            // 
            // financeDataDataSet
            // 
            this.financeDataDataSet.DataSetName = "FinanceDataDataSet";
            this.financeDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // qryTransactionListBindingSource
            // 
            this.qryTransactionListBindingSource.DataMember = "qryTransactionList";
            this.qryTransactionListBindingSource.DataSource = this.financeDataDataSet;
            // 
            // qryAccountsBindingSource
            // 
            this.qryAccountsBindingSource.DataMember = "qryAccounts";
            this.qryAccountsBindingSource.DataSource = this.financeDataDataSet;
            // 
            // qryTransactionListTableAdapter
            // 
            this.qryTransactionListTableAdapter.ClearBeforeFill = true;
            // 
            // qryAccountsTableAdapter
            // 
            this.qryAccountsTableAdapter.ClearBeforeFill = true;
            // 
            // frmTransactions
            // 
            this.ClientSize = new System.Drawing.Size(720, 420);
            this.Controls.Add(this.dgvTransactions);
            this.Controls.Add(this.pnlAccount);
            this.Name = "frmTransactions";
            this.ShowIcon = false;
            this.Text = "Transactions";
            this.Load += new System.EventHandler(this.frmTransactions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryTransactionListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryAccountsBindingSource)).EndInit();
            this.pnlAccount.ResumeLayout(false);
            this.pnlAccount.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
