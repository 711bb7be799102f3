using System;
using System.Linq;
using System.Windows.Forms;
using Utilities;

namespace HomeFinances
{
    public partial class frmTransferMoney : Form
    {
        /// <summary>
        /// Single open instance shared by the static accessors; cleared in Dispose so the next
        /// InstanceAndShow builds a fresh form.
        /// </summary>
        private static frmTransferMoney unForm;

        private FinDataClassesDataContext db;

        /// <summary>
        /// 1 deposit (cash account to another), 2 withdraw (an account to the cash account),
        /// 3 transfer between any two accounts.
        /// </summary>
        private int transferMode;

        private bool nonNumberEntered;

        private frmTransferMoney(int mode)
        {
            InitializeComponent();
            transferMode = mode;
            db = new FinDataClassesDataContext();
        }

        /// <summary>
        /// The mode only takes effect when no instance exists yet; an open form keeps its own.
        /// </summary>
        public static frmTransferMoney InstanceAndShow(Form parent, int mode)
        {
            if (unForm == null)
                unForm = new frmTransferMoney(mode);
            if (parent != null)
                unForm.MdiParent = parent;
            unForm.Show();
            return unForm;
        }

        /// <summary>
        /// The cash account (AutoNumber 1) is fixed as the source of a deposit and the destination
        /// of a withdrawal.
        /// </summary>
        private void frmTransferMoney_Load(object sender, EventArgs e)
        {
            qryAccountsTableAdapter.Fill(financeDataDataSet.qryAccounts);
            // Under Mono the bound boxes start unselected; both start on the first account.
            if (cbxFromAccount.Items.Count > 0)
                cbxFromAccount.SelectedIndex = cbxToAccount.SelectedIndex = 0;

            Guid cashAccount = db.dbAccounts.Where(cashAcc => cashAcc.AutoNumber == 1).First().AccountID;
            switch (transferMode)
            {
                case 1:
                    this.Text = TranslateUtilities.TranslateText("Deposit Money");
                    cbxFromAccount.SelectedValue = cashAccount;
                    cbxFromAccount.Enabled = false;
                    break;
                case 2:
                    this.Text = TranslateUtilities.TranslateText("Withdraw Money");
                    cbxToAccount.SelectedValue = cashAccount;
                    cbxToAccount.Enabled = false;
                    break;
                default:
                    this.Text = TranslateUtilities.TranslateText("Transfer Money");
                    break;
            }

            txtAmount_Leave(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Books the move as an expense on the source account and an income on the destination, of
        /// the same amount and date, in the system category of transfers. Nothing is saved when
        /// the amount is empty, the accounts are the same or the source cannot cover the amount.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            double amount = GenUtilities.CurrencyToNumber(txtAmount.Text, Properties.Settings.Default.CurrentCulture);
            if (amount <= 0)
            {
                MessageBox.Show(TranslateUtilities.TranslateText("Please enter an amount..."));
                return;
            }
            if ((Guid)cbxFromAccount.SelectedValue == (Guid)cbxToAccount.SelectedValue)
            {
                MessageBox.Show(TranslateUtilities.TranslateText("Source and destination accounts must differ..."));
                return;
            }

            Guid transferCategory = db.dbCategories.Where(cat => cat.IsSystem).First().CategID;
            dbTransaction outgoing = NewTransaction((Guid)cbxFromAccount.SelectedValue, -1, amount, transferCategory);
            if (!HFUtilities.AllowTransaction(outgoing))
                return;

            db.dbTransactions.InsertOnSubmit(outgoing);
            db.dbTransactions.InsertOnSubmit(NewTransaction((Guid)cbxToAccount.SelectedValue, 1, amount, transferCategory));
            db.SubmitChanges();

            Close();
        }

        private dbTransaction NewTransaction(Guid account, short type, double amount, Guid category)
        {
            dbTransaction newTransaction = new dbTransaction();
            newTransaction.Account = account;
            newTransaction.Amount = amount;
            newTransaction.TransDate = dtpDate.Value;
            newTransaction.Type = type;
            newTransaction.Category = category;
            newTransaction.TransactionNotes = txtNotes.Text;
            return newTransaction;
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
            txtAmount.Text = GenUtilities.NumberToCurrency(txtAmount.Text, Properties.Settings.Default.CurrentCulture);
        }

        #region Catch non numbers

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nonNumberEntered)
                e.Handled = true;
        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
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
