namespace HomeFinances
{
    partial class frmCategories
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCategories));
            this.mainContainer = new System.Windows.Forms.SplitContainer();
            this.leftContainer = new System.Windows.Forms.SplitContainer();
            this.trvCategories = new System.Windows.Forms.TreeView();
            this.bottomLeftContainer = new System.Windows.Forms.SplitContainer();
            this.btnAddCategory = new System.Windows.Forms.Button();
            this.btnDeleteCategory = new System.Windows.Forms.Button();
            this.rightContainer = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCatName = new System.Windows.Forms.TextBox();
            this.cbxParent = new System.Windows.Forms.ComboBox();
            this.qryCategoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.financeDataDataSet = new FinanceDataDataSet();
            this.dgvTransactees = new System.Windows.Forms.DataGridView();
            this.qryCategoriesTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryCategoriesTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.mainContainer)).BeginInit();
            this.mainContainer.Panel1.SuspendLayout();
            this.mainContainer.Panel2.SuspendLayout();
            this.mainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leftContainer)).BeginInit();
            this.leftContainer.Panel1.SuspendLayout();
            this.leftContainer.Panel2.SuspendLayout();
            this.leftContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomLeftContainer)).BeginInit();
            this.bottomLeftContainer.Panel1.SuspendLayout();
            this.bottomLeftContainer.Panel2.SuspendLayout();
            this.bottomLeftContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rightContainer)).BeginInit();
            this.rightContainer.Panel1.SuspendLayout();
            this.rightContainer.Panel2.SuspendLayout();
            this.rightContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qryCategoriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactees)).BeginInit();
            this.SuspendLayout();
            // 
            // mainContainer
            // 
            resources.ApplyResources(this.mainContainer, "mainContainer");
            this.mainContainer.Name = "mainContainer";
            // 
            // mainContainer.Panel1
            // 
            resources.ApplyResources(this.mainContainer.Panel1, "mainContainer.Panel1");
            this.mainContainer.Panel1.Controls.Add(this.leftContainer);
            // 
            // mainContainer.Panel2
            // 
            resources.ApplyResources(this.mainContainer.Panel2, "mainContainer.Panel2");
            this.mainContainer.Panel2.Controls.Add(this.rightContainer);
            // 
            // leftContainer
            // 
            resources.ApplyResources(this.leftContainer, "leftContainer");
            this.leftContainer.Name = "leftContainer";
            // 
            // leftContainer.Panel1
            // 
            resources.ApplyResources(this.leftContainer.Panel1, "leftContainer.Panel1");
            this.leftContainer.Panel1.Controls.Add(this.trvCategories);
            // 
            // leftContainer.Panel2
            // 
            resources.ApplyResources(this.leftContainer.Panel2, "leftContainer.Panel2");
            this.leftContainer.Panel2.Controls.Add(this.bottomLeftContainer);
            // 
            // trvCategories
            // 
            resources.ApplyResources(this.trvCategories, "trvCategories");
            this.trvCategories.Name = "trvCategories";
            this.trvCategories.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvCategories_BeforeSelect);
            this.trvCategories.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvCategories_AfterSelect);
            // 
            // bottomLeftContainer
            // 
            resources.ApplyResources(this.bottomLeftContainer, "bottomLeftContainer");
            this.bottomLeftContainer.Name = "bottomLeftContainer";
            // 
            // bottomLeftContainer.Panel1
            // 
            resources.ApplyResources(this.bottomLeftContainer.Panel1, "bottomLeftContainer.Panel1");
            this.bottomLeftContainer.Panel1.Controls.Add(this.btnAddCategory);
            // 
            // bottomLeftContainer.Panel2
            // 
            resources.ApplyResources(this.bottomLeftContainer.Panel2, "bottomLeftContainer.Panel2");
            this.bottomLeftContainer.Panel2.Controls.Add(this.btnDeleteCategory);
            // 
            // btnAddCategory
            // 
            resources.ApplyResources(this.btnAddCategory, "btnAddCategory");
            this.btnAddCategory.Name = "btnAddCategory";
            this.btnAddCategory.UseVisualStyleBackColor = true;
            this.btnAddCategory.Click += new System.EventHandler(this.btnAddCategory_Click);
            // 
            // btnDeleteCategory
            // 
            resources.ApplyResources(this.btnDeleteCategory, "btnDeleteCategory");
            this.btnDeleteCategory.Name = "btnDeleteCategory";
            this.btnDeleteCategory.UseVisualStyleBackColor = true;
            this.btnDeleteCategory.Click += new System.EventHandler(this.btnDeleteCategory_Click);
            // 
            // rightContainer
            // 
            resources.ApplyResources(this.rightContainer, "rightContainer");
            this.rightContainer.Name = "rightContainer";
            // 
            // rightContainer.Panel1
            // 
            resources.ApplyResources(this.rightContainer.Panel1, "rightContainer.Panel1");
            this.rightContainer.Panel1.Controls.Add(this.label2);
            this.rightContainer.Panel1.Controls.Add(this.label1);
            this.rightContainer.Panel1.Controls.Add(this.txtCatName);
            this.rightContainer.Panel1.Controls.Add(this.cbxParent);
            // 
            // rightContainer.Panel2
            // 
            resources.ApplyResources(this.rightContainer.Panel2, "rightContainer.Panel2");
            this.rightContainer.Panel2.Controls.Add(this.dgvTransactees);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtCatName
            // 
            resources.ApplyResources(this.txtCatName, "txtCatName");
            this.txtCatName.Name = "txtCatName";
            // 
            // cbxParent
            // 
            resources.ApplyResources(this.cbxParent, "cbxParent");
            this.cbxParent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxParent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxParent.DataSource = this.qryCategoriesBindingSource;
            this.cbxParent.DisplayMember = "CatName";
            this.cbxParent.FormattingEnabled = true;
            this.cbxParent.Name = "cbxParent";
            this.cbxParent.ValueMember = "CategID";
            // 
            // qryCategoriesBindingSource
            // 
            this.qryCategoriesBindingSource.DataMember = "qryCategories";
            this.qryCategoriesBindingSource.DataSource = this.financeDataDataSet;
            // 
            // financeDataDataSet
            // 
            this.financeDataDataSet.DataSetName = "FinanceDataDataSet";
            this.financeDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dgvTransactees
            // 
            resources.ApplyResources(this.dgvTransactees, "dgvTransactees");
            this.dgvTransactees.AllowUserToAddRows = false;
            this.dgvTransactees.AllowUserToDeleteRows = false;
            this.dgvTransactees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTransactees.Name = "dgvTransactees";
            this.dgvTransactees.ReadOnly = true;
            // 
            // qryCategoriesTableAdapter
            // 
            this.qryCategoriesTableAdapter.ClearBeforeFill = true;
            // 
            // frmCategories
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.mainContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCategories";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmCategories_Load);
            this.mainContainer.Panel1.ResumeLayout(false);
            this.mainContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainContainer)).EndInit();
            this.mainContainer.ResumeLayout(false);
            this.leftContainer.Panel1.ResumeLayout(false);
            this.leftContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.leftContainer)).EndInit();
            this.leftContainer.ResumeLayout(false);
            this.bottomLeftContainer.Panel1.ResumeLayout(false);
            this.bottomLeftContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bottomLeftContainer)).EndInit();
            this.bottomLeftContainer.ResumeLayout(false);
            this.rightContainer.Panel1.ResumeLayout(false);
            this.rightContainer.Panel1.PerformLayout();
            this.rightContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rightContainer)).EndInit();
            this.rightContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.qryCategoriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactees)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer mainContainer;
        private System.Windows.Forms.TreeView trvCategories;
        private System.Windows.Forms.SplitContainer rightContainer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCatName;
        private System.Windows.Forms.ComboBox cbxParent;
        private FinanceDataDataSet financeDataDataSet;
        private System.Windows.Forms.BindingSource qryCategoriesBindingSource;
        private HomeFinances.FinanceDataDataSetTableAdapters.qryCategoriesTableAdapter qryCategoriesTableAdapter;
        private System.Windows.Forms.DataGridView dgvTransactees;
        private System.Windows.Forms.SplitContainer leftContainer;
        private System.Windows.Forms.Button btnAddCategory;
        private System.Windows.Forms.SplitContainer bottomLeftContainer;
        private System.Windows.Forms.Button btnDeleteCategory;
    }
}
