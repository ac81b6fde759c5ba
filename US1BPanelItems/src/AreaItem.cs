using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;

namespace US1BPanel.Items
{
    /// <summary>
    /// The GV4 Step3 AreaItem with the members that the US1B image layout has beyond it (taken from the US1B V3 AreaItem).
    /// </summary>
    public class AreaItem : GV4Step3Panel.Items.AreaItem
    {
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        private GasBellPatternEnum m_GasPattern;
        public bool ChangedGasPattern { get; set; }
        [Description("Gas Pattern: ")]
        public GasBellPatternEnum GasPattern
        {
            get { return m_GasPattern; }
            set { if (!LoadingFromPIF) ChangedGasPattern = true; m_GasPattern = value; }
        }

        private byte m_GasBellOutput;
        public bool ChangedGasBellOutput { get; set; }
        [Description("Gas Bell Output: ")]
        public byte GasBellOutput
        {
            get { return m_GasBellOutput; }
            set { if (!LoadingFromPIF) ChangedGasBellOutput = true; m_GasBellOutput = value; }
        }

        private string m_AreaNameTextFirstLanguage;
        public bool ChangedAreaNameTextFirstLanguage { get; set; }
        [Description("Area Name Text First Language: ")]
        public string AreaNameTextFirstLanguage
        {
            get { return m_AreaNameTextFirstLanguage; }
            set
            {
                string val = value;
                // Null, empty or whitespace-only text skips the length check, so a whitespace-only
                // string longer than 32 characters is accepted. Otherwise the limit is 32
                // characters counted as .NET string Length, so 32 passes and 33 fails.
                if (!string.IsNullOrWhiteSpace(val) && val.Length > 32) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    // The message shows the limit but not the rejected text, so the offending
                    // input cannot be read from the log.
                    m_RPSLog.Info(
                        string.Format(
                            "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                            GetType().Name, propName, 32));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            string.Format(
                                "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                                GetType().Name, propName, 32));
                    }
                }
                // The flag is set even when the new text equals the old one. Any assignment
                // outside a load counts as a change.
                if (!LoadingFromPIF) ChangedAreaNameTextFirstLanguage = true;
                m_AreaNameTextFirstLanguage = value;
            }
        }

        private string m_AreaNameTextSecondLanguage;
        public bool ChangedAreaNameTextSecondLanguage { get; set; }
        [Description("Area Name Text Second Language: ")]
        public string AreaNameTextSecondLanguage
        {
            get { return m_AreaNameTextSecondLanguage; }
            set
            {
                string val = value;
                if (!string.IsNullOrWhiteSpace(val) && val.Length > 32) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        string.Format(
                            "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                            GetType().Name, propName, 32));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            string.Format(
                                "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                                GetType().Name, propName, 32));
                    }
                }
                if (!LoadingFromPIF) ChangedAreaNameTextSecondLanguage = true;
                m_AreaNameTextSecondLanguage = value;
            }
        }

        private byte m_AreaOffOutput;
        public bool ChangedAreaOffOutput { get; set; }
        [Description("Area Off Output: ")]
        public byte AreaOffOutput
        {
            get { return m_AreaOffOutput; }
            set { if (!LoadingFromPIF) ChangedAreaOffOutput = true; m_AreaOffOutput = value; }
        }

        private int m_AreaReArmTimer;
        public bool ChangedAreaReArmTimer { get; set; }
        [Description("Area Re-Arm Timer: ")]
        public int AreaReArmTimer
        {
            get { return m_AreaReArmTimer; }
            // Output numbers and the re-arm timer are ints with no range check in this class.
            // Negative values are stored as given.
            set { if (!LoadingFromPIF) ChangedAreaReArmTimer = true; m_AreaReArmTimer = value; }
        }
    }
}
