using System;
using System.Drawing;
using System.Windows.Forms;
using ConfigWizard;
using Net_CustomUI;

namespace NetCustomUIExample
{
    /// <summary>
    /// Opens each WinForms dialog of NetCustomUI through its cls* wrapper, as the panel-programming
    /// program does, and writes what the dialog hands back. The WPF dialogs (output delay, duration,
    /// time window, user authorities) are left out: WPF does not run under Mono.
    /// </summary>
    class HostForm : Form
    {
        readonly TextBox log = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
        string customText = "Front door";
        int outputProfile = 1, pollRate = 30, userGroup = 0, pointType = 1, pointResponse = 1, circuitStyle = 0, normalState = 0;
        string tzMinutes = "300", tzSign = "1", tzCountry = "0";
        string[] cameraInputs = { "Camera input 1,Point 5,IP Camera", "Camera input 2,Point 6,Panel" }, cameraOutputs = { "Camera output 1,Output 3,Panel" };

        HostForm()
        {
            Text = "NetCustomUI example host";
            ClientSize = new Size(640, 420);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 180, FlowDirection = FlowDirection.TopDown };
            Add(buttons, "Custom text...", () =>
            {
                clsCustomText text = new clsCustomText { ParamNo = 3 };
                text.ShowCustomDialog(ref customText);
                Write("Custom text: " + customText);
            });
            Add(buttons, "Output profile...", () =>
            {
                new clsOutputProfile().ShowOutputProfile(ref outputProfile, new object[] { "0: None", "1: Day alarm", "2: Night alarm", "3: Chime" }, "Output Profile", false);
                Write("Output profile: " + outputProfile);
            });
            Add(buttons, "Poll rate...", () =>
            {
                string help = "US1B_1033.chm"; int ctx = 120;
                new clsPollRate().ShowPollRate(ref pollRate, ref help, ref ctx, 74);
                Write("Poll rate: " + pollRate);
            });
            Add(buttons, "User group...", () =>
            {
                frmUserGroup form = new frmUserGroup("User Group", "User group", 1);
                bool ok = form.DisplayUserGroupNames(ref userGroup, new[] { "0: Staff", "1: Managers", "2: Cleaners" });
                Write("User group: " + userGroup + (ok ? "" : " (cancelled)"));
            });
            Add(buttons, "Point type...", () =>
            {
                string indexText = "Point index 3", help = "US1A_1033.chm"; int h1 = 1, h2 = 2, h3 = 3, h4 = 4;
                long result = new clsPointType_Response().ShowPoint_Response(ref pointType, ref pointResponse, ref circuitStyle, ref indexText, ref help, ref h1, ref h2, ref h3, ref normalState, ref h4);
                Write("Point type " + pointType + ", response " + pointResponse + ", circuit style " + circuitStyle + ", normal state " + normalState + " (result " + result + ")");
            });
            Add(buttons, "Camera in/outputs...", () =>
            {
                bool ok = new clsCameraInputOutputs().Display(ref cameraInputs, ref cameraOutputs, "http://127.0.0.1:8080/Settings.html");
                Write("Camera inputs: " + string.Join(", ", cameraInputs) + "; outputs: " + string.Join(", ", cameraOutputs) + (ok ? "" : " (cancelled)"));
            });
            Add(buttons, "Time zone...", () =>
            {
                WindowsTimeZones.EnsureRegistered();
                new clsTimeZoneSelectorGV4_US1B().ShowTimezoneSelectorInformation(ref tzMinutes, ref tzSign, ref tzCountry);
                Enabled = true; // the dialog ends itself with Hide(), after which Mono leaves this window disabled
                Write("Time zone: " + (tzSign == "1" ? "-" : "+") + tzMinutes + " minutes, country " + tzCountry);
            });
            Add(buttons, "Signal strength...", () =>
            {
                clsSignalStrength signal = new clsSignalStrength();
                DateTime start = DateTime.Now.AddHours(-30);
                for (int i = 0; i < 30; i++)
                    signal.Add(start.AddHours(i).ToString(), 10 + (i * 7) % 21, i % 5 == 0 ? "Poor" : "Good");
                signal.DisplaySignalStrengthChart();
                Write("Signal strength: 30 readings shown");
            });
            Add(buttons, "Keypad report...", () =>
            {
                string xml = KeypadXml(), status = "";
                new clsSDIKeypadData().ShowSDIReports(ref xml, ref status);
                Write("Keypad report: " + status);
            });
            Controls.Add(log);
            Controls.Add(buttons);
        }

        static string KeypadXml()
        {
            string[] settings = { "Supervision", "EnhancedKeypad", "AreaAssignment", "Scope", "AreasInScope", "PasscodeFollowScope",
                "EnterKeyOutput", "PasscodeEnterFunction", "AssignDoor", "TroubleTone", "EntryTone", "ExitTone", "ArmAreaWarningTone",
                "CloseDoorWarningTone", "AbortDisplay", "CancelDisplay", "FireKeypad" };
            string xml = "<SDIKeypad>";
            for (int k = 1; k <= 3; k++)
            {
                xml += "<Keypad" + k + ">";
                foreach (string s in settings)
                    xml += "<" + s + ">" + (s == "AreaAssignment" ? k.ToString() : (k % 2 == 0 ? "Yes" : "No")) + "</" + s + ">";
                xml += "</Keypad" + k + ">";
            }
            return xml + "</SDIKeypad>";
        }

        void Add(FlowLayoutPanel panel, string text, Action action)
        {
            Button b = new Button { Text = text, Width = 170, Height = 30 };
            b.Click += (s, e) => action();
            panel.Controls.Add(b);
        }

        void Write(string line)
        {
            log.AppendText(line + Environment.NewLine);
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new HostForm());
        }
    }
}
