/*
 * Stores one item's settings: two PathDeviceEnum device choices, one byte value and a long run of
 * bool switches, each kept in a private field behind a property. Every property has a companion
 * public Changed flag that its setter raises unless the inherited LoadingFromPIF is true, so
 * values assigned during a PIF load count as unchanged while later edits are recorded. The
 * constructor starts every Changed flag at false. XPathGetter and XPathSetter let outside code
 * reach any of these properties by a name in any letter case, turning values to and from text
 * through the inherited converter. XPathSetter assigns through the same property setters, so it
 * follows the same change-tracking rules.
 */
using BasePanel;
using BasePanel.Log;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace GV3Step2Panel.Items
{
    #region Panel
    /// <summary>
    /// Derives from BaseSubItem, which supplies the LoadingFromPIF switch read by every setter and
    /// the converter used by both XPath methods; none of these are declared in this class.
    /// </summary>
    public class RouteItem : BaseSubItem
    {
        #region Fields
        /// <summary>
        /// Set by a field initializer from the static RPSLog.LogSingleton member, so it is assigned
        /// before the constructor body runs.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        /// <summary>
        /// Starts at the enum's zero value, Nodevice, because enum fields default to 0 until the
        /// property setter stores something else.
        /// </summary>
        private PathDeviceEnum m_PrimaryPathDevice;
        /// <summary>
        /// Holds the second device choice; its default is also Nodevice (0), so a new item begins
        /// with both device fields equal.
        /// </summary>
        private PathDeviceEnum m_BackupPathDevice;
        /// <summary>
        /// A plain byte, so it holds 0 to 255 and starts at 0; it is the only field here that is
        /// neither bool nor enum.
        /// </summary>
        private byte m_CommFailOutputOnlyRouteGroup1;
        /// <summary>
        /// All bool backing fields from here down start false on a new item, and each is read and
        /// written only through its same-named property, never directly by the constructor or the
        /// XPath methods.
        /// </summary>
        private bool m_BuzzOnCommFail;
        private bool m_ShowComFailRouteNumOnKeypad;
        private bool m_SendUserText;
        private bool m_SendPointText;
        private bool m_Skip;
        private bool m_ListenIn;
        private bool m_RPSFail;
        private bool m_AccessGranted;
        private bool m_Duress;
        private bool m_UserAlarm7;
        private bool m_UserAlarm9;
        private bool m_BypassPoint;
        private bool m_ForcedPoint;
        private bool m_StatusAlarm;
        private bool m_StatusTrouble;
        private bool m_FireAlarm;
        private bool m_FireTrouble;
        private bool m_FireMissing;
        private bool m_FireRestorationFromAlarm;
        private bool m_FireRestorationFromTrouble;
        private bool m_Alarm;
        private bool m_Trouble;
        private bool m_RestorationFromTrouble;
        private bool m_MissingAlarm;
        private bool m_MissingTrouble;
        private bool m_PointOpening;
        private bool m_PointClosing;
        private bool m_ExtraPoint;
        private bool m_PointBusFail;
        private bool m_AllPointsTested;
        private bool m_RestorationFromAlarm;
        private bool m_FireCancel;
        private bool m_UserCodeAdded;
        private bool m_ServiceStart;
        private bool m_ServiceEnd;
        private bool m_SensorReset;
        private bool m_OutputSet;
        private bool m_OutputReset;
        private bool m_ForceArm;
        private bool m_CreateStatusReport;
        private bool m_FireWalkStart;
        private bool m_FireWalkEnd;
        private bool m_WalkTestStart;
        private bool m_WalkTestEnd;
        private bool m_FailOpen;
        private bool m_FailClose;
        private bool m_AreaWatch;
        private bool m_WalkTestPoint;
        private bool m_ExtendCloseTime;
        private bool m_NonFireCancel;
        private bool m_StatusOpen;
        private bool m_Opening;
        private bool m_ForcedClose;
        private bool m_StatusClose;
        private bool m_Closing;
        private bool m_TestReport;
        private bool m_LogThreshold;
        private bool m_LogOverflow;
        private bool m_ParameterChange;
        private bool m_UserCodeTamper;
        private bool m_UserCodeChange;
        private bool m_SkedExecute;
        private bool m_SkedChange;
        private bool m_DateChange;
        private bool m_TimeChange;
        private bool m_UserLevelSet;
        private bool m_ValidAccess;
        private bool m_InvalidAccess;
        private bool m_ValidRemote;
        private bool m_InvalidRemote;
        private bool m_CommFail;
        private bool m_CommRestoration;
        private bool m_PhoneFail;
        private bool m_PhoneRestoration;
        private bool m_SDIDeviceFail;
        private bool m_SDIDeviceRestoration;
        private bool m_ACFail;
        private bool m_ACRestoration;
        private bool m_BatteryMissing;
        private bool m_BatteryLow;
        private bool m_BatteryRestoration;
        private bool m_WatchDogReset;
        private bool m_SupervisoryNonFire;
        private bool m_RemoteReset;
        private bool m_ChecksumFail;
        private bool m_MemoryFail;
        private bool m_ReBoot;
        private bool m_ParameterChecksumFail;
        private bool m_ForcePerimeterInstant;
        private bool m_ForcePerimeterDelay;
        private bool m_StatusPerimeterInstantArmed;
        private bool m_StatusPerimeterDelayArmed;
        private bool m_PerimeterInstant;
        private bool m_PerimeterDelay;
        private bool m_DeleteUser;
        private bool m_PointBusRestore;
        /// <summary>
        /// The Reserved fields are spread through the list (Reserved, then Reserved1 to Reserved7
        /// among the RF fields), and each is stored and tracked on its own like any other switch.
        /// </summary>
        private bool m_Reserved;
        private bool m_RFBatteryLow;
        private bool m_RFBatteryRestore;
        private bool m_RFTamperRestore;
        private bool m_RFRcvrTrouble;
        private bool m_Reserved1;
        private bool m_Reserved2;
        private bool m_Reserved3;
        private bool m_Reserved4;
        private bool m_RFExtraPoint;
        private bool m_RFRcvrRestoreFromTrouble;
        private bool m_RFInterference;
        private bool m_Reserved5;
        private bool m_Reserved6;
        private bool m_RFTamperAlarm;
        private bool m_RFTamperTrouble;
        private bool m_Reserved7;
        private bool m_EquipmentRestoration;
        private bool m_AssignCard;
        private bool m_DeleteCard;
        private bool m_CycleDoor;
        private bool m_DoorUnlocked;
        private bool m_DoorSecured;
        private bool m_NoEntryAccessDenied;
        private bool m_DoorLeftOpen;
        private bool m_DoorRequest;
        private bool m_NetworkFail;
        private bool m_NetworkRestore;
        private bool m_NetworkCondition;
        private bool m_EquipmentFail;
        private bool m_StatusSupervisory;
        private bool m_FireSupervisoryRestore;
        private bool m_FireSupervisory;
        private bool m_FireSupervisoryTrouble;
        private bool m_FireSupervisoryTroubleRestore;
        private bool m_Undefined;
        private bool m_StatusFireSupervisory;
        private bool m_ExtraAccount;
        private bool m_LowSignalStrength;
        private bool m_RFRcvrTamper;
        private bool m_RFRcvrRestoreFromTamper;
        private bool m_StatusFireAlarm;
        private bool m_StatusFireTrouble;
        private bool m_RFInterferenceRestoration;
        private bool m_StatusRFBatteryLow;
        private bool m_StatusRFTamperAlarm;
        private bool m_StatusRFTamperTrouble;
        private bool m_SensorTrouble;
        private bool m_SensorTroubleRestore;
        private bool m_StatusFireMissing;
        private bool m_StatusMissingAlarm;
        private bool m_StatusMissingTrouble;
        private bool m_StatusDoorForced;
        private bool m_DoorLocked;
        private bool m_MissingFireSupervisory;
        private bool m_MissingSupervisoryNonFire;
        private bool m_StatusMissingFireSupervisory;
        private bool m_StatusMissingSupervisoryNonFire;
        private bool m_StatusDoorLeftOpen;
        private bool m_FailToExecute;
        #endregion

        #region Constructors
        /// <summary>
        /// Sets each Changed flag to false so a fresh item reports no edits; bool auto-properties
        /// already start false, so the result is the same as their default. The value fields are
        /// not touched here, which is why assigning them does not raise any flag at construction.
        /// </summary>
        public RouteItem()
        {
            // The two device flags come first, matching the field order; if a new property is
            // added, its flag needs a line here to keep the starting state of all flags the same.
            ChangedPrimaryPathDevice = false;
            ChangedBackupPathDevice = false;
            ChangedCommFailOutputOnlyRouteGroup1 = false;
            ChangedBuzzOnCommFail = false;
            ChangedShowComFailRouteNumOnKeypad = false;
            ChangedSendUserText = false;
            ChangedSendPointText = false;
            ChangedSkip = false;
            ChangedListenIn = false;
            ChangedRPSFail = false;
            ChangedAccessGranted = false;
            ChangedDuress = false;
            ChangedUserAlarm7 = false;
            ChangedUserAlarm9 = false;
            ChangedBypassPoint = false;
            ChangedForcedPoint = false;
            ChangedStatusAlarm = false;
            ChangedStatusTrouble = false;
            ChangedFireAlarm = false;
            ChangedFireTrouble = false;
            ChangedFireMissing = false;
            ChangedFireRestorationFromAlarm = false;
            ChangedFireRestorationFromTrouble = false;
            ChangedAlarm = false;
            ChangedTrouble = false;
            ChangedRestorationFromTrouble = false;
            ChangedMissingAlarm = false;
            ChangedMissingTrouble = false;
            ChangedPointOpening = false;
            ChangedPointClosing = false;
            ChangedExtraPoint = false;
            ChangedPointBusFail = false;
            ChangedAllPointsTested = false;
            ChangedRestorationFromAlarm = false;
            ChangedFireCancel = false;
            ChangedUserCodeAdded = false;
            ChangedServiceStart = false;
            ChangedServiceEnd = false;
            ChangedSensorReset = false;
            ChangedOutputSet = false;
            ChangedOutputReset = false;
            ChangedForceArm = false;
            ChangedCreateStatusReport = false;
            ChangedFireWalkStart = false;
            ChangedFireWalkEnd = false;
            ChangedWalkTestStart = false;
            ChangedWalkTestEnd = false;
            ChangedFailOpen = false;
            ChangedFailClose = false;
            ChangedAreaWatch = false;
            ChangedWalkTestPoint = false;
            ChangedExtendCloseTime = false;
            ChangedNonFireCancel = false;
            ChangedStatusOpen = false;
            ChangedOpening = false;
            ChangedForcedClose = false;
            ChangedStatusClose = false;
            ChangedClosing = false;
            ChangedTestReport = false;
            ChangedLogThreshold = false;
            ChangedLogOverflow = false;
            ChangedParameterChange = false;
            ChangedUserCodeTamper = false;
            ChangedUserCodeChange = false;
            ChangedSkedExecute = false;
            ChangedSkedChange = false;
            ChangedDateChange = false;
            ChangedTimeChange = false;
            ChangedUserLevelSet = false;
            ChangedValidAccess = false;
            ChangedInvalidAccess = false;
            ChangedValidRemote = false;
            ChangedInvalidRemote = false;
            ChangedCommFail = false;
            ChangedCommRestoration = false;
            ChangedPhoneFail = false;
            ChangedPhoneRestoration = false;
            ChangedSDIDeviceFail = false;
            ChangedSDIDeviceRestoration = false;
            ChangedACFail = false;
            ChangedACRestoration = false;
            ChangedBatteryMissing = false;
            ChangedBatteryLow = false;
            ChangedBatteryRestoration = false;
            ChangedWatchDogReset = false;
            ChangedSupervisoryNonFire = false;
            ChangedRemoteReset = false;
            ChangedChecksumFail = false;
            ChangedMemoryFail = false;
            ChangedReBoot = false;
            ChangedParameterChecksumFail = false;
            ChangedForcePerimeterInstant = false;
            ChangedForcePerimeterDelay = false;
            ChangedStatusPerimeterInstantArmed = false;
            ChangedStatusPerimeterDelayArmed = false;
            ChangedPerimeterInstant = false;
            ChangedPerimeterDelay = false;
            ChangedDeleteUser = false;
            ChangedPointBusRestore = false;
            ChangedReserved = false;
            ChangedRFBatteryLow = false;
            ChangedRFBatteryRestore = false;
            ChangedRFTamperRestore = false;
            ChangedRFRcvrTrouble = false;
            ChangedReserved1 = false;
            ChangedReserved2 = false;
            ChangedReserved3 = false;
            ChangedReserved4 = false;
            ChangedRFExtraPoint = false;
            ChangedRFRcvrRestoreFromTrouble = false;
            ChangedRFInterference = false;
            ChangedReserved5 = false;
            ChangedReserved6 = false;
            ChangedRFTamperAlarm = false;
            ChangedRFTamperTrouble = false;
            ChangedReserved7 = false;
            ChangedEquipmentRestoration = false;
            ChangedAssignCard = false;
            ChangedDeleteCard = false;
            ChangedCycleDoor = false;
            ChangedDoorUnlocked = false;
            ChangedDoorSecured = false;
            ChangedNoEntryAccessDenied = false;
            ChangedDoorLeftOpen = false;
            ChangedDoorRequest = false;
            ChangedNetworkFail = false;
            ChangedNetworkRestore = false;
            ChangedNetworkCondition = false;
            ChangedEquipmentFail = false;
            ChangedStatusSupervisory = false;
            ChangedFireSupervisoryRestore = false;
            ChangedFireSupervisory = false;
            ChangedFireSupervisoryTrouble = false;
            ChangedFireSupervisoryTroubleRestore = false;
            ChangedUndefined = false;
            ChangedStatusFireSupervisory = false;
            ChangedExtraAccount = false;
            ChangedLowSignalStrength = false;
            ChangedRFRcvrTamper = false;
            ChangedRFRcvrRestoreFromTamper = false;
            ChangedStatusFireAlarm = false;
            ChangedStatusFireTrouble = false;
            ChangedRFInterferenceRestoration = false;
            ChangedStatusRFBatteryLow = false;
            ChangedStatusRFTamperAlarm = false;
            ChangedStatusRFTamperTrouble = false;
            ChangedSensorTrouble = false;
            ChangedSensorTroubleRestore = false;
            ChangedStatusFireMissing = false;
            ChangedStatusMissingAlarm = false;
            ChangedStatusMissingTrouble = false;
            ChangedStatusDoorForced = false;
            ChangedDoorLocked = false;
            ChangedMissingFireSupervisory = false;
            ChangedMissingSupervisoryNonFire = false;
            ChangedStatusMissingFireSupervisory = false;
            ChangedStatusMissingSupervisoryNonFire = false;
            ChangedStatusDoorLeftOpen = false;
            // Last flag reset; after this line, any Changed flag that becomes true can only come
            // from a property setter or from outside code writing the flag directly.
            ChangedFailToExecute = false;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Public in both directions, so outside code can clear it, for example after saving;
        /// inside this class only the constructor resets it and only the setter below raises it.
        /// </summary>
        public bool ChangedPrimaryPathDevice { get; set; }
        [Description("Primary Path Device: ")]
        public PathDeviceEnum PrimaryPathDevice
        {
            get => m_PrimaryPathDevice;
            // No check on the incoming value: any PathDeviceEnum, including a value cast from a
            // byte above 28 that has no name, is stored as given.
            set
            {
                // The flag is raised before the value is stored and without comparing old and new,
                // so assigning the current value again still counts as a change; while
                // LoadingFromPIF is true the flag is left exactly as it was, neither set nor
                // cleared.
                if(!LoadingFromPIF) ChangedPrimaryPathDevice = true;
                m_PrimaryPathDevice = value;
            }
        }

        /// <summary>
        /// Tracked apart from the primary device flag, so changing only the backup device leaves
        /// ChangedPrimaryPathDevice as it was.
        /// </summary>
        public bool ChangedBackupPathDevice { get; set; }
        [Description("Backup Path Device: ")]
        public PathDeviceEnum BackupPathDevice
        {
            get => m_BackupPathDevice;
            // Nothing ties this value to PrimaryPathDevice: both may hold the same device, and
            // either may be Nodevice (0) without affecting the other.
            set
            {
                if(!LoadingFromPIF) ChangedBackupPathDevice = true;
                m_BackupPathDevice = value;
            }
        }

        /// <summary>
        /// The only byte-typed property; values 0 to 255 are stored as given, and its XPath key is
        /// "commfailoutputonlyroutegroup1".
        /// </summary>
        public bool ChangedCommFailOutputOnlyRouteGroup1 { get; set; }
        [Description("Comm Fail Output Only route group 1: ")]
        public byte CommFailOutputOnlyRouteGroup1
        {
            get => m_CommFailOutputOnlyRouteGroup1;
            set
            {
                // Same guard as the device setters: a PIF load writes the byte silently, while an
                // edit afterwards marks it even when the number does not change, e.g. 3 replaced
                // by 3.
                if(!LoadingFromPIF) ChangedCommFailOutputOnlyRouteGroup1 = true;
                m_CommFailOutputOnlyRouteGroup1 = value;
            }
        }

        /// <summary>
        /// First of the bool switches. From here on every property repeats the same shape, a
        /// backing field, a Changed flag and a LoadingFromPIF guard, so adding a switch means
        /// adding all three, a reset line in the constructor and a case in each XPath switch.
        /// </summary>
        public bool ChangedBuzzOnCommFail { get; set; }
        [Description("Buzz On Comm Fail: ")]
        public bool BuzzOnCommFail
        {
            get => m_BuzzOnCommFail;
            set
            {
                if(!LoadingFromPIF) ChangedBuzzOnCommFail = true;
                m_BuzzOnCommFail = value;
            }
        }

        /// <summary>
        /// The name spells "ComFail" with one m, so its XPath key is "showcomfailroutenumonkeypad";
        /// a caller spelling "commfail" here matches no case and the call is ignored.
        /// </summary>
        public bool ChangedShowComFailRouteNumOnKeypad { get; set; }
        [Description("Show Comm Fail Route  on keypad: ")]
        public bool ShowComFailRouteNumOnKeypad
        {
            get => m_ShowComFailRouteNumOnKeypad;
            set
            {
                if(!LoadingFromPIF) ChangedShowComFailRouteNumOnKeypad = true;
                m_ShowComFailRouteNumOnKeypad = value;
            }
        }

        /// <summary>
        /// Key "sendusertext"; independent of SendPointText, so changing one leaves the other's
        /// value and Changed flag untouched.
        /// </summary>
        public bool ChangedSendUserText { get; set; }
        [Description("Send User Text: ")]
        public bool SendUserText
        {
            get => m_SendUserText;
            set
            {
                if(!LoadingFromPIF) ChangedSendUserText = true;
                m_SendUserText = value;
            }
        }

        /// <summary>
        /// Key "sendpointtext"; it has its own flag, so a screen or writer checking SendUserText's
        /// flag will not see changes made here.
        /// </summary>
        public bool ChangedSendPointText { get; set; }
        [Description("Send Point Text: ")]
        public bool SendPointText
        {
            get => m_SendPointText;
            set
            {
                if(!LoadingFromPIF) ChangedSendPointText = true;
                m_SendPointText = value;
            }
        }

        /// <summary>
        /// Key "skip". Names are lowercased but not trimmed, so "skip " with a trailing space falls
        /// through both XPath switches unmatched.
        /// </summary>
        public bool ChangedSkip { get; set; }
        [Description("Skip: ")]
        public bool Skip
        {
            get => m_Skip;
            set
            {
                if(!LoadingFromPIF) ChangedSkip = true;
                m_Skip = value;
            }
        }

        /// <summary>
        /// Key "listenin"; "Listen-In" or "listen in" would not match, because only letter case is
        /// normalised.
        /// </summary>
        public bool ChangedListenIn { get; set; }
        [Description("Listen In: ")]
        public bool ListenIn
        {
            get => m_ListenIn;
            set
            {
                if(!LoadingFromPIF) ChangedListenIn = true;
                m_ListenIn = value;
            }
        }

        /// <summary>
        /// Lowercasing "RPSFail" gives the key "rpsfail"; any case mix of those letters reaches
        /// this property.
        /// </summary>
        public bool ChangedRPSFail { get; set; }
        [Description("RPS Fail: ")]
        public bool RPSFail
        {
            get => m_RPSFail;
            set
            {
                if(!LoadingFromPIF) ChangedRPSFail = true;
                m_RPSFail = value;
            }
        }

        /// <summary>
        /// Key "accessgranted"; ValidAccess, InvalidAccess and NoEntryAccessDenied are separate
        /// switches with their own flags, so setting this one changes none of them.
        /// </summary>
        public bool ChangedAccessGranted { get; set; }
        [Description("Access Granted: ")]
        public bool AccessGranted
        {
            get => m_AccessGranted;
            set
            {
                if(!LoadingFromPIF) ChangedAccessGranted = true;
                m_AccessGranted = value;
            }
        }

        /// <summary>
        /// Key "duress"; like the other switches it starts false and is stored without any
        /// dependency on other values.
        /// </summary>
        public bool ChangedDuress { get; set; }
        [Description("Duress: ")]
        public bool Duress
        {
            get => m_Duress;
            set
            {
                if(!LoadingFromPIF) ChangedDuress = true;
                m_Duress = value;
            }
        }

        /// <summary>
        /// Key "useralarm7". The digit is part of the key, and "useralarm7" and "useralarm9" are
        /// the only such keys in the switches, so any other number falls through unmatched.
        /// </summary>
        public bool ChangedUserAlarm7 { get; set; }
        [Description("User Alarm 7: ")]
        public bool UserAlarm7
        {
            get => m_UserAlarm7;
            set
            {
                if(!LoadingFromPIF) ChangedUserAlarm7 = true;
                m_UserAlarm7 = value;
            }
        }

        /// <summary>
        /// Key "useralarm9"; its flag is separate from ChangedUserAlarm7, so editing one alarm does
        /// not mark the other.
        /// </summary>
        public bool ChangedUserAlarm9 { get; set; }
        [Description("User Alarm 9: ")]
        public bool UserAlarm9
        {
            get => m_UserAlarm9;
            set
            {
                if(!LoadingFromPIF) ChangedUserAlarm9 = true;
                m_UserAlarm9 = value;
            }
        }

        /// <summary>
        /// Key "bypasspoint"; stored without reference to ForcedPoint or any other point switch.
        /// </summary>
        public bool ChangedBypassPoint { get; set; }
        [Description("Bypass Point: ")]
        public bool BypassPoint
        {
            get => m_BypassPoint;
            set
            {
                if(!LoadingFromPIF) ChangedBypassPoint = true;
                m_BypassPoint = value;
            }
        }

        /// <summary>
        /// Key "forcedpoint". ForcedPoint, ForcedClose and ForceArm are three different switches; a
        /// name for one never reaches another, because the switches compare whole strings.
        /// </summary>
        public bool ChangedForcedPoint { get; set; }
        [Description("Forced Point: ")]
        public bool ForcedPoint
        {
            get => m_ForcedPoint;
            set
            {
                if(!LoadingFromPIF) ChangedForcedPoint = true;
                m_ForcedPoint = value;
            }
        }

        /// <summary>
        /// Key "statusalarm". Alarm, StatusAlarm and StatusFireAlarm are separate properties;
        /// setting one of them changes neither the value nor the flag of the others.
        /// </summary>
        public bool ChangedStatusAlarm { get; set; }
        [Description("Status Alarm: ")]
        public bool StatusAlarm
        {
            get => m_StatusAlarm;
            set
            {
                if(!LoadingFromPIF) ChangedStatusAlarm = true;
                m_StatusAlarm = value;
            }
        }

        /// <summary>
        /// Key "statustrouble"; distinct from Trouble ("trouble") and StatusFireTrouble
        /// ("statusfiretrouble").
        /// </summary>
        public bool ChangedStatusTrouble { get; set; }
        [Description("Status Trouble: ")]
        public bool StatusTrouble
        {
            get => m_StatusTrouble;
            set
            {
                if(!LoadingFromPIF) ChangedStatusTrouble = true;
                m_StatusTrouble = value;
            }
        }

        /// <summary>
        /// Key "firealarm"; it is not reached by "alarm", since a switch case matches only the
        /// exact lowercased string.
        /// </summary>
        public bool ChangedFireAlarm { get; set; }
        [Description("Fire Alarm: ")]
        public bool FireAlarm
        {
            get => m_FireAlarm;
            set
            {
                if(!LoadingFromPIF) ChangedFireAlarm = true;
                m_FireAlarm = value;
            }
        }

        /// <summary>
        /// Key "firetrouble"; the plain Trouble switch and the StatusFireTrouble switch each keep
        /// their own value and flag.
        /// </summary>
        public bool ChangedFireTrouble { get; set; }
        [Description("Fire Trouble: ")]
        public bool FireTrouble
        {
            get => m_FireTrouble;
            set
            {
                if(!LoadingFromPIF) ChangedFireTrouble = true;
                m_FireTrouble = value;
            }
        }

        /// <summary>
        /// Key "firemissing"; StatusFireMissing is a separate switch set by "statusfiremissing".
        /// </summary>
        public bool ChangedFireMissing { get; set; }
        [Description("Fire Missing: ")]
        public bool FireMissing
        {
            get => m_FireMissing;
            set
            {
                if(!LoadingFromPIF) ChangedFireMissing = true;
                m_FireMissing = value;
            }
        }

        /// <summary>
        /// Key "firerestorationfromalarm"; distinct from RestorationFromAlarm
        /// ("restorationfromalarm"), which is tracked by its own flag.
        /// </summary>
        public bool ChangedFireRestorationFromAlarm { get; set; }
        [Description("Fire Restoration from Alarm: ")]
        public bool FireRestorationFromAlarm
        {
            get => m_FireRestorationFromAlarm;
            set
            {
                if(!LoadingFromPIF) ChangedFireRestorationFromAlarm = true;
                m_FireRestorationFromAlarm = value;
            }
        }

        /// <summary>
        /// Key "firerestorationfromtrouble"; paired in naming with FireRestorationFromAlarm, but
        /// the two are stored and flagged independently.
        /// </summary>
        public bool ChangedFireRestorationFromTrouble { get; set; }
        [Description("Fire Restoration from Trouble: ")]
        public bool FireRestorationFromTrouble
        {
            get => m_FireRestorationFromTrouble;
            set
            {
                if(!LoadingFromPIF) ChangedFireRestorationFromTrouble = true;
                m_FireRestorationFromTrouble = value;
            }
        }

        /// <summary>
        /// Key "alarm". Because matching is by whole string, this is the only property "alarm"
        /// reaches, not FireAlarm, StatusAlarm or MissingAlarm.
        /// </summary>
        public bool ChangedAlarm { get; set; }
        [Description("Alarm: ")]
        public bool Alarm
        {
            get => m_Alarm;
            set
            {
                if(!LoadingFromPIF) ChangedAlarm = true;
                m_Alarm = value;
            }
        }

        /// <summary>
        /// Key "trouble"; likewise reached only by that exact name, not by "firetrouble" or
        /// "missingtrouble".
        /// </summary>
        public bool ChangedTrouble { get; set; }
        [Description("Trouble: ")]
        public bool Trouble
        {
            get => m_Trouble;
            set
            {
                if(!LoadingFromPIF) ChangedTrouble = true;
                m_Trouble = value;
            }
        }

        /// <summary>
        /// Key "restorationfromtrouble"; separate from FireRestorationFromTrouble and
        /// SensorTroubleRestore.
        /// </summary>
        public bool ChangedRestorationFromTrouble { get; set; }
        [Description("Restoration from trouble: ")]
        public bool RestorationFromTrouble
        {
            get => m_RestorationFromTrouble;
            set
            {
                if(!LoadingFromPIF) ChangedRestorationFromTrouble = true;
                m_RestorationFromTrouble = value;
            }
        }

        /// <summary>
        /// Key "missingalarm"; StatusMissingAlarm is a separate switch with key
        /// "statusmissingalarm".
        /// </summary>
        public bool ChangedMissingAlarm { get; set; }
        [Description("Missing Alarm: ")]
        public bool MissingAlarm
        {
            get => m_MissingAlarm;
            set
            {
                if(!LoadingFromPIF) ChangedMissingAlarm = true;
                m_MissingAlarm = value;
            }
        }

        /// <summary>
        /// Key "missingtrouble"; StatusMissingTrouble is its separate status counterpart.
        /// </summary>
        public bool ChangedMissingTrouble { get; set; }
        [Description("Missing Trouble: ")]
        public bool MissingTrouble
        {
            get => m_MissingTrouble;
            set
            {
                if(!LoadingFromPIF) ChangedMissingTrouble = true;
                m_MissingTrouble = value;
            }
        }

        /// <summary>
        /// Key "pointopening". PointOpening, Opening and StatusOpen are three different switches
        /// with three flags.
        /// </summary>
        public bool ChangedPointOpening { get; set; }
        [Description("Point Opening: ")]
        public bool PointOpening
        {
            get => m_PointOpening;
            set
            {
                if(!LoadingFromPIF) ChangedPointOpening = true;
                m_PointOpening = value;
            }
        }

        /// <summary>
        /// Key "pointclosing"; distinct from Closing ("closing") and StatusClose ("statusclose").
        /// </summary>
        public bool ChangedPointClosing { get; set; }
        [Description("Point Closing: ")]
        public bool PointClosing
        {
            get => m_PointClosing;
            set
            {
                if(!LoadingFromPIF) ChangedPointClosing = true;
                m_PointClosing = value;
            }
        }

        /// <summary>
        /// Key "extrapoint"; RFExtraPoint is a separate switch reached by "rfextrapoint".
        /// </summary>
        public bool ChangedExtraPoint { get; set; }
        [Description("Extra Point: ")]
        public bool ExtraPoint
        {
            get => m_ExtraPoint;
            set
            {
                if(!LoadingFromPIF) ChangedExtraPoint = true;
                m_ExtraPoint = value;
            }
        }

        /// <summary>
        /// Key "pointbusfail"; PointBusRestore is declared much later, but the two are independent,
        /// so both may be true at once.
        /// </summary>
        public bool ChangedPointBusFail { get; set; }
        [Description("Point Bus Fail: ")]
        public bool PointBusFail
        {
            get => m_PointBusFail;
            set
            {
                if(!LoadingFromPIF) ChangedPointBusFail = true;
                m_PointBusFail = value;
            }
        }

        /// <summary>
        /// Key "allpointstested"; it has no relation in code to WalkTestPoint, WalkTestStart or
        /// WalkTestEnd.
        /// </summary>
        public bool ChangedAllPointsTested { get; set; }
        [Description("All points tested: ")]
        public bool AllPointsTested
        {
            get => m_AllPointsTested;
            set
            {
                if(!LoadingFromPIF) ChangedAllPointsTested = true;
                m_AllPointsTested = value;
            }
        }

        /// <summary>
        /// Key "restorationfromalarm"; the fire variant is a separate switch with its own key and
        /// flag.
        /// </summary>
        public bool ChangedRestorationFromAlarm { get; set; }
        [Description("Restoration from alarm: ")]
        public bool RestorationFromAlarm
        {
            get => m_RestorationFromAlarm;
            set
            {
                if(!LoadingFromPIF) ChangedRestorationFromAlarm = true;
                m_RestorationFromAlarm = value;
            }
        }

        /// <summary>
        /// Key "firecancel"; NonFireCancel ("nonfirecancel") is stored separately, and nothing
        /// keeps the two mutually exclusive.
        /// </summary>
        public bool ChangedFireCancel { get; set; }
        [Description("Fire cancel: ")]
        public bool FireCancel
        {
            get => m_FireCancel;
            set
            {
                if(!LoadingFromPIF) ChangedFireCancel = true;
                m_FireCancel = value;
            }
        }

        /// <summary>
        /// Key "usercodeadded"; UserCodeChange, UserCodeTamper and DeleteUser are separate switches
        /// with their own flags.
        /// </summary>
        public bool ChangedUserCodeAdded { get; set; }
        [Description("User Code Added: ")]
        public bool UserCodeAdded
        {
            get => m_UserCodeAdded;
            set
            {
                if(!LoadingFromPIF) ChangedUserCodeAdded = true;
                m_UserCodeAdded = value;
            }
        }

        /// <summary>
        /// Key "servicestart"; ServiceStart and ServiceEnd are independent, so any combination of
        /// the two can be stored.
        /// </summary>
        public bool ChangedServiceStart { get; set; }
        [Description("Service start: ")]
        public bool ServiceStart
        {
            get => m_ServiceStart;
            set
            {
                if(!LoadingFromPIF) ChangedServiceStart = true;
                m_ServiceStart = value;
            }
        }

        /// <summary>
        /// Key "serviceend"; editing it marks only ChangedServiceEnd.
        /// </summary>
        public bool ChangedServiceEnd { get; set; }
        [Description("Service end: ")]
        public bool ServiceEnd
        {
            get => m_ServiceEnd;
            set
            {
                if(!LoadingFromPIF) ChangedServiceEnd = true;
                m_ServiceEnd = value;
            }
        }

        /// <summary>
        /// Key "sensorreset"; not connected to SensorTrouble or SensorTroubleRestore in this class.
        /// </summary>
        public bool ChangedSensorReset { get; set; }
        [Description("Sensor Reset: ")]
        public bool SensorReset
        {
            get => m_SensorReset;
            set
            {
                if(!LoadingFromPIF) ChangedSensorReset = true;
                m_SensorReset = value;
            }
        }

        /// <summary>
        /// Key "outputset"; OutputSet and OutputReset are independent bools, both false on a new
        /// item.
        /// </summary>
        public bool ChangedOutputSet { get; set; }
        [Description("Output Set: ")]
        public bool OutputSet
        {
            get => m_OutputSet;
            set
            {
                if(!LoadingFromPIF) ChangedOutputSet = true;
                m_OutputSet = value;
            }
        }

        /// <summary>
        /// Key "outputreset"; it has its own flag, so toggling OutputSet leaves this flag as it
        /// was.
        /// </summary>
        public bool ChangedOutputReset { get; set; }
        [Description("Output Reset: ")]
        public bool OutputReset
        {
            get => m_OutputReset;
            set
            {
                if(!LoadingFromPIF) ChangedOutputReset = true;
                m_OutputReset = value;
            }
        }

        /// <summary>
        /// Key "forcearm"; distinct from ForcePerimeterInstant and ForcePerimeterDelay, which have
        /// their own keys.
        /// </summary>
        public bool ChangedForceArm { get; set; }
        [Description("Force Arm: ")]
        public bool ForceArm
        {
            get => m_ForceArm;
            set
            {
                if(!LoadingFromPIF) ChangedForceArm = true;
                m_ForceArm = value;
            }
        }

        /// <summary>
        /// Key "createstatusreport"; stored like any other switch, with no effect on the Status
        /// properties.
        /// </summary>
        public bool ChangedCreateStatusReport { get; set; }
        [Description("Create Status Report: ")]
        public bool CreateStatusReport
        {
            get => m_CreateStatusReport;
            set
            {
                if(!LoadingFromPIF) ChangedCreateStatusReport = true;
                m_CreateStatusReport = value;
            }
        }

        /// <summary>
        /// Key "firewalkstart"; FireWalkStart/FireWalkEnd and WalkTestStart/WalkTestEnd are four
        /// separate switches.
        /// </summary>
        public bool ChangedFireWalkStart { get; set; }
        [Description("Fire Walk Start: ")]
        public bool FireWalkStart
        {
            get => m_FireWalkStart;
            set
            {
                if(!LoadingFromPIF) ChangedFireWalkStart = true;
                m_FireWalkStart = value;
            }
        }

        /// <summary>
        /// Key "firewalkend"; the setter marks only ChangedFireWalkEnd.
        /// </summary>
        public bool ChangedFireWalkEnd { get; set; }
        [Description("Fire Walk End: ")]
        public bool FireWalkEnd
        {
            get => m_FireWalkEnd;
            set
            {
                if(!LoadingFromPIF) ChangedFireWalkEnd = true;
                m_FireWalkEnd = value;
            }
        }

        /// <summary>
        /// Key "walkteststart"; not reached by "firewalkstart", since keys are compared in full.
        /// </summary>
        public bool ChangedWalkTestStart { get; set; }
        [Description("Walk Test Start: ")]
        public bool WalkTestStart
        {
            get => m_WalkTestStart;
            set
            {
                if(!LoadingFromPIF) ChangedWalkTestStart = true;
                m_WalkTestStart = value;
            }
        }

        /// <summary>
        /// Key "walktestend"; independent of WalkTestStart, so either may be set alone.
        /// </summary>
        public bool ChangedWalkTestEnd { get; set; }
        [Description("Walk Test End: ")]
        public bool WalkTestEnd
        {
            get => m_WalkTestEnd;
            set
            {
                if(!LoadingFromPIF) ChangedWalkTestEnd = true;
                m_WalkTestEnd = value;
            }
        }

        /// <summary>
        /// Key "failopen"; FailOpen and FailClose each keep their own value and flag.
        /// </summary>
        public bool ChangedFailOpen { get; set; }
        [Description("Fail Open: ")]
        public bool FailOpen
        {
            get => m_FailOpen;
            set
            {
                if(!LoadingFromPIF) ChangedFailOpen = true;
                m_FailOpen = value;
            }
        }

        /// <summary>
        /// Key "failclose"; distinct from Closing and ForcedClose.
        /// </summary>
        public bool ChangedFailClose { get; set; }
        [Description("Fail Close: ")]
        public bool FailClose
        {
            get => m_FailClose;
            set
            {
                if(!LoadingFromPIF) ChangedFailClose = true;
                m_FailClose = value;
            }
        }

        /// <summary>
        /// Key "areawatch"; a plain switch, false on a new item.
        /// </summary>
        public bool ChangedAreaWatch { get; set; }
        [Description("Area Watch: ")]
        public bool AreaWatch
        {
            get => m_AreaWatch;
            set
            {
                if(!LoadingFromPIF) ChangedAreaWatch = true;
                m_AreaWatch = value;
            }
        }

        /// <summary>
        /// Key "walktestpoint"; separate from the WalkTestStart and WalkTestEnd pair.
        /// </summary>
        public bool ChangedWalkTestPoint { get; set; }
        [Description("Walk Test Point: ")]
        public bool WalkTestPoint
        {
            get => m_WalkTestPoint;
            set
            {
                if(!LoadingFromPIF) ChangedWalkTestPoint = true;
                m_WalkTestPoint = value;
            }
        }

        /// <summary>
        /// Key "extendclosetime"; stored without reference to Closing or StatusClose.
        /// </summary>
        public bool ChangedExtendCloseTime { get; set; }
        [Description("Extend Close Time: ")]
        public bool ExtendCloseTime
        {
            get => m_ExtendCloseTime;
            set
            {
                if(!LoadingFromPIF) ChangedExtendCloseTime = true;
                m_ExtendCloseTime = value;
            }
        }

        /// <summary>
        /// Key "nonfirecancel". The Description text reads "Non- Fire Cancel: ", but XPath lookup
        /// uses the property name, not that label.
        /// </summary>
        public bool ChangedNonFireCancel { get; set; }
        [Description("Non- Fire Cancel: ")]
        public bool NonFireCancel
        {
            get => m_NonFireCancel;
            set
            {
                if(!LoadingFromPIF) ChangedNonFireCancel = true;
                m_NonFireCancel = value;
            }
        }

        /// <summary>
        /// Key "statusopen"; Opening ("opening") and PointOpening ("pointopening") are separate
        /// switches.
        /// </summary>
        public bool ChangedStatusOpen { get; set; }
        [Description("Status: Open: ")]
        public bool StatusOpen
        {
            get => m_StatusOpen;
            set
            {
                if(!LoadingFromPIF) ChangedStatusOpen = true;
                m_StatusOpen = value;
            }
        }

        /// <summary>
        /// Key "opening"; only this exact lowercased name reaches it, so "pointopening" or
        /// "statusopen" never change it.
        /// </summary>
        public bool ChangedOpening { get; set; }
        [Description("Opening: ")]
        public bool Opening
        {
            get => m_Opening;
            set
            {
                if(!LoadingFromPIF) ChangedOpening = true;
                m_Opening = value;
            }
        }

        /// <summary>
        /// Key "forcedclose"; distinct from ForcedPoint and ForceArm.
        /// </summary>
        public bool ChangedForcedClose { get; set; }
        [Description("Forced Close: ")]
        public bool ForcedClose
        {
            get => m_ForcedClose;
            set
            {
                if(!LoadingFromPIF) ChangedForcedClose = true;
                m_ForcedClose = value;
            }
        }

        /// <summary>
        /// Key "statusclose"; Closing and StatusClose are independent and may disagree.
        /// </summary>
        public bool ChangedStatusClose { get; set; }
        [Description("Status Close: ")]
        public bool StatusClose
        {
            get => m_StatusClose;
            set
            {
                if(!LoadingFromPIF) ChangedStatusClose = true;
                m_StatusClose = value;
            }
        }

        /// <summary>
        /// Key "closing"; reached only by that full name, not by "pointclosing" or "statusclose".
        /// </summary>
        public bool ChangedClosing { get; set; }
        [Description("Closing: ")]
        public bool Closing
        {
            get => m_Closing;
            set
            {
                if(!LoadingFromPIF) ChangedClosing = true;
                m_Closing = value;
            }
        }

        /// <summary>
        /// Key "testreport"; a plain switch with its own flag.
        /// </summary>
        public bool ChangedTestReport { get; set; }
        [Description("Test Report: ")]
        public bool TestReport
        {
            get => m_TestReport;
            set
            {
                if(!LoadingFromPIF) ChangedTestReport = true;
                m_TestReport = value;
            }
        }

        /// <summary>
        /// Key "logthreshold"; independent of LogOverflow.
        /// </summary>
        public bool ChangedLogThreshold { get; set; }
        [Description("Log Threshold: ")]
        public bool LogThreshold
        {
            get => m_LogThreshold;
            set
            {
                if(!LoadingFromPIF) ChangedLogThreshold = true;
                m_LogThreshold = value;
            }
        }

        /// <summary>
        /// Key "logoverflow"; editing it marks only ChangedLogOverflow.
        /// </summary>
        public bool ChangedLogOverflow { get; set; }
        [Description("Log Overflow: ")]
        public bool LogOverflow
        {
            get => m_LogOverflow;
            set
            {
                if(!LoadingFromPIF) ChangedLogOverflow = true;
                m_LogOverflow = value;
            }
        }

        /// <summary>
        /// Key "parameterchange"; not linked to ParameterChecksumFail.
        /// </summary>
        public bool ChangedParameterChange { get; set; }
        [Description("Parameter Change: ")]
        public bool ParameterChange
        {
            get => m_ParameterChange;
            set
            {
                if(!LoadingFromPIF) ChangedParameterChange = true;
                m_ParameterChange = value;
            }
        }

        /// <summary>
        /// Key "usercodetamper"; one of several user-code switches, each flagged on its own.
        /// </summary>
        public bool ChangedUserCodeTamper { get; set; }
        [Description("User Code Tamper: ")]
        public bool UserCodeTamper
        {
            get => m_UserCodeTamper;
            set
            {
                if(!LoadingFromPIF) ChangedUserCodeTamper = true;
                m_UserCodeTamper = value;
            }
        }

        /// <summary>
        /// Key "usercodechange"; separate from UserCodeAdded and DeleteUser.
        /// </summary>
        public bool ChangedUserCodeChange { get; set; }
        [Description("User Code Change: ")]
        public bool UserCodeChange
        {
            get => m_UserCodeChange;
            set
            {
                if(!LoadingFromPIF) ChangedUserCodeChange = true;
                m_UserCodeChange = value;
            }
        }

        /// <summary>
        /// Key "skedexecute"; the name is used as it stands and its key keeps the same spelling.
        /// </summary>
        public bool ChangedSkedExecute { get; set; }
        [Description("Sked Execute: ")]
        public bool SkedExecute
        {
            get => m_SkedExecute;
            set
            {
                if(!LoadingFromPIF) ChangedSkedExecute = true;
                m_SkedExecute = value;
            }
        }

        /// <summary>
        /// Key "skedchange"; SkedExecute and SkedChange are independent.
        /// </summary>
        public bool ChangedSkedChange { get; set; }
        [Description("Sked Change: ")]
        public bool SkedChange
        {
            get => m_SkedChange;
            set
            {
                if(!LoadingFromPIF) ChangedSkedChange = true;
                m_SkedChange = value;
            }
        }

        /// <summary>
        /// Key "datechange"; separate from TimeChange, so each edit marks only its own flag.
        /// </summary>
        public bool ChangedDateChange { get; set; }
        [Description("Date Change: ")]
        public bool DateChange
        {
            get => m_DateChange;
            set
            {
                if(!LoadingFromPIF) ChangedDateChange = true;
                m_DateChange = value;
            }
        }

        /// <summary>
        /// Key "timechange"; paired in naming with DateChange but stored on its own.
        /// </summary>
        public bool ChangedTimeChange { get; set; }
        [Description("Time Change: ")]
        public bool TimeChange
        {
            get => m_TimeChange;
            set
            {
                if(!LoadingFromPIF) ChangedTimeChange = true;
                m_TimeChange = value;
            }
        }

        /// <summary>
        /// Key "userlevelset"; a plain switch, false on a new item.
        /// </summary>
        public bool ChangedUserLevelSet { get; set; }
        [Description("User Level Set: ")]
        public bool UserLevelSet
        {
            get => m_UserLevelSet;
            set
            {
                if(!LoadingFromPIF) ChangedUserLevelSet = true;
                m_UserLevelSet = value;
            }
        }

        /// <summary>
        /// Key "validaccess"; ValidAccess and InvalidAccess are independent bools, so both may be
        /// true.
        /// </summary>
        public bool ChangedValidAccess { get; set; }
        [Description("Valid Access: ")]
        public bool ValidAccess
        {
            get => m_ValidAccess;
            set
            {
                if(!LoadingFromPIF) ChangedValidAccess = true;
                m_ValidAccess = value;
            }
        }

        /// <summary>
        /// Key "invalidaccess"; has no link in code to AccessGranted or NoEntryAccessDenied.
        /// </summary>
        public bool ChangedInvalidAccess { get; set; }
        [Description("Invalid Access: ")]
        public bool InvalidAccess
        {
            get => m_InvalidAccess;
            set
            {
                if(!LoadingFromPIF) ChangedInvalidAccess = true;
                m_InvalidAccess = value;
            }
        }

        /// <summary>
        /// Key "validremote"; separate from ValidAccess despite the similar name.
        /// </summary>
        public bool ChangedValidRemote { get; set; }
        [Description("Valid Remote: ")]
        public bool ValidRemote
        {
            get => m_ValidRemote;
            set
            {
                if(!LoadingFromPIF) ChangedValidRemote = true;
                m_ValidRemote = value;
            }
        }

        /// <summary>
        /// Key "invalidremote"; independent of ValidRemote.
        /// </summary>
        public bool ChangedInvalidRemote { get; set; }
        [Description("Invalid Remote: ")]
        public bool InvalidRemote
        {
            get => m_InvalidRemote;
            set
            {
                if(!LoadingFromPIF) ChangedInvalidRemote = true;
                m_InvalidRemote = value;
            }
        }

        /// <summary>
        /// Key "commfail". It is a separate switch from BuzzOnCommFail, ShowComFailRouteNumOnKeypad
        /// and CommFailOutputOnlyRouteGroup1; the key must be the whole name, so "commfail" reaches
        /// only this one.
        /// </summary>
        public bool ChangedCommFail { get; set; }
        [Description("Comm. Fail: ")]
        public bool CommFail
        {
            get => m_CommFail;
            set
            {
                if(!LoadingFromPIF) ChangedCommFail = true;
                m_CommFail = value;
            }
        }

        /// <summary>
        /// Key "commrestoration"; not set or cleared when CommFail changes.
        /// </summary>
        public bool ChangedCommRestoration { get; set; }
        [Description("Comm. Restoration: ")]
        public bool CommRestoration
        {
            get => m_CommRestoration;
            set
            {
                if(!LoadingFromPIF) ChangedCommRestoration = true;
                m_CommRestoration = value;
            }
        }

        /// <summary>
        /// Key "phonefail"; PhoneFail and PhoneRestoration are stored independently.
        /// </summary>
        public bool ChangedPhoneFail { get; set; }
        [Description("Phone Fail: ")]
        public bool PhoneFail
        {
            get => m_PhoneFail;
            set
            {
                if(!LoadingFromPIF) ChangedPhoneFail = true;
                m_PhoneFail = value;
            }
        }

        /// <summary>
        /// Key "phonerestoration"; its own flag records edits.
        /// </summary>
        public bool ChangedPhoneRestoration { get; set; }
        [Description("Phone Restoration: ")]
        public bool PhoneRestoration
        {
            get => m_PhoneRestoration;
            set
            {
                if(!LoadingFromPIF) ChangedPhoneRestoration = true;
                m_PhoneRestoration = value;
            }
        }

        /// <summary>
        /// Lowercasing "SDIDeviceFail" gives the key "sdidevicefail".
        /// </summary>
        public bool ChangedSDIDeviceFail { get; set; }
        [Description("SDI Device Fail: ")]
        public bool SDIDeviceFail
        {
            get => m_SDIDeviceFail;
            set
            {
                if(!LoadingFromPIF) ChangedSDIDeviceFail = true;
                m_SDIDeviceFail = value;
            }
        }

        /// <summary>
        /// Key "sdidevicerestoration"; independent of SDIDeviceFail.
        /// </summary>
        public bool ChangedSDIDeviceRestoration { get; set; }
        [Description("SDI Device Restoration: ")]
        public bool SDIDeviceRestoration
        {
            get => m_SDIDeviceRestoration;
            set
            {
                if(!LoadingFromPIF) ChangedSDIDeviceRestoration = true;
                m_SDIDeviceRestoration = value;
            }
        }

        /// <summary>
        /// Key "acfail"; any case mix such as "ACFail" or "AcFail" lowercases to it.
        /// </summary>
        public bool ChangedACFail { get; set; }
        [Description("AC Fail: ")]
        public bool ACFail
        {
            get => m_ACFail;
            set
            {
                if(!LoadingFromPIF) ChangedACFail = true;
                m_ACFail = value;
            }
        }

        /// <summary>
        /// Key "acrestoration"; separate from ACFail.
        /// </summary>
        public bool ChangedACRestoration { get; set; }
        [Description("AC Restoration: ")]
        public bool ACRestoration
        {
            get => m_ACRestoration;
            set
            {
                if(!LoadingFromPIF) ChangedACRestoration = true;
                m_ACRestoration = value;
            }
        }

        /// <summary>
        /// Key "batterymissing"; BatteryMissing, BatteryLow and BatteryRestoration are three
        /// independent switches.
        /// </summary>
        public bool ChangedBatteryMissing { get; set; }
        [Description("Battery Missing: ")]
        public bool BatteryMissing
        {
            get => m_BatteryMissing;
            set
            {
                if(!LoadingFromPIF) ChangedBatteryMissing = true;
                m_BatteryMissing = value;
            }
        }

        /// <summary>
        /// Key "batterylow"; distinct from RFBatteryLow ("rfbatterylow") and StatusRFBatteryLow
        /// ("statusrfbatterylow").
        /// </summary>
        public bool ChangedBatteryLow { get; set; }
        [Description("Battery Low: ")]
        public bool BatteryLow
        {
            get => m_BatteryLow;
            set
            {
                if(!LoadingFromPIF) ChangedBatteryLow = true;
                m_BatteryLow = value;
            }
        }

        /// <summary>
        /// Key "batteryrestoration"; distinct from RFBatteryRestore, whose key ends in "restore".
        /// </summary>
        public bool ChangedBatteryRestoration { get; set; }
        [Description("Battery Restoration: ")]
        public bool BatteryRestoration
        {
            get => m_BatteryRestoration;
            set
            {
                if(!LoadingFromPIF) ChangedBatteryRestoration = true;
                m_BatteryRestoration = value;
            }
        }

        /// <summary>
        /// Key "watchdogreset"; the capital D in the name does not matter after lowercasing.
        /// </summary>
        public bool ChangedWatchDogReset { get; set; }
        [Description("Watch Dog Reset: ")]
        public bool WatchDogReset
        {
            get => m_WatchDogReset;
            set
            {
                if(!LoadingFromPIF) ChangedWatchDogReset = true;
                m_WatchDogReset = value;
            }
        }

        /// <summary>
        /// Key "supervisorynonfire"; MissingSupervisoryNonFire and StatusMissingSupervisoryNonFire
        /// are separate switches.
        /// </summary>
        public bool ChangedSupervisoryNonFire { get; set; }
        [Description("Supervisory non-fire: ")]
        public bool SupervisoryNonFire
        {
            get => m_SupervisoryNonFire;
            set
            {
                if(!LoadingFromPIF) ChangedSupervisoryNonFire = true;
                m_SupervisoryNonFire = value;
            }
        }

        /// <summary>
        /// Key "remotereset"; a plain switch with its own flag.
        /// </summary>
        public bool ChangedRemoteReset { get; set; }
        [Description("Remote Reset: ")]
        public bool RemoteReset
        {
            get => m_RemoteReset;
            set
            {
                if(!LoadingFromPIF) ChangedRemoteReset = true;
                m_RemoteReset = value;
            }
        }

        /// <summary>
        /// Key "checksumfail"; ParameterChecksumFail ("parameterchecksumfail") is separate, and
        /// this key does not reach it.
        /// </summary>
        public bool ChangedChecksumFail { get; set; }
        [Description("Checksum Fail: ")]
        public bool ChecksumFail
        {
            get => m_ChecksumFail;
            set
            {
                if(!LoadingFromPIF) ChangedChecksumFail = true;
                m_ChecksumFail = value;
            }
        }

        /// <summary>
        /// Key "memoryfail"; a plain switch, false on a new item.
        /// </summary>
        public bool ChangedMemoryFail { get; set; }
        [Description("Memory Fail: ")]
        public bool MemoryFail
        {
            get => m_MemoryFail;
            set
            {
                if(!LoadingFromPIF) ChangedMemoryFail = true;
                m_MemoryFail = value;
            }
        }

        /// <summary>
        /// The capital B makes no difference: "ReBoot" lowercases to the key "reboot".
        /// </summary>
        public bool ChangedReBoot { get; set; }
        [Description("Re-Boot: ")]
        public bool ReBoot
        {
            get => m_ReBoot;
            set
            {
                if(!LoadingFromPIF) ChangedReBoot = true;
                m_ReBoot = value;
            }
        }

        /// <summary>
        /// Key "parameterchecksumfail"; independent of ChecksumFail and ParameterChange.
        /// </summary>
        public bool ChangedParameterChecksumFail { get; set; }
        [Description("Parameter Checksum Fail: ")]
        public bool ParameterChecksumFail
        {
            get => m_ParameterChecksumFail;
            set
            {
                if(!LoadingFromPIF) ChangedParameterChecksumFail = true;
                m_ParameterChecksumFail = value;
            }
        }

        /// <summary>
        /// Key "forceperimeterinstant"; ForcePerimeterInstant, StatusPerimeterInstantArmed and
        /// PerimeterInstant are three separate switches.
        /// </summary>
        public bool ChangedForcePerimeterInstant { get; set; }
        [Description("Force Perimeter Instant: ")]
        public bool ForcePerimeterInstant
        {
            get => m_ForcePerimeterInstant;
            set
            {
                if(!LoadingFromPIF) ChangedForcePerimeterInstant = true;
                m_ForcePerimeterInstant = value;
            }
        }

        /// <summary>
        /// Key "forceperimeterdelay"; the delay switches are separate from their instant
        /// counterparts.
        /// </summary>
        public bool ChangedForcePerimeterDelay { get; set; }
        [Description("Force Perimeter Delay: ")]
        public bool ForcePerimeterDelay
        {
            get => m_ForcePerimeterDelay;
            set
            {
                if(!LoadingFromPIF) ChangedForcePerimeterDelay = true;
                m_ForcePerimeterDelay = value;
            }
        }

        /// <summary>
        /// Key "statusperimeterinstantarmed"; nothing here keeps it consistent with
        /// PerimeterInstant.
        /// </summary>
        public bool ChangedStatusPerimeterInstantArmed { get; set; }
        [Description("Status: Perimeter Instant Armed: ")]
        public bool StatusPerimeterInstantArmed
        {
            get => m_StatusPerimeterInstantArmed;
            set
            {
                if(!LoadingFromPIF) ChangedStatusPerimeterInstantArmed = true;
                m_StatusPerimeterInstantArmed = value;
            }
        }

        /// <summary>
        /// Key "statusperimeterdelayarmed"; stored independently of PerimeterDelay.
        /// </summary>
        public bool ChangedStatusPerimeterDelayArmed { get; set; }
        [Description("Status: Perimeter Delay Armed: ")]
        public bool StatusPerimeterDelayArmed
        {
            get => m_StatusPerimeterDelayArmed;
            set
            {
                if(!LoadingFromPIF) ChangedStatusPerimeterDelayArmed = true;
                m_StatusPerimeterDelayArmed = value;
            }
        }

        /// <summary>
        /// Key "perimeterinstant"; reached only by that exact name, not by the longer "force…" or
        /// "status…" keys.
        /// </summary>
        public bool ChangedPerimeterInstant { get; set; }
        [Description("Perimeter Instant: ")]
        public bool PerimeterInstant
        {
            get => m_PerimeterInstant;
            set
            {
                if(!LoadingFromPIF) ChangedPerimeterInstant = true;
                m_PerimeterInstant = value;
            }
        }

        /// <summary>
        /// Key "perimeterdelay"; independent of PerimeterInstant, so both may be true.
        /// </summary>
        public bool ChangedPerimeterDelay { get; set; }
        [Description("Perimeter delay: ")]
        public bool PerimeterDelay
        {
            get => m_PerimeterDelay;
            set
            {
                if(!LoadingFromPIF) ChangedPerimeterDelay = true;
                m_PerimeterDelay = value;
            }
        }

        /// <summary>
        /// Key "deleteuser"; separate from DeleteCard despite the similar name.
        /// </summary>
        public bool ChangedDeleteUser { get; set; }
        [Description("Delete user: ")]
        public bool DeleteUser
        {
            get => m_DeleteUser;
            set
            {
                if(!LoadingFromPIF) ChangedDeleteUser = true;
                m_DeleteUser = value;
            }
        }

        /// <summary>
        /// Key "pointbusrestore"; set and flagged independently of PointBusFail.
        /// </summary>
        public bool ChangedPointBusRestore { get; set; }
        [Description("Point Bus Restore: ")]
        public bool PointBusRestore
        {
            get => m_PointBusRestore;
            set
            {
                if(!LoadingFromPIF) ChangedPointBusRestore = true;
                m_PointBusRestore = value;
            }
        }

        /// <summary>
        /// Key "reserved". This and Reserved1 to Reserved7 all share the Description "Reserved: ",
        /// so only the property name, and so the XPath key, tells them apart.
        /// </summary>
        public bool ChangedReserved { get; set; }
        [Description("Reserved: ")]
        public bool Reserved
        {
            get => m_Reserved;
            set
            {
                if(!LoadingFromPIF) ChangedReserved = true;
                m_Reserved = value;
            }
        }

        /// <summary>
        /// Key "rfbatterylow"; separate from BatteryLow and StatusRFBatteryLow.
        /// </summary>
        public bool ChangedRFBatteryLow { get; set; }
        [Description("RF battery low: ")]
        public bool RFBatteryLow
        {
            get => m_RFBatteryLow;
            set
            {
                if(!LoadingFromPIF) ChangedRFBatteryLow = true;
                m_RFBatteryLow = value;
            }
        }

        /// <summary>
        /// Key "rfbatteryrestore"; independent of RFBatteryLow.
        /// </summary>
        public bool ChangedRFBatteryRestore { get; set; }
        [Description("RF battery restore: ")]
        public bool RFBatteryRestore
        {
            get => m_RFBatteryRestore;
            set
            {
                if(!LoadingFromPIF) ChangedRFBatteryRestore = true;
                m_RFBatteryRestore = value;
            }
        }

        /// <summary>
        /// Key "rftamperrestore"; RFTamperAlarm and RFTamperTrouble are separate switches declared
        /// later.
        /// </summary>
        public bool ChangedRFTamperRestore { get; set; }
        [Description("RF Tamper Restore: ")]
        public bool RFTamperRestore
        {
            get => m_RFTamperRestore;
            set
            {
                if(!LoadingFromPIF) ChangedRFTamperRestore = true;
                m_RFTamperRestore = value;
            }
        }

        /// <summary>
        /// Key "rfrcvrtrouble"; RFRcvrRestoreFromTrouble is its separate restore switch.
        /// </summary>
        public bool ChangedRFRcvrTrouble { get; set; }
        [Description("RF Rcvr Trouble: ")]
        public bool RFRcvrTrouble
        {
            get => m_RFRcvrTrouble;
            set
            {
                if(!LoadingFromPIF) ChangedRFRcvrTrouble = true;
                m_RFRcvrTrouble = value;
            }
        }

        /// <summary>
        /// Key "reserved1"; "reserved" without a digit reaches Reserved, not this one.
        /// </summary>
        public bool ChangedReserved1 { get; set; }
        [Description("Reserved: ")]
        public bool Reserved1
        {
            get => m_Reserved1;
            set
            {
                if(!LoadingFromPIF) ChangedReserved1 = true;
                m_Reserved1 = value;
            }
        }

        /// <summary>
        /// Key "reserved2"; stored and flagged like any other switch.
        /// </summary>
        public bool ChangedReserved2 { get; set; }
        [Description("Reserved: ")]
        public bool Reserved2
        {
            get => m_Reserved2;
            set
            {
                if(!LoadingFromPIF) ChangedReserved2 = true;
                m_Reserved2 = value;
            }
        }

        /// <summary>
        /// Key "reserved3"; shares its Description text with the other Reserved switches.
        /// </summary>
        public bool ChangedReserved3 { get; set; }
        [Description("Reserved: ")]
        public bool Reserved3
        {
            get => m_Reserved3;
            set
            {
                if(!LoadingFromPIF) ChangedReserved3 = true;
                m_Reserved3 = value;
            }
        }

        /// <summary>
        /// Key "reserved4"; the last of the first run of Reserved switches before RFExtraPoint.
        /// </summary>
        public bool ChangedReserved4 { get; set; }
        [Description("Reserved: ")]
        public bool Reserved4
        {
            get => m_Reserved4;
            set
            {
                if(!LoadingFromPIF) ChangedReserved4 = true;
                m_Reserved4 = value;
            }
        }

        /// <summary>
        /// Key "rfextrapoint"; separate from ExtraPoint.
        /// </summary>
        public bool ChangedRFExtraPoint { get; set; }
        [Description("RF Extra Point: ")]
        public bool RFExtraPoint
        {
            get => m_RFExtraPoint;
            set
            {
                if(!LoadingFromPIF) ChangedRFExtraPoint = true;
                m_RFExtraPoint = value;
            }
        }

        /// <summary>
        /// Key "rfrcvrrestorefromtrouble"; independent of RFRcvrTrouble.
        /// </summary>
        public bool ChangedRFRcvrRestoreFromTrouble { get; set; }
        [Description("RF Rcvr Restore from Trouble: ")]
        public bool RFRcvrRestoreFromTrouble
        {
            get => m_RFRcvrRestoreFromTrouble;
            set
            {
                if(!LoadingFromPIF) ChangedRFRcvrRestoreFromTrouble = true;
                m_RFRcvrRestoreFromTrouble = value;
            }
        }

        /// <summary>
        /// Key "rfinterference"; RFInterferenceRestoration is its separate restore switch, declared
        /// much later.
        /// </summary>
        public bool ChangedRFInterference { get; set; }
        [Description("RF Interference: ")]
        public bool RFInterference
        {
            get => m_RFInterference;
            set
            {
                if(!LoadingFromPIF) ChangedRFInterference = true;
                m_RFInterference = value;
            }
        }

        /// <summary>
        /// Key "reserved5"; interleaved with RF switches but otherwise the same as the other
        /// Reserved switches.
        /// </summary>
        public bool ChangedReserved5 { get; set; }
        [Description("Reserved: ")]
        public bool Reserved5
        {
            get => m_Reserved5;
            set
            {
                if(!LoadingFromPIF) ChangedReserved5 = true;
                m_Reserved5 = value;
            }
        }

        /// <summary>
        /// Key "reserved6"; has its own Changed flag like every other switch.
        /// </summary>
        public bool ChangedReserved6 { get; set; }
        [Description("Reserved: ")]
        public bool Reserved6
        {
            get => m_Reserved6;
            set
            {
                if(!LoadingFromPIF) ChangedReserved6 = true;
                m_Reserved6 = value;
            }
        }

        /// <summary>
        /// Key "rftamperalarm"; StatusRFTamperAlarm is a separate status switch.
        /// </summary>
        public bool ChangedRFTamperAlarm { get; set; }
        [Description("RF Tamper Alarm: ")]
        public bool RFTamperAlarm
        {
            get => m_RFTamperAlarm;
            set
            {
                if(!LoadingFromPIF) ChangedRFTamperAlarm = true;
                m_RFTamperAlarm = value;
            }
        }

        /// <summary>
        /// Key "rftampertrouble"; independent of RFTamperAlarm.
        /// </summary>
        public bool ChangedRFTamperTrouble { get; set; }
        [Description("RF Tamper Trouble: ")]
        public bool RFTamperTrouble
        {
            get => m_RFTamperTrouble;
            set
            {
                if(!LoadingFromPIF) ChangedRFTamperTrouble = true;
                m_RFTamperTrouble = value;
            }
        }

        /// <summary>
        /// Key "reserved7"; the last Reserved switch.
        /// </summary>
        public bool ChangedReserved7 { get; set; }
        [Description("Reserved: ")]
        public bool Reserved7
        {
            get => m_Reserved7;
            set
            {
                if(!LoadingFromPIF) ChangedReserved7 = true;
                m_Reserved7 = value;
            }
        }

        /// <summary>
        /// Key "equipmentrestoration"; EquipmentFail is declared later and stored independently.
        /// </summary>
        public bool ChangedEquipmentRestoration { get; set; }
        [Description("Equipment Restoration: ")]
        public bool EquipmentRestoration
        {
            get => m_EquipmentRestoration;
            set
            {
                if(!LoadingFromPIF) ChangedEquipmentRestoration = true;
                m_EquipmentRestoration = value;
            }
        }

        /// <summary>
        /// Key "assigncard"; AssignCard and DeleteCard are independent bools.
        /// </summary>
        public bool ChangedAssignCard { get; set; }
        [Description("Assign Card: ")]
        public bool AssignCard
        {
            get => m_AssignCard;
            set
            {
                if(!LoadingFromPIF) ChangedAssignCard = true;
                m_AssignCard = value;
            }
        }

        /// <summary>
        /// Key "deletecard"; separate from DeleteUser.
        /// </summary>
        public bool ChangedDeleteCard { get; set; }
        [Description("Delete Card: ")]
        public bool DeleteCard
        {
            get => m_DeleteCard;
            set
            {
                if(!LoadingFromPIF) ChangedDeleteCard = true;
                m_DeleteCard = value;
            }
        }

        /// <summary>
        /// Key "cycledoor"; the first of several door switches, each with its own flag.
        /// </summary>
        public bool ChangedCycleDoor { get; set; }
        [Description("Cycle Door: ")]
        public bool CycleDoor
        {
            get => m_CycleDoor;
            set
            {
                if(!LoadingFromPIF) ChangedCycleDoor = true;
                m_CycleDoor = value;
            }
        }

        /// <summary>
        /// Key "doorunlocked"; DoorUnlocked and DoorLocked are separate switches and nothing keeps
        /// them opposite.
        /// </summary>
        public bool ChangedDoorUnlocked { get; set; }
        [Description("Door Unlocked: ")]
        public bool DoorUnlocked
        {
            get => m_DoorUnlocked;
            set
            {
                if(!LoadingFromPIF) ChangedDoorUnlocked = true;
                m_DoorUnlocked = value;
            }
        }

        /// <summary>
        /// Key "doorsecured"; independent of DoorLocked and DoorUnlocked.
        /// </summary>
        public bool ChangedDoorSecured { get; set; }
        [Description("Door Secured: ")]
        public bool DoorSecured
        {
            get => m_DoorSecured;
            set
            {
                if(!LoadingFromPIF) ChangedDoorSecured = true;
                m_DoorSecured = value;
            }
        }

        /// <summary>
        /// Key "noentryaccessdenied"; separate from InvalidAccess.
        /// </summary>
        public bool ChangedNoEntryAccessDenied { get; set; }
        [Description("No Entry Access Denied: ")]
        public bool NoEntryAccessDenied
        {
            get => m_NoEntryAccessDenied;
            set
            {
                if(!LoadingFromPIF) ChangedNoEntryAccessDenied = true;
                m_NoEntryAccessDenied = value;
            }
        }

        /// <summary>
        /// Key "doorleftopen"; StatusDoorLeftOpen is a separate status switch at the end of the
        /// list.
        /// </summary>
        public bool ChangedDoorLeftOpen { get; set; }
        [Description("Door Left Open: ")]
        public bool DoorLeftOpen
        {
            get => m_DoorLeftOpen;
            set
            {
                if(!LoadingFromPIF) ChangedDoorLeftOpen = true;
                m_DoorLeftOpen = value;
            }
        }

        /// <summary>
        /// Key "doorrequest"; a plain switch, false on a new item.
        /// </summary>
        public bool ChangedDoorRequest { get; set; }
        [Description("Door Request: ")]
        public bool DoorRequest
        {
            get => m_DoorRequest;
            set
            {
                if(!LoadingFromPIF) ChangedDoorRequest = true;
                m_DoorRequest = value;
            }
        }

        /// <summary>
        /// Key "networkfail"; NetworkFail, NetworkRestore and NetworkCondition are three separate
        /// switches.
        /// </summary>
        public bool ChangedNetworkFail { get; set; }
        [Description("Network Fail: ")]
        public bool NetworkFail
        {
            get => m_NetworkFail;
            set
            {
                if(!LoadingFromPIF) ChangedNetworkFail = true;
                m_NetworkFail = value;
            }
        }

        /// <summary>
        /// Key "networkrestore"; note "restore" here, where CommRestoration and PhoneRestoration
        /// use "restoration".
        /// </summary>
        public bool ChangedNetworkRestore { get; set; }
        [Description("Network Restore: ")]
        public bool NetworkRestore
        {
            get => m_NetworkRestore;
            set
            {
                if(!LoadingFromPIF) ChangedNetworkRestore = true;
                m_NetworkRestore = value;
            }
        }

        /// <summary>
        /// Key "networkcondition"; stored on its own.
        /// </summary>
        public bool ChangedNetworkCondition { get; set; }
        [Description("Network Condition: ")]
        public bool NetworkCondition
        {
            get => m_NetworkCondition;
            set
            {
                if(!LoadingFromPIF) ChangedNetworkCondition = true;
                m_NetworkCondition = value;
            }
        }

        /// <summary>
        /// Key "equipmentfail"; independent of EquipmentRestoration.
        /// </summary>
        public bool ChangedEquipmentFail { get; set; }
        [Description("Equipment Fail: ")]
        public bool EquipmentFail
        {
            get => m_EquipmentFail;
            set
            {
                if(!LoadingFromPIF) ChangedEquipmentFail = true;
                m_EquipmentFail = value;
            }
        }

        /// <summary>
        /// Key "statussupervisory"; separate from StatusFireSupervisory.
        /// </summary>
        public bool ChangedStatusSupervisory { get; set; }
        [Description("Status: Supervisory: ")]
        public bool StatusSupervisory
        {
            get => m_StatusSupervisory;
            set
            {
                if(!LoadingFromPIF) ChangedStatusSupervisory = true;
                m_StatusSupervisory = value;
            }
        }

        /// <summary>
        /// Key "firesupervisoryrestore"; one of a group of fire supervisory switches, each tracked
        /// alone.
        /// </summary>
        public bool ChangedFireSupervisoryRestore { get; set; }
        [Description("Fire Supervisory Restore: ")]
        public bool FireSupervisoryRestore
        {
            get => m_FireSupervisoryRestore;
            set
            {
                if(!LoadingFromPIF) ChangedFireSupervisoryRestore = true;
                m_FireSupervisoryRestore = value;
            }
        }

        /// <summary>
        /// Key "firesupervisory"; not reached by the longer keys such as "firesupervisorytrouble".
        /// </summary>
        public bool ChangedFireSupervisory { get; set; }
        [Description("Fire Supervisory: ")]
        public bool FireSupervisory
        {
            get => m_FireSupervisory;
            set
            {
                if(!LoadingFromPIF) ChangedFireSupervisory = true;
                m_FireSupervisory = value;
            }
        }

        /// <summary>
        /// Key "firesupervisorytrouble"; FireSupervisoryTroubleRestore is its separate restore
        /// switch.
        /// </summary>
        public bool ChangedFireSupervisoryTrouble { get; set; }
        [Description("Fire Supervisory Trouble: ")]
        public bool FireSupervisoryTrouble
        {
            get => m_FireSupervisoryTrouble;
            set
            {
                if(!LoadingFromPIF) ChangedFireSupervisoryTrouble = true;
                m_FireSupervisoryTrouble = value;
            }
        }

        /// <summary>
        /// Key "firesupervisorytroublerestore"; the longest of the fire supervisory keys.
        /// </summary>
        public bool ChangedFireSupervisoryTroubleRestore { get; set; }
        [Description("Fire Supervisory Trouble Restore: ")]
        public bool FireSupervisoryTroubleRestore
        {
            get => m_FireSupervisoryTroubleRestore;
            set
            {
                if(!LoadingFromPIF) ChangedFireSupervisoryTroubleRestore = true;
                m_FireSupervisoryTroubleRestore = value;
            }
        }

        /// <summary>
        /// Key "undefined"; despite the name it is an ordinary bool switch, stored and tracked like
        /// the rest.
        /// </summary>
        public bool ChangedUndefined { get; set; }
        [Description("Undefined.: ")]
        public bool Undefined
        {
            get => m_Undefined;
            set
            {
                if(!LoadingFromPIF) ChangedUndefined = true;
                m_Undefined = value;
            }
        }

        /// <summary>
        /// Key "statusfiresupervisory"; StatusMissingFireSupervisory is a separate switch.
        /// </summary>
        public bool ChangedStatusFireSupervisory { get; set; }
        [Description("Status: Fire Supervisory: ")]
        public bool StatusFireSupervisory
        {
            get => m_StatusFireSupervisory;
            set
            {
                if(!LoadingFromPIF) ChangedStatusFireSupervisory = true;
                m_StatusFireSupervisory = value;
            }
        }

        /// <summary>
        /// Key "extraaccount"; a plain switch with its own flag.
        /// </summary>
        public bool ChangedExtraAccount { get; set; }
        [Description("Extra Account: ")]
        public bool ExtraAccount
        {
            get => m_ExtraAccount;
            set
            {
                if(!LoadingFromPIF) ChangedExtraAccount = true;
                m_ExtraAccount = value;
            }
        }

        /// <summary>
        /// Key "lowsignalstrength"; a plain bool, not a level or number.
        /// </summary>
        public bool ChangedLowSignalStrength { get; set; }
        [Description("Low Signal Strength: ")]
        public bool LowSignalStrength
        {
            get => m_LowSignalStrength;
            set
            {
                if(!LoadingFromPIF) ChangedLowSignalStrength = true;
                m_LowSignalStrength = value;
            }
        }

        /// <summary>
        /// Key "rfrcvrtamper"; RFRcvrRestoreFromTamper is its separate restore switch.
        /// </summary>
        public bool ChangedRFRcvrTamper { get; set; }
        [Description("RF Rcvr Tamper: ")]
        public bool RFRcvrTamper
        {
            get => m_RFRcvrTamper;
            set
            {
                if(!LoadingFromPIF) ChangedRFRcvrTamper = true;
                m_RFRcvrTamper = value;
            }
        }

        /// <summary>
        /// Key "rfrcvrrestorefromtamper"; independent of RFRcvrRestoreFromTrouble.
        /// </summary>
        public bool ChangedRFRcvrRestoreFromTamper { get; set; }
        [Description("RF Rcvr Restore from Tamper: ")]
        public bool RFRcvrRestoreFromTamper
        {
            get => m_RFRcvrRestoreFromTamper;
            set
            {
                if(!LoadingFromPIF) ChangedRFRcvrRestoreFromTamper = true;
                m_RFRcvrRestoreFromTamper = value;
            }
        }

        /// <summary>
        /// Key "statusfirealarm"; separate from FireAlarm and StatusAlarm.
        /// </summary>
        public bool ChangedStatusFireAlarm { get; set; }
        [Description("Status: Fire Alarm: ")]
        public bool StatusFireAlarm
        {
            get => m_StatusFireAlarm;
            set
            {
                if(!LoadingFromPIF) ChangedStatusFireAlarm = true;
                m_StatusFireAlarm = value;
            }
        }

        /// <summary>
        /// Key "statusfiretrouble"; separate from FireTrouble and StatusTrouble.
        /// </summary>
        public bool ChangedStatusFireTrouble { get; set; }
        [Description("Status: Fire Trouble: ")]
        public bool StatusFireTrouble
        {
            get => m_StatusFireTrouble;
            set
            {
                if(!LoadingFromPIF) ChangedStatusFireTrouble = true;
                m_StatusFireTrouble = value;
            }
        }

        /// <summary>
        /// Key "rfinterferencerestoration"; the Description uses a hyphen, but the key does not.
        /// </summary>
        public bool ChangedRFInterferenceRestoration { get; set; }
        [Description("RF Interference-Restoration: ")]
        public bool RFInterferenceRestoration
        {
            get => m_RFInterferenceRestoration;
            set
            {
                if(!LoadingFromPIF) ChangedRFInterferenceRestoration = true;
                m_RFInterferenceRestoration = value;
            }
        }

        /// <summary>
        /// Key "statusrfbatterylow"; the third battery-low switch alongside BatteryLow and
        /// RFBatteryLow.
        /// </summary>
        public bool ChangedStatusRFBatteryLow { get; set; }
        [Description("Status: RF Battery Low: ")]
        public bool StatusRFBatteryLow
        {
            get => m_StatusRFBatteryLow;
            set
            {
                if(!LoadingFromPIF) ChangedStatusRFBatteryLow = true;
                m_StatusRFBatteryLow = value;
            }
        }

        /// <summary>
        /// Key "statusrftamperalarm"; independent of RFTamperAlarm.
        /// </summary>
        public bool ChangedStatusRFTamperAlarm { get; set; }
        [Description("Status: RF Tamper Alarm: ")]
        public bool StatusRFTamperAlarm
        {
            get => m_StatusRFTamperAlarm;
            set
            {
                if(!LoadingFromPIF) ChangedStatusRFTamperAlarm = true;
                m_StatusRFTamperAlarm = value;
            }
        }

        /// <summary>
        /// Key "statusrftampertrouble"; independent of RFTamperTrouble.
        /// </summary>
        public bool ChangedStatusRFTamperTrouble { get; set; }
        [Description("Status: RF Tamper Trouble: ")]
        public bool StatusRFTamperTrouble
        {
            get => m_StatusRFTamperTrouble;
            set
            {
                if(!LoadingFromPIF) ChangedStatusRFTamperTrouble = true;
                m_StatusRFTamperTrouble = value;
            }
        }

        /// <summary>
        /// Key "sensortrouble"; SensorTroubleRestore is its separate restore switch.
        /// </summary>
        public bool ChangedSensorTrouble { get; set; }
        [Description("Sensor Trouble: ")]
        public bool SensorTrouble
        {
            get => m_SensorTrouble;
            set
            {
                if(!LoadingFromPIF) ChangedSensorTrouble = true;
                m_SensorTrouble = value;
            }
        }

        /// <summary>
        /// Key "sensortroublerestore"; not set or cleared when SensorTrouble changes.
        /// </summary>
        public bool ChangedSensorTroubleRestore { get; set; }
        [Description("Sensor Trouble Restore: ")]
        public bool SensorTroubleRestore
        {
            get => m_SensorTroubleRestore;
            set
            {
                if(!LoadingFromPIF) ChangedSensorTroubleRestore = true;
                m_SensorTroubleRestore = value;
            }
        }

        /// <summary>
        /// Key "statusfiremissing"; separate from FireMissing.
        /// </summary>
        public bool ChangedStatusFireMissing { get; set; }
        [Description("Status: Fire Missing: ")]
        public bool StatusFireMissing
        {
            get => m_StatusFireMissing;
            set
            {
                if(!LoadingFromPIF) ChangedStatusFireMissing = true;
                m_StatusFireMissing = value;
            }
        }

        /// <summary>
        /// Key "statusmissingalarm"; separate from MissingAlarm.
        /// </summary>
        public bool ChangedStatusMissingAlarm { get; set; }
        [Description("Status: Missing Alarm: ")]
        public bool StatusMissingAlarm
        {
            get => m_StatusMissingAlarm;
            set
            {
                if(!LoadingFromPIF) ChangedStatusMissingAlarm = true;
                m_StatusMissingAlarm = value;
            }
        }

        /// <summary>
        /// Key "statusmissingtrouble"; separate from MissingTrouble.
        /// </summary>
        public bool ChangedStatusMissingTrouble { get; set; }
        [Description("Status: Missing Trouble: ")]
        public bool StatusMissingTrouble
        {
            get => m_StatusMissingTrouble;
            set
            {
                if(!LoadingFromPIF) ChangedStatusMissingTrouble = true;
                m_StatusMissingTrouble = value;
            }
        }

        /// <summary>
        /// Key "statusdoorforced"; a status switch that no other property in this class touches.
        /// </summary>
        public bool ChangedStatusDoorForced { get; set; }
        [Description("Status: Door Forced: ")]
        public bool StatusDoorForced
        {
            get => m_StatusDoorForced;
            set
            {
                if(!LoadingFromPIF) ChangedStatusDoorForced = true;
                m_StatusDoorForced = value;
            }
        }

        /// <summary>
        /// Key "doorlocked"; stored without reference to DoorUnlocked or DoorSecured.
        /// </summary>
        public bool ChangedDoorLocked { get; set; }
        [Description("Door Locked: ")]
        public bool DoorLocked
        {
            get => m_DoorLocked;
            set
            {
                if(!LoadingFromPIF) ChangedDoorLocked = true;
                m_DoorLocked = value;
            }
        }

        /// <summary>
        /// Key "missingfiresupervisory"; StatusMissingFireSupervisory is its separate status
        /// switch.
        /// </summary>
        public bool ChangedMissingFireSupervisory { get; set; }
        [Description("Missing Fire Supervisory: ")]
        public bool MissingFireSupervisory
        {
            get => m_MissingFireSupervisory;
            set
            {
                if(!LoadingFromPIF) ChangedMissingFireSupervisory = true;
                m_MissingFireSupervisory = value;
            }
        }

        /// <summary>
        /// Key "missingsupervisorynonfire"; separate from SupervisoryNonFire.
        /// </summary>
        public bool ChangedMissingSupervisoryNonFire { get; set; }
        [Description("Missing Supervisory non-fire: ")]
        public bool MissingSupervisoryNonFire
        {
            get => m_MissingSupervisoryNonFire;
            set
            {
                if(!LoadingFromPIF) ChangedMissingSupervisoryNonFire = true;
                m_MissingSupervisoryNonFire = value;
            }
        }

        /// <summary>
        /// Key "statusmissingfiresupervisory"; independent of MissingFireSupervisory.
        /// </summary>
        public bool ChangedStatusMissingFireSupervisory { get; set; }
        [Description("Status: Missing Fire Supervisory: ")]
        public bool StatusMissingFireSupervisory
        {
            get => m_StatusMissingFireSupervisory;
            set
            {
                if(!LoadingFromPIF) ChangedStatusMissingFireSupervisory = true;
                m_StatusMissingFireSupervisory = value;
            }
        }

        /// <summary>
        /// Key "statusmissingsupervisorynonfire"; the longest key in the switches.
        /// </summary>
        public bool ChangedStatusMissingSupervisoryNonFire { get; set; }
        [Description("Status: Missing Supervisory non-fire: ")]
        public bool StatusMissingSupervisoryNonFire
        {
            get => m_StatusMissingSupervisoryNonFire;
            set
            {
                if(!LoadingFromPIF) ChangedStatusMissingSupervisoryNonFire = true;
                m_StatusMissingSupervisoryNonFire = value;
            }
        }

        /// <summary>
        /// Key "statusdoorleftopen"; independent of DoorLeftOpen.
        /// </summary>
        public bool ChangedStatusDoorLeftOpen { get; set; }
        [Description("Status: Door Left Open: ")]
        public bool StatusDoorLeftOpen
        {
            get => m_StatusDoorLeftOpen;
            set
            {
                if(!LoadingFromPIF) ChangedStatusDoorLeftOpen = true;
                m_StatusDoorLeftOpen = value;
            }
        }

        /// <summary>
        /// Key "failtoexecute"; the last switch, matching the last field, the last constructor line
        /// and the last case in both XPath methods.
        /// </summary>
        public bool ChangedFailToExecute { get; set; }
        [Description("Fail To Execute: ")]
        public bool FailToExecute
        {
            get => m_FailToExecute;
            set
            {
                if(!LoadingFromPIF) ChangedFailToExecute = true;
                m_FailToExecute = value;
            }
        }
        #endregion

        /// <summary>
        /// Byte-backed list of the device choices both path device properties take, numbered 0 to
        /// 28 without gaps. Each Description repeats its member name exactly, so label text and
        /// enum name are the same.
        /// </summary>
        public enum PathDeviceEnum : byte
        {
            /// <summary>
            /// Nodevice is 0, the default for any field of this type, so both device choices start
            /// here.
            /// </summary>
            [Description("Nodevice")]
            Nodevice = 0,
            /// <summary>
            /// Values 1 to 4 are the phone entries; from 5 on, members come in runs of four
            /// consecutive values ending in path1 to path4.
            /// </summary>
            [Description("Phone1")]
            Phone1 = 1,
            [Description("Phone2")]
            Phone2 = 2,
            [Description("Phone3")]
            Phone3 = 3,
            [Description("Phone4")]
            Phone4 = 4,
            /// <summary>
            /// First four-value run, 5 to 8; a member's value is the run start plus its path number
            /// minus one, e.g. Sdi1address88path3 = 5 + 2 = 7.
            /// </summary>
            [Description("Sdi1address88path1")]
            Sdi1address88path1 = 5,
            [Description("Sdi1address88path2")]
            Sdi1address88path2 = 6,
            [Description("Sdi1address88path3")]
            Sdi1address88path3 = 7,
            [Description("Sdi1address88path4")]
            Sdi1address88path4 = 8,
            [Description("SDI1address92Path1")]
            SDI1address92Path1 = 9,
            [Description("SDI1address92Path2")]
            SDI1address92Path2 = 10,
            [Description("SDI1address92Path3")]
            SDI1address92Path3 = 11,
            [Description("SDI1address92Path4")]
            SDI1address92Path4 = 12,
            /// <summary>
            /// Runs continue at 13 and 17; for example Sdi2address1path3 is 13 + 2 = 15 and
            /// Sdi2address2path1 is 17.
            /// </summary>
            [Description("Sdi2address1path1")]
            Sdi2address1path1 = 13,
            [Description("Sdi2address1path2")]
            Sdi2address1path2 = 14,
            [Description("Sdi2address1path3")]
            Sdi2address1path3 = 15,
            [Description("Sdi2address1path4")]
            Sdi2address1path4 = 16,
            [Description("Sdi2address2path1")]
            Sdi2address2path1 = 17,
            [Description("Sdi2address2path2")]
            Sdi2address2path2 = 18,
            [Description("Sdi2address2path3")]
            Sdi2address2path3 = 19,
            [Description("Sdi2address2path4")]
            Sdi2address2path4 = 20,
            /// <summary>
            /// Onboard IP entries take 21 to 24.
            /// </summary>
            [Description("OnboardIPpath1")]
            OnboardIPpath1 = 21,
            [Description("OnboardIPpath2")]
            OnboardIPpath2 = 22,
            [Description("OnboardIPpath3")]
            OnboardIPpath3 = 23,
            [Description("OnboardIPpath4")]
            OnboardIPpath4 = 24,
            /// <summary>
            /// Cellular IP entries take 25 to 28; 28 is the highest named value, and bytes 29 to
            /// 255 fit the type but have no name.
            /// </summary>
            [Description("CellularIPpath1")]
            CellularIPpath1 = 25,
            [Description("CellularIPpath2")]
            CellularIPpath2 = 26,
            [Description("CellularIPpath3")]
            CellularIPpath3 = 27,
            [Description("CellularIPpath4")]
            CellularIPpath4 = 28,
        }

        #region XPATH
        /// <summary>
        /// Returns the text form of one property chosen by name. The name is lowercased and matched
        /// against one case per property; the matched value goes through converter.ToString, so the
        /// exact text format is the converter's choice. A name that matches no case returns
        /// String.Empty.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Starts empty so that an unmatched name, which hits no case and has no default
            // branch, returns an empty string.
            String result = String.Empty;

            // Makes lookup case-insensitive: "BuzzOnCommFail" and "BUZZONCOMMFAIL" both become
            // "buzzoncommfail". A null name throws NullReferenceException here, before any case is
            // tried.
            propertyName = propertyName.ToLower();
            // A string switch compares whole values, so each key reaches exactly one property, and
            // prefixes or substrings such as "fire" match nothing.
            switch (propertyName)
            {
                // The enum value is handed to the converter as it is, so whether it comes out as a
                // name such as "Phone1" or as a number depends on the converter.
                case "primarypathdevice":
                    result = converter.ToString(PrimaryPathDevice);
                    break;
                case "backuppathdevice":
                    result = converter.ToString(BackupPathDevice);
                    break;
                // The byte property goes through the same converter call as the bools; only its
                // type differs.
                case "commfailoutputonlyroutegroup1":
                    result = converter.ToString(CommFailOutputOnlyRouteGroup1);
                    break;
                // From here every case formats a bool; all these cases follow one shape, so a new
                // switch needs one more case built the same way.
                case "buzzoncommfail":
                    result = converter.ToString(BuzzOnCommFail);
                    break;
                // The key keeps the property's single-m "comfail" spelling.
                case "showcomfailroutenumonkeypad":
                    result = converter.ToString(ShowComFailRouteNumOnKeypad);
                    break;
                case "sendusertext":
                    result = converter.ToString(SendUserText);
                    break;
                case "sendpointtext":
                    result = converter.ToString(SendPointText);
                    break;
                case "skip":
                    result = converter.ToString(Skip);
                    break;
                case "listenin":
                    result = converter.ToString(ListenIn);
                    break;
                case "rpsfail":
                    result = converter.ToString(RPSFail);
                    break;
                case "accessgranted":
                    result = converter.ToString(AccessGranted);
                    break;
                case "duress":
                    result = converter.ToString(Duress);
                    break;
                case "useralarm7":
                    result = converter.ToString(UserAlarm7);
                    break;
                case "useralarm9":
                    result = converter.ToString(UserAlarm9);
                    break;
                case "bypasspoint":
                    result = converter.ToString(BypassPoint);
                    break;
                case "forcedpoint":
                    result = converter.ToString(ForcedPoint);
                    break;
                case "statusalarm":
                    result = converter.ToString(StatusAlarm);
                    break;
                case "statustrouble":
                    result = converter.ToString(StatusTrouble);
                    break;
                case "firealarm":
                    result = converter.ToString(FireAlarm);
                    break;
                case "firetrouble":
                    result = converter.ToString(FireTrouble);
                    break;
                case "firemissing":
                    result = converter.ToString(FireMissing);
                    break;
                case "firerestorationfromalarm":
                    result = converter.ToString(FireRestorationFromAlarm);
                    break;
                case "firerestorationfromtrouble":
                    result = converter.ToString(FireRestorationFromTrouble);
                    break;
                // Exact match only: "alarm" reaches Alarm and nothing else, even though many keys
                // end with "alarm".
                case "alarm":
                    result = converter.ToString(Alarm);
                    break;
                case "trouble":
                    result = converter.ToString(Trouble);
                    break;
                case "restorationfromtrouble":
                    result = converter.ToString(RestorationFromTrouble);
                    break;
                case "missingalarm":
                    result = converter.ToString(MissingAlarm);
                    break;
                case "missingtrouble":
                    result = converter.ToString(MissingTrouble);
                    break;
                case "pointopening":
                    result = converter.ToString(PointOpening);
                    break;
                case "pointclosing":
                    result = converter.ToString(PointClosing);
                    break;
                case "extrapoint":
                    result = converter.ToString(ExtraPoint);
                    break;
                case "pointbusfail":
                    result = converter.ToString(PointBusFail);
                    break;
                case "allpointstested":
                    result = converter.ToString(AllPointsTested);
                    break;
                case "restorationfromalarm":
                    result = converter.ToString(RestorationFromAlarm);
                    break;
                case "firecancel":
                    result = converter.ToString(FireCancel);
                    break;
                case "usercodeadded":
                    result = converter.ToString(UserCodeAdded);
                    break;
                case "servicestart":
                    result = converter.ToString(ServiceStart);
                    break;
                case "serviceend":
                    result = converter.ToString(ServiceEnd);
                    break;
                case "sensorreset":
                    result = converter.ToString(SensorReset);
                    break;
                case "outputset":
                    result = converter.ToString(OutputSet);
                    break;
                case "outputreset":
                    result = converter.ToString(OutputReset);
                    break;
                case "forcearm":
                    result = converter.ToString(ForceArm);
                    break;
                case "createstatusreport":
                    result = converter.ToString(CreateStatusReport);
                    break;
                case "firewalkstart":
                    result = converter.ToString(FireWalkStart);
                    break;
                case "firewalkend":
                    result = converter.ToString(FireWalkEnd);
                    break;
                case "walkteststart":
                    result = converter.ToString(WalkTestStart);
                    break;
                case "walktestend":
                    result = converter.ToString(WalkTestEnd);
                    break;
                case "failopen":
                    result = converter.ToString(FailOpen);
                    break;
                case "failclose":
                    result = converter.ToString(FailClose);
                    break;
                case "areawatch":
                    result = converter.ToString(AreaWatch);
                    break;
                case "walktestpoint":
                    result = converter.ToString(WalkTestPoint);
                    break;
                case "extendclosetime":
                    result = converter.ToString(ExtendCloseTime);
                    break;
                case "nonfirecancel":
                    result = converter.ToString(NonFireCancel);
                    break;
                case "statusopen":
                    result = converter.ToString(StatusOpen);
                    break;
                // "opening" reaches only Opening; PointOpening and StatusOpen have their own cases
                // above.
                case "opening":
                    result = converter.ToString(Opening);
                    break;
                case "forcedclose":
                    result = converter.ToString(ForcedClose);
                    break;
                case "statusclose":
                    result = converter.ToString(StatusClose);
                    break;
                case "closing":
                    result = converter.ToString(Closing);
                    break;
                case "testreport":
                    result = converter.ToString(TestReport);
                    break;
                case "logthreshold":
                    result = converter.ToString(LogThreshold);
                    break;
                case "logoverflow":
                    result = converter.ToString(LogOverflow);
                    break;
                case "parameterchange":
                    result = converter.ToString(ParameterChange);
                    break;
                case "usercodetamper":
                    result = converter.ToString(UserCodeTamper);
                    break;
                case "usercodechange":
                    result = converter.ToString(UserCodeChange);
                    break;
                case "skedexecute":
                    result = converter.ToString(SkedExecute);
                    break;
                case "skedchange":
                    result = converter.ToString(SkedChange);
                    break;
                case "datechange":
                    result = converter.ToString(DateChange);
                    break;
                case "timechange":
                    result = converter.ToString(TimeChange);
                    break;
                case "userlevelset":
                    result = converter.ToString(UserLevelSet);
                    break;
                case "validaccess":
                    result = converter.ToString(ValidAccess);
                    break;
                case "invalidaccess":
                    result = converter.ToString(InvalidAccess);
                    break;
                case "validremote":
                    result = converter.ToString(ValidRemote);
                    break;
                case "invalidremote":
                    result = converter.ToString(InvalidRemote);
                    break;
                case "commfail":
                    result = converter.ToString(CommFail);
                    break;
                case "commrestoration":
                    result = converter.ToString(CommRestoration);
                    break;
                case "phonefail":
                    result = converter.ToString(PhoneFail);
                    break;
                case "phonerestoration":
                    result = converter.ToString(PhoneRestoration);
                    break;
                case "sdidevicefail":
                    result = converter.ToString(SDIDeviceFail);
                    break;
                case "sdidevicerestoration":
                    result = converter.ToString(SDIDeviceRestoration);
                    break;
                case "acfail":
                    result = converter.ToString(ACFail);
                    break;
                case "acrestoration":
                    result = converter.ToString(ACRestoration);
                    break;
                case "batterymissing":
                    result = converter.ToString(BatteryMissing);
                    break;
                case "batterylow":
                    result = converter.ToString(BatteryLow);
                    break;
                case "batteryrestoration":
                    result = converter.ToString(BatteryRestoration);
                    break;
                case "watchdogreset":
                    result = converter.ToString(WatchDogReset);
                    break;
                case "supervisorynonfire":
                    result = converter.ToString(SupervisoryNonFire);
                    break;
                case "remotereset":
                    result = converter.ToString(RemoteReset);
                    break;
                case "checksumfail":
                    result = converter.ToString(ChecksumFail);
                    break;
                case "memoryfail":
                    result = converter.ToString(MemoryFail);
                    break;
                // "ReBoot" lowercases to "reboot", so this case serves any letter case of that
                // name.
                case "reboot":
                    result = converter.ToString(ReBoot);
                    break;
                case "parameterchecksumfail":
                    result = converter.ToString(ParameterChecksumFail);
                    break;
                case "forceperimeterinstant":
                    result = converter.ToString(ForcePerimeterInstant);
                    break;
                case "forceperimeterdelay":
                    result = converter.ToString(ForcePerimeterDelay);
                    break;
                case "statusperimeterinstantarmed":
                    result = converter.ToString(StatusPerimeterInstantArmed);
                    break;
                case "statusperimeterdelayarmed":
                    result = converter.ToString(StatusPerimeterDelayArmed);
                    break;
                case "perimeterinstant":
                    result = converter.ToString(PerimeterInstant);
                    break;
                case "perimeterdelay":
                    result = converter.ToString(PerimeterDelay);
                    break;
                case "deleteuser":
                    result = converter.ToString(DeleteUser);
                    break;
                case "pointbusrestore":
                    result = converter.ToString(PointBusRestore);
                    break;
                // "reserved" without a digit reaches Reserved; Reserved1 to Reserved7 each have
                // their own case further down.
                case "reserved":
                    result = converter.ToString(Reserved);
                    break;
                case "rfbatterylow":
                    result = converter.ToString(RFBatteryLow);
                    break;
                case "rfbatteryrestore":
                    result = converter.ToString(RFBatteryRestore);
                    break;
                case "rftamperrestore":
                    result = converter.ToString(RFTamperRestore);
                    break;
                case "rfrcvrtrouble":
                    result = converter.ToString(RFRcvrTrouble);
                    break;
                case "reserved1":
                    result = converter.ToString(Reserved1);
                    break;
                case "reserved2":
                    result = converter.ToString(Reserved2);
                    break;
                case "reserved3":
                    result = converter.ToString(Reserved3);
                    break;
                case "reserved4":
                    result = converter.ToString(Reserved4);
                    break;
                case "rfextrapoint":
                    result = converter.ToString(RFExtraPoint);
                    break;
                case "rfrcvrrestorefromtrouble":
                    result = converter.ToString(RFRcvrRestoreFromTrouble);
                    break;
                case "rfinterference":
                    result = converter.ToString(RFInterference);
                    break;
                case "reserved5":
                    result = converter.ToString(Reserved5);
                    break;
                case "reserved6":
                    result = converter.ToString(Reserved6);
                    break;
                case "rftamperalarm":
                    result = converter.ToString(RFTamperAlarm);
                    break;
                case "rftampertrouble":
                    result = converter.ToString(RFTamperTrouble);
                    break;
                case "reserved7":
                    result = converter.ToString(Reserved7);
                    break;
                case "equipmentrestoration":
                    result = converter.ToString(EquipmentRestoration);
                    break;
                case "assigncard":
                    result = converter.ToString(AssignCard);
                    break;
                case "deletecard":
                    result = converter.ToString(DeleteCard);
                    break;
                case "cycledoor":
                    result = converter.ToString(CycleDoor);
                    break;
                case "doorunlocked":
                    result = converter.ToString(DoorUnlocked);
                    break;
                case "doorsecured":
                    result = converter.ToString(DoorSecured);
                    break;
                case "noentryaccessdenied":
                    result = converter.ToString(NoEntryAccessDenied);
                    break;
                case "doorleftopen":
                    result = converter.ToString(DoorLeftOpen);
                    break;
                case "doorrequest":
                    result = converter.ToString(DoorRequest);
                    break;
                case "networkfail":
                    result = converter.ToString(NetworkFail);
                    break;
                case "networkrestore":
                    result = converter.ToString(NetworkRestore);
                    break;
                case "networkcondition":
                    result = converter.ToString(NetworkCondition);
                    break;
                case "equipmentfail":
                    result = converter.ToString(EquipmentFail);
                    break;
                case "statussupervisory":
                    result = converter.ToString(StatusSupervisory);
                    break;
                case "firesupervisoryrestore":
                    result = converter.ToString(FireSupervisoryRestore);
                    break;
                case "firesupervisory":
                    result = converter.ToString(FireSupervisory);
                    break;
                case "firesupervisorytrouble":
                    result = converter.ToString(FireSupervisoryTrouble);
                    break;
                case "firesupervisorytroublerestore":
                    result = converter.ToString(FireSupervisoryTroubleRestore);
                    break;
                // "undefined" here is an ordinary property key, handled like every other case.
                case "undefined":
                    result = converter.ToString(Undefined);
                    break;
                case "statusfiresupervisory":
                    result = converter.ToString(StatusFireSupervisory);
                    break;
                case "extraaccount":
                    result = converter.ToString(ExtraAccount);
                    break;
                case "lowsignalstrength":
                    result = converter.ToString(LowSignalStrength);
                    break;
                case "rfrcvrtamper":
                    result = converter.ToString(RFRcvrTamper);
                    break;
                case "rfrcvrrestorefromtamper":
                    result = converter.ToString(RFRcvrRestoreFromTamper);
                    break;
                case "statusfirealarm":
                    result = converter.ToString(StatusFireAlarm);
                    break;
                case "statusfiretrouble":
                    result = converter.ToString(StatusFireTrouble);
                    break;
                case "rfinterferencerestoration":
                    result = converter.ToString(RFInterferenceRestoration);
                    break;
                case "statusrfbatterylow":
                    result = converter.ToString(StatusRFBatteryLow);
                    break;
                case "statusrftamperalarm":
                    result = converter.ToString(StatusRFTamperAlarm);
                    break;
                case "statusrftampertrouble":
                    result = converter.ToString(StatusRFTamperTrouble);
                    break;
                case "sensortrouble":
                    result = converter.ToString(SensorTrouble);
                    break;
                case "sensortroublerestore":
                    result = converter.ToString(SensorTroubleRestore);
                    break;
                case "statusfiremissing":
                    result = converter.ToString(StatusFireMissing);
                    break;
                case "statusmissingalarm":
                    result = converter.ToString(StatusMissingAlarm);
                    break;
                case "statusmissingtrouble":
                    result = converter.ToString(StatusMissingTrouble);
                    break;
                case "statusdoorforced":
                    result = converter.ToString(StatusDoorForced);
                    break;
                case "doorlocked":
                    result = converter.ToString(DoorLocked);
                    break;
                case "missingfiresupervisory":
                    result = converter.ToString(MissingFireSupervisory);
                    break;
                case "missingsupervisorynonfire":
                    result = converter.ToString(MissingSupervisoryNonFire);
                    break;
                case "statusmissingfiresupervisory":
                    result = converter.ToString(StatusMissingFireSupervisory);
                    break;
                case "statusmissingsupervisorynonfire":
                    result = converter.ToString(StatusMissingSupervisoryNonFire);
                    break;
                case "statusdoorleftopen":
                    result = converter.ToString(StatusDoorLeftOpen);
                    break;
                // Last case. Any name that reached none of the cases leaves result at
                // String.Empty.
                case "failtoexecute":
                    result = converter.ToString(FailToExecute);
                    break;
            }

            // The result is either the converter's text for the matched property or String.Empty;
            // no exception is raised for an unknown name.
            return result;
        }

        /// <summary>
        /// Sets one property from text by name. The name is lowercased and matched as in
        /// XPathGetter. The text goes through converter.FromString together with the property's
        /// current value, the returned object is cast to the property type, and the assignment runs
        /// through the public setter. Because of that, the property's Changed flag is raised unless
        /// LoadingFromPIF is true. An unmatched name changes nothing and calls no converter.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Same lowercasing as the getter, so any name XPathGetter accepts reaches the same
            // property here; a null name throws NullReferenceException.
            propertyName = propertyName.ToLower();
            // No default branch: an unknown name falls through silently, leaving all values and
            // Changed flags untouched.
            switch (propertyName)
            {
                case "primarypathdevice":
                    // The current value is passed as the second argument alongside the text, and
                    // the returned object is cast back to PathDeviceEnum before the setter runs.
                    PrimaryPathDevice = (PathDeviceEnum)converter.FromString(value, PrimaryPathDevice);
                    break;
                case "backuppathdevice":
                    BackupPathDevice = (PathDeviceEnum)converter.FromString(value, BackupPathDevice);
                    break;
                case "commfailoutputonlyroutegroup1":
                    // The (byte) cast unboxes, so it succeeds only if the converter returns a
                    // boxed byte; a boxed int, for example, would throw InvalidCastException
                    // before the property is touched.
                    CommFailOutputOnlyRouteGroup1 = (byte)converter.FromString(value, CommFailOutputOnlyRouteGroup1);
                    break;
                case "buzzoncommfail":
                    // The (bool) cast unboxes the converter's result: a non-bool object throws
                    // InvalidCastException and a null result throws NullReferenceException, and in
                    // both cases the property and its flag stay unchanged. A successful parse
                    // always goes through the setter, so writing the same value back still marks
                    // ChangedBuzzOnCommFail outside a PIF load.
                    BuzzOnCommFail = (bool)converter.FromString(value, BuzzOnCommFail);
                    break;
                case "showcomfailroutenumonkeypad":
                    // The key is the single-m "showcomfailroutenumonkeypad"; a name spelled with
                    // "commfail" falls through unmatched.
                    ShowComFailRouteNumOnKeypad = (bool)converter.FromString(value, ShowComFailRouteNumOnKeypad);
                    break;
                case "sendusertext":
                    SendUserText = (bool)converter.FromString(value, SendUserText);
                    break;
                case "sendpointtext":
                    SendPointText = (bool)converter.FromString(value, SendPointText);
                    break;
                case "skip":
                    // Only "skip" in any letter case matches; surrounding spaces are not removed,
                    // so " skip" is ignored.
                    Skip = (bool)converter.FromString(value, Skip);
                    break;
                case "listenin":
                    ListenIn = (bool)converter.FromString(value, ListenIn);
                    break;
                case "rpsfail":
                    RPSFail = (bool)converter.FromString(value, RPSFail);
                    break;
                case "accessgranted":
                    AccessGranted = (bool)converter.FromString(value, AccessGranted);
                    break;
                case "duress":
                    Duress = (bool)converter.FromString(value, Duress);
                    break;
                case "useralarm7":
                    UserAlarm7 = (bool)converter.FromString(value, UserAlarm7);
                    break;
                case "useralarm9":
                    UserAlarm9 = (bool)converter.FromString(value, UserAlarm9);
                    break;
                case "bypasspoint":
                    BypassPoint = (bool)converter.FromString(value, BypassPoint);
                    break;
                case "forcedpoint":
                    ForcedPoint = (bool)converter.FromString(value, ForcedPoint);
                    break;
                case "statusalarm":
                    StatusAlarm = (bool)converter.FromString(value, StatusAlarm);
                    break;
                case "statustrouble":
                    StatusTrouble = (bool)converter.FromString(value, StatusTrouble);
                    break;
                case "firealarm":
                    FireAlarm = (bool)converter.FromString(value, FireAlarm);
                    break;
                case "firetrouble":
                    FireTrouble = (bool)converter.FromString(value, FireTrouble);
                    break;
                case "firemissing":
                    FireMissing = (bool)converter.FromString(value, FireMissing);
                    break;
                case "firerestorationfromalarm":
                    FireRestorationFromAlarm = (bool)converter.FromString(value, FireRestorationFromAlarm);
                    break;
                case "firerestorationfromtrouble":
                    FireRestorationFromTrouble = (bool)converter.FromString(value, FireRestorationFromTrouble);
                    break;
                case "alarm":
                    // "alarm" sets only Alarm; FireAlarm, StatusAlarm and the other alarm switches
                    // need their own full names.
                    Alarm = (bool)converter.FromString(value, Alarm);
                    break;
                case "trouble":
                    Trouble = (bool)converter.FromString(value, Trouble);
                    break;
                case "restorationfromtrouble":
                    RestorationFromTrouble = (bool)converter.FromString(value, RestorationFromTrouble);
                    break;
                case "missingalarm":
                    MissingAlarm = (bool)converter.FromString(value, MissingAlarm);
                    break;
                case "missingtrouble":
                    MissingTrouble = (bool)converter.FromString(value, MissingTrouble);
                    break;
                case "pointopening":
                    PointOpening = (bool)converter.FromString(value, PointOpening);
                    break;
                case "pointclosing":
                    PointClosing = (bool)converter.FromString(value, PointClosing);
                    break;
                case "extrapoint":
                    ExtraPoint = (bool)converter.FromString(value, ExtraPoint);
                    break;
                case "pointbusfail":
                    PointBusFail = (bool)converter.FromString(value, PointBusFail);
                    break;
                case "allpointstested":
                    AllPointsTested = (bool)converter.FromString(value, AllPointsTested);
                    break;
                case "restorationfromalarm":
                    RestorationFromAlarm = (bool)converter.FromString(value, RestorationFromAlarm);
                    break;
                case "firecancel":
                    FireCancel = (bool)converter.FromString(value, FireCancel);
                    break;
                case "usercodeadded":
                    UserCodeAdded = (bool)converter.FromString(value, UserCodeAdded);
                    break;
                case "servicestart":
                    ServiceStart = (bool)converter.FromString(value, ServiceStart);
                    break;
                case "serviceend":
                    ServiceEnd = (bool)converter.FromString(value, ServiceEnd);
                    break;
                case "sensorreset":
                    SensorReset = (bool)converter.FromString(value, SensorReset);
                    break;
                case "outputset":
                    OutputSet = (bool)converter.FromString(value, OutputSet);
                    break;
                case "outputreset":
                    OutputReset = (bool)converter.FromString(value, OutputReset);
                    break;
                case "forcearm":
                    ForceArm = (bool)converter.FromString(value, ForceArm);
                    break;
                case "createstatusreport":
                    CreateStatusReport = (bool)converter.FromString(value, CreateStatusReport);
                    break;
                case "firewalkstart":
                    FireWalkStart = (bool)converter.FromString(value, FireWalkStart);
                    break;
                case "firewalkend":
                    FireWalkEnd = (bool)converter.FromString(value, FireWalkEnd);
                    break;
                case "walkteststart":
                    WalkTestStart = (bool)converter.FromString(value, WalkTestStart);
                    break;
                case "walktestend":
                    WalkTestEnd = (bool)converter.FromString(value, WalkTestEnd);
                    break;
                case "failopen":
                    FailOpen = (bool)converter.FromString(value, FailOpen);
                    break;
                case "failclose":
                    FailClose = (bool)converter.FromString(value, FailClose);
                    break;
                case "areawatch":
                    AreaWatch = (bool)converter.FromString(value, AreaWatch);
                    break;
                case "walktestpoint":
                    WalkTestPoint = (bool)converter.FromString(value, WalkTestPoint);
                    break;
                case "extendclosetime":
                    ExtendCloseTime = (bool)converter.FromString(value, ExtendCloseTime);
                    break;
                case "nonfirecancel":
                    NonFireCancel = (bool)converter.FromString(value, NonFireCancel);
                    break;
                case "statusopen":
                    StatusOpen = (bool)converter.FromString(value, StatusOpen);
                    break;
                case "opening":
                    Opening = (bool)converter.FromString(value, Opening);
                    break;
                case "forcedclose":
                    ForcedClose = (bool)converter.FromString(value, ForcedClose);
                    break;
                case "statusclose":
                    StatusClose = (bool)converter.FromString(value, StatusClose);
                    break;
                case "closing":
                    Closing = (bool)converter.FromString(value, Closing);
                    break;
                case "testreport":
                    TestReport = (bool)converter.FromString(value, TestReport);
                    break;
                case "logthreshold":
                    LogThreshold = (bool)converter.FromString(value, LogThreshold);
                    break;
                case "logoverflow":
                    LogOverflow = (bool)converter.FromString(value, LogOverflow);
                    break;
                case "parameterchange":
                    ParameterChange = (bool)converter.FromString(value, ParameterChange);
                    break;
                case "usercodetamper":
                    UserCodeTamper = (bool)converter.FromString(value, UserCodeTamper);
                    break;
                case "usercodechange":
                    UserCodeChange = (bool)converter.FromString(value, UserCodeChange);
                    break;
                case "skedexecute":
                    SkedExecute = (bool)converter.FromString(value, SkedExecute);
                    break;
                case "skedchange":
                    SkedChange = (bool)converter.FromString(value, SkedChange);
                    break;
                case "datechange":
                    DateChange = (bool)converter.FromString(value, DateChange);
                    break;
                case "timechange":
                    TimeChange = (bool)converter.FromString(value, TimeChange);
                    break;
                case "userlevelset":
                    UserLevelSet = (bool)converter.FromString(value, UserLevelSet);
                    break;
                case "validaccess":
                    ValidAccess = (bool)converter.FromString(value, ValidAccess);
                    break;
                case "invalidaccess":
                    InvalidAccess = (bool)converter.FromString(value, InvalidAccess);
                    break;
                case "validremote":
                    ValidRemote = (bool)converter.FromString(value, ValidRemote);
                    break;
                case "invalidremote":
                    InvalidRemote = (bool)converter.FromString(value, InvalidRemote);
                    break;
                case "commfail":
                    CommFail = (bool)converter.FromString(value, CommFail);
                    break;
                case "commrestoration":
                    CommRestoration = (bool)converter.FromString(value, CommRestoration);
                    break;
                case "phonefail":
                    PhoneFail = (bool)converter.FromString(value, PhoneFail);
                    break;
                case "phonerestoration":
                    PhoneRestoration = (bool)converter.FromString(value, PhoneRestoration);
                    break;
                case "sdidevicefail":
                    SDIDeviceFail = (bool)converter.FromString(value, SDIDeviceFail);
                    break;
                case "sdidevicerestoration":
                    SDIDeviceRestoration = (bool)converter.FromString(value, SDIDeviceRestoration);
                    break;
                case "acfail":
                    ACFail = (bool)converter.FromString(value, ACFail);
                    break;
                case "acrestoration":
                    ACRestoration = (bool)converter.FromString(value, ACRestoration);
                    break;
                case "batterymissing":
                    BatteryMissing = (bool)converter.FromString(value, BatteryMissing);
                    break;
                case "batterylow":
                    BatteryLow = (bool)converter.FromString(value, BatteryLow);
                    break;
                case "batteryrestoration":
                    BatteryRestoration = (bool)converter.FromString(value, BatteryRestoration);
                    break;
                case "watchdogreset":
                    WatchDogReset = (bool)converter.FromString(value, WatchDogReset);
                    break;
                case "supervisorynonfire":
                    SupervisoryNonFire = (bool)converter.FromString(value, SupervisoryNonFire);
                    break;
                case "remotereset":
                    RemoteReset = (bool)converter.FromString(value, RemoteReset);
                    break;
                case "checksumfail":
                    ChecksumFail = (bool)converter.FromString(value, ChecksumFail);
                    break;
                case "memoryfail":
                    MemoryFail = (bool)converter.FromString(value, MemoryFail);
                    break;
                case "reboot":
                    // Reached by "reboot"; the assignment goes through ReBoot's setter, so
                    // ChangedReBoot follows the same LoadingFromPIF rule.
                    ReBoot = (bool)converter.FromString(value, ReBoot);
                    break;
                case "parameterchecksumfail":
                    ParameterChecksumFail = (bool)converter.FromString(value, ParameterChecksumFail);
                    break;
                case "forceperimeterinstant":
                    ForcePerimeterInstant = (bool)converter.FromString(value, ForcePerimeterInstant);
                    break;
                case "forceperimeterdelay":
                    ForcePerimeterDelay = (bool)converter.FromString(value, ForcePerimeterDelay);
                    break;
                case "statusperimeterinstantarmed":
                    StatusPerimeterInstantArmed = (bool)converter.FromString(value, StatusPerimeterInstantArmed);
                    break;
                case "statusperimeterdelayarmed":
                    StatusPerimeterDelayArmed = (bool)converter.FromString(value, StatusPerimeterDelayArmed);
                    break;
                case "perimeterinstant":
                    PerimeterInstant = (bool)converter.FromString(value, PerimeterInstant);
                    break;
                case "perimeterdelay":
                    PerimeterDelay = (bool)converter.FromString(value, PerimeterDelay);
                    break;
                case "deleteuser":
                    DeleteUser = (bool)converter.FromString(value, DeleteUser);
                    break;
                case "pointbusrestore":
                    PointBusRestore = (bool)converter.FromString(value, PointBusRestore);
                    break;
                case "reserved":
                    // "reserved" sets the undigited Reserved switch; each numbered one is a
                    // separate case below.
                    Reserved = (bool)converter.FromString(value, Reserved);
                    break;
                case "rfbatterylow":
                    RFBatteryLow = (bool)converter.FromString(value, RFBatteryLow);
                    break;
                case "rfbatteryrestore":
                    RFBatteryRestore = (bool)converter.FromString(value, RFBatteryRestore);
                    break;
                case "rftamperrestore":
                    RFTamperRestore = (bool)converter.FromString(value, RFTamperRestore);
                    break;
                case "rfrcvrtrouble":
                    RFRcvrTrouble = (bool)converter.FromString(value, RFRcvrTrouble);
                    break;
                case "reserved1":
                    Reserved1 = (bool)converter.FromString(value, Reserved1);
                    break;
                case "reserved2":
                    Reserved2 = (bool)converter.FromString(value, Reserved2);
                    break;
                case "reserved3":
                    Reserved3 = (bool)converter.FromString(value, Reserved3);
                    break;
                case "reserved4":
                    Reserved4 = (bool)converter.FromString(value, Reserved4);
                    break;
                case "rfextrapoint":
                    RFExtraPoint = (bool)converter.FromString(value, RFExtraPoint);
                    break;
                case "rfrcvrrestorefromtrouble":
                    RFRcvrRestoreFromTrouble = (bool)converter.FromString(value, RFRcvrRestoreFromTrouble);
                    break;
                case "rfinterference":
                    RFInterference = (bool)converter.FromString(value, RFInterference);
                    break;
                case "reserved5":
                    Reserved5 = (bool)converter.FromString(value, Reserved5);
                    break;
                case "reserved6":
                    Reserved6 = (bool)converter.FromString(value, Reserved6);
                    break;
                case "rftamperalarm":
                    RFTamperAlarm = (bool)converter.FromString(value, RFTamperAlarm);
                    break;
                case "rftampertrouble":
                    RFTamperTrouble = (bool)converter.FromString(value, RFTamperTrouble);
                    break;
                case "reserved7":
                    Reserved7 = (bool)converter.FromString(value, Reserved7);
                    break;
                case "equipmentrestoration":
                    EquipmentRestoration = (bool)converter.FromString(value, EquipmentRestoration);
                    break;
                case "assigncard":
                    AssignCard = (bool)converter.FromString(value, AssignCard);
                    break;
                case "deletecard":
                    DeleteCard = (bool)converter.FromString(value, DeleteCard);
                    break;
                case "cycledoor":
                    CycleDoor = (bool)converter.FromString(value, CycleDoor);
                    break;
                case "doorunlocked":
                    DoorUnlocked = (bool)converter.FromString(value, DoorUnlocked);
                    break;
                case "doorsecured":
                    DoorSecured = (bool)converter.FromString(value, DoorSecured);
                    break;
                case "noentryaccessdenied":
                    NoEntryAccessDenied = (bool)converter.FromString(value, NoEntryAccessDenied);
                    break;
                case "doorleftopen":
                    DoorLeftOpen = (bool)converter.FromString(value, DoorLeftOpen);
                    break;
                case "doorrequest":
                    DoorRequest = (bool)converter.FromString(value, DoorRequest);
                    break;
                case "networkfail":
                    NetworkFail = (bool)converter.FromString(value, NetworkFail);
                    break;
                case "networkrestore":
                    NetworkRestore = (bool)converter.FromString(value, NetworkRestore);
                    break;
                case "networkcondition":
                    NetworkCondition = (bool)converter.FromString(value, NetworkCondition);
                    break;
                case "equipmentfail":
                    EquipmentFail = (bool)converter.FromString(value, EquipmentFail);
                    break;
                case "statussupervisory":
                    StatusSupervisory = (bool)converter.FromString(value, StatusSupervisory);
                    break;
                case "firesupervisoryrestore":
                    FireSupervisoryRestore = (bool)converter.FromString(value, FireSupervisoryRestore);
                    break;
                case "firesupervisory":
                    FireSupervisory = (bool)converter.FromString(value, FireSupervisory);
                    break;
                case "firesupervisorytrouble":
                    FireSupervisoryTrouble = (bool)converter.FromString(value, FireSupervisoryTrouble);
                    break;
                case "firesupervisorytroublerestore":
                    FireSupervisoryTroubleRestore = (bool)converter.FromString(value, FireSupervisoryTroubleRestore);
                    break;
                case "undefined":
                    // Handles the "undefined" key like any other bool case.
                    Undefined = (bool)converter.FromString(value, Undefined);
                    break;
                case "statusfiresupervisory":
                    StatusFireSupervisory = (bool)converter.FromString(value, StatusFireSupervisory);
                    break;
                case "extraaccount":
                    ExtraAccount = (bool)converter.FromString(value, ExtraAccount);
                    break;
                case "lowsignalstrength":
                    LowSignalStrength = (bool)converter.FromString(value, LowSignalStrength);
                    break;
                case "rfrcvrtamper":
                    RFRcvrTamper = (bool)converter.FromString(value, RFRcvrTamper);
                    break;
                case "rfrcvrrestorefromtamper":
                    RFRcvrRestoreFromTamper = (bool)converter.FromString(value, RFRcvrRestoreFromTamper);
                    break;
                case "statusfirealarm":
                    StatusFireAlarm = (bool)converter.FromString(value, StatusFireAlarm);
                    break;
                case "statusfiretrouble":
                    StatusFireTrouble = (bool)converter.FromString(value, StatusFireTrouble);
                    break;
                case "rfinterferencerestoration":
                    RFInterferenceRestoration = (bool)converter.FromString(value, RFInterferenceRestoration);
                    break;
                case "statusrfbatterylow":
                    StatusRFBatteryLow = (bool)converter.FromString(value, StatusRFBatteryLow);
                    break;
                case "statusrftamperalarm":
                    StatusRFTamperAlarm = (bool)converter.FromString(value, StatusRFTamperAlarm);
                    break;
                case "statusrftampertrouble":
                    StatusRFTamperTrouble = (bool)converter.FromString(value, StatusRFTamperTrouble);
                    break;
                case "sensortrouble":
                    SensorTrouble = (bool)converter.FromString(value, SensorTrouble);
                    break;
                case "sensortroublerestore":
                    SensorTroubleRestore = (bool)converter.FromString(value, SensorTroubleRestore);
                    break;
                case "statusfiremissing":
                    StatusFireMissing = (bool)converter.FromString(value, StatusFireMissing);
                    break;
                case "statusmissingalarm":
                    StatusMissingAlarm = (bool)converter.FromString(value, StatusMissingAlarm);
                    break;
                case "statusmissingtrouble":
                    StatusMissingTrouble = (bool)converter.FromString(value, StatusMissingTrouble);
                    break;
                case "statusdoorforced":
                    StatusDoorForced = (bool)converter.FromString(value, StatusDoorForced);
                    break;
                case "doorlocked":
                    DoorLocked = (bool)converter.FromString(value, DoorLocked);
                    break;
                case "missingfiresupervisory":
                    MissingFireSupervisory = (bool)converter.FromString(value, MissingFireSupervisory);
                    break;
                case "missingsupervisorynonfire":
                    MissingSupervisoryNonFire = (bool)converter.FromString(value, MissingSupervisoryNonFire);
                    break;
                case "statusmissingfiresupervisory":
                    StatusMissingFireSupervisory = (bool)converter.FromString(value, StatusMissingFireSupervisory);
                    break;
                case "statusmissingsupervisorynonfire":
                    StatusMissingSupervisoryNonFire = (bool)converter.FromString(value, StatusMissingSupervisoryNonFire);
                    break;
                case "statusdoorleftopen":
                    StatusDoorLeftOpen = (bool)converter.FromString(value, StatusDoorLeftOpen);
                    break;
                case "failtoexecute":
                    // Last case; a value written here marks ChangedFailToExecute unless
                    // LoadingFromPIF is true, and any name that reaches none of the cases leaves
                    // the item as it was.
                    FailToExecute = (bool)converter.FromString(value, FailToExecute);
                    break;
            }
        }
        #endregion
    }
    #endregion
}
