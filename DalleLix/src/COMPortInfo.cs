using System;
using System.Collections.Generic;
using System.Management;

namespace DalleLix
{
    /// <summary>
    /// A serial port of this machine: its name (e.g. COM4) and the device description that names
    /// it (e.g. "Ixdalin CSB (COM4)").
    /// </summary>
    public class COMPortInfo
    {
        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Lists the working plug and play devices that carry a COM port, read through WMI.
        /// </summary>
        public static List<COMPortInfo> GetCOMPortsInfo()
        {
            List<COMPortInfo> comPortInfoList = new List<COMPortInfo>();
            ConnectionOptions options = ProcessConnection.ProcessConnectionOptions();
            ManagementScope connectionScope = ProcessConnection.ConnectionScope(Environment.MachineName, options, @"\root\CIMV2");
            ObjectQuery objectQuery = new ObjectQuery("SELECT * FROM Win32_PnPEntity WHERE ConfigManagerErrorCode = 0");
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(connectionScope, objectQuery))
            {
                foreach (ManagementObject device in searcher.Get())
                {
                    string caption = Convert.ToString(device["Caption"]);
                    int start = caption.LastIndexOf("(COM");
                    if (start >= 0 && caption.EndsWith(")"))
                    {
                        comPortInfoList.Add(new COMPortInfo
                        {
                            Name = caption.Substring(start + 1, caption.Length - start - 2),
                            Description = caption
                        });
                    }
                }
            }
            return comPortInfoList;
        }
    }
}
