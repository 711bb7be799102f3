/*
	FinanceData.sql: the database of HomeFinances (T-SQL, SQL Server 2008), the one source of the
	default database (Properties.Resources.FinanceData). Batches end at separator lines (the word go in
	capitals, alone on its line).

	Version 0 comes first: tables, views and the rows the program expects (the cash account, AutoNumber 1,
	and the system category that money transfers book to). Then follow, statement for statement, what
	Update_0_6.sql and Update_1.sql add, so a database made here equals a version 0 database brought up
	by the two update scripts (only dbo.GetDBVersion is made here at once with its version 1 body).
	A version 0 database is this script cut before the "Version 0.6" section.

	Amounts are kept positive, tblTransactions.Type gives the direction (-1 expense, 1 income).
	A category is a root when its ParentCategory is its own CategID.
*/

/* ---------------------------------------------------------------- Version 0: tables */

CREATE TABLE dbo.tblAccounts (
	AccountID uniqueidentifier NOT NULL DEFAULT (newid()) PRIMARY KEY,
	AutoNumber bigint IDENTITY(1,1) NOT NULL,
	AccName nvarchar(max) NULL,
	AccNumber nvarchar(max) NULL,
	IsCreditCard bit NOT NULL,
	OverdraftLimit money NOT NULL,
	IsActive bit NOT NULL,
	RegDate smalldatetime NOT NULL DEFAULT (getdate())
)
GO

CREATE TABLE dbo.tblCategories (
	CategID uniqueidentifier NOT NULL DEFAULT (newid()) PRIMARY KEY,
	AutoNumber bigint IDENTITY(1,1) NOT NULL,
	CatName nvarchar(100) NULL,
	ParentCategory uniqueidentifier NULL CONSTRAINT FK_tblCategories_tblCategories1 REFERENCES dbo.tblCategories (CategID),
	IsSystem bit NOT NULL,
	IsActive bit NOT NULL,
	RegDate smalldatetime NOT NULL DEFAULT (getdate())
)
GO

CREATE TABLE dbo.tblTransactees (
	PersID uniqueidentifier NOT NULL DEFAULT (newid()) PRIMARY KEY,
	AutoNumber bigint IDENTITY(1,1) NOT NULL,
	PersonName nvarchar(max) NULL,
	AFM char(10) NULL,
	Category uniqueidentifier NULL CONSTRAINT FK_tblTransactees_tblCategories REFERENCES dbo.tblCategories (CategID),
	RegDate smalldatetime NOT NULL DEFAULT (getdate())
)
GO

/* A scan is stored as a document without notes, so DocumentNotes takes NULL. */
CREATE TABLE dbo.tblDocuments (
	DocumentID uniqueidentifier NOT NULL DEFAULT (newid()) PRIMARY KEY,
	AutoNumber bigint IDENTITY(1,1) NOT NULL,
	DocumentNotes ntext NULL,
	RegDate smalldatetime NOT NULL DEFAULT (getdate())
)
GO

CREATE TABLE dbo.tblDocumentPages (
	DocPageID uniqueidentifier NOT NULL DEFAULT (newid()) PRIMARY KEY,
	AutoNumber bigint IDENTITY(1,1) NOT NULL,
	Document uniqueidentifier NOT NULL CONSTRAINT FK_tblDocumentPages_tblDocuments REFERENCES dbo.tblDocuments (DocumentID) ON DELETE CASCADE,
	PageOrder smallint NOT NULL,
	Contents image NOT NULL,
	RegDate smalldatetime NOT NULL DEFAULT (getdate())
)
GO

CREATE TABLE dbo.tblPlannedTransactions (
	PlanTransID uniqueidentifier NOT NULL DEFAULT (newid()) PRIMARY KEY,
	AutoNumber bigint IDENTITY(1,1) NOT NULL,
	TransName nvarchar(max) NULL,
	RepeatInterval smallint NOT NULL,
	IntervalType smallint NOT NULL,
	NextDate datetime NULL,
	FromAccount uniqueidentifier NULL CONSTRAINT FK_tblPlannedTransactions_tblAccounts REFERENCES dbo.tblAccounts (AccountID),
	ToAccount uniqueidentifier NULL CONSTRAINT FK_tblPlannedTransactions_tblAccounts1 REFERENCES dbo.tblAccounts (AccountID),
	Category uniqueidentifier NOT NULL CONSTRAINT FK_tblPlannedTransactions_tblCategories REFERENCES dbo.tblCategories (CategID),
	Transactee uniqueidentifier NULL CONSTRAINT FK_tblPlannedTransactions_tblTransactees REFERENCES dbo.tblTransactees (PersID) ON DELETE SET NULL,
	Amount money NOT NULL,
	LoopsRemaining int NULL,
	UntilDate datetime NULL,
	RegDate smalldatetime NOT NULL DEFAULT (getdate())
)
GO

CREATE TABLE dbo.tblTransactions (
	TransID uniqueidentifier NOT NULL DEFAULT (newid()) PRIMARY KEY,
	AutoNumber bigint IDENTITY(1,1) NOT NULL,
	TransDate datetime NOT NULL,
	Amount money NOT NULL,
	Transactee uniqueidentifier NULL CONSTRAINT FK_tblTransactions_tblTransactees REFERENCES dbo.tblTransactees (PersID) ON DELETE SET NULL,
	Receipt bit NOT NULL,
	Category uniqueidentifier NOT NULL CONSTRAINT FK_tblTransactions_tblCategories REFERENCES dbo.tblCategories (CategID) ON DELETE CASCADE,
	Account uniqueidentifier NOT NULL CONSTRAINT FK_tblTransactions_tblAccounts REFERENCES dbo.tblAccounts (AccountID) ON DELETE CASCADE,
	TransactionNotes ntext NULL,
	FromPlanned uniqueidentifier NULL CONSTRAINT FK_tblTransactions_tblPlannedTransactions REFERENCES dbo.tblPlannedTransactions (PlanTransID),
	Type smallint NOT NULL,
	RegDate smalldatetime NOT NULL DEFAULT (getdate())
)
GO

CREATE TABLE dbo.tblReceipts (
	ReceiptID uniqueidentifier NOT NULL DEFAULT (newid()) PRIMARY KEY,
	AutoNumber bigint IDENTITY(1,1) NOT NULL,
	ReceiptDate smalldatetime NOT NULL,
	Amount money NOT NULL,
	Transactee uniqueidentifier NOT NULL CONSTRAINT FK_tblReceipts_tblTransactees REFERENCES dbo.tblTransactees (PersID) ON DELETE CASCADE,
	LinkedTransaction uniqueidentifier NULL CONSTRAINT FK_tblReceipts_tblTransactions REFERENCES dbo.tblTransactions (TransID),
	RegDate smalldatetime NOT NULL DEFAULT (getdate())
)
GO

/* One budget amount per category (a root one) and month. */
CREATE TABLE dbo.tblBudgets (
	BudgItemID uniqueidentifier NOT NULL DEFAULT (newid()) PRIMARY KEY,
	AutoNumber bigint IDENTITY(1,1) NOT NULL,
	Category uniqueidentifier NOT NULL CONSTRAINT FK_tblBudgets_tblCategories REFERENCES dbo.tblCategories (CategID),
	Budget money NOT NULL,
	Month smallint NOT NULL,
	Year smallint NOT NULL,
	RegDate smalldatetime NOT NULL DEFAULT (getdate())
)
GO

/* ---------------------------------------------------------------- Version 0: views */

/* Active accounts. FullName is what the account boxes show. */
CREATE VIEW dbo.qryAccounts AS
SELECT AccountID, AutoNumber,
	CAST(CASE WHEN ISNULL(AccNumber, N'') = N'' THEN ISNULL(AccName, N'') ELSE ISNULL(AccName, N'') + N' - ' + AccNumber END AS nvarchar(max)) AS FullName
FROM dbo.tblAccounts
WHERE IsActive = 1
GO

/* The accounts plus a "none" row (empty Guid, AutoNumber 0, empty name): item 0 of the lists, no account. */
CREATE VIEW dbo.qryAccountsInclNone AS
SELECT AccountID, AutoNumber, FullName
FROM dbo.qryAccounts
UNION ALL
SELECT CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier), CAST(0 AS bigint), N''
GO

/* Active accounts with balance (incomes minus expenses) and what may still be spent (balance plus overdraft limit). */
CREATE VIEW dbo.qryAccountBalance AS
SELECT a.AccountID, a.AutoNumber, a.AccName, a.AccNumber, a.OverdraftLimit,
	CAST(ISNULL(SUM(t.Amount * t.Type), 0) AS money) AS Balance,
	CAST(ISNULL(SUM(t.Amount * t.Type), 0) + a.OverdraftLimit AS money) AS AvailableBalance
FROM dbo.tblAccounts a
	LEFT JOIN dbo.tblTransactions t ON t.Account = a.AccountID
WHERE a.IsActive = 1
GROUP BY a.AccountID, a.AutoNumber, a.AccName, a.AccNumber, a.OverdraftLimit
GO

/* The balance of an active account as of each of its transactions' date (all transactions up to that time). */
CREATE VIEW dbo.qryAccountBalanceByDate AS
SELECT t.Account AS AccountID, a.AccName, t.TransDate,
	CAST((SELECT SUM(t2.Amount * t2.Type) FROM dbo.tblTransactions t2
		WHERE t2.Account = t.Account AND t2.TransDate <= t.TransDate) AS money) AS Balance
FROM dbo.tblTransactions t
	INNER JOIN dbo.tblAccounts a ON a.AccountID = t.Account
WHERE a.IsActive = 1
GO

/* Categories the user picks from (the system one and deactivated ones left out). */
CREATE VIEW dbo.qryCategories AS
SELECT CategID, CatName
FROM dbo.tblCategories
WHERE IsSystem = 0 AND IsActive = 1
GO

/* The categories plus a "none" row (empty Guid, empty name): item 0 of a payee's default category, no category. */
CREATE VIEW dbo.qryCategoriesInclNone AS
SELECT CategID, CatName
FROM dbo.qryCategories
UNION ALL
SELECT CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier), N''
GO

/* Each category with its root (TopCategory), following the parents up to four levels. */
CREATE VIEW dbo.qryCategoriesTopParent AS
SELECT c.CategID,
	CASE WHEN c.ParentCategory IS NULL OR c.ParentCategory = c.CategID THEN c.CategID
		WHEN p1.ParentCategory IS NULL OR p1.ParentCategory = p1.CategID THEN p1.CategID
		WHEN p2.ParentCategory IS NULL OR p2.ParentCategory = p2.CategID THEN p2.CategID
		WHEN p3.ParentCategory IS NULL OR p3.ParentCategory = p3.CategID THEN p3.CategID
		ELSE p4.CategID END AS TopCategory
FROM dbo.tblCategories c
	LEFT JOIN dbo.tblCategories p1 ON p1.CategID = c.ParentCategory
	LEFT JOIN dbo.tblCategories p2 ON p2.CategID = p1.ParentCategory
	LEFT JOIN dbo.tblCategories p3 ON p3.CategID = p2.ParentCategory
	LEFT JOIN dbo.tblCategories p4 ON p4.CategID = p3.ParentCategory
GO

/* Payees. FullName and FullAFM are what the name and tax number boxes show. */
CREATE VIEW dbo.qryTransacteesNoNone AS
SELECT PersID, AutoNumber,
	CAST(ISNULL(PersonName, ISNULL(RTRIM(AFM), N'')) AS nvarchar(max)) AS FullName,
	CAST(ISNULL(RTRIM(AFM), N'') AS nvarchar(max)) AS FullAFM
FROM dbo.tblTransactees
GO

/* The payees plus a "none" row (empty Guid, AutoNumber 0, empty texts): item 0 of the lists, no payee. */
CREATE VIEW dbo.qryTransactees AS
SELECT PersID, AutoNumber, FullName, FullAFM
FROM dbo.qryTransacteesNoNone
UNION ALL
SELECT CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier), CAST(0 AS bigint), N'', N''
GO

CREATE VIEW dbo.qryTransacteesAFM AS
SELECT PersID, AutoNumber, FullName, FullAFM
FROM dbo.qryTransactees
GO

CREATE VIEW dbo.qryTransacteeList AS
SELECT t.PersID, t.AutoNumber, t.PersonName, t.AFM, t.Category, c.CatName AS RealCatName
FROM dbo.tblTransactees t
	LEFT JOIN dbo.tblCategories c ON c.CategID = t.Category
GO

/* Planned transactions not ended (an ended one has LoopsRemaining -1), with names for the ids. */
CREATE VIEW dbo.qryPlannedTransactionsList AS
SELECT p.PlanTransID, p.AutoNumber, p.TransName, p.RepeatInterval, p.IntervalType, p.NextDate,
	fa.AccName AS FromAccount, ta.AccName AS ToAccount, c.CatName, tr.PersonName AS TransacteeName,
	p.Amount, p.LoopsRemaining, p.UntilDate
FROM dbo.tblPlannedTransactions p
	LEFT JOIN dbo.tblAccounts fa ON fa.AccountID = p.FromAccount
	LEFT JOIN dbo.tblAccounts ta ON ta.AccountID = p.ToAccount
	LEFT JOIN dbo.tblCategories c ON c.CategID = p.Category
	LEFT JOIN dbo.tblTransactees tr ON tr.PersID = p.Transactee
WHERE p.LoopsRemaining IS NULL OR p.LoopsRemaining >= 0
GO

/* Planned transactions due: next date today or earlier, loops remaining. */
CREATE VIEW dbo.qryPendingTransactions AS
SELECT *
FROM dbo.qryPlannedTransactionsList
WHERE LoopsRemaining > 0 AND DATEDIFF(day, NextDate, GETDATE()) >= 0
GO

CREATE VIEW dbo.qryTransactionList AS
SELECT t.TransID, t.AutoNumber, t.TransDate, t.Type, t.Amount, t.Account, a.AccName,
	t.Category, c.CatName, tp.TopCategory, t.Transactee, CAST(ISNULL(p.PersonName, RTRIM(p.AFM)) AS nvarchar(max)) AS TransacteeName,
	t.TransactionNotes, t.Receipt
FROM dbo.tblTransactions t
	INNER JOIN dbo.tblAccounts a ON a.AccountID = t.Account
	INNER JOIN dbo.tblCategories c ON c.CategID = t.Category
	INNER JOIN dbo.qryCategoriesTopParent tp ON tp.CategID = t.Category
	LEFT JOIN dbo.tblTransactees p ON p.PersID = t.Transactee
GO

CREATE VIEW dbo.qryReceiptList AS
SELECT r.ReceiptID, r.AutoNumber, r.ReceiptDate, r.Amount, r.Transactee, p.PersonName AS TransacteeName, p.AFM, r.LinkedTransaction
FROM dbo.tblReceipts r
	LEFT JOIN dbo.tblTransactees p ON p.PersID = r.Transactee
GO

CREATE VIEW dbo.qryReportReceipts AS
SELECT YEAR(r.ReceiptDate) AS ReceiptYear, r.ReceiptDate, p.AFM, p.PersonName AS TransacteeName, r.Amount
FROM dbo.tblReceipts r
	LEFT JOIN dbo.tblTransactees p ON p.PersID = r.Transactee
GO

/* Expenses per month and root category (transfers, in the system category, left out). */
CREATE VIEW dbo.qryTransactionsByMonthCategory AS
SELECT YEAR(t.TransDate) AS TransYear, MONTH(t.TransDate) AS TransMonth, tp.TopCategory AS Category, c.CatName,
	CAST(SUM(t.Amount) AS money) AS Amount
FROM dbo.tblTransactions t
	INNER JOIN dbo.qryCategoriesTopParent tp ON tp.CategID = t.Category
	INNER JOIN dbo.tblCategories c ON c.CategID = tp.TopCategory
WHERE t.Type = -1 AND c.IsSystem = 0
GROUP BY YEAR(t.TransDate), MONTH(t.TransDate), tp.TopCategory, c.CatName
GO

/* Spending per month and root category against its budget (NULL when none was set). */
CREATE VIEW dbo.qryBudgetCheck AS
SELECT m.TransYear, m.TransMonth, m.CatName, b.Budget AS BudgetAmt, m.Amount AS SpentAmt, m.Category
FROM dbo.qryTransactionsByMonthCategory m
	LEFT JOIN dbo.tblBudgets b ON b.Category = m.Category AND b.Year = m.TransYear AND b.Month = m.TransMonth
GO

/* ---------------------------------------------------------------- Version 0: rows */

/* The cash account: AutoNumber 1, first in the account lists (its name sorts first). */
INSERT INTO dbo.tblAccounts (AccName, AccNumber, IsCreditCard, OverdraftLimit, IsActive) VALUES (N'(Cash)', NULL, 0, 0, 1)
GO

/* The system category that money transfers book to, a root. */
INSERT INTO dbo.tblCategories (CatName, IsSystem, IsActive) VALUES (N'Money Transfers', 1, 1)
GO
UPDATE dbo.tblCategories SET ParentCategory = CategID WHERE ParentCategory IS NULL
GO

/* ---------------------------------------------------------------- Version 0.6 (Update_0_6.sql) */

ALTER TABLE dbo.tblPlannedTransactions ADD Document uniqueidentifier NULL CONSTRAINT FK_tblPlannedTransactions_tblDocuments REFERENCES dbo.tblDocuments (DocumentID)
GO

/* ---------------------------------------------------------------- Version 1 (Update_1.sql) */

/* Active root categories, the rows of the top-level budget. */
CREATE VIEW dbo.qryCategoriesTopLevelOnly AS
SELECT CategID, AutoNumber, CatName, ParentCategory, IsSystem, IsActive, RegDate
FROM dbo.tblCategories
WHERE ParentCategory = CategID AND IsSystem = 0 AND IsActive = 1
GO

/* Update_0_6 creates it returning 0.6, Update_1 alters it to return 1. */
CREATE FUNCTION dbo.GetDBVersion() RETURNS float AS BEGIN RETURN 1 END
GO
