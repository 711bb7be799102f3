/*
 * A dialog for entering one transaction. It loads accounts, payees (by name and by AFM), and
 * categories into a typed data set for its combo boxes, and writes new rows through a LINQ data
 * context. A single open instance is kept in a static field, which Dispose clears. The name and
 * AFM boxes share PersID values, so choosing a payee in one box selects it in the other and
 * applies that payee's default category. Text that matches no row can be added as a new payee or
 * category on the spot.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Utilities;

namespace HomeFinances
{
    public partial class frmAddTransaction : Form
    {
        #region Fields and Constructors

        /// <summary>
        /// The only live form. GetInstance reuses it until Dispose sets it back to null.
        /// </summary>
        private static frmAddTransaction unForm;

        private bool isMultiple;
        /// <summary>
        /// Copied into each saved transaction's Type. Only -1 keeps the receipt checkbox visible.
        /// </summary>
        private short formType;

        /// <summary>
        /// Long-lived context used for every insert from this form; it is disposed together with
        /// the form.
        /// </summary>
        private FinDataClassesDataContext db;

        /// <summary>
        /// Set by KeyDown and read by the KeyPress that follows it for the same key.
        /// </summary>
        private Boolean nonNumberEntered = false;


        private frmAddTransaction(bool mult, short typ)
        {
            InitializeComponent();
            isMultiple = mult;
            formType = typ;
            db = new FinDataClassesDataContext();
        }

        #endregion

        #region GetInstance, InstanceAndShow

        public static frmAddTransaction GetInstance()
        {
            return unForm;
        }

        /// <summary>
        /// The arguments take effect only when no instance exists. An already open form keeps its
        /// original mode and type.
        /// </summary>
        public static frmAddTransaction GetInstance(bool mult, short typ)
        {
            if (unForm == null)
            {
                unForm = new frmAddTransaction(mult, typ);
            }

            return unForm;
        }

        public static frmAddTransaction InstanceAndShow(Form parent, bool mult, short typ)
        {
            GetInstance(mult, typ);
            if (parent != null)
            {
                unForm.MdiParent = parent;
            }

            unForm.Show();
            return unForm;
        }

        #endregion

        #region Events

        protected override void Dispose(bool disposing)
        {
            // Clearing the static field first lets the next GetInstance build a fresh form after
            // this one closes.
            unForm = null;
            if (disposing) db.Dispose();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
            txtAmount.Text = GenUtilities.NumberToCurrency(txtAmount.Text, Properties.Settings.Default.CurrentCulture);
        }

        private void frmAddTransaction_Load(object sender, EventArgs e)
        {
            qryCategoriesTableAdapter.Fill(financeDataDataSet.qryCategories);
            qryTransacteesAFMTableAdapter.Fill(financeDataDataSet.qryTransacteesAFM);
            qryTransacteesTableAdapter.Fill(financeDataDataSet.qryTransactees);
            qryAccountsTableAdapter.Fill(financeDataDataSet.qryAccounts);

            // Under Mono a bound box of two or more rows is left unselected after a fill; the
            // payee boxes (always holding the "none" row) and the category box start on their
            // first row as in Windows Forms.
            cbxTransacteeName.SelectedIndex = cbxTransacteeAFM.SelectedIndex = 0;
            if (cbxCategory.Items.Count > 0) cbxCategory.SelectedIndex = 0;

            if (formType != -1)
            {
                chbReceipt.Visible = false;
            }

            // Preselects the account whose AutoNumber is 1. First throws if no such account
            // exists.
            cbxAccount.SelectedValue = (db.dbAccounts.Where(cashAcc => cashAcc.AutoNumber == 1)).First().AccountID;

            // Formats the initial amount text with the same culture rules used when leaving the
            // box.
            txtAmount_Leave(sender, e);

            btnOK.Text = isMultiple ? TranslateUtilities.TranslateText("Next") : "OK";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbxTransacteeName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetCbxTransacteeAFM();
        }

        private void cbxTransacteeName_Validated(object sender, EventArgs e)
        {
            SetCbxTransacteeAFM();
        }

        private void cbxTransacteeAFM_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetCbxTransacteeName();
        }

        private void cbxTransacteeAFM_Validated(object sender, EventArgs e)
        {
            SetCbxTransacteeName();
        }

        /// <summary>
        /// Runs when the AFM box commits or validates. Unmatched text leads to the add-payee
        /// prompt; a matched value is mirrored into the name box. Either way the category is then
        /// refreshed.
        /// </summary>
        private void SetCbxTransacteeName()
        {
            if (HFUtilities.TypedItemValue(cbxTransacteeAFM) == null)
            {
                AddTransactee("AFM", cbxTransacteeAFM.Text);
            }
            else
            {
                cbxTransacteeName.SelectedValue = cbxTransacteeAFM.SelectedValue;
            }
            UpdateCategory();
        }

        private void SetCbxTransacteeAFM()
        {
            if (HFUtilities.TypedItemValue(cbxTransacteeName) == null)
            {
                AddTransactee("Name", cbxTransacteeName.Text);
            }
            else
            {
                cbxTransacteeAFM.SelectedValue = cbxTransacteeName.SelectedValue;
            }
            UpdateCategory();
        }

        private void cbxCategory_Validated(object sender, EventArgs e)
        {
            if (HFUtilities.TypedItemValue(cbxCategory) == null)
            {
                AddNewCategory(cbxCategory.Text);
            }
        }

        /// <summary>
        /// The first submit stores the row. ParentCategory is then set to the CategID read back
        /// from that row, so a new category is its own parent, and the second submit writes that
        /// link.
        /// </summary>
        private void AddNewCategory(String newCatName)
        {
            dbCategory newCategory = new dbCategory();
            newCategory.CatName = newCatName;
            newCategory.IsActive = true;
            db.dbCategories.InsertOnSubmit(newCategory);
            db.SubmitChanges();

            newCategory.ParentCategory = newCategory.CategID;
            db.SubmitChanges();

            // Refills the list so the new CategID is present before it is selected.
            qryCategoriesTableAdapter.Fill(financeDataDataSet.qryCategories);

            cbxCategory.SelectedValue = newCategory.CategID;

            // Moves focus past the category box to the next control in tab order.
            SelectNextControl(cbxCategory, true, true, true, true);
        }

        /// <summary>
        /// Leaves the category alone for the first row or no selection. Otherwise it copies the
        /// payee's stored Category, if any, into the category box.
        /// </summary>
        private void UpdateCategory()
        {
            if (cbxTransacteeName.SelectedItem == cbxTransacteeName.Items[0] || cbxTransacteeName.SelectedValue == null)
            {
                return;
            }
            // A separate context is created just for this lookup and disposed at the end.
            FinDataClassesDataContext tempCont = new FinDataClassesDataContext();

            dbTransactee UpdTransactee = tempCont.dbTransactees.Where(tr => tr.PersID == (Guid)cbxTransacteeName.SelectedValue).First();

            if (UpdTransactee.Category != null)
            {
                cbxCategory.SelectedValue = UpdTransactee.Category;
            }
            tempCont.Dispose();
        }

        /// <summary>
        /// Yes opens the full payee dialog, and cancelling it resets both boxes to their first row.
        /// No stores a bare payee right away. Cancel changes nothing.
        /// </summary>
        private void AddTransactee(string whereDidIComeFrom, string newValue)
        {
            switch (MessageBox.Show(this, TranslateUtilities.TranslateText("Selected person does not exist.\n\nDo you want to add a record...?"), Properties.Settings.Default.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    if (frmTransacteeInfo.GetInstance(whereDidIComeFrom, newValue).ShowDialog(this) == DialogResult.Cancel)
                    {
                        cbxTransacteeName.SelectedItem = cbxTransacteeName.Items[0];
                        cbxTransacteeAFM.SelectedItem = cbxTransacteeAFM.Items[0];
                    }
                    break;
                // Only the field matching the box the text came from is filled: AFM for "AFM" and
                // PersonName for "Name".
                case DialogResult.No:
                    dbTransactee newPerson = new dbTransactee();

                    if (whereDidIComeFrom == "AFM")
                    {
                        newPerson.AFM = cbxTransacteeAFM.Text;
                    }
                    if (whereDidIComeFrom == "Name")
                    {
                        newPerson.PersonName = cbxTransacteeName.Text;
                    }

                    db.dbTransactees.InsertOnSubmit(newPerson);
                    db.SubmitChanges();

                    AddNewPerson(newPerson);
                    break;
            }
            
        }

        #endregion

        /// <summary>
        /// Builds the transaction from the controls. Payee is left unset when the first row is
        /// selected.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            dbTransaction newTransaction = new dbTransaction();

            newTransaction.Account = (Guid)cbxAccount.SelectedValue;
            newTransaction.Amount = GenUtilities.CurrencyToNumber(txtAmount.Text, Properties.Settings.Default.CurrentCulture);
            
            if (cbxTransacteeName.SelectedValue != null && cbxTransacteeName.SelectedItem != cbxTransacteeName.Items[0])
            {
                newTransaction.Transactee = (Guid)cbxTransacteeName.SelectedValue;
            }
            
            newTransaction.TransDate = dtpDate.Value;
            newTransaction.Type = formType;
            newTransaction.Category = (Guid)cbxCategory.SelectedValue;
            newTransaction.TransactionNotes = txtNotes.Text;
            newTransaction.Receipt = chbReceipt.Checked;

            // Runs before the insert; a refused expense is not saved and the form stays open.
            if (!HFUtilities.AllowTransaction(newTransaction)) return;

            db.dbTransactions.InsertOnSubmit(newTransaction);
            db.SubmitChanges();

            // Closing a modeless form disposes it, and Dispose clears unForm. Because that happens
            // first, InstanceAndShow below builds a new, empty form for the next entry.
            Close();

            if (isMultiple)
            {
                InstanceAndShow(MdiParent, true, formType);
                unForm.dtpDate.Focus();
            }
        }

        /// <summary>
        /// Reloads both payee lists so the new PersID can be selected, then selects it in both
        /// boxes and applies its default category.
        /// </summary>
        internal void AddNewPerson(dbTransactee newPerson)
        {
            qryTransacteesAFMTableAdapter.Fill(financeDataDataSet.qryTransacteesAFM);
            
            qryTransacteesTableAdapter.Fill(financeDataDataSet.qryTransactees);

            cbxTransacteeName.SelectedValue = newPerson.PersID;
            cbxTransacteeAFM.SelectedValue = newPerson.PersID;

            UpdateCategory();
        }

        #region Catch non numbers

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nonNumberEntered == true)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Marks keys that AllowKeyCode rejects for "Decimal" input, so the KeyPress handler can
        /// drop their characters.
        /// </summary>
        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
            nonNumberEntered = !GenUtilities.AllowKeyCode(e.KeyCode, "Decimal");
        }
        #endregion

        private void cbxTransacteeName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (cbxTransacteeName.SelectedItem == cbxTransacteeName.Items[0] || cbxTransacteeName.SelectedValue == null)
            {
                return;
            }
            frmTransacteeInfo.InstanceAndShow(MdiParent, (Guid)cbxTransacteeName.SelectedValue);
        }

        /// <summary>
        /// The boxes are kept in sync by PersID, so the name box's selection identifies the same
        /// payee.
        /// </summary>
        private void cbxTransacteeAFM_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            cbxTransacteeName_MouseDoubleClick(sender, e);
        }
    }
}
