using System;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;
using static HomeFinances.Tests.FormAccess;

namespace HomeFinances.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer) on a free loopback port with a fresh database made from the
    /// schema script, and points the program's connection-string setting at it.
    /// </summary>
    public class SqlServerStandInFixture : IDisposable
    {
        private readonly Process server;
        public readonly string ConnectionString;

        public SqlServerStandInFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "HomeFinances.slnx")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            string dll = Path.Combine(root, "stubs/SqlServer/bin/SqlServer.dll");
            string db = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".mdf");
            Run(dll + " --init " + db + " " + Path.Combine(root, "002_HomeFinances/Data/FinanceData.sql")).WaitForExit();
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = Run(dll + " --port " + port);
            server.StandardOutput.ReadLine(); // the line it prints once it listens
            ConnectionString = "Data Source=127.0.0.1," + port + ";AttachDbFilename=" + db + ";User ID=hf;Password=hf";
            var settings = ProgramSettings;
            settings["FinanceDataConnectionString"] = ConnectionString;
        }

        private static Process Run(string args)
        {
            return Process.Start(new ProcessStartInfo("dotnet", args) { UseShellExecute = false, RedirectStandardOutput = true });
        }

        public void Dispose()
        {
            server.Kill();
        }
    }

    public class SqlServerStandInTests : IClassFixture<SqlServerStandInFixture>
    {
        private readonly SqlServerStandInFixture server;

        public SqlServerStandInTests(SqlServerStandInFixture server)
        {
            this.server = server;
        }

        private static object Scalar(string sql, SqlConnection con, SqlTransaction tx = null)
        {
            return new SqlCommand(sql, con, tx).ExecuteScalar();
        }

        private static dbCategory NewCategory(FinDataClassesDataContext db, string name)
        {
            var cat = new dbCategory { CatName = name, IsActive = true };
            db.dbCategories.InsertOnSubmit(cat);
            db.SubmitChanges();
            return cat;
        }

        [Fact]
        public void InsertedCategoryComesBackWithServerValuesThenIsEditedAndDeleted()
        {
            var db = new FinDataClassesDataContext();
            dbCategory cat = NewCategory(db, "Groceries");
            Assert.NotEqual(Guid.Empty, cat.CategID);
            Assert.True(cat.AutoNumber > 0);
            Assert.InRange(cat.RegDate, DateTime.Now.AddMinutes(-2), DateTime.Now.AddMinutes(2));

            cat.CatName = "Food";
            db.SubmitChanges();
            Assert.Equal("Food", new FinDataClassesDataContext().dbCategories.Single(c => c.CategID == cat.CategID).CatName);

            db.dbCategories.DeleteOnSubmit(cat);
            db.SubmitChanges();
            Assert.False(new FinDataClassesDataContext().dbCategories.Any(c => c.CategID == cat.CategID));
        }

        [Fact]
        public void EditOfARowChangedUnderneathIsAConflict()
        {
            var first = new FinDataClassesDataContext();
            dbCategory cat = NewCategory(first, "Rent");
            var second = new FinDataClassesDataContext();
            dbCategory same = second.dbCategories.Single(c => c.CategID == cat.CategID);

            cat.CatName = "Rent paid";
            first.SubmitChanges();
            same.CatName = "Rent due";
            Assert.Throws<ChangeConflictException>(() => second.SubmitChanges());
        }

        [Fact]
        public void ScalarFunctionGivesTheDatabaseVersion()
        {
            Assert.Equal(1.0, Updater.Updater.GetDBVersion());
        }

        [Fact]
        public void MonthTotalOfTheBudgetCheckViewIsComputedFromTheTransactions()
        {
            var db = new FinDataClassesDataContext();
            dbCategory cat = NewCategory(db, "Tax");
            cat.ParentCategory = cat.CategID;
            Guid cash = db.dbAccounts.Single(a => a.AutoNumber == 1).AccountID;
            foreach (var day in new[] { 5, 20, 35 })
                db.dbTransactions.InsertOnSubmit(new dbTransaction { TransDate = new DateTime(2020, 3, 1).AddDays(day), Amount = 10.25 * day / 5,
                    Category = cat.CategID, Account = cash, Type = -1 });
            db.SubmitChanges();
            using (var con = new SqlConnection(server.ConnectionString))
            {
                con.Open();
                // frmBudgetCheck's month total
                var cmd = new SqlCommand("SELECT Sum(SpentAmt) FROM qryBudgetCheck WHERE TransYear = @TransYear AND TransMonth = @TransMonth", con);
                cmd.Parameters.AddWithValue("@TransYear", 2020);
                cmd.Parameters.AddWithValue("@TransMonth", 3);
                Assert.Equal(51.25m, cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void BadStatementRaisesSqlExceptionWithTheMessage()
        {
            using (var con = new SqlConnection(server.ConnectionString))
            {
                con.Open();
                var ex = Assert.Throws<SqlException>(() => Scalar("SELECT Amount FROM tblNoSuchTable", con));
                Assert.Contains("tblNoSuchTable", ex.Message);
            }
        }

        [Fact]
        public void RolledBackInsertLeavesNoRow()
        {
            using (var con = new SqlConnection(server.ConnectionString))
            {
                con.Open();
                SqlTransaction tx = con.BeginTransaction();
                Scalar("INSERT INTO dbo.tblCategories (CatName, IsSystem, IsActive) VALUES (N'Gone', 0, 1)", con, tx);
                tx.Rollback();
                Assert.Equal(0, Scalar("SELECT COUNT(*) FROM dbo.tblCategories WHERE CatName = N'Gone'", con));
            }
        }
    }
}
