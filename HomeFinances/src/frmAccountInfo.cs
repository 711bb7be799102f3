using System;
using System.Linq;
using System.Windows.Forms;
using Utilities;

namespace HomeFinances
{
    public partial class frmAccountInfo : Form
    {
        /// <summary>
        /// Single open instance shared by the static accessors; cleared in Dispose so the next
        /// GetInstance builds a fresh form.
        /// </summary>
        private static frmAccountInfo unForm;

        private FinDataClassesDataContext db;
        private dbAccount activeAccount;

        private bool isNewRecord;
        private bool nonNumberEntered;

        /// <summary>
        /// An empty Guid means a new account, active by default. Otherwise the row is loaded and
        /// First throws if no account has that ID.
        /// </summary>
        private frmAccountInfo(Guid accountID)
        {
            InitializeComponent();

            db = new FinDataClassesDataContext();

            if (isNewRecord = (accountID == Guid.Empty))
                activeAccount = new dbAccount { IsActive = true };
            else
                activeAccount = db.dbAccounts.Where(acc => acc.AccountID == accountID).First();
        }

        /// <summary>
        /// While a form exists for accountID, it is returned; one open on another account gives way.
        /// </summary>
        public static frmAccountInfo GetInstance(Guid accountID)
        {
            if (unForm != null && unForm.activeAccount.AccountID != accountID)
                unForm.Dispose();
            if (unForm == null)
                unForm = new frmAccountInfo(accountID);
            return unForm;
        }

        public static frmAccountInfo InstanceAndShow(Form parent, Guid accountID)
        {
            GetInstance(accountID);
            if (parent != null)
                unForm.MdiParent = parent;
            unForm.Show();
            return unForm;
        }

        private void frmAccountInfo_Load(object sender, EventArgs e)
        {
            this.Text = TranslateUtilities.TranslateText("Account :: ") +
                (isNewRecord ? TranslateUtilities.TranslateText("Add New Account") : activeAccount.AccName);

            txtName.Text = activeAccount.AccName;
            txtNumber.Text = activeAccount.AccNumber;
            chbCreditCard.Checked = activeAccount.IsCreditCard;
            chbActive.Checked = activeAccount.IsActive;
            txtOverdraftLimit.Text = activeAccount.OverdraftLimit.ToString(Properties.Settings.Default.CurrentCulture);
            txtOverdraftLimit_Leave(this, null);
        }

        /// <summary>
        /// A form shown with ShowDialog is hidden, not disposed, when it closes, so the reference
        /// is cleared here too: the next GetInstance builds a fresh form for the account it is given.
        /// </summary>
        private void frmAccountInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            unForm = null;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// A new account is inserted, an existing one updated; either way OK is returned so the
        /// account list reloads.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            activeAccount.AccName = txtName.Text;
            activeAccount.AccNumber = txtNumber.Text;
            activeAccount.IsCreditCard = chbCreditCard.Checked;
            activeAccount.OverdraftLimit = GenUtilities.CurrencyToNumber(txtOverdraftLimit.Text, Properties.Settings.Default.CurrentCulture);
            activeAccount.IsActive = chbActive.Checked;

            if (isNewRecord)
                db.dbAccounts.InsertOnSubmit(activeAccount);
            db.SubmitChanges();

            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void txtOverdraftLimit_Leave(object sender, EventArgs e)
        {
            txtOverdraftLimit.Text = GenUtilities.NumberToCurrency(txtOverdraftLimit.Text, Properties.Settings.Default.CurrentCulture);
        }

        #region Catch non numbers

        private void txtOverdraftLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nonNumberEntered)
                e.Handled = true;
        }

        private void txtOverdraftLimit_KeyDown(object sender, KeyEventArgs e)
        {
            nonNumberEntered = !GenUtilities.AllowKeyCode(e.KeyCode, "Decimal");
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            unForm = null;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
