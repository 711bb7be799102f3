/*
 * Shows and edits one receipt (date, person, amount) in a single shared form, reading and saving
 * it through a FinDataClassesDataContext. Callers get the form from GetInstance or
 * InstanceAndShow, which keep it in the static unForm; Dispose clears that field. On load, two
 * combo boxes over the same person table are filled, and a choice in one moves the other to the
 * same PersID. Text that matches no person offers to add one. OK writes only the fields that
 * changed, and in multiple mode opens an empty form for the next receipt.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Utilities;
using HomeFinances.Properties;

namespace HomeFinances
{
	public partial class frmReceiptInfo : Form
	{
		/// <summary>
		/// The one open form, shared by the static methods; Dispose sets it back to null so the
		/// next request builds a new form.
		/// </summary>
		private static frmReceiptInfo unForm;

		private FinDataClassesDataContext db;
		/// <summary>
		/// For a new record this is a fresh dbReceipt that is queued for insertion only when OK is
		/// pressed.
		/// </summary>
		private dbReceipt activeReceipt;

		/// <summary>
		/// Set for entering receipts in a series: the OK caption becomes "Next" and OK opens a new
		/// empty form after closing.
		/// </summary>
		private bool isMultiple;
		private bool isNewRecord;
		/// <summary>
		/// Set by btnOK_Click when a field differs from the stored receipt; it decides whether
		/// SubmitChanges runs and whether the result is OK or Cancel.
		/// </summary>
		private bool changed;

		/// <summary>
		/// Set in KeyDown and read by the KeyPress for the same key, so a key that AllowKeyCode
		/// rejects for "Decimal" never reaches the text.
		/// </summary>
		private bool nonNumberEntered;

		protected override void Dispose(bool disposing)
		{
			unForm = null;
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Constructors

		/// <summary>
		/// Guid.Empty means a new receipt; any other id is looked up with First, which throws if no
		/// receipt has that id.
		/// </summary>
		private frmReceiptInfo(System.Guid recID, bool mult)
		{
			InitializeComponent();

			db = new FinDataClassesDataContext();
			isMultiple = mult;
			isNewRecord = (recID == System.Guid.Empty);

			if (isNewRecord)
			{
				activeReceipt = new dbReceipt();
			}
			else
			{
				activeReceipt = db.dbReceipts.Where(r => r.ReceiptID == recID).First();
			}
		}

		#endregion

		#region Public Methods

		#region GetInstance

		/// <summary>
		/// Returns the open form, or null when none is open; it never creates one.
		/// </summary>
		public static frmReceiptInfo GetInstance()
		{
			return unForm;
		}
		// Acts as the constructor for the form
		public static frmReceiptInfo GetInstance(System.Guid recID, bool mult)
		{
			// When a form is already open for recID, mult is ignored and that form is returned
			// unchanged; one open on another receipt gives way.
			if (unForm != null && unForm.activeReceipt.ReceiptID != recID)
				unForm.Dispose();
			if (unForm == null)
			{
				unForm = new frmReceiptInfo(recID, mult);
			}
			return unForm;
		}
		#endregion

		#region InstanceAndShow

		// Acts as the constructor for the form, shows it as an MdiChild and returns the form object
		public static frmReceiptInfo InstanceAndShow(Form parent, System.Guid recID, bool mult)
		{
			// GetInstance stores the form in unForm, so its return value is not needed here.
			GetInstance(recID, mult);
			if (parent != null)
			{
				unForm.MdiParent = parent;
			}
			unForm.Show();
			return unForm;
		}
		#endregion

		#endregion

		#region Event Handlers

		private void frmReceiptInfo_Load(object sender, EventArgs e)
		{
			// Both adapters fill the same table and have ClearBeforeFill set, so the second fill
			// replaces the rows of the first; each binding source keeps its own position.
			qryTransacteesNoNoneAFMTableAdapter.Fill(financeDataDataSet.qryTransacteesNoNone);
			qryTransacteesNoNoneTableAdapter.Fill(financeDataDataSet.qryTransacteesNoNone);
			// Under Mono a bound box of two or more rows is left unselected after a fill; both
			// start on the first person as in Windows Forms.
			if (cbxTransacteeName.Items.Count > 0)
				cbxTransacteeName.SelectedIndex = cbxTransacteeAFM.SelectedIndex = 0;

			this.Text = TranslateUtilities.TranslateText("Receipt Info :: ");
			if (isNewRecord)
				this.Text += TranslateUtilities.TranslateText("New Receipt");
			else
				this.Text += activeReceipt.dbTransactee.PersonName + " - " + activeReceipt.Amount.ToString("C2");

			// Calling the Leave handler formats the amount box as currency in the configured
			// culture.
			txtAmount_Leave(this, null);

			btnOK.Text = (isMultiple) ? "Next" : "OK";

			// Runs after the fills so that SelectedValue can find the receipt's person among the
			// loaded rows.
			if (!isNewRecord)
				PopulateForm();
		}
		private void PopulateForm()
		{
			if (!isNewRecord)
			{
				dtpDate.Value = activeReceipt.ReceiptDate;
				cbxTransacteeName.SelectedValue = activeReceipt.Transactee;
				cbxTransacteeAFM.SelectedValue = activeReceipt.Transactee;
				txtAmount.Text = GenUtilities.NumberToCurrency(activeReceipt.Amount.ToString(), Settings.Default.CurrentCulture);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#region Validations

		#region Amount

		private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (nonNumberEntered)
			{
				// Stop the character from being entered into the control since it is non-numerical.
				e.Handled = true;
			}
		}
		private void txtAmount_KeyDown(object sender, KeyEventArgs e)
		{
			nonNumberEntered = !GenUtilities.AllowKeyCode(e.KeyCode, "Decimal");
		}
		private void txtAmount_Leave(object sender, EventArgs e)
		{
			txtAmount.Text = GenUtilities.NumberToCurrency(txtAmount.Text, Settings.Default.CurrentCulture);
		}

		#endregion

		#endregion

		private void btnOK_Click(object sender, EventArgs e)
		{
            // For a new record every field is written, so the date branch always sets changed.
            if (isNewRecord || dtpDate.Value != activeReceipt.ReceiptDate)
            {
                activeReceipt.ReceiptDate = dtpDate.Value;
                changed = true;
            }
            // With no person selected (typed text that matches none) nothing is saved and the form stays open.
            if (cbxTransacteeName.SelectedValue == null)
                return;
            // SelectedValue holds the PersID column, the box's ValueMember, as a Guid.
            if (isNewRecord || (Guid)cbxTransacteeName.SelectedValue != activeReceipt.Transactee)
            {
                activeReceipt.Transactee = (Guid)cbxTransacteeName.SelectedValue;
                changed = true;
            }
            if (isNewRecord || GenUtilities.CurrencyToNumber(txtAmount.Text, Settings.Default.CurrentCulture) != activeReceipt.Amount)
            {
                activeReceipt.Amount = GenUtilities.CurrencyToNumber(txtAmount.Text, Settings.Default.CurrentCulture);
                changed = true;
            }

            // The insert is only queued here; SubmitChanges below saves it together with the field
            // values.
            if (isNewRecord)
                db.dbReceipts.InsertOnSubmit(activeReceipt);
            if (changed)
            {
                db.SubmitChanges();
                DialogResult = DialogResult.OK;
            }
            else
                DialogResult = DialogResult.Cancel;

            Close();
            if (isMultiple)
            {
                // The new form gets Guid.Empty, so it starts a blank receipt in the same MDI
                // parent.
                InstanceAndShow(this.MdiParent, Guid.Empty, true);
                unForm.dtpDate.Focus();
            }
		}

        private void cbxTransacteeAFM_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetCbxTransacteeName();
        }

        private void cbxTransacteeAFM_Validated(object sender, EventArgs e)
        {
            SetCbxTransacteeName();
        }
        private void cbxTransacteeName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetCbxTransacteeAFM();
        }

        private void cbxTransacteeName_Validated(object sender, EventArgs e)
        {
            SetCbxTransacteeAFM();
        }
        /// <summary>
        /// A null from TypedItemValue means the AFM text matches no person, so the user is asked to
        /// add one; otherwise the name box moves to the same PersID.
        /// </summary>
        private void SetCbxTransacteeName()
        {
            if (HFUtilities.TypedItemValue(cbxTransacteeAFM) == null)
                AddTransactee("AFM", cbxTransacteeAFM.Text);
            else
                cbxTransacteeName.SelectedValue = cbxTransacteeAFM.SelectedValue;
			
        }
        /// <summary>
        /// Same as SetCbxTransacteeName, with the name box as the source.
        /// </summary>
        private void SetCbxTransacteeAFM()
        {
            if (HFUtilities.TypedItemValue(cbxTransacteeName) == null)
                AddTransactee("Name", cbxTransacteeName.Text);
            else
                cbxTransacteeAFM.SelectedValue = cbxTransacteeName.SelectedValue;
        }
        /// <summary>
        /// whereDidIComeFrom ("AFM" or "Name") tells which field newValue belongs to. Yes opens
        /// frmTransacteeInfo, and cancelling it resets both boxes to their first item. No saves at
        /// once a person with only that one field set and selects it. Cancel leaves the typed text
        /// as it is.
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
                case DialogResult.No:
					dbTransactee newTransactee = new dbTransactee();
					if (whereDidIComeFrom == "AFM")
						newTransactee.AFM = cbxTransacteeAFM.Text;
					if (whereDidIComeFrom == "Name")
						newTransactee.PersonName = cbxTransacteeName.Text;
					db.dbTransactees.InsertOnSubmit(newTransactee);
					db.SubmitChanges();
					this.AddNewPerson(newTransactee);
					break;
            }
        }
		/// <summary>
		/// Both lists are reloaded from the database so the new person is among them, then both
		/// boxes are set to its PersID.
		/// </summary>
		internal void AddNewPerson(dbTransactee newPerson)
		{
			this.qryTransacteesNoNoneTableAdapter.Fill(financeDataDataSet.qryTransacteesNoNone);
			this.qryTransacteesNoNoneAFMTableAdapter.Fill(financeDataDataSet.qryTransacteesNoNone);
			cbxTransacteeName.SelectedValue = newPerson.PersID;
			cbxTransacteeAFM.SelectedValue = newPerson.PersID;
		}
        #endregion
    }
}
