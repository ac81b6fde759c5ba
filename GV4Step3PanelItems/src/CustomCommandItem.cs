/*
 * Holds one custom command entry, a text label of at most 12 characters and a single byte code,
 * and records which of the two values were changed outside of PIF loading. XPathSetter converts
 * text with PIFStringConverter and assigns through the property setters, so the length check and
 * change flags apply on both paths. XPathGetter turns the values back into text. The
 * LoadingFromPIF and IgnoreLoadException values inherited from BaseSubItem decide whether a write
 * sets a flag or throws.
 */
using BasePanel;
using System;

namespace GV4Step3Panel.Items
{
    public class CustomCommandItem : BaseSubItem
    {

        #region Changed Property Tracking

        /// <summary>
        /// Logic for tracking whether a particular item has been changed
        /// </summary>
        public bool ChangedCustomFunctionTextEnglish { get; set; }
        /// <summary>
        /// Each flag starts false and is set only by its property's setter while LoadingFromPIF is
        /// false. Nothing here clears it again.
        /// </summary>
        public bool ChangedFunctionCode1 { get; set; }

        #endregion

        #region Private Member Variables

        private string m_CustomFunctionTextEnglish;
        private byte m_FunctionCode1;

        /// <summary>
        /// Shared log instance that records length violations before any exception is thrown.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        #endregion

        #region Constructors

        public CustomCommandItem()
        {
            //Initialize tracking variables
            ChangedCustomFunctionTextEnglish = false;
            ChangedFunctionCode1 = false;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// CustomFunctionTextEnglish: Simple PIFDataType type
        /// </summary>
        [System.ComponentModel.Description("Custom Function Text English: ")]
        public string CustomFunctionTextEnglish
        {
            get { return m_CustomFunctionTextEnglish; }
            set
            {
                System.String tmp = value;

                // Null, empty or whitespace-only values skip the length check entirely, so a
                // 20-space string is accepted, while a 13-character label fails.
                if ((!string.IsNullOrWhiteSpace(tmp)) && (tmp.Length > 12))
                {
                    // Inside this setter the current method is named
                    // "set_CustomFunctionTextEnglish", so stripping the four-character prefix
                    // gives the property name for the message.
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 12 characters : ", this.GetType().Name, propertyName));
                    // When IgnoreLoadException is true the violation is only logged and execution
                    // falls through, so the over-length value is still stored below.
                    if (!this.IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 12 characters : ", this.GetType().Name, propertyName));
                    }
                }
                if (!this.LoadingFromPIF)
                {
                    ChangedCustomFunctionTextEnglish = true;
                }
                m_CustomFunctionTextEnglish = value;
            }
        }

        /// <summary>
        /// FunctionCode1: Simple PIFDataType type
        /// </summary>
        [System.ComponentModel.Description("Keystrokes: ")]
        public byte FunctionCode1
        {
            get { return m_FunctionCode1; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    ChangedFunctionCode1 = true;
                }
                m_FunctionCode1 = value;
            }
        }

        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retVal = String.Empty;
            // Lowercasing makes the name lookup case-insensitive. An unrecognised name leaves
            // retVal as an empty string.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "customfunctiontextenglish":
                    retVal = BasePanel.PIF.PIFStringConverter.ToString(CustomFunctionTextEnglish);
                    break;
                case "functioncode1":
                    retVal = BasePanel.PIF.PIFStringConverter.ToString(FunctionCode1);
                    break;
            }
            return retVal;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "customfunctiontextenglish":
                    // Assigning through the property rather than the field keeps the 12-character
                    // check and the change flag in force for text-driven updates. Names outside
                    // the two cases are ignored.
                    CustomFunctionTextEnglish = (string)BasePanel.PIF.PIFStringConverter.FromString(value, CustomFunctionTextEnglish);
                    break;
                case "functioncode1":
                    FunctionCode1 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, FunctionCode1);
                    break;
            }
        }

        #endregion
    }
}
