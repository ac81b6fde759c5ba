/*
 * Models the four reporting slots of one route group: primary, backup, third and fourth. Each slot
 * is filled by choosing a device group and then a device within it. Setting a slot's group refills
 * that slot's device list from the group's Devices and picks a starting device not already held by
 * another slot. Setting any slot's device rebuilds the IsSelectable flags of all four device
 * lists. A device is marked unselectable in one list when another slot holds the same destination
 * number in a group of the same non-None type. Setting the backup, third or fourth group also
 * decides whether the slot before it may offer its None group.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Ixdalin.AccountAssistant.Shared.Messages;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting
{
    public class RouteGroup : ViewModelBase
    {
        /// <summary>
        /// Every group list and device list starts empty and non-null, because the setters clear
        /// and refill them in place and the selectable helpers query them without null checks.
        /// ReportGroupAssignments is not created here and stays null until something assigns it.
        /// </summary>
        public RouteGroup()
        {
            PrimaryDeviceGroups = new ObservableCollection<DeviceGroup>();
            BackupDeviceGroups = new ObservableCollection<DeviceGroup>();
            ThirdDeviceGroups = new ObservableCollection<DeviceGroup>();
            FourthDeviceGroups = new ObservableCollection<DeviceGroup>();

            PrimaryDevices = new ObservableCollection<IDevice>();
            BackupDevices = new ObservableCollection<IDevice>();
            ThirdDevices = new ObservableCollection<IDevice>();
            FourthDevices = new ObservableCollection<IDevice>();
        }

        public int Number { get; set; }
        /// <summary>
        /// The group choices for each slot. The backup, third and fourth group setters each look in
        /// the previous slot's list for its None-type group, so each of the first three lists must
        /// hold exactly one such group.
        /// </summary>
        public ObservableCollection<DeviceGroup> PrimaryDeviceGroups { get; set; }
        public ObservableCollection<DeviceGroup> BackupDeviceGroups { get; set; }
        public ObservableCollection<DeviceGroup> ThirdDeviceGroups { get; set; }
        public ObservableCollection<DeviceGroup> FourthDeviceGroups { get; set; }
        private DeviceGroup _selectedPrimaryDeviceGroup;

        /// <summary>
        /// Replaces the contents of PrimaryDevices with the new group's devices and then selects
        /// one. The value must be non-null, because its Devices are enumerated straight away.
        /// Unlike the later slots, this setter toggles no earlier None group, since no slot comes
        /// before primary.
        /// </summary>
        public DeviceGroup SelectedPrimaryDeviceGroup
        {
            get { return _selectedPrimaryDeviceGroup; }
            set
            {
                if (_selectedPrimaryDeviceGroup == value) { return; }
                _selectedPrimaryDeviceGroup = value;

                // Clearing and re-adding keeps the same collection instance, so anything bound to
                // PrimaryDevices sees the change through collection notifications instead of
                // losing its binding.
                PrimaryDevices.Clear();
                foreach (var destinationDevice in _selectedPrimaryDeviceGroup.Devices)
                {
                    PrimaryDevices.Add(destinationDevice);
                }
                // A None group skips the exclusion filter and takes its first entry, so several
                // slots may hold the same No Device entry. Any other group takes its first device
                // that is not equal to the backup, third or fourth device. For example, with
                // devices #1, #2 and #3 and backup already on #1, primary starts on #2. If no
                // device passes the filter, First throws.
                if (SelectedPrimaryDeviceGroup != null && SelectedPrimaryDeviceGroup.DeviceType == DestinationDeviceGroups.None)
                {
                    SelectedPrimaryDevice = PrimaryDevices.First();
                }
                else
                {
                    SelectedPrimaryDevice = PrimaryDevices.First(x => x.Equals(SelectedBackupDevice) == false && x.Equals(SelectedThirdDevice) == false && x.Equals(SelectedFourthDevice) == false);
                }
                
            }
        }

        private DeviceGroup _selectedBackupDeviceGroup;

        /// <summary>
        /// Follows the same steps as the primary group setter, with two additions. It first sets
        /// whether the primary list's None group is selectable, and it raises change notification
        /// at the end, after a backup device has been picked.
        /// </summary>
        public DeviceGroup SelectedBackupDeviceGroup
        {
            get { return _selectedBackupDeviceGroup; }
            set
            {
                if (_selectedBackupDeviceGroup == value) { return; }
                _selectedBackupDeviceGroup = value;
                // The primary list's None group becomes selectable only while backup itself is
                // None. Choosing a real backup group therefore takes the No Device choice away
                // from primary.
                SetNoDeviceSelectable(PrimaryDeviceGroups, SelectedBackupDeviceGroup);

                BackupDevices.Clear();
                foreach (var destinationDevice in _selectedBackupDeviceGroup.Devices)
                {
                    BackupDevices.Add(destinationDevice);
                }
                if (SelectedBackupDeviceGroup != null && SelectedBackupDeviceGroup.DeviceType == DestinationDeviceGroups.None)
                {
                    SelectedBackupDevice = BackupDevices.First();
                }
                else
                {
                    // For example, in a list of #1, #2 and #3 with primary on #1 and third on #2,
                    // backup starts on #3.
                    SelectedBackupDevice = BackupDevices.First(x => x.Equals(SelectedPrimaryDevice) == false && x.Equals(SelectedThirdDevice) == false && x.Equals(SelectedFourthDevice) == false);
                }

                // This is raised last, so listeners see the new group after the device selection
                // and all selectable flags have already been updated.
                RaisePropertyChanged(() => SelectedBackupDeviceGroup);
            }
        }

        private DeviceGroup _selectedThirdDeviceGroup;

        public DeviceGroup SelectedThirdDeviceGroup
        {
            get { return _selectedThirdDeviceGroup; }
            set
            {
                if (_selectedThirdDeviceGroup == value) { return; }
                _selectedThirdDeviceGroup = value;
                // Backup's None group is selectable only while the third slot is None. The chain
                // runs primary, backup, third, fourth, and each slot's group setter controls the
                // None option of the slot before it.
                SetNoDeviceSelectable(BackupDeviceGroups, SelectedThirdDeviceGroup);

                ThirdDevices.Clear();
                foreach (var destinationDevice in _selectedThirdDeviceGroup.Devices)
                {
                    ThirdDevices.Add(destinationDevice);
                }
                if (SelectedThirdDeviceGroup != null && SelectedThirdDeviceGroup.DeviceType == DestinationDeviceGroups.None)
                {
                    SelectedThirdDevice = ThirdDevices.First();
                }
                else
                {
                    // The third device excludes whatever the primary, backup and fourth slots
                    // currently hold, in the same way as the other slots.
                    SelectedThirdDevice = ThirdDevices.First(x => x.Equals(SelectedPrimaryDevice) == false && x.Equals(SelectedBackupDevice) == false && x.Equals(SelectedFourthDevice) == false);
                }
            }
        }

        private DeviceGroup _selectedFourthDeviceGroup;

        public DeviceGroup SelectedFourthDeviceGroup
        {
            get { return _selectedFourthDeviceGroup; }
            set
            {
                if (_selectedFourthDeviceGroup == value) { return; }
                _selectedFourthDeviceGroup = value;
                // The third list's None group is selectable only while the fourth slot is None.
                // The fourth slot has no later slot, so nothing ever restricts its own None group.
                SetNoDeviceSelectable(ThirdDeviceGroups, SelectedFourthDeviceGroup);

                FourthDevices.Clear();
                foreach (var destinationDevice in _selectedFourthDeviceGroup.Devices)
                {
                    FourthDevices.Add(destinationDevice);
                }
                if (SelectedFourthDeviceGroup != null && SelectedFourthDeviceGroup.DeviceType == DestinationDeviceGroups.None)
                {
                    SelectedFourthDevice = FourthDevices.First();
                }
                else
                {
                    SelectedFourthDevice = FourthDevices.First(x => x.Equals(SelectedPrimaryDevice) == false && x.Equals(SelectedBackupDevice) == false && x.Equals(SelectedThirdDevice) == false);
                }
            }
        }

        /// <summary>
        /// The device lists shown for each slot. Each list is refilled in place by its group
        /// setter, and the device setters skip any list that is still empty.
        /// </summary>
        public ObservableCollection<IDevice> PrimaryDevices { get; set; }
        public ObservableCollection<IDevice> BackupDevices { get; set; }
        public ObservableCollection<IDevice> ThirdDevices { get; set; }
        public ObservableCollection<IDevice> FourthDevices { get; set; }
        /// <summary>
        /// Nothing in this class creates or reads this collection.
        /// </summary>
        public ObservableCollection<ReportGroupAssignmentsDto> ReportGroupAssignments { get; set; }

        private IDevice _selectedPrimaryDevice;

        /// <summary>
        /// Equals(object, object) treats two nulls as equal and otherwise defers to the instance's
        /// Equals. Re-selecting the same device therefore returns before any flags are recomputed.
        /// </summary>
        public IDevice SelectedPrimaryDevice
        {
            get { return _selectedPrimaryDevice; }
            set
            {
                if(Equals(_selectedPrimaryDevice, value))
                    return;

                // The field is stored before the helpers run, because each helper reads the
                // current selection of all four slots.
                _selectedPrimaryDevice = value;
                // Empty lists are skipped, so Single inside a helper never runs against a list
                // with no entries. Every non-empty list is rebuilt, not only those sharing a type
                // with this slot, because freeing a device here may re-enable it in any list.
                if (PrimaryDevices.Any())
                {
                    SetPrimaryDevicesSelectable();
                }
                if (BackupDevices.Any())
                {
                    SetBackupDevicesSelectable();
                }
                if (ThirdDevices.Any())
                {
                    SetThirdDevicesSelectable();
                }
                if (FourthDevices.Any())
                {
                    SetFourthDevicesSelectable();
                }
                // Raised only after all four lists have had their flags recomputed.
                RaisePropertyChanged(() => SelectedPrimaryDevice);
            }
        }

        private IDevice _selectedBackupDevice;

        /// <summary>
        /// Follows the same steps as SelectedPrimaryDevice: an equality guard, storing the field
        /// first, rebuilding every non-empty list, then notifying.
        /// </summary>
        public IDevice SelectedBackupDevice
        {
            get { return _selectedBackupDevice; }
            set
            {
                if (Equals(_selectedBackupDevice, value))
                    return;

                _selectedBackupDevice = value;
                if (PrimaryDevices.Any())
                {
                    SetPrimaryDevicesSelectable();
                }
                if (BackupDevices.Any())
                {
                    SetBackupDevicesSelectable();
                }
                if (ThirdDevices.Any())
                {
                    SetThirdDevicesSelectable();
                }
                if (FourthDevices.Any())
                {
                    SetFourthDevicesSelectable();
                }
                RaisePropertyChanged(() => SelectedBackupDevice);
            }
        }

        private IDevice _selectedThirdDevice;

        /// <summary>
        /// Follows the same steps as SelectedPrimaryDevice, applied to the third slot's selection.
        /// </summary>
        public IDevice SelectedThirdDevice
        {
            get { return _selectedThirdDevice; }
            set
            {
                if (Equals(_selectedThirdDevice, value))
                    return;

                _selectedThirdDevice = value;
                if (PrimaryDevices.Any())
                {
                    SetPrimaryDevicesSelectable();
                }
                if (BackupDevices.Any())
                {
                    SetBackupDevicesSelectable();
                }
                if (ThirdDevices.Any())
                {
                    SetThirdDevicesSelectable();
                }
                if (FourthDevices.Any())
                {
                    SetFourthDevicesSelectable();
                }
                RaisePropertyChanged(() => SelectedThirdDevice);
            }
        }

        private IDevice _selectedFourthDevice;

        /// <summary>
        /// Follows the same steps as SelectedPrimaryDevice, applied to the fourth slot's selection.
        /// </summary>
        public IDevice SelectedFourthDevice
        {
            get { return _selectedFourthDevice; }
            set
            {
                if (Equals(_selectedFourthDevice, value))
                    return;

                _selectedFourthDevice = value;
                if (PrimaryDevices.Any())
                {
                    SetPrimaryDevicesSelectable();
                }
                if (BackupDevices.Any())
                {
                    SetBackupDevicesSelectable();
                }
                if (ThirdDevices.Any())
                {
                    SetThirdDevicesSelectable();
                }
                if (FourthDevices.Any())
                {
                    SetFourthDevicesSelectable();
                }
                RaisePropertyChanged(() => SelectedFourthDevice);
            }
        }

        /// <summary>
        /// Recomputes which primary devices may be chosen. Every disabled entry is first
        /// re-enabled, so a device released by another slot becomes selectable again. Then, for
        /// each other slot with a chosen device whose group has the same non-None type as the
        /// primary group, the primary entry with that destination number is disabled. For example,
        /// if primary and backup are both Ip groups and backup holds #2, primary's #2 is disabled
        /// while #1 and #3 stay selectable.
        /// </summary>
        private void SetPrimaryDevicesSelectable()
        {
            var resetDevices = PrimaryDevices.Where(x => x.IsSelectable == false);
            foreach (var resetDevice in resetDevices)
            {
                resetDevice.IsSelectable = true;
            }

            // With no primary group there is no type to compare against, so all entries stay
            // enabled.
            if (SelectedPrimaryDeviceGroup == null) { return; }

            // A slot whose group has another type, or type None, disables nothing here;
            // destination numbers are compared only between groups of the same type.
            if (SelectedBackupDeviceGroup != null && SelectedBackupDevice != null && SelectedBackupDeviceGroup.DeviceType != DestinationDeviceGroups.None
                && SelectedBackupDeviceGroup.DeviceType == SelectedPrimaryDeviceGroup.DeviceType)
            {
                // Single needs exactly one primary entry with this destination number and throws
                // on none or on more than one. The same rule applies to every lookup in these
                // helpers.
                var deviceToDisable = PrimaryDevices.Single(x => x.DestinationNumber == _selectedBackupDevice.DestinationNumber);
                deviceToDisable.IsSelectable = false;
            }
            if (SelectedThirdDeviceGroup != null && SelectedThirdDevice != null && SelectedThirdDeviceGroup.DeviceType != DestinationDeviceGroups.None
                && SelectedThirdDeviceGroup.DeviceType == SelectedPrimaryDeviceGroup.DeviceType)
            {
                var deviceToDisable = PrimaryDevices.Single(x => x.DestinationNumber == _selectedThirdDevice.DestinationNumber);
                deviceToDisable.IsSelectable = false;
            }
            if (SelectedFourthDeviceGroup != null && SelectedFourthDevice != null && SelectedFourthDeviceGroup.DeviceType != DestinationDeviceGroups.None
                && SelectedFourthDeviceGroup.DeviceType == SelectedPrimaryDeviceGroup.DeviceType)
            {
                var deviceToDisable = PrimaryDevices.Single(x => x.DestinationNumber == _selectedFourthDevice.DestinationNumber);
                deviceToDisable.IsSelectable = false;
            }
        }

        /// <summary>
        /// The mirror of SetPrimaryDevicesSelectable for the backup list. It checks the primary,
        /// third and fourth selections against the backup group's type.
        /// </summary>
        private void SetBackupDevicesSelectable()
        {
            var resetDevices = BackupDevices.Where(x => x.IsSelectable == false);
            foreach (var resetDevice in resetDevices)
            {
                resetDevice.IsSelectable = true;
            }

            if (SelectedBackupDeviceGroup == null) { return; }

            if (SelectedPrimaryDeviceGroup != null && SelectedPrimaryDevice != null && SelectedPrimaryDeviceGroup.DeviceType != DestinationDeviceGroups.None
                && SelectedPrimaryDeviceGroup.DeviceType == SelectedBackupDeviceGroup.DeviceType)
            {
                var deviceToDisable = BackupDevices.Single(x => x.DestinationNumber == _selectedPrimaryDevice.DestinationNumber);
                deviceToDisable.IsSelectable = false;
            }
            if (SelectedThirdDeviceGroup != null && SelectedThirdDevice != null && SelectedThirdDeviceGroup.DeviceType != DestinationDeviceGroups.None
                && SelectedThirdDeviceGroup.DeviceType == SelectedBackupDeviceGroup.DeviceType)
            {
                var deviceToDisable = BackupDevices.Single(x => x.DestinationNumber == _selectedThirdDevice.DestinationNumber);
                deviceToDisable.IsSelectable = false;
            }
            if (SelectedFourthDeviceGroup != null && SelectedFourthDevice != null && SelectedFourthDeviceGroup.DeviceType != DestinationDeviceGroups.None
                && SelectedFourthDeviceGroup.DeviceType == SelectedBackupDeviceGroup.DeviceType)
            {
                var deviceToDisable = BackupDevices.Single(x => x.DestinationNumber == _selectedFourthDevice.DestinationNumber);
                deviceToDisable.IsSelectable = false;
            }
        }

        /// <summary>
        /// The mirror of SetPrimaryDevicesSelectable for the third list. It checks the primary,
        /// backup and fourth selections against the third group's type.
        /// </summary>
        private void SetThirdDevicesSelectable()
        {
            var resetDevices = ThirdDevices.Where(x => x.IsSelectable == false);
            foreach (var resetDevice in resetDevices)
            {
                resetDevice.IsSelectable = true;
            }

            if (SelectedThirdDeviceGroup == null) { return; }

            if (SelectedPrimaryDeviceGroup != null && SelectedPrimaryDevice != null && SelectedPrimaryDeviceGroup.DeviceType != DestinationDeviceGroups.None
                && SelectedPrimaryDeviceGroup.DeviceType == SelectedThirdDeviceGroup.DeviceType)
            {
                var deviceToDisable = ThirdDevices.Single(x => x.DestinationNumber == _selectedPrimaryDevice.DestinationNumber);
                deviceToDisable.IsSelectable = false;
            }
            if (SelectedBackupDeviceGroup != null && SelectedBackupDevice != null && SelectedBackupDeviceGroup.DeviceType != DestinationDeviceGroups.None
                && SelectedBackupDeviceGroup.DeviceType == SelectedThirdDeviceGroup.DeviceType)
            {
                var deviceToDisable = ThirdDevices.Single(x => x.DestinationNumber == _selectedBackupDevice.DestinationNumber);
                deviceToDisable.IsSelectable = false;
            }
            if (SelectedFourthDeviceGroup != null && SelectedFourthDevice != null && SelectedFourthDeviceGroup.DeviceType != DestinationDeviceGroups.None
                && SelectedFourthDeviceGroup.DeviceType == SelectedThirdDeviceGroup.DeviceType)
            {
                var deviceToDisable = ThirdDevices.Single(x => x.DestinationNumber == _selectedFourthDevice.DestinationNumber);
                deviceToDisable.IsSelectable = false;
            }
        }

        /// <summary>
        /// The mirror of SetPrimaryDevicesSelectable for the fourth list. It checks the primary,
        /// backup and third selections against the fourth group's type.
        /// </summary>
        private void SetFourthDevicesSelectable()
        {
            var resetDevices = FourthDevices.Where(x => x.IsSelectable == false);
            foreach (var resetDevice in resetDevices)
            {
                resetDevice.IsSelectable = true;
            }

            if (SelectedFourthDeviceGroup == null) { return; }

            if (SelectedPrimaryDeviceGroup != null && SelectedPrimaryDevice != null && SelectedPrimaryDeviceGroup.DeviceType != DestinationDeviceGroups.None
                && SelectedPrimaryDeviceGroup.DeviceType == SelectedFourthDeviceGroup.DeviceType)
            {
                var deviceToDisable = FourthDevices.Single(x => x.DestinationNumber == _selectedPrimaryDevice.DestinationNumber);
                deviceToDisable.IsSelectable = false;
            }
            if (SelectedBackupDeviceGroup != null && SelectedBackupDevice != null && SelectedBackupDeviceGroup.DeviceType != DestinationDeviceGroups.None
                && SelectedBackupDeviceGroup.DeviceType == SelectedFourthDeviceGroup.DeviceType)
            {
                var deviceToDisable = FourthDevices.Single(x => x.DestinationNumber == _selectedBackupDevice.DestinationNumber);
                deviceToDisable.IsSelectable = false;
            }
            if (SelectedThirdDeviceGroup != null && SelectedThirdDevice != null && SelectedThirdDeviceGroup.DeviceType != DestinationDeviceGroups.None
                && SelectedThirdDeviceGroup.DeviceType == SelectedFourthDeviceGroup.DeviceType)
            {
                var deviceToDisable = FourthDevices.Single(x => x.DestinationNumber == _selectedThirdDevice.DestinationNumber);
                deviceToDisable.IsSelectable = false;
            }
        }

        /// <summary>
        /// Plain flags with no change notification; the slot logic in this class never reads them.
        /// </summary>
        public bool RgSameNetworkReceiver { get; set; }
        public bool TimeSynchronization { get; set; }

        /// <summary>
        /// Sets IsSelectable on the None-type group in one slot's list from the next slot's chosen
        /// group: true only when that group is also None. selectedDeviceGroup must be non-null and
        /// deviceGroupToSet must hold exactly one None group, because both are dereferenced.
        /// </summary>
        private void SetNoDeviceSelectable(ObservableCollection<DeviceGroup> deviceGroupToSet, DeviceGroup selectedDeviceGroup)
        {
            var deviceGroup = deviceGroupToSet.SingleOrDefault(x => x.DeviceType == DestinationDeviceGroups.None);
            deviceGroup.IsSelectable = selectedDeviceGroup.DeviceType == DestinationDeviceGroups.None;
        }
    }
}
