/*
 * Drives the main window's menu. The designer part makes the form a maximized MDI container, and
 * almost every Click handler here opens another form through its static InstanceAndShow, passing
 * this form plus a few mode arguments. Add items pass Guid.Empty where a form takes an id. The
 * money items share one form keyed by 1, 2 or 3, and the report items share one year-selection
 * form keyed by a report name. Startup can be abandoned in the constructor, and the language
 * switch ends with a restart.
 */
namespace HomeFinances
{
	using System;
	using System.Windows.Forms;
    
	public partial class MainForm : Form
	{
		#region Constructors
		
		/// <summary>
		/// InitializeComponent runs before the check, so the controls are built even when
		/// Program.canStart is false. In that case the constructor calls Program.DoExit, then
		/// Application.Exit, ExitThread and Close, and returns.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();

			if (!Program.canStart)
			{
				Program.DoExit();
				Application.Exit();
				Application.ExitThread();
				this.Close();
				return;
			}
		}


		#endregion

		#region Data Members

		#endregion

		#region Private functions

		#endregion

		#region Events

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}


		/// <summary>
		/// The bool follows the menu's singular and plural items, false for one entry and true for
		/// several, here and in the next three handlers. Both add-transaction items pass -1 and
		/// both add-income items pass 1.
		/// </summary>
		private void addExpenseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmAddTransaction.InstanceAndShow(this, false, -1);
		}


		private void addExpensesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmAddTransaction.InstanceAndShow(this, true, -1);
		}


		private void viewAccountsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmAccounts.InstanceAndShow(this);
		}

		private void viewCategoryTreeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmCategories.InstanceAndShow(this);
		}

		private void addIncomeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmAddTransaction.InstanceAndShow(this, false, 1);
		}


		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			frmAddTransaction.InstanceAndShow(this, true, 1);
		}


		/// <summary>
		/// Guid.Empty goes to every add handler that opens an info form: accounts, persons,
		/// receipts, planned transactions and recurring bills.
		/// </summary>
		private void addAccountToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmAccountInfo.InstanceAndShow(this, Guid.Empty);
		}


		/// <summary>
		/// Deposit, withdraw and transfer share frmTransferMoney and differ only in the code 1, 2
		/// or 3.
		/// </summary>
		private void depositMoneyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmTransferMoney.InstanceAndShow(this, 1);
		}


		private void withdrawMoneyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmTransferMoney.InstanceAndShow(this, 2);
		}


		private void transferMoneyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmTransferMoney.InstanceAndShow(this, 3);
		}



		private void viewTransaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmTransactions.InstanceAndShow(this);
		}

		private void addToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			frmTransacteeInfo.InstanceAndShow(this, Guid.Empty);
		}

		private void viewAllToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			frmTransacteeList.InstanceAndShow(this);
		}

		private void viewAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmPlannedTransactionsList.InstanceAndShow(this);
		}

		private void doPlannedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Wired to no menu item; it would rerun the startup tasks, while the execute handler only
			// runs the pending transactions, with false.
			Program.RunStartupTasks();
		}

		/// <summary>
		/// The trailing bool repeats the single-or-multiple pattern of the transaction items: false
		/// for Add, true for Add multiple.
		/// </summary>
		private void addToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			frmReceiptInfo.InstanceAndShow(this, Guid.Empty, false);
		}

		private void addMultipleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmReceiptInfo.InstanceAndShow(this, Guid.Empty, true);
		}

		private void viewAllToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			frmReceiptList.InstanceAndShow(this);
		}

		private void balanceAccountsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmAccountBalancing.InstanceAndShow(this);
		}

		private void addToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmPlannedTransactionInfo.InstanceAndShow(this, Guid.Empty);
		}

		private void budgetCheckToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void personalBudgetToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmBudgeting.InstanceAndShow(this);
		}

		/// <summary>
		/// Opens no form itself; it hands Program.RunPendingTransactions the value false.
		/// </summary>
		private void executePlannedTransactionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Program.RunPendingTransactions(false);
		}
		
		private void budgetCheckToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			frmBudgetCheck.InstanceAndShow(this);
		}

		private void addReccuringBillToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmRecurringBillInfo.InstanceAndShow(this, Guid.Empty);
		}

		private void viewCategoryTreeToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			frmCategories.InstanceAndShow(this);
		}

		private void personalBudgetToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			frmBudgeting.InstanceAndShow(this);
		}

		private void budgetCheckToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			frmBudgetCheck.InstanceAndShow(this);
		}

		private void viewDocumentListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmDocumentList.InstanceAndShow(this);
		}

		private void importDocumentToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			frmImportDocument.InstanceAndShow(this);
		}

		/// <summary>
		/// The three report items share frmSubSelectYear and differ only in the report name string.
		/// </summary>
		private void receiptListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Reports.frmSubSelectYear.InstanceAndShow(this,"rptReceipts");
		}

		/// <summary>
		/// Only the prompt text goes through TranslateUtilities; the caption "Confirm" does not. On
		/// No nothing changes. On Yes, ToggleLanguage runs before Application.Restart, so the new
		/// language shows only in the restarted process.
		/// </summary>
		private void changeLanguageToolStripMenuItem_Click(object sender, EventArgs e)
		{
	
			DialogResult res = MessageBox.Show(this, TranslateUtilities.TranslateText("Application must be restarted...  Continue...?"),
				"Confirm", MessageBoxButtons.YesNo);

			if (res == DialogResult.Yes)
			{
				TranslateUtilities.ToggleLanguage();

				Application.Restart();
			}
		}
        #endregion

		/// <summary>
		/// A new about form is created on each click rather than through InstanceAndShow, so
		/// repeated clicks open separate child windows inside this MDI parent.
		/// </summary>
		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmAboutBox aboutForm = new frmAboutBox();

			aboutForm.MdiParent = this;
			aboutForm.Show();
		}

		/// <summary>
		/// The recurring-bill item is disabled on every load, so its Click handler, though wired in
		/// the designer, cannot be reached from the menu.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			addReccuringBillToolStripMenuItem.Enabled = false;
		}

		private void categoryGraphToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Reports.frmSubSelectYear.InstanceAndShow(this, "rptExpensesByCategory");
		}

		private void expensesByMonthToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Reports.frmSubSelectYear.InstanceAndShow(this, "rptExpensesByMonth");
		}

		private void λίσταΑλλαγώνToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmAppChanges.InstanceAndShow(this);
		}

		/// <summary>
		/// Account activity reuses frmTransactions with an extra true argument, while the View
		/// transactions item passes only the parent.
		/// </summary>
		private void accountActivityToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmTransactions.InstanceAndShow(this, true);
		}
	}
}
