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

        [Fact]
        public async Task NewerVersionIsDownloadedBesideTheExeAndAppUpdaterSwapsItIn()
        {
            Process service;
            string files, url = StartService(out service, out files);
            try
            {
                // The program in a folder of its own, its service URL pointing at the stand-in.
                string app = NewFolder();
                foreach (string f in new[] { "HomeFinances.exe", "AppUpdater.exe", "Utilities.dll", "Interop.WIA.dll", "CrystalDecisions.dll" })
                    File.Copy(Path.Combine(bin, f), Path.Combine(app, f));
                File.WriteAllText(Path.Combine(app, "HomeFinances.exe.config"),
                    File.ReadAllText(Path.Combine(bin, "HomeFinances.exe.config")).Replace("http://127.0.0.1:18080/HFUpdateService.asmx", url));
                // The "new" HomeFinances.exe is a copy of AppUpdater: started again without arguments it prints its usage and exits.
                File.Copy(Path.Combine(bin, "AppUpdater.exe"), Path.Combine(files, "HomeFinances.exe"));
                File.WriteAllText(Path.Combine(files, "Readme.txt"), "new version");

                var info = new ProcessStartInfo("mono", "\"" + Path.Combine(app, "HomeFinances.exe") + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = app };
                info.EnvironmentVariables["MONO_IOMAP"] = "all";
                using (Process program = Process.Start(info))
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
