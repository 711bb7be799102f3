namespace HomeFinances
{
    partial class frmDocumentList
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dataGridView1;
        private FinanceDataDataSet financeDataDataSet;
        private System.Windows.Forms.BindingSource tblDocumentsBindingSource;
        private HomeFinances.FinanceDataDataSetTableAdapters.tblDocumentsTableAdapter tblDocumentsTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn documentIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn contentsDataGridViewImageColumn;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.documentIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contentsDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.tblDocumentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.financeDataDataSet = new FinanceDataDataSet();
            this.tblDocumentsTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.tblDocumentsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDocumentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.documentIDDataGridViewTextBoxColumn,
            this.contentsDataGridViewImageColumn});
            this.dataGridView1.DataSource = this.tblDocumentsBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(13, 48);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(566, 390);
            this.dataGridView1.TabIndex = 0;
            // 
            // documentIDDataGridViewTextBoxColumn
            // 
            this.documentIDDataGridViewTextBoxColumn.DataPropertyName = "DocumentID";
            this.documentIDDataGridViewTextBoxColumn.HeaderText = "DocumentID";
            this.documentIDDataGridViewTextBoxColumn.Name = "documentIDDataGridViewTextBoxColumn";
            this.documentIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // contentsDataGridViewImageColumn
            // 
            this.contentsDataGridViewImageColumn.DataPropertyName = "Contents";
            this.contentsDataGridViewImageColumn.HeaderText = "Contents";
            this.contentsDataGridViewImageColumn.Name = "contentsDataGridViewImageColumn";
            this.contentsDataGridViewImageColumn.ReadOnly = true;
            // 
            // tblDocumentsBindingSource
            // 
            this.tblDocumentsBindingSource.DataMember = "tblDocuments";
            this.tblDocumentsBindingSource.DataSource = this.financeDataDataSet;
            // 
            // financeDataDataSet
            // 
            this.financeDataDataSet.DataSetName = "FinanceDataDataSet";
            this.financeDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblDocumentsTableAdapter
            // 
            this.tblDocumentsTableAdapter.ClearBeforeFill = true;
            // 
            // frmDocumentList
            // 
            this.ClientSize = new System.Drawing.Size(606, 464);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MinimizeBox = false;
            this.Name = "frmDocumentList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmDocumentList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDocumentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
