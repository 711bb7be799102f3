namespace HomeFinances {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class FinanceDataDataSet : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
			if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["qryAccounts"] != null)) {
                    base.Tables.Add(new qryAccountsDataTable(ds.Tables["qryAccounts"]));
                }
                if ((ds.Tables["qryAccountBalance"] != null)) {
                    base.Tables.Add(new qryAccountBalanceDataTable(ds.Tables["qryAccountBalance"]));
                }
                if ((ds.Tables["tblTransactees"] != null)) {
                    base.Tables.Add(new tblTransacteesDataTable(ds.Tables["tblTransactees"]));
                }
                if ((ds.Tables["qryAccountsNoCash"] != null)) {
                    base.Tables.Add(new qryAccountsNoCashDataTable(ds.Tables["qryAccountsNoCash"]));
                }
                if ((ds.Tables["qryTransactees"] != null)) {
                    base.Tables.Add(new qryTransacteesDataTable(ds.Tables["qryTransactees"]));
                }
                if ((ds.Tables["qryTransacteesAFM"] != null)) {
                    base.Tables.Add(new qryTransacteesAFMDataTable(ds.Tables["qryTransacteesAFM"]));
                }
                if ((ds.Tables["qryCategoriesInclNone"] != null)) {
                    base.Tables.Add(new qryCategoriesInclNoneDataTable(ds.Tables["qryCategoriesInclNone"]));
                }
                if ((ds.Tables["qryCategories"] != null)) {
                    base.Tables.Add(new qryCategoriesDataTable(ds.Tables["qryCategories"]));
                }
                if ((ds.Tables["qryCategoriesTopParent"] != null)) {
                    base.Tables.Add(new qryCategoriesTopParentDataTable(ds.Tables["qryCategoriesTopParent"]));
                }
                if ((ds.Tables["tblAccounts"] != null)) {
                    base.Tables.Add(new tblAccountsDataTable(ds.Tables["tblAccounts"]));
                }
                if ((ds.Tables["tblCategories"] != null)) {
                    base.Tables.Add(new tblCategoriesDataTable(ds.Tables["tblCategories"]));
                }
                if ((ds.Tables["qryTransacteeList"] != null)) {
                    base.Tables.Add(new qryTransacteeListDataTable(ds.Tables["qryTransacteeList"]));
                }
                if ((ds.Tables["tblTransactions"] != null)) {
                    base.Tables.Add(new tblTransactionsDataTable(ds.Tables["tblTransactions"]));
                }
                if ((ds.Tables["tblReceipts"] != null)) {
                    base.Tables.Add(new tblReceiptsDataTable(ds.Tables["tblReceipts"]));
                }
                if ((ds.Tables["qryPlannedTransactionsList"] != null)) {
                    base.Tables.Add(new qryPlannedTransactionsListDataTable(ds.Tables["qryPlannedTransactionsList"]));
                }
                if ((ds.Tables["qryAccountsInclNone"] != null)) {
                    base.Tables.Add(new qryAccountsInclNoneDataTable(ds.Tables["qryAccountsInclNone"]));
                }
                if ((ds.Tables["qryPendingTransactions"] != null)) {
                    base.Tables.Add(new qryPendingTransactionsDataTable(ds.Tables["qryPendingTransactions"]));
                }
                if ((ds.Tables["qryReceiptList"] != null)) {
                    base.Tables.Add(new qryReceiptListDataTable(ds.Tables["qryReceiptList"]));
                }
                if ((ds.Tables["qryTransacteesNoNone"] != null)) {
                    base.Tables.Add(new qryTransacteesNoNoneDataTable(ds.Tables["qryTransacteesNoNone"]));
                }
                if ((ds.Tables["qryAccountBalanceByDate"] != null)) {
                    base.Tables.Add(new qryAccountBalanceByDateDataTable(ds.Tables["qryAccountBalanceByDate"]));
                }
                if ((ds.Tables["qryCategoriesTopLevelOnly"] != null)) {
                    base.Tables.Add(new qryCategoriesTopLevelOnlyDataTable(ds.Tables["qryCategoriesTopLevelOnly"]));
                }
                if ((ds.Tables["qryCategoriesLeavesOnly"] != null)) {
                    base.Tables.Add(new qryCategoriesLeavesOnlyDataTable(ds.Tables["qryCategoriesLeavesOnly"]));
                }
                if ((ds.Tables["qryBudgetCheck"] != null)) {
                    base.Tables.Add(new qryBudgetCheckDataTable(ds.Tables["qryBudgetCheck"]));
                }
                if ((ds.Tables["qryTransactionsByMonthCategory"] != null)) {
                    base.Tables.Add(new qryTransactionsByMonthCategoryDataTable(ds.Tables["qryTransactionsByMonthCategory"]));
                }
                if ((ds.Tables["tblPlannedTransactions"] != null)) {
                    base.Tables.Add(new tblPlannedTransactionsDataTable(ds.Tables["tblPlannedTransactions"]));
                }
                if ((ds.Tables["tblDocumentPages"] != null)) {
                    base.Tables.Add(new tblDocumentPagesDataTable(ds.Tables["tblDocumentPages"]));
                }
                if ((ds.Tables["tblDocuments"] != null)) {
                    base.Tables.Add(new tblDocumentsDataTable(ds.Tables["tblDocuments"]));
                }
                if ((ds.Tables["qryTransactionList"] != null)) {
                    base.Tables.Add(new qryTransactionListDataTable(ds.Tables["qryTransactionList"]));
                }
                if ((ds.Tables["qryReportReceipts"] != null)) {
                    base.Tables.Add(new qryReportReceiptsDataTable(ds.Tables["qryReportReceipts"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableqryAccounts = ((qryAccountsDataTable)(base.Tables["qryAccounts"]));
            if ((initTable == true)) {
                if ((this.tableqryAccounts != null)) {
                    this.tableqryAccounts.InitVars();
                }
            }
            this.tableqryAccountBalance = ((qryAccountBalanceDataTable)(base.Tables["qryAccountBalance"]));
            if ((initTable == true)) {
                if ((this.tableqryAccountBalance != null)) {
                    this.tableqryAccountBalance.InitVars();
                }
            }
            this.tabletblTransactees = ((tblTransacteesDataTable)(base.Tables["tblTransactees"]));
            if ((initTable == true)) {
                if ((this.tabletblTransactees != null)) {
                    this.tabletblTransactees.InitVars();
                }
            }
            this.tableqryAccountsNoCash = ((qryAccountsNoCashDataTable)(base.Tables["qryAccountsNoCash"]));
            if ((initTable == true)) {
                if ((this.tableqryAccountsNoCash != null)) {
                    this.tableqryAccountsNoCash.InitVars();
                }
            }
            this.tableqryTransactees = ((qryTransacteesDataTable)(base.Tables["qryTransactees"]));
            if ((initTable == true)) {
                if ((this.tableqryTransactees != null)) {
                    this.tableqryTransactees.InitVars();
                }
            }
            this.tableqryTransacteesAFM = ((qryTransacteesAFMDataTable)(base.Tables["qryTransacteesAFM"]));
            if ((initTable == true)) {
                if ((this.tableqryTransacteesAFM != null)) {
                    this.tableqryTransacteesAFM.InitVars();
                }
            }
            this.tableqryCategoriesInclNone = ((qryCategoriesInclNoneDataTable)(base.Tables["qryCategoriesInclNone"]));
            if ((initTable == true)) {
                if ((this.tableqryCategoriesInclNone != null)) {
                    this.tableqryCategoriesInclNone.InitVars();
                }
            }
            this.tableqryCategories = ((qryCategoriesDataTable)(base.Tables["qryCategories"]));
            if ((initTable == true)) {
                if ((this.tableqryCategories != null)) {
                    this.tableqryCategories.InitVars();
                }
            }
            this.tableqryCategoriesTopParent = ((qryCategoriesTopParentDataTable)(base.Tables["qryCategoriesTopParent"]));
            if ((initTable == true)) {
                if ((this.tableqryCategoriesTopParent != null)) {
                    this.tableqryCategoriesTopParent.InitVars();
                }
            }
            this.tabletblAccounts = ((tblAccountsDataTable)(base.Tables["tblAccounts"]));
            if ((initTable == true)) {
                if ((this.tabletblAccounts != null)) {
                    this.tabletblAccounts.InitVars();
                }
            }
            this.tabletblCategories = ((tblCategoriesDataTable)(base.Tables["tblCategories"]));
            if ((initTable == true)) {
                if ((this.tabletblCategories != null)) {
                    this.tabletblCategories.InitVars();
                }
            }
            this.tableqryTransacteeList = ((qryTransacteeListDataTable)(base.Tables["qryTransacteeList"]));
            if ((initTable == true)) {
                if ((this.tableqryTransacteeList != null)) {
                    this.tableqryTransacteeList.InitVars();
                }
            }
            this.tabletblTransactions = ((tblTransactionsDataTable)(base.Tables["tblTransactions"]));
            if ((initTable == true)) {
                if ((this.tabletblTransactions != null)) {
                    this.tabletblTransactions.InitVars();
                }
            }
            this.tabletblReceipts = ((tblReceiptsDataTable)(base.Tables["tblReceipts"]));
            if ((initTable == true)) {
                if ((this.tabletblReceipts != null)) {
                    this.tabletblReceipts.InitVars();
                }
            }
            this.tableqryPlannedTransactionsList = ((qryPlannedTransactionsListDataTable)(base.Tables["qryPlannedTransactionsList"]));
            if ((initTable == true)) {
                if ((this.tableqryPlannedTransactionsList != null)) {
                    this.tableqryPlannedTransactionsList.InitVars();
                }
            }
            this.tableqryAccountsInclNone = ((qryAccountsInclNoneDataTable)(base.Tables["qryAccountsInclNone"]));
            if ((initTable == true)) {
                if ((this.tableqryAccountsInclNone != null)) {
                    this.tableqryAccountsInclNone.InitVars();
                }
            }
            this.tableqryPendingTransactions = ((qryPendingTransactionsDataTable)(base.Tables["qryPendingTransactions"]));
            if ((initTable == true)) {
                if ((this.tableqryPendingTransactions != null)) {
                    this.tableqryPendingTransactions.InitVars();
                }
            }
            this.tableqryReceiptList = ((qryReceiptListDataTable)(base.Tables["qryReceiptList"]));
            if ((initTable == true)) {
                if ((this.tableqryReceiptList != null)) {
                    this.tableqryReceiptList.InitVars();
                }
            }
            this.tableqryTransacteesNoNone = ((qryTransacteesNoNoneDataTable)(base.Tables["qryTransacteesNoNone"]));
            if ((initTable == true)) {
                if ((this.tableqryTransacteesNoNone != null)) {
                    this.tableqryTransacteesNoNone.InitVars();
                }
            }
            this.tableqryAccountBalanceByDate = ((qryAccountBalanceByDateDataTable)(base.Tables["qryAccountBalanceByDate"]));
            if ((initTable == true)) {
                if ((this.tableqryAccountBalanceByDate != null)) {
                    this.tableqryAccountBalanceByDate.InitVars();
                }
            }
            this.tableqryCategoriesTopLevelOnly = ((qryCategoriesTopLevelOnlyDataTable)(base.Tables["qryCategoriesTopLevelOnly"]));
            if ((initTable == true)) {
                if ((this.tableqryCategoriesTopLevelOnly != null)) {
                    this.tableqryCategoriesTopLevelOnly.InitVars();
                }
            }
            this.tableqryCategoriesLeavesOnly = ((qryCategoriesLeavesOnlyDataTable)(base.Tables["qryCategoriesLeavesOnly"]));
            if ((initTable == true)) {
                if ((this.tableqryCategoriesLeavesOnly != null)) {
                    this.tableqryCategoriesLeavesOnly.InitVars();
                }
            }
            this.tableqryBudgetCheck = ((qryBudgetCheckDataTable)(base.Tables["qryBudgetCheck"]));
            if ((initTable == true)) {
                if ((this.tableqryBudgetCheck != null)) {
                    this.tableqryBudgetCheck.InitVars();
                }
            }
            this.tableqryTransactionsByMonthCategory = ((qryTransactionsByMonthCategoryDataTable)(base.Tables["qryTransactionsByMonthCategory"]));
            if ((initTable == true)) {
                if ((this.tableqryTransactionsByMonthCategory != null)) {
                    this.tableqryTransactionsByMonthCategory.InitVars();
                }
            }
            this.tabletblPlannedTransactions = ((tblPlannedTransactionsDataTable)(base.Tables["tblPlannedTransactions"]));
            if ((initTable == true)) {
                if ((this.tabletblPlannedTransactions != null)) {
                    this.tabletblPlannedTransactions.InitVars();
                }
            }
            this.tabletblDocumentPages = ((tblDocumentPagesDataTable)(base.Tables["tblDocumentPages"]));
            if ((initTable == true)) {
                if ((this.tabletblDocumentPages != null)) {
                    this.tabletblDocumentPages.InitVars();
                }
            }
            this.tabletblDocuments = ((tblDocumentsDataTable)(base.Tables["tblDocuments"]));
            if ((initTable == true)) {
                if ((this.tabletblDocuments != null)) {
                    this.tabletblDocuments.InitVars();
                }
            }
            this.tableqryTransactionList = ((qryTransactionListDataTable)(base.Tables["qryTransactionList"]));
            if ((initTable == true)) {
                if ((this.tableqryTransactionList != null)) {
                    this.tableqryTransactionList.InitVars();
                }
            }
            this.tableqryReportReceipts = ((qryReportReceiptsDataTable)(base.Tables["qryReportReceipts"]));
            if ((initTable == true)) {
                if ((this.tableqryReportReceipts != null)) {
                    this.tableqryReportReceipts.InitVars();
                }
            }
            this.relationFK_tblCategories_tblCategories1 = this.Relations["FK_tblCategories_tblCategories1"];
            this.relationFK_tblTransactees_tblCategories = this.Relations["FK_tblTransactees_tblCategories"];
            this.relationFK_tblTransactions_tblAccounts = this.Relations["FK_tblTransactions_tblAccounts"];
            this.relationFK_tblTransactions_tblCategories = this.Relations["FK_tblTransactions_tblCategories"];
            this.relationFK_tblTransactions_tblTransactees = this.Relations["FK_tblTransactions_tblTransactees"];
            this.relationFK_tblReceipts_tblTransactees = this.Relations["FK_tblReceipts_tblTransactees"];
            this.relationFK_tblReceipts_tblTransactions = this.Relations["FK_tblReceipts_tblTransactions"];
            this.relationFK_tblTransactions_tblPlannedTransactions = this.Relations["FK_tblTransactions_tblPlannedTransactions"];
            this.relationFK_tblPlannedTransactions_tblAccounts = this.Relations["FK_tblPlannedTransactions_tblAccounts"];
            this.relationFK_tblPlannedTransactions_tblAccounts1 = this.Relations["FK_tblPlannedTransactions_tblAccounts1"];
            this.relationFK_tblPlannedTransactions_tblDocuments = this.Relations["FK_tblPlannedTransactions_tblDocuments"];
            this.relationFK_tblDocumentPages_tblDocuments = this.Relations["FK_tblDocumentPages_tblDocuments"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "FinanceDataDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/FinanceDataDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableqryAccounts = new qryAccountsDataTable();
            base.Tables.Add(this.tableqryAccounts);
            this.tableqryAccountBalance = new qryAccountBalanceDataTable();
            base.Tables.Add(this.tableqryAccountBalance);
            this.tabletblTransactees = new tblTransacteesDataTable();
            base.Tables.Add(this.tabletblTransactees);
            this.tableqryAccountsNoCash = new qryAccountsNoCashDataTable();
            base.Tables.Add(this.tableqryAccountsNoCash);
            this.tableqryTransactees = new qryTransacteesDataTable();
            base.Tables.Add(this.tableqryTransactees);
            this.tableqryTransacteesAFM = new qryTransacteesAFMDataTable();
            base.Tables.Add(this.tableqryTransacteesAFM);
            this.tableqryCategoriesInclNone = new qryCategoriesInclNoneDataTable();
            base.Tables.Add(this.tableqryCategoriesInclNone);
            this.tableqryCategories = new qryCategoriesDataTable();
            base.Tables.Add(this.tableqryCategories);
            this.tableqryCategoriesTopParent = new qryCategoriesTopParentDataTable();
            base.Tables.Add(this.tableqryCategoriesTopParent);
            this.tabletblAccounts = new tblAccountsDataTable();
            base.Tables.Add(this.tabletblAccounts);
            this.tabletblCategories = new tblCategoriesDataTable();
            base.Tables.Add(this.tabletblCategories);
            this.tableqryTransacteeList = new qryTransacteeListDataTable();
            base.Tables.Add(this.tableqryTransacteeList);
            this.tabletblTransactions = new tblTransactionsDataTable();
            base.Tables.Add(this.tabletblTransactions);
            this.tabletblReceipts = new tblReceiptsDataTable();
            base.Tables.Add(this.tabletblReceipts);
            this.tableqryPlannedTransactionsList = new qryPlannedTransactionsListDataTable();
            base.Tables.Add(this.tableqryPlannedTransactionsList);
            this.tableqryAccountsInclNone = new qryAccountsInclNoneDataTable();
            base.Tables.Add(this.tableqryAccountsInclNone);
            this.tableqryPendingTransactions = new qryPendingTransactionsDataTable();
            base.Tables.Add(this.tableqryPendingTransactions);
            this.tableqryReceiptList = new qryReceiptListDataTable();
            base.Tables.Add(this.tableqryReceiptList);
            this.tableqryTransacteesNoNone = new qryTransacteesNoNoneDataTable();
            base.Tables.Add(this.tableqryTransacteesNoNone);
            this.tableqryAccountBalanceByDate = new qryAccountBalanceByDateDataTable();
            base.Tables.Add(this.tableqryAccountBalanceByDate);
            this.tableqryCategoriesTopLevelOnly = new qryCategoriesTopLevelOnlyDataTable();
            base.Tables.Add(this.tableqryCategoriesTopLevelOnly);
            this.tableqryCategoriesLeavesOnly = new qryCategoriesLeavesOnlyDataTable();
            base.Tables.Add(this.tableqryCategoriesLeavesOnly);
            this.tableqryBudgetCheck = new qryBudgetCheckDataTable();
            base.Tables.Add(this.tableqryBudgetCheck);
            this.tableqryTransactionsByMonthCategory = new qryTransactionsByMonthCategoryDataTable();
            base.Tables.Add(this.tableqryTransactionsByMonthCategory);
            this.tabletblPlannedTransactions = new tblPlannedTransactionsDataTable();
            base.Tables.Add(this.tabletblPlannedTransactions);
            this.tabletblDocumentPages = new tblDocumentPagesDataTable();
            base.Tables.Add(this.tabletblDocumentPages);
            this.tabletblDocuments = new tblDocumentsDataTable();
            base.Tables.Add(this.tabletblDocuments);
            this.tableqryTransactionList = new qryTransactionListDataTable();
            base.Tables.Add(this.tableqryTransactionList);
            this.tableqryReportReceipts = new qryReportReceiptsDataTable();
            base.Tables.Add(this.tableqryReportReceipts);
            this.relationFK_tblCategories_tblCategories1 = new global::System.Data.DataRelation("FK_tblCategories_tblCategories1", new global::System.Data.DataColumn[] {
                        this.tabletblCategories.CategIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblCategories.ParentCategoryColumn}, false);
            this.Relations.Add(this.relationFK_tblCategories_tblCategories1);
            this.relationFK_tblTransactees_tblCategories = new global::System.Data.DataRelation("FK_tblTransactees_tblCategories", new global::System.Data.DataColumn[] {
                        this.tabletblCategories.CategIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblTransactees.CategoryColumn}, false);
            this.Relations.Add(this.relationFK_tblTransactees_tblCategories);
            this.relationFK_tblTransactions_tblAccounts = new global::System.Data.DataRelation("FK_tblTransactions_tblAccounts", new global::System.Data.DataColumn[] {
                        this.tabletblAccounts.AccountIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblTransactions.AccountColumn}, false);
            this.Relations.Add(this.relationFK_tblTransactions_tblAccounts);
            this.relationFK_tblTransactions_tblCategories = new global::System.Data.DataRelation("FK_tblTransactions_tblCategories", new global::System.Data.DataColumn[] {
                        this.tabletblCategories.CategIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblTransactions.CategoryColumn}, false);
            this.Relations.Add(this.relationFK_tblTransactions_tblCategories);
            this.relationFK_tblTransactions_tblTransactees = new global::System.Data.DataRelation("FK_tblTransactions_tblTransactees", new global::System.Data.DataColumn[] {
                        this.tabletblTransactees.PersIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblTransactions.TransacteeColumn}, false);
            this.Relations.Add(this.relationFK_tblTransactions_tblTransactees);
            this.relationFK_tblReceipts_tblTransactees = new global::System.Data.DataRelation("FK_tblReceipts_tblTransactees", new global::System.Data.DataColumn[] {
                        this.tabletblTransactees.PersIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblReceipts.TransacteeColumn}, false);
            this.Relations.Add(this.relationFK_tblReceipts_tblTransactees);
            this.relationFK_tblReceipts_tblTransactions = new global::System.Data.DataRelation("FK_tblReceipts_tblTransactions", new global::System.Data.DataColumn[] {
                        this.tabletblTransactions.TransIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblReceipts.LinkedTransactionColumn}, false);
            this.Relations.Add(this.relationFK_tblReceipts_tblTransactions);
            this.relationFK_tblTransactions_tblPlannedTransactions = new global::System.Data.DataRelation("FK_tblTransactions_tblPlannedTransactions", new global::System.Data.DataColumn[] {
                        this.tabletblPlannedTransactions.PlanTransIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblTransactions.FromPlannedColumn}, false);
            this.Relations.Add(this.relationFK_tblTransactions_tblPlannedTransactions);
            this.relationFK_tblPlannedTransactions_tblAccounts = new global::System.Data.DataRelation("FK_tblPlannedTransactions_tblAccounts", new global::System.Data.DataColumn[] {
                        this.tabletblAccounts.AccountIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblPlannedTransactions.FromAccountColumn}, false);
            this.Relations.Add(this.relationFK_tblPlannedTransactions_tblAccounts);
            this.relationFK_tblPlannedTransactions_tblAccounts1 = new global::System.Data.DataRelation("FK_tblPlannedTransactions_tblAccounts1", new global::System.Data.DataColumn[] {
                        this.tableqryAccountBalanceByDate.AccountIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblPlannedTransactions.FromAccountColumn}, false);
            this.Relations.Add(this.relationFK_tblPlannedTransactions_tblAccounts1);
            this.relationFK_tblPlannedTransactions_tblDocuments = new global::System.Data.DataRelation("FK_tblPlannedTransactions_tblDocuments", new global::System.Data.DataColumn[] {
                        this.tabletblDocuments.DocumentIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblPlannedTransactions.DocumentColumn}, false);
            this.Relations.Add(this.relationFK_tblPlannedTransactions_tblDocuments);
            this.relationFK_tblDocumentPages_tblDocuments = new global::System.Data.DataRelation("FK_tblDocumentPages_tblDocuments", new global::System.Data.DataColumn[] {
                        this.tabletblDocuments.DocumentIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblDocumentPages.DocumentColumn}, false);
            this.Relations.Add(this.relationFK_tblDocumentPages_tblDocuments);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeqryAccounts() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeqryAccountBalance() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializetblTransactees() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeqryAccountsNoCash() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeqryTransactees() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeqryTransacteesAFM() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeqryCategoriesInclNone() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeqryCategories() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeqryCategoriesTopParent() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializetblAccounts() {
            return false;
        }
    }
}
