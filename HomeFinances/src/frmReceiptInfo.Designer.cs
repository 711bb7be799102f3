namespace HomeFinances
{
    partial class frmReceiptInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceiptInfo));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.cbxTransacteeName = new System.Windows.Forms.ComboBox();
            this.qryTransacteesNoNoneBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.financeDataDataSet = new HomeFinances.FinanceDataDataSet();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.qryTransacteesNoNoneTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryTransacteesNoNoneTableAdapter();
            this.cbxTransacteeAFM = new System.Windows.Forms.ComboBox();
            this.qryTransacteesNoNoneAFMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.qryTransacteesNoNoneAFMTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryTransacteesNoNoneTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.qryTransacteesNoNoneBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryTransacteesNoNoneAFMBindingSource)).BeginInit();
            this.SuspendLayout();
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
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // dtpDate
            // 
            resources.ApplyResources(this.dtpDate, "dtpDate");
            this.dtpDate.Name = "dtpDate";
            // 
            // cbxTransacteeName
            // 
            resources.ApplyResources(this.cbxTransacteeName, "cbxTransacteeName");
            this.cbxTransacteeName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxTransacteeName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxTransacteeName.DataSource = this.qryTransacteesNoNoneBindingSource;
            this.cbxTransacteeName.DisplayMember = "FullName";
            this.cbxTransacteeName.FormattingEnabled = true;
            this.cbxTransacteeName.Name = "cbxTransacteeName";
            this.cbxTransacteeName.ValueMember = "PersID";
            this.cbxTransacteeName.SelectionChangeCommitted += new System.EventHandler(this.cbxTransacteeName_SelectionChangeCommitted);
            this.cbxTransacteeName.Validated += new System.EventHandler(this.cbxTransacteeName_Validated);
            // 
            // qryTransacteesNoNoneBindingSource
            // 
            this.qryTransacteesNoNoneBindingSource.DataMember = "qryTransacteesNoNone";
            this.qryTransacteesNoNoneBindingSource.DataSource = this.financeDataDataSet;
            // 
            // financeDataDataSet
            // 
            this.financeDataDataSet.DataSetName = "FinanceDataDataSet";
            this.financeDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtAmount
            // 
            resources.ApplyResources(this.txtAmount, "txtAmount");
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyDown);
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // qryTransacteesNoNoneTableAdapter
            // 
            this.qryTransacteesNoNoneTableAdapter.ClearBeforeFill = true;
            // 
            // cbxTransacteeAFM
            // 
            resources.ApplyResources(this.cbxTransacteeAFM, "cbxTransacteeAFM");
            this.cbxTransacteeAFM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxTransacteeAFM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxTransacteeAFM.DataSource = this.qryTransacteesNoNoneAFMBindingSource;
            this.cbxTransacteeAFM.DisplayMember = "FullAFM";
            this.cbxTransacteeAFM.FormattingEnabled = true;
            this.cbxTransacteeAFM.Name = "cbxTransacteeAFM";
            this.cbxTransacteeAFM.ValueMember = "PersID";
            this.cbxTransacteeAFM.SelectionChangeCommitted += new System.EventHandler(this.cbxTransacteeAFM_SelectionChangeCommitted);
            this.cbxTransacteeAFM.Validated += new System.EventHandler(this.cbxTransacteeAFM_Validated);
            // 
            // qryTransacteesNoNoneAFMBindingSource
            // 
            this.qryTransacteesNoNoneAFMBindingSource.DataMember = "qryTransacteesNoNone";
            this.qryTransacteesNoNoneAFMBindingSource.DataSource = this.financeDataDataSet;
            // 
            // qryTransacteesNoNoneAFMTableAdapter
            // 
            this.qryTransacteesNoNoneAFMTableAdapter.ClearBeforeFill = true;
            // 
            // frmReceiptInfo
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.cbxTransacteeAFM);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.cbxTransacteeName);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReceiptInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmReceiptInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.qryTransacteesNoNoneBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryTransacteesNoNoneAFMBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.ComboBox cbxTransacteeName;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label1;
        private FinanceDataDataSet financeDataDataSet;
        private System.Windows.Forms.BindingSource qryTransacteesNoNoneBindingSource;
        private HomeFinances.FinanceDataDataSetTableAdapters.qryTransacteesNoNoneTableAdapter qryTransacteesNoNoneTableAdapter;
        private System.Windows.Forms.ComboBox cbxTransacteeAFM;
        private System.Windows.Forms.BindingSource qryTransacteesNoNoneAFMBindingSource;
        private HomeFinances.FinanceDataDataSetTableAdapters.qryTransacteesNoNoneTableAdapter qryTransacteesNoNoneAFMTableAdapter;



    }
}
