using System;
using System.ComponentModel;
using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;

namespace GV4Step3Panel.Items
{
	/// <summary>
	/// Class OctoInputItem represents the class of all attributes relate
	/// to Screen “Octo Input”.
	/// </summary>
	public class OctoInputItem : BaseSubItem
    {
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedOctoInputEnclosureTamperEnable { get; set; }

        /// <summary>
        /// To record and exception information to the log.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Initialize a new instance of the OctoInputItem class.
        /// </summary>
        public OctoInputItem()
        {
			// The flag starts false, so a new item reports no change until the setter runs outside
			// a PIF load.
			ChangedOctoInputEnclosureTamperEnable = false;
        }

		/// <summary>
		/// The tamper setting is off until a PIF load or the user sets it.
		/// </summary>
		private bool m_OctoInputEnclosureTamperEnable = false;
		[Description("Octo Input enclosure tamper enable: ")]
		public bool OctoInputEnclosureTamperEnable
		{
			get
			{
				return m_OctoInputEnclosureTamperEnable;
			}
			set
			{
				// A PIF load stores the value without marking it as changed; any other assignment
				// marks it, even if the value is unchanged.
				if (!LoadingFromPIF)
					ChangedOctoInputEnclosureTamperEnable = true;
				m_OctoInputEnclosureTamperEnable = value;
			}
		}

		/// <summary>
		/// A method to convert current sub-item to PIF's string format.
		/// </summary>
		/// <param name="propertyName">
		/// The specific property name which's value should be read.
		/// </param>
		/// <param name="propertyIndex">
		/// It is prepared for array properties.
		/// </param>
		/// <returns>
		/// A string type data contains only current sub-item 
		/// and its property information.
		/// </returns>
		public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string sPIFString = string.Empty;
            // The name is lowered before matching, so the label must stay in lower case. An
            // unknown name returns an empty string, and a null name throws.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
				case("octoinputenclosuretamperenable"):
					sPIFString = PIFStringConverter.ToString(OctoInputEnclosureTamperEnable);
					break;

			}
            return sPIFString;
        }

		/// <summary>
		/// A method to convert PIF's string format to current sub-item.
		/// </summary>
		/// <param name="propertyName">
		/// The specific property name which's value will be setting.
		/// </param>
		/// <param name="propertyIndex">
		/// It is prepared for array properties.
		/// </param>
		/// <param name="value">
		/// A new value of the specific property.
		/// </param>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
				// A name with no matching label is ignored. The converter result is cast to bool
				// and assigned through the property, so the Changed flag follows LoadingFromPIF.
				case("octoinputenclosuretamperenable"):
					this.OctoInputEnclosureTamperEnable
						= (bool)PIFStringConverter.FromString(value
							, this.OctoInputEnclosureTamperEnable);
                    break;

			}
		}
    }
}
