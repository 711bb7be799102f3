/*
 * Defines the typed DataSet's tables and the adapters that load them from SQL Server. Each typed
 * table passes its name and a compact column list to FinDataTable, which parses the list into
 * typed columns; views with the same shape share one list constant. Each table adapter holds one
 * fixed SELECT. FinTableAdapter.Fill runs that SELECT on a fresh SqlClient connection built from
 * the connection-string setting, empties the given table first by default, and loads the rows into
 * it. The DataSet constructor wraps InitClass in BeginInit and EndInit, and the table properties
 * only return their backing fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace HomeFinances {

    /// <summary>
    /// The rest of the typed DataSet: fields, constructor, table properties and the typed tables that
    /// InitClass creates. Each table holds the columns of the view or table of the same name.
    /// </summary>
    public partial class FinanceDataDataSet {

        #region Fields

        /// <summary>
        /// Backing fields for the table properties below. The properties do no work of their own,
        /// so a table stays null until something in the class assigns its field.
        /// </summary>
        private qryAccountsDataTable tableqryAccounts;
        private qryAccountBalanceDataTable tableqryAccountBalance;
        private tblTransacteesDataTable tabletblTransactees;
        private qryAccountsNoCashDataTable tableqryAccountsNoCash;
        private qryTransacteesDataTable tableqryTransactees;
        private qryTransacteesAFMDataTable tableqryTransacteesAFM;
        private qryCategoriesInclNoneDataTable tableqryCategoriesInclNone;
        private qryCategoriesDataTable tableqryCategories;
        private qryCategoriesTopParentDataTable tableqryCategoriesTopParent;
        private tblAccountsDataTable tabletblAccounts;
        private tblCategoriesDataTable tabletblCategories;
        private qryTransacteeListDataTable tableqryTransacteeList;
        private tblTransactionsDataTable tabletblTransactions;
        private tblReceiptsDataTable tabletblReceipts;
        private qryPlannedTransactionsListDataTable tableqryPlannedTransactionsList;
        private qryAccountsInclNoneDataTable tableqryAccountsInclNone;
        private qryPendingTransactionsDataTable tableqryPendingTransactions;
        private qryReceiptListDataTable tableqryReceiptList;
        private qryTransacteesNoNoneDataTable tableqryTransacteesNoNone;
        private qryAccountBalanceByDateDataTable tableqryAccountBalanceByDate;
        private qryCategoriesTopLevelOnlyDataTable tableqryCategoriesTopLevelOnly;
        private qryCategoriesLeavesOnlyDataTable tableqryCategoriesLeavesOnly;
        private qryBudgetCheckDataTable tableqryBudgetCheck;
        private qryTransactionsByMonthCategoryDataTable tableqryTransactionsByMonthCategory;
        private tblPlannedTransactionsDataTable tabletblPlannedTransactions;
        private tblDocumentPagesDataTable tabletblDocumentPages;
        private tblDocumentsDataTable tabletblDocuments;
        private qryTransactionListDataTable tableqryTransactionList;
        private qryReportReceiptsDataTable tableqryReportReceipts;

        /// <summary>
        /// Relations named after the database's foreign keys. The ...Column accessors on the typed
        /// tables expose the key columns that these names refer to, for example tblTransactions'
        /// Account and tblAccounts' AccountID.
        /// </summary>
        private DataRelation relationFK_tblCategories_tblCategories1;
        private DataRelation relationFK_tblTransactees_tblCategories;
        private DataRelation relationFK_tblTransactions_tblAccounts;
        private DataRelation relationFK_tblTransactions_tblCategories;
        private DataRelation relationFK_tblTransactions_tblTransactees;
        private DataRelation relationFK_tblReceipts_tblTransactees;
        private DataRelation relationFK_tblReceipts_tblTransactions;
        private DataRelation relationFK_tblTransactions_tblPlannedTransactions;
        private DataRelation relationFK_tblPlannedTransactions_tblAccounts;
        private DataRelation relationFK_tblPlannedTransactions_tblAccounts1;
        private DataRelation relationFK_tblPlannedTransactions_tblDocuments;
        private DataRelation relationFK_tblDocumentPages_tblDocuments;

        #endregion

        /// <summary>
        /// BeginInit and EndInit bracket InitClass, so the tables and relations it adds are set up
        /// as one DataSet initialization.
        /// </summary>
        public FinanceDataDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        #region Table properties

        /// <summary>
        /// Each property hands back the same table object on every call. Filling or clearing that
        /// table changes what every holder of the DataSet sees.
        /// </summary>
        public qryAccountsDataTable qryAccounts { get { return this.tableqryAccounts; } }
        public qryAccountBalanceDataTable qryAccountBalance { get { return this.tableqryAccountBalance; } }
        public tblTransacteesDataTable tblTransactees { get { return this.tabletblTransactees; } }
        public qryAccountsNoCashDataTable qryAccountsNoCash { get { return this.tableqryAccountsNoCash; } }
        public qryTransacteesDataTable qryTransactees { get { return this.tableqryTransactees; } }
        public qryTransacteesAFMDataTable qryTransacteesAFM { get { return this.tableqryTransacteesAFM; } }
        public qryCategoriesInclNoneDataTable qryCategoriesInclNone { get { return this.tableqryCategoriesInclNone; } }
        public qryCategoriesDataTable qryCategories { get { return this.tableqryCategories; } }
        public qryCategoriesTopParentDataTable qryCategoriesTopParent { get { return this.tableqryCategoriesTopParent; } }
        public tblAccountsDataTable tblAccounts { get { return this.tabletblAccounts; } }
        public tblCategoriesDataTable tblCategories { get { return this.tabletblCategories; } }
        public qryTransacteeListDataTable qryTransacteeList { get { return this.tableqryTransacteeList; } }
        public tblTransactionsDataTable tblTransactions { get { return this.tabletblTransactions; } }
        public tblReceiptsDataTable tblReceipts { get { return this.tabletblReceipts; } }
        public qryPlannedTransactionsListDataTable qryPlannedTransactionsList { get { return this.tableqryPlannedTransactionsList; } }
        public qryAccountsInclNoneDataTable qryAccountsInclNone { get { return this.tableqryAccountsInclNone; } }
        public qryPendingTransactionsDataTable qryPendingTransactions { get { return this.tableqryPendingTransactions; } }
        public qryReceiptListDataTable qryReceiptList { get { return this.tableqryReceiptList; } }
        public qryTransacteesNoNoneDataTable qryTransacteesNoNone { get { return this.tableqryTransacteesNoNone; } }
        public qryAccountBalanceByDateDataTable qryAccountBalanceByDate { get { return this.tableqryAccountBalanceByDate; } }
        public qryCategoriesTopLevelOnlyDataTable qryCategoriesTopLevelOnly { get { return this.tableqryCategoriesTopLevelOnly; } }
        public qryCategoriesLeavesOnlyDataTable qryCategoriesLeavesOnly { get { return this.tableqryCategoriesLeavesOnly; } }
        public qryBudgetCheckDataTable qryBudgetCheck { get { return this.tableqryBudgetCheck; } }
        public qryTransactionsByMonthCategoryDataTable qryTransactionsByMonthCategory { get { return this.tableqryTransactionsByMonthCategory; } }
        public tblPlannedTransactionsDataTable tblPlannedTransactions { get { return this.tabletblPlannedTransactions; } }
        public tblDocumentPagesDataTable tblDocumentPages { get { return this.tabletblDocumentPages; } }
        public tblDocumentsDataTable tblDocuments { get { return this.tabletblDocuments; } }
        public qryTransactionListDataTable qryTransactionList { get { return this.tableqryTransactionList; } }
        public qryReportReceiptsDataTable qryReportReceipts { get { return this.tableqryReportReceipts; } }

        #endregion

        #region Typed tables

        // Column lists as "Name:type", the type a letter: g Guid, l long, h short, i int, m decimal (money),
        // b bool, d DateTime, s string, y byte[].
        private const string AccountCols = "AccountID:g AutoNumber:l FullName:s";
        /// <summary>
        /// PayeeCols serves the three payee views, so they have identical columns. Each entry
        /// splits at its end into a name and a type code, so "FullAFM:s" becomes a string column
        /// named FullAFM.
        /// </summary>
        private const string PayeeCols = "PersID:g AutoNumber:l FullName:s FullAFM:s";
        private const string CategoryCols = "CategID:g CatName:s";
        private const string CategoryTableCols = "CategID:g AutoNumber:l CatName:s ParentCategory:g IsSystem:b IsActive:b RegDate:d";
        /// <summary>
        /// Shared by the two planned-transaction views. Unlike tblPlannedTransactions, FromAccount
        /// and ToAccount are s (text) here, and the category and payee appear as CatName and
        /// TransacteeName text rather than Guid keys. The space before the closing quote of the
        /// first half keeps "NextDate:d" and "FromAccount:s" as separate entries.
        /// </summary>
        private const string PlannedCols = "PlanTransID:g AutoNumber:l TransName:s RepeatInterval:h IntervalType:h NextDate:d " +
            "FromAccount:s ToAccount:s CatName:s TransacteeName:s Amount:m LoopsRemaining:i UntilDate:d";

        /// <summary>
        /// Base of the typed tables: builds the columns from a column list; the copy constructor takes
        /// only the name, as ReadXmlSerializable merges the columns afterwards.
        /// </summary>
        public abstract class FinDataTable : DataTable {
            /// <summary>
            /// Splits the list on single spaces. For each entry, the name is everything but the
            /// last two characters and the type is the last character. For "Amount:m", length 8
            /// gives Substring(0, 6) = "Amount" and code 'm' gives decimal. Entries must be one
            /// space apart. A double space yields an empty entry, on which Substring(0, -2) throws
            /// ArgumentOutOfRangeException. A repeated column name makes Columns.Add throw
            /// DuplicateNameException.
            /// </summary>
            protected FinDataTable(string name, string columns) : base(name) {
                foreach (string col in columns.Split(' ')) {
                    this.Columns.Add(col.Substring(0, col.Length - 2), ColumnType(col[col.Length - 1]));
                }
            }

            /// <summary>
            /// Copies only the name, the locale used for comparing and sorting, and the XML
            /// namespace and prefix. Neither the rows nor the columns of table are taken, so a
            /// table made this way starts empty of both.
            /// </summary>
            protected FinDataTable(DataTable table) : base(table.TableName) {
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }

            /// <summary>
            /// Any letter not matched here, including 's', gives string, so a mistyped code yields
            /// a string column instead of an error.
            /// </summary>
            private static Type ColumnType(char code) {
                switch (code) {
                    case 'g': return typeof(Guid);
                    case 'l': return typeof(long);
                    case 'h': return typeof(short);
                    case 'i': return typeof(int);
                    case 'm': return typeof(decimal);
                    case 'b': return typeof(bool);
                    case 'd': return typeof(DateTime);
                    case 'y': return typeof(byte[]);
                    default: return typeof(string);
                }
            }

            /// <summary>
            /// Has no body. The column accessors below look their columns up by name on every call,
            /// so there are no cached column fields to refresh after the schema changes.
            /// </summary>
            internal void InitVars() {
            }
        }

        /// <summary>
        /// qryAccounts, qryAccountsNoCash and qryAccountsInclNone all use AccountCols, so their
        /// columns are identical and only the table name differs.
        /// </summary>
        public class qryAccountsDataTable : FinDataTable {
            public qryAccountsDataTable() : base("qryAccounts", AccountCols) { }
            internal qryAccountsDataTable(DataTable table) : base(table) { }
        }

        public class qryAccountBalanceDataTable : FinDataTable {
            /// <summary>
            /// Holds both Balance and AvailableBalance as decimal beside the account's
            /// OverdraftLimit.
            /// </summary>
            public qryAccountBalanceDataTable() : base("qryAccountBalance", "AccountID:g AutoNumber:l AccName:s AccNumber:s OverdraftLimit:m Balance:m AvailableBalance:m") { }
            internal qryAccountBalanceDataTable(DataTable table) : base(table) { }
        }

        public class tblTransacteesDataTable : FinDataTable {
            /// <summary>
            /// Category is a Guid, the payee's category key, next to PersID, the payee's own key.
            /// </summary>
            public tblTransacteesDataTable() : base("tblTransactees", "PersID:g AutoNumber:l PersonName:s AFM:s Category:g RegDate:d") { }
            internal tblTransacteesDataTable(DataTable table) : base(table) { }
            /// <summary>
            /// DataColumnCollection's string indexer returns null when no column has that name. A
            /// renamed entry in the list above therefore makes these accessors return null rather
            /// than throw.
            /// </summary>
            public DataColumn PersIDColumn { get { return this.Columns["PersID"]; } }
            public DataColumn CategoryColumn { get { return this.Columns["Category"]; } }
        }

        public class qryAccountsNoCashDataTable : FinDataTable {
            public qryAccountsNoCashDataTable() : base("qryAccountsNoCash", AccountCols) { }
            internal qryAccountsNoCashDataTable(DataTable table) : base(table) { }
        }

        public class qryTransacteesDataTable : FinDataTable {
            public qryTransacteesDataTable() : base("qryTransactees", PayeeCols) { }
            internal qryTransacteesDataTable(DataTable table) : base(table) { }
        }

        public class qryTransacteesAFMDataTable : FinDataTable {
            public qryTransacteesAFMDataTable() : base("qryTransacteesAFM", PayeeCols) { }
            internal qryTransacteesAFMDataTable(DataTable table) : base(table) { }
        }

        public class qryCategoriesInclNoneDataTable : FinDataTable {
            public qryCategoriesInclNoneDataTable() : base("qryCategoriesInclNone", CategoryCols) { }
            internal qryCategoriesInclNoneDataTable(DataTable table) : base(table) { }
        }

        public class qryCategoriesDataTable : FinDataTable {
            public qryCategoriesDataTable() : base("qryCategories", CategoryCols) { }
            internal qryCategoriesDataTable(DataTable table) : base(table) { }
        }

        public class qryCategoriesTopParentDataTable : FinDataTable {
            /// <summary>
            /// Two Guid columns only, pairing each category key with a TopCategory key.
            /// </summary>
            public qryCategoriesTopParentDataTable() : base("qryCategoriesTopParent", "CategID:g TopCategory:g") { }
            internal qryCategoriesTopParentDataTable(DataTable table) : base(table) { }
        }

        public class tblAccountsDataTable : FinDataTable {
            /// <summary>
            /// Unlike the account views, this table keeps AccName and AccNumber separately, plus
            /// the IsCreditCard and IsActive flags.
            /// </summary>
            public tblAccountsDataTable() : base("tblAccounts", "AccountID:g AutoNumber:l AccName:s AccNumber:s IsCreditCard:b OverdraftLimit:m IsActive:b RegDate:d") { }
            internal tblAccountsDataTable(DataTable table) : base(table) { }
            public DataColumn AccountIDColumn { get { return this.Columns["AccountID"]; } }
        }

        public class tblCategoriesDataTable : FinDataTable {
            /// <summary>
            /// CategoryTableCols is shared with qryCategoriesTopLevelOnly. Here CategIDColumn and
            /// ParentCategoryColumn expose both Guid columns of a link from one category row to
            /// another row in the same table.
            /// </summary>
            public tblCategoriesDataTable() : base("tblCategories", CategoryTableCols) { }
            internal tblCategoriesDataTable(DataTable table) : base(table) { }
            public DataColumn CategIDColumn { get { return this.Columns["CategID"]; } }
            public DataColumn ParentCategoryColumn { get { return this.Columns["ParentCategory"]; } }
        }

        public class qryTransacteeListDataTable : FinDataTable {
            public qryTransacteeListDataTable() : base("qryTransacteeList", "PersID:g AutoNumber:l PersonName:s AFM:s Category:g RealCatName:s") { }
            internal qryTransacteeListDataTable(DataTable table) : base(table) { }
        }

        public class tblTransactionsDataTable : FinDataTable {
            /// <summary>
            /// The space after "Receipt:b" before the + is required. Without it, the two halves
            /// join into the entry "Receipt:bCategory:g", which parses as one Guid column named
            /// "Receipt:bCategory". Type is a short, and Receipt is a bool flag rather than a key.
            /// </summary>
            public tblTransactionsDataTable() : base("tblTransactions", "TransID:g AutoNumber:l TransDate:d Amount:m Transactee:g Receipt:b " +
                "Category:g Account:g TransactionNotes:s FromPlanned:g Type:h RegDate:d") { }
            internal tblTransactionsDataTable(DataTable table) : base(table) { }
            /// <summary>
            /// These accessors expose the transaction key and the four Guid columns that point at
            /// accounts, categories, payees and planned transactions.
            /// </summary>
            public DataColumn TransIDColumn { get { return this.Columns["TransID"]; } }
            public DataColumn AccountColumn { get { return this.Columns["Account"]; } }
            public DataColumn CategoryColumn { get { return this.Columns["Category"]; } }
            public DataColumn TransacteeColumn { get { return this.Columns["Transactee"]; } }
            public DataColumn FromPlannedColumn { get { return this.Columns["FromPlanned"]; } }
        }

        public class tblReceiptsDataTable : FinDataTable {
            /// <summary>
            /// LinkedTransaction is a Guid, the key of the transaction a receipt is tied to, and
            /// Transactee is the payee key.
            /// </summary>
            public tblReceiptsDataTable() : base("tblReceipts", "ReceiptID:g AutoNumber:l ReceiptDate:d Amount:m Transactee:g LinkedTransaction:g RegDate:d") { }
            internal tblReceiptsDataTable(DataTable table) : base(table) { }
            public DataColumn TransacteeColumn { get { return this.Columns["Transactee"]; } }
            public DataColumn LinkedTransactionColumn { get { return this.Columns["LinkedTransaction"]; } }
        }

        public class qryPlannedTransactionsListDataTable : FinDataTable {
            public qryPlannedTransactionsListDataTable() : base("qryPlannedTransactionsList", PlannedCols) { }
            internal qryPlannedTransactionsListDataTable(DataTable table) : base(table) { }
        }

        public class qryAccountsInclNoneDataTable : FinDataTable {
            public qryAccountsInclNoneDataTable() : base("qryAccountsInclNone", AccountCols) { }
            internal qryAccountsInclNoneDataTable(DataTable table) : base(table) { }
        }

        public class qryPendingTransactionsDataTable : FinDataTable {
            public qryPendingTransactionsDataTable() : base("qryPendingTransactions", PlannedCols) { }
            internal qryPendingTransactionsDataTable(DataTable table) : base(table) { }
        }

        public class qryReceiptListDataTable : FinDataTable {
            /// <summary>
            /// Carries the payee's name and AFM as text next to the Transactee key, so a list can
            /// show them without a lookup.
            /// </summary>
            public qryReceiptListDataTable() : base("qryReceiptList", "ReceiptID:g AutoNumber:l ReceiptDate:d Amount:m Transactee:g TransacteeName:s AFM:s LinkedTransaction:g") { }
            internal qryReceiptListDataTable(DataTable table) : base(table) { }
        }

        public class qryTransacteesNoNoneDataTable : FinDataTable {
            public qryTransacteesNoNoneDataTable() : base("qryTransacteesNoNone", PayeeCols) { }
            internal qryTransacteesNoNoneDataTable(DataTable table) : base(table) { }
        }

        public class qryAccountBalanceByDateDataTable : FinDataTable {
            /// <summary>
            /// Has no AutoNumber. Its adapter orders rows by AccName, then TransDate, so each
            /// account's balances come out in date order.
            /// </summary>
            public qryAccountBalanceByDateDataTable() : base("qryAccountBalanceByDate", "AccountID:g AccName:s TransDate:d Balance:m") { }
            internal qryAccountBalanceByDateDataTable(DataTable table) : base(table) { }
            public DataColumn AccountIDColumn { get { return this.Columns["AccountID"]; } }
        }

        public class qryCategoriesTopLevelOnlyDataTable : FinDataTable {
            public qryCategoriesTopLevelOnlyDataTable() : base("qryCategoriesTopLevelOnly", CategoryTableCols) { }
            internal qryCategoriesTopLevelOnlyDataTable(DataTable table) : base(table) { }
        }

        public class qryCategoriesLeavesOnlyDataTable : FinDataTable {
            public qryCategoriesLeavesOnlyDataTable() : base("qryCategoriesLeavesOnly", CategoryCols) { }
            internal qryCategoriesLeavesOnlyDataTable(DataTable table) : base(table) { }
        }

        public class qryBudgetCheckDataTable : FinDataTable {
            /// <summary>
            /// TransYear and TransMonth are int, and BudgetAmt and SpentAmt are decimal, giving one
            /// budget-versus-spending figure per month and category name.
            /// </summary>
            public qryBudgetCheckDataTable() : base("qryBudgetCheck", "TransYear:i TransMonth:i CatName:s BudgetAmt:m SpentAmt:m Category:g") { }
            internal qryBudgetCheckDataTable(DataTable table) : base(table) { }
        }

        public class qryTransactionsByMonthCategoryDataTable : FinDataTable {
            /// <summary>
            /// Same year and month columns as qryBudgetCheck, with a single decimal Amount per
            /// category.
            /// </summary>
            public qryTransactionsByMonthCategoryDataTable() : base("qryTransactionsByMonthCategory", "TransYear:i TransMonth:i Category:g CatName:s Amount:m") { }
            internal qryTransactionsByMonthCategoryDataTable(DataTable table) : base(table) { }
        }

        public class tblPlannedTransactionsDataTable : FinDataTable {
            /// <summary>
            /// IntervalType is a short because it holds an HFUtilities.DateInterval value (Days 0,
            /// Weeks 1, Months 2, Years 3). RepeatInterval is how many of those units to step.
            /// Document is a Guid key into tblDocuments, which DocumentColumn exposes.
            /// </summary>
            public tblPlannedTransactionsDataTable() : base("tblPlannedTransactions", "PlanTransID:g AutoNumber:l TransName:s RepeatInterval:h IntervalType:h " +
                "NextDate:d FromAccount:g ToAccount:g Category:g Transactee:g Amount:m LoopsRemaining:i UntilDate:d RegDate:d Document:g") { }
            internal tblPlannedTransactionsDataTable(DataTable table) : base(table) { }
            public DataColumn PlanTransIDColumn { get { return this.Columns["PlanTransID"]; } }
            public DataColumn FromAccountColumn { get { return this.Columns["FromAccount"]; } }
            public DataColumn DocumentColumn { get { return this.Columns["Document"]; } }
        }

        public class tblDocumentPagesDataTable : FinDataTable {
            /// <summary>
            /// Contents is byte[], one per page, and PageOrder, a short, fixes the pages' sequence
            /// within a Document.
            /// </summary>
            public tblDocumentPagesDataTable() : base("tblDocumentPages", "DocPageID:g AutoNumber:l Document:g PageOrder:h Contents:y RegDate:d") { }
            internal tblDocumentPagesDataTable(DataTable table) : base(table) { }
            public DataColumn DocumentColumn { get { return this.Columns["Document"]; } }
        }

        public class tblDocumentsDataTable : FinDataTable {
            /// <summary>
            /// Contents is byte[]. tblDocumentsTableAdapter fills it with the contents of the
            /// document's first page.
            /// </summary>
            public tblDocumentsDataTable() : base("tblDocuments", "DocumentID:g AutoNumber:l DocumentNotes:s RegDate:d Contents:y") { }
            internal tblDocumentsDataTable(DataTable table) : base(table) { }
            public DataColumn DocumentIDColumn { get { return this.Columns["DocumentID"]; } }
        }

        public class qryTransactionListDataTable : FinDataTable {
            /// <summary>
            /// Adds names (AccName, CatName, TransacteeName) and a TopCategory key beside the raw
            /// keys, so one row describes a transaction fully.
            /// </summary>
            public qryTransactionListDataTable() : base("qryTransactionList", "TransID:g AutoNumber:l TransDate:d Type:h Amount:m Account:g AccName:s " +
                "Category:g CatName:s TopCategory:g Transactee:g TransacteeName:s TransactionNotes:s Receipt:b") { }
            internal qryTransactionListDataTable(DataTable table) : base(table) { }
        }

        public class qryReportReceiptsDataTable : FinDataTable {
            /// <summary>
            /// One row per receipt, with ReceiptYear as an int for grouping and the payee's AFM and
            /// name as text.
            /// </summary>
            public qryReportReceiptsDataTable() : base("qryReportReceipts", "ReceiptYear:i ReceiptDate:d AFM:s TransacteeName:s Amount:m") { }
            internal qryReportReceiptsDataTable(DataTable table) : base(table) { }
        }

        #endregion
    }
}

namespace HomeFinances.FinanceDataDataSetTableAdapters {

    /// <summary>
    /// Base of the table adapters: Fill reads the adapter's query through SqlClient with the
    /// connection-string setting into the given typed table.
    /// </summary>
    public class FinTableAdapter<TTable> : Component where TTable : DataTable {
        /// <summary>
        /// Fixed for the adapter's lifetime; the base class offers no way to change it after
        /// construction.
        /// </summary>
        private readonly string selectCommandText;

        protected FinTableAdapter(string selectCommandText) {
            this.selectCommandText = selectCommandText;
            // Defaults to true, so a plain Fill replaces the table's rows rather than adding to
            // them.
            this.ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Each call builds its own connection from the connection-string setting and disposes it
        /// afterwards. SqlDataAdapter.Fill opens a closed connection itself and closes it again.
        /// The return value is the count of rows Fill added or refreshed, for example 12 for a view
        /// with twelve rows.
        /// </summary>
        public virtual int Fill(TTable dataTable) {
            using (SqlConnection connection = new SqlConnection(global::HomeFinances.Properties.Settings.Default.FinanceDataConnectionString))
            using (SqlDataAdapter adapter = new SqlDataAdapter(this.selectCommandText, connection)) {
                // Clearing happens before the query runs. If the query then fails, the table is
                // left empty instead of keeping its old rows.
                if (this.ClearBeforeFill) {
                    dataTable.Clear();
                }
                return adapter.Fill(dataTable);
            }
        }
    }

    public class qryAccountsTableAdapter : FinTableAdapter<FinanceDataDataSet.qryAccountsDataTable> {
        /// <summary>
        /// Each adapter passes only its SELECT. The ORDER BY fixes the order in which rows reach
        /// the table, and so the order lists bound to it show.
        /// </summary>
        public qryAccountsTableAdapter() : base("SELECT * FROM [dbo].[qryAccounts] ORDER BY AutoNumber") { }
    }

    public class qryAccountsInclNoneTableAdapter : FinTableAdapter<FinanceDataDataSet.qryAccountsInclNoneDataTable> {
        public qryAccountsInclNoneTableAdapter() : base("SELECT * FROM [dbo].[qryAccountsInclNone] ORDER BY AutoNumber") { }
    }

    public class qryAccountBalanceTableAdapter : FinTableAdapter<FinanceDataDataSet.qryAccountBalanceDataTable> {
        public qryAccountBalanceTableAdapter() : base("SELECT * FROM [dbo].[qryAccountBalance] ORDER BY AutoNumber") { }
    }

    public class qryAccountBalanceByDateTableAdapter : FinTableAdapter<FinanceDataDataSet.qryAccountBalanceByDateDataTable> {
        public qryAccountBalanceByDateTableAdapter() : base("SELECT * FROM [dbo].[qryAccountBalanceByDate] ORDER BY AccName, TransDate") { }
    }

    public class qryTransacteesTableAdapter : FinTableAdapter<FinanceDataDataSet.qryTransacteesDataTable> {
        /// <summary>
        /// AutoNumber follows the name as a second sort key, so payees with equal names keep a
        /// stable order between fills.
        /// </summary>
        public qryTransacteesTableAdapter() : base("SELECT * FROM [dbo].[qryTransactees] ORDER BY FullName, AutoNumber") { }
    }

    public class qryTransacteesAFMTableAdapter : FinTableAdapter<FinanceDataDataSet.qryTransacteesAFMDataTable> {
        public qryTransacteesAFMTableAdapter() : base("SELECT * FROM [dbo].[qryTransacteesAFM] ORDER BY FullAFM, AutoNumber") { }
    }

    public class qryTransacteesNoNoneTableAdapter : FinTableAdapter<FinanceDataDataSet.qryTransacteesNoNoneDataTable> {
        public qryTransacteesNoNoneTableAdapter() : base("SELECT * FROM [dbo].[qryTransacteesNoNone] ORDER BY FullName, AutoNumber") { }
    }

    public class qryTransacteeListTableAdapter : FinTableAdapter<FinanceDataDataSet.qryTransacteeListDataTable> {
        public qryTransacteeListTableAdapter() : base("SELECT * FROM [dbo].[qryTransacteeList] ORDER BY PersonName") { }
    }

    public class qryCategoriesTableAdapter : FinTableAdapter<FinanceDataDataSet.qryCategoriesDataTable> {
        public qryCategoriesTableAdapter() : base("SELECT * FROM [dbo].[qryCategories] ORDER BY CatName") { }
    }

    public class qryCategoriesInclNoneTableAdapter : FinTableAdapter<FinanceDataDataSet.qryCategoriesInclNoneDataTable> {
        public qryCategoriesInclNoneTableAdapter() : base("SELECT * FROM [dbo].[qryCategoriesInclNone] ORDER BY CatName") { }
    }

    public class qryBudgetCheckTableAdapter : FinTableAdapter<FinanceDataDataSet.qryBudgetCheckDataTable> {
        /// <summary>
        /// Sorted by year, month, then category name, so one month's categories appear together.
        /// </summary>
        public qryBudgetCheckTableAdapter() : base("SELECT * FROM [dbo].[qryBudgetCheck] ORDER BY TransYear, TransMonth, CatName") { }
    }

    public class qryPlannedTransactionsListTableAdapter : FinTableAdapter<FinanceDataDataSet.qryPlannedTransactionsListDataTable> {
        public qryPlannedTransactionsListTableAdapter() : base("SELECT * FROM [dbo].[qryPlannedTransactionsList] ORDER BY NextDate") { }
    }

    public class qryPendingTransactionsTableAdapter : FinTableAdapter<FinanceDataDataSet.qryPendingTransactionsDataTable> {
        public qryPendingTransactionsTableAdapter() : base("SELECT * FROM [dbo].[qryPendingTransactions] ORDER BY NextDate") { }
    }

    public class qryTransactionListTableAdapter : FinTableAdapter<FinanceDataDataSet.qryTransactionListDataTable> {
        public qryTransactionListTableAdapter() : base("SELECT * FROM [dbo].[qryTransactionList] ORDER BY TransDate") { }
    }

    public class qryReceiptListTableAdapter : FinTableAdapter<FinanceDataDataSet.qryReceiptListDataTable> {
        public qryReceiptListTableAdapter() : base("SELECT * FROM [dbo].[qryReceiptList] ORDER BY ReceiptDate") { }
    }

    public class qryReportReceiptsTableAdapter : FinTableAdapter<FinanceDataDataSet.qryReportReceiptsDataTable> {
        /// <summary>
        /// Grouped by payee name, then date, so each payee's receipts run in date order.
        /// </summary>
        public qryReportReceiptsTableAdapter() : base("SELECT * FROM [dbo].[qryReportReceipts] ORDER BY TransacteeName, ReceiptDate") { }
    }

    public class qryTransactionsByMonthCategoryTableAdapter : FinTableAdapter<FinanceDataDataSet.qryTransactionsByMonthCategoryDataTable> {
        public qryTransactionsByMonthCategoryTableAdapter() : base("SELECT * FROM [dbo].[qryTransactionsByMonthCategory] ORDER BY TransYear, TransMonth, CatName") { }
    }

    public class tblDocumentsTableAdapter : FinTableAdapter<FinanceDataDataSet.tblDocumentsDataTable> {
        /// <summary>
        /// Contents comes from a correlated subquery: TOP 1 with ORDER BY p.PageOrder takes the
        /// page with the lowest PageOrder. For pages ordered 2 and 1, page 1's bytes are returned.
        /// A document with no pages gets NULL, which arrives as DBNull in Contents.
        /// </summary>
        public tblDocumentsTableAdapter() : base("SELECT d.DocumentID, d.AutoNumber, d.DocumentNotes, d.RegDate, (SELECT TOP 1 p.Contents FROM [dbo].[tblDocumentPages] AS p " +
            "WHERE p.Document = d.DocumentID ORDER BY p.PageOrder) AS Contents FROM [dbo].[tblDocuments] AS d ORDER BY d.AutoNumber") { }
    }
}
