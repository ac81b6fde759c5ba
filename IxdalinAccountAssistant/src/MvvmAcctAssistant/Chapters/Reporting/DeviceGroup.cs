/*
 * A selectable group of destination devices of one DestinationDeviceGroups type, offered as a
 * choice in a route group's slot lists. Name supplies display text, and IsSelectable raises change
 * notification so a bound view can enable or disable the entry.
 */
using System.Collections.Generic;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using GalaSoft.MvvmLight;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting
{
    public class DeviceGroup : ViewModelBase
    {
        /// <summary>
        /// A new group has an empty, non-null device list and is selectable.
        /// </summary>
        public DeviceGroup()
        {
            Devices = new List<IDevice>();
            IsSelectable = true;
        }

        public DestinationDeviceGroups DeviceType { get; set; }

        public ICollection<IDevice> Devices { get; set; }

        public string Name
        {
            get
            {
                // Ip, None and Sdi2 get fixed labels; any other value falls back to its enum name,
                // so an added enum member still displays something.
                switch (DeviceType)
                {
                    case DestinationDeviceGroups.Ip:
                        return "Onboard IP";

                    case DestinationDeviceGroups.None:
                        return "No Device";

                    case DestinationDeviceGroups.Sdi2:
                        return "SDI2";

                    default:
                        return DeviceType.ToString();
                }
            }
        }

        private bool _isSelectable;

        public bool IsSelectable
        {
            get { return _isSelectable; }
            set
            {
                if (_isSelectable == value)
                {
                    return;
                }
                _isSelectable = value;
                RaisePropertyChanged(() => IsSelectable);
            }
        }

        /// <summary>
        /// Returns the enum name rather than Name, so an Ip group prints "Ip" and not "Onboard IP".
        /// </summary>
        public override string ToString()
        {
            return $"{DeviceType}";
        }
    }
}
