using System;
using System.Diagnostics;
using System.IO;
using FirmwareUpdate;
using Xunit;

/// <summary>
/// The unattended firmware update of one panel, reading its settings from the database and
/// recording the outcome there; over Mode 2 against the stand-in panel's TLS port.
/// </summary>
[Collection("Firmware install")]
public class UnattendedUpdateTests
{
    private readonly FirmwareInstall install;

    public UnattendedUpdateTests(FirmwareInstall install)
    {
        this.install = install;
    }

    private static string Outcome(string panel)
    {
        return Convert.ToInt32(FirmwareInstall.Scalar("SELECT UnattendedPanelFirmwareUpdateEnabled FROM PanelFirmwareUpdateOverUnattended WHERE PanelGUID = '" + panel + "'"))
            + "," + FirmwareInstall.Scalar("SELECT FwUpdateOverUnattendedStatus FROM PanelFirmwareUpdateOverUnattended WHERE PanelGUID = '" + panel + "'")
            + "|" + FirmwareInstall.Scalar("SELECT Details FROM Activity WHERE PanelName = '" + panel + "-name'");
    }

    [Fact]
    public void SkipsAPanelOnTheTargetVersionAndRecordsAFailedConnection()
    {
        FirmwareInstall.Execute(@"
INSERT INTO Panel (GUID, PanelType, Name, RomRevision, TempPassCode, AccountID, UnattendedStatus) VALUES ('p1', 74, 'p1-name', '3.12.0', '127.0.0.1,1', 'A-1', 1);
INSERT INTO Panel (GUID, PanelType, Name, RomRevision, TempPassCode, AccountID, UnattendedStatus) VALUES ('p2', 74, 'p2-name', '3.10.0', '127.0.0.1,1', 'A-2', 1);
INSERT INTO PanelFirmwareUpdateOverUnattended (PanelGUID, UnattendedPanelFirmwareUpdateEnabled, TargetPanelFirmware) VALUES ('p1', 1, '3.12.0');
INSERT INTO PanelFirmwareUpdateOverUnattended (PanelGUID, UnattendedPanelFirmwareUpdateEnabled, TargetPanelFirmware) VALUES ('p2', 1, '3.12.0');");

        foreach (var panel in new[] { new[] { "p1", "3.12.0" }, new[] { "p2", "3.10.0" } })
        {
            var update = new FirmwareUpdateOverUnattended
            {
                m_sPanelGuid = panel[0], m_FirmwareGroupId = FirmwareWizardHost.Program.TEST_GROUP_ID,
                m_sCurrentFwVersion = panel[1], m_sPasscode = "123456", m_OnsiteAuthorization = true,
            };
            update.StartFirmwareUpdate();
        }

        // Skipped: done with, not to be tried again.
        Assert.Equal("0,4|Firmware Update Skipped. Panel already has the firmware version 3.12.0", Outcome("p1"));
        // No panel answers at its address: failed, and still to be done.
        Assert.Equal("1,3|Firmware Update failed", Outcome("p2"));
    }

    /// <summary>
    /// Panel type 74 on firmware 3.10.0 at the stand-in panel's Mode 2 port, updated to the test firmware (3.12.0).
    /// The stand-in's test CA is trusted for the run as the README does it (Mono's user trust folder), and only
    /// that file is taken away again.
    /// </summary>
    private static void UpdateOverMode2(string panel, string standInOptions)
    {
        string ca = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestCertificates", "ca.crt");
        string trust = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "new-certs", "Trust");
        string trusted = Path.Combine(trust, OpenSsl("x509 -noout -hash -in \"" + ca + "\"").Trim() + ".0");
        bool added = !File.Exists(trusted);
        Directory.CreateDirectory(trust);
        if (added)
            File.Copy(ca, trusted);
        int mode2 = StandInProcess.FreePort();
        try
        {
            using (new StandInProcess("PanelStandIn.exe", port => "--port " + port + " --mode2 " + mode2 + " --type US1B_5512 --passcode 123456 " + standInOptions))
            {
                FirmwareInstall.Execute(@"INSERT INTO Panel (GUID, PanelType, Name, RomRevision, TempPassCode, AccountID, UnattendedStatus) VALUES (@GUID, 74, @Name, '3.10.0', @Address, 'A-3', 1);
INSERT INTO PanelFirmwareUpdateOverUnattended (PanelGUID, UnattendedPanelFirmwareUpdateEnabled, TargetPanelFirmware) VALUES (@GUID, 1, '3.12.0');",
                    "@GUID", panel, "@Name", panel + "-name", "@Address", "127.0.0.1," + mode2);
                new FirmwareUpdateOverUnattended
                {
                    m_sPanelGuid = panel, m_FirmwareGroupId = FirmwareWizardHost.Program.TEST_GROUP_ID,
                    m_sCurrentFwVersion = "3.10.0", m_sPasscode = "123456", m_OnsiteAuthorization = true,
                }.StartFirmwareUpdate();
            }
        }
        finally
        {
            if (added)
                File.Delete(trusted);
        }
    }

    private static string OpenSsl(string arguments)
    {
        using (var p = Process.Start(new ProcessStartInfo("openssl", arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
        {
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }
    }

    [Fact]
    public void UpdatesThePanelOverMode2AndRecordsTheNewVersion()
    {
        UpdateOverMode2("m1", "");
        Assert.Equal("0,2|Firmware Update Success: Firmware version updated from 3.10.000 to 3.12.000", Outcome("m1"));
    }

    [Fact]
    public void ImageDamagedInThePanelFailsTheCrcCompare()
    {
        UpdateOverMode2("m2", "--corrupt");
        Assert.Equal("1,3|Firmware Update failed", Outcome("m2"));
        string log = File.ReadAllText(Path.Combine(install.Folder, "Logs", "FirmwareUpdateOverUnattended.Log"));
        Assert.Contains("Error:A data corruption error was detected during the firmware file transfer", log);
    }
}
