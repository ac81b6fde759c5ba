/*
 * Lists the automation connections a panel can use, with display text; values 0 to 7 are explicit,
 * the aliases give other classes' names for them, and Unknown stands apart at 99.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace BasePanel.PanelAbstractions
{
    public enum AutomationDevice
    {
        [Description("No automation (default)")]
        None = 0,

        [Description("Mode 1 using onboard connection without TLS")]
        OnboardConnectionMode1 = 1,

        [Description("Mode 1 using B42x module at SDI2 address 1")]
        B42xSDI2Addr1Mode1 = 2,

        [Description("Mode 1 using onboard connection with TLS")]
        OnboardTLSConnectionMode1 = 3,

        [Description("Mode 2")]
        Mode2 = 4,

        [Description("Mode 1 using B42x module at SDI2 address 2")]
        B42xSDI2Addr2Mode1 = 5,

        [Description("Mode 1 using module at SDI address 80")]
        SDIAddr80Mode1 = 6,

        [Description("Mode 1 with XDGP TLS")]
        ModeOne_with_XDGP_TLS = 7,

        // Names the panel classes use for the same devices.
        Not_Installed = None, ModeOne_w_o_TLS = OnboardConnectionMode1, Mode1onBoardNoTLS = OnboardConnectionMode1,
        /// <summary>
        /// SDI2Automation and Mode1SDI2Address mean address 1; the address 2 names, SDI2AltAddr2
        /// and Mode1SDIAddress2, are mapped separately.
        /// </summary>
        SDI2Automation = B42xSDI2Addr1Mode1, Mode1SDI2Address = B42xSDI2Addr1Mode1,
        ModeOne_with_3G_TLS = OnboardTLSConnectionMode1, Mode1onBoardUseTLS = OnboardTLSConnectionMode1,
        ModeTwo = Mode2, SDI2AltAddr2 = B42xSDI2Addr2Mode1, Mode1SDIAddress2 = B42xSDI2Addr2Mode1, SdiNode80 = SDIAddr80Mode1,

        /// <summary>
        /// Unknown lies outside 0 to 7, so casting an unlisted number such as 8 gives an undefined
        /// value, not Unknown.
        /// </summary>
        [JsonIgnore]
        Unknown = 99
    }
}
