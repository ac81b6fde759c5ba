using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using FirmwareManagerTypeLib;
using FirmwareUpdate;
using Xunit;

/// <summary>
/// The wizard driven through its own buttons, with the stand-in host answering as the host does
/// and the firmware library in the SQL Server stand-in.
/// </summary>
[Collection("Firmware install")]
public class FirmwareWizardTests
{
    private static Control Page(FirmwareWizard wizard)
    {
        Control content = wizard.Controls.Find("pnlContent", true)[0];
        return content.Controls.Count > 0 ? content.Controls[0] : null;
    }

    private static string Details(FirmwareWizard wizard)
    {
        return ((MsgBoard)Page(wizard)).lblDetails.Text;
    }

    private static Button Retest(FirmwareWizard wizard)
    {
        return (Button)wizard.Controls.Find("btnRetest", true)[0];
    }

    /// <summary>Opens the wizard and presses Next until the status checks are over.</summary>
    private static FirmwareWizard StartAndCheckStatus(CCommUtil host)
    {
        var wizard = new FirmwareWizard(host);
        wizard.Show();
        FirmwareInstall.Until(() => wizard.Visible, "wizard shown");
        wizard.btnNext.PerformClick();
        FirmwareInstall.Until(() => Page(wizard) is FileSelectionBox || Page(wizard) is MsgBoard, "status checks");
        return wizard;
    }

    /// <summary>From the file selection to the firmware send: file, reconnect choice, disclaimer.</summary>
    private static Download SendSelectedFile(FirmwareWizard wizard)
    {
        wizard.btnNext.PerformClick();
        Assert.IsType<AutomaticReconnect>(Page(wizard));
        wizard.btnNext.PerformClick();
        FirmwareInstall.Until(() => Page(wizard) is Disclaimer, "panel in step, disclaimer");
        Assert.False(wizard.btnNext.Enabled);
        ((CheckBox)Page(wizard).Controls.Find("cbAcknowledge", true)[0]).Checked = true;
        wizard.btnNext.PerformClick();
        return (Download)Page(wizard);
    }

    [Fact]
    public void HealthyHostGetsTheGroupsFirmwareSentCheckedAndApplied()
    {
        FirmwareInstall.OnUiThread(() =>
        {
            var host = new CCommUtil();
            FirmwareWizard wizard = StartAndCheckStatus(host);

            var files = (FileSelectionBox)Page(wizard);
            var rows = ((DataView)files.dgFirmwareFiles.DataSource).Cast<DataRowView>().ToList();
            Assert.Equal(new[] { "TestFirmware.kfw|3.12.0|PNL" }, rows.Select(r => r["FileName"] + "|" + r["Version"] + "|" + r["TargetType"]));
            Assert.True(host.OnsiteAuthRequested);

            Download download = SendSelectedFile(wizard);
            FirmwareInstall.Until(() => wizard.IsDisposed || !wizard.Visible, "update completed");

            string file = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestFirmware.kfw"), Encoding.GetEncoding(1252));
            Assert.Equal(Encoding.GetEncoding(1252).GetBytes(file.Substring(file.IndexOf('*') + 1)), host.PanelImage.ToArray());
            Assert.Equal(100, download.pbProgress.Value);
            Assert.Equal("Sending Item 5 of 5", download.lblItemNum.Text);
            Assert.True(host.Rebooted);
            Assert.False(host.RebootBootup);
            Assert.Equal("FIRMWARE_UPDATE_ACK", host.Activities[0]);
            Assert.EndsWith("updated from 3.10.000 to 3.12.000", host.Activities[1]);
        });
    }

    [Fact]
    public void ArmedAreaStopsTheWizardUntilRetestFindsItDisarmed()
    {
        FirmwareInstall.OnUiThread(() =>
        {
            var host = new CCommUtil { AreaArmed = true };
            FirmwareWizard wizard = StartAndCheckStatus(host);
            Assert.StartsWith("* One or more areas are currently armed.", Details(wizard));
            Assert.False(wizard.btnNext.Enabled);
            Assert.False(host.OnsiteAuthRequested);

            host.AreaArmed = false;
            Retest(wizard).PerformClick();
            FirmwareInstall.Until(() => Page(wizard) is FileSelectionBox, "file selection after retest");
            wizard.Dispose();
        });
    }

    [Fact]
    public void DataCorruptedOnTheWayFailsTheCrcCompare()
    {
        FirmwareInstall.OnUiThread(() =>
        {
            var host = new CCommUtil { CorruptTransfer = true };
            FirmwareWizard wizard = StartAndCheckStatus(host);
            SendSelectedFile(wizard);
            FirmwareInstall.Until(() => Page(wizard) is MsgBoard, "CRC compared");
            Assert.Contains("A data corruption error was detected", Details(wizard));
            Assert.False(host.Rebooted);
            wizard.Dispose();
        });
    }

    [Fact]
    public void CancelAsksToConfirm()
    {
        FirmwareInstall.OnUiThread(() =>
        {
            var host = new CCommUtil();
            FirmwareWizard wizard = StartAndCheckStatus(host);
            string question = null;
            DialogResult answer = DialogResult.No;
            // The wizard asks with a message box; it is answered once it is open.
            var answering = new Timer { Interval = 200 };
            answering.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != wizard && f.Visible);
                if (box == null)
                    return;
                // Mono's message box draws its text itself and keeps it in a field.
                question = box.Text + "|" + string.Join("|", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
                box.DialogResult = answer;
            };
            answering.Start();

            wizard.btnCancel.PerformClick();
            Assert.Contains("Firmware Update Wizard|", question);
            Assert.Contains("Are you sure you want to quit the wizard?", question);
            Assert.True(wizard.Visible);
            Assert.False(host.Cancelled);

            answer = DialogResult.Yes;
            wizard.btnCancel.PerformClick();
            answering.Stop();
            Assert.True(wizard.IsDisposed || !wizard.Visible);
            Assert.True(host.Cancelled);
        });
    }
}
