using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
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
            Run(dll + " --init " + db + " " + Path.Combine(root, "HomeFinances/Data/FinanceData.sql")).WaitForExit();
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = Run(dll + " --port " + port);
            server.StandardOutput.ReadLine(); // the line it prints once it listens
            ConnectionString = "Data Source=127.0.0.1," + port + ";AttachDbFilename=" + db + ";User ID=hf;Password=hf";
            ProgramSettings["FinanceDataConnectionString"] = ConnectionString;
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
}
