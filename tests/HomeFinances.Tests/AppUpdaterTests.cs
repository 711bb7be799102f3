/*
 * Runs AppUpdater.exe under mono as a separate process in a fresh temporary folder, then checks
 * the files it leaves and the text it prints. Each folder gets its own copy of the updater and an
 * X.exe holding "old". The updater is told which exe to replace and takes the new one from a file
 * named with a New_ prefix.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace HomeFinances.Tests
{
    public class AppUpdaterTests
    {
        private static readonly string updaterExe = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "AppUpdater.exe");

        private static string RunUpdater(string folder, string args)
        {
            // Starts the updater copy inside the folder, not the one in the test directory, and
            // captures its standard output.
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(folder, "AppUpdater.exe") + "\" " + args)
            { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(info))
            {
                // Reading all the output before WaitForExit keeps a full pipe from stalling the
                // child process.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        private static string NewFolder()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            File.Copy(updaterExe, Path.Combine(folder, "AppUpdater.exe"));
            File.WriteAllText(Path.Combine(folder, "X.exe"), "old");
            return folder;
        }

        [Fact]
        public void SwapsTheNewExeInAndStartsIt()
        {
            string folder = NewFolder();
            // The new X.exe is a copy of the updater itself, so the restart prints its usage line.
            File.Copy(updaterExe, Path.Combine(folder, "New_X.exe"));
            RunUpdater(folder, "X.exe");
            Assert.Equal(File.ReadAllBytes(updaterExe), File.ReadAllBytes(Path.Combine(folder, "X.exe")));
            Assert.False(File.Exists(Path.Combine(folder, "New_X.exe")));
        }

        [Fact]
        public void NewExeThatCannotBeMovedIsReportedAndStartedWhereItLies()
        {
            string folder = NewFolder();
            // The old exe's folder "sub" is missing: its delete finds nothing to delete, and every move into it fails.
            File.Copy(updaterExe, Path.Combine(Directory.CreateDirectory(Path.Combine(folder, "New_sub")).FullName, "X.exe"));
            string output = RunUpdater(folder, "sub/X.exe");
            // The copy started where it lies is the updater itself with no arguments, so it prints
            // its usage.
            Assert.Contains("could not be updated", output);
            Assert.Contains("Proper usage", output);
        }

        [Fact]
        public void MissingDownloadLeavesTheOldExeAlone()
        {
            string folder = NewFolder();
            Assert.Contains("New exe was not downloaded properly", RunUpdater(folder, "X.exe"));
            Assert.Equal("old", File.ReadAllText(Path.Combine(folder, "X.exe")));
        }

        [Fact]
        public void WrongArgumentCountPrintsUsage()
        {
            // Two arguments instead of one.
            Assert.Contains("Proper usage", RunUpdater(NewFolder(), "a b"));
        }
    }
}
