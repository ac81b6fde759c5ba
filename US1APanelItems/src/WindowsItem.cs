/*
 * Holds one window value as an int. Assigning it outside LoadingFromPIF marks it changed, and it
 * can be read or written as text under the lowercase name "openclosewindow".
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using BasePanel;
using BasePanel.Log;

namespace US1APanel.Items
{
    [TypeConverter(typeof(BasePanel.Utils.CustomTypeConverter<WindowsItem>))]
    public class WindowsItem : BaseSubItem
    {
        int m_OpenCloseWindow;
        public bool ChangedOpenCloseWindow { get; set; }
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        public WindowsItem()
        {
            ChangedOpenCloseWindow = false;

        }
        
		[Description("Open/Close Window: ")]
		public int OpenCloseWindow
		{
			get { return m_OpenCloseWindow; }
			// No range check is made, so any int is stored. The changed flag is set on every
			// assignment made outside loading.
			set
			{
				if (!LoadingFromPIF) {
					this.ChangedOpenCloseWindow = true;
				}
				this.m_OpenCloseWindow = value;
			}
		}

        /// <summary>
        /// propertyIndex is ignored. Any name other than "openclosewindow" returns string.Empty.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string value = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "openclosewindow":
					value = converter.ToString(this.OpenCloseWindow);

                    break;
            }

            return value;
        }

        /// <summary>
        /// Unknown names do nothing. A converter result that is not an int throws on the cast.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
			propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "openclosewindow":
					this.OpenCloseWindow = (int)converter.FromString(value, this.OpenCloseWindow);

                    break;
            }
        }
    }
}
