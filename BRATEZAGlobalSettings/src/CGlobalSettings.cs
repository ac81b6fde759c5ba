/*
 * Defines enums used as keys and type codes, and a class that reads install-wide settings from the
 * Setup key under HKEY_LOCAL_MACHINE. GetFolderValue reads RPSPath on every call and either builds
 * a folder path below it or maps the requested member to a Setup value name. GetResourcesFolder,
 * GetTempDATFolder and GetProjectIcon are built on top of it, and all registry reads go through
 * ReadSetupValue. A table maps the numbers a panel stores to time zone names. DBName and AuditName
 * are public static fields, so any caller can reassign them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using BRATEZA.DatFileIntegration;
using Microsoft.Win32;
using System.Data.Sql;
using System.Data.SqlClient;
namespace BRATEZA.GlobalSettings
{
    #region Enums
    //Types of Config information
    public enum FolderType
    {
        /// <summary>
        /// The members are used as keys for configuration values in CGlobalSettings.GetFolderValue.
        /// </summary>
        Database,
        Audit,
        Resources,
        IconName,
        ResourceManager,
        Version,

        PropertyPageColors,
        RPSPath,
        InstallPath,

        /// <summary>
        /// These members, like IconName, Version and InstallPath, have no case in GetFolderValue.
        /// They are read as Setup values named after the member itself, so renaming one changes
        /// which registry value is read.
        /// </summary>
        DBType,
        ConnectionString,
        SQLDatabaseName,
        SQLUserName,
        SQLPassword,     
        Developer,

        Help,
        WINDOWS,
        HELP_FILES_PATH,
        ProductFolder,
        RPSProductsFolder,
    }

    /// <summary>
    /// Numbering starts at 1, so default(ItemType), which is 0, matches no member.
    /// </summary>
    public enum ItemType
    {
        Users = 1,
        Skeds,
        Points
    }

    /// <summary>
    /// The numbers come from declaration order, so inserting or reordering members shifts every
    /// later value; stored values depend on them.
    /// </summary>
    public enum PanelTypes
    {
        pnl9412 = 1,
        pnl9112,
        pnl7412,
        pnl7212,
        pnl5800,
        pnl5900,
        pnl7024,
        pnl6412,
        pnl8112G2,
        pnl9400,
        pnl8112E1,
        pnl8112E,
        pnl8112F,		
        pnl8112G,
        pnl8112G1,
        pnl8112A,
        pnl9112B1,
        pnl7212B1,
        pnl7400,		
        pnl7512,
        pnl2212,
        pnl2112,
        pnl2012,
        pnl7240,
        pnl7240_teltavio,
        pnl4412,
        pnl3412,
        pnl7220,
        pnl7210,
        pnl7240_spa,
        pnl7240_hun,
        pnl7240_uk,
        pnl7240_spa_2,
        pnl7220_spa_2,
        pnl7240_swe,
        pnl7240_nor,
        pnl9512G,
        pnl7512G,
        pnl7312G,
        pnl7240_aus,
        pnl7240_exp,
        pnl7240_csc,
        pnl7240_exp_v2,
        pnl7240_swe_v2,
        pnl7240_uk_v2,
        pnl7220_exp_v2,
        pnl7220_uk_v2,
        pnlMagicPanel,
        pnl9412GV2,
        pnl7412GV2,
        pnl7212GV2,
        pnl7220_swe_v2,
        pnlFPD_7024,
        pnl7220_FRA_v2,
        pnl7240_FRA_v2,
        pnlEZ200,
        pnl6112,
        pnl4112,
        pnlEZ300, 
        //PLCC5 panels
        pnl9412GV3=63,
        pnl7412GV3,
        pnl7212GV3,
		pnl9412GV3_8_1,
        pnl7412GV3_8_1,
        pnl7212GV3_8_1,
		
	    //start of 3.0 panels
	    pnl9412GV4,
	    pnl7412GV4,
	    pnl7212GV4,
		
	    // start of Version 2 3.0 panels
	    pnl9412GV4_V2,
	    pnl7412GV4_V2,
		
	    pnlB5512,
	    pnlB4512,
	    pnlB3512,
	    pnlB9512,
	    pnlB8512,
		
	    // start of Version 2 3.0 panels
	    pnlB5512_V2,
	    pnlB4512_V2,
	    pnlB3512_V2,
	    pnlB6512,
	    pnlB465_V2,

        // panel types of the history dialog; their numbers follow on from the list above
        B3, B4, B5, B6IP, BS, BSCell, BSIA, BSIE, BSIP, BSTN,
        InTouch, InTouchCell, InTouchIP,
        XR20, XR40, XRHS, XRHSCell, XRHSI, XRHSIA, XRHSIE, XRHSIP,
        XTL, XTLIP, XTLIPPlus, XTLN, XTLNPlus, XTLPlus, XTLSE, XTLSI
    }

    /// <summary>
    /// Step1 to Step4 are 1 to 4, so 0 matches no member.
    /// </summary>
    public enum PanelFamilyType
    {
        Step1 = 1,
        Step2,
        Step3,
        Step4
    }
    #endregion

    /// <summary>
    /// Install-wide settings: the values under HKLM\SOFTWARE\Ixdalin\RPS\Setup and the folders
    /// below the install folder they name (RPSPath).
    /// </summary>
    public class CGlobalSettings
    {
        /// <summary>
        /// The path is relative to HKEY_LOCAL_MACHINE, and ReadSetupValue opens it read-only.
        /// </summary>
        private const string SETUP_REGISTRY_KEY = @"SOFTWARE\Ixdalin\RPS\Setup";

        /// <summary>File names of the local databases, looked for in the temp DAT and audit folders.</summary>
        public static string DBName = "RPS.mdb";
        public static string AuditName = "Auditlog.mdb";

        /// <summary>
        /// Panel time zone regions by the number the panel stores (0 = none), each named as the
        /// Windows time zone list names it after its "(UTC+hh:mm)" prefix.
        /// </summary>
        public static readonly Dictionary<int, string> _tzRegions = BuildRegions(
            "No region selected", "International Date Line West", "Coordinated Universal Time-11", "Hawaii",
            "Aleutian Islands", "Marquesas Islands", "Coordinated Universal Time-09", "Alaska",
            "Pacific Time (US & Canada)", "Coordinated Universal Time-08", "Baja California",
            "Mountain Time (US & Canada)", "Chihuahua, La Paz, Mazatlan", "Arizona", "Saskatchewan",
            "Guadalajara, Mexico City, Monterrey", "Easter Island", "Central Time (US & Canada)", "Central America",
            "Turks and Caicos", "Indiana (East)", "Havana", "Haiti", "Eastern Time (US & Canada)", "Chetumal",
            "Bogota, Lima, Quito, Rio Branco", "Santiago", "Georgetown, La Paz, Manaus, San Juan", "Cuiaba",
            "Caracas", "Atlantic Time (Canada)", "Asuncion", "Newfoundland", "Salvador", "Saint Pierre and Miquelon",
            "Punta Arenas", "Montevideo", "Greenland", "City of Buenos Aires", "Cayenne, Fortaleza", "Brasilia",
            "Araguaina", "Mid-Atlantic - Old", "Coordinated Universal Time-02", "Cabo Verde Is.", "Azores",
            "Monrovia, Reykjavik", "Dublin, Edinburgh, Lisbon, London", "Casablanca", "Coordinated Universal Time",
            "West Central Africa", "Sarajevo, Skopje, Warsaw, Zagreb", "Sao Tome", "Brussels, Copenhagen, Madrid, Paris",
            "Belgrade, Bratislava, Budapest, Ljubljana, Prague", "Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna",
            "Windhoek", "Tripoli", "Khartoum", "Kaliningrad", "Jerusalem", "Helsinki, Kyiv, Riga, Sofia, Tallinn, Vilnius",
            "Harare, Pretoria", "Gaza, Hebron", "Damascus", "Chisinau", "Cairo", "Beirut", "Athens, Bucharest", "Amman",
            "Nairobi", "Moscow, St. Petersburg, Volgograd", "Minsk", "Kuwait, Riyadh", "Istanbul", "Baghdad", "Tehran",
            "Yerevan", "Tbilisi", "Saratov", "Port Louis", "Izhevsk, Samara", "Baku", "Astrakhan, Ulyanovsk",
            "Abu Dhabi, Muscat", "Kabul", "Islamabad, Karachi", "Ekaterinburg", "Ashgabat, Tashkent",
            "Sri Jayawardenepura", "Chennai, Kolkata, Mumbai, New Delhi", "Kathmandu", "Omsk", "Dhaka", "Astana",
            "Yangon (Rangoon)", "Tomsk", "Novosibirsk", "Krasnoyarsk", "Hovd", "Barnaul, Gorno-Altaysk",
            "Bangkok, Hanoi, Jakarta", "Ulaanbaatar", "Taipei", "Perth", "Kuala Lumpur, Singapore", "Irkutsk",
            "Beijing, Chongqing, Hong Kong, Urumqi", "Pyongyang", "Eucla", "Yakutsk", "Seoul", "Osaka, Sapporo, Tokyo",
            "Chita", "Darwin", "Adelaide", "Vladivostok", "Hobart", "Guam, Port Moresby", "Canberra, Melbourne, Sydney",
            "Brisbane", "Lord Howe Island", "Solomon Is., New Caledonia", "Sakhalin", "Norfolk Island", "Magadan",
            "Chokurdakh", "Bougainville Island", "Petropavlovsk-Kamchatsky - Old", "Fiji", "Coordinated Universal Time+12",
            "Auckland, Wellington", "Anadyr, Petropavlovsk-Kamchatsky", "Chatham Islands", "Samoa", "Nuku'alofa",
            "Coordinated Universal Time+13", "Kiritimati Island");

        private static Dictionary<int, string> BuildRegions(params string[] names)
        {
            var regions = new Dictionary<int, string>();
            // Each name's key is its position in the argument list, so "No region selected" is 0
            // and "International Date Line West" is 1. Inserting a name renumbers every later
            // region.
            for (int i = 0; i < names.Length; i++)
                regions.Add(i, names[i]);
            return regions;
        }

        /// <summary>
        /// This only forwards the call; the lock checks in CUtility open their SQL connections with
        /// the string it returns.
        /// </summary>
        public static string GetServerDBConnectString()
        {
            return DatFileOperations.GetServerDBConnectString();
        }

        /// <summary>
        /// Folders lie below the install folder (RPSPath); the other members name values of the
        /// Setup key. A missing value reads as "".
        /// </summary>
        public static string GetFolderValue(FolderType folderType)
        {
            // RPSPath is read even for cases that don't use it, so every call opens the key at
            // least once. When the value is missing it reads as "", and Path.Combine then yields
            // relative paths such as "Database", resolved against the current directory.
            string sRPSPath = ReadSetupValue("RPSPath");
            switch (folderType)
            {
                case FolderType.RPSPath:
                case FolderType.ProductFolder:
                    return sRPSPath;
                case FolderType.Resources:
                    return Path.Combine(sRPSPath, "BRATEZA", "Resources");
                case FolderType.Database:
                    return Path.Combine(sRPSPath, "Database");
                case FolderType.Audit:
                    return Path.Combine(sRPSPath, "Audit");
                case FolderType.Help:
                case FolderType.HELP_FILES_PATH:
                    return Path.Combine(sRPSPath, "Help");
                // Only this case ignores the Setup key and asks the operating system for the
                // Windows folder.
                case FolderType.WINDOWS:
                    return Environment.GetFolderPath(Environment.SpecialFolder.Windows);
                // These three map to value names that differ from the member names:
                // "DatabaseName", "UserName" and "PassWord".
                case FolderType.SQLDatabaseName:
                    return ReadSetupValue("DatabaseName");
                case FolderType.SQLUserName:
                    return ReadSetupValue("UserName");
                case FolderType.SQLPassword:
                    return ReadSetupValue("PassWord");
                // The enum name becomes the value name, so FolderType.DBType reads the Setup value
                // "DBType".
                default:
                    return ReadSetupValue(folderType.ToString());
            }
        }

        public static string GetResourcesFolder()
        {
            return GetFolderValue(FolderType.Resources);
        }

        /// <summary>The folder of the temporary DAT files (InstallPath), ending in a separator.</summary>
        public static string GetTempDATFolder()
        {
            string sFolder = ReadSetupValue("InstallPath");
            string sSeparator = Path.DirectorySeparatorChar.ToString();
            // "C:\Temp" becomes "C:\Temp\", and a path already ending in a separator is kept. An
            // empty value stays "", so appending a file name gives a bare name resolved against
            // the current directory.
            return sFolder.Length == 0 || sFolder.EndsWith(sSeparator) ? sFolder : sFolder + sSeparator;
        }

        /// <summary>RPS.ico from the resources folder, or null (the default icon) when it is missing.</summary>
        public static Icon GetProjectIcon()
        {
            string sIconFile = Path.Combine(GetResourcesFolder(), "RPS.ico");
            // File.Exists also returns false when the path cannot be checked, which likewise
            // yields null. A file that exists but is not a valid icon makes the Icon constructor
            // throw.
            return File.Exists(sIconFile) ? new Icon(sIconFile) : null;
        }

        private static string ReadSetupValue(string sName)
        {
            // The key is opened read-only on each call and disposed by the using block, so nothing
            // is held between reads.
            using (RegistryKey oSetupKey = Registry.LocalMachine.OpenSubKey(SETUP_REGISTRY_KEY, false))
            {
                // A missing key or a missing value both give "". A non-string value, such as a
                // DWORD, is turned into text by Convert.ToString.
                return oSetupKey == null ? "" : Convert.ToString(oSetupKey.GetValue(sName, ""));
            }
        }
    }
}
