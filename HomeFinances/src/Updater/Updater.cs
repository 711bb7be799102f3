/*
 * Keeps the program and its database current. WebUpdate asks the update web service for the latest
 * program version and downloads each listed file into the application folder, one at a time.
 * During each download it pumps UI messages until the WebClient completion handler sets the shared
 * downloadComplete flag, and once every entry in updateCompletion is marked done it starts
 * AppUpdater.exe. VersionCheck and UpdateDB compare the database's GetDBVersion result with
 * GetAppDBVersion and run the embedded Update_ scripts one step at a time through ExecuteScript.
 * DBExists checks the database file and writes the embedded default files when it is missing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using HomeFinances;

namespace HomeFinances.Updater
{
    public static class Updater
    {

        /// <summary>
        /// Set false before each download and true by wc_DownloadFileCompleted; the wait loop in
        /// WebUpdate spins on it.
        /// </summary>
        private static bool downloadComplete;
        /// <summary>
        /// Error reported by the last completed download, null on success; WebUpdate rethrows it.
        /// </summary>
        private static Exception downloadError;
        /// <summary>
        /// One entry per file from the service's list, marked true once that file has downloaded;
        /// CheckUpdateCompletion reads it.
        /// </summary>
        private static Dictionary<string, bool> updateCompletion;
        
        /// <summary>
        /// Returns true when the running version is current or the check failed. Returns false when
        /// a major update is required or the update files were downloaded and AppUpdater.exe was
        /// started.
        /// </summary>
        public static bool WebUpdate()
        {
            gr.evlatix.www.HFUpdateService hfService = new gr.evlatix.www.HFUpdateService();
            // Folds the assembly version into one number as Major + Minor/100, so 2.5 gives 2.05
            // and 1.12 gives 1.12, for comparison with the service's version.
            double appVersion = Assembly.GetExecutingAssembly().GetName().Version.Major +
                                Assembly.GetExecutingAssembly().GetName().Version.Minor / 100.0;
            try
            {
                if (appVersion < hfService.GetProgramVersion())
                {
                    if (hfService.MajorUpdateNeeded(appVersion))
                    {
                        MessageBox.Show("Major update required, please visit our webpage to download the full installer...");
                        return false;
                    }
                    
                    var fileList = new List<string>(hfService.UpdateFileList());
                    // Filled before any download starts, so every file begins as not done.
                    updateCompletion = new Dictionary<string, bool>();
                    
                    foreach(string updateFile in fileList)
                    {
                        updateCompletion.Add(updateFile, false);
                    }
                    string localFile;
                    WebClient wc;
                    foreach (string updateFile in fileList)
                    {
                        // Removing the service's base folder from the URL leaves a path relative
                        // to the application folder.
                        localFile = updateFile.Replace(hfService.UpdateBaseFolder(), "");
                        // A file whose name matches the running executable, compared without case,
                        // gets a New_ prefix: HomeFinances.exe is saved as New_HomeFinances.exe
                        // beside it, not onto it.
                        string localPath = Application.StartupPath + "\\" +
                                           (localFile.ToLower() == Application.ExecutablePath.Replace(Application.StartupPath,"").Trim('\\','/').ToLower() ? "New_" : "") +
                                           localFile;
                        // Keeps a listed name containing .. segments from writing outside the
                        // application folder; the exception lands in the general catch below and
                        // gives true.
                        if (!IsInsideFolder(Application.StartupPath, localPath))
                            throw new InvalidOperationException("Update file path is outside the application folder.");
                        wc = new WebClient();
                        wc.DownloadProgressChanged += wc_DownloadProgressChanged;
                        wc.DownloadFileCompleted += wc_DownloadFileCompleted;
                        UpdateProgressForm.InstanceAndShow(null, 100);
                        UpdateProgressForm.GetInstance().ProgressStep("Downloading new version...");
                        downloadComplete = false;
                        wc.DownloadFileAsync(new Uri(updateFile), localPath);
                         
                        // Application.DoEvents keeps the message loop running, so the WebClient
                        // events raised back on this UI thread can update the progress form and
                        // set downloadComplete; files are fetched strictly one after another.
                        while (!downloadComplete)
                        Application.DoEvents();
                        wc.Dispose();
                        // A failed download ends the update here, with the message for its error.
                        if (downloadError != null)
                        {
                            UpdateProgressForm.GetInstance().Close();
                            throw downloadError;
                        }
                        updateCompletion[updateFile] = true;
                    }
                    CheckUpdateCompletion();
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (WebException)
            {
                MessageBox.Show(TranslateUtilities.TranslateText("Your computer cannot connect to the Evlatix website") + "\n" +
                             TranslateUtilities.TranslateText("to check for new versions. Please check manually..."));
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show(TranslateUtilities.TranslateText("Your computer cannot receive new versions, please check manually..."));
                return true;
            }
        }

        /// <summary>
        /// A single separator is appended to the base, so C:\App matches C:\App\x.dll but not
        /// C:\AppOther\x.dll; both paths are normalised first, so .. segments are resolved before
        /// comparing.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string basePath = Path.GetFullPath(Path.GetFullPath(baseFolder).TrimEnd('\\', '/') + "\\");
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Records the outcome of a download; a cancelled download leaves downloadComplete false.
        /// </summary>
        private static void wc_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            try
            {
                downloadError = e.Error;
                if (!e.Cancelled)
                    downloadComplete = true;
            }
            catch (Exception)
            {
                Program.DoExit();                
            }
        }
        private static void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // The file may still be written after its last bytes arrive: only DownloadFileCompleted ends the wait.
            if (e.ProgressPercentage == 100 || e.BytesReceived == e.TotalBytesToReceive)
                return;
            else
            {
                // Sizes are shown in megabytes of 1048576 bytes, so 3145728 of 10485760 bytes
                // reads 3.00/10.00MB.
                double megabytesReceived = ((double)e.BytesReceived) / 1048576;
                double megabytesTotal = ((double)e.TotalBytesToReceive) / 1048576;
                UpdateProgressForm.GetInstance().ProgressStep("Downloading... (" + megabytesReceived.ToString("F2") + "/" + megabytesTotal.ToString("F2") + "MB received)", e.ProgressPercentage);
            }
        }
        /// <summary>
        /// allUpdated takes each value in turn and stops at the first false, so it ends true only
        /// if every file is marked done; with an empty list it stays false and nothing is launched.
        /// </summary>
        private static void CheckUpdateCompletion()
        {
            bool allUpdated = false;
            foreach (var single in updateCompletion.Values)
            {
                allUpdated = single;
                if (!single) break;
            }
            if (allUpdated)
            {
                Process updater = new Process();
                // AppUpdater.exe gets the executable's file name, relative to the application
                // folder, as its only argument.
                ProcessStartInfo startInfo = new ProcessStartInfo(Application.StartupPath + "\\AppUpdater.exe",
                                             Application.ExecutablePath.Replace(Application.StartupPath, "").Trim('\\', '/'));
                updater.StartInfo = startInfo;
                updater.Start();
            }
        } 

        /// <summary>
        /// Returns true when the database is at least at the version the program expects. When it
        /// is older the user is asked: declining gives false, agreeing gives UpdateDB's result.
        /// </summary>
        public static bool VersionCheck()
        {
            double appDbVer = GetAppDBVersion();
            double dbVer = GetDBVersion();
            if (appDbVer > dbVer)
            {
                
                if (MessageBox.Show(TranslateUtilities.TranslateText("Your database needs to be updated before you can\n" +
                                "execute the program...\n\n" +
                                "Do you want to update now?"), "Update required", MessageBoxButtons.YesNo, 
                                MessageBoxIcon.Question) == DialogResult.Yes)
                    if (UpdateDB() == false)
                        return false;
                    else
                        return true;
                else
                    return false;                
            }            
            else return true;

        }

        /// <summary>
        /// Raises the version one script at a time until it reaches appVersion. 0 runs Update_0_6
        /// and becomes 0.6, 0.6 runs Update_1 and becomes 1, and any other n runs Update_(n+1).
        /// From 0 with appVersion 1, this runs Update_0_6 and then Update_1.
        /// </summary>
        private static bool UpdateDB(double dbVersion, double appVersion)
        {
            while (dbVersion < appVersion)
            {
                string scriptObject = "Update_";
                if (dbVersion == 0) { dbVersion = 0.6; scriptObject = scriptObject + "0_6"; }
                else if (dbVersion == 0.6) { dbVersion = 1; scriptObject = scriptObject + "1"; }
                else { dbVersion = dbVersion + 1; scriptObject = scriptObject + Convert.ToInt16(dbVersion).ToString(); }
                string updateScript = global::HomeFinances.Properties.Resources.ResourceManager.GetObject(scriptObject).ToString();
                // Tabs and line feeds become spaces so the script is a single line before
                // ExecuteScript splits it.
                updateScript = updateScript.Replace("\t", " ").Replace("\n", " ");
                ExecuteScript(updateScript);
            }
            return true;
        }

        /// <summary>
        /// Returns true if Data\FinanceData.mdf exists and is writable and false if it is
        /// read-only; when it is missing, the result comes from CreateDefaultDB.
        /// </summary>
        public static bool DBExists()
        {
            FileInfo dbFile = new FileInfo(Application.StartupPath + "\\Data\\FinanceData.mdf");
            if (dbFile.Exists)
            {
                if (dbFile.IsReadOnly)
                {
                    MessageBox.Show(TranslateUtilities.TranslateText("The database file is in a read-only location...\n\n" +
                                    "Please make sure you have full access right to the Data subfolder in the HomeFinances folder\n" +
                                    "or install to another location..."), TranslateUtilities.TranslateText("DB Error"));
                    return false;
                }
                else
                    return true;
            }
            else
                return CreateDefaultDB();
                
        }
        /// <summary>
        /// Writes the embedded database and log files into the Data folder, removes any
        /// Data_EmptyDB folder, then asks for a restart and calls Program.DoExit.
        /// </summary>
        private static bool CreateDefaultDB()
        {
            DirectoryInfo dbFolderInfo = new DirectoryInfo(Application.StartupPath + "\\Data");
            try
            {                
                // DirectoryInfo.Create does nothing when the folder already exists, so only a real
                // failure to create it shows the error.
                dbFolderInfo.Create();
            }
            catch
            {
                MessageBox.Show(TranslateUtilities.TranslateText("The database file cannot be created...\n\n" +
                                "Please make sure you have full access right to the HomeFinances folder\n" +
                                "or install to another location..."), TranslateUtilities.TranslateText("DB Error"));
                return false;
            }
            FileInfo dbFileInfo = new FileInfo(dbFolderInfo.FullName + "\\FinanceData.mdf");
            // FileMode.CreateNew throws if the file already exists, so an existing database is
            // never overwritten here.
            FileStream dbFile = new FileStream(dbFileInfo.FullName, FileMode.CreateNew);
            dbFile.Write(global::HomeFinances.Properties.Resources.FinanceData, 0, 
                         global::HomeFinances.Properties.Resources.FinanceData.Length);
            dbFile.Close();
            FileInfo logFileInfo = new FileInfo(dbFolderInfo.FullName + "\\FinanceData_log.ldf");
            FileStream logFile = new FileStream(logFileInfo.FullName, FileMode.CreateNew);
            logFile.Write(global::HomeFinances.Properties.Resources.FinanceData_log, 0, 
                         global::HomeFinances.Properties.Resources.FinanceData_log.Length);
            logFile.Close();
            DirectoryInfo emptyDbFolderInfo = new DirectoryInfo(Application.StartupPath + "\\Data_EmptyDB");
            if(emptyDbFolderInfo.Exists)
                emptyDbFolderInfo.Delete(true);
            MessageBox.Show(TranslateUtilities.TranslateText("Default database created, please restart the application..."));
            Program.DoExit();
            return true;
        }

        /// <summary>
        /// Splits the script into commands and runs each on one open connection, showing every
        /// command as a progress step; an exception from any command leaves this method.
        /// </summary>
        private static void ExecuteScript(string script)
        {            
            // GO only as a word of its own, so a name such as CATEGORY stays whole.
            var scriptLines = new List<string>(Regex.Split(script, @";|\bGO\b"));

            for (int i = 0; i < scriptLines.Count; i++)
            {
                scriptLines[i] = scriptLines[i].Trim().Trim(new char[] { '\n', '\t', '\r'});
                if (scriptLines[i].Length == 0 ||
                     scriptLines[i].StartsWith("USE") ||
                     scriptLines[i].StartsWith("PRINT") ||
                     scriptLines[i].StartsWith("/*"))
                {
                    scriptLines.RemoveAt(i); i--; 
                }
                // The i>=0 guard covers a removal at index 0. A piece starting with END means a
                // semicolon inside BEGIN...END split the block, so END moves onto the previous
                // piece and earlier pieces are joined until one contains BEGIN. For example, the
                // pieces "BEGIN DECLARE @x int", "SET @x=1", "RETURN @x" and "END" become "BEGIN
                // DECLARE @x int SET @x=1 RETURN @x END".
                if (i>=0 && scriptLines[i].StartsWith("END"))
                {
                    scriptLines[i] = scriptLines[i].Substring(3);
                    scriptLines[i - 1] = scriptLines[i - 1] + " END";
                    // Function found, merging code back
                    while (!scriptLines[i-1].Contains("BEGIN"))
                    {
                        scriptLines[i - 2] = scriptLines[i - 2] + " " + scriptLines[i - 1];
                        scriptLines.RemoveAt(i - 1);
                        i--;
                    }
                    continue;
                }
            }

            // One step for Initialising plus one per command.
            UpdateProgressForm.InstanceAndShow(null, scriptLines.Count + 1);
            UpdateProgressForm.GetInstance().ProgressStep("Initialising");
            
            
            SqlConnection conn = new SqlConnection(global::HomeFinances.Properties.Settings.Default.FinanceDataConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.Connection = conn;

            conn.Open();
            foreach (string line in scriptLines)
            {
                UpdateProgressForm.GetInstance().ProgressStep(line);
                cmd.CommandText = line;
                cmd.ExecuteNonQuery();
            }
            conn.Close();
            UpdateProgressForm.GetInstance().Close();
        }

        /// <summary>
        /// Migrates the database from the version it reports up to GetAppDBVersion.
        /// </summary>
        public static bool UpdateDB()
        {          
            
            return UpdateDB(GetDBVersion(), GetAppDBVersion());
        }

        /// <summary>
        /// Reads the version from the database function dbo.GetDBVersion. A SqlException, such as
        /// when that function does not exist, gives 0.0, and UpdateDB then starts from Update_0_6.
        /// </summary>
        public static double GetDBVersion()
        {
            SqlConnection conn = new SqlConnection(global::HomeFinances.Properties.Settings.Default.FinanceDataConnectionString);
            SqlCommand cmd = new SqlCommand("SELECT dbo.GetDBVersion()",conn);
            cmd.CommandType = System.Data.CommandType.Text;
            conn.Open();
            object res;
            try { res = cmd.ExecuteScalar(); }
            catch (SqlException) { conn.Close(); return 0.0; }            
            // The unboxing cast only succeeds when the function returns a SQL float, which arrives
            // as a double.
            double resDouble = (double)res;
            conn.Close();
            return resDouble;
        }

        /// <summary>
        /// The database version this build expects; VersionCheck and UpdateDB migrate up to it.
        /// </summary>
        public static double GetAppDBVersion()
        {
            return 1;
        }
    }
}
