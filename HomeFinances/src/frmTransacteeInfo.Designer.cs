namespace HomeFinances
{
    partial class frmTransacteeInfo
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblAFM;
        private System.Windows.Forms.TextBox txtAFM;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cbxCategory;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private FinanceDataDataSet financeDataDataSet;
        private System.Windows.Forms.BindingSource qryCategoriesInclNoneBindingSource;
        private HomeFinances.FinanceDataDataSetTableAdapters.qryCategoriesInclNoneTableAdapter qryCategoriesInclNoneTableAdapter;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblAFM = new System.Windows.Forms.Label();
            this.txtAFM = new System.Windows.Forms.TextBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cbxCategory = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.financeDataDataSet = new FinanceDataDataSet();
            this.qryCategoriesInclNoneBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.qryCategoriesInclNoneTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryCategoriesInclNoneTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryCategoriesInclNoneBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(110, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 20);
            this.txtName.TabIndex = 0;
            // 
            // lblAFM
            // 
            this.lblAFM.AutoSize = true;
            this.lblAFM.Location = new System.Drawing.Point(12, 45);
            this.lblAFM.Name = "lblAFM";
            this.lblAFM.Text = "Tax number:";
            // 
            // txtAFM
            // 
            this.txtAFM.Location = new System.Drawing.Point(110, 42);
            this.txtAFM.MaxLength = 10;
            this.txtAFM.Name = "txtAFM";
            this.txtAFM.Size = new System.Drawing.Size(120, 20);
            this.txtAFM.TabIndex = 1;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(12, 75);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Text = "Default category:";
            // 
            // cbxCategory
            // 
            this.cbxCategory.DataSource = this.qryCategoriesInclNoneBindingSource;
            this.cbxCategory.DisplayMember = "CatName";
            this.cbxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCategory.Location = new System.Drawing.Point(110, 72);
            this.cbxCategory.Name = "cbxCategory";
            this.cbxCategory.Size = new System.Drawing.Size(250, 21);
            this.cbxCategory.TabIndex = 2;
            this.cbxCategory.ValueMember = "CategID";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(204, 110);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(285, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // financeDataDataSet
            // 
            this.financeDataDataSet.DataSetName = "FinanceDataDataSet";
            this.financeDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // qryCategoriesInclNoneBindingSource
            // 
            this.qryCategoriesInclNoneBindingSource.DataMember = "qryCategoriesInclNone";
            this.qryCategoriesInclNoneBindingSource.DataSource = this.financeDataDataSet;
            // 
            // qryCategoriesInclNoneTableAdapter
            // 
            this.qryCategoriesInclNoneTableAdapter.ClearBeforeFill = true;
            // 
            // frmTransacteeInfo
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(374, 147);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblAFM);
            this.Controls.Add(this.txtAFM);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.cbxCategory);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransacteeInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Payee Info";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTransacteeInfo_FormClosed);
            this.Load += new System.EventHandler(this.frmTransacteeInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryCategoriesInclNoneBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
