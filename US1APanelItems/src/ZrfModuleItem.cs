/*
 * Describes one module with a tamper switch, a type byte and two fixed-size byte buffers. The
 * NetworkId buffer is 8 bytes and the DeviceInfo buffer is 4080 bytes. Whole-value assignments
 * mark a field changed unless LoadingFromPIF is set. XPathGetter and XPathSetter reach the scalars
 * by name and the buffers one byte at a time through propertyIndex.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

using BasePanel;
using BasePanel.Log;

namespace US1APanel.Items
{
    [TypeConverter(typeof(BasePanel.Utils.CustomTypeConverter<ZrfModuleItem>))]
    public class ZrfModuleItem : BaseSubItem
    {
        bool m_EnclosureTamperEnable;
        public bool ChangedEnclosureTamperEnable { get; set; }
        byte[] m_NetworkId;
        public bool ChangedNetworkId { get; set; }
        byte[] m_DeviceInfo;
        public bool ChangedDeviceInfo { get; set; }
        byte m_ZrfModuleType;
        public bool ChangedZrfModuleType { get; set; }
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        public ZrfModuleItem()
        {
            ChangedEnclosureTamperEnable = false;
            ChangedNetworkId = false;
            ChangedDeviceInfo = false;
            ChangedZrfModuleType = false;
			// Both buffers are allocated through their setters, so ChangedNetworkId and
			// ChangedDeviceInfo become true right after being cleared unless LoadingFromPIF is
			// already set.
			this.NetworkId = new byte[8];
			this.DeviceInfo = new byte[4080];

        }
        
		[Description("Enclosure tamper enable: ")]
		public bool EnclosureTamperEnable
		{
			get { return m_EnclosureTamperEnable; }
			set
			{
				if (!LoadingFromPIF) {
					this.ChangedEnclosureTamperEnable = true;
				}
				this.m_EnclosureTamperEnable = value;
			}
		}
		[Description("Network Id: ")]
		public byte[] NetworkId
		{
			get { return m_NetworkId; }
			// Replacing the array marks it changed. Writing individual bytes through XPathSetter
			// does not, because that path writes the element directly.
			set
			{
				if (!LoadingFromPIF) {
					this.ChangedNetworkId = true;
				}
				this.m_NetworkId = value;
			}
		}
		[Description("Device Info: ")]
		public byte[] DeviceInfo
		{
			get { return m_DeviceInfo; }
			set
			{
				if (!LoadingFromPIF) {
					this.ChangedDeviceInfo = true;
				}
				this.m_DeviceInfo = value;
			}
		}
		[Description("Zrf Module Type: ")]
		public byte ZrfModuleType
		{
			get { return m_ZrfModuleType; }
			set
			{
				if (!LoadingFromPIF) {
					this.ChangedZrfModuleType = true;
				}
				this.m_ZrfModuleType = value;
			}
		}

        /// <summary>
        /// propertyIndex is used only for the two buffers. It must be 0 to 7 for "networkid" and 0
        /// to 4079 for "deviceinfo", and an index outside those ranges throws
        /// IndexOutOfRangeException.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string value = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "enclosuretamperenable":
					value = converter.ToString(this.EnclosureTamperEnable);

                    break;
                case "networkid":
					value = converter.ToString(this.NetworkId[propertyIndex]);

                    break;
                case "deviceinfo":
					value = converter.ToString(this.DeviceInfo[propertyIndex]);

                    break;
                case "zrfmoduletype":
					value = converter.ToString(this.ZrfModuleType);

                    break;
            }

            return value;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
			propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "enclosuretamperenable":
					this.EnclosureTamperEnable = (bool)converter.FromString(value, this.EnclosureTamperEnable);

                    break;
                case "networkid":
					// Each byte is converted separately and cast to byte. A converter result of
					// another type throws InvalidCastException.
					this.NetworkId[propertyIndex] = (byte)converter.FromString(value, this.NetworkId[propertyIndex]);

                    break;
                case "deviceinfo":
					this.DeviceInfo[propertyIndex] = (byte)converter.FromString(value, this.DeviceInfo[propertyIndex]);

                    break;
                case "zrfmoduletype":
					// Unlike the buffer cases, this assignment goes through the property setter,
					// so ZrfModuleType is marked changed outside loading.
					this.ZrfModuleType = (byte)converter.FromString(value, this.ZrfModuleType);

                    break;
            }
        }
    }
}
