using System;
using System.Linq;
using System.Windows.Forms;
using Utilities;

namespace HomeFinances
{
    public partial class frmTransacteeInfo : Form
    {
        #region Fields and Constructors

        /// <summary>
        /// Single open instance shared by the static accessors; cleared in Dispose so the next
        /// GetInstance builds a fresh form.
        /// </summary>
        private static frmTransacteeInfo unForm;

        private FinDataClassesDataContext db;
        private dbTransactee activeTransactee;

        private bool isNewRecord;
        private bool isFromEntry;

        private frmTransacteeInfo(Guid persID)
        {
            InitializeComponent();
            db = new FinDataClassesDataContext();
            isNewRecord = (persID == Guid.Empty);

            // First throws if no payee has this ID.
            activeTransactee = isNewRecord ? new dbTransactee() : db.dbTransactees.Where(tr => tr.PersID == persID).First();
        }

        #endregion

        #region GetInstance, InstanceAndShow

        /// <summary>
        /// Guid.Empty opens a new payee. A form already open for persID is returned; one open on
        /// another payee gives way.
        /// </summary>
        public static frmTransacteeInfo GetInstance(Guid persID)
        {
            if (unForm != null && unForm.activeTransactee.PersID != persID)
                unForm.Dispose();
            if (unForm == null)
            {
                unForm = new frmTransacteeInfo(persID);
            }

            return unForm;
        }

        /// <summary>
        /// A new payee asked for by an entry window (frmAddTransaction, frmReceiptInfo) while typing:
        /// newValue fills the name ("Name") or the tax number ("AFM"), and OK hands the saved payee
        /// back to that window.
        /// </summary>
        public static frmTransacteeInfo GetInstance(string whereDidIComeFrom, string newValue)
        {
            // Shown as a dialog, so a payee window open from the menu gives way.
            if (unForm != null) unForm.Dispose();
            GetInstance(Guid.Empty);
            unForm.isFromEntry = true;

            if (whereDidIComeFrom == "Name")
            {
                unForm.txtName.Text = newValue;
            }
            if (whereDidIComeFrom == "AFM")
            {
                unForm.txtAFM.Text = newValue;
            }

            return unForm;
        }

        public static frmTransacteeInfo InstanceAndShow(Form parent, Guid persID)
        {
            GetInstance(persID);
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
            unForm = null;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A form shown with ShowDialog is hidden, not disposed, when it closes, so the reference
        /// is cleared here too: the next GetInstance builds a fresh form for the payee it is given.
        /// </summary>
        private void frmTransacteeInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            unForm = null;
        }

        private void frmTransacteeInfo_Load(object sender, EventArgs e)
        {
            qryCategoriesInclNoneTableAdapter.Fill(financeDataDataSet.qryCategoriesInclNone);
            // Item 0, the empty Guid, stands for no default category (a new payee has none).
            cbxCategory.SelectedValue = activeTransactee.Category ?? Guid.Empty;

            this.Text = TranslateUtilities.TranslateText("Payee Info :: ");
            if (isNewRecord)
            {
                this.Text += TranslateUtilities.TranslateText("New Payee");
                return;
            }

            this.Text += activeTransactee.PersonName;
            txtName.Text = activeTransactee.PersonName;
            txtAFM.Text = activeTransactee.AFM;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Empty boxes are saved as NULL, so the payee lists fall back from the name to the tax
        /// number as they do for payees saved from the entry windows.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!FinanceUtilities.CheckTaxationNumber(txtAFM.Text))
            {
                MessageBox.Show(this, TranslateUtilities.TranslateText("The tax number is not valid."), Properties.Settings.Default.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAFM.Focus();
                return;
            }

            activeTransactee.PersonName = txtName.Text == "" ? null : txtName.Text;
            activeTransactee.AFM = txtAFM.Text == "" ? null : txtAFM.Text;
            activeTransactee.Category = (Guid)cbxCategory.SelectedValue == Guid.Empty ? (Guid?)null : (Guid)cbxCategory.SelectedValue;

            if (isNewRecord)
            {
                db.dbTransactees.InsertOnSubmit(activeTransactee);
            }
            db.SubmitChanges();

            // Each entry window that is open takes the new payee (the one that asked is among
            // them); GetInstance() returns null for a closed one.
            if (isFromEntry && frmAddTransaction.GetInstance() != null)
            {
                frmAddTransaction.GetInstance().AddNewPerson(activeTransactee);
            }
            if (isFromEntry && frmReceiptInfo.GetInstance() != null)
            {
                frmReceiptInfo.GetInstance().AddNewPerson(activeTransactee);
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion
    }
}
