/*
 * Maintains a tree of categories in one shared window, all read and saved through a single data
 * context the form holds. Categories that are their own parent become roots, and only active
 * non-system ones are shown. Selecting a node loads its name and parent into the editors and lists
 * its transactees in a read-only grid. Edits are saved only when the user moves to another node,
 * in the before-select handler, which then rebuilds the tree. Adding creates a self-parented root,
 * while deleting moves the children up a level and marks the row inactive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Utilities;

namespace HomeFinances {
    public partial class frmCategories : Form {

        #region Singleton methods

        /// <summary>
        /// The single instance, created lazily; Dispose in the designer half sets it back to null,
        /// so the next request builds a fresh form.
        /// </summary>
        private static frmCategories unForm;

        /// <summary>
        /// The category whose values the editors show; null means there is nothing to save when the
        /// selection changes.
        /// </summary>
        private dbCategory selectedCategory;
        /// <summary>
        /// Kept for the form's lifetime so the entities it returns stay tracked and later
        /// SubmitChanges calls write their edits.
        /// </summary>
        FinDataClassesDataContext db;

        private frmCategories()
        {
            this.InitializeComponent();
            this.db = new FinDataClassesDataContext();
        }

        /// <summary>
        /// The first call creates the form, and later calls return that same form until it is
        /// disposed.
        /// </summary>
        public static frmCategories GetInstance()
        {
            if (unForm == null)
            {
                unForm = new frmCategories();
            }
            return unForm;
        }

        /// <summary>
        /// When parent is null, any MdiParent set by an earlier call is left in place.
        /// </summary>
        public static frmCategories InstanceAndShow(Form parent)
        {
            frmCategories.GetInstance();
            if (parent != null)
            {
                unForm.MdiParent = parent;
            }
            unForm.Show();
            return unForm;
        }

        #endregion

        #region Form & Controls events

        private void frmCategories_Load(object sender, EventArgs e)
        {
            this.PopulateTreeView();
        }

        private void trvCategories_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null)
            {
                this.txtCatName.Text = null;
                this.cbxParent.SelectedItem = null;
                this.selectedCategory = null;
            }
            else
            {
                // The node's Name holds the category Guid as text (set in BuildTreeNode), and
                // First throws if no row matches.
                this.selectedCategory = this.db.dbCategories.Where(sc => sc.CategID == new Guid(e.Node.Name)).First();
                this.txtCatName.Text = this.selectedCategory.CatName;
                // The combo's value member is CategID, so the parent Guid selects the matching
                // entry by name.
                this.cbxParent.SelectedValue = this.selectedCategory.ParentCategory;
            }
            this.SetDataGridView();
        }

        private void trvCategories_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (this.selectedCategory != null)
            {
                // Saves only when the name or the chosen parent differs; a null combo value counts
                // as no change to the parent.
                if (this.txtCatName.Text != this.selectedCategory.CatName || (this.cbxParent.SelectedValue != null && (Guid)this.cbxParent.SelectedValue != this.selectedCategory.ParentCategory))
                {
                    this.selectedCategory.CatName = this.txtCatName.Text;
                    if (this.cbxParent.SelectedValue != null)
                    {
                        this.selectedCategory.ParentCategory = (Guid)this.cbxParent.SelectedValue;
                    }
                    this.db.SubmitChanges();
                    // Cleared before the rebuild so the BeforeSelect raised by the reselection
                    // below finds nothing to save and does not loop.
                    this.selectedCategory = null;
                    this.PopulateTreeView();
                    // The clicked node went with the old tree, so its twin in the new tree is selected instead.
                    if (e.Node != null)
                    {
                        // e.Node belongs to the cleared tree, so that selection is cancelled and
                        // Find searches every level for the node with the same Guid name.
                        e.Cancel = true;
                        this.trvCategories.SelectedNode = this.trvCategories.Nodes.Find(e.Node.Name, true).FirstOrDefault();
                    }
                }
            }
        }

        private void btnAddCategory_Click(object sender, EventArgs e)
        {
            this.selectedCategory = null;
            this.trvCategories.SelectedNode = null;
            dbCategory cat = new dbCategory();
            cat.CatName = "New Category";
            cat.IsActive = true;
            cat.IsSystem = false;
            this.db.dbCategories.InsertOnSubmit(cat);
            this.db.SubmitChanges();
            // CategID is read after the insert is submitted; pointing the category at itself makes
            // PopulateTreeView treat it as a root.
            cat.ParentCategory = cat.CategID;
            this.db.SubmitChanges();
            this.PopulateTreeView();
            // The Nodes indexer searches only root nodes by key, which works because a new
            // category is always a root.
            this.trvCategories.SelectedNode = this.trvCategories.Nodes[cat.CategID.ToString()];
            this.selectedCategory = cat;
        }

        private void btnDeleteCategory_Click(object sender, EventArgs e)
        {
            if (this.selectedCategory != null)
            {
                // Children are moved to the deleted category's own parent before it is
                // deactivated, keeping them visible one level up (children of a root become roots).
                List<dbCategory> children = this.db.dbCategories.Where(child => child.ParentCategory == this.selectedCategory.CategID && child.CategID != this.selectedCategory.CategID && child.IsSystem == false && child.IsActive == true).ToList();
                foreach (dbCategory item in children)
                {
                    // Deleting root R with children A and B makes A and B roots of their own;
                    // deleting C under P moves C's children under P.
                    item.ParentCategory = this.selectedCategory.ParentCategory == this.selectedCategory.CategID ? item.CategID : this.selectedCategory.ParentCategory;
                    this.db.SubmitChanges();
                }
                // The row stays in the table and is hidden by the IsActive filters.
                this.selectedCategory.IsActive = false;
                this.db.SubmitChanges();
            }
            this.trvCategories.SelectedNode = null;
            this.PopulateTreeView();
            // Called directly with a null node to empty the editors and the grid.
            this.trvCategories_AfterSelect(sender, new TreeViewEventArgs(null));
        }

        #endregion

        #region Functions

        private void PopulateTreeView()
        {
            this.trvCategories.Nodes.Clear();
            // Each root's subtree is built recursively, and ExpandAll then opens every level.
            List<dbCategory> parents = this.db.dbCategories.Where(cat => cat.ParentCategory == cat.CategID && cat.IsSystem == false && cat.IsActive == true).ToList();
            foreach (dbCategory item in parents)
            {
                this.trvCategories.Nodes.Add(this.BuildTreeNode(item.CategID));
            }

            this.trvCategories.Refresh();
            this.trvCategories.ExpandAll();
            // Refills the parent combo's list so new and renamed categories appear in it.
            this.qryCategoriesTableAdapter.Fill(financeDataDataSet.qryCategories);
        }

        private TreeNode BuildTreeNode(Guid guid)
        {
            dbCategory currentCategory = this.db.dbCategories.Where(c => c.CategID == guid).First();
            TreeNode tn = new TreeNode(currentCategory.CatName);
            tn.Name = currentCategory.CategID.ToString();
            // Excluding the category itself keeps a self-parented root from recursing into itself
            // forever.
            List<dbCategory> children = this.db.dbCategories.Where(child => child.ParentCategory == currentCategory.CategID && child.CategID != currentCategory.CategID && child.IsSystem == false && child.IsActive == true).ToList();
            foreach (dbCategory item in children)
            {
                tn.Nodes.Add(this.BuildTreeNode(item.CategID));
            }
            return tn;
        }

        private void SetDataGridView()
        {
            if (this.trvCategories.SelectedNode != null)
            {
                // Transactees whose Category equals the selected node's Guid.
                var qry = from tr in this.db.dbTransactees
                          where tr.Category == new Guid(trvCategories.SelectedNode.Name)
                          select tr;
                var list = qry.ToList();
                this.dgvTransactees.DataSource = list;

                // Hides the key, category and link columns, and the person's name fills the
                // remaining width.
                dgvTransactees.Columns["PersID"].Visible = false;
                dgvTransactees.Columns["AutoNumber"].Visible = false;
                dgvTransactees.Columns["Category"].Visible = false;
                dgvTransactees.Columns["RegDate"].Visible = false;
                dgvTransactees.Columns["dbCategory"].Visible = false;
                dgvTransactees.Columns["PersonName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                // Unbinds the data source before clearing the rows.
                this.dgvTransactees.DataSource = null;
                this.dgvTransactees.Rows.Clear();
            }

        }

        #endregion
    }
}
