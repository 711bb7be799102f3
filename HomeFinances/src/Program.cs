using System;
using System.Data.Linq.SqlClient;
using System.Windows.Forms;
using System.Linq;
using System.Security.Principal;
using System.Collections.Generic;
using HomeFinances.Updater;

namespace HomeFinances
{
    static class Program
    {
        /// <summary>
        /// Set to true by Main before the checks; any failed check sets it back to false, and the
        /// checks after it are skipped.
        /// </summary>
        public static bool canStart;

        [STAThread]
        static void Main()
        {


            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            canStart = true;
            System.Threading.Thread.CurrentThread.CurrentUICulture = Properties.Settings.Default.CurrentCulture;
            DoSplash();
            RunStartupTasks();
            if (canStart)
            {
                Application.Run(new MainForm());
            }
        }

        public static void RunStartupTasks()
        {
            CheckAdminPermissions();
            if (canStart) DoWebUpdate();
            if (canStart) CheckDB();
            if (canStart) CheckDBUpdates();
            // Passing true limits the offer to once per day.
            if (canStart) RunPendingTransactions(true);
            DoBills();
        }

        private static void DoWebUpdate()
        {
            if (!Updater.Updater.WebUpdate())
            {
                DoExit();
            }
        }

      
        private static void CheckAdminPermissions()
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            if (!principal.IsInRole(WindowsBuiltInRole.Administrator))
            {
                MessageBox.Show(TranslateUtilities.TranslateText("Please run HomeFinances using admin privileges..."));
                DoExit();
            }
           
        }

        /// <summary>
        /// Chequeador de BDD, para ver que exista la BD default o cargada
        /// </summary>
        private static void CheckDB()
        {
            
            if(!Updater.Updater.DBExists())
            {
                DoExit();
            }
        }

        private static void CheckDBUpdates()
        {
            if (!Updater.Updater.VersionCheck())
            {
                DoExit();
            }
        }

        private static void DoBills()
        {
        }

        

        public static void RunPendingTransactions(bool checkLast)
        {
            if (checkLast)
            {
                DateTime lastExecution = Properties.Settings.Default.LastPlannnedExecution;
                // Compares calendar dates only, so a run at any time today, or a stored date in
                // the future, skips the check until a later day.
                if (lastExecution.Date >= DateTime.Today)
                {
                    //it has run already today
                    //won't run again
                    return;
                }
            }
            FinDataClassesDataContext db = new FinDataClassesDataContext();
            // One minute before midnight tonight, so anything planned for any time today counts as
            // due, e.g. a run on the 10th finds items dated up to the 10th at 23:59.
            DateTime testDate = DateTime.Today.AddDays(1).AddMinutes(-1);

            List<dbPlannedTransaction> plannedTransactions = new List<dbPlannedTransaction>(from plTr in db.dbPlannedTransactions
                where (plTr.NextDate <= testDate )
                && plTr.LoopsRemaining > 0
                select plTr);

            if (plannedTransactions.Count > 0)
            {
                if (HomeFinances.frmSubPendingTransactions.GetInstance().ShowDialog() == DialogResult.Yes)
                {
                    // Only a Yes answer records today, so declining or closing the dialog lets the
                    // offer come back on the next start the same day.
                    Properties.Settings.Default.LastPlannnedExecution = DateTime.Today;
                    // Mono saves a setting still at its default as empty (the culture would come back
                    // invariant), so the culture is assigned before the save.
                    Properties.Settings.Default.CurrentCulture = Properties.Settings.Default.CurrentCulture;
                    Properties.Settings.Default.Save();
                }
                
            }
        }

        private static void DoSplash()
        {
           
        }

        public static void DoExit()
        {
            // Cleared here because the exit calls do not stop this method's caller; RunStartupTasks
            // reads this flag to skip the remaining checks, and Main to skip opening the main window.
            canStart = false;
            Application.Exit();
            Application.ExitThread();
        }
    }
}
