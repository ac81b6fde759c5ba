namespace GV4Step4Panel.Items
{
    /// <summary>
    /// PIF item to store text output description.
    /// </summary>
    public class OutputTextItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// Flag for signaling change in output description.
        /// </summary>
        public bool ChangedOutputDesc { get; set; }

        /// <summary>
        /// <see cref="OutputDesc"/>
        /// </summary>
        private string m_OutputDesc;

        /// <summary>
        /// Log is used for recording exceptions and debug messages.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        /// <summary>
        /// Constructor.
        /// </summary>
        public OutputTextItem()
        {
            ChangedOutputDesc = false;
        }

        /// <summary>
        /// Description only property used to hold output description.
        /// </summary>
        [System.ComponentModel.Description("Description only: ")]
        public string OutputDesc
        {
            get
            {
                return m_OutputDesc;
            }

            set
            {
                //Validation for imput length string must not exceed 24 chars.
                string inputVal = value;
                // Null, empty or whitespace-only values skip the length check; a 25-character
                // value is the shortest that is rejected.
                if (!string.IsNullOrWhiteSpace(inputVal)
                    && inputVal.Length > 24)
                {
                    // Inside the setter the reflected method name is "set_OutputDesc", so
                    // stripping the 4-character "set_" prefix leaves "OutputDesc" for the message.
                    string propertyName = System.Reflection.MethodBase
                        .GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propertyName) &&
                        propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    m_RPSLog.Info("Input length exception. " +
                                  this.GetType().Name + "." + propertyName +
                                  " length must not exceed 24 characters : ");

                    // When load errors are ignored, the over-long value is only logged and is
                    // still stored below.
                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations
                            .ValidationException("Input length exception. " +
                                                 this.GetType().Name + "." +
                                                 propertyName + " length " +
                                                 "must not exceed 24 " +
                                                 "characters : ");
                    }
                }

                // Values set while loading from the PIF are not flagged; the flag is never cleared
                // here.
                if (!LoadingFromPIF)
                {
                    ChangedOutputDesc = true;
                }
                // Stored after flagging, so a thrown ValidationException leaves both value and
                // flag unchanged.
                m_OutputDesc = value;
            }
        }

        /// <summary>
        /// XPath getter, maps logical item to XML document.
        /// This maps the logical item <b> GV4Step4_OutputDesc </b> to the XML document.
        /// </summary>
        /// <param name="propertyName">Property Name.</param>
        /// <param name="propertyIndex">Property Index.</param>
        /// <returns>One propertyName.</returns>
        public virtual string XPathGetter(string propertyName,
                                          int propertyIndex)
        {
            string val = string.Empty;
            // Lower-casing makes the name match case-insensitive; a null name throws here.
            propertyName = propertyName.ToLower();
            if (propertyName == "outputdesc")
            {
                val = BasePanel.PIF.PIFStringConverter.ToString(this.OutputDesc);
            }
            // Unrecognized names yield an empty string.
            return val;
        }

        /// <summary>
        /// XPath setter, maps logical item to XML document.
        /// This maps the logical item <b> GV4Step4_OutputDesc </b> to the XML document.
        /// </summary>
        /// <param name="propertyName">Property Name.</param>
        /// <param name="propertyIndex">Property Index.</param>
        /// <param name="value">Set return value.</param>
        public virtual void XPathSetter(string propertyName,
                                        int propertyIndex,
                                        string value)
        {
            propertyName = propertyName.ToLower();
            if (propertyName == "outputdesc")
            {
                // Assigning through the property keeps the length check and change flag in force
                // for XML values.
                this.OutputDesc = (string)BasePanel.PIF
                    .PIFStringConverter.FromString(value, this.OutputDesc);
            }
        }
    }
}
