using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRATEZA.GlobalSettings;
using ConfigWizard;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.Reporting.WinForms;
using Net_CustomUI;
using Xunit;

/// <summary>
/// Each dialog opened through its cls* wrapper, as the host program does, and driven through its own
/// controls and handlers.
/// </summary>
[Collection("Registry")]
public class DialogTests
{
    [Fact]
    public void CustomTextRefusesBytesPastTheMaximum()
    {
        string text = "Front door";
        Ui.Run<frmCustomText>(() => new clsCustomText { ParamNo = 3 }.ShowCustomDialog(ref text), form =>
        {
            Assert.Equal("Description", form.Text);
            TextBox box = Ui.Field<TextBox>(form, "txtCustomTextField");
            box.Text = new string('a', 33);
            Assert.Equal(new string('a', 32), box.Text);
            // 31 letters and a two-byte letter make 33 bytes: the last character goes.
            box.Text = new string('b', 31) + "é";
            Assert.Equal(new string('b', 31), box.Text);
            box.Text = "Back door é";
            Ui.Click(form, "btnOk");
        });
        Assert.Equal("Back door é", text);
    }

    [Fact]
    public void OutputProfileReturnsTheChosenIndexOrScopeCode()
    {
        int profile = 1;
        object[] profiles = { "0: None", "1: Day alarm", "2: Night alarm" };
        Ui.Run<frmOutputProfile>(() => new clsOutputProfile().ShowOutputProfile(ref profile, profiles, "Output Profile", false), form =>
        {
            Ui.Field<ListBox>(form, "listValues").SelectedIndex = 2;
            Assert.Equal("2: Night alarm", Ui.Field<TextBox>(form, "txtDatavalue").Text);
            Ui.Click(form, "btnOK");
        });
        Assert.Equal(2, profile);

        Ui.Run<frmOutputProfile>(() => new clsOutputProfile().ShowOutputProfile(ref profile, profiles, "Output Profile", false),
            form => Ui.Click(form, "btnCancel"));
        Assert.Equal(2, profile);

        // In scope mode the scope code of the chosen name comes back, not its list index.
        int scope = 0;
        Ui.Run<frmOutputProfile>(() => new clsOutputProfile().ShowOutputProfile(ref scope, new object[] { "Panel Wide", "Point", "Door List" }, "Scope Filter", true), form =>
        {
            Ui.Field<ListBox>(form, "listValues").SelectedIndex = 2;
            Ui.Click(form, "btnOK");
        });
        Assert.Equal(6, scope);
    }

    [Fact]
    public void PollRateAndUserGroupReturnTheEnteredValues()
    {
        int pollRate = 30;
        string help = "US1B_1033.chm";
        int context = 120;
        Ui.Run<frmPollRate>(() => new clsPollRate().ShowPollRate(ref pollRate, ref help, ref context, 74), form =>
        {
            Assert.Equal("30", Ui.Field<TextBox>(form, "txtPollRate").Text);
            Ui.Field<TextBox>(form, "txtPollRate").Text = "10";
            Ui.Click(form, "btnOk");
        });
        Assert.Equal(10, pollRate);

        int group = 0;
        bool accepted = false;
        Ui.Run<frmUserGroup>(() => accepted = new frmUserGroup("User Group", "", 1).DisplayUserGroupNames(ref group, new[] { "0: Staff", "1: Managers", "2: Cleaners" }), form =>
        {
            Ui.Field<ListBox>(form, "listValues").SelectedIndex = 1;
            Ui.Click(form, "btnOK");
        });
        Assert.True(accepted);
        Assert.Equal(1, group);

        // Without a title the form and its label use the default "RPS".
        Ui.Do(() =>
        {
            using (frmUserGroup form = new frmUserGroup(null, "<Index>: <Name>", 1))
                Assert.Equal("Below list shows the rps configured" + Environment.NewLine + "<Index>: <Name>", Ui.Field<Label>(form, "lblValues").Text);
        });
    }

    [Fact]
    public void PointTypeDialogReturnsTheChosenValuesOnlyOnOk()
    {
        int type = 1, response = 1, style = 0, normal = 0, h1 = 1, h2 = 2, h3 = 3, h4 = 4;
        string text = "Point index 3", help = "US1A_1033.chm";
        long result = -1;
        Ui.Run<frmPointType_Response>(() => result = new clsPointType_Response().ShowPoint_Response(ref type, ref response, ref style, ref text, ref help, ref h1, ref h2, ref h3, ref normal, ref h4), form =>
        {
            Assert.True(Ui.Field<ComboBox>(form, "cmbNormalState").Visible);
            Assert.Equal("Perimeter", Ui.Field<ComboBox>(form, "cmbPointType").Text);
            Select(form, "cmbPointType", "Fire");
            Select(form, "cmbPointResponse", "B");
            Select(form, "cmbCircuitStyle", "No EOL");
            Select(form, "cmbNormalState", "Normally Open");
            Ui.Click(form, "btnOk");
        });
        Assert.Equal(new long[] { 1, 10, 11, 3, 1 }, new long[] { result, type, response, style, normal });

        help = "GV4_1033.chm";
        Ui.Run<frmPointType_Response>(() => result = new clsPointType_Response().ShowPoint_Response(ref type, ref response, ref style, ref text, ref help, ref h1, ref h2, ref h3, ref normal, ref h4), form =>
        {
            Assert.False(Ui.Field<ComboBox>(form, "cmbNormalState").Visible);
            Select(form, "cmbPointType", "Gas Point");
            Ui.Click(form, "btnCancel");
        });
        Assert.Equal(new long[] { 0, 10 }, new long[] { result, type });
    }

    static void Select(Form form, string combo, string name)
    {
        ComboBox box = Ui.Field<ComboBox>(form, combo);
        box.SelectedIndex = box.FindStringExact(name);
    }

    [Fact]
    public void CameraDialogMarksTheAssignedInputsAndOutputs()
    {
        string[] inputs = { "Camera input 1,Point 5,IP Camera", "Camera input 2,Point 6,Panel" };
        string[] outputs = { "Camera output 1,Output 3,Panel" };
        bool accepted = false;
        Ui.Run<frmCameraInputOutputs>(() => accepted = new clsCameraInputOutputs().Display(ref inputs, ref outputs, "http://127.0.0.1:8080/Settings.html"), form =>
        {
            // OK stays disabled until a row is toggled.
            Ui.Click(form, "btnOK");
            Invoke(form, "gvCameraInputs_CellClick", 0);
            Invoke(form, "gvCameraInputs_CellClick", 1);
            Invoke(form, "gvCameraOutputs_CellClick", 0);
            Ui.Click(form, "btnOK");
        });
        Assert.True(accepted);
        Assert.Equal(new[] { "False", "True" }, inputs);
        Assert.Equal(new[] { "True" }, outputs);
    }

    static void Invoke(Form form, string handler, int row)
    {
        form.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
            .Invoke(form, new object[] { form, new DataGridViewCellEventArgs(0, row) });
    }

    [Fact]
    public void TimeZoneSelectorReturnsTheChosenZoneAndCountry()
    {
        using (new WindowsTimeZoneList())
        {
            string minutes = "300", sign = "1", country = "0";
            Ui.Run<TimezoneSelector>(() => new clsTimeZoneSelectorGV4_US1B().ShowTimezoneSelectorInformation(ref minutes, ref sign, ref country), form =>
            {
                MTGCComboBox combo = Ui.Field<MTGCComboBox>(form, "cbotimezone");
                Assert.Equal("[UTC-05:00]", combo.Text);
                combo.DroppedDown = true;
                combo.SelectedIndex = combo.Items.Cast<MTGCComboBoxItem>().ToList().FindIndex(i => i.Col2.Trim() == "Chennai, Kolkata, Mumbai, New Delhi");
                combo.DroppedDown = false;
                Ui.Click(form, "btnOk");
            });
            int india = CGlobalSettings._tzRegions.First(r => r.Value == "Chennai, Kolkata, Mumbai, New Delhi").Key;
            Assert.Equal(new[] { "330", "0", india.ToString() }, new[] { minutes, sign, country });

            Ui.Run<TimezoneSelector>(() => new clsTimeZoneSelectorGV4_US1B().ShowTimezoneSelectorInformation(ref minutes, ref sign, ref country),
                form => Ui.Click(form, "btnCancel"));
            Assert.Equal(new[] { "330", "0", india.ToString() }, new[] { minutes, sign, country });
        }
    }

    [Fact]
    public void SignalStrengthChartPagesThroughTheReadings()
    {
        Ui.Do(() =>
        {
            clsSignalStrength signal = new clsSignalStrength();
            for (int i = 0; i < 30; i++)
                signal.Add(new DateTime(2026, 1, 1).AddHours(i).ToString(), i, "Good");
            signal.DisplaySignalStrengthChart();
            Form chart = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "CellularSignalStrengthGraph");
            try
            {
                Func<DataTable> shown = () => ((ReportDocument)Ui.Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(chart, "crystalReportViewer1").ReportSource).GetTable();
                Assert.Equal(24, shown().Rows.Count);
                Assert.Equal("X1", shown().Rows[0]["ReferenceNum"]);
                Assert.Equal("Page 1 of 2", Ui.Field<ToolStripStatusLabel>(chart, "tsStatusLabel").Text);
                Ui.Field<ToolStripButton>(chart, "tsBtnNext").PerformClick();
                Assert.Equal(6, shown().Rows.Count);
                Assert.Equal("X25", shown().Rows[0]["ReferenceNum"]);
                Assert.Equal(29, shown().Rows[5]["Value"]);
                Assert.False(Ui.Field<ToolStripButton>(chart, "tsBtnNext").Enabled);
                Ui.Field<ToolStripButton>(chart, "tsBtnFirst").PerformClick();
                Assert.Equal("X1", shown().Rows[0]["ReferenceNum"]);
                Assert.Equal("Page 1 of 2", Ui.Field<ToolStripStatusLabel>(chart, "tsStatusLabel").Text);
            }
            finally
            {
                chart.Close();
            }
        });
    }

    [Fact]
    public void KeypadReportShowsOneRowPerSettingAndOneColumnPerKeypad()
    {
        string[] settings = { "Supervision", "EnhancedKeypad", "AreaAssignment", "Scope", "AreasInScope", "PasscodeFollowScope",
            "EnterKeyOutput", "PasscodeEnterFunction", "AssignDoor", "TroubleTone", "EntryTone", "ExitTone", "ArmAreaWarningTone",
            "CloseDoorWarningTone", "AbortDisplay", "CancelDisplay", "FireKeypad" };
        string xml = "<SDIKeypad>" + string.Concat(new[] { "KP1", "KP2" }.Select(k =>
            "<" + k + ">" + string.Concat(settings.Select(s => "<" + s + ">" + k + "-" + s + "</" + s + ">")) + "</" + k + ">")) + "</SDIKeypad>";
        string status = "";
        Ui.Run<frmSDIKeypadReports>(() => new clsSDIKeypadData().ShowSDIReports(ref xml, ref status), form =>
        {
            DataTable shown = Ui.Field<ReportViewer>(form, "reportViewer1").RenderedTable;
            Assert.Equal(new[] { "ParamName", "KP1", "KP2" }, shown.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(17, shown.Rows.Count);
            Assert.Equal(new object[] { "Enhanced Keypad", "KP1-EnhancedKeypad", "KP2-EnhancedKeypad" }, shown.Rows[1].ItemArray);
            Assert.Equal("KP2-FireKeypad", shown.Rows[16]["KP2"]);
            Ui.Click(form, "btnContinue");
        });
        Assert.Equal("Continue", status);
        Assert.StartsWith("<SDIKeypad><Parameter><ParamName>Supervision</ParamName><KP1>KP1-Supervision</KP1>", xml);
    }
}
