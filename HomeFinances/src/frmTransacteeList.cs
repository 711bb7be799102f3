/*
 * Lists transactees in a grid, opens a detail dialog on double-click and deletes a transactee from
 * the button column. The grid is filled through a dataset table adapter, while deletes go through
 * a LINQ data context kept for the form's lifetime, so each change is followed by a refill of the
 * dataset. The form is one shared instance; Dispose clears the static field and disposes the
 * context.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace HomeFinances
{
    public partial class frmTransacteeList : Form
    {

        private static frmTransacteeList unForm;

        private FinDataClassesDataContext db;

        private frmTransacteeList()
        {
            InitializeComponent();
            db = new FinDataClassesDataContext();
        }

        public static frmTransacteeList GetInstance()
        {
            if (unForm == null)
            {
                unForm = new frmTransacteeList();
            }
            return unForm;
        }

        public static frmTransacteeList InstanceAndShow(Form parent)
        {
            GetInstance();

            if (parent != null)
            {
                unForm.MdiParent = parent;
            }
            unForm.Show();

            return unForm;
        }
        
        
        /// <summary>
        /// Sorting after the fill puts the list in name order; a later refill from
        /// OpenTransacteeInfo or a delete keeps whatever sort the grid holds.
        /// </summary>
        private void frmTransacteeList_Load(object sender, EventArgs e)
        {
            this.qryTransacteeListTableAdapter.Fill(this.financeDataDataSet.qryTransacteeList);
            dgvTransactees.Sort(personNameDataGridViewTextBoxColumn, ListSortDirection.Ascending);
        }

        private void dgvTransactees_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OpenTransacteeInfo(e.RowIndex);
        }

        private void OpenTransacteeInfo(int rowIndex)
        {
            if (rowIndex < 0)
            {
                return;
            }
            // The PersID cell is cast to Guid to choose the record; any dialog result other than
            // Cancel is treated as a possible change and refills the list.
            if (frmTransacteeInfo.GetInstance((Guid)dgvTransactees.Rows[rowIndex].Cells[persIDDataGridViewTextBoxColumn.Name].Value).ShowDialog(this) != DialogResult.Cancel)
            {
                this.qryTransacteeListTableAdapter.Fill(this.financeDataDataSet.qryTransacteeList);
            }
        }

        private void dgvTransactees_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks carry a row or column index of -1, so only a click on a data row's
            // delete button gets through.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgvTransactees.Columns[e.ColumnIndex] == deleteMeButtonColumn)
            {
                var deleteGuid = (Guid)dgvTransactees.Rows[e.RowIndex].Cells[persIDDataGridViewTextBoxColumn.Name].Value;

                // First throws if no stored transactee has this PersID.
                var deleteMe = db.dbTransactees.Where(delTrans => delTrans.PersID == deleteGuid).First();

                db.dbTransactees.DeleteOnSubmit(deleteMe);
                db.SubmitChanges();

                // The context's delete does not touch the dataset behind the grid, so the row
                // stays visible until this refill.
                qryTransacteeListTableAdapter.Fill(financeDataDataSet.qryTransacteeList);
            }
        }
    }
}
