namespace BRATEZA.DataStorage
{
    /// <summary>A firmware file of the firmware library; data is the file's encrypted text.</summary>
    public class CFirmwareData
    {
        public string GUID;
        public string FileName;
        public string Version;
        public string Description;
        public int GroupId;
        public string data;

        public static CFirmwareData Create()
        {
            return new CFirmwareData();
        }
    }

    /// <summary>A panel account with its firmware update over unattended settings.</summary>
    public class CAccountData
    {
        public string GUID { get; set; }
        public string Name { get; set; }
        public short PanelType { get; set; }
        public string RomRevision { get; set; }
        public string TempPassCode { get; set; }
        public short UnattendedStatus { get; set; }
        public bool IsFwUpdateOverUnattendedConfigured { get; set; }
        public short FwUpdateOverUnattendedStatus { get; set; }
        public string SourceFwVersion { get; set; }
        public string TargetFwVersion { get; set; }

        public static CAccountData Create()
        {
            return new CAccountData();
        }
    }

    /// <summary>A VPN connection of the VPN settings file.</summary>
    public class CVPNData
    {
        public string VPNID;
        public string VPNConnectionName;
        public string VPNServerName;
        public string VPNUserName;
        public string VPNPassword;
        public bool Dirty;

        public static CVPNData Create()
        {
            return new CVPNData();
        }
    }
}
