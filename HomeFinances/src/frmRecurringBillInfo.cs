/*
 * Edits one planned, repeating transaction in a window that the class keeps as a single instance
 * at a time. GetInstance and InstanceAndShow reuse that instance for the same record id and
 * dispose it for any other id, and Dispose clears the static slot so the next call builds a fresh
 * form. The constructor either loads the record through a LINQ to SQL data context or starts a
 * blank one for Guid.Empty. The Load handler fills the lookup lists and then copies the record
 * into the controls. While the user edits, a change to the repeat interval, interval type, count
 * or start date recomputes the end date, and picking an end date recomputes the count; OK copies
 * each changed control back into the record and submits it.
 */
namespace HomeFinances
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Windows.Forms;
    using Utilities;

    public class frmRecurringBillInfo : Form
    {

        #region Fields (39) 

        private IContainer components;
        /// <summary>
        /// Holds the one open form; GetInstance fills it and Dispose sets it back to null.
        /// </summary>
        private static frmRecurringBillInfo unForm = null;

        System.Windows.Forms.Label label4;
        System.Windows.Forms.DateTimePicker dtpUntilDate;
        System.Windows.Forms.Button btnCancel;
        System.Windows.Forms.Button btnOK;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.TextBox txtAmount;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.ComboBox cbxToAccount;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.ComboBox cbxFromAccount;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.ComboBox cbxCategory;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.ComboBox cbxTransactee;
        System.Windows.Forms.TextBox txtName;
        System.Windows.Forms.TextBox txtRepeatInterval;
        System.Windows.Forms.ComboBox cbxIntervalType;
        System.Windows.Forms.TextBox txtLoopsRemaining;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.Label label7;
        System.Windows.Forms.Label label9;
        System.Windows.Forms.Label label10;

        FinanceDataDataSet financeDataDataSet;
        BindingSource qryCategoriesBindingSource;
        FinanceDataDataSetTableAdapters.qryCategoriesTableAdapter qryCategoriesTableAdapter;
        BindingSource qryTransacteesBindingSource;
        FinanceDataDataSetTableAdapters.qryTransacteesTableAdapter qryTransacteesTableAdapter;
        BindingSource qryAccountsInclNoneBindingSource;
        FinanceDataDataSetTableAdapters.qryAccountsInclNoneTableAdapter qryAccountsInclNoneTableAdapter;

        /// <summary>
        /// The same context both loads activePlanned and submits it, so it tracks edits made to
        /// that record.
        /// </summary>
        private FinDataClassesDataContext db;
        private dbPlannedTransaction activePlanned;
        /// <summary>
        /// Each KeyDown handler sets this, and the KeyPress on the same box reads it. The three
        /// numeric boxes can share the flag because KeyDown always comes before its KeyPress.
        /// </summary>
        private bool nonNumberEntered;
        /// <summary>
        /// True when the form is opened with Guid.Empty. On OK it forces every field to be written
        /// and the record to be inserted.
        /// </summary>
        private bool isNewRecord;
        /// <summary>
        /// Starts true for a new record, so OK submits it and reports OK even if no field differs.
        /// </summary>
        private bool changed = false;
        /// <summary>
        /// A second binding source over the same accounts table, feeding the To box, so that moving
        /// the From selection does not move the To selection with it.
        /// </summary>
        private BindingSource qryAccountsInclNoneBindingSource1;
		private Label label11;
		private DateTimePicker dtpNextDate;


        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// First throws when no record has the given id, so this must get Guid.Empty or an existing
        /// id.
        /// </summary>
        private frmRecurringBillInfo(Guid curGuid)
        {
            this.InitializeComponent();
            this.db = new FinDataClassesDataContext();
            this.isNewRecord = curGuid == Guid.Empty;
            if (isNewRecord)
            {
                activePlanned = new dbPlannedTransaction();
            }
            else
            {
                activePlanned = (from plannedTr in db.dbPlannedTransactions
                                 where plannedTr.PlanTransID == curGuid
                                 select plannedTr).First();
            }
            this.changed = this.isNewRecord;
        }

#endregion Constructors 

        #region Methods (19) 

        // Public Methods (2) 

        public static frmRecurringBillInfo GetInstance(Guid curGuid)
        {
            // A window open on another record gives way to one for the record asked for.
            if (unForm != null && unForm.activePlanned.PlanTransID != curGuid)
                unForm.Dispose();
            // Reached with null on first use or right after the Dispose above, because that
            // override clears unForm.
            if (unForm == null)
            {
                unForm = new frmRecurringBillInfo(curGuid);
            }
            return unForm;
        }

        /// <summary>
        /// A null parent leaves the form top-level; otherwise it becomes an MDI child. Show is
        /// modeless and returns before any editing takes place.
        /// </summary>
        public static frmRecurringBillInfo InstanceAndShow(Form parent, Guid curGuid)
        {
            GetInstance(curGuid);
            if (parent != null)
                unForm.MdiParent = parent;
            unForm.Show();
            return unForm;
        }

        // Private Methods (17) 

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes only a modal form, so the explicit Close also covers the
            // modeless case from InstanceAndShow.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Each field is written only when its control differs from the record, or always for a new
        /// record. Numbers are compared as text, so "03" typed over a stored 3 counts as a change
        /// and is saved as 3.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text != activePlanned.TransName || isNewRecord)
            {
                activePlanned.TransName = txtName.Text;
                changed = true;
            }
            if (txtRepeatInterval.Text != activePlanned.RepeatInterval.ToString() || isNewRecord)
            {
                // short.Parse throws on text outside the short range; the TextChanged handler only
                // keeps the box from being empty.
                activePlanned.RepeatInterval = short.Parse(txtRepeatInterval.Text);
                changed = true;
            }
            if ((short)cbxIntervalType.SelectedValue != activePlanned.IntervalType || isNewRecord)
            {
                activePlanned.IntervalType = (short)cbxIntervalType.SelectedValue;
                changed = true;
            }
            if (txtLoopsRemaining.Text != activePlanned.LoopsRemaining.ToString() || isNewRecord)
            {
                activePlanned.LoopsRemaining = Int32.Parse(txtLoopsRemaining.Text);
                changed = true;
            }
            if (isNewRecord || dtpNextDate.Value != activePlanned.NextDate)
            {
                activePlanned.NextDate = dtpNextDate.Value;
                changed = true;
            }
            if (isNewRecord || dtpUntilDate.Value != activePlanned.UntilDate)
            {
                activePlanned.UntilDate = dtpUntilDate.Value;
                changed = true;
            }
            // The first list entry stands for no account and is stored as null; any other entry
            // stores its AccountID.
            if (cbxFromAccount.SelectedItem == cbxFromAccount.Items[0])
            {
                if (activePlanned.FromAccount != null || isNewRecord)
                {
                    activePlanned.FromAccount = null;
                    changed = true;
                }
            }
            else
            {
                if ((Guid)cbxFromAccount.SelectedValue != activePlanned.FromAccount || isNewRecord)
                {
                    activePlanned.FromAccount = (Guid)cbxFromAccount.SelectedValue;
                    changed = true;
                }
            }
            if (cbxToAccount.SelectedItem == cbxToAccount.Items[0])
            {
                if (activePlanned.ToAccount != null || isNewRecord)
                {
                    activePlanned.ToAccount = null;
                    changed = true;
                }
            }
            else
            {
                if ((Guid)cbxToAccount.SelectedValue != activePlanned.ToAccount || isNewRecord)
                {
                    activePlanned.ToAccount = (Guid)cbxToAccount.SelectedValue;
                    changed = true;
                }
            }
            // The amount is parsed with the culture from settings, the same culture used to format
            // it in txtAmount_Leave and PopulateForm.
            if (activePlanned.Amount != Utilities.GenUtilities.CurrencyToNumber(txtAmount.Text, HomeFinances.Properties.Settings.Default.CurrentCulture)
                || isNewRecord)
            {
                activePlanned.Amount = Utilities.GenUtilities.CurrencyToNumber(txtAmount.Text, HomeFinances.Properties.Settings.Default.CurrentCulture);
                changed = true;
            }
            if (cbxTransactee.SelectedItem == cbxTransactee.Items[0])
            {
                if (activePlanned.Transactee != null || isNewRecord)
                {
                    activePlanned.Transactee = null;
                    changed = true;
                }
            }
            else
            {
                if ((Guid)cbxTransactee.SelectedValue != activePlanned.Transactee || isNewRecord)
                {
                    activePlanned.Transactee = (Guid)cbxTransactee.SelectedValue;
                    changed = true;
                }
            }
            // Unlike the accounts and the transactee, category has no empty first entry, so its
            // selected value is cast straight to a Guid.
            if ((Guid)cbxCategory.SelectedValue != activePlanned.Category || isNewRecord)
            {
                activePlanned.Category = (Guid)cbxCategory.SelectedValue;
                changed = true;
            }
            // A new record is queued for insert before SubmitChanges runs. An existing record is
            // already tracked by db, so only the columns that changed are written.
            if (isNewRecord)
            {
                this.db.dbPlannedTransactions.InsertOnSubmit(activePlanned);
            }
            if (changed)
            {
                this.db.SubmitChanges();
            }
            // OK tells the caller that something was saved; Cancel means nothing differed from the
            // stored record.
            if (changed || this.isNewRecord)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            this.Close();
        }

        /// <summary>
        /// SelectionChangeCommitted fires only when the user makes a choice, so setting
        /// SelectedValue in PopulateForm does not reach this handler.
        /// </summary>
        private void cbxIntervalType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateLoops("IntervalType");
        }

        /// <summary>
        /// Moves a start date earlier than today up to today, then sets the end date to match the
        /// current count. DateTime.Today is midnight, so any time later today passes unchanged.
        /// </summary>
        private void dtpNextDate_Validated(object sender, EventArgs e)
        {
            if (dtpNextDate.Value < DateTime.Today)
            {
                dtpNextDate.Value = DateTime.Today;
            }
            UpdateLoops("NextDate");
        }

        /// <summary>
        /// Works back from a chosen end date to a count. The day gap is taken as absolute and
        /// rounded to whole days, then divided by the repeat interval (0 counts as 1) and by a
        /// rough unit length. Example: 365 days at every 1 month gives 365 / 1 = 365, then 365 / 30
        /// = 12. At every 2 weeks, 100 days gives 50, then 7. Day intervals skip the unit division.
        /// </summary>
        private void dtpUntilDate_Validated(object sender, EventArgs e)
        {
            DateTime untilDate = dtpUntilDate.Value;
            TimeSpan tsDays = untilDate.Subtract(dtpNextDate.Value).Duration();
            int newLoopsRemaining = Convert.ToInt32(tsDays.TotalDays) / (int.Parse(txtRepeatInterval.Text) == 0 ? 1 : int.Parse(txtRepeatInterval.Text));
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
            }
            // The estimate is pulled back by five steps so the walk below starts before the until
            // date and counts the rest one step at a time. Example: 13 becomes 8, and the walk
            // from month 8 counts one more for each step it takes until it passes the until date.
            newLoopsRemaining -= 5;
            // Jumps ahead by the pulled-back count times the interval, and the walk then adds one
            // interval per step. A repeat interval of 0 fails the loop test, so the pulled-back
            // count is kept as the result.
            DateTime nextDateTime = HFUtilities.AddDateInterval(dtpNextDate.Value, newLoopsRemaining * int.Parse(txtRepeatInterval.Text), (HFUtilities.DateInterval)cbxIntervalType.SelectedValue);
            // A step that lands exactly on the until date is not counted, so the until date works as an exclusive end.
            while (nextDateTime <= untilDate && int.Parse(txtRepeatInterval.Text) > 0)
            {
                nextDateTime = HFUtilities.AddDateInterval(nextDateTime, int.Parse(txtRepeatInterval.Text), (HFUtilities.DateInterval)cbxIntervalType.SelectedValue);
                if (nextDateTime != untilDate)
                    newLoopsRemaining++;
            }
            // If the text actually changes, writing the count raises its TextChanged. That runs
            // UpdateLoops, which replaces the picked end date with the one the new count implies.
            txtLoopsRemaining.Text = newLoopsRemaining.ToString();
        }

        /// <summary>
        /// The lookup tables are filled first, since PopulateForm picks Items[0] and matches
        /// SelectedValue against the loaded rows.
        /// </summary>
        private void frmRecurringBillInfo_Load(object sender, EventArgs e)
        {
            this.qryAccountsInclNoneTableAdapter.Fill(this.financeDataDataSet.qryAccountsInclNone);
            this.qryTransacteesTableAdapter.Fill(this.financeDataDataSet.qryTransactees);
            this.qryCategoriesTableAdapter.Fill(this.financeDataDataSet.qryCategories);

            this.Text = TranslateUtilities.TranslateText("Planned Transactions :: ");
            if (isNewRecord)
            {
                this.Text += TranslateUtilities.TranslateText("Add New Planned Transaction");
            }
            else
            {
                this.Text += activePlanned.TransName;
            }

            // The interval list is bound before PopulateForm because the TextChanged handlers cast
            // its SelectedValue inside UpdateLoops.
            cbxIntervalType.DataSource = HFUtilities.GetTimeIntervalBindingSource();
            cbxIntervalType.DisplayMember = "Value";
            cbxIntervalType.ValueMember = "Key";

            // Formats the box's current text as currency. For a new record this turns the
            // designer's "0" into currency form; for an existing record PopulateForm overwrites
            // it.
            this.txtAmount_Leave(this, null);
            if (!isNewRecord)
                this.PopulateForm();
        }

        /// <summary>
        /// Setting the repeat-interval text already runs UpdateLoops while the interval type is
        /// still at its first entry. The end date written then is replaced once the count, and
        /// after it the stored end date, are set.
        /// </summary>
        private void PopulateForm()
        {
            if (activePlanned != null)
            {
                txtName.Text = activePlanned.TransName;
                txtRepeatInterval.Text = activePlanned.RepeatInterval.ToString();
                cbxIntervalType.SelectedValue = activePlanned.IntervalType;
                txtLoopsRemaining.Text = activePlanned.LoopsRemaining.ToString();
				// The count is set first (its TextChanged recomputes the until date), so the record's
				// own until date is set after it and stands.
				if (activePlanned.UntilDate != null)
					dtpUntilDate.Value = (DateTime)activePlanned.UntilDate;
				// The start date is set in code, so its Validated handler does not run here and
				// the end date is not recomputed.
				if (activePlanned.NextDate != null)
					dtpNextDate.Value = (DateTime)activePlanned.NextDate;
                // A null account selects the first entry, which matches how btnOK_Click reads
                // Items[0] as no account.
                if (activePlanned.FromAccount == null)
                {
                    cbxFromAccount.SelectedItem = cbxFromAccount.Items[0];
                }
                else
                {
                    cbxFromAccount.SelectedValue = activePlanned.FromAccount;
                }
                if (activePlanned.ToAccount == null)
                {
                    cbxToAccount.SelectedItem = cbxToAccount.Items[0];
                }
                else
                {
                    cbxToAccount.SelectedValue = activePlanned.ToAccount;
                }
                txtAmount.Text = Utilities.GenUtilities.NumberToCurrency(activePlanned.Amount.ToString(), HomeFinances.Properties.Settings.Default.CurrentCulture);
                if (activePlanned.Transactee == null)
                {
                    cbxTransactee.SelectedItem = cbxTransactee.Items[0];
                }
                else
                {
                    cbxTransactee.SelectedValue = activePlanned.Transactee;
                }
                cbxCategory.SelectedValue = activePlanned.Category;
            }
        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
            // AllowKeyCode judges the key under the named mode; the KeyPress handler below acts on
            // that answer.
            nonNumberEntered = !GenUtilities.AllowKeyCode(e.KeyCode, "Decimal");
        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the event handled drops the character, so a refused key never reaches the
            // text.
            if (nonNumberEntered) { e.Handled = true; }
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
            this.txtAmount.Text = Utilities.GenUtilities.NumberToCurrency(txtAmount.Text, HomeFinances.Properties.Settings.Default.CurrentCulture);
        }

        private void txtLoopsRemaining_KeyDown(object sender, KeyEventArgs e)
        {
            nonNumberEntered = !GenUtilities.AllowKeyCode(e.KeyCode, "Integer");
        }

        private void txtLoopsRemaining_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nonNumberEntered) { e.Handled = true; }
        }

        /// <summary>
        /// An emptied box is set to "0", which raises this handler again. UpdateLoops therefore
        /// never parses empty text, and in that case it runs twice.
        /// </summary>
        private void txtLoopsRemaining_TextChanged(object sender, EventArgs e)
        {
            if (txtLoopsRemaining.Text.Length == 0)
                txtLoopsRemaining.Text = "0";
            UpdateLoops("LoopsRemaining");
        }

	private void txtRepeatInterval_KeyDown(object sender, KeyEventArgs e)
	{
	    nonNumberEntered = !GenUtilities.AllowKeyCode(e.KeyCode, "Integer");
	}

	private void txtRepeatInterval_KeyPress(object sender, KeyPressEventArgs e)
	{
	    if (nonNumberEntered)
	    {
		e.Handled = true;
	    }
	}

	/// <summary>
	/// Same empty-to-"0" rule as the count box, so the int.Parse calls in UpdateLoops never see an
	/// empty box.
	/// </summary>
	private void txtRepeatInterval_TextChanged(object sender, EventArgs e)
	{
	    if (txtRepeatInterval.Text.Length == 0)
		txtRepeatInterval.Text = "0";
	    UpdateLoops("RepeatInterval");
	}

        /// <summary>
        /// Sets the end date to the start date plus (count times interval) units, less one day.
        /// Example: a count of 12 at every 1 unit gives 12 units after the start, then one day
        /// back. A count of 0 puts the end date on the day before the start.
        /// </summary>
        private void UpdateLoops(string updateSource)
        {
            dtpUntilDate.Value = HFUtilities.AddDateInterval(dtpNextDate.Value, int.Parse(txtLoopsRemaining.Text) * int.Parse(txtRepeatInterval.Text), (HFUtilities.DateInterval)cbxIntervalType.SelectedValue).Subtract(new TimeSpan(1, 0, 0, 0));
        }

        #endregion Methods 

        /// <summary>
        /// Builds the controls and wires their handlers. Each initial "0" text is assigned before
        /// TextChanged is hooked, so building the form does not run UpdateLoops.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpUntilDate = new System.Windows.Forms.DateTimePicker();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxToAccount = new System.Windows.Forms.ComboBox();
            this.qryAccountsInclNoneBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.financeDataDataSet = new HomeFinances.FinanceDataDataSet();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxFromAccount = new System.Windows.Forms.ComboBox();
            this.qryAccountsInclNoneBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.cbxCategory = new System.Windows.Forms.ComboBox();
            this.qryCategoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.cbxTransactee = new System.Windows.Forms.ComboBox();
            this.qryTransacteesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtRepeatInterval = new System.Windows.Forms.TextBox();
            this.cbxIntervalType = new System.Windows.Forms.ComboBox();
            this.txtLoopsRemaining = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.qryCategoriesTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryCategoriesTableAdapter();
            this.qryTransacteesTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryTransacteesTableAdapter();
            this.qryAccountsInclNoneTableAdapter = new HomeFinances.FinanceDataDataSetTableAdapters.qryAccountsInclNoneTableAdapter();
            this.label11 = new System.Windows.Forms.Label();
            this.dtpNextDate = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.qryAccountsInclNoneBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryAccountsInclNoneBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryCategoriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryTransacteesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Ends On";
            // 
            // dtpUntilDate
            // 
            this.dtpUntilDate.Location = new System.Drawing.Point(105, 120);
            this.dtpUntilDate.Name = "dtpUntilDate";
            this.dtpUntilDate.Size = new System.Drawing.Size(200, 20);
            this.dtpUntilDate.TabIndex = 5;
            this.dtpUntilDate.Validated += new System.EventHandler(this.dtpUntilDate_Validated);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(243, 287);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(151, 287);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 201);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Amount";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(105, 197);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 20);
            this.txtAmount.TabIndex = 8;
            this.txtAmount.Text = "0";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyDown);
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 175);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "To Account";
            // 
            // cbxToAccount
            // 
            this.cbxToAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxToAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxToAccount.DataSource = this.qryAccountsInclNoneBindingSource1;
            this.cbxToAccount.DisplayMember = "FullName";
            this.cbxToAccount.FormattingEnabled = true;
            this.cbxToAccount.Location = new System.Drawing.Point(105, 171);
            this.cbxToAccount.Name = "cbxToAccount";
            this.cbxToAccount.Size = new System.Drawing.Size(260, 21);
            this.cbxToAccount.TabIndex = 7;
            this.cbxToAccount.ValueMember = "AccountID";
            // 
            // qryAccountsInclNoneBindingSource1
            // 
            this.qryAccountsInclNoneBindingSource1.DataMember = "qryAccountsInclNone";
            this.qryAccountsInclNoneBindingSource1.DataSource = this.financeDataDataSet;
            // 
            // financeDataDataSet
            // 
            this.financeDataDataSet.DataSetName = "FinanceDataDataSet";
            this.financeDataDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 149);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "From Account";
            // 
            // cbxFromAccount
            // 
            this.cbxFromAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxFromAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxFromAccount.DataSource = this.qryAccountsInclNoneBindingSource;
            this.cbxFromAccount.DisplayMember = "FullName";
            this.cbxFromAccount.FormattingEnabled = true;
            this.cbxFromAccount.Location = new System.Drawing.Point(105, 145);
            this.cbxFromAccount.Name = "cbxFromAccount";
            this.cbxFromAccount.Size = new System.Drawing.Size(260, 21);
            this.cbxFromAccount.TabIndex = 6;
            this.cbxFromAccount.ValueMember = "AccountID";
            // 
            // qryAccountsInclNoneBindingSource
            // 
            this.qryAccountsInclNoneBindingSource.DataMember = "qryAccountsInclNone";
            this.qryAccountsInclNoneBindingSource.DataSource = this.financeDataDataSet;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 252);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "Category";
            // 
            // cbxCategory
            // 
            this.cbxCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxCategory.DataSource = this.qryCategoriesBindingSource;
            this.cbxCategory.DisplayMember = "CatName";
            this.cbxCategory.FormattingEnabled = true;
            this.cbxCategory.Location = new System.Drawing.Point(105, 248);
            this.cbxCategory.Name = "cbxCategory";
            this.cbxCategory.Size = new System.Drawing.Size(255, 21);
            this.cbxCategory.TabIndex = 10;
            this.cbxCategory.ValueMember = "CategID";
            // 
            // qryCategoriesBindingSource
            // 
            this.qryCategoriesBindingSource.DataMember = "qryCategories";
            this.qryCategoriesBindingSource.DataSource = this.financeDataDataSet;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 226);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 28;
            this.label6.Text = "Person";
            // 
            // cbxTransactee
            // 
            this.cbxTransactee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxTransactee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxTransactee.DataSource = this.qryTransacteesBindingSource;
            this.cbxTransactee.DisplayMember = "FullName";
            this.cbxTransactee.FormattingEnabled = true;
            this.cbxTransactee.Location = new System.Drawing.Point(105, 222);
            this.cbxTransactee.Name = "cbxTransactee";
            this.cbxTransactee.Size = new System.Drawing.Size(281, 21);
            this.cbxTransactee.TabIndex = 9;
            this.cbxTransactee.ValueMember = "PersID";
            // 
            // qryTransacteesBindingSource
            // 
            this.qryTransacteesBindingSource.DataMember = "qryTransactees";
            this.qryTransacteesBindingSource.DataSource = this.financeDataDataSet;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(105, 20);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(319, 20);
            this.txtName.TabIndex = 0;
            // 
            // txtRepeatInterval
            // 
            this.txtRepeatInterval.Location = new System.Drawing.Point(105, 45);
            this.txtRepeatInterval.Name = "txtRepeatInterval";
            this.txtRepeatInterval.Size = new System.Drawing.Size(82, 20);
            this.txtRepeatInterval.TabIndex = 1;
            this.txtRepeatInterval.Text = "0";
            this.txtRepeatInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRepeatInterval.TextChanged += new System.EventHandler(this.txtRepeatInterval_TextChanged);
            this.txtRepeatInterval.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRepeatInterval_KeyDown);
            this.txtRepeatInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRepeatInterval_KeyPress);
            // 
            // cbxIntervalType
            // 
            this.cbxIntervalType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxIntervalType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxIntervalType.FormattingEnabled = true;
            this.cbxIntervalType.Location = new System.Drawing.Point(190, 45);
            this.cbxIntervalType.Name = "cbxIntervalType";
            this.cbxIntervalType.Size = new System.Drawing.Size(196, 21);
            this.cbxIntervalType.TabIndex = 2;
            this.cbxIntervalType.SelectionChangeCommitted += new System.EventHandler(this.cbxIntervalType_SelectionChangeCommitted);
            // 
            // txtLoopsRemaining
            // 
            this.txtLoopsRemaining.Location = new System.Drawing.Point(105, 70);
            this.txtLoopsRemaining.Name = "txtLoopsRemaining";
            this.txtLoopsRemaining.Size = new System.Drawing.Size(100, 20);
            this.txtLoopsRemaining.TabIndex = 3;
            this.txtLoopsRemaining.Text = "0";
            this.txtLoopsRemaining.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoopsRemaining.TextChanged += new System.EventHandler(this.txtLoopsRemaining_TextChanged);
            this.txtLoopsRemaining.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoopsRemaining_KeyDown);
            this.txtLoopsRemaining.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoopsRemaining_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(211, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 36;
            this.label8.Text = "times";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 35;
            this.label7.Text = "Ends After";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 37;
            this.label9.Text = "Name";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 49);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 13);
            this.label10.TabIndex = 38;
            this.label10.Text = "Repeats every";
            // 
            // qryCategoriesTableAdapter
            // 
            this.qryCategoriesTableAdapter.ClearBeforeFill = true;
            // 
            // qryTransacteesTableAdapter
            // 
            this.qryTransacteesTableAdapter.ClearBeforeFill = true;
            // 
            // qryAccountsInclNoneTableAdapter
            // 
            this.qryAccountsInclNoneTableAdapter.ClearBeforeFill = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 98);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 13);
            this.label11.TabIndex = 40;
            this.label11.Text = "Starts On";
            // 
            // dtpNextDate
            // 
            this.dtpNextDate.Location = new System.Drawing.Point(105, 94);
            this.dtpNextDate.Name = "dtpNextDate";
            this.dtpNextDate.Size = new System.Drawing.Size(200, 20);
            this.dtpNextDate.TabIndex = 4;
            this.dtpNextDate.Validated += new System.EventHandler(this.dtpNextDate_Validated);
            // 
            // frmRecurringBillInfo
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(460, 337);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.dtpNextDate);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtLoopsRemaining);
            this.Controls.Add(this.cbxIntervalType);
            this.Controls.Add(this.txtRepeatInterval);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbxCategory);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbxTransactee);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpUntilDate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbxToAccount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbxFromAccount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRecurringBillInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmRecurringBillInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.qryAccountsInclNoneBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.financeDataDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryAccountsInclNoneBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryCategoriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qryTransacteesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		/// <summary>
		/// Clearing unForm here lets GetInstance build a new form once this one is closed or
		/// disposed, instead of handing back a disposed one.
		/// </summary>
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
