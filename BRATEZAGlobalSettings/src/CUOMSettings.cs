/*
 * Keeps UOM settings as string values under a fixed HKEY_LOCAL_MACHINE key, with helpers that read
 * and write them or values under any other local-machine subkey. CreateUOMRegistry seeds the key
 * with defaults only when the key does not yet exist. It picks the panel type, panel name and
 * modem reset and init strings from the static UOM_PanelType_ID field, so that field must be set
 * before the call. The writers create a missing key before setting a value. The readers open
 * read-only and fall back to an empty string, null or a caller-given default.
 */
using System;

using Microsoft.Win32;


namespace BRATEZA.GlobalSettings
{
    public class CUOMSettings
    {
        #region Registry Key Constants

        /// <summary>
        /// Both keys sit under HKEY_LOCAL_MACHINE; the UOM helpers are fixed to UOM_REGISTRY_KEY,
        /// while any other subkey such as the UON key goes through WriteRegistry and ReadRegistry.
        /// </summary>
        public const string UOM_REGISTRY_KEY = @"SOFTWARE\Ixdalin\RPS\UOM";
        public const string UON_REGISTRY_KEY = @"SOFTWARE\Ixdalin\RPS\UON";

        /// <summary>
        /// Value names under the UOM key; every value this class writes is stored as a string,
        /// numbers included, so readers get text such as "3" rather than integers.
        /// </summary>
        public const string UOM_COM_PORT_REGISTRY_STRING = "Commport";
        public const string UOM_PANELTYPEID_REGISTRY_STRING = "PaneltypeidUOM";
        public const string UON_PANELTYPEID_REGISTRY_STRING = "PaneltypeidUON";
        public const string UOM_PANELNAME_REGISTRY_STRING = "Panelname";
        public const string UOM_RESETSTRING_REGISTRY_STRING = "Resetstring";
        public const string UON_NETWORKPORT_REGISTRY_STRING = "NetworkPort";
        public const string UOM_INITSTRING_REGISTRY_STRING = "Initstring";
        public const string UOM_DEFALUTSETTING_REGISTRY_STRING = "Defaultpanelsettings";
        public const string UOM_DEFALUTSETTINGEZ_REGISTRY_STRING = "DefaultpanelsettingsEZ";
        public const string UOM_DEFALUTSETTINGGV3_REGISTRY_STRING = "DefaultpanelsettingsGV3";
        public const string UOM_DEFALUTSETTINGGV4_REGISTRY_STRING = "DefaultpanelsettingsGV4";
        public const string UOM_DEFALUTSETTINGUS1B_REGISTRY_STRING = "DefaultpanelsettingsUS1B";
        public const string UOM_DEFALUTSETTINGUS1A_REGISTRY_STRING = "DefaultpanelsettingsUS1A";
        /// <summary>
        /// CreateUOMRegistry writes none of these schedule values, so they exist only after a
        /// caller writes them.
        /// </summary>
        public const string UOM_UON_RINGCOUNT = "RingCount";
        public const string UOM_UON_MINUTESPACING = "MinuteSpacing";
        public const string UOM_UON_STARTTIME = "StartTime";
        public const string UOM_UON_STOPTIME = "StopTime";
        public const string UOM_UON_FREQUENCY = "Frequency";
        public const string UOM_UON_METHOD = "Method";
        public const string UOM_UON_DAYOFTHEWEEK = "DayOfTheWeek";
        public const string UOM_UON_DAYOFTHEMONTH = "DayOfTheMonth";
        public const string UOM_UON_PHONE_IP = "Phone/IP";

        public const string UOM_SERVICESTATE_REGISTRY_STRING = "Servicestate";
        public const string UOM_OPERATINGMODE_REGISTRY_STRING = "Operatingmode";
        public const string UOM_RINGCOUNT_REGISTRY_STRING = "Ringcount";
        public const string UOM_PANELTIMEADJUSTMENT_REGISTRY_STRING = "PanelTimeAdjustment";
        public const string UOM_PANELTIMEADJUSTMENTGV3_REGISTRY_STRING = "PanelTimeAdjustmentGV3";
        public const string UOM_PANELTIMEADJUSTMENTGV4_REGISTRY_STRING = "PanelTimeAdjustmentGV4";
        public const string UOM_PANELTIMEADJUSTMENTUS1B_REGISTRY_STRING = "PanelTimeAdjustmentUS1B";

        public const string UOM_HISTORYSTARTTIME_REGISTRY_STRING = "HistoryStartTime";
        public const string UOM_HISTORYSTOPTIME_REGISTRY_STRING = "HistoryStopTime";
        public const string UOM_HISTORYDAY_REGISTRY_STRING = "HistoryDay";
        public const string UOM_HISTORYTIMESPACING_REGISTRY_STRING = "HistoryTimeSpacing";


        //8&9 Series Forum Entries
        public const string UOM_7400_RESETSTRING_REGISTRY_STRING = "7400Resetstring";
        public const string UOM_7400_INITSTRING_REGISTRY_STRING = "7400Initstring";

        //EZ Series Forum Entries
        public const string UOM_EzSeries_RESETSTRING_REGISTRY_STRING = "EzSeriesResetstring";
        public const string UOM_EzSeries_INITSTRING_REGISTRY_STRING = "EzSeriesInitstring";

        #endregion

        #region variables
        public static bool bShowUOM = false;
        /// <summary>
        /// Read by CreateUOMRegistry right after it creates the key: null converts to 0, but text
        /// that is not a number in Int16 range throws there, leaving an empty key that later calls
        /// will not seed because the key then exists.
        /// </summary>
        public static string UOM_PanelType_ID;
        public static string UOM_Panel_Name;
        public static string UOM_Panel_InitString;
        public static string UOM_Panel_ResetString;

        #endregion
        /// <summary>
        /// An existing key, even one lacking some values, is left untouched. The panel type decides
        /// the panel name and the main reset and init strings, while the 7400 and EZ series reset
        /// and init pairs are written in both cases.
        /// </summary>
        public static void CreateUOMRegistry()
        {
            RegistryKey oRPSKey = Registry.LocalMachine.OpenSubKey(UOM_REGISTRY_KEY, true);
            if (oRPSKey == null)
            {
                oRPSKey = Registry.LocalMachine.CreateSubKey(UOM_REGISTRY_KEY);
                // The key is opened again with write access before any value is set.
                oRPSKey = Registry.LocalMachine.OpenSubKey(UOM_REGISTRY_KEY, true);
                //if the paneltypeid is EZSeries =59 then change to Ezseries. if not default is 7400
                if (Convert.ToInt16(UOM_PanelType_ID) == (int)PanelTypes.pnlEZ300)
                {
                    oRPSKey.SetValue(UOM_PANELTYPEID_REGISTRY_STRING, PanelTypes.pnlEZ300.ToString());
                    oRPSKey.SetValue(UOM_PANELNAME_REGISTRY_STRING, "Easy Series V2+");
                    oRPSKey.SetValue(UOM_RESETSTRING_REGISTRY_STRING, "AT&F");
                    oRPSKey.SetValue(UOM_INITSTRING_REGISTRY_STRING, "ATE0X1S7=255S11=200S10=255");
                }
                else
                {
                    oRPSKey.SetValue(UOM_PANELTYPEID_REGISTRY_STRING, PanelTypes.pnl7400.ToString());
                    oRPSKey.SetValue(UOM_PANELNAME_REGISTRY_STRING, "DS7400XiV4-EXP");
                    oRPSKey.SetValue(UOM_RESETSTRING_REGISTRY_STRING, "AT&F");
                    oRPSKey.SetValue(UOM_INITSTRING_REGISTRY_STRING, "AT&C1&D2B16N0X0&Q0S7=255S37=3S10=255");
                }
                // The values from here on are the same for both panel types.
                oRPSKey.SetValue(UOM_COM_PORT_REGISTRY_STRING, "-1");
                oRPSKey.SetValue(UOM_DEFALUTSETTING_REGISTRY_STRING, "0");
                oRPSKey.SetValue(UOM_DEFALUTSETTINGEZ_REGISTRY_STRING, "0");

                oRPSKey.SetValue(UOM_SERVICESTATE_REGISTRY_STRING, "0");
                oRPSKey.SetValue(UOM_OPERATINGMODE_REGISTRY_STRING, "1");
                oRPSKey.SetValue(UOM_RINGCOUNT_REGISTRY_STRING, "3");
                oRPSKey.SetValue(UOM_PANELTIMEADJUSTMENT_REGISTRY_STRING, "0");

                // The default history window starts later than it stops, so it spans midnight.
                oRPSKey.SetValue(UOM_HISTORYSTARTTIME_REGISTRY_STRING, "22:00");
                oRPSKey.SetValue(UOM_HISTORYSTOPTIME_REGISTRY_STRING, "06:00");
                oRPSKey.SetValue(UOM_HISTORYDAY_REGISTRY_STRING, "0");
                oRPSKey.SetValue(UOM_HISTORYTIMESPACING_REGISTRY_STRING, "1");

                //8 & 9 Series Forum Entries
                oRPSKey.SetValue(UOM_7400_RESETSTRING_REGISTRY_STRING, "AT&F");
                oRPSKey.SetValue(UOM_7400_INITSTRING_REGISTRY_STRING, "AT&C1&D2B16N0X0&Q0S7=255S37=3S10=255");

                //EZ Series Forum Entries
                oRPSKey.SetValue(UOM_EzSeries_RESETSTRING_REGISTRY_STRING, "AT&F");
                oRPSKey.SetValue(UOM_EzSeries_INITSTRING_REGISTRY_STRING, "ATE0X1S7=255S11=200S10=255");
            }
        }

        /// <summary>
        /// Creates the UOM key when missing and stores sRegValue as a string value named sKey,
        /// replacing any earlier value of that name.
        /// </summary>
        public static void WriteInUOMRegistry(string sKey, string sRegValue)
        {
            RegistryKey oRPSKey = Registry.LocalMachine.OpenSubKey(UOM_REGISTRY_KEY, true);
            if (oRPSKey == null)
                oRPSKey = Registry.LocalMachine.CreateSubKey(UOM_REGISTRY_KEY);
            if (oRPSKey != null)
                oRPSKey.SetValue(sKey, sRegValue);
        }

        /// <summary>
        /// A missing key gives an empty string but a missing value gives null; a value stored as a
        /// non-string type, such as a DWORD, makes the cast throw InvalidCastException.
        /// </summary>
        public static string ReadInUOMRegistry(string sKey)
        {
            RegistryKey oRPSKey = Registry.LocalMachine.OpenSubKey(UOM_REGISTRY_KEY);
            if (oRPSKey != null)
                return (string)oRPSKey.GetValue(sKey);
            else
                return "";
        }



        /// <summary>
        /// Unlike the one-argument overload, converts any stored type to text with ToString and
        /// returns sDefaultValue when either the key or the value is missing; with no Ringcount
        /// value, asking for Ringcount with default "3" returns "3".
        /// </summary>
        public static string ReadInUOMRegistry(string sKey, string sDefaultValue)
        {
            RegistryKey oRPSKey;
            Object oValue = null;

            oRPSKey = Registry.LocalMachine.OpenSubKey(UOM_REGISTRY_KEY);
            if (oRPSKey != null)
            {
                oValue = oRPSKey.GetValue(sKey);
            }

            if (oValue == null)
                return sDefaultValue;
            else
                return oValue.ToString();
        }

        /// <summary>
        /// Same create-then-set steps as WriteInUOMRegistry, for any HKEY_LOCAL_MACHINE subkey path
        /// given in sSubKey.
        /// </summary>
        public static void WriteRegistry(string sSubKey, string sKey, string sRegValue)
        {
            RegistryKey oRPSKey = Registry.LocalMachine.OpenSubKey(sSubKey, true);
            if (oRPSKey == null)
                oRPSKey = Registry.LocalMachine.CreateSubKey(sSubKey);
            if (oRPSKey != null)
                oRPSKey.SetValue(sKey, sRegValue);

        }

        /// <summary>
        /// Opened read-only, like the UOM readers. Returns "" for a missing key and null for a
        /// missing value.
        /// </summary>
        public static string ReadRegistry(string sSubKey, string sKey)
        {
            // A stored non-string value makes the cast throw InvalidCastException.
            RegistryKey oRPSKey = Registry.LocalMachine.OpenSubKey(sSubKey);
            if (oRPSKey != null)
                return (string)oRPSKey.GetValue(sKey);
            else
                return "";
        }
    }
}
