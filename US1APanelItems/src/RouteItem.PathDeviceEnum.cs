/*
 * Defines the byte-sized set of devices and paths that a route can use, nested in RouteItem, with
 * a Description string on each primary member. Primary members count up from zero in groups of
 * four paths per device. A block of extra names follows them; each either reuses one of those
 * values or continues the numbering.
 */
using BasePanel;
using System.ComponentModel;

namespace US1APanel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        /// <summary>
        /// Members without an explicit value take the next number. Nodevice is 0 and Phone1..Phone4
        /// are 1..4, and each SDI or IP group spans the next four values, so CellularIPpath4 ends
        /// at 28. Inserting or reordering a member shifts every later value, while the literal
        /// 29..32 below stay fixed and could then collide.
        /// </summary>
        public enum PathDeviceEnum : byte
        {
            [Description("Nodevice")]
            Nodevice,

            [Description("Phone1")]
            Phone1,

            [Description("Phone2")]
            Phone2,

            [Description("Phone3")]
            Phone3,

            [Description("Phone4")]
            Phone4,

            [Description("Sdi1address88path1")]
            Sdi1address88path1,

            [Description("Sdi1address88path2")]
            Sdi1address88path2,

            [Description("Sdi1address88path3")]
            Sdi1address88path3,

            [Description("Sdi1address88path4")]
            Sdi1address88path4,

            [Description("SDI1address92Path1")]
            SDI1address92Path1,

            [Description("SDI1address92Path2")]
            SDI1address92Path2,

            [Description("SDI1address92Path3")]
            SDI1address92Path3,

            [Description("SDI1address92Path4")]
            SDI1address92Path4,

            [Description("Sdi2address1path1")]
            Sdi2address1path1,

            [Description("Sdi2address1path2")]
            Sdi2address1path2,

            [Description("Sdi2address1path3")]
            Sdi2address1path3,

            [Description("Sdi2address1path4")]
            Sdi2address1path4,

            [Description("Sdi2address2path1")]
            Sdi2address2path1,

            [Description("Sdi2address2path2")]
            Sdi2address2path2,

            [Description("Sdi2address2path3")]
            Sdi2address2path3,

            [Description("Sdi2address2path4")]
            Sdi2address2path4,

            [Description("OnboardIPpath1")]
            OnboardIPpath1,

            [Description("OnboardIPpath2")]
            OnboardIPpath2,

            [Description("OnboardIPpath3")]
            OnboardIPpath3,

            [Description("OnboardIPpath4")]
            OnboardIPpath4,

            [Description("CellularIPpath1")]
            CellularIPpath1,

            [Description("CellularIPpath2")]
            CellularIPpath2,

            [Description("CellularIPpath3")]
            CellularIPpath3,

            [Description("CellularIPpath4")]
            CellularIPpath4,
            // Names the configuration code uses: aliases where this enum has the same setting, else values of their own.
            NotSpecified = Nodevice,
            /// <summary>
            /// 29 is the first value after CellularIPpath4 (28), so Modem1Xmit1..Modem1Xmit4 at
            /// 29..32 are distinct members, and unlike the primary members they carry no
            /// Description attribute.
            /// </summary>
            Modem1Xmit1 = 29,
            Cellular = CellularIPpath1,
            /// <summary>
            /// An alias equals its target, so the value 1 has two names, Phone1 and PSTN1.
            /// Enum.ToString on such a value may return either one.
            /// </summary>
            PSTN1 = Phone1,
            Ethernet1 = OnboardIPpath1,
            Modem1Xmit2 = 30,
            Modem1Xmit3 = 31,
            Modem1Xmit4 = 32,
            Cellular2 = CellularIPpath2,
            Cellular3 = CellularIPpath3,
            Cellular4 = CellularIPpath4,
            PSTN2 = Phone2,
            PSTN3 = Phone3,
            PSTN4 = Phone4,
            Ethernet2 = OnboardIPpath2,
            Ethernet3 = OnboardIPpath3,
            Ethernet4 = OnboardIPpath4,
        }

    }
}
