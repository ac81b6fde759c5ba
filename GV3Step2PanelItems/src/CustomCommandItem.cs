/*
 * Holds one custom command's label text and one keystroke byte, and lets callers read or write
 * either by name as a string. Each property setter raises its Changed flag unless LoadingFromPIF
 * is set, and the label setter also applies the length limit from MaxTextLength. XPathGetter and
 * XPathSetter match names case-insensitively and go through the public properties, so values set
 * by name get the same validation and change tracking as direct assignments.
 */
using System;
using BasePanel;
using System.Reflection;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BasePanel.Log;

namespace GV3Step2Panel.Items
{
    public class CustomCommandItem : BaseSubItem
    {
        private string m_CustomFunctionTextEnglish;
        private byte m_FunctionCode1;
        public bool ChangedCustomFunctionTextEnglish { get; set; }
        public bool ChangedFunctionCode1 { get; set; }
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        // The longest label the family's image holds; GV3 Step1 packs 16 characters into the same 12 bytes.
        protected virtual int MaxTextLength { get { return 12; } }
        public CustomCommandItem() : base()
        {
            this.ChangedCustomFunctionTextEnglish = false;
            this.ChangedFunctionCode1 = false;
        }
        [Description("Custom Function Text English: ")]
        public string CustomFunctionTextEnglish
        {
            get { return this.m_CustomFunctionTextEnglish; }
            set
            {
                string temp12 = value;
                // Null or whitespace-only labels skip the length check; whitespace runs longer
                // than the limit are accepted.
                if (!string.IsNullOrWhiteSpace(temp12) && temp12.Length > MaxTextLength)
                {
                    // Inside the setter this yields "set_CustomFunctionTextEnglish", so dropping
                    // the first four characters leaves the property name for the message. A
                    // 13-character label with the limit of 12 therefore logs
                    // "CustomCommandItem.CustomFunctionTextEnglish length must not exceed 12
                    // characters"; GetType gives the runtime type, so a subclass reports its own
                    // name.
                    string temp1 = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(temp1) && temp1.StartsWith("set_"))
                    {
                        temp1 = temp1.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed {2} characters : ", this.GetType().Name, temp1, MaxTextLength));
                    // With IgnoreLoadException set, an over-long label is only logged and is still
                    // stored below, with the change flag handled as usual.
                    if (!this.IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed {2} characters : ", this.GetType().Name, temp1, MaxTextLength));
                    }
                }
                // Assignments made while LoadingFromPIF is true leave the flag as it was; nothing
                // in this class clears a flag once it is set.
                if (!this.LoadingFromPIF)
                {
                    ChangedCustomFunctionTextEnglish = true;
                }
                this.m_CustomFunctionTextEnglish = value;
            }
        }
        [Description("Keystrokes: ")]
        public byte FunctionCode1
        {
            get { return this.m_FunctionCode1; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    ChangedFunctionCode1 = true;
                }
                this.m_FunctionCode1 = value;
            }
        }
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string returnValue = string.Empty;
            // Lowercasing lets any casing of the name match; a name matching neither case returns
            // the empty string.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "customfunctiontextenglish":
                    returnValue = converter.ToString(CustomFunctionTextEnglish);
                    break;
                case "functioncode1":
                    returnValue = converter.ToString(FunctionCode1);
                    break;
            }
            return returnValue;
        }
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "customfunctiontextenglish":
                    // Assigning through the property rather than the field keeps the length check,
                    // logging and change flag in effect; an unmatched name changes nothing.
                    this.CustomFunctionTextEnglish = (string)converter.FromString(value, this.CustomFunctionTextEnglish);
                    break;
                case "functioncode1":
                    this.FunctionCode1 = (byte)converter.FromString(value, this.FunctionCode1);
                    break;
            }
        }
    }
}
