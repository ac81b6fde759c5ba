using System;
using System.Windows.Forms;
using System.Threading;

namespace DalleLix
{
    /// <summary>
    /// Event arguments for USB change notifications; Type defaults to ADDED because nothing in the
    /// handler sets it.
    /// </summary>
    class DriveDetectorEventArgs: EventArgs
    {
        EventType m_EventType;
        public EventType Type { get { return m_EventType; } set { m_EventType = value; } }
        public enum EventType
        {
            /// <summary>
            /// Drive added
            /// </summary>
            ADDED = 0,
            /// <summary>
            /// A drive is going to be removed. Applications can respond to this
            /// event by closing any open files on the drive, or by denying the removal
            /// </summary>
            GOINGTOREMOVE = 1,
            /// <summary>
            /// Drive removed. Note: checking for active drives in this event will not work
            /// </summary>
            REMOVED = 2,
        }
    }

    class DetectUSBChange
    {
        private const int DBT_DEVTYP_DEVICEINTERFACE = 5;
        private const int DBT_DEVTYP_HANDLE = 6;
        // Enroll Device notifications
        private const int BROADCAST_QUERY_DENY = 0x424D5144;
        // USB Port events
        private const int WM_DEVICECHANGE = 0x0219; //see msdn site
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEQUERYREMOVE = 0x8001;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        private const int DBT_DEVTYP_VOLUME = 0x00000002; //drive type is logical volume        
        public delegate void DriveDetectorEventHandler(object sender, DriveDetectorEventArgs e);
        public event DriveDetectorEventHandler USBChangeOccurred;

        public void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == WM_DEVICECHANGE)
            {
                // WParam carries the DBT_ event code; any WM_DEVICECHANGE, whatever its code,
                // still raises the event below.
                int parameter = m.WParam.ToInt32();

                switch (parameter)
                {
                    case DBT_DEVICEARRIVAL:
                        break;
                    case DBT_DEVICEREMOVECOMPLETE:
                        // Blocks the window thread for 2.5 seconds after a removal so the port
                        // list read by handlers reflects the removed device.
                        Thread.Sleep(2500);
                        break;
                }

                // Handlers run synchronously on the window thread; with no subscriber the message
                // is ignored.
                if (USBChangeOccurred != null)
                {
                    DriveDetectorEventArgs evt = new DriveDetectorEventArgs();
                    USBChangeOccurred(this, evt);
                }
                
            }
           
        }
        
    }
}
