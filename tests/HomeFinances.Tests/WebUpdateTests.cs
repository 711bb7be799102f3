using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using static HomeFinances.Tests.FormAccess;

namespace HomeFinances.Tests
{
    public class WebUpdateTests
    {
        private static readonly string bin = AppDomain.CurrentDomain.BaseDirectory;

        private static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        /// <summary>Starts the update service stand-in on a free port with a folder offering version 1.01; gives the service URL.</summary>
        private static string StartService(out Process service, out string files)
        {
            string folder = NewFolder();
            File.WriteAllText(Path.Combine(folder, "version.txt"), "1.01");
            File.WriteAllText(Path.Combine(folder, "minversion.txt"), "1.0");
            File.WriteAllText(Path.Combine(folder, "changes.txt"), "- v1.0: First\n- v1.01: Second\n");
            files = Directory.CreateDirectory(Path.Combine(folder, "files")).FullName;
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string root = bin;
            while (!File.Exists(Path.Combine(root, "HomeFinances.slnx")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            service = Process.Start(new ProcessStartInfo("dotnet", Path.Combine(root, "stubs/UpdateService/bin/Debug/UpdateService.dll")
                + " --port " + port + " --folder " + folder) { UseShellExecute = false, RedirectStandardOutput = true });
            service.StandardOutput.ReadLine(); // the line it prints once it listens
            return "http://127.0.0.1:" + port + "/HFUpdateService.asmx";
        }

        /// <summary>
        /// Starts the program in a folder of its own, its service URL pointing at the stand-in, after the "new"
        /// HomeFinances.exe is put among the service's files: a copy of AppUpdater, which, started again without
        /// arguments, prints its usage and exits.
        /// </summary>
        private static Process StartProgram(string url, string files, out string app)
        {
            app = NewFolder();
            foreach (string f in new[] { "HomeFinances.exe", "AppUpdater.exe", "Utilities.dll", "Interop.WIA.dll", "CrystalDecisions.dll" })
                File.Copy(Path.Combine(bin, f), Path.Combine(app, f));
            File.WriteAllText(Path.Combine(app, "HomeFinances.exe.config"),
                File.ReadAllText(Path.Combine(bin, "HomeFinances.exe.config")).Replace("http://127.0.0.1:18080/HFUpdateService.asmx", url));
            File.Copy(Path.Combine(bin, "AppUpdater.exe"), Path.Combine(files, "HomeFinances.exe"));
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(app, "HomeFinances.exe") + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = app };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(info);
        }

        [Fact]
        public async Task NewerVersionIsDownloadedBesideTheExeAndAppUpdaterSwapsItIn()
        {
            Process service;
            string files, app, url = StartService(out service, out files);
            try
            {
                File.WriteAllText(Path.Combine(files, "Readme.txt"), "new version");
                using (Process program = StartProgram(url, files, out app))
                {
                    // AppUpdater and the restarted program share this output, so it ends when all three have exited.
                    var output = program.StandardOutput.ReadToEndAsync();
                    bool ended = await Task.WhenAny(output, Task.Delay(90000)) == output;
                    if (!ended)
                        program.Kill();
                    Assert.True(ended, "program, AppUpdater or restart still running");
                    Assert.Contains("Updating application", await output);
                    Assert.Contains("Proper usage", await output);
                }
                Assert.Equal("new version", File.ReadAllText(Path.Combine(app, "Readme.txt")));
                Assert.Equal(File.ReadAllBytes(Path.Combine(bin, "AppUpdater.exe")), File.ReadAllBytes(Path.Combine(app, "HomeFinances.exe")));
                Assert.False(File.Exists(Path.Combine(app, "New_HomeFinances.exe")));
                // The program that leaves for its update goes on to no database check (which would make one).
                Assert.False(Directory.Exists(Path.Combine(app, "Data")));
            }
            finally
            {
                service.Kill();
            }
        }

        [Fact]
        public async Task FailedDownloadStartsNoUpdate()
        {
            Process service;
            string files, app, url = StartService(out service, out files);
            try
            {
                // Listed, but the '#' cuts its URL to /files/Notes, which the service does not have (404): this download
                // fails, after the new exe's.
                File.WriteAllText(Path.Combine(files, "Notes#1.txt"), "notes");
                using (Process program = StartProgram(url, files, out app))
                {
                    while (service.StandardOutput.ReadLine() != "GET /files/Notes") { }
                    await Task.Delay(3000);
                    // The program shows the failure and waits; AppUpdater did not swap the new exe in.
                    bool waiting = !program.HasExited;
                    if (waiting) program.Kill();
                    Assert.True(waiting);
                    Assert.True(File.Exists(Path.Combine(app, "New_HomeFinances.exe")));
                    Assert.DoesNotContain("Updating application", await program.StandardOutput.ReadToEndAsync());
                }
            }
            finally
            {
                service.Kill();
            }
        }

        [Fact]
        public void ChangeListShowsTheServiceEntriesNewestFirst()
        {
            Process service;
            string files, url = StartService(out service, out files);
            var settings = ProgramSettings;
            const string key = "HomeFinances_gr_evlatix_www_HFUpdateService";
            object old = settings[key];
            try
            {
                settings[key] = url;
                using (frmAppChanges form = frmAppChanges.InstanceAndShow(null))
                {
                    var grid = Field<DataGridView>(form, "dgvChanges");
                    Assert.Equal(2, grid.Rows.Count);
                    Assert.Equal("1.01", grid.Rows[0].Cells[0].Value);
                    Assert.Equal("Second", grid.Rows[0].Cells[1].Value);
                    Assert.Equal("1.0", grid.Rows[1].Cells[0].Value);
                }
            }
            finally
            {
                settings[key] = old;
                service.Kill();
            }
        }
    }
}
