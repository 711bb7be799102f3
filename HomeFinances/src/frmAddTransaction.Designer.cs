namespace HomeFinances
{
    partial class frmAddTransaction
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddTransaction));
            this.label1 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.cbxAccount = new System.Windows.Forms.ComboBox();
            this.qryAccountsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.financeDataDataSet = new HomeFinances.FinanceDataDataSet();
            this.cbxTransacteeName = new System.Windows.Forms.ComboBox();
            this.qryTransacteesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.qryAccountsTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryAccountsTableAdapter();
            this.cbxTransacteeAFM = new System.Windows.Forms.ComboBox();
            this.qryTransacteesAFMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.qryTransacteesTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryTransacteesTableAdapter();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.qryTransacteesAFMTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryTransacteesAFMTableAdapter();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbxCategory = new System.Windows.Forms.ComboBox();
            this.qryCategoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.qryCategoriesTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryCategoriesTableAdapter();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chbReceipt = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.qryAccountsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryTransacteesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryTransacteesAFMBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryCategoriesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtAmount
            // 
            resources.ApplyResources(this.txtAmount, "txtAmount");
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyDown);
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // cbxAccount
            // 
            resources.ApplyResources(this.cbxAccount, "cbxAccount");
            this.cbxAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxAccount.DataSource = this.qryAccountsBindingSource;
            this.cbxAccount.DisplayMember = "FullName";
            this.cbxAccount.FormattingEnabled = true;
            this.cbxAccount.Name = "cbxAccount";
            this.cbxAccount.ValueMember = "AccountID";
            // 
            // qryAccountsBindingSource
            // 
            this.qryAccountsBindingSource.DataMember = "qryAccounts";
            this.qryAccountsBindingSource.DataSource = this.financeDataDataSet;
            // 
            // financeDataDataSet
            // 
            this.financeDataDataSet.DataSetName = "FinanceDataDataSet";
            this.financeDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cbxTransacteeName
            // 
            resources.ApplyResources(this.cbxTransacteeName, "cbxTransacteeName");
            this.cbxTransacteeName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxTransacteeName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxTransacteeName.DataSource = this.qryTransacteesBindingSource;
            this.cbxTransacteeName.DisplayMember = "FullName";
            this.cbxTransacteeName.FormattingEnabled = true;
            this.cbxTransacteeName.Name = "cbxTransacteeName";
            this.cbxTransacteeName.ValueMember = "PersID";
            this.cbxTransacteeName.SelectionChangeCommitted += new System.EventHandler(this.cbxTransacteeName_SelectionChangeCommitted);
            this.cbxTransacteeName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.cbxTransacteeName_MouseDoubleClick);
            this.cbxTransacteeName.Validated += new System.EventHandler(this.cbxTransacteeName_Validated);
            // 
            // qryTransacteesBindingSource
            // 
            this.qryTransacteesBindingSource.DataMember = "qryTransactees";
            this.qryTransacteesBindingSource.DataSource = this.financeDataDataSet;
            // 
            // dtpDate
            // 
            resources.ApplyResources(this.dtpDate, "dtpDate");
            this.dtpDate.Name = "dtpDate";
            // 
            // qryAccountsTableAdapter
            // 
            this.qryAccountsTableAdapter.ClearBeforeFill = true;
            // 
            // cbxTransacteeAFM
            // 
            resources.ApplyResources(this.cbxTransacteeAFM, "cbxTransacteeAFM");
            this.cbxTransacteeAFM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxTransacteeAFM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxTransacteeAFM.DataSource = this.qryTransacteesAFMBindingSource;
            this.cbxTransacteeAFM.DisplayMember = "FullAFM";
            this.cbxTransacteeAFM.FormattingEnabled = true;
            this.cbxTransacteeAFM.Name = "cbxTransacteeAFM";
            this.cbxTransacteeAFM.ValueMember = "PersID";
            this.cbxTransacteeAFM.SelectionChangeCommitted += new System.EventHandler(this.cbxTransacteeAFM_SelectionChangeCommitted);
            this.cbxTransacteeAFM.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.cbxTransacteeAFM_MouseDoubleClick);
            this.cbxTransacteeAFM.Validated += new System.EventHandler(this.cbxTransacteeAFM_Validated);
            // 
            // qryTransacteesAFMBindingSource
            // 
            this.qryTransacteesAFMBindingSource.DataMember = "qryTransacteesAFM";
            this.qryTransacteesAFMBindingSource.DataSource = this.financeDataDataSet;
            // 
            // qryTransacteesTableAdapter
            // 
            this.qryTransacteesTableAdapter.ClearBeforeFill = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // qryTransacteesAFMTableAdapter
            // 
            this.qryTransacteesAFMTableAdapter.ClearBeforeFill = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbxCategory
            // 
            resources.ApplyResources(this.cbxCategory, "cbxCategory");
            this.cbxCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxCategory.DataSource = this.qryCategoriesBindingSource;
            this.cbxCategory.DisplayMember = "CatName";
            this.cbxCategory.FormattingEnabled = true;
            this.cbxCategory.Name = "cbxCategory";
            this.cbxCategory.ValueMember = "CategID";
            this.cbxCategory.Validated += new System.EventHandler(this.cbxCategory_Validated);
            // 
            // qryCategoriesBindingSource
            // 
            this.qryCategoriesBindingSource.DataMember = "qryCategories";
            this.qryCategoriesBindingSource.DataSource = this.financeDataDataSet;
            // 
            // qryCategoriesTableAdapter
            // 
            this.qryCategoriesTableAdapter.ClearBeforeFill = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtNotes
            // 
            resources.ApplyResources(this.txtNotes, "txtNotes");
            this.txtNotes.Name = "txtNotes";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // chbReceipt
            // 
            resources.ApplyResources(this.chbReceipt, "chbReceipt");
            this.chbReceipt.Checked = true;
            this.chbReceipt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbReceipt.Name = "chbReceipt";
            this.chbReceipt.UseVisualStyleBackColor = true;
            // 
            // frmAddTransaction
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.chbReceipt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbxCategory);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbxTransacteeAFM);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.cbxTransacteeName);
            this.Controls.Add(this.cbxAccount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddTransaction";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmAddTransaction_Load);
            ((System.ComponentModel.ISupportInitialize)(this.qryAccountsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryTransacteesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryTransacteesAFMBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryCategoriesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.ComboBox cbxAccount;
        private System.Windows.Forms.ComboBox cbxTransacteeName;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private FinanceDataDataSet financeDataDataSet;
        private System.Windows.Forms.BindingSource qryAccountsBindingSource;
        private HomeFinances.FinanceDataDataSetTableAdapters.qryAccountsTableAdapter qryAccountsTableAdapter;
        private System.Windows.Forms.ComboBox cbxTransacteeAFM;
        private System.Windows.Forms.BindingSource qryTransacteesBindingSource;
        private HomeFinances.FinanceDataDataSetTableAdapters.qryTransacteesTableAdapter qryTransacteesTableAdapter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.BindingSource qryTransacteesAFMBindingSource;
        private HomeFinances.FinanceDataDataSetTableAdapters.qryTransacteesAFMTableAdapter qryTransacteesAFMTableAdapter;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cbxCategory;
        private System.Windows.Forms.BindingSource qryCategoriesBindingSource;
        private HomeFinances.FinanceDataDataSetTableAdapters.qryCategoriesTableAdapter qryCategoriesTableAdapter;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.CheckBox chbReceipt;
    }
}
