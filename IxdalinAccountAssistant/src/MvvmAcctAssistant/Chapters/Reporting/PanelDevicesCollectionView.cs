/*
 * Defines the device records used by reporting: an IDevice contract, a Device view model that
 * notifies bindings when Name or IsSelectable changes, and a plain DestinationNumberViewModel that
 * pairs a destination number with a device group and a description. Both classes base value
 * equality on the device group and the destination number only. GetHashCode, Equals, == and != all
 * agree, so instances can be matched in collections and hash sets whatever their names,
 * descriptions or selectability.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting
{
    using Ixdalin.PanelConfig.Interfaces.Enumeration;

    using GalaSoft.MvvmLight;

    public interface IDevice
    {
        DestinationDeviceGroups DeviceType { get; set; }

        int DestinationNumber { get; set; }

        bool IsSelectable { get; set; }

        string Name { get; set; }
    }

    public class Device : ViewModelBase, IDevice
    {
        private string _name;

        private bool _isSelectable;

        /// <summary>
        /// New devices start selectable; the assignment goes through the setter, so it raises a
        /// change notification.
        /// </summary>
        public Device()
        {
            this.IsSelectable = true;
        }

        public DestinationDeviceGroups DeviceType { get; set; }

        public virtual int DestinationNumber { get; set; }

        
        public bool IsSelectable
        {
            get
            {
                return _isSelectable;
            }

            set
            {
                // Returning early on an unchanged value stops bindings from getting a notification
                // when nothing changed.
                if (_isSelectable == value)
                {
                    return;
                }

                _isSelectable = value;
                RaisePropertyChanged("IsSelectable");
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                if (_name == value)
                {
                    return;
                }

                _name = value;
                RaisePropertyChanged("Name");
            }
        }

        public override string ToString()
        {
            return string.Format("{0}({1}); Selectable: {2}", this.DeviceType, this.DestinationNumber, this.IsSelectable);
        }

        /// <summary>
        /// Name and IsSelectable are ignored, so two devices with the same group and number are
        /// equal even if one has another name or cannot be selected.
        /// </summary>
        protected bool Equals(Device other)
        {
            return this.DeviceType == other.DeviceType && this.DestinationNumber == other.DestinationNumber;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Because the exact runtime types are compared, a subclass instance never equals a
            // plain Device with the same group and number.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return this.Equals((Device)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Uses the same two fields as Equals, so equal devices hash alike. For example, a
                // group whose integer value is 1 and destination 4 give (1*397)^4 = 397^4 = 393.
                // unchecked lets large group values wrap instead of throwing in a checked build.
                return ((int)this.DeviceType * 397) ^ this.DestinationNumber;
            }
        }

        public static bool operator ==(Device left, Device right)
        {
            // The static object.Equals treats two nulls as equal and one null as unequal before
            // calling the Equals override, so neither operator dereferences a null operand.
            return Equals(left, right);
        }

        public static bool operator !=(Device left, Device right)
        {
            return !Equals(left, right);
        }
    }

    public class DestinationNumberViewModel
    {
        public DestinationNumberViewModel(
            DestinationDeviceGroups destinationDeviceGroup,
            int destinationNumber,
            string description)
        {
            this.DestinationDeviceGroup = destinationDeviceGroup;
            this.DestinationNumber = destinationNumber;
            this.Description = description;
        }

        public int DestinationNumber { get; set; }

        public string Description { get; set; }

        public DestinationDeviceGroups DestinationDeviceGroup { get; set; }




        /// <summary>
        /// Description is left out, so two entries with the same group and number are equal
        /// whatever their text.
        /// </summary>
        protected bool Equals(DestinationNumberViewModel other)
        {
            return this.DestinationNumber == other.DestinationNumber && this.DestinationDeviceGroup == other.DestinationDeviceGroup;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return this.Equals((DestinationNumberViewModel)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Here the multiplier applies to the number, not to the group as in Device. For
                // example, destination 5 with a group whose integer value is 2 gives (5*397)^2 =
                // 1985^2 = 1987.
                var hashCode = this.DestinationNumber;
                hashCode = (hashCode * 397) ^ (int)this.DestinationDeviceGroup;
                return hashCode;
            }
        }

        public static bool operator ==(DestinationNumberViewModel left, DestinationNumberViewModel right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(DestinationNumberViewModel left, DestinationNumberViewModel right)
        {
            return !Equals(left, right);
        }
    }
}
