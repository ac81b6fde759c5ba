using System;
using System.Threading;
using System.Windows.Forms;

//       Handles USB HotPlug CallBacks.
namespace DalleLix
{
    // Class without a particular Type.
    public class USBStateChange : Form, IDisposable
    {
        public delegate void USBEvent();

        public event USBEvent OnUSBChange;

        DetectUSBChange m_detectUSBChange;
        string m_USBname = string.Empty;

        /// <summary>
        /// Register for device change notifications.
        /// </summary>
        /// <param name="usbName"></param>
        public USBStateChange(string usbName)
        {
            InitializeComponent();
            // With an empty name no detector is created, so this form never raises OnUSBChange.
            if (usbName != string.Empty)
            {
                m_USBname = usbName;
                m_detectUSBChange = new DetectUSBChange();
                m_detectUSBChange.USBChangeOccurred += new DetectUSBChange.DriveDetectorEventHandler(OnUsbChangeOccurred);
            }
        }

        Thread t;

        /// <summary>
        /// Respond to Device Change Message sent by Windows.
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Let the base form process the message.
            base.WndProc(ref m);
            // The detector sees every message after the base form has handled it.
            if (m_detectUSBChange != null)
                m_detectUSBChange.WndProc(ref m);
        }

        /// <summary>
        /// The port scan runs on a new thread so the window thread is not blocked; only the latest
        /// thread is kept in t.
        /// </summary>
        void OnUsbChangeOccurred(object sender, DriveDetectorEventArgs evt)
        {
            ThreadStart tStart = new ThreadStart(GetUSBDevices);
            t = new Thread(tStart);
            t.SetApartmentState(ApartmentState.MTA);
            t.Start();
        }

        void GetUSBDevices()
        {
            try
            {
                // get the list of com ports and display.
                System.Collections.Generic.List<COMPortInfo> comPortInfo = COMPortInfo.GetCOMPortsInfo();

                System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
                foreach (var v in comPortInfo)
                {
                    // remove junk from description.
                    // Description='Ixdalin CSB' looking for "CSB"           
                    string desc = v.Description;
                    // Cuts at the last "(", e.g. "Ixdalin CSB (COM4)" becomes "Ixdalin CSB "; a
                    // description without "(" is kept whole.
                    int paren = desc.LastIndexOf("(");
                    if (paren >= 0)
                        desc = desc.Substring(0, paren);
                    string COMItem = v.Name + " - " + desc;
                    list.Add(COMItem);

                    if (desc.Contains(m_USBname))
                    {
                        // Raised on the worker thread, once per matching port, so handlers
                        // touching controls must marshal to the UI thread.
                        if (OnUSBChange != null)
                            OnUSBChange();
                    }
                }
            }
            catch (Exception)
            { }
        }

        public void Dispose()
        {
            // Only the most recent scan thread is aborted; earlier ones may still be running.
            if ((t != null) && t.IsAlive)
                t.Abort();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // USBStateChange
            // 
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "USBStateChange";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
