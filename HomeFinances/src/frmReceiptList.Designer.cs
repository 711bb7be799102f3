namespace HomeFinances
{
    partial class frmReceiptList
    {
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvReceipts = new System.Windows.Forms.DataGridView();
            this.colReceiptID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAFM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qryReceiptListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.financeDataDataSet = new HomeFinances.FinanceDataDataSet();
            this.qryReceiptListTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryReceiptListTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceipts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryReceiptListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvReceipts
            // 
            this.dgvReceipts.AllowUserToAddRows = false;
            this.dgvReceipts.AllowUserToDeleteRows = false;
            this.dgvReceipts.AutoGenerateColumns = false;
            this.dgvReceipts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReceipts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colReceiptID,
            this.colDate,
            this.colPayee,
            this.colAFM,
            this.colAmount});
            this.dgvReceipts.DataSource = this.qryReceiptListBindingSource;
            this.dgvReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReceipts.Location = new System.Drawing.Point(0, 0);
            this.dgvReceipts.MultiSelect = false;
            this.dgvReceipts.Name = "dgvReceipts";
            this.dgvReceipts.ReadOnly = true;
            this.dgvReceipts.RowHeadersVisible = false;
            this.dgvReceipts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReceipts.Size = new System.Drawing.Size(484, 311);
            this.dgvReceipts.TabIndex = 0;
            this.dgvReceipts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReceipts_CellDoubleClick);
            // 
            // colReceiptID
            // 
            this.colReceiptID.DataPropertyName = "ReceiptID";
            this.colReceiptID.Name = "colReceiptID";
            this.colReceiptID.Visible = false;
            // 
            // colDate
            // 
            this.colDate.DataPropertyName = "ReceiptDate";
            dataGridViewCellStyle1.Format = "d";
            this.colDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Width = 90;
            // 
            // colPayee
            // 
            this.colPayee.DataPropertyName = "TransacteeName";
            this.colPayee.HeaderText = "Payee";
            this.colPayee.Name = "colPayee";
            this.colPayee.Width = 180;
            // 
            // colAFM
            // 
            this.colAFM.DataPropertyName = "AFM";
            this.colAFM.HeaderText = "Tax No";
            this.colAFM.Name = "colAFM";
            // 
            // colAmount
            // 
            this.colAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            this.colAmount.DefaultCellStyle = dataGridViewCellStyle2;
            this.colAmount.HeaderText = "Amount";
            this.colAmount.Name = "colAmount";
            // 
            // qryReceiptListBindingSource
            // 
            this.qryReceiptListBindingSource.DataMember = "qryReceiptList";
            this.qryReceiptListBindingSource.DataSource = this.financeDataDataSet;
            // 
            // financeDataDataSet
            // 
            this.financeDataDataSet.DataSetName = "FinanceDataDataSet";
            this.financeDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // qryReceiptListTableAdapter
            // 
            this.qryReceiptListTableAdapter.ClearBeforeFill = true;
            // 
            // frmReceiptList
            // 
            this.ClientSize = new System.Drawing.Size(484, 311);
            this.Controls.Add(this.dgvReceipts);
            this.MinimizeBox = false;
            this.Name = "frmReceiptList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Receipts";
            this.Load += new System.EventHandler(this.frmReceiptList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceipts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryReceiptListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvReceipts;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReceiptID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAFM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.BindingSource qryReceiptListBindingSource;
        private FinanceDataDataSet financeDataDataSet;
        private HomeFinances.FinanceDataDataSetTableAdapters.qryReceiptListTableAdapter qryReceiptListTableAdapter;
    }
}
