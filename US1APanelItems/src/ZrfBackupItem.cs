/*
 * Holds a network map backup as a fixed 22228-byte buffer that can be read and written one byte at
 * a time by property name and index.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using BasePanel;
using BasePanel.Log;

namespace US1APanel.Items
{
    [TypeConverter(typeof(BasePanel.Utils.CustomTypeConverter<ZrfBackupItem>))]
    public class ZrfBackupItem : BaseSubItem
    {
        byte[] m_NetworkMapBackup;
        public bool ChangedNetworkMapBackup { get; set; }
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        public ZrfBackupItem()
        {
            ChangedNetworkMapBackup = false;
			// This assignment goes through the property setter, so ChangedNetworkMapBackup ends up
			// true unless LoadingFromPIF is already set at construction.
			this.NetworkMapBackup = new byte[22228];

        }
        
		[Description("Network Map Backup: ")]
		public byte[] NetworkMapBackup
		{
			get { return m_NetworkMapBackup; }
			set
			{
				if (!LoadingFromPIF) {
					this.ChangedNetworkMapBackup = true;
				}
				this.m_NetworkMapBackup = value;
			}
		}

        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string value = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "networkmapbackup":
					// propertyIndex picks one byte and must be between 0 and 22227, or the access
					// throws IndexOutOfRangeException.
					value = converter.ToString(this.NetworkMapBackup[propertyIndex]);

                    break;
            }

            return value;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
			propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "networkmapbackup":
					// The write goes to an element of the existing array, not through the property
					// setter, so writing one byte this way does not set ChangedNetworkMapBackup.
					this.NetworkMapBackup[propertyIndex] = (byte)converter.FromString(value, this.NetworkMapBackup[propertyIndex]);

                    break;
            }
        }

        public override void Dispose(bool disposing)
        {
            if (disposed)
            {
                     if (m_NetworkMapBackup != null) m_NetworkMapBackup = null;
            }

            base.Dispose(disposing);
        }
    }
}
