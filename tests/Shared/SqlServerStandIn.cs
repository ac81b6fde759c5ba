// Test helper: starts the SQL Server stand-in (stubs/SqlServer) on a free loopback port over a temporary
// SQLite file, loads a T-SQL schema into it as a database is created on install, and stops it on Dispose.
// Include with <Compile Include="..\Shared\SqlServerStandIn.cs" /> and a ProjectReference to
// ..\..\stubs\SqlServer\SqlServer.csproj (ReferenceOutputAssembly false is enough: the exe is found from the repo root).
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Tests.Shared
{
    public sealed class SqlServerStandIn : IDisposable
    {
        readonly Process _process;
        readonly StringBuilder _output = new StringBuilder();

        public int Port { get; }
        public string DatabaseFile { get; }
        public string Database { get; }
        public string ServerName => "127.0.0.1," + Port;
        public string User => "sa";
        public string Password => "stand-in";
        /// <summary>SqlClient connection string with SQL authentication.</summary>
        public string ConnectionString => "Data Source=" + ServerName + ";Initial Catalog=" + Database + ";User ID=" + User + ";Password=" + Password + ";";

        /// <param name="schemaFile">T-SQL schema, absolute or relative to the repository root (e.g. RPSDatabaseEF/Schema/RPS_DB.sql); null for an empty database.</param>
        public SqlServerStandIn(string schemaFile = null, string database = "RPS")
        {
            Database = database;
            Port = FreePort();
            DatabaseFile = Path.Combine(Path.GetTempPath(), "sqlstandin-" + Guid.NewGuid().ToString("N") + ".sqlite");
            string exe = RepoPath("stubs/SqlServer/bin/Debug/SqlServerStandIn.exe");
            string args = "--port " + Port + " --db \"" + DatabaseFile + "\"";
            if (schemaFile != null) args += " --schema \"" + (Path.IsPathRooted(schemaFile) ? schemaFile : RepoPath(schemaFile)) + "\"";
            bool mono = Type.GetType("Mono.Runtime") != null;
            var psi = new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\" " + args : args)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true,
            };
            var ready = new ManualResetEventSlim();
            _process = new Process { StartInfo = psi };
            _process.OutputDataReceived += (s, e) => { if (e.Data == null) return; lock (_output) _output.AppendLine(e.Data); if (e.Data.StartsWith("listening on")) ready.Set(); };
            _process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (_output) _output.AppendLine(e.Data); };
            _process.Start();
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
            if (!ready.Wait(TimeSpan.FromSeconds(60)))
            {
                Dispose();
                throw new InvalidOperationException("SQL Server stand-in did not start: " + Output);
            }
        }

        /// <summary>What the stand-in printed (schema warnings, errors).</summary>
        public string Output { get { lock (_output) return _output.ToString(); } }

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>A path below the repository root, found by walking up from the test assembly's folder.</summary>
        public static string RepoPath(string relative)
        {
            relative = relative.Replace('\\', '/').Replace('/', Path.DirectorySeparatorChar);
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string p = Path.Combine(dir.FullName, relative);
                if (File.Exists(p)) return p;
            }
            throw new FileNotFoundException("not found above " + AppDomain.CurrentDomain.BaseDirectory + ": " + relative);
        }

        public void Dispose()
        {
            try { if (!_process.HasExited) { _process.Kill(); _process.WaitForExit(5000); } } catch (InvalidOperationException) { }
            _process.Dispose();
            foreach (var suffix in new[] { "", "-wal", "-shm", "-journal" })
                try { File.Delete(DatabaseFile + suffix); } catch (IOException) { }
        }
    }
}
