using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BRATEZA.GlobalSettings;
using Microsoft.Win32;
using Tests.Shared;
using Xunit;

/// <summary>
/// The SQL Server stand-in with the RPS schema, an install folder set up as the example host
/// does it, the example's test firmware (group 21) and a firmware file of another group.
/// The Setup values and the working folder are given back on Dispose.
/// </summary>
public sealed class FirmwareInstall : IDisposable
{
    private static readonly string[] SetupKeys = { @"SOFTWARE\Ixdalin\RPS\Setup", @"SOFTWARE\Ixdalin\RPS\Setup\" };
    private static readonly string[] SetupNames = { "RPSPath", "ConnectionString", "DatabaseName", "UserName", "PassWord", "SQLMode", "UnattendedOperationsDone" };
    private readonly Dictionary<string, object> saved = new Dictionary<string, object>();
    private readonly string workingFolder = Environment.CurrentDirectory;
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "rpsfw" + Guid.NewGuid().ToString("N"));
    public readonly SqlServerStandIn Database = new SqlServerStandIn("RPSDatabaseEF/Schema/RPS_DB.sql");

    public FirmwareInstall()
    {
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(SetupKeys[0]))
            foreach (string name in SetupNames)
                saved[name] = key.GetValue(name);
        FirmwareWizardHost.Program.Install(Folder, Database.ServerName);
        FirmwareWizardHost.Program.RegisterFirmware(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestFirmware.kfw"), "3.12.0", FirmwareWizardHost.Program.TEST_GROUP_ID);
        Execute("INSERT INTO Firmware (GUID, FileName, Version, Description, GroupId, data) VALUES ('other', 'B9512G.kfw', '3.14.0', 'B9512G/B8512G', 26, '')");
    }

    /// <summary>Runs the statement with its parameters given as name, value pairs.</summary>
    public static void Execute(string sql, params object[] parameters)
    {
        using (var cnn = new SqlConnection(CGlobalSettings.GetServerDBConnectString()))
        using (var cmd = new SqlCommand(sql, cnn))
        {
            for (int i = 0; i < parameters.Length; i += 2)
                cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
            cnn.Open();
            cmd.ExecuteNonQuery();
        }
    }

    public static object Scalar(string sql)
    {
        using (var cnn = new SqlConnection(CGlobalSettings.GetServerDBConnectString()))
        using (var cmd = new SqlCommand(sql, cnn))
        {
            cnn.Open();
            return cmd.ExecuteScalar();
        }
    }

    /// <summary>Runs a test on its own UI thread, as the host's.</summary>
    public static void OnUiThread(Action test)
    {
        Exception failure = null;
        var thread = new Thread(() =>
        {
            try { test(); } catch (Exception ex) { failure = ex; }
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        if (failure != null)
            throw new Exception("on the UI thread", failure);
    }

    /// <summary>Handles the UI's messages until the condition holds.</summary>
    public static void Until(Func<bool> condition, string what)
    {
        DateTime end = DateTime.Now.AddSeconds(30);
        while (!condition())
        {
            if (DateTime.Now > end)
                throw new TimeoutException(what);
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    public void Dispose()
    {
        Environment.CurrentDirectory = workingFolder;
        foreach (string path in SetupKeys)
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path))
                foreach (var old in saved)
                    if (old.Value != null) key.SetValue(old.Key, old.Value); else key.DeleteValue(old.Key, false);
        Database.Dispose();
        try { Directory.Delete(Folder, true); } catch (IOException) { }
    }
}

/// <summary>The tests share one install: the Setup values, the working folder and the UI are the process's.</summary>
[CollectionDefinition("Firmware install")]
public class FirmwareInstallCollection : ICollectionFixture<FirmwareInstall>
{
}
