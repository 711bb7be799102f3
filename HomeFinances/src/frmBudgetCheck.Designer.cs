namespace HomeFinances
{
    partial class frmBudgetCheck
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBudgetCheck));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxYear = new System.Windows.Forms.ComboBox();
            this.cbxMonth = new System.Windows.Forms.ComboBox();
            this.rbnExceededOnly = new System.Windows.Forms.RadioButton();
            this.rbnByMonth = new System.Windows.Forms.RadioButton();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgvBudgetCheck = new System.Windows.Forms.DataGridView();
            this.transYearDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transMonthDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.catNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.budgetAmtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spentAmtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.catCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qryBudgetCheckBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.financeDataDataSet = new HomeFinances.FinanceDataDataSet();
            this.txtTotalSpent = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.qryBudgetCheckTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryBudgetCheckTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBudgetCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryBudgetCheckBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbxYear);
            this.groupBox1.Controls.Add(this.cbxMonth);
            this.groupBox1.Controls.Add(this.rbnExceededOnly);
            this.groupBox1.Controls.Add(this.rbnByMonth);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbxYear
            // 
            this.cbxYear.FormattingEnabled = true;
            resources.ApplyResources(this.cbxYear, "cbxYear");
            this.cbxYear.Name = "cbxYear";
            this.cbxYear.SelectionChangeCommitted += new System.EventHandler(this.cbxYear_SelectionChangeCommitted);
            // 
            // cbxMonth
            // 
            this.cbxMonth.FormattingEnabled = true;
            resources.ApplyResources(this.cbxMonth, "cbxMonth");
            this.cbxMonth.Name = "cbxMonth";
            this.cbxMonth.SelectionChangeCommitted += new System.EventHandler(this.cbxMonth_SelectionChangeCommitted);
            // 
            // rbnExceededOnly
            // 
            resources.ApplyResources(this.rbnExceededOnly, "rbnExceededOnly");
            this.rbnExceededOnly.Name = "rbnExceededOnly";
            this.rbnExceededOnly.UseVisualStyleBackColor = true;
            this.rbnExceededOnly.CheckedChanged += new System.EventHandler(this.rbnExceededOnly_CheckedChanged);
            // 
            // rbnByMonth
            // 
            resources.ApplyResources(this.rbnByMonth, "rbnByMonth");
            this.rbnByMonth.Checked = true;
            this.rbnByMonth.Name = "rbnByMonth";
            this.rbnByMonth.TabStop = true;
            this.rbnByMonth.UseVisualStyleBackColor = true;
            this.rbnByMonth.CheckedChanged += new System.EventHandler(this.rbnByMonth_CheckedChanged);
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.dgvBudgetCheck);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.txtTotalSpent);
            this.splitContainer2.Panel2.Controls.Add(this.label2);
            // 
            // dgvBudgetCheck
            // 
            this.dgvBudgetCheck.AllowUserToAddRows = false;
            this.dgvBudgetCheck.AllowUserToDeleteRows = false;
            this.dgvBudgetCheck.AutoGenerateColumns = false;
            this.dgvBudgetCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBudgetCheck.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.transYearDataGridViewTextBoxColumn,
            this.transMonthDataGridViewTextBoxColumn,
            this.catNameDataGridViewTextBoxColumn,
            this.budgetAmtDataGridViewTextBoxColumn,
            this.spentAmtDataGridViewTextBoxColumn,
            this.catCodeDataGridViewTextBoxColumn});
            this.dgvBudgetCheck.DataSource = this.qryBudgetCheckBindingSource;
            resources.ApplyResources(this.dgvBudgetCheck, "dgvBudgetCheck");
            this.dgvBudgetCheck.Name = "dgvBudgetCheck";
            this.dgvBudgetCheck.ReadOnly = true;
            this.dgvBudgetCheck.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBudgetCheck_CellDoubleClick);
            this.dgvBudgetCheck.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvBudgetCheck_CellMouseDoubleClick);
            this.dgvBudgetCheck.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvBudgetCheck_RowsAdded);
            // 
            // transYearDataGridViewTextBoxColumn
            // 
            this.transYearDataGridViewTextBoxColumn.DataPropertyName = "TransYear";
            resources.ApplyResources(this.transYearDataGridViewTextBoxColumn, "transYearDataGridViewTextBoxColumn");
            this.transYearDataGridViewTextBoxColumn.Name = "transYearDataGridViewTextBoxColumn";
            this.transYearDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // transMonthDataGridViewTextBoxColumn
            // 
            this.transMonthDataGridViewTextBoxColumn.DataPropertyName = "TransMonth";
            resources.ApplyResources(this.transMonthDataGridViewTextBoxColumn, "transMonthDataGridViewTextBoxColumn");
            this.transMonthDataGridViewTextBoxColumn.Name = "transMonthDataGridViewTextBoxColumn";
            this.transMonthDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // catNameDataGridViewTextBoxColumn
            // 
            this.catNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.catNameDataGridViewTextBoxColumn.DataPropertyName = "CatName";
            resources.ApplyResources(this.catNameDataGridViewTextBoxColumn, "catNameDataGridViewTextBoxColumn");
            this.catNameDataGridViewTextBoxColumn.Name = "catNameDataGridViewTextBoxColumn";
            this.catNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // budgetAmtDataGridViewTextBoxColumn
            // 
            this.budgetAmtDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.budgetAmtDataGridViewTextBoxColumn.DataPropertyName = "BudgetAmt";
            dataGridViewCellStyle1.Format = "C2";
            dataGridViewCellStyle1.NullValue = "Not Set";
            this.budgetAmtDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.budgetAmtDataGridViewTextBoxColumn, "budgetAmtDataGridViewTextBoxColumn");
            this.budgetAmtDataGridViewTextBoxColumn.Name = "budgetAmtDataGridViewTextBoxColumn";
            this.budgetAmtDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // spentAmtDataGridViewTextBoxColumn
            // 
            this.spentAmtDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.spentAmtDataGridViewTextBoxColumn.DataPropertyName = "SpentAmt";
            dataGridViewCellStyle2.Format = "C2";
            this.spentAmtDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.spentAmtDataGridViewTextBoxColumn, "spentAmtDataGridViewTextBoxColumn");
            this.spentAmtDataGridViewTextBoxColumn.Name = "spentAmtDataGridViewTextBoxColumn";
            this.spentAmtDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // catCodeDataGridViewTextBoxColumn
            // 
            this.catCodeDataGridViewTextBoxColumn.DataPropertyName = "Category";
            resources.ApplyResources(this.catCodeDataGridViewTextBoxColumn, "catCodeDataGridViewTextBoxColumn");
            this.catCodeDataGridViewTextBoxColumn.Name = "catCodeDataGridViewTextBoxColumn";
            this.catCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // qryBudgetCheckBindingSource
            // 
            this.qryBudgetCheckBindingSource.DataMember = "qryBudgetCheck";
            this.qryBudgetCheckBindingSource.DataSource = this.financeDataDataSet;
            // 
            // financeDataDataSet
            // 
            this.financeDataDataSet.DataSetName = "FinanceDataDataSet";
            this.financeDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtTotalSpent
            // 
            resources.ApplyResources(this.txtTotalSpent, "txtTotalSpent");
            this.txtTotalSpent.Name = "txtTotalSpent";
            this.txtTotalSpent.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // qryBudgetCheckTableAdapter
            // 
            this.qryBudgetCheckTableAdapter.ClearBeforeFill = true;
            // 
            // frmBudgetCheck
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBudgetCheck";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmBudgetCheck_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBudgetCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryBudgetCheckBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvBudgetCheck;
        private FinanceDataDataSet financeDataDataSet;
        private System.Windows.Forms.BindingSource qryBudgetCheckBindingSource;
        private HomeFinances.FinanceDataDataSetTableAdapters.qryBudgetCheckTableAdapter qryBudgetCheckTableAdapter;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbnExceededOnly;
        private System.Windows.Forms.RadioButton rbnByMonth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxYear;
        private System.Windows.Forms.ComboBox cbxMonth;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TextBox txtTotalSpent;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn transYearDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn transMonthDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn catNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn budgetAmtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spentAmtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn catCodeDataGridViewTextBoxColumn;
    }
}
