namespace HomeFinances
{
    partial class frmTransferMoney
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblFromAccount;
        private System.Windows.Forms.ComboBox cbxFromAccount;
        private System.Windows.Forms.Label lblToAccount;
        private System.Windows.Forms.ComboBox cbxToAccount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private FinanceDataDataSet financeDataDataSet;
        private System.Windows.Forms.BindingSource fromAccountsBindingSource;
        private System.Windows.Forms.BindingSource toAccountsBindingSource;
        private HomeFinances.FinanceDataDataSetTableAdapters.qryAccountsTableAdapter qryAccountsTableAdapter;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblFromAccount = new System.Windows.Forms.Label();
            this.cbxFromAccount = new System.Windows.Forms.ComboBox();
            this.lblToAccount = new System.Windows.Forms.Label();
            this.cbxToAccount = new System.Windows.Forms.ComboBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.financeDataDataSet = new FinanceDataDataSet();
            this.fromAccountsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toAccountsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.qryAccountsTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryAccountsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromAccountsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toAccountsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFromAccount
            // 
            this.lblFromAccount.AutoSize = true;
            this.lblFromAccount.Location = new System.Drawing.Point(12, 15);
            this.lblFromAccount.Name = "lblFromAccount";
            this.lblFromAccount.Text = "From account";
            // 
            // cbxFromAccount
            // 
            this.cbxFromAccount.DataSource = this.fromAccountsBindingSource;
            this.cbxFromAccount.DisplayMember = "FullName";
            this.cbxFromAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFromAccount.Location = new System.Drawing.Point(110, 12);
            this.cbxFromAccount.Name = "cbxFromAccount";
            this.cbxFromAccount.Size = new System.Drawing.Size(230, 21);
            this.cbxFromAccount.TabIndex = 0;
            this.cbxFromAccount.ValueMember = "AccountID";
            // 
            // lblToAccount
            // 
            this.lblToAccount.AutoSize = true;
            this.lblToAccount.Location = new System.Drawing.Point(12, 42);
            this.lblToAccount.Name = "lblToAccount";
            this.lblToAccount.Text = "To account";
            // 
            // cbxToAccount
            // 
            this.cbxToAccount.DataSource = this.toAccountsBindingSource;
            this.cbxToAccount.DisplayMember = "FullName";
            this.cbxToAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxToAccount.Location = new System.Drawing.Point(110, 39);
            this.cbxToAccount.Name = "cbxToAccount";
            this.cbxToAccount.Size = new System.Drawing.Size(230, 21);
            this.cbxToAccount.TabIndex = 1;
            this.cbxToAccount.ValueMember = "AccountID";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(12, 69);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Text = "Amount";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(110, 66);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(120, 20);
            this.txtAmount.TabIndex = 2;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyDown);
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(12, 95);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "Date";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(110, 92);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(230, 20);
            this.dtpDate.TabIndex = 3;
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Location = new System.Drawing.Point(12, 121);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Text = "Notes";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(110, 118);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(230, 60);
            this.txtNotes.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(184, 188);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(265, 188);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // financeDataDataSet
            // 
            this.financeDataDataSet.DataSetName = "FinanceDataDataSet";
            this.financeDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fromAccountsBindingSource
            // 
            this.fromAccountsBindingSource.DataMember = "qryAccounts";
            this.fromAccountsBindingSource.DataSource = this.financeDataDataSet;
            // 
            // toAccountsBindingSource
            // 
            this.toAccountsBindingSource.DataMember = "qryAccounts";
            this.toAccountsBindingSource.DataSource = this.financeDataDataSet;
            // 
            // qryAccountsTableAdapter
            // 
            this.qryAccountsTableAdapter.ClearBeforeFill = true;
            // 
            // frmTransferMoney
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(354, 224);
            this.Controls.Add(this.lblFromAccount);
            this.Controls.Add(this.cbxFromAccount);
            this.Controls.Add(this.lblToAccount);
            this.Controls.Add(this.cbxToAccount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransferMoney";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmTransferMoney_Load);
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromAccountsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toAccountsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
