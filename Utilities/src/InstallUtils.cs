/*
 * Copies an application's data from an old SQL Server Express database file into a newer file of
 * the same name, then clears out the old folder. UpgradeDB attaches both files as user instances,
 * empties the chosen tables in the new file, bulk-copies the old rows in, and passes the old
 * folder to EmptyFolder on a new thread. EmptyFolder and MoveDataFiles take an object so they fit
 * ParameterizedThreadStart, retry on any exception with a sleep between passes, then make one last
 * unguarded pass.
 */
using System;
using System.IO;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Linq;

namespace Utilities
{
    public abstract class InstallUtils
    {
        /// <summary>
        /// Passes an empty list, so the tables to copy are discovered from the old database.
        /// </summary>
        public static void UpgradeDB(string schemaDir, string existingData)
        {
            UpgradeDB(schemaDir, existingData, new List<string>());
        }

        public static void UpgradeDB(string dataLocation, string oldDataLocation, List<string> tableNames)
        {
            if (tableNames == null)
                tableNames = new List<string>();

            DirectoryInfo oldDataFolder = new DirectoryInfo(oldDataLocation);
            DirectoryInfo newDataFolder = new DirectoryInfo(dataLocation);

            // The mdf name found here, for example Data.mdf, must also exist in the new folder;
            // both connection strings attach that same name, each from its own folder.
            if (oldDataFolder.GetFiles("*.mdf").Length != 1)
                throw new ArgumentException("The existing data DB must contain exactly one mdf file...");
            string dataName = oldDataFolder.GetFiles("*.mdf").First().Name;
            if (newDataFolder.GetFiles(dataName).Length < 1)
                throw new ArgumentException("The new data folder does not contain a file corresponding to the original DB...");

            SqlConnection oldDataLink = new SqlConnection("Data Source=.\\SQLEXPRESS;AttachDbFilename="+oldDataLocation+"\\"+dataName+";Integrated Security=True;User Instance=True");
            SqlConnection newDataLink = new SqlConnection("Data Source=.\\SQLEXPRESS;AttachDbFilename="+dataLocation+"\\"+dataName+";Integrated Security=True;User Instance=True");
            // With no list given, every table whose name starts with tbl is taken; index 2 of a
            // GetSchema Tables row is TABLE_NAME.
            if (tableNames.Count == 0)
            {
                oldDataLink.Open();
                DataTable tables = oldDataLink.GetSchema("Tables");
                oldDataLink.Close();
                foreach (DataRow table in tables.Rows)
                {
                    string tableName = table[2].ToString();

                    if (tableName.StartsWith("tbl"))
                        tableNames.Add(tableName);
                }
            }
            // Every listed table is emptied in list order, with the connection opened and closed
            // per table, before any rows are copied.
            foreach (string tableName in tableNames)
            {
                newDataLink.Open();
                SqlCommand removeCmd = new SqlCommand("DELETE FROM [" + tableName.Replace("]", "]]") + "]", newDataLink);
                removeCmd.ExecuteNonQuery();
                newDataLink.Close();
            }

            oldDataLink.Open();
            // Copies run in reverse list order, so the last table emptied is filled first;
            // KeepIdentity keeps the old identity values instead of letting the new table assign
            // fresh ones.
            for (int i = tableNames.Count - 1; i >= 0; i--)
            {
                string tableName = tableNames[i];
                SqlCommand getData = new SqlCommand("SELECT * FROM [" + tableName.Replace("]", "]]") + "]", oldDataLink);
                SqlDataReader data = getData.ExecuteReader();

                SqlBulkCopy transferData = new SqlBulkCopy(newDataLink.ConnectionString, SqlBulkCopyOptions.KeepIdentity);
                transferData.DestinationTableName = tableName;
                transferData.WriteToServer(data);
                transferData.Close();
                data.Close();
                data.Dispose();
            }
            oldDataLink.Close();

            oldDataLink.Dispose();
            newDataLink.Dispose();

            // UpgradeDB returns without waiting for the old folder to be emptied.
            Thread remover = new Thread(new ParameterizedThreadStart(InstallUtils.EmptyFolder));
            remover.Start(oldDataFolder.FullName);
        }

        public static void EmptyFolder(object folderPath)
        {
            // Up to 500 passes, sleeping 2 seconds after each failure, about 1000 seconds in all;
            // each pass re-lists the folder, so files already deleted are not tried again.
            const int numAttempts = 500;
            int count = 0;
            bool success = false;
            DirectoryInfo data = new DirectoryInfo(folderPath.ToString());

            do
            {
                success = true;
                try
                {
                    FileInfo[] deletions = data.GetFiles();
                    for (int i = 0; i < deletions.Length; i++)
                    {
                        FileInfo file = deletions[i];
                        file.Delete();
                    }
                }
                catch (Exception)
                {
                    Thread.Sleep(2000);
                    count++;
                    success = false;
                }
            } while (count < numAttempts && !success);

            // The final attempt runs outside any try, so its exception surfaces on this thread.
            if (!success)
            {
                FileInfo[] deletions = data.GetFiles();
                for (int i = 0; i < deletions.Length; i++)
                {
                    FileInfo file = deletions[i];
                    file.Delete();
                }
            }
        }

        public static void MoveDataFiles(object parameters)
        {
            // The argument must be an ArrayList holding the file list at index 0 and the
            // destination folder at index 1; any other shape throws an InvalidCastException.
            ArrayList param = (ArrayList)parameters;
            List<FileInfo> fileList = (List<FileInfo>)param[0];
            string destPath = (string)param[1];
            int count = 0;
            bool success = false;

            // Up to 400 passes, sleeping 5 seconds after each failure, about 2000 seconds in all.
            do
            {
                success = true;
                try
                {
                    foreach (FileInfo file in fileList)
                        file.MoveTo(destPath + "\\" + file.Name);
                }
				catch (Exception)
				{
					Thread.Sleep(5000);
					count++;
					success = false;
				}
			} while (count < 400 && !success);

			if (!success)
				foreach (FileInfo file in fileList)
					file.MoveTo(destPath + "\\" + file.Name);
		}
	}
}
