/*
 * Edits one planned transaction record in a dialog. The constructor either loads the record by
 * Guid through a LINQ data context or creates a new one when given the default Guid. Load fills
 * the lookup tables behind the combo boxes and then copies the record into the controls. OK
 * compares the controls with the record, writes the fields that differ, queues an insert for a new
 * record and submits. Changing the next date, repeat interval, interval type or loop count
 * recomputes the until date, and validating the until date recomputes the loop count.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Utilities;
using System.Data.SqlClient;
using System.Data.Linq.SqlClient;

namespace HomeFinances
{
    public partial class frmPlannedTransactionInfo : Form
    {
        /// <summary>
        /// The single form handed out by GetInstance and InstanceAndShow; Dispose sets it back to
        /// null.
        /// </summary>
        private static frmPlannedTransactionInfo unForm;

        /// <summary>
        /// The context that loaded or will insert activePlanned; SubmitChanges on this same context
        /// is what saves the edits made in btnOK_Click.
        /// </summary>
        private FinDataClassesDataContext db;
        private dbPlannedTransaction activePlanned;

        private bool nonNumberEntered;  // set on KeyDown for a key the box does not allow; KeyPress then swallows it
        /// <summary>
        /// isNewRecord is fixed in the constructor; changed starts equal to it and btnOK_Click sets
        /// it whenever a field differs from the record.
        /// </summary>
        private bool isNewRecord, changed;

        private frmPlannedTransactionInfo(Guid curGuid)
        {
            InitializeComponent();

            db = new FinDataClassesDataContext();

            // A curGuid equal to default(Guid) means add mode; any other value is looked up as an
            // existing PlanTransID.
            if (isNewRecord = (curGuid == new Guid()))
            {
                activePlanned = new dbPlannedTransaction();
            }
            else
            {
                // First() throws if no row has this PlanTransID.
                activePlanned = db.dbPlannedTransactions.Where(plannedTr => plannedTr.PlanTransID == curGuid).First();
            }

            // A new record starts as changed, so OK submits it even if no field was touched.
            changed = isNewRecord;
        }

        /// <summary>
        /// Keeps at most one dialog alive. While one exists for curGuid, that form is returned; one
        /// open on another record gives way. Dispose clears unForm so the next call builds a fresh one.
        /// </summary>
        public static frmPlannedTransactionInfo GetInstance(Guid curGuid)
        {
            if (unForm != null && unForm.activePlanned.PlanTransID != curGuid)
                unForm.Dispose();
            if (unForm == null)
            {
                unForm = new frmPlannedTransactionInfo(curGuid);
            }

            return unForm;
        }

        /// <summary>
        /// Reuses or builds the form through GetInstance, makes it an MDI child when a parent is
        /// given and otherwise shows it as a top-level window.
        /// </summary>
        static public frmPlannedTransactionInfo InstanceAndShow(Form parent, Guid curGuid)
        {
            GetInstance(curGuid);

            if (parent != null)
            {
                unForm.MdiParent = parent;
            }

            unForm.Show();
            return unForm;
        }

        private void frmPlannedTransactionInfo_Load(object sender, EventArgs e)
        {
            // The three fills must come before the SelectedIndex assignments below, because the
            // bound combos have no items until their tables hold rows.
            this.qryAccountsInclNoneTableAdapter.Fill(this.financeDataDataSet.qryAccountsInclNone);

            this.qryTransacteesTableAdapter.Fill(this.financeDataDataSet.qryTransactees);

            this.qryCategoriesTableAdapter.Fill(this.financeDataDataSet.qryCategories);
            // Mono leaves a bound combo unselected after its table is filled; Windows selects the first row.
            cbxFromAccount.SelectedIndex = cbxToAccount.SelectedIndex = cbxTransactee.SelectedIndex = 0;
            if (cbxCategory.Items.Count > 0) cbxCategory.SelectedIndex = 0;

            this.Text = TranslateUtilities.TranslateText("Planned Transactions :: ");

            if (isNewRecord)
            {
                this.Text += TranslateUtilities.TranslateText("Add New Planned Transaction");
            }
            else
            {
                this.Text += activePlanned.TransName;
            }

            // The interval list is bound in code; btnOK_Click casts its Key values to short and
            // UpdateLoops casts them to HFUtilities.DateInterval.
            cbxIntervalType.DataSource = HFUtilities.GetTimeIntervalBindingSource();
            cbxIntervalType.DisplayMember = "Value";
            cbxIntervalType.ValueMember = "Key";

            // Runs the currency formatter on the box's current text so the amount shows in the
            // configured culture's format before editing; the handler ignores its arguments, so
            // null is passed.
            txtAmount_Leave(this, null);

            // Populating happens after the interval combo is bound, so SelectedValue can match the
            // stored IntervalType.
            if (!isNewRecord)
                PopulateForm();
        }


        /// <summary>
        /// Setting the repeat and loop texts fires TextChanged, which runs UpdateLoops and
        /// recomputes dtpUntilDate; the stored UntilDate is assigned afterwards, so it replaces
        /// that computed value when present.
        /// </summary>
        private void PopulateForm()
        {
            if (activePlanned == null) return;

            txtName.Text = activePlanned.TransName;
            txtRepeatInterval.Text = activePlanned.RepeatInterval.ToString();
            cbxIntervalType.SelectedValue = activePlanned.IntervalType;
            txtLoopsRemaining.Text = activePlanned.LoopsRemaining.ToString();
            if (activePlanned.NextDate.HasValue) dtpNextDate.Value = activePlanned.NextDate.Value;
            if (activePlanned.UntilDate.HasValue) dtpUntilDate.Value = activePlanned.UntilDate.Value;

            // The first row of the account and transactee lists stands for no value: a null field
            // selects it here, and btnOK_Click turns that row back into null.
            if (activePlanned.FromAccount == null) cbxFromAccount.SelectedItem = cbxFromAccount.Items[0];
            else cbxFromAccount.SelectedValue = activePlanned.FromAccount;
            if (activePlanned.ToAccount == null) cbxToAccount.SelectedItem = cbxToAccount.Items[0];
            else cbxToAccount.SelectedValue = activePlanned.ToAccount;

            txtAmount.Text = Utilities.GenUtilities.NumberToCurrency(activePlanned.Amount.ToString(), Properties.Settings.Default.CurrentCulture);
            if (activePlanned.Transactee == null) cbxTransactee.SelectedItem = cbxTransactee.Items[0];
            else cbxTransactee.SelectedValue = activePlanned.Transactee;

            cbxCategory.SelectedValue = activePlanned.Category;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Each block below writes one field when the control differs from the stored value, or
            // unconditionally for a new record. The Parse calls throw on text that is not a number
            // in range, such as 40000 for the short RepeatInterval.
            if ((txtName.Text != activePlanned.TransName) || isNewRecord)
            {
                activePlanned.TransName = txtName.Text;
                changed = true;
            }

            if ((txtRepeatInterval.Text != activePlanned.RepeatInterval.ToString()) || isNewRecord)
            {
                activePlanned.RepeatInterval = short.Parse(txtRepeatInterval.Text);
                changed = true;
            }

            if (((short)cbxIntervalType.SelectedValue != activePlanned.IntervalType) || isNewRecord)
            {
                activePlanned.IntervalType = (short)cbxIntervalType.SelectedValue;
                changed = true;
            }

            if ((txtLoopsRemaining.Text != activePlanned.LoopsRemaining.ToString()) || isNewRecord)
            {
                activePlanned.LoopsRemaining = int.Parse(txtLoopsRemaining.Text);
                changed = true;
            }

            // Comparing with the nullable NextDate treats a null stored date as different, so it
            // gets written.
            if (isNewRecord || (dtpNextDate.Value != activePlanned.NextDate))
            {
                activePlanned.NextDate = dtpNextDate.Value;
                changed = true;
            }

            if (isNewRecord || (dtpUntilDate.Value != activePlanned.UntilDate))
            {
                activePlanned.UntilDate = dtpUntilDate.Value;
                changed = true;
            }

            // The reference comparison against Items[0] detects the no-account row before
            // SelectedValue is cast to Guid.
            if (cbxFromAccount.SelectedItem == cbxFromAccount.Items[0])
            {
                if ((activePlanned.FromAccount != null) || isNewRecord)
                {
                    activePlanned.FromAccount = null;
                    changed = true;
                }
            }
            else if (((Guid)cbxFromAccount.SelectedValue != activePlanned.FromAccount) || isNewRecord)
            {
                activePlanned.FromAccount = (Guid)cbxFromAccount.SelectedValue;
                changed = true;
            }

            if (cbxToAccount.SelectedItem == cbxToAccount.Items[0])
            {
                if ((activePlanned.ToAccount != null) || isNewRecord)
                {
                    activePlanned.ToAccount = null;
                    changed = true;
                }
            }
            else if (((Guid)cbxToAccount.SelectedValue != activePlanned.ToAccount) || isNewRecord)
            {
                activePlanned.ToAccount = (Guid)cbxToAccount.SelectedValue;
                changed = true;
            }

            if ((activePlanned.Amount != Utilities.GenUtilities.CurrencyToNumber(txtAmount.Text, Properties.Settings.Default.CurrentCulture)) || isNewRecord)
            {
                activePlanned.Amount = Utilities.GenUtilities.CurrencyToNumber(txtAmount.Text, Properties.Settings.Default.CurrentCulture);
                changed = true;
            }

            if (cbxTransactee.SelectedItem == cbxTransactee.Items[0])
            {
                if ((activePlanned.Transactee != null) || isNewRecord)
                {
                    activePlanned.Transactee = null;
                    changed = true;
                }
            }
            else if (((Guid)cbxTransactee.SelectedValue != activePlanned.Transactee) || isNewRecord)
            {
                activePlanned.Transactee = (Guid)cbxTransactee.SelectedValue;
                changed = true;
            }

            if (((Guid)cbxCategory.SelectedValue != activePlanned.Category) || isNewRecord)
            {
                activePlanned.Category = (Guid)cbxCategory.SelectedValue;
                changed = true;
            }

            // The insert is only queued here; SubmitChanges writes it together with all field
            // values set above.
            if (isNewRecord)
                db.dbPlannedTransactions.InsertOnSubmit(activePlanned);

            if (changed)
                db.SubmitChanges();

            // DialogResult.OK tells the caller something was saved; pressing OK with nothing
            // changed reports Cancel.
            if (changed || isNewRecord)
                this.DialogResult = DialogResult.OK;
            else
                this.DialogResult = DialogResult.Cancel;

            this.Close();
        }

        /// <summary>
        /// Reformats the amount whenever focus leaves the box, so text such as a plain number is
        /// shown as currency.
        /// </summary>
        private void txtAmount_Leave(object sender, EventArgs e)
        {
            txtAmount.Text = Utilities.GenUtilities.NumberToCurrency(txtAmount.Text, Properties.Settings.Default.CurrentCulture);
        }

        /// <summary>
        /// Swallows the character when the KeyDown just before it flagged the key as not allowed;
        /// each box's KeyDown resets the shared flag before its own KeyPress.
        /// </summary>
        private void txtRepeatInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nonNumberEntered) e.Handled = true;
        }

        private void txtLoopsRemaining_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nonNumberEntered) e.Handled = true;
        }

        /// <summary>
        /// Sets the until date to next date plus loops times interval units, minus one day, then
        /// clamps it to no earlier than the next date. Example: 3 loops of 1 unit from the next
        /// date, minus a day; with 0 loops the result is the day before the next date, which the
        /// clamp raises to the next date.
        /// </summary>
        private void UpdateLoops(string updateSource)
        {
            {
                dtpUntilDate.Value = HFUtilities.AddDateInterval(dtpNextDate.Value, int.Parse(txtLoopsRemaining.Text) * int.Parse(txtRepeatInterval.Text), (HFUtilities.DateInterval)cbxIntervalType.SelectedValue);
                // Taking off one day ends the range on the day before the step that would follow
                // the last occurrence.
                dtpUntilDate.Value = dtpUntilDate.Value.Subtract(new TimeSpan(1, 0, 0, 0));
            }

            if (dtpUntilDate.Value < dtpNextDate.Value)
            {
                dtpUntilDate.Value = dtpNextDate.Value;
            }
        }

        private void cbxIntervalType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateLoops("IntervalType");
        }

        private void txtRepeatInterval_TextChanged(object sender, EventArgs e)
        {
            // Writing "0" raises TextChanged again, so UpdateLoops runs for the new text and once
            // more when this call resumes; int.Parse in UpdateLoops never sees an empty string
            // from here.
            if (txtRepeatInterval.Text.Length == 0)
                txtRepeatInterval.Text = "0";
            UpdateLoops("RepeatInterval");
        }

        private void txtLoopsRemaining_TextChanged(object sender, EventArgs e)
        {
            if (txtLoopsRemaining.Text.Length == 0)
                txtLoopsRemaining.Text = "0";
            UpdateLoops("LoopsRemaining");
        }

        /// <summary>
        /// Estimates the loop count from the day span, steps back five, then counts interval steps
        /// until passing the until date. Example with 1-day intervals, equal times of day, next 1
        /// Jan, until 31 Jan: estimate 30, start 25 at 26 Jan, steps to 27, 28, 29, 30 add four,
        /// the step onto 31 Jan adds none and the step to 1 Feb adds one, giving 30. Writing the
        /// loop text then fires TextChanged, which recomputes the until date.
        /// </summary>
        private void dtpUntilDate_Validated(object sender, EventArgs e)
        {
            DateTime untilDate = dtpUntilDate.Value;

            // figure out how many loops fit between then and now 
            TimeSpan span = untilDate.Subtract(dtpNextDate.Value).Duration();
            // Duration() makes the span positive even when the until date is before the next date;
            // Convert.ToInt32 rounds TotalDays, and a repeat interval of 0 divides by 1 instead.
            int newLoopsRemaining = System.Convert.ToInt32(span.TotalDays) / (int.Parse(txtRepeatInterval.Text) == 0 ? 1 : int.Parse(txtRepeatInterval.Text));
            // Converts the day-based estimate into interval units using approximate lengths of 30,
            // 7 and 360 days; other interval types keep the day figure.
            switch ((HFUtilities.DateInterval)cbxIntervalType.SelectedValue)
            {
                case HFUtilities.DateInterval.Months:
                    newLoopsRemaining /= 30;
                    break;
                case HFUtilities.DateInterval.Weeks:
                    newLoopsRemaining /= 7;
                    break;
                case HFUtilities.DateInterval.Years:
                    newLoopsRemaining /= 360;
                    break;
                default:
                    break;
            }

            // cut a few easy ones away to save time
            newLoopsRemaining -= 5;
            // The stepping starts from the next date moved forward by the backed-off estimate, so
            // the loop below counts upward from there.
            DateTime tempDate = HFUtilities.AddDateInterval(dtpNextDate.Value, newLoopsRemaining * int.Parse(txtRepeatInterval.Text), (HFUtilities.DateInterval)cbxIntervalType.SelectedValue);

            // slowly go along, adding dates and incrementing the loops until we are past the value
            while ((tempDate <= untilDate) && (int.Parse(txtRepeatInterval.Text) > 0))
            {
                // Each pass moves forward one repeat interval; the loop condition stops at once
                // when the repeat interval is 0, since no step would move the date.
                tempDate = HFUtilities.AddDateInterval(tempDate, int.Parse(txtRepeatInterval.Text), (HFUtilities.DateInterval)cbxIntervalType.SelectedValue);
                // A step landing exactly on untilDate is not counted, so untilDate is treated as
                // an exclusive end.
                if (tempDate != untilDate)
                    newLoopsRemaining++;
            }

            // set textbox to new values
            txtLoopsRemaining.Text = newLoopsRemaining.ToString();
        }

        /// <summary>
        /// A next date in the past is moved to today before the until date is recomputed.
        /// </summary>
        private void dtpNextDate_Validated(object sender, EventArgs e)
        {
            if (dtpNextDate.Value < DateTime.Today)
            {
                dtpNextDate.Value = DateTime.Today;
            }
            UpdateLoops("NextDate");
        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nonNumberEntered) e.Handled = true;
        }

        /// <summary>
        /// KeyDown fires before KeyPress for the same keystroke, so this flag decides whether the
        /// following KeyPress is swallowed; the amount box allows "Decimal" keys and the other two
        /// allow "Integer" keys.
        /// </summary>
        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
            nonNumberEntered = !GenUtilities.AllowKeyCode(e.KeyCode, "Decimal");
        }

        private void txtRepeatInterval_KeyDown(object sender, KeyEventArgs e)
        {
            nonNumberEntered = !GenUtilities.AllowKeyCode(e.KeyCode, "Integer");
        }

        private void txtLoopsRemaining_KeyDown(object sender, KeyEventArgs e)
        {
            nonNumberEntered = !GenUtilities.AllowKeyCode(e.KeyCode, "Integer");
        }

        /// <summary>
        /// When a transactee is chosen, its row is read from the data context and its category, if
        /// set, becomes the selected category; First() throws if no row has that PersID.
        /// </summary>
        private void cbxTransactee_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cbxTransactee.SelectedValue == null)
            {
                return;
            }

            dbTransactee trans2change = db.dbTransactees.Where(tr => tr.PersID == (Guid)cbxTransactee.SelectedValue).First();

            if (trans2change.Category != null)
            {
                cbxCategory.SelectedValue = trans2change.Category;
            }
        }
    }
}
