namespace HomeFinances
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.importDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.changeLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.transactionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addTransactionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addTransactionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.addIncomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.viewTransaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.plannedTransactionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.addReccuringBillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.executePlannedTransactionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.personsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.viewAllToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.categoriesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.viewCategoryTreeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.personalBudgetToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.budgetCheckToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.receiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.addMultipleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewAllToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.accountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.balanceAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.accountActivityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.addAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.depositMoneyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.withdrawMoneyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.transferMoneyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.documentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.importDocumentToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.viewDocumentListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.receiptListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.budgetCheckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.categoryGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.expensesByMonthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.λίσταΑλλαγώνToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			resources.ApplyResources(this.menuStrip1, "menuStrip1");
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.transactionsToolStripMenuItem,
			this.accountsToolStripMenuItem,
			this.documentsToolStripMenuItem,
			this.reportsToolStripMenuItem,
			this.helpToolStripMenuItem});
			this.menuStrip1.Name = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.importDataToolStripMenuItem,
			this.exportDataToolStripMenuItem,
			this.toolStripSeparator5,
			this.changeLanguageToolStripMenuItem,
			this.toolStripSeparator10,
			this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			// 
			// importDataToolStripMenuItem
			// 
			resources.ApplyResources(this.importDataToolStripMenuItem, "importDataToolStripMenuItem");
			this.importDataToolStripMenuItem.Name = "importDataToolStripMenuItem";
			// 
			// exportDataToolStripMenuItem
			// 
			resources.ApplyResources(this.exportDataToolStripMenuItem, "exportDataToolStripMenuItem");
			this.exportDataToolStripMenuItem.Name = "exportDataToolStripMenuItem";
			// 
			// toolStripSeparator5
			// 
			resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			// 
			// changeLanguageToolStripMenuItem
			// 
			resources.ApplyResources(this.changeLanguageToolStripMenuItem, "changeLanguageToolStripMenuItem");
			this.changeLanguageToolStripMenuItem.Name = "changeLanguageToolStripMenuItem";
			this.changeLanguageToolStripMenuItem.Click += new System.EventHandler(this.changeLanguageToolStripMenuItem_Click);
			// 
			// toolStripSeparator10
			// 
			resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			// 
			// exitToolStripMenuItem
			// 
			resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// transactionsToolStripMenuItem
			// 
			resources.ApplyResources(this.transactionsToolStripMenuItem, "transactionsToolStripMenuItem");
			this.transactionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.addTransactionToolStripMenuItem,
			this.addTransactionsToolStripMenuItem,
			this.toolStripSeparator3,
			this.addIncomeToolStripMenuItem,
			this.toolStripMenuItem1,
			this.toolStripSeparator4,
			this.viewTransaToolStripMenuItem,
			this.toolStripSeparator7,
			this.plannedTransactionsToolStripMenuItem,
			this.toolStripSeparator6,
			this.personsToolStripMenuItem,
			this.categoriesToolStripMenuItem1,
			this.receiptToolStripMenuItem});
			this.transactionsToolStripMenuItem.Name = "transactionsToolStripMenuItem";
			// 
			// addTransactionToolStripMenuItem
			// 
			resources.ApplyResources(this.addTransactionToolStripMenuItem, "addTransactionToolStripMenuItem");
			this.addTransactionToolStripMenuItem.Name = "addTransactionToolStripMenuItem";
			this.addTransactionToolStripMenuItem.Click += new System.EventHandler(this.addExpenseToolStripMenuItem_Click);
			// 
			// addTransactionsToolStripMenuItem
			// 
			resources.ApplyResources(this.addTransactionsToolStripMenuItem, "addTransactionsToolStripMenuItem");
			this.addTransactionsToolStripMenuItem.Name = "addTransactionsToolStripMenuItem";
			this.addTransactionsToolStripMenuItem.Click += new System.EventHandler(this.addExpensesToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// 
			// addIncomeToolStripMenuItem
			// 
			resources.ApplyResources(this.addIncomeToolStripMenuItem, "addIncomeToolStripMenuItem");
			this.addIncomeToolStripMenuItem.Name = "addIncomeToolStripMenuItem";
			this.addIncomeToolStripMenuItem.Click += new System.EventHandler(this.addIncomeToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// toolStripSeparator4
			// 
			resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			// 
			// viewTransaToolStripMenuItem
			// 
			resources.ApplyResources(this.viewTransaToolStripMenuItem, "viewTransaToolStripMenuItem");
			this.viewTransaToolStripMenuItem.Name = "viewTransaToolStripMenuItem";
			this.viewTransaToolStripMenuItem.Click += new System.EventHandler(this.viewTransaToolStripMenuItem_Click);
			// 
			// toolStripSeparator7
			// 
			resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			// 
			// plannedTransactionsToolStripMenuItem
			// 
			resources.ApplyResources(this.plannedTransactionsToolStripMenuItem, "plannedTransactionsToolStripMenuItem");
			this.plannedTransactionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.addToolStripMenuItem,
			this.viewAllToolStripMenuItem,
			this.toolStripSeparator8,
			this.addReccuringBillToolStripMenuItem,
			this.toolStripSeparator9,
			this.executePlannedTransactionToolStripMenuItem});
			this.plannedTransactionsToolStripMenuItem.Name = "plannedTransactionsToolStripMenuItem";
			// 
			// addToolStripMenuItem
			// 
			resources.ApplyResources(this.addToolStripMenuItem, "addToolStripMenuItem");
			this.addToolStripMenuItem.Name = "addToolStripMenuItem";
			this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
			// 
			// viewAllToolStripMenuItem
			// 
			resources.ApplyResources(this.viewAllToolStripMenuItem, "viewAllToolStripMenuItem");
			this.viewAllToolStripMenuItem.Name = "viewAllToolStripMenuItem";
			this.viewAllToolStripMenuItem.Click += new System.EventHandler(this.viewAllToolStripMenuItem_Click);
			// 
			// toolStripSeparator8
			// 
			resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			// 
			// addReccuringBillToolStripMenuItem
			// 
			resources.ApplyResources(this.addReccuringBillToolStripMenuItem, "addReccuringBillToolStripMenuItem");
			this.addReccuringBillToolStripMenuItem.Name = "addReccuringBillToolStripMenuItem";
			this.addReccuringBillToolStripMenuItem.Click += new System.EventHandler(this.addReccuringBillToolStripMenuItem_Click);
			// 
			// toolStripSeparator9
			// 
			resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			// 
			// executePlannedTransactionToolStripMenuItem
			// 
			resources.ApplyResources(this.executePlannedTransactionToolStripMenuItem, "executePlannedTransactionToolStripMenuItem");
			this.executePlannedTransactionToolStripMenuItem.Name = "executePlannedTransactionToolStripMenuItem";
			this.executePlannedTransactionToolStripMenuItem.Click += new System.EventHandler(this.executePlannedTransactionToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			// 
			// personsToolStripMenuItem
			// 
			resources.ApplyResources(this.personsToolStripMenuItem, "personsToolStripMenuItem");
			this.personsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.addToolStripMenuItem1,
			this.viewAllToolStripMenuItem1});
			this.personsToolStripMenuItem.Name = "personsToolStripMenuItem";
			// 
			// addToolStripMenuItem1
			// 
			resources.ApplyResources(this.addToolStripMenuItem1, "addToolStripMenuItem1");
			this.addToolStripMenuItem1.Name = "addToolStripMenuItem1";
			this.addToolStripMenuItem1.Click += new System.EventHandler(this.addToolStripMenuItem1_Click);
			// 
			// viewAllToolStripMenuItem1
			// 
			resources.ApplyResources(this.viewAllToolStripMenuItem1, "viewAllToolStripMenuItem1");
			this.viewAllToolStripMenuItem1.Name = "viewAllToolStripMenuItem1";
			this.viewAllToolStripMenuItem1.Click += new System.EventHandler(this.viewAllToolStripMenuItem1_Click);
			// 
			// categoriesToolStripMenuItem1
			// 
			resources.ApplyResources(this.categoriesToolStripMenuItem1, "categoriesToolStripMenuItem1");
			this.categoriesToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.viewCategoryTreeToolStripMenuItem,
			this.personalBudgetToolStripMenuItem1,
			this.budgetCheckToolStripMenuItem2});
			this.categoriesToolStripMenuItem1.Name = "categoriesToolStripMenuItem1";
			// 
			// viewCategoryTreeToolStripMenuItem
			// 
			resources.ApplyResources(this.viewCategoryTreeToolStripMenuItem, "viewCategoryTreeToolStripMenuItem");
			this.viewCategoryTreeToolStripMenuItem.Name = "viewCategoryTreeToolStripMenuItem";
			this.viewCategoryTreeToolStripMenuItem.Click += new System.EventHandler(this.viewCategoryTreeToolStripMenuItem_Click_1);
			// 
			// personalBudgetToolStripMenuItem1
			// 
			resources.ApplyResources(this.personalBudgetToolStripMenuItem1, "personalBudgetToolStripMenuItem1");
			this.personalBudgetToolStripMenuItem1.Name = "personalBudgetToolStripMenuItem1";
			this.personalBudgetToolStripMenuItem1.Click += new System.EventHandler(this.personalBudgetToolStripMenuItem1_Click);
			// 
			// budgetCheckToolStripMenuItem2
			// 
			resources.ApplyResources(this.budgetCheckToolStripMenuItem2, "budgetCheckToolStripMenuItem2");
			this.budgetCheckToolStripMenuItem2.Name = "budgetCheckToolStripMenuItem2";
			this.budgetCheckToolStripMenuItem2.Click += new System.EventHandler(this.budgetCheckToolStripMenuItem2_Click);
			// 
			// receiptToolStripMenuItem
			// 
			resources.ApplyResources(this.receiptToolStripMenuItem, "receiptToolStripMenuItem");
			this.receiptToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.addToolStripMenuItem2,
			this.addMultipleToolStripMenuItem,
			this.viewAllToolStripMenuItem2});
			this.receiptToolStripMenuItem.Name = "receiptToolStripMenuItem";
			// 
			// addToolStripMenuItem2
			// 
			resources.ApplyResources(this.addToolStripMenuItem2, "addToolStripMenuItem2");
			this.addToolStripMenuItem2.Name = "addToolStripMenuItem2";
			this.addToolStripMenuItem2.Click += new System.EventHandler(this.addToolStripMenuItem2_Click);
			// 
			// addMultipleToolStripMenuItem
			// 
			resources.ApplyResources(this.addMultipleToolStripMenuItem, "addMultipleToolStripMenuItem");
			this.addMultipleToolStripMenuItem.Name = "addMultipleToolStripMenuItem";
			this.addMultipleToolStripMenuItem.Click += new System.EventHandler(this.addMultipleToolStripMenuItem_Click);
			// 
			// viewAllToolStripMenuItem2
			// 
			resources.ApplyResources(this.viewAllToolStripMenuItem2, "viewAllToolStripMenuItem2");
			this.viewAllToolStripMenuItem2.Name = "viewAllToolStripMenuItem2";
			this.viewAllToolStripMenuItem2.Click += new System.EventHandler(this.viewAllToolStripMenuItem2_Click);
			// 
			// accountsToolStripMenuItem
			// 
			resources.ApplyResources(this.accountsToolStripMenuItem, "accountsToolStripMenuItem");
			this.accountsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.viewAccountsToolStripMenuItem,
			this.balanceAccountsToolStripMenuItem,
			this.accountActivityToolStripMenuItem,
			this.toolStripSeparator1,
			this.addAccountToolStripMenuItem,
			this.toolStripSeparator2,
			this.depositMoneyToolStripMenuItem,
			this.withdrawMoneyToolStripMenuItem,
			this.transferMoneyToolStripMenuItem});
			this.accountsToolStripMenuItem.Name = "accountsToolStripMenuItem";
			// 
			// viewAccountsToolStripMenuItem
			// 
			resources.ApplyResources(this.viewAccountsToolStripMenuItem, "viewAccountsToolStripMenuItem");
			this.viewAccountsToolStripMenuItem.Name = "viewAccountsToolStripMenuItem";
			this.viewAccountsToolStripMenuItem.Click += new System.EventHandler(this.viewAccountsToolStripMenuItem_Click);
			// 
			// balanceAccountsToolStripMenuItem
			// 
			resources.ApplyResources(this.balanceAccountsToolStripMenuItem, "balanceAccountsToolStripMenuItem");
			this.balanceAccountsToolStripMenuItem.Name = "balanceAccountsToolStripMenuItem";
			this.balanceAccountsToolStripMenuItem.Click += new System.EventHandler(this.balanceAccountsToolStripMenuItem_Click);
			// 
			// accountActivityToolStripMenuItem
			// 
			resources.ApplyResources(this.accountActivityToolStripMenuItem, "accountActivityToolStripMenuItem");
			this.accountActivityToolStripMenuItem.Name = "accountActivityToolStripMenuItem";
			this.accountActivityToolStripMenuItem.Click += new System.EventHandler(this.accountActivityToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// addAccountToolStripMenuItem
			// 
			resources.ApplyResources(this.addAccountToolStripMenuItem, "addAccountToolStripMenuItem");
			this.addAccountToolStripMenuItem.Name = "addAccountToolStripMenuItem";
			this.addAccountToolStripMenuItem.Click += new System.EventHandler(this.addAccountToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// depositMoneyToolStripMenuItem
			// 
			resources.ApplyResources(this.depositMoneyToolStripMenuItem, "depositMoneyToolStripMenuItem");
			this.depositMoneyToolStripMenuItem.Name = "depositMoneyToolStripMenuItem";
			this.depositMoneyToolStripMenuItem.Click += new System.EventHandler(this.depositMoneyToolStripMenuItem_Click);
			// 
			// withdrawMoneyToolStripMenuItem
			// 
			resources.ApplyResources(this.withdrawMoneyToolStripMenuItem, "withdrawMoneyToolStripMenuItem");
			this.withdrawMoneyToolStripMenuItem.Name = "withdrawMoneyToolStripMenuItem";
			this.withdrawMoneyToolStripMenuItem.Click += new System.EventHandler(this.withdrawMoneyToolStripMenuItem_Click);
			// 
			// transferMoneyToolStripMenuItem
			// 
			resources.ApplyResources(this.transferMoneyToolStripMenuItem, "transferMoneyToolStripMenuItem");
			this.transferMoneyToolStripMenuItem.Name = "transferMoneyToolStripMenuItem";
			this.transferMoneyToolStripMenuItem.Click += new System.EventHandler(this.transferMoneyToolStripMenuItem_Click);
			// 
			// documentsToolStripMenuItem
			// 
			resources.ApplyResources(this.documentsToolStripMenuItem, "documentsToolStripMenuItem");
			this.documentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.importDocumentToolStripMenuItem1,
			this.viewDocumentListToolStripMenuItem});
			this.documentsToolStripMenuItem.Name = "documentsToolStripMenuItem";
			// 
			// importDocumentToolStripMenuItem1
			// 
			resources.ApplyResources(this.importDocumentToolStripMenuItem1, "importDocumentToolStripMenuItem1");
			this.importDocumentToolStripMenuItem1.Name = "importDocumentToolStripMenuItem1";
			this.importDocumentToolStripMenuItem1.Click += new System.EventHandler(this.importDocumentToolStripMenuItem1_Click);
			// 
			// viewDocumentListToolStripMenuItem
			// 
			resources.ApplyResources(this.viewDocumentListToolStripMenuItem, "viewDocumentListToolStripMenuItem");
			this.viewDocumentListToolStripMenuItem.Name = "viewDocumentListToolStripMenuItem";
			this.viewDocumentListToolStripMenuItem.Click += new System.EventHandler(this.viewDocumentListToolStripMenuItem_Click);
			// 
			// reportsToolStripMenuItem
			// 
			resources.ApplyResources(this.reportsToolStripMenuItem, "reportsToolStripMenuItem");
			this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.receiptListToolStripMenuItem,
			this.budgetCheckToolStripMenuItem,
			this.categoryGraphToolStripMenuItem,
			this.expensesByMonthToolStripMenuItem});
			this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
			// 
			// receiptListToolStripMenuItem
			// 
			resources.ApplyResources(this.receiptListToolStripMenuItem, "receiptListToolStripMenuItem");
			this.receiptListToolStripMenuItem.Name = "receiptListToolStripMenuItem";
			this.receiptListToolStripMenuItem.Click += new System.EventHandler(this.receiptListToolStripMenuItem_Click);
			// 
			// budgetCheckToolStripMenuItem
			// 
			resources.ApplyResources(this.budgetCheckToolStripMenuItem, "budgetCheckToolStripMenuItem");
			this.budgetCheckToolStripMenuItem.Name = "budgetCheckToolStripMenuItem";
			this.budgetCheckToolStripMenuItem.Click += new System.EventHandler(this.budgetCheckToolStripMenuItem_Click);
			// 
			// categoryGraphToolStripMenuItem
			// 
			resources.ApplyResources(this.categoryGraphToolStripMenuItem, "categoryGraphToolStripMenuItem");
			this.categoryGraphToolStripMenuItem.Name = "categoryGraphToolStripMenuItem";
			this.categoryGraphToolStripMenuItem.Click += new System.EventHandler(this.categoryGraphToolStripMenuItem_Click);
			// 
			// expensesByMonthToolStripMenuItem
			// 
			resources.ApplyResources(this.expensesByMonthToolStripMenuItem, "expensesByMonthToolStripMenuItem");
			this.expensesByMonthToolStripMenuItem.Name = "expensesByMonthToolStripMenuItem";
			this.expensesByMonthToolStripMenuItem.Click += new System.EventHandler(this.expensesByMonthToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.aboutToolStripMenuItem,
			this.λίσταΑλλαγώνToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			// 
			// aboutToolStripMenuItem
			// 
			resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// λίσταΑλλαγώνToolStripMenuItem
			// 
			resources.ApplyResources(this.λίσταΑλλαγώνToolStripMenuItem, "λίσταΑλλαγώνToolStripMenuItem");
			this.λίσταΑλλαγώνToolStripMenuItem.Name = "λίσταΑλλαγώνToolStripMenuItem";
			this.λίσταΑλλαγώνToolStripMenuItem.Click += new System.EventHandler(this.λίσταΑλλαγώνToolStripMenuItem_Click);
			// 
			// statusStrip1
			// 
			resources.ApplyResources(this.statusStrip1, "statusStrip1");
			this.statusStrip1.Name = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Spring = true;
			// 
			// toolStripStatusLabel2
			// 
			resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
			this.toolStripStatusLabel2.IsLink = true;
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			// 
			// MainForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.Text = global::HomeFinances.Properties.Settings.Default.FullProductName;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem transactionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addTransactionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addTransactionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem accountsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addAccountToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewAccountsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem addIncomeToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem plannedTransactionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem withdrawMoneyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem transferMoneyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem importDataToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportDataToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem personsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem categoriesToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem depositMoneyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem viewTransaToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem viewAllToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem receiptToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem viewAllToolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem addMultipleToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem balanceAccountsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem receiptListToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem budgetCheckToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addReccuringBillToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripMenuItem executePlannedTransactionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem categoryGraphToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewCategoryTreeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem personalBudgetToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem budgetCheckToolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem documentsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem importDocumentToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem viewDocumentListToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem changeLanguageToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripMenuItem expensesByMonthToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem λίσταΑλλαγώνToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem accountActivityToolStripMenuItem;
	}
}
