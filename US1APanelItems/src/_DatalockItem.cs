/*
 * Holds a two-byte data lock code and a layout-version number with four defined values. Both mark
 * themselves changed when set outside LoadingFromPIF. XPathGetter and XPathSetter expose them by
 * lowercase name, with the code accessed one byte at a time through propertyIndex.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using BasePanel;
using BasePanel.Log;

namespace US1APanel.Items
{
	public class _DatalockItem : BaseSubItem
	{
        /// <summary>
        /// Stored in a byte. A new instance has the value 0, which is Gv3v80, until something
        /// assigns another version.
        /// </summary>
        public enum PIFVersionEnum : byte
        {
            [Description("Gv3v80")]
            Gv3v80 = 0,
            [Description("Gv4v20andus1bv1g")]
            Gv4v20andus1bv1g = 1,
            [Description("GV4v1")]
            GV4v1 = 2,
            [Description("GV4v2andUs1bv1")]
            GV4v2andUs1bv1 = 3,
        }
		byte[] m_DataLockCode;
		public bool ChangedDataLockCode { get; set; }
		PIFVersionEnum m_PifVersionNumber;
		public bool ChangedPifVersionNumber { get; set; }
		private RPSLog m_RPSLog = RPSLog.LogSingleton;
		public _DatalockItem()
		{
			ChangedDataLockCode = false;
			ChangedPifVersionNumber = false;
			// Setting the buffer through the property marks ChangedDataLockCode true unless
			// LoadingFromPIF is already set during construction.
			this.DataLockCode = new byte[2];

		}

		[Description("data lock code: ")]
		public byte[] DataLockCode
		{
			get { return m_DataLockCode; }
			set
			{
				if (!LoadingFromPIF)
				{
					this.ChangedDataLockCode = true;
				}
				this.m_DataLockCode = value;
			}
		}
		[Description("Pif version number: This field is used to identify the PIF layout version. This is available in the GV3 and beyond. When upgrading from GV2 to GV3 the default is used.  ")]
		public PIFVersionEnum PifVersionNumber
		{
			get { return m_PifVersionNumber; }
			set
			{
				if (!LoadingFromPIF)
				{
					this.ChangedPifVersionNumber = true;
				}
				this.m_PifVersionNumber = value;
			}
		}

		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			string value = string.Empty;
			propertyName = propertyName.ToLower();
			switch (propertyName)
			{
				case "datalockcode":
					// propertyIndex must be 0 or 1 for the two-byte code, and any other index
					// throws IndexOutOfRangeException.
					value = converter.ToString(this.DataLockCode[propertyIndex]);

					break;
				case "pifversionnumber":
					value = converter.ToString(this.PifVersionNumber);

					break;
			}

			return value;
		}

		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			propertyName = propertyName.ToLower();
			switch (propertyName)
			{
				case "datalockcode":
					// Writing one byte into the existing array bypasses the property setter, so
					// ChangedDataLockCode is not set by it.
					this.DataLockCode[propertyIndex] = (byte)converter.FromString(value, this.DataLockCode[propertyIndex]);

					break;
				case "pifversionnumber":
					// The converter receives the current enum value along with the text, and its
					// result is cast back to PIFVersionEnum. A result of an incompatible type
					// throws InvalidCastException.
					this.PifVersionNumber = (PIFVersionEnum)converter.FromString(value, this.PifVersionNumber);

					break;
			}
		}

        public override void Dispose(bool disposing)
        {
            if (!disposing)
            {
                if (m_DataLockCode != null)
                    m_DataLockCode = null;
                if (m_RPSLog != null)
                    m_RPSLog = null;
            }
            base.Dispose(disposing);
        }
	}
}
