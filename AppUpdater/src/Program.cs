/*
 * Replaces an application's executable, which sits beside the updater, with a downloaded copy
 * whose name has a "New_" prefix, and then launches the app. After it checks for the single
 * argument and for the new file, it retries delete-then-move until the old exe can be freed, then
 * starts whichever file is present.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace AppUpdater
{
    class Program
    {

        //arg[0]: exe name of app to be updated
        static void Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("Proper usage 'AppUpdater.exe oldExe' (new exe name should be New_oldExeName.exe)");
                return;
            }

            // Paths are built from the updater's own location, not from the working directory.
            FileInfo appUpdaterExe = new FileInfo(Assembly.GetExecutingAssembly().Location);

            DirectoryInfo startup = appUpdaterExe.Directory;

            FileInfo oldExe = new FileInfo(startup.FullName + "\\" + args[0]);
            FileInfo newExe = new FileInfo(startup.FullName + "\\New_" + args[0]);

            if (!newExe.Exists)
            {
                Console.WriteLine("New exe was not downloaded properly, new exe name is {0}...", newExe.FullName);
                Thread.Sleep(3000);
                return;
            }

            Console.WriteLine("Updating application... Please wait...");
            bool updated = false;
            int numRetries = 0;
            // A failed attempt is tried again, which gives the app being replaced time to exit and
            // release its file.
            while (!updated && numRetries < 15)
            {
                try
                {
                    // The delete must come first because MoveTo throws if the destination already
                    // exists.
                    oldExe.Delete();
                    newExe.MoveTo(oldExe.FullName);
                    updated = true;
                }
                catch (Exception)
                {
                    Thread.Sleep(2000);
                    numRetries++; //15*2000 millis wait is 30 seconds..
                }

            }
            if (!updated)
                Console.WriteLine("The application could not be updated, new exe is {0}...", newExe.FullName);

            Process newApp = new Process();

            // Starts the old name; when every retry failed after the old exe was deleted, the new one where it lies.
            oldExe.Refresh();
            ProcessStartInfo newAppInfo = new ProcessStartInfo(oldExe.Exists ? oldExe.FullName : newExe.FullName);
            newApp.StartInfo = newAppInfo;

            newApp.Start();
        }
    }
}
