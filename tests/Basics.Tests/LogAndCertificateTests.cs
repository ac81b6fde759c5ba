using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;
using RPSApplicationLogManager;
using Xunit;

public class LogAndCertificateTests
{
    [Fact]
    public void LogLineLandsUnderTheInstallPathFromTheRegistry()
    {
        string folder = Path.Combine(Path.GetTempPath(), "rpslog" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(folder, "Logs"));
        using (var key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Ixdalin\\RPS\\Setup"))
        {
            object old = key.GetValue("RPSPath");
            key.SetValue("RPSPath", folder);
            try
            {
                var log = new RPSApplicationLogFileHandler();
                log.WriteLog("FirmwareWizard", "Next", "page shown");
                log.WriteExceptionLog(new InvalidOperationException("boom"), "FirmwareWizard", "Next");
            }
            finally
            {
                if (old != null) key.SetValue("RPSPath", old); else key.DeleteValue("RPSPath");
            }
        }
        // The code joins the path with a backslash; Mono's IO map resolves it to Logs/RPSApplication.Log.
        string file = Directory.GetFiles(folder, "*.Log", SearchOption.AllDirectories)[0];
        string text = File.ReadAllText(file);
        Assert.Contains(" : CLASS : FirmwareWizard : FUNCTION : Next\t\t\t\t\t\t\t : ACTIVITY : page shown", text);
        Assert.Contains(" : EXCEPTION MESSAGE: boom", text);
    }

    [Fact]
    public void UninstallerRemovesTheNamedRootCertificateAndLeavesOthers()
    {
        X509Certificate2 named = SelfSigned("CN=Ixdalin ST Root CA 2019"), other = SelfSigned("CN=Unrelated Test Root");
        var store = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
        store.Open(OpenFlags.ReadWrite);
        store.Add(named);
        store.Add(other);
        try
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CertificateUninstaller.exe");
            using (var p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
                p.WaitForExit(60000);
            store.Close();
            store.Open(OpenFlags.ReadOnly);
            Assert.Empty(store.Certificates.Find(X509FindType.FindByThumbprint, named.Thumbprint, false));
            Assert.Single(store.Certificates.Find(X509FindType.FindByThumbprint, other.Thumbprint, false));
        }
        finally
        {
            store.Close();
            store.Open(OpenFlags.ReadWrite);
            store.Remove(other);
            store.Remove(named);
            store.Close();
        }
    }

    [Fact]
    public void UninstallerExitsWithFailureWhenTheRootStoreCannotBeWritten()
    {
        X509Certificate2 named = SelfSigned("CN=Ixdalin ST Root CA 2019");
        var store = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
        store.Open(OpenFlags.ReadWrite);
        store.Add(named);
        try
        {
            // Mono keeps this store as files in the Trust directory; a read-only bind mount in a private
            // mount namespace makes the removal fail for the uninstaller alone, as without administrator rights.
            string trust = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ".mono", "certs", "Trust");
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CertificateUninstaller.exe");
            var script = "mount --bind -o ro '" + trust + "' '" + trust + "'; exec mono '" + exe + "'";
            using (var p = Process.Start(new ProcessStartInfo("unshare", "-m sh -c \"" + script + "\"") { UseShellExecute = false, RedirectStandardError = true }))
            {
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit(60000);
                Assert.NotEqual(0, p.ExitCode);
                Assert.Contains("Read-only", error);
            }
        }
        finally
        {
            store.Remove(named);
            store.Close();
        }
    }

    static X509Certificate2 SelfSigned(string subject)
    {
        string file = Path.GetTempFileName();
        var args = "req -x509 -newkey rsa:2048 -nodes -keyout /dev/null -days 30 -outform DER -subj \"/" + subject + "\" -out " + file;
        using (var p = Process.Start(new ProcessStartInfo("openssl", args) { UseShellExecute = false, RedirectStandardError = true }))
        {
            p.StandardError.ReadToEnd();
            p.WaitForExit();
        }
        return new X509Certificate2(File.ReadAllBytes(file));
    }
}
