/*
	Update_1: brings a version 0.6 database to version 1 (resource Update_1, run by
	Updater.ExecuteScript after Update_0_6). The result equals the database that FinanceData.sql makes.
	Version 1 adds the view of the root categories that the top-level personal budget lists
	(qryCategoriesTopLevelOnly) and makes dbo.GetDBVersion return 1.
	As in Update_0_6: no semicolons, no separator word inside a statement, only block comments.
*/
GO
CREATE VIEW dbo.qryCategoriesTopLevelOnly AS
SELECT CategID, AutoNumber, CatName, ParentCategory, IsSystem, IsActive, RegDate
FROM dbo.tblCategories
WHERE ParentCategory = CategID AND IsSystem = 0 AND IsActive = 1
GO
ALTER FUNCTION dbo.GetDBVersion() RETURNS float AS BEGIN RETURN 1 END
GO
