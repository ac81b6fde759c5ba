using System;
using FirmwareUpdate;
using Xunit;

/// <summary>
/// The unattended firmware update of one panel, reading its settings from the database and
/// recording the outcome there.
/// </summary>
[Collection("Firmware install")]
public class UnattendedUpdateTests
{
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
}
