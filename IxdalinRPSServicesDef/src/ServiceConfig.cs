/*
 * Holds the service's process-wide settings in static fields with built-in defaults, and fills
 * them from two sources. ReadArgsSettings walks the argument array, looks each switch up in the
 * options table, and passes the argument after it to that switch's setter lambda.
 * ReadRegistrySettings reads three HKLM keys in turn and applies any values it finds. For many
 * absent entries it writes the current value back, so later runs find it stored. GetBaseAddres
 * derives the listen prefix from the HTTPS flag that either reader may have set.
 */
using BasePanel.PanelAbstractions;
using BasePanel.Utils;
using Microsoft.Win32;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixdalin.RPS.ServicesDef
{
    /// <summary>
    /// Process-wide settings. Defaults are set here, then overwritten by the registry or the
    /// command line, depending on which the caller runs last.
    /// </summary>
    public static class ServiceConfig
    {
        /// <summary>
        /// NLog logger for this class. It is used for the help listing, registry errors and the
        /// network protocol line.
        /// </summary>
        static private ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Neither ReadArgsSettings nor ReadRegistrySettings sets these two, so they stay null
        /// until something assigns them.
        /// </summary>
        public static String CertHash { get; set; }
        public static String HostName { get; set; }

        /// <summary>
        /// Default port. It is reported, and written as ServerPort when the registry has no such
        /// value; -p or a stored ServerPort replaces it.
        /// </summary>
        static private ushort _port = 9000;
        /// <summary>
        /// Scheme number; per the -s help text, 1 is Basic and 2, the default, is OAuth. No range
        /// check is made, so any ushort is kept.
        /// </summary>
        static private ushort _authentication = 2;

        static private String _callbackUri = "";
        static private ushort _maxProcess = 20;

        /// <summary>
        /// Declared uint, but both readers pass the value through ToUInt16, so inputs above 65535
        /// throw OverflowException rather than being stored.
        /// </summary>
        static private uint _enableHTTPS = 1;
        static private Boolean _enableParallelTasks = true;

        static private String _ethDeviceName = "";
        /// <summary>
        /// Stays empty unless -pb or the PhoneBookPath registry value supplies a path.
        /// </summary>
        static private String _phoneBookPath = string.Empty;

        static private Boolean _autoCleanCache = true;

        /// <summary>
        /// RetryWait is in milliseconds; 15000 is 15 seconds.
        /// </summary>
        static public Int32 RetryMax { get; set; } = 5;
        static public Int32 RetryWait { get; set; } = 15000;

        /// <summary>
        /// Both paths are relative to HKEY_LOCAL_MACHINE. The first key is created if needed and
        /// gets default values written back. The second is read only when it already exists.
        /// </summary>
        static string registryEntry = "SOFTWARE\\Ixdalin\\RPSAPI\\Setup";
        static string registryRPSEntry = "SOFTWARE\\Ixdalin\\RPS\\Setup";

        /// <summary>
        /// Default instance and database. They are replaced by -dbs and -db, or by ConnectionString
        /// and DatabaseName when the RPS setup key exists.
        /// </summary>
        static private String _sqlServer = "localhost\\BOSCHSQL";
        static private String _rpsDb = "RPSDB";
        /// <summary>
        /// When true, SQLUser and SQLPassword go unused. A registry SQLMode of 0 also clears both
        /// to empty strings.
        /// </summary>
        static private Boolean _useWindowsAuth = true;
        static private String _sqlUser = "";
        static private String _sqlPassword = "";
        /// <summary>
        /// Maps each switch to a setter. The next argument is the value, and Convert throws on text
        /// that is not a number.
        /// </summary>
        static private Dictionary<String, Option> options = new Dictionary<String, Option> 
        {
            { "-p", new Option("port (9000)", (y) => setPort(Convert.ToUInt16(y))) },
            { "-s", new Option("authentication 1:Basic, (2):OAuth", (y) => setAuthentication(Convert.ToUInt16(y))) },
            { "-cb", new Option("callback uri", (y) => setCallbackUri(y)) },
            { "-mp", new Option("max process (20)", (y) => MaxProcess = Convert.ToUInt16(y)) },
            { "-https", new Option("enable https (0)", (y) => setEnableHTTPS(Convert.ToUInt16(y))) },
            { "-parallel", new Option("enable parallel tasks (1)", (y) => EnableParallelTasks = (Convert.ToUInt16(y) == 1)) },
            { "-edn", new Option("Ethernet device name ", (y) => EthernetDeviceName = y) },
            { "-pb", new Option("Phonebook ", (y) => PhoneBookPath = y) },
            { "-ac", new Option("Auto Clean Cache 0:Disable (1):Enable", (y) => AutoCleanCache = (Convert.ToUInt16(y) == 1)) },
            { "-dbs", new Option("Sql Server ('localhost\\BOSCHSQL')", (y) => SQLServer = y) },
            { "-db", new Option("RPS Database ('RPSDB')", (y) => RPSDB = y) },
            { "-wa", new Option("Use Windows Auth (1)", (y) => UseWindowsAuth = (Convert.ToUInt16(y) == 1)) },
            { "-wu", new Option("SQL User", (y) => SQLUser = y) },
            { "-wp", new Option("SQL Password", (y) => SQLPassword = new CCrypt().DecryptString(y)) },
            { "-cpo", new Option("Common Platform OAuth Url", (y) => CommonPlatformOauthUrl = y) },
            { "-cpr", new Option("Common Platform Resource Base Url", (y) => CommonPlatformResourceUrlBase = y) },
            { "-cpg", new Option("Common Platform Graph Url", (y) => CommonPlatformGraphUrl = y) },
            { "-cpc", new Option("Common Platform RPS-API client ID", (y) => CommonPlatformClientId = y) },
            { "-cps", new Option("Common Platform RPS-API client secret", (y) => CommonPlatformClientSecret = y) },
            { "-cpt", new Option("Common Platform Customer Token", (y) => CommonPlatformCustomerToken = y) },
            { "-mwcar", new Option("Mobile Web Connect Auto Reconnect", (y) => MobileWebConnectAutoReconnect = Convert.ToBoolean(y) )},
            { "-mwcsr", new Option("Mobile Web Connect Startup Retry Count", (y) => MobileWebConnectStartupRetryCount = Convert.ToUInt16(y)) },
        };

        /// <summary>
        /// The SQL properties from here to SQLPassword are plain wrappers with no validation, so
        /// null or empty text is stored exactly as given.
        /// </summary>
        static public String SQLServer
        {
            get
            {
                return _sqlServer;
            }
            set
            {
                _sqlServer = value;
            }
        }
        static public String RPSDB
        {
            get
            {
                return _rpsDb;
            }
            set
            {
                _rpsDb = value;
            }
        }
        static public Boolean UseWindowsAuth
        {
            get
            {
                return _useWindowsAuth;
            }
            set
            {
                _useWindowsAuth = value;
            }
        }
        static public String SQLUser
        {
            get
            {
                return _sqlUser;
            }
            set
            {
                _sqlUser = value;
            }
        }
        /// <summary>
        /// Holds whatever CCrypt.DecryptString returned for -wp or the registry Password, or an
        /// empty string under Windows authentication.
        /// </summary>
        static public String SQLPassword
        {
            get
            {
                return _sqlPassword;
            }
            set
            {
                _sqlPassword = value;
            }
        }

        /// <summary>
        /// These three have no public setter. They change only through setPort, setAuthentication
        /// and setCallbackUri, which both readers call.
        /// </summary>
        static public ushort Port { get { return _port; } }
        static public ushort Authentication { get { return _authentication; } }
        static public String CallbackUri { get { return _callbackUri; } }
        /// <summary>
        /// Values below 1 are raised to 1, so a setting of 0 still allows one process.
        /// </summary>
        static public ushort MaxProcess { get { return _maxProcess; } set { if (value < 1) value = 1; _maxProcess = value; } }
        /// <summary>
        /// Read-only here. setEnableHTTPS is the only way to change the flag.
        /// </summary>
        static public uint EnableHTTPS { get { return _enableHTTPS; } }
        /// <summary>
        /// From arguments, only "1" gives true; for example, -parallel 2 turns parallel tasks off.
        /// From the registry, only a DWORD of 1 gives true.
        /// </summary>
        static public Boolean EnableParallelTasks { get { return _enableParallelTasks; } set { _enableParallelTasks = value; } }
        static public String EthernetDeviceName { get { return _ethDeviceName; } set { _ethDeviceName = value; } }
        static public String PhoneBookPath { get { return _phoneBookPath; } set { _phoneBookPath = value; } }
        static public Boolean AutoCleanCache { get { return _autoCleanCache; } set { _autoCleanCache = value; } }

        /// <summary>
        /// 1000 * 30 * 60 = 1,800,000 ms.
        /// </summary>
        static private int _taskCleanupMilliSeconds = 1000 * 30 * 60; // 1/2 hour
        /// <summary>
        /// No lower bound is applied. A CleanupTaskInterval DWORD above 2,147,483,647 comes back
        /// from the registry as a negative int and is stored that way.
        /// </summary>
        static public int TaskCleanupMilliSeconds { get { return _taskCleanupMilliSeconds; } set { _taskCleanupMilliSeconds = value; } }

        /// <summary>
        /// The numbers match the registry NetworkProtocol value. Only 0, 1 and 2 are accepted.
        /// </summary>
        public enum SocketType
        {
            /// <summary>
            /// Several names share each value. UDPFirst, PhoneLine and Client all equal UDPOnly,
            /// TCPFirst equals TCPFallback, and TCP equals TCPOnly.
            /// </summary>
            UDPOnly = 0,
            UDPFirst = UDPOnly,
            PhoneLine = UDPOnly,
            Client = UDPOnly,
            TCPFallback = 1,
            TCPFirst = TCPFallback,
            TCPOnly = 2,
            TCP = TCPOnly
        }

        /// <summary>
        /// Starts as UDPOnly and changes only when the Communications key holds a valid
        /// NetworkProtocol.
        /// </summary>
        static private SocketType _socketType = SocketType.UDPOnly;

        static public SocketType ConnectSocketType { get { return _socketType; } set { _socketType = value; } }

        /// <summary>
        /// Platform defaults. The client ID, secret and customer token start empty and are filled
        /// from the RPS setup key or from the -cpc, -cps and -cpt switches.
        /// </summary>
        static private string _cpcOauthUrl = "https://login.microsoftonline.com/api.vendor.example/oauth2/token";
        static private string _cpcClientId = "";
        static private string _cpcClientSecret = "";
        static private string _cpcResourceUrlBase = "https://api.vendor.example";
        static private string _cpcGraphUrlEndpoint = "https://graph.vendor.example";
        static private string _cpcCustomerToken = "";
        /// <summary>
        /// In the registry this is stored as text. On the command line it is parsed by
        /// Convert.ToBoolean, so -mwcar accepts "true" or "False" but throws FormatException on
        /// "1".
        /// </summary>
        static private Boolean _cpcMwcAutoReconnect = true;
        static private int _cpcMwcStartupRetryCount = 5;
        static private int _cpcMwcDeviceRetryCount = 5;
        static private int _cpcMwcDeviceRetryDelaySeconds = 2;

        /// <summary>
        /// Plain wrappers with no validation. They are set by the RPS setup key and the -cp
        /// switches.
        /// </summary>
        static public string CommonPlatformOauthUrl { get { return _cpcOauthUrl; } set { _cpcOauthUrl = value; } }
        static public string CommonPlatformClientId { get { return _cpcClientId; } set { _cpcClientId = value; } }
        static public string CommonPlatformClientSecret { get { return _cpcClientSecret; } set { _cpcClientSecret = value; } }
        static public string CommonPlatformResourceUrlBase { get { return _cpcResourceUrlBase; } set { _cpcResourceUrlBase = value; } }
        static public string CommonPlatformGraphUrl { get { return _cpcGraphUrlEndpoint; } set { _cpcGraphUrlEndpoint = value; } }
        static public string CommonPlatformCustomerToken { get { return _cpcCustomerToken; } set { _cpcCustomerToken = value; } }
        static public Boolean MobileWebConnectAutoReconnect { get { return _cpcMwcAutoReconnect; } set { _cpcMwcAutoReconnect = value; } }
        /// <summary>
        /// Held as Int32, but both readers convert through ToUInt16, so values read in fall within
        /// 0 to 65535.
        /// </summary>
        static public Int32 MobileWebConnectStartupRetryCount { get { return _cpcMwcStartupRetryCount; } set { _cpcMwcStartupRetryCount = value; } }

        /// <summary>
        /// No range or availability check is made, so 0 is stored like any other port.
        /// </summary>
        static public void setPort(ushort port)
        {
            _port = port;
        }

        static public void setAuthentication(ushort authentication)
        {
            _authentication = authentication;
        }

        static public void setCallbackUri(String callbackUri)
        {
            _callbackUri = callbackUri;
        }

        /// <summary>
        /// Any number is accepted. Only 1 later selects HTTPS in GetBaseAddres.
        /// </summary>
        static public void setEnableHTTPS(uint enabled)
        {
            _enableHTTPS = enabled;
        }

        /// <summary>
        /// Only the value 1 turns on HTTPS; any other value gives plain HTTP. The "*" host binds
        /// every host name.
        /// </summary>
        static public String GetBaseAddres()
        {
            // For example, a registry EnableHTTPS of 0 or 2, or -https 0, fails this test, so the
            // plain HTTP wildcard prefix is returned.
            if (_enableHTTPS == 1)
            {
                return "https://*";
            }
            else
            {
                return "http://*";
            }
        }

        /// <summary>
        /// A single "-help" argument only logs the list of switches and applies none. Unknown
        /// arguments are skipped.
        /// </summary>
        static public void ReadArgsSettings(String[] args)
        {
            // Only an exact, single "-help" lists the switches. Given alongside other arguments,
            // "-help" is not a key and is skipped like any unknown token.
            if ((args.Length == 1) && (args[0].Equals("-help")))
            {
                // TryGetValue always succeeds here because each key comes from the same
                // dictionary. Output is at Debug level, so it appears only when NLog logs Debug
                // for this class.
                foreach(String k in options.Keys)
                {
                    Option o;
                    options.TryGetValue(k, out o);
                    _logger.Debug("{0}\t{1}", k, o.Description);
                }
            }
            else
            {
                // Example: for {"-p","8080","-x","-https","0"}, i=0 matches -p and consumes "8080"
                // at i=1. At i=2, "-x" is unknown and skipped. At i=3, -https consumes "0". The
                // result is port 8080 served over HTTP. A repeated switch lets its last value win.
                for (var i = 0; i < args.Length; i++)
                {
                    // The dictionary uses its default ordinal, case-sensitive comparer, so "-P"
                    // does not match "-p". A consumed value is never checked as a switch, so "-cb
                    // -p" stores "-p" as the callback URI.
                    if(options.ContainsKey(args[i]))
                    {
                        Option o;
                        options.TryGetValue(args[i], out o);

                        // This consumes the value that follows the switch. A switch given as the
                        // last argument throws IndexOutOfRangeException.
                        if (o != null) o.Process(args[++i]);
                    }
                }
            }
        }

        /// <summary>
        /// Pairs the help text shown for "-help" with the handler that receives the raw text of the
        /// next argument.
        /// </summary>
        internal class Option
        {
            public String Description;
            public OptionHandle Process;

            public Option(String des, OptionHandle func)
            {
                Description = des;
                Process = func;
            }
        }

        /// <summary>
        /// Signature shared by every switch handler. The argument is the unparsed token after the
        /// switch.
        /// </summary>
        public delegate void OptionHandle(String value);

        /// <summary>
        /// Reads three registry keys in order: the API setup key, the RPS setup key, and the
        /// communications key. Values missing from the first two keys are written back with the
        /// current defaults. Needs write access to HKLM.
        /// </summary>
        static public void ReadRegistrySettings()
        {
            try
            {
                // This opens the key writable so that defaults can be stored. CreateSubKey covers
                // the case where the key does not exist yet.
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(registryEntry, true);
                // OpenSubKey returns null when the key is absent, and CreateSubKey then makes it.
                // A permission failure throws instead and ends in the outer catch.
                if (rk == null)
                {
                    rk = Registry.LocalMachine.CreateSubKey(registryEntry);
                }

                if (rk != null)
                {
                    try
                    {
                        object v;
                        // Each block below follows the same pattern. An absent value is created
                        // from the current property, and a present one replaces that property.
                        // Registry DWORDs come back as int, and Convert.ToUInt16 throws
                        // OverflowException for negatives or values above 65535.
                        v = rk.GetValue("ServerPort");
                        if (v == null)
                        {
                            rk.SetValue("ServerPort", (uint)Port, RegistryValueKind.DWord);
                        }
                        else
                        {
                            setPort(Convert.ToUInt16(v));
                        }
                        v = rk.GetValue("Authentication");
                        if (v == null)
                        {
                            rk.SetValue("Authentication", (uint)Authentication, RegistryValueKind.DWord);
                        }
                        else
                        {
                            setAuthentication(Convert.ToUInt16(v));
                        }
                        v = rk.GetValue("CallbackUri");
                        if (v == null)
                        {
                            rk.SetValue("CallbackUri", CallbackUri);
                        }
                        else
                        {
                            setCallbackUri(v.ToString());
                        }
                        // The value goes through the MaxProcess setter, so a stored 0 becomes 1.
                        // The stored 0 itself is left in the registry.
                        v = rk.GetValue("MaxProcess");
                        if (v == null)
                        {
                            rk.SetValue("MaxProcess", (uint)MaxProcess, RegistryValueKind.DWord);
                        }
                        else
                        {
                            MaxProcess = Convert.ToUInt16(v);
                        }
                        v = rk.GetValue("EnableHTTPS");
                        if (v == null)
                        {
                            rk.SetValue("EnableHTTPS", (uint)EnableHTTPS, RegistryValueKind.DWord);
                        }
                        else
                        {
                            setEnableHTTPS(Convert.ToUInt16(v));
                        }
                        v = rk.GetValue("EnableParallelTasks");
                        if (v == null)
                        {
                            // The bool is stored as DWORD 1 or 0 so that the int cast in the else
                            // branch can read it back.
                            rk.SetValue("EnableParallelTasks", (uint)(EnableParallelTasks ? 1 : 0), RegistryValueKind.DWord);
                        }
                        else
                        {
                            // The cast to int assumes a DWORD value; any other registry kind
                            // throws InvalidCastException.
                            EnableParallelTasks = (((int)v) == 1);
                        }
                        // RetryMax is written as a DWORD from its current value of 5 on first run.
                        v = rk.GetValue("RetryMax");
                        if (v == null)
                        {
                            rk.SetValue("RetryMax", (uint)RetryMax, RegistryValueKind.DWord);
                        }
                        else
                        {
                            // Convert.ToUInt16 throws for values above 65535 or below 0.
                            RetryMax = Convert.ToUInt16(v);
                        }
                        // The default of 15000 is written here, giving a 15-second wait between
                        // retries unless the stored value is changed.
                        v = rk.GetValue("RetryWait");
                        if (v == null)
                        {
                            rk.SetValue("RetryWait", (uint)RetryWait, RegistryValueKind.DWord);
                        }
                        else
                        {
                            // The stored value is read as a 32-bit number of milliseconds.
                            RetryWait = Convert.ToInt32(v);
                        }
                        // No default is written back for these two values; an absent value keeps
                        // the current setting.
                        v = rk.GetValue("EthernetDevice");
                        if (v != null)
                        {
                            EthernetDeviceName = v.ToString();
                        }
                        v = rk.GetValue("PhoneBookPath");
                        if (v != null)
                        {
                            PhoneBookPath = v.ToString();
                        }

                        // Stored and read like EnableParallelTasks, as DWORD 1 or 0 with an int
                        // cast on read.
                        v = rk.GetValue("AutoCleanCache");
                        if (v == null)
                        {
                            rk.SetValue("AutoCleanCache", (uint)(AutoCleanCache ? 1 : 0), RegistryValueKind.DWord);
                        }
                        else
                        {
                            AutoCleanCache = (((int)v) == 1);
                        }

                        v = rk.GetValue("CleanupTaskInterval");
                        if (v == null)
                        {
                            rk.SetValue("CleanupTaskInterval", (uint)TaskCleanupMilliSeconds, RegistryValueKind.DWord);
                        }
                        else
                        {
                            // This is the raw DWORD in milliseconds, with no lower bound applied.
                            TaskCleanupMilliSeconds = (int)v;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure while reading or writing the API setup key is logged with
                        // RPSAPI_READ_REGISTRY_FAILED and rethrown. The outer catch then logs it
                        // again, and the RPS and Communications keys are not read.
                        ErrorEventArgs e = new ErrorEventArgs(MsgTypes.ERROR_MSG, ErrorCode.RPSAPI_READ_REGISTRY_FAILED, ex);
                        _logger.Error(ex, e.Message);
                        throw ex;
                    }
                }
                else
                {
                    // The error is logged with this method's name. The throw that follows is
                    // caught, logged again and rethrown by the outer catch.
                    ErrorEventArgs e = new ErrorEventArgs(MsgTypes.ERROR_MSG, ErrorCode.RPSAPI_READ_REGISTRY_FAILED, "Not able to read setting from registry, please make sure this running with admin permission", System.Reflection.MethodBase.GetCurrentMethod().Name);
                    _logger.Error(e.Message);
                    throw new Exception("Not able to read setting from registry, please make sure this running with admin permission");
                }

                // When this key is missing, the SQL and platform settings keep their defaults.
                // When it exists, ConnectionString, DatabaseName and SQLMode must all be present,
                // or ToString throws on null.
                rk = Registry.LocalMachine.OpenSubKey(registryRPSEntry, true);
                // Created even when the key is absent. It is used only for the Password value when
                // SQLMode is not 0.
                CCrypt cTools = new CCrypt();
                if (rk != null)
                {
                    // The registry value labelled ConnectionString is used as the SQL server name,
                    // not as a full connection string.
                    SQLServer = rk.GetValue("ConnectionString").ToString();
                    // A SQLMode that is not an Int16 number makes Int16.Parse throw before either
                    // branch runs. The outer catch then rethrows, so the platform values and the
                    // Communications key are skipped.
                    RPSDB = rk.GetValue("DatabaseName").ToString();
                    // SQLMode 0 means Windows authentication and clears the stored credentials.
                    // Any other number reads UserName and Password, and the Password is decrypted.
                    if ((Int16.Parse(rk.GetValue("SQLMode").ToString())) == 0)
                    {
                        UseWindowsAuth = true;
                        SQLUser = "";
                        SQLPassword = "";
                    }
                    else
                    {
                        UseWindowsAuth = false;
                        // With a non-zero SQLMode, both UserName and Password must exist, or
                        // ToString on the missing value throws.
                        SQLUser = rk.GetValue("UserName").ToString();
                        SQLPassword = cTools.DecryptString(rk.GetValue("Password").ToString());
                    }

                    // Platform values follow the same write-back pattern as the API key. A missing
                    // value is stored from the current property as REG_SZ text.
                    object v = rk.GetValue(("CommonPlatformOauthUrl"));
                    if (v == null)
                    {
                        rk.SetValue("CommonPlatformOauthUrl", CommonPlatformOauthUrl, RegistryValueKind.String);
                    }
                    else
                    {
                        CommonPlatformOauthUrl = v.ToString();
                    }

                    // The client ID and secret live under the value names CommonPlatformRev1 and
                    // CommonPlatformRev2, not under names matching their properties.
                    v = rk.GetValue(("CommonPlatformRev1"));
                    if (v == null)
                    {
                        rk.SetValue("CommonPlatformRev1", CommonPlatformClientId, RegistryValueKind.String);
                    }
                    else
                    {
                        CommonPlatformClientId = v.ToString();
                    }

                    v = rk.GetValue(("CommonPlatformRev2"));
                    if (v == null)
                    {
                        rk.SetValue("CommonPlatformRev2", CommonPlatformClientSecret, RegistryValueKind.String);
                    }
                    else
                    {
                        CommonPlatformClientSecret = v.ToString();
                    }

                    v = rk.GetValue(("CommonPlatformResourceUrlBase"));
                    if (v == null)
                    {
                        rk.SetValue("CommonPlatformResourceUrlBase", CommonPlatformResourceUrlBase, RegistryValueKind.String);
                    }
                    else
                    {
                        CommonPlatformResourceUrlBase = v.ToString();
                    }

                    v = rk.GetValue(("CommonPlatformGraphUrl"));
                    if (v == null)
                    {
                        rk.SetValue("CommonPlatformGraphUrl", CommonPlatformGraphUrl, RegistryValueKind.String);
                    }
                    else
                    {
                        CommonPlatformGraphUrl = v.ToString();
                    }

                    v = rk.GetValue(("CommonPlatformCustomerToken"));
                    if (v == null)
                    {
                        rk.SetValue("CommonPlatformCustomerToken", CommonPlatformCustomerToken, RegistryValueKind.String);
                    }
                    else
                    {
                        CommonPlatformCustomerToken = v.ToString();
                    }

                    v = rk.GetValue(("MobileWebConnectAutoReconnect"));
                    if (v == null)
                    {
                        // The value is stored as the text "True" or "False" so that
                        // Convert.ToBoolean can read it back.
                        rk.SetValue("MobileWebConnectAutoReconnect", MobileWebConnectAutoReconnect.ToString(), RegistryValueKind.String);
                    }
                    else
                    {
                        MobileWebConnectAutoReconnect = Convert.ToBoolean(v.ToString());
                    }

                    v = rk.GetValue(("MobileWebConnectStartupRetryCount"));
                    if (v == null)
                    {
                        // Written as a DWORD from the Int32 default of 5. It is read back through
                        // ToUInt16, so a stored negative DWORD throws OverflowException.
                        rk.SetValue("MobileWebConnectStartupRetryCount", MobileWebConnectStartupRetryCount, RegistryValueKind.DWord);
                    }
                    else
                    {
                        MobileWebConnectStartupRetryCount = Convert.ToUInt16(v);
                    }
                }

                // Opened writable but only read. When the key is missing, ConnectSocketType keeps
                // its current value.
                rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Ixdalin\\RPS\\Communications", true);
                if (rk != null)
                {
                    try
                    {
                        // The value defaults to 0 (UDPOnly) when absent. Text that is not a
                        // number, or a number that is not defined in SocketType, leaves the
                        // current type unchanged.
                        string socketType = rk.GetValue("NetworkProtocol", 0).ToString();
                        int networkProtocol = 0;
                        // Examples: "2" parses and is defined, so the type becomes TCPOnly. "5"
                        // parses but is not defined, and "tcp" does not parse, so both leave the
                        // type unchanged.
                        if (int.TryParse(socketType, out networkProtocol))
                            if (Enum.IsDefined(typeof(SocketType), networkProtocol))
                                ConnectSocketType = (SocketType)networkProtocol;

                        // The raw registry text is logged even when it was rejected above, so the
                        // log can show a value that is not in effect.
                        _logger.Info("Network Protocol Type " + socketType);
                    }
                    catch (Exception ex)
                    {
                        // Errors in this section are logged only, so a bad protocol value does not
                        // stop start-up.
                        _logger.Error(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // This catches failures from every section above except the Communications block,
                // which handles its own. Each one is logged with RPSAPI_READ_REGISTRY_FAILED and
                // rethrown, so the caller sees the original exception.
                ErrorEventArgs e = new ErrorEventArgs(MsgTypes.ERROR_MSG, ErrorCode.RPSAPI_READ_REGISTRY_FAILED, ex);
                _logger.Error(ex, e.Message);
                // Rethrowing with "throw ex" replaces the original stack trace with this frame.
                throw ex;
            }
        }
    }
}
