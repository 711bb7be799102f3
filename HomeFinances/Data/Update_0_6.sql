/*
	Update_0_6: brings a version 0 database to version 0.6 (resource Update_0_6, run by
	Updater.ExecuteScript). A version 0 database is FinanceData.sql cut before its "Version 0.6"
	section, it has no dbo.GetDBVersion.
	Version 0.6 links a scanned document to a planned transaction (tblPlannedTransactions.Document)
	and adds dbo.GetDBVersion, returning 0.6.
	ExecuteScript turns tabs and newlines into spaces and cuts the text at each semicolon and at each
	separator word, so this script uses no semicolons and no separator word inside a statement,
	only block comments, each statement ending on a separator line.
*/
GO
ALTER TABLE dbo.tblPlannedTransactions ADD Document uniqueidentifier NULL CONSTRAINT FK_tblPlannedTransactions_tblDocuments REFERENCES dbo.tblDocuments (DocumentID)
GO
CREATE FUNCTION dbo.GetDBVersion() RETURNS float AS BEGIN RETURN 0.6 END
GO
