namespace HomeFinances
{
    partial class frmTransacteeList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private FinanceDataDataSet financeDataDataSet;
        private System.Windows.Forms.BindingSource qryTransacteeListBindingSource;
        private HomeFinances.FinanceDataDataSetTableAdapters.qryTransacteeListTableAdapter qryTransacteeListTableAdapter;
        private System.Windows.Forms.DataGridView dgvTransactees;
        private System.Windows.Forms.DataGridViewTextBoxColumn persIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn autoNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn personNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aFMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn categoryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn realCatNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn deleteMeButtonColumn;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            unForm = null;
            if (disposing) db.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransacteeList));
            this.financeDataDataSet = new HomeFinances.FinanceDataDataSet();
            this.qryTransacteeListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.qryTransacteeListTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryTransacteeListTableAdapter();
            this.dgvTransactees = new System.Windows.Forms.DataGridView();
            this.persIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aFMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.categoryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.realCatNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deleteMeButtonColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryTransacteeListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactees)).BeginInit();
            this.SuspendLayout();
            // 
            // financeDataDataSet
            // 
            this.financeDataDataSet.DataSetName = "FinanceDataDataSet";
            this.financeDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // qryTransacteeListBindingSource
            // 
            this.qryTransacteeListBindingSource.DataMember = "qryTransacteeList";
            this.qryTransacteeListBindingSource.DataSource = this.financeDataDataSet;
            // 
            // qryTransacteeListTableAdapter
            // 
            this.qryTransacteeListTableAdapter.ClearBeforeFill = true;
            // 
            // dgvTransactees
            // 
            resources.ApplyResources(this.dgvTransactees, "dgvTransactees");
            this.dgvTransactees.AllowUserToAddRows = false;
            this.dgvTransactees.AllowUserToDeleteRows = false;
            this.dgvTransactees.AutoGenerateColumns = false;
            this.dgvTransactees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTransactees.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.persIDDataGridViewTextBoxColumn,
            this.autoNumberDataGridViewTextBoxColumn,
            this.personNameDataGridViewTextBoxColumn,
            this.aFMDataGridViewTextBoxColumn,
            this.categoryDataGridViewTextBoxColumn,
            this.realCatNameDataGridViewTextBoxColumn,
            this.deleteMeButtonColumn});
            this.dgvTransactees.DataSource = this.qryTransacteeListBindingSource;
            this.dgvTransactees.Name = "dgvTransactees";
            this.dgvTransactees.ReadOnly = true;
            this.dgvTransactees.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransactees_CellClick);
            this.dgvTransactees.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransactees_CellDoubleClick);
            // 
            // persIDDataGridViewTextBoxColumn
            // 
            this.persIDDataGridViewTextBoxColumn.DataPropertyName = "PersID";
            resources.ApplyResources(this.persIDDataGridViewTextBoxColumn, "persIDDataGridViewTextBoxColumn");
            this.persIDDataGridViewTextBoxColumn.Name = "persIDDataGridViewTextBoxColumn";
            this.persIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // autoNumberDataGridViewTextBoxColumn
            // 
            this.autoNumberDataGridViewTextBoxColumn.DataPropertyName = "AutoNumber";
            resources.ApplyResources(this.autoNumberDataGridViewTextBoxColumn, "autoNumberDataGridViewTextBoxColumn");
            this.autoNumberDataGridViewTextBoxColumn.Name = "autoNumberDataGridViewTextBoxColumn";
            this.autoNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // personNameDataGridViewTextBoxColumn
            // 
            this.personNameDataGridViewTextBoxColumn.DataPropertyName = "PersonName";
            resources.ApplyResources(this.personNameDataGridViewTextBoxColumn, "personNameDataGridViewTextBoxColumn");
            this.personNameDataGridViewTextBoxColumn.Name = "personNameDataGridViewTextBoxColumn";
            this.personNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // aFMDataGridViewTextBoxColumn
            // 
            this.aFMDataGridViewTextBoxColumn.DataPropertyName = "AFM";
            resources.ApplyResources(this.aFMDataGridViewTextBoxColumn, "aFMDataGridViewTextBoxColumn");
            this.aFMDataGridViewTextBoxColumn.Name = "aFMDataGridViewTextBoxColumn";
            this.aFMDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // categoryDataGridViewTextBoxColumn
            // 
            this.categoryDataGridViewTextBoxColumn.DataPropertyName = "Category";
            resources.ApplyResources(this.categoryDataGridViewTextBoxColumn, "categoryDataGridViewTextBoxColumn");
            this.categoryDataGridViewTextBoxColumn.Name = "categoryDataGridViewTextBoxColumn";
            this.categoryDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // realCatNameDataGridViewTextBoxColumn
            // 
            this.realCatNameDataGridViewTextBoxColumn.DataPropertyName = "RealCatName";
            resources.ApplyResources(this.realCatNameDataGridViewTextBoxColumn, "realCatNameDataGridViewTextBoxColumn");
            this.realCatNameDataGridViewTextBoxColumn.Name = "realCatNameDataGridViewTextBoxColumn";
            this.realCatNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // deleteMeButtonColumn
            // 
            resources.ApplyResources(this.deleteMeButtonColumn, "deleteMeButtonColumn");
            this.deleteMeButtonColumn.Name = "deleteMeButtonColumn";
            this.deleteMeButtonColumn.ReadOnly = true;
            this.deleteMeButtonColumn.Text = "Διαγραφή";
            this.deleteMeButtonColumn.UseColumnTextForButtonValue = true;
            // 
            // frmTransacteeList
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.dgvTransactees);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransacteeList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmTransacteeList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryTransacteeListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactees)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
