namespace HomeFinances
{
    partial class frmPlannedTransactionInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlannedTransactionInfo));
            this.label4 = new System.Windows.Forms.Label();
            this.dtpUntilDate = new System.Windows.Forms.DateTimePicker();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxToAccount = new System.Windows.Forms.ComboBox();
            this.qryAccountsInclNoneBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.financeDataDataSet = new HomeFinances.FinanceDataDataSet();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxFromAccount = new System.Windows.Forms.ComboBox();
            this.qryAccountsInclNoneBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.cbxCategory = new System.Windows.Forms.ComboBox();
            this.qryCategoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.cbxTransactee = new System.Windows.Forms.ComboBox();
            this.qryTransacteesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtRepeatInterval = new System.Windows.Forms.TextBox();
            this.cbxIntervalType = new System.Windows.Forms.ComboBox();
            this.txtLoopsRemaining = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.qryCategoriesTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryCategoriesTableAdapter();
            this.qryTransacteesTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryTransacteesTableAdapter();
            this.qryAccountsInclNoneTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryAccountsInclNoneTableAdapter();
            this.label11 = new System.Windows.Forms.Label();
            this.dtpNextDate = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.qryAccountsInclNoneBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryAccountsInclNoneBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryCategoriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryTransacteesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // dtpUntilDate
            // 
            resources.ApplyResources(this.dtpUntilDate, "dtpUntilDate");
            this.dtpUntilDate.Name = "dtpUntilDate";
            this.dtpUntilDate.Validated += new System.EventHandler(this.dtpUntilDate_Validated);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtAmount
            // 
            resources.ApplyResources(this.txtAmount, "txtAmount");
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyDown);
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cbxToAccount
            // 
            resources.ApplyResources(this.cbxToAccount, "cbxToAccount");
            this.cbxToAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxToAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxToAccount.DataSource = this.qryAccountsInclNoneBindingSource1;
            this.cbxToAccount.DisplayMember = "FullName";
            this.cbxToAccount.FormattingEnabled = true;
            this.cbxToAccount.Name = "cbxToAccount";
            this.cbxToAccount.ValueMember = "AccountID";
            // 
            // qryAccountsInclNoneBindingSource1
            // 
            this.qryAccountsInclNoneBindingSource1.DataMember = "qryAccountsInclNone";
            this.qryAccountsInclNoneBindingSource1.DataSource = this.financeDataDataSet;
            // 
            // financeDataDataSet
            // 
            this.financeDataDataSet.DataSetName = "FinanceDataDataSet";
            this.financeDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbxFromAccount
            // 
            resources.ApplyResources(this.cbxFromAccount, "cbxFromAccount");
            this.cbxFromAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxFromAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxFromAccount.DataSource = this.qryAccountsInclNoneBindingSource;
            this.cbxFromAccount.DisplayMember = "FullName";
            this.cbxFromAccount.FormattingEnabled = true;
            this.cbxFromAccount.Name = "cbxFromAccount";
            this.cbxFromAccount.ValueMember = "AccountID";
            // 
            // qryAccountsInclNoneBindingSource
            // 
            this.qryAccountsInclNoneBindingSource.DataMember = "qryAccountsInclNone";
            this.qryAccountsInclNoneBindingSource.DataSource = this.financeDataDataSet;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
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
            // 
            // qryCategoriesBindingSource
            // 
            this.qryCategoriesBindingSource.DataMember = "qryCategories";
            this.qryCategoriesBindingSource.DataSource = this.financeDataDataSet;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cbxTransactee
            // 
            resources.ApplyResources(this.cbxTransactee, "cbxTransactee");
            this.cbxTransactee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxTransactee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxTransactee.DataSource = this.qryTransacteesBindingSource;
            this.cbxTransactee.DisplayMember = "FullName";
            this.cbxTransactee.FormattingEnabled = true;
            this.cbxTransactee.Name = "cbxTransactee";
            this.cbxTransactee.ValueMember = "PersID";
            this.cbxTransactee.SelectionChangeCommitted += new System.EventHandler(this.cbxTransactee_SelectionChangeCommitted);
            // 
            // qryTransacteesBindingSource
            // 
            this.qryTransacteesBindingSource.DataMember = "qryTransactees";
            this.qryTransacteesBindingSource.DataSource = this.financeDataDataSet;
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            // 
            // txtRepeatInterval
            // 
            resources.ApplyResources(this.txtRepeatInterval, "txtRepeatInterval");
            this.txtRepeatInterval.Name = "txtRepeatInterval";
            this.txtRepeatInterval.TextChanged += new System.EventHandler(this.txtRepeatInterval_TextChanged);
            this.txtRepeatInterval.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRepeatInterval_KeyDown);
            this.txtRepeatInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRepeatInterval_KeyPress);
            // 
            // cbxIntervalType
            // 
            resources.ApplyResources(this.cbxIntervalType, "cbxIntervalType");
            this.cbxIntervalType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxIntervalType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxIntervalType.FormattingEnabled = true;
            this.cbxIntervalType.Name = "cbxIntervalType";
            this.cbxIntervalType.SelectionChangeCommitted += new System.EventHandler(this.cbxIntervalType_SelectionChangeCommitted);
            // 
            // txtLoopsRemaining
            // 
            resources.ApplyResources(this.txtLoopsRemaining, "txtLoopsRemaining");
            this.txtLoopsRemaining.Name = "txtLoopsRemaining";
            this.txtLoopsRemaining.TextChanged += new System.EventHandler(this.txtLoopsRemaining_TextChanged);
            this.txtLoopsRemaining.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoopsRemaining_KeyDown);
            this.txtLoopsRemaining.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoopsRemaining_KeyPress);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // qryCategoriesTableAdapter
            // 
            this.qryCategoriesTableAdapter.ClearBeforeFill = true;
            // 
            // qryTransacteesTableAdapter
            // 
            this.qryTransacteesTableAdapter.ClearBeforeFill = true;
            // 
            // qryAccountsInclNoneTableAdapter
            // 
            this.qryAccountsInclNoneTableAdapter.ClearBeforeFill = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // dtpNextDate
            // 
            resources.ApplyResources(this.dtpNextDate, "dtpNextDate");
            this.dtpNextDate.Name = "dtpNextDate";
            this.dtpNextDate.Validated += new System.EventHandler(this.dtpNextDate_Validated);
            // 
            // frmPlannedTransactionInfo
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.label11);
            this.Controls.Add(this.dtpNextDate);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtLoopsRemaining);
            this.Controls.Add(this.cbxIntervalType);
            this.Controls.Add(this.txtRepeatInterval);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbxCategory);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbxTransactee);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpUntilDate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbxToAccount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbxFromAccount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPlannedTransactionInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmPlannedTransactionInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.qryAccountsInclNoneBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryAccountsInclNoneBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryCategoriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryTransacteesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpUntilDate;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbxToAccount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxFromAccount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbxCategory;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbxTransactee;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtRepeatInterval;
        private System.Windows.Forms.ComboBox cbxIntervalType;
        private System.Windows.Forms.TextBox txtLoopsRemaining;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private FinanceDataDataSet financeDataDataSet;
        private System.Windows.Forms.BindingSource qryCategoriesBindingSource;
        private FinanceDataDataSetTableAdapters.qryCategoriesTableAdapter qryCategoriesTableAdapter;
        private System.Windows.Forms.BindingSource qryTransacteesBindingSource;
        private FinanceDataDataSetTableAdapters.qryTransacteesTableAdapter qryTransacteesTableAdapter;
        private System.Windows.Forms.BindingSource qryAccountsInclNoneBindingSource;
        private FinanceDataDataSetTableAdapters.qryAccountsInclNoneTableAdapter qryAccountsInclNoneTableAdapter;
        private System.Windows.Forms.BindingSource qryAccountsInclNoneBindingSource1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtpNextDate;
    }
}
