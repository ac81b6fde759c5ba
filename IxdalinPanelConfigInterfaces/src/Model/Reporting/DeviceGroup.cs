/*
 * Groups reporting devices under a destination device group and a name.
 */
using System.Collections.Generic;
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.PanelConfig.Interfaces.Model.Reporting
{
    public class DeviceGroup
    {
        public DeviceGroup()
        {
            // The group starts with an empty device list, so Count in ToString works on a new
            // instance.
            Devices = new List<IDevice>();
        }

        public DestinationDeviceGroups DestinationDeviceGroup { get; set; }
        public string Name { get; set; }
        public List<IDevice> Devices { get; set; }

        /// <summary>
        /// Reports the number of devices rather than listing each one.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Name: {0}, estinationDeviceGroup: {1}, Devices: {2}", Name, DestinationDeviceGroup, Devices.Count);
        }
    }
}
