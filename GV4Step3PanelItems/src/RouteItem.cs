/*
 * Stores one route's settings: two path-device choices from PathDeviceEnum, one byte group value
 * and a long run of boolean event switches, each held in a private field behind a public property.
 * Every property setter also raises a matching public Changed flag, unless the inherited
 * LoadingFromPIF flag is true. While that flag is true, incoming values are stored without being
 * marked as edited. The constructor starts every Changed flag at false, and no value field is
 * assigned until a setter runs. XPathGetter and XPathSetter reach each property by its lowercased
 * name, formatting values with PIFStringConverter.ToString and parsing them back with
 * PIFStringConverter.FromString. XPathSetter assigns through the same setters, so a caller loading
 * stored values must set LoadingFromPIF before those calls, or every loaded property is flagged as
 * changed.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace GV4Step3Panel.Items
{
    //<summary>RouteItem File</summary>
    public class RouteItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// Byte-sized device choice used by PrimaryPathDevice and BackupPathDevice, numbered 0 to
        /// 28 with no gaps. After Nodevice, the values come in runs of four, one member per path.
        /// In a run that starts at b, pathN has the value b + N - 1. For example, Sdi2address2path3
        /// is in the run that starts at 17, so its value is 17 + 3 - 1 = 19. Each
        /// DescriptionAttribute repeats its member name exactly, including the mixed capitals.
        /// </summary>
        public enum PathDeviceEnum : byte {
            /// <summary>
            /// The zero member, so it is also what PrimaryPathDevice and BackupPathDevice hold
            /// until assigned, because their fields have no initializer.
            /// </summary>
            [DescriptionAttribute("Nodevice")] Nodevice = 0,
            /// <summary>
            /// Values 1 to 4 form the phone run, where PhoneN is equal to N.
            /// </summary>
            [DescriptionAttribute("Phone1")] Phone1 = 1,
            [DescriptionAttribute("Phone2")] Phone2 = 2,
            [DescriptionAttribute("Phone3")] Phone3 = 3,
            [DescriptionAttribute("Phone4")] Phone4 = 4,
            /// <summary>
            /// Values 5 to 8 form the first run whose names begin Sdi1; for example,
            /// Sdi1address88path2 is 5 + 2 - 1 = 6.
            /// </summary>
            [DescriptionAttribute("Sdi1address88path1")] Sdi1address88path1 = 5,
            [DescriptionAttribute("Sdi1address88path2")] Sdi1address88path2 = 6,
            [DescriptionAttribute("Sdi1address88path3")] Sdi1address88path3 = 7,
            [DescriptionAttribute("Sdi1address88path4")] Sdi1address88path4 = 8,
            /// <summary>
            /// Values 9 to 12 form the next run. These names use capital SDI and Path, and so do
            /// their descriptions, so any lookup by text must match that spelling exactly.
            /// </summary>
            [DescriptionAttribute("SDI1address92Path1")] SDI1address92Path1 = 9,
            [DescriptionAttribute("SDI1address92Path2")] SDI1address92Path2 = 10,
            [DescriptionAttribute("SDI1address92Path3")] SDI1address92Path3 = 11,
            [DescriptionAttribute("SDI1address92Path4")] SDI1address92Path4 = 12,
            /// <summary>
            /// Values 13 to 16 are the first of two runs whose names begin Sdi2.
            /// </summary>
            [DescriptionAttribute("Sdi2address1path1")] Sdi2address1path1 = 13,
            [DescriptionAttribute("Sdi2address1path2")] Sdi2address1path2 = 14,
            [DescriptionAttribute("Sdi2address1path3")] Sdi2address1path3 = 15,
            [DescriptionAttribute("Sdi2address1path4")] Sdi2address1path4 = 16,
            /// <summary>
            /// Values 17 to 20 are the second Sdi2 run.
            /// </summary>
            [DescriptionAttribute("Sdi2address2path1")] Sdi2address2path1 = 17,
            [DescriptionAttribute("Sdi2address2path2")] Sdi2address2path2 = 18,
            [DescriptionAttribute("Sdi2address2path3")] Sdi2address2path3 = 19,
            [DescriptionAttribute("Sdi2address2path4")] Sdi2address2path4 = 20,
            /// <summary>
            /// Values 21 to 24, where OnboardIPpathN is 20 + N.
            /// </summary>
            [DescriptionAttribute("OnboardIPpath1")] OnboardIPpath1 = 21,
            [DescriptionAttribute("OnboardIPpath2")] OnboardIPpath2 = 22,
            [DescriptionAttribute("OnboardIPpath3")] OnboardIPpath3 = 23,
            [DescriptionAttribute("OnboardIPpath4")] OnboardIPpath4 = 24,
            /// <summary>
            /// Values 25 to 28 are the highest defined members. C# does not check enum casts, so a
            /// byte-backed field can still hold any value up to 255 if one is cast in.
            /// </summary>
            [DescriptionAttribute("CellularIPpath1")] CellularIPpath1 = 25,
            [DescriptionAttribute("CellularIPpath2")] CellularIPpath2 = 26,
            [DescriptionAttribute("CellularIPpath3")] CellularIPpath3 = 27,
            [DescriptionAttribute("CellularIPpath4")] CellularIPpath4 = 28,
        }
        /// <summary>
        /// Each Changed flag pairs with the property whose name follows the prefix, and that
        /// property's setter sets it to true whenever LoadingFromPIF is false. Code in this class
        /// never sets a flag back to false after construction, so a raised flag stays raised until
        /// outside code clears it through its public setter. Setters do not compare old and new
        /// values, so assigning the value already held still raises the flag.
        /// </summary>
        public bool ChangedPrimaryPathDevice { get; set; }
        /// <summary>
        /// Only BackupPathDevice's setter raises this flag; it rises and falls independently of
        /// ChangedPrimaryPathDevice.
        /// </summary>
        public bool ChangedBackupPathDevice { get; set; }
        /// <summary>
        /// Paired with the byte setting, but it behaves like the flags paired with bools: any
        /// assignment outside a load raises it, whatever number is written.
        /// </summary>
        public bool ChangedCommFailOutputOnlyRouteGroup1 { get; set; }
        public bool ChangedBuzzOnCommFail { get; set; }
        public bool ChangedShowComFailRouteNumOnKeypad { get; set; }
        public bool ChangedSendUserText { get; set; }
        public bool ChangedSendPointText { get; set; }
        public bool ChangedSkip { get; set; }
        public bool ChangedListenIn { get; set; }
        public bool ChangedRPSFail { get; set; }
        public bool ChangedAccessGranted { get; set; }
        public bool ChangedDuress { get; set; }
        public bool ChangedUserAlarm7 { get; set; }
        public bool ChangedUserAlarm9 { get; set; }
        public bool ChangedBypassPoint { get; set; }
        public bool ChangedForcedPoint { get; set; }
        public bool ChangedStatusAlarm { get; set; }
        public bool ChangedStatusTrouble { get; set; }
        public bool ChangedFireAlarm { get; set; }
        public bool ChangedFireTrouble { get; set; }
        public bool ChangedFireMissing { get; set; }
        public bool ChangedFireRestorationFromAlarm { get; set; }
        public bool ChangedFireRestorationFromTrouble { get; set; }
        public bool ChangedAlarm { get; set; }
        public bool ChangedTrouble { get; set; }
        public bool ChangedRestorationFromTrouble { get; set; }
        public bool ChangedMissingAlarm { get; set; }
        public bool ChangedMissingTrouble { get; set; }
        public bool ChangedPointOpening { get; set; }
        public bool ChangedPointClosing { get; set; }
        public bool ChangedExtraPoint { get; set; }
        public bool ChangedPointBusFail { get; set; }
        public bool ChangedAllPointsTested { get; set; }
        public bool ChangedRestorationFromAlarm { get; set; }
        public bool ChangedFireCancel { get; set; }
        public bool ChangedUserCodeAdded { get; set; }
        public bool ChangedServiceStart { get; set; }
        public bool ChangedServiceEnd { get; set; }
        public bool ChangedSensorReset { get; set; }
        public bool ChangedOutputSet { get; set; }
        public bool ChangedOutputReset { get; set; }
        public bool ChangedForceArm { get; set; }
        public bool ChangedCreateStatusReport { get; set; }
        public bool ChangedFireWalkStart { get; set; }
        public bool ChangedFireWalkEnd { get; set; }
        public bool ChangedWalkTestStart { get; set; }
        public bool ChangedWalkTestEnd { get; set; }
        public bool ChangedFailOpen { get; set; }
        public bool ChangedFailClose { get; set; }
        public bool ChangedAreaWatch { get; set; }
        public bool ChangedWalkTestPoint { get; set; }
        public bool ChangedExtendCloseTime { get; set; }
        public bool ChangedNonFireCancel { get; set; }
        public bool ChangedStatusOpen { get; set; }
        public bool ChangedOpening { get; set; }
        public bool ChangedForcedClose { get; set; }
        public bool ChangedStatusClose { get; set; }
        public bool ChangedClosing { get; set; }
        public bool ChangedTestReport { get; set; }
        public bool ChangedLogThreshold { get; set; }
        public bool ChangedLogOverflow { get; set; }
        public bool ChangedParameterChange { get; set; }
        public bool ChangedUserCodeTamper { get; set; }
        public bool ChangedUserCodeChange { get; set; }
        public bool ChangedSkedExecute { get; set; }
        public bool ChangedSkedChange { get; set; }
        public bool ChangedDateChange { get; set; }
        public bool ChangedTimeChange { get; set; }
        public bool ChangedUserLevelSet { get; set; }
        public bool ChangedValidAccess { get; set; }
        public bool ChangedInvalidAccess { get; set; }
        public bool ChangedValidRemote { get; set; }
        public bool ChangedInvalidRemote { get; set; }
        public bool ChangedCommFail { get; set; }
        public bool ChangedCommRestoration { get; set; }
        public bool ChangedPhoneFail { get; set; }
        public bool ChangedPhoneRestoration { get; set; }
        public bool ChangedSDIDeviceFail { get; set; }
        public bool ChangedSDIDeviceRestoration { get; set; }
        public bool ChangedACFail { get; set; }
        public bool ChangedACRestoration { get; set; }
        public bool ChangedBatteryMissing { get; set; }
        public bool ChangedBatteryLow { get; set; }
        public bool ChangedBatteryRestoration { get; set; }
        public bool ChangedWatchDogReset { get; set; }
        public bool ChangedSupervisoryNonFire { get; set; }
        public bool ChangedRemoteReset { get; set; }
        public bool ChangedChecksumFail { get; set; }
        public bool ChangedMemoryFail { get; set; }
        public bool ChangedReBoot { get; set; }
        public bool ChangedParameterChecksumFail { get; set; }
        public bool ChangedForcePerimeterInstant { get; set; }
        public bool ChangedForcePerimeterDelay { get; set; }
        public bool ChangedStatusPerimeterInstantArmed { get; set; }
        public bool ChangedStatusPerimeterDelayArmed { get; set; }
        public bool ChangedPerimeterInstant { get; set; }
        public bool ChangedPerimeterDelay { get; set; }
        public bool ChangedDeleteUser { get; set; }
        public bool ChangedPointBusRestore { get; set; }
        /// <summary>
        /// Reserved and the numbered Reserved flags further down are raised and reset exactly like
        /// every other flag in this block.
        /// </summary>
        public bool ChangedReserved { get; set; }
        public bool ChangedRFBatteryLow { get; set; }
        public bool ChangedRFBatteryRestore { get; set; }
        public bool ChangedRFTamperRestore { get; set; }
        public bool ChangedRFRcvrTrouble { get; set; }
        public bool ChangedReserved1 { get; set; }
        public bool ChangedReserved2 { get; set; }
        public bool ChangedReserved3 { get; set; }
        public bool ChangedReserved4 { get; set; }
        public bool ChangedRFExtraPoint { get; set; }
        public bool ChangedRFRcvrRestoreFromTrouble { get; set; }
        public bool ChangedRFInterference { get; set; }
        public bool ChangedReserved5 { get; set; }
        public bool ChangedReserved6 { get; set; }
        public bool ChangedRFTamperAlarm { get; set; }
        public bool ChangedRFTamperTrouble { get; set; }
        public bool ChangedReserved7 { get; set; }
        public bool ChangedEquipmentRestoration { get; set; }
        public bool ChangedAssignCard { get; set; }
        public bool ChangedDeleteCard { get; set; }
        public bool ChangedCycleDoor { get; set; }
        public bool ChangedDoorUnlocked { get; set; }
        public bool ChangedDoorSecured { get; set; }
        public bool ChangedNoEntryAccessDenied { get; set; }
        public bool ChangedDoorLeftOpen { get; set; }
        public bool ChangedDoorRequest { get; set; }
        public bool ChangedNetworkFail { get; set; }
        public bool ChangedNetworkRestore { get; set; }
        public bool ChangedNetworkCondition { get; set; }
        public bool ChangedEquipmentFail { get; set; }
        public bool ChangedStatusSupervisory { get; set; }
        public bool ChangedFireSupervisoryRestore { get; set; }
        public bool ChangedFireSupervisory { get; set; }
        public bool ChangedFireSupervisoryTrouble { get; set; }
        public bool ChangedFireSupervisoryTroubleRestore { get; set; }
        /// <summary>
        /// Paired with the Undefined property. Names that match no key in XPathSetter raise no flag
        /// at all and never reach this one.
        /// </summary>
        public bool ChangedUndefined { get; set; }
        public bool ChangedStatusFireSupervisory { get; set; }
        public bool ChangedExtraAccount { get; set; }
        public bool ChangedLowSignalStrength { get; set; }
        public bool ChangedRFRcvrTamper { get; set; }
        public bool ChangedRFRcvrRestoreFromTamper { get; set; }
        public bool ChangedStatusFireAlarm { get; set; }
        public bool ChangedStatusFireTrouble { get; set; }
        public bool ChangedRFInterferenceRestoration { get; set; }
        public bool ChangedStatusRFBatteryLow { get; set; }
        public bool ChangedStatusRFTamperAlarm { get; set; }
        public bool ChangedStatusRFTamperTrouble { get; set; }
        public bool ChangedSensorTrouble { get; set; }
        public bool ChangedSensorTroubleRestore { get; set; }
        public bool ChangedStatusFireMissing { get; set; }
        public bool ChangedStatusMissingAlarm { get; set; }
        public bool ChangedStatusMissingTrouble { get; set; }
        public bool ChangedStatusDoorForced { get; set; }
        public bool ChangedDoorLocked { get; set; }
        public bool ChangedMissingFireSupervisory { get; set; }
        public bool ChangedMissingSupervisoryNonFire { get; set; }
        public bool ChangedStatusMissingFireSupervisory { get; set; }
        public bool ChangedStatusMissingSupervisoryNonFire { get; set; }
        public bool ChangedStatusDoorLeftOpen { get; set; }
        /// <summary>
        /// The last flag in the block. The constructor's reset list also ends with this name, and
        /// each list follows the same order as the properties.
        /// </summary>
        public bool ChangedFailToExecute { get; set; }

        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        /// <summary>
        /// Runs the base constructor first, then sets every Changed flag to false. No value field
        /// is assigned here, so each one keeps its type default, false, 0 or Nodevice, until a
        /// setter runs. A freshly built item therefore reports no pending changes.
        /// </summary>
        public RouteItem() : base()
        {
            // These lines assign the flags directly rather than through the value setters, so
            // LoadingFromPIF plays no part here. No assignment reads another, so their order does
            // not matter.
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
            // A flag added later would start at false even without a line here, because false is
            // the default for a bool auto-property; this list only mirrors the property list.
            ChangedFailToExecute = false;
        }

        /// <summary>
        /// Backs PrimaryPathDevice and has no initializer, so it holds Nodevice, the zero member,
        /// until assigned. XPathGetter and XPathSetter reach it with the key primarypathdevice.
        /// </summary>
        private PathDeviceEnum m_PrimaryPathDevice;
        [DescriptionAttribute("Primary Path Device: ")]
        public PathDeviceEnum PrimaryPathDevice
        {
            // A plain read of the field; reading never touches ChangedPrimaryPathDevice.
            get { return m_PrimaryPathDevice; }

            set
            {
                // LoadingFromPIF is inherited from the base class. While it is true, the new value
                // is stored without marking the property changed; while it is false, every
                // assignment marks it.
                if (!LoadingFromPIF)
                {
                    // This sets the flag to true and never back to false. For example, assigning
                    // Phone1 and then Nodevice leaves the value where it began, but the flag stays
                    // true.
                    ChangedPrimaryPathDevice = true;
                }
                // The field is stored on both branches, after the flag step. Nothing checks that
                // the value is a defined member, so a cast such as (PathDeviceEnum)200 is kept as
                // given.
                m_PrimaryPathDevice = value;
            }
        }

        /// <summary>
        /// Backs BackupPathDevice, which holds Nodevice until assigned, as the primary field does.
        /// The two fields are independent, and nothing here stops both from holding the same
        /// device. Its key is backuppathdevice.
        /// </summary>
        private PathDeviceEnum m_BackupPathDevice;
        [DescriptionAttribute("Backup Path Device: ")]
        public PathDeviceEnum BackupPathDevice
        {
            get { return m_BackupPathDevice; }

            set
            {
                // Raises ChangedBackupPathDevice only; assigning the backup device leaves
                // ChangedPrimaryPathDevice unchanged.
                if (!LoadingFromPIF)
                {
                    ChangedBackupPathDevice = true;
                }
                m_BackupPathDevice = value;
            }
        }

        /// <summary>
        /// Backs CommFailOutputOnlyRouteGroup1, the only byte setting, which holds 0 until
        /// assigned. Any value from 0 to 255 is stored as given, with no range check. Its key is
        /// commfailoutputonlyroutegroup1.
        /// </summary>
        private byte m_CommFailOutputOnlyRouteGroup1;
        [DescriptionAttribute("Comm Fail Output Only route group 1: ")]
        public byte CommFailOutputOnlyRouteGroup1
        {
            // Returns the raw byte; XPathGetter passes this same byte to
            // PIFStringConverter.ToString.
            get { return m_CommFailOutputOnlyRouteGroup1; }

            set
            {
                // Outside a load, writing 0 to a new item still raises
                // ChangedCommFailOutputOnlyRouteGroup1, even though 0 is already stored.
                if (!LoadingFromPIF)
                {
                    ChangedCommFailOutputOnlyRouteGroup1 = true;
                }
                m_CommFailOutputOnlyRouteGroup1 = value;
            }
        }

        /// <summary>
        /// Backs BuzzOnCommFail, false until assigned. Its key in both XPath methods is
        /// buzzoncommfail, and its setter raises ChangedBuzzOnCommFail outside a load.
        /// </summary>
        private bool m_BuzzOnCommFail;
        [DescriptionAttribute("Buzz On Comm Fail: ")]
        public bool BuzzOnCommFail
        {
            get { return m_BuzzOnCommFail; }

            set
            {
                // Worked case: on a new item with LoadingFromPIF false, BuzzOnCommFail = false
                // stores the same false but still turns ChangedBuzzOnCommFail true, because old
                // and new values are never compared.
                if (!LoadingFromPIF)
                {
                    ChangedBuzzOnCommFail = true;
                }
                m_BuzzOnCommFail = value;
            }
        }

        /// <summary>
        /// Backs ShowComFailRouteNumOnKeypad, false until assigned. Its XPath key is
        /// showcomfailroutenumonkeypad, spelled with com as in the property name.
        /// </summary>
        private bool m_ShowComFailRouteNumOnKeypad;
        /// <summary>
        /// The label spells Comm and has two spaces before "on", so it does not match the property
        /// name letter for letter. Only the property name determines the XPath key.
        /// </summary>
        [DescriptionAttribute("Show Comm Fail Route  on keypad: ")]
        public bool ShowComFailRouteNumOnKeypad
        {
            get { return m_ShowComFailRouteNumOnKeypad; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedShowComFailRouteNumOnKeypad = true;
                }
                m_ShowComFailRouteNumOnKeypad = value;
            }
        }

        /// <summary>
        /// Backs SendUserText, false until assigned. Its key is sendusertext and its flag is
        /// ChangedSendUserText, both independent of SendPointText.
        /// </summary>
        private bool m_SendUserText;
        [DescriptionAttribute("Send User Text: ")]
        public bool SendUserText
        {
            get { return m_SendUserText; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedSendUserText = true;
                }
                m_SendUserText = value;
            }
        }

        /// <summary>
        /// Backs SendPointText, false until assigned; key sendpointtext, flag ChangedSendPointText.
        /// </summary>
        private bool m_SendPointText;
        [DescriptionAttribute("Send Point Text: ")]
        public bool SendPointText
        {
            get { return m_SendPointText; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedSendPointText = true;
                }
                m_SendPointText = value;
            }
        }

        /// <summary>
        /// Backs Skip, false until assigned; key skip. Its setter raises ChangedSkip whenever
        /// LoadingFromPIF is false, whatever value is written.
        /// </summary>
        private bool m_Skip;
        [DescriptionAttribute("Skip: ")]
        public bool Skip
        {
            get { return m_Skip; }

            set
            {
                // Inside the setter the flag is set first and the field second. Nothing between
                // them can throw, so outside a load both steps always happen together.
                if (!LoadingFromPIF)
                {
                    ChangedSkip = true;
                }
                m_Skip = value;
            }
        }

        /// <summary>
        /// Backs ListenIn, false until assigned; key listenin, flag ChangedListenIn.
        /// </summary>
        private bool m_ListenIn;
        [DescriptionAttribute("Listen In: ")]
        public bool ListenIn
        {
            get { return m_ListenIn; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedListenIn = true;
                }
                m_ListenIn = value;
            }
        }

        /// <summary>
        /// Backs RPSFail, false until assigned; key rpsfail, flag ChangedRPSFail.
        /// </summary>
        private bool m_RPSFail;
        [DescriptionAttribute("RPS Fail: ")]
        public bool RPSFail
        {
            get { return m_RPSFail; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRPSFail = true;
                }
                m_RPSFail = value;
            }
        }

        /// <summary>
        /// Backs AccessGranted, false until assigned; key accessgranted. ValidAccess is a separate
        /// field, and setting either one leaves the other and its flag alone.
        /// </summary>
        private bool m_AccessGranted;
        [DescriptionAttribute("Access Granted: ")]
        public bool AccessGranted
        {
            get { return m_AccessGranted; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAccessGranted = true;
                }
                m_AccessGranted = value;
            }
        }

        /// <summary>
        /// Backs Duress, false until assigned; key duress, flag ChangedDuress.
        /// </summary>
        private bool m_Duress;
        [DescriptionAttribute("Duress: ")]
        public bool Duress
        {
            get { return m_Duress; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDuress = true;
                }
                m_Duress = value;
            }
        }

        /// <summary>
        /// Backs UserAlarm7, false until assigned; key useralarm7. UserAlarm9 has its own field and
        /// flag, and the class has no other numbered user alarm.
        /// </summary>
        private bool m_UserAlarm7;
        [DescriptionAttribute("User Alarm 7: ")]
        public bool UserAlarm7
        {
            get { return m_UserAlarm7; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUserAlarm7 = true;
                }
                m_UserAlarm7 = value;
            }
        }

        /// <summary>
        /// Backs UserAlarm9, false until assigned; key useralarm9, flag ChangedUserAlarm9.
        /// </summary>
        private bool m_UserAlarm9;
        [DescriptionAttribute("User Alarm 9: ")]
        public bool UserAlarm9
        {
            get { return m_UserAlarm9; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUserAlarm9 = true;
                }
                m_UserAlarm9 = value;
            }
        }

        /// <summary>
        /// Backs BypassPoint, false until assigned; key bypasspoint, flag ChangedBypassPoint.
        /// </summary>
        private bool m_BypassPoint;
        [DescriptionAttribute("Bypass Point: ")]
        public bool BypassPoint
        {
            get { return m_BypassPoint; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedBypassPoint = true;
                }
                m_BypassPoint = value;
            }
        }

        /// <summary>
        /// Backs ForcedPoint, false until assigned; key forcedpoint. It is not linked to
        /// ForcedClose or ForceArm, which keep their own fields and flags.
        /// </summary>
        private bool m_ForcedPoint;
        [DescriptionAttribute("Forced Point: ")]
        public bool ForcedPoint
        {
            get { return m_ForcedPoint; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedForcedPoint = true;
                }
                m_ForcedPoint = value;
            }
        }

        /// <summary>
        /// Backs StatusAlarm, false until assigned; key statusalarm. Alarm is a separate field, so
        /// setting one never changes the other.
        /// </summary>
        private bool m_StatusAlarm;
        [DescriptionAttribute("Status Alarm: ")]
        public bool StatusAlarm
        {
            get { return m_StatusAlarm; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusAlarm = true;
                }
                m_StatusAlarm = value;
            }
        }

        /// <summary>
        /// Backs StatusTrouble, false until assigned; key statustrouble, independent of Trouble.
        /// </summary>
        private bool m_StatusTrouble;
        [DescriptionAttribute("Status Trouble: ")]
        public bool StatusTrouble
        {
            get { return m_StatusTrouble; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusTrouble = true;
                }
                m_StatusTrouble = value;
            }
        }

        /// <summary>
        /// Backs FireAlarm, false until assigned; key firealarm. StatusFireAlarm is stored
        /// separately, with its own flag.
        /// </summary>
        private bool m_FireAlarm;
        [DescriptionAttribute("Fire Alarm: ")]
        public bool FireAlarm
        {
            get { return m_FireAlarm; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireAlarm = true;
                }
                m_FireAlarm = value;
            }
        }

        /// <summary>
        /// Backs FireTrouble, false until assigned; key firetrouble, independent of
        /// StatusFireTrouble.
        /// </summary>
        private bool m_FireTrouble;
        [DescriptionAttribute("Fire Trouble: ")]
        public bool FireTrouble
        {
            get { return m_FireTrouble; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireTrouble = true;
                }
                m_FireTrouble = value;
            }
        }

        /// <summary>
        /// Backs FireMissing, false until assigned; key firemissing, independent of
        /// StatusFireMissing.
        /// </summary>
        private bool m_FireMissing;
        [DescriptionAttribute("Fire Missing: ")]
        public bool FireMissing
        {
            get { return m_FireMissing; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireMissing = true;
                }
                m_FireMissing = value;
            }
        }

        /// <summary>
        /// Backs FireRestorationFromAlarm, false until assigned; key firerestorationfromalarm.
        /// RestorationFromAlarm is a different field with a different key.
        /// </summary>
        private bool m_FireRestorationFromAlarm;
        [DescriptionAttribute("Fire Restoration from Alarm: ")]
        public bool FireRestorationFromAlarm
        {
            get { return m_FireRestorationFromAlarm; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireRestorationFromAlarm = true;
                }
                m_FireRestorationFromAlarm = value;
            }
        }

        /// <summary>
        /// Backs FireRestorationFromTrouble, false until assigned; key firerestorationfromtrouble,
        /// separate from RestorationFromTrouble.
        /// </summary>
        private bool m_FireRestorationFromTrouble;
        [DescriptionAttribute("Fire Restoration from Trouble: ")]
        public bool FireRestorationFromTrouble
        {
            get { return m_FireRestorationFromTrouble; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireRestorationFromTrouble = true;
                }
                m_FireRestorationFromTrouble = value;
            }
        }

        /// <summary>
        /// Backs Alarm, false until assigned; key alarm. The switch matches whole keys after
        /// lowercasing, so statusalarm or firealarm never land here.
        /// </summary>
        private bool m_Alarm;
        [DescriptionAttribute("Alarm: ")]
        public bool Alarm
        {
            get { return m_Alarm; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAlarm = true;
                }
                m_Alarm = value;
            }
        }

        /// <summary>
        /// Backs Trouble, false until assigned; key trouble, flag ChangedTrouble.
        /// </summary>
        private bool m_Trouble;
        [DescriptionAttribute("Trouble: ")]
        public bool Trouble
        {
            get { return m_Trouble; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedTrouble = true;
                }
                m_Trouble = value;
            }
        }

        /// <summary>
        /// Backs RestorationFromTrouble, false until assigned; key restorationfromtrouble, flag
        /// ChangedRestorationFromTrouble.
        /// </summary>
        private bool m_RestorationFromTrouble;
        [DescriptionAttribute("Restoration from trouble: ")]
        public bool RestorationFromTrouble
        {
            get { return m_RestorationFromTrouble; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRestorationFromTrouble = true;
                }
                m_RestorationFromTrouble = value;
            }
        }

        /// <summary>
        /// Backs MissingAlarm, false until assigned; key missingalarm, independent of
        /// StatusMissingAlarm.
        /// </summary>
        private bool m_MissingAlarm;
        [DescriptionAttribute("Missing Alarm: ")]
        public bool MissingAlarm
        {
            get { return m_MissingAlarm; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedMissingAlarm = true;
                }
                m_MissingAlarm = value;
            }
        }

        /// <summary>
        /// Backs MissingTrouble, false until assigned; key missingtrouble, independent of
        /// StatusMissingTrouble.
        /// </summary>
        private bool m_MissingTrouble;
        [DescriptionAttribute("Missing Trouble: ")]
        public bool MissingTrouble
        {
            get { return m_MissingTrouble; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedMissingTrouble = true;
                }
                m_MissingTrouble = value;
            }
        }

        /// <summary>
        /// Backs PointOpening, false until assigned; key pointopening. Opening is a different
        /// property, with the key opening.
        /// </summary>
        private bool m_PointOpening;
        [DescriptionAttribute("Point Opening: ")]
        public bool PointOpening
        {
            get { return m_PointOpening; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPointOpening = true;
                }
                m_PointOpening = value;
            }
        }

        /// <summary>
        /// Backs PointClosing, false until assigned; key pointclosing, distinct from Closing.
        /// </summary>
        private bool m_PointClosing;
        [DescriptionAttribute("Point Closing: ")]
        public bool PointClosing
        {
            get { return m_PointClosing; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPointClosing = true;
                }
                m_PointClosing = value;
            }
        }

        /// <summary>
        /// Backs ExtraPoint, false until assigned; key extrapoint. RFExtraPoint is stored
        /// separately.
        /// </summary>
        private bool m_ExtraPoint;
        [DescriptionAttribute("Extra Point: ")]
        public bool ExtraPoint
        {
            get { return m_ExtraPoint; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedExtraPoint = true;
                }
                m_ExtraPoint = value;
            }
        }

        /// <summary>
        /// Backs PointBusFail, false until assigned; key pointbusfail. Its counterpart
        /// PointBusRestore is a separate field, and neither setter touches the other.
        /// </summary>
        private bool m_PointBusFail;
        [DescriptionAttribute("Point Bus Fail: ")]
        public bool PointBusFail
        {
            get { return m_PointBusFail; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPointBusFail = true;
                }
                m_PointBusFail = value;
            }
        }

        /// <summary>
        /// Backs AllPointsTested, false until assigned; key allpointstested, flag
        /// ChangedAllPointsTested.
        /// </summary>
        private bool m_AllPointsTested;
        [DescriptionAttribute("All points tested: ")]
        public bool AllPointsTested
        {
            get { return m_AllPointsTested; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAllPointsTested = true;
                }
                m_AllPointsTested = value;
            }
        }

        /// <summary>
        /// Backs RestorationFromAlarm, false until assigned; key restorationfromalarm, flag
        /// ChangedRestorationFromAlarm.
        /// </summary>
        private bool m_RestorationFromAlarm;
        [DescriptionAttribute("Restoration from alarm: ")]
        public bool RestorationFromAlarm
        {
            get { return m_RestorationFromAlarm; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRestorationFromAlarm = true;
                }
                m_RestorationFromAlarm = value;
            }
        }

        /// <summary>
        /// Backs FireCancel, false until assigned; key firecancel. NonFireCancel keeps its own
        /// field and flag.
        /// </summary>
        private bool m_FireCancel;
        [DescriptionAttribute("Fire cancel: ")]
        public bool FireCancel
        {
            get { return m_FireCancel; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireCancel = true;
                }
                m_FireCancel = value;
            }
        }

        /// <summary>
        /// Backs UserCodeAdded, false until assigned; key usercodeadded, flag ChangedUserCodeAdded.
        /// </summary>
        private bool m_UserCodeAdded;
        [DescriptionAttribute("User Code Added: ")]
        public bool UserCodeAdded
        {
            get { return m_UserCodeAdded; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUserCodeAdded = true;
                }
                m_UserCodeAdded = value;
            }
        }

        /// <summary>
        /// Backs ServiceStart, false until assigned; key servicestart. ServiceEnd is set
        /// independently, so both, either or neither may be true.
        /// </summary>
        private bool m_ServiceStart;
        [DescriptionAttribute("Service start: ")]
        public bool ServiceStart
        {
            get { return m_ServiceStart; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedServiceStart = true;
                }
                m_ServiceStart = value;
            }
        }

        /// <summary>
        /// Backs ServiceEnd, false until assigned; key serviceend, flag ChangedServiceEnd.
        /// </summary>
        private bool m_ServiceEnd;
        [DescriptionAttribute("Service end: ")]
        public bool ServiceEnd
        {
            get { return m_ServiceEnd; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedServiceEnd = true;
                }
                m_ServiceEnd = value;
            }
        }

        /// <summary>
        /// Backs SensorReset, false until assigned; key sensorreset, flag ChangedSensorReset.
        /// </summary>
        private bool m_SensorReset;
        [DescriptionAttribute("Sensor Reset: ")]
        public bool SensorReset
        {
            get { return m_SensorReset; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedSensorReset = true;
                }
                m_SensorReset = value;
            }
        }

        /// <summary>
        /// Backs OutputSet, false until assigned; key outputset. OutputReset is separate, and
        /// nothing stops both from being true.
        /// </summary>
        private bool m_OutputSet;
        [DescriptionAttribute("Output Set: ")]
        public bool OutputSet
        {
            get { return m_OutputSet; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedOutputSet = true;
                }
                m_OutputSet = value;
            }
        }

        /// <summary>
        /// Backs OutputReset, false until assigned; key outputreset, flag ChangedOutputReset.
        /// </summary>
        private bool m_OutputReset;
        [DescriptionAttribute("Output Reset: ")]
        public bool OutputReset
        {
            get { return m_OutputReset; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedOutputReset = true;
                }
                m_OutputReset = value;
            }
        }

        /// <summary>
        /// Backs ForceArm, false until assigned; key forcearm, flag ChangedForceArm.
        /// </summary>
        private bool m_ForceArm;
        [DescriptionAttribute("Force Arm: ")]
        public bool ForceArm
        {
            get { return m_ForceArm; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedForceArm = true;
                }
                m_ForceArm = value;
            }
        }

        /// <summary>
        /// Backs CreateStatusReport, false until assigned; key createstatusreport, flag
        /// ChangedCreateStatusReport.
        /// </summary>
        private bool m_CreateStatusReport;
        [DescriptionAttribute("Create Status Report: ")]
        public bool CreateStatusReport
        {
            get { return m_CreateStatusReport; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedCreateStatusReport = true;
                }
                m_CreateStatusReport = value;
            }
        }

        /// <summary>
        /// Backs FireWalkStart, false until assigned; key firewalkstart. The fire walk pair is
        /// separate from WalkTestStart and WalkTestEnd.
        /// </summary>
        private bool m_FireWalkStart;
        [DescriptionAttribute("Fire Walk Start: ")]
        public bool FireWalkStart
        {
            get { return m_FireWalkStart; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireWalkStart = true;
                }
                m_FireWalkStart = value;
            }
        }

        /// <summary>
        /// Backs FireWalkEnd, false until assigned; key firewalkend, flag ChangedFireWalkEnd.
        /// </summary>
        private bool m_FireWalkEnd;
        [DescriptionAttribute("Fire Walk End: ")]
        public bool FireWalkEnd
        {
            get { return m_FireWalkEnd; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireWalkEnd = true;
                }
                m_FireWalkEnd = value;
            }
        }

        /// <summary>
        /// Backs WalkTestStart, false until assigned; key walkteststart, flag ChangedWalkTestStart.
        /// </summary>
        private bool m_WalkTestStart;
        [DescriptionAttribute("Walk Test Start: ")]
        public bool WalkTestStart
        {
            get { return m_WalkTestStart; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedWalkTestStart = true;
                }
                m_WalkTestStart = value;
            }
        }

        /// <summary>
        /// Backs WalkTestEnd, false until assigned; key walktestend, flag ChangedWalkTestEnd.
        /// </summary>
        private bool m_WalkTestEnd;
        [DescriptionAttribute("Walk Test End: ")]
        public bool WalkTestEnd
        {
            get { return m_WalkTestEnd; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedWalkTestEnd = true;
                }
                m_WalkTestEnd = value;
            }
        }

        /// <summary>
        /// Backs FailOpen, false until assigned; key failopen, flag ChangedFailOpen.
        /// </summary>
        private bool m_FailOpen;
        [DescriptionAttribute("Fail Open: ")]
        public bool FailOpen
        {
            get { return m_FailOpen; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFailOpen = true;
                }
                m_FailOpen = value;
            }
        }

        /// <summary>
        /// Backs FailClose, false until assigned; key failclose, flag ChangedFailClose.
        /// </summary>
        private bool m_FailClose;
        [DescriptionAttribute("Fail Close: ")]
        public bool FailClose
        {
            get { return m_FailClose; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFailClose = true;
                }
                m_FailClose = value;
            }
        }

        /// <summary>
        /// Backs AreaWatch, false until assigned; key areawatch, flag ChangedAreaWatch.
        /// </summary>
        private bool m_AreaWatch;
        [DescriptionAttribute("Area Watch: ")]
        public bool AreaWatch
        {
            get { return m_AreaWatch; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAreaWatch = true;
                }
                m_AreaWatch = value;
            }
        }

        /// <summary>
        /// Backs WalkTestPoint, false until assigned; key walktestpoint, independent of the walk
        /// test start and end settings.
        /// </summary>
        private bool m_WalkTestPoint;
        [DescriptionAttribute("Walk Test Point: ")]
        public bool WalkTestPoint
        {
            get { return m_WalkTestPoint; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedWalkTestPoint = true;
                }
                m_WalkTestPoint = value;
            }
        }

        /// <summary>
        /// Backs ExtendCloseTime, false until assigned; key extendclosetime, flag
        /// ChangedExtendCloseTime.
        /// </summary>
        private bool m_ExtendCloseTime;
        [DescriptionAttribute("Extend Close Time: ")]
        public bool ExtendCloseTime
        {
            get { return m_ExtendCloseTime; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedExtendCloseTime = true;
                }
                m_ExtendCloseTime = value;
            }
        }

        /// <summary>
        /// Backs NonFireCancel, false until assigned; key nonfirecancel, which has no hyphen.
        /// </summary>
        private bool m_NonFireCancel;
        /// <summary>
        /// The label has a hyphen and a space inside it, but the key and the property name have
        /// neither.
        /// </summary>
        [DescriptionAttribute("Non- Fire Cancel: ")]
        public bool NonFireCancel
        {
            get { return m_NonFireCancel; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedNonFireCancel = true;
                }
                m_NonFireCancel = value;
            }
        }

        /// <summary>
        /// Backs StatusOpen, false until assigned; key statusopen. Opening is a separate field that
        /// this setter never touches.
        /// </summary>
        private bool m_StatusOpen;
        [DescriptionAttribute("Status: Open: ")]
        public bool StatusOpen
        {
            get { return m_StatusOpen; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusOpen = true;
                }
                m_StatusOpen = value;
            }
        }

        /// <summary>
        /// Backs Opening, false until assigned; key opening, flag ChangedOpening.
        /// </summary>
        private bool m_Opening;
        [DescriptionAttribute("Opening: ")]
        public bool Opening
        {
            get { return m_Opening; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedOpening = true;
                }
                m_Opening = value;
            }
        }

        /// <summary>
        /// Backs ForcedClose, false until assigned; key forcedclose, flag ChangedForcedClose.
        /// </summary>
        private bool m_ForcedClose;
        [DescriptionAttribute("Forced Close: ")]
        public bool ForcedClose
        {
            get { return m_ForcedClose; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedForcedClose = true;
                }
                m_ForcedClose = value;
            }
        }

        /// <summary>
        /// Backs StatusClose, false until assigned; key statusclose, independent of Closing.
        /// </summary>
        private bool m_StatusClose;
        [DescriptionAttribute("Status Close: ")]
        public bool StatusClose
        {
            get { return m_StatusClose; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusClose = true;
                }
                m_StatusClose = value;
            }
        }

        /// <summary>
        /// Backs Closing, false until assigned; key closing, flag ChangedClosing.
        /// </summary>
        private bool m_Closing;
        [DescriptionAttribute("Closing: ")]
        public bool Closing
        {
            get { return m_Closing; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedClosing = true;
                }
                m_Closing = value;
            }
        }

        /// <summary>
        /// Backs TestReport, false until assigned; key testreport, flag ChangedTestReport.
        /// </summary>
        private bool m_TestReport;
        [DescriptionAttribute("Test Report: ")]
        public bool TestReport
        {
            get { return m_TestReport; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedTestReport = true;
                }
                m_TestReport = value;
            }
        }

        /// <summary>
        /// Backs LogThreshold, which holds only true or false, not a count; false until assigned;
        /// key logthreshold, flag ChangedLogThreshold.
        /// </summary>
        private bool m_LogThreshold;
        [DescriptionAttribute("Log Threshold: ")]
        public bool LogThreshold
        {
            get { return m_LogThreshold; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedLogThreshold = true;
                }
                m_LogThreshold = value;
            }
        }

        /// <summary>
        /// Backs LogOverflow, false until assigned; key logoverflow, flag ChangedLogOverflow.
        /// </summary>
        private bool m_LogOverflow;
        [DescriptionAttribute("Log Overflow: ")]
        public bool LogOverflow
        {
            get { return m_LogOverflow; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedLogOverflow = true;
                }
                m_LogOverflow = value;
            }
        }

        /// <summary>
        /// Backs ParameterChange, false until assigned; key parameterchange. ParameterChecksumFail
        /// is a different property with a longer key.
        /// </summary>
        private bool m_ParameterChange;
        [DescriptionAttribute("Parameter Change: ")]
        public bool ParameterChange
        {
            get { return m_ParameterChange; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameterChange = true;
                }
                m_ParameterChange = value;
            }
        }

        /// <summary>
        /// Backs UserCodeTamper, false until assigned; key usercodetamper, flag
        /// ChangedUserCodeTamper.
        /// </summary>
        private bool m_UserCodeTamper;
        [DescriptionAttribute("User Code Tamper: ")]
        public bool UserCodeTamper
        {
            get { return m_UserCodeTamper; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUserCodeTamper = true;
                }
                m_UserCodeTamper = value;
            }
        }

        /// <summary>
        /// Backs UserCodeChange, false until assigned; key usercodechange, separate from
        /// UserCodeAdded and UserCodeTamper.
        /// </summary>
        private bool m_UserCodeChange;
        [DescriptionAttribute("User Code Change: ")]
        public bool UserCodeChange
        {
            get { return m_UserCodeChange; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUserCodeChange = true;
                }
                m_UserCodeChange = value;
            }
        }

        /// <summary>
        /// Backs SkedExecute, false until assigned; key skedexecute, flag ChangedSkedExecute.
        /// </summary>
        private bool m_SkedExecute;
        [DescriptionAttribute("Sked Execute: ")]
        public bool SkedExecute
        {
            get { return m_SkedExecute; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedSkedExecute = true;
                }
                m_SkedExecute = value;
            }
        }

        /// <summary>
        /// Backs SkedChange, false until assigned; key skedchange, flag ChangedSkedChange.
        /// </summary>
        private bool m_SkedChange;
        [DescriptionAttribute("Sked Change: ")]
        public bool SkedChange
        {
            get { return m_SkedChange; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedSkedChange = true;
                }
                m_SkedChange = value;
            }
        }

        /// <summary>
        /// Backs DateChange, false until assigned; key datechange. TimeChange is stored separately.
        /// </summary>
        private bool m_DateChange;
        [DescriptionAttribute("Date Change: ")]
        public bool DateChange
        {
            get { return m_DateChange; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDateChange = true;
                }
                m_DateChange = value;
            }
        }

        /// <summary>
        /// Backs TimeChange, false until assigned; key timechange, flag ChangedTimeChange.
        /// </summary>
        private bool m_TimeChange;
        [DescriptionAttribute("Time Change: ")]
        public bool TimeChange
        {
            get { return m_TimeChange; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedTimeChange = true;
                }
                m_TimeChange = value;
            }
        }

        /// <summary>
        /// Backs UserLevelSet, false until assigned; key userlevelset, flag ChangedUserLevelSet.
        /// </summary>
        private bool m_UserLevelSet;
        [DescriptionAttribute("User Level Set: ")]
        public bool UserLevelSet
        {
            get { return m_UserLevelSet; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUserLevelSet = true;
                }
                m_UserLevelSet = value;
            }
        }

        /// <summary>
        /// Backs ValidAccess, false until assigned; key validaccess. InvalidAccess is its own
        /// field, so both may be true at once.
        /// </summary>
        private bool m_ValidAccess;
        [DescriptionAttribute("Valid Access: ")]
        public bool ValidAccess
        {
            get { return m_ValidAccess; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedValidAccess = true;
                }
                m_ValidAccess = value;
            }
        }

        /// <summary>
        /// Backs InvalidAccess, false until assigned; key invalidaccess, flag ChangedInvalidAccess.
        /// </summary>
        private bool m_InvalidAccess;
        [DescriptionAttribute("Invalid Access: ")]
        public bool InvalidAccess
        {
            get { return m_InvalidAccess; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedInvalidAccess = true;
                }
                m_InvalidAccess = value;
            }
        }

        /// <summary>
        /// Backs ValidRemote, false until assigned; key validremote, flag ChangedValidRemote.
        /// </summary>
        private bool m_ValidRemote;
        [DescriptionAttribute("Valid Remote: ")]
        public bool ValidRemote
        {
            get { return m_ValidRemote; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedValidRemote = true;
                }
                m_ValidRemote = value;
            }
        }

        /// <summary>
        /// Backs InvalidRemote, false until assigned; key invalidremote, flag ChangedInvalidRemote.
        /// </summary>
        private bool m_InvalidRemote;
        [DescriptionAttribute("Invalid Remote: ")]
        public bool InvalidRemote
        {
            get { return m_InvalidRemote; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedInvalidRemote = true;
                }
                m_InvalidRemote = value;
            }
        }

        /// <summary>
        /// Backs CommFail, false until assigned; key commfail. It is a separate setting from both
        /// BuzzOnCommFail and the byte CommFailOutputOnlyRouteGroup1.
        /// </summary>
        private bool m_CommFail;
        [DescriptionAttribute("Comm. Fail: ")]
        public bool CommFail
        {
            get { return m_CommFail; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedCommFail = true;
                }
                m_CommFail = value;
            }
        }

        /// <summary>
        /// Backs CommRestoration, false until assigned; key commrestoration, flag
        /// ChangedCommRestoration.
        /// </summary>
        private bool m_CommRestoration;
        [DescriptionAttribute("Comm. Restoration: ")]
        public bool CommRestoration
        {
            get { return m_CommRestoration; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedCommRestoration = true;
                }
                m_CommRestoration = value;
            }
        }

        /// <summary>
        /// Backs PhoneFail, false until assigned; key phonefail, flag ChangedPhoneFail.
        /// </summary>
        private bool m_PhoneFail;
        [DescriptionAttribute("Phone Fail: ")]
        public bool PhoneFail
        {
            get { return m_PhoneFail; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPhoneFail = true;
                }
                m_PhoneFail = value;
            }
        }

        /// <summary>
        /// Backs PhoneRestoration, false until assigned; key phonerestoration, flag
        /// ChangedPhoneRestoration.
        /// </summary>
        private bool m_PhoneRestoration;
        [DescriptionAttribute("Phone Restoration: ")]
        public bool PhoneRestoration
        {
            get { return m_PhoneRestoration; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPhoneRestoration = true;
                }
                m_PhoneRestoration = value;
            }
        }

        /// <summary>
        /// Backs SDIDeviceFail, false until assigned. Its key is sdidevicefail, because the
        /// capitals in SDI are lowercased like the rest of the name.
        /// </summary>
        private bool m_SDIDeviceFail;
        [DescriptionAttribute("SDI Device Fail: ")]
        public bool SDIDeviceFail
        {
            get { return m_SDIDeviceFail; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedSDIDeviceFail = true;
                }
                m_SDIDeviceFail = value;
            }
        }

        /// <summary>
        /// Backs SDIDeviceRestoration, false until assigned; key sdidevicerestoration, flag
        /// ChangedSDIDeviceRestoration.
        /// </summary>
        private bool m_SDIDeviceRestoration;
        [DescriptionAttribute("SDI Device Restoration: ")]
        public bool SDIDeviceRestoration
        {
            get { return m_SDIDeviceRestoration; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedSDIDeviceRestoration = true;
                }
                m_SDIDeviceRestoration = value;
            }
        }

        /// <summary>
        /// Backs ACFail, false until assigned; key acfail, flag ChangedACFail.
        /// </summary>
        private bool m_ACFail;
        [DescriptionAttribute("AC Fail: ")]
        public bool ACFail
        {
            get { return m_ACFail; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedACFail = true;
                }
                m_ACFail = value;
            }
        }

        /// <summary>
        /// Backs ACRestoration, false until assigned; key acrestoration, flag ChangedACRestoration.
        /// </summary>
        private bool m_ACRestoration;
        [DescriptionAttribute("AC Restoration: ")]
        public bool ACRestoration
        {
            get { return m_ACRestoration; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedACRestoration = true;
                }
                m_ACRestoration = value;
            }
        }

        /// <summary>
        /// Backs BatteryMissing, false until assigned; key batterymissing. The three battery
        /// settings are independent of each other and of RFBatteryLow.
        /// </summary>
        private bool m_BatteryMissing;
        [DescriptionAttribute("Battery Missing: ")]
        public bool BatteryMissing
        {
            get { return m_BatteryMissing; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedBatteryMissing = true;
                }
                m_BatteryMissing = value;
            }
        }

        /// <summary>
        /// Backs BatteryLow, false until assigned; key batterylow, flag ChangedBatteryLow.
        /// </summary>
        private bool m_BatteryLow;
        [DescriptionAttribute("Battery Low: ")]
        public bool BatteryLow
        {
            get { return m_BatteryLow; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedBatteryLow = true;
                }
                m_BatteryLow = value;
            }
        }

        /// <summary>
        /// Backs BatteryRestoration, false until assigned; key batteryrestoration, flag
        /// ChangedBatteryRestoration.
        /// </summary>
        private bool m_BatteryRestoration;
        [DescriptionAttribute("Battery Restoration: ")]
        public bool BatteryRestoration
        {
            get { return m_BatteryRestoration; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedBatteryRestoration = true;
                }
                m_BatteryRestoration = value;
            }
        }

        /// <summary>
        /// Backs WatchDogReset, false until assigned; key watchdogreset, flag ChangedWatchDogReset.
        /// </summary>
        private bool m_WatchDogReset;
        [DescriptionAttribute("Watch Dog Reset: ")]
        public bool WatchDogReset
        {
            get { return m_WatchDogReset; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedWatchDogReset = true;
                }
                m_WatchDogReset = value;
            }
        }

        /// <summary>
        /// Backs SupervisoryNonFire, false until assigned; key supervisorynonfire.
        /// MissingSupervisoryNonFire and StatusMissingSupervisoryNonFire are separate fields.
        /// </summary>
        private bool m_SupervisoryNonFire;
        [DescriptionAttribute("Supervisory non-fire: ")]
        public bool SupervisoryNonFire
        {
            get { return m_SupervisoryNonFire; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedSupervisoryNonFire = true;
                }
                m_SupervisoryNonFire = value;
            }
        }

        /// <summary>
        /// Backs RemoteReset, false until assigned; key remotereset, flag ChangedRemoteReset.
        /// </summary>
        private bool m_RemoteReset;
        [DescriptionAttribute("Remote Reset: ")]
        public bool RemoteReset
        {
            get { return m_RemoteReset; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRemoteReset = true;
                }
                m_RemoteReset = value;
            }
        }

        /// <summary>
        /// Backs ChecksumFail, false until assigned; key checksumfail. The switch compares whole
        /// keys, so parameterchecksumfail reaches ParameterChecksumFail, not this field.
        /// </summary>
        private bool m_ChecksumFail;
        [DescriptionAttribute("Checksum Fail: ")]
        public bool ChecksumFail
        {
            get { return m_ChecksumFail; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedChecksumFail = true;
                }
                m_ChecksumFail = value;
            }
        }

        /// <summary>
        /// Backs MemoryFail, false until assigned; key memoryfail, flag ChangedMemoryFail.
        /// </summary>
        private bool m_MemoryFail;
        [DescriptionAttribute("Memory Fail: ")]
        public bool MemoryFail
        {
            get { return m_MemoryFail; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedMemoryFail = true;
                }
                m_MemoryFail = value;
            }
        }

        /// <summary>
        /// Backs ReBoot, false until assigned; its key is reboot, which is ReBoot after
        /// lowercasing.
        /// </summary>
        private bool m_ReBoot;
        [DescriptionAttribute("Re-Boot: ")]
        public bool ReBoot
        {
            get { return m_ReBoot; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReBoot = true;
                }
                m_ReBoot = value;
            }
        }

        /// <summary>
        /// Backs ParameterChecksumFail, false until assigned; key parameterchecksumfail, flag
        /// ChangedParameterChecksumFail.
        /// </summary>
        private bool m_ParameterChecksumFail;
        [DescriptionAttribute("Parameter Checksum Fail: ")]
        public bool ParameterChecksumFail
        {
            get { return m_ParameterChecksumFail; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameterChecksumFail = true;
                }
                m_ParameterChecksumFail = value;
            }
        }

        /// <summary>
        /// Backs ForcePerimeterInstant, false until assigned; key forceperimeterinstant. The
        /// perimeter settings come in instant and delay forms, each with its own field and flag.
        /// </summary>
        private bool m_ForcePerimeterInstant;
        [DescriptionAttribute("Force Perimeter Instant: ")]
        public bool ForcePerimeterInstant
        {
            get { return m_ForcePerimeterInstant; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedForcePerimeterInstant = true;
                }
                m_ForcePerimeterInstant = value;
            }
        }

        /// <summary>
        /// Backs ForcePerimeterDelay, false until assigned; key forceperimeterdelay, flag
        /// ChangedForcePerimeterDelay.
        /// </summary>
        private bool m_ForcePerimeterDelay;
        [DescriptionAttribute("Force Perimeter Delay: ")]
        public bool ForcePerimeterDelay
        {
            get { return m_ForcePerimeterDelay; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedForcePerimeterDelay = true;
                }
                m_ForcePerimeterDelay = value;
            }
        }

        /// <summary>
        /// Backs StatusPerimeterInstantArmed, false until assigned; key
        /// statusperimeterinstantarmed, flag ChangedStatusPerimeterInstantArmed.
        /// </summary>
        private bool m_StatusPerimeterInstantArmed;
        [DescriptionAttribute("Status: Perimeter Instant Armed: ")]
        public bool StatusPerimeterInstantArmed
        {
            get { return m_StatusPerimeterInstantArmed; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusPerimeterInstantArmed = true;
                }
                m_StatusPerimeterInstantArmed = value;
            }
        }

        /// <summary>
        /// Backs StatusPerimeterDelayArmed, false until assigned; key statusperimeterdelayarmed,
        /// flag ChangedStatusPerimeterDelayArmed.
        /// </summary>
        private bool m_StatusPerimeterDelayArmed;
        [DescriptionAttribute("Status: Perimeter Delay Armed: ")]
        public bool StatusPerimeterDelayArmed
        {
            get { return m_StatusPerimeterDelayArmed; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusPerimeterDelayArmed = true;
                }
                m_StatusPerimeterDelayArmed = value;
            }
        }

        /// <summary>
        /// Backs PerimeterInstant, false until assigned; key perimeterinstant, separate from
        /// ForcePerimeterInstant.
        /// </summary>
        private bool m_PerimeterInstant;
        [DescriptionAttribute("Perimeter Instant: ")]
        public bool PerimeterInstant
        {
            get { return m_PerimeterInstant; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPerimeterInstant = true;
                }
                m_PerimeterInstant = value;
            }
        }

        /// <summary>
        /// Backs PerimeterDelay, false until assigned; key perimeterdelay, separate from
        /// ForcePerimeterDelay.
        /// </summary>
        private bool m_PerimeterDelay;
        [DescriptionAttribute("Perimeter delay: ")]
        public bool PerimeterDelay
        {
            get { return m_PerimeterDelay; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPerimeterDelay = true;
                }
                m_PerimeterDelay = value;
            }
        }

        /// <summary>
        /// Backs DeleteUser, false until assigned; key deleteuser, flag ChangedDeleteUser.
        /// </summary>
        private bool m_DeleteUser;
        [DescriptionAttribute("Delete user: ")]
        public bool DeleteUser
        {
            get { return m_DeleteUser; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDeleteUser = true;
                }
                m_DeleteUser = value;
            }
        }

        /// <summary>
        /// Backs PointBusRestore, false until assigned; key pointbusrestore, flag
        /// ChangedPointBusRestore.
        /// </summary>
        private bool m_PointBusRestore;
        [DescriptionAttribute("Point Bus Restore: ")]
        public bool PointBusRestore
        {
            get { return m_PointBusRestore; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPointBusRestore = true;
                }
                m_PointBusRestore = value;
            }
        }

        /// <summary>
        /// Backs Reserved, false until assigned; key reserved. It behaves exactly like the named
        /// settings: outside a load, writing it raises ChangedReserved.
        /// </summary>
        private bool m_Reserved;
        [DescriptionAttribute("Reserved: ")]
        public bool Reserved
        {
            get { return m_Reserved; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved = true;
                }
                m_Reserved = value;
            }
        }

        /// <summary>
        /// Backs RFBatteryLow, false until assigned; key rfbatterylow. StatusRFBatteryLow is held
        /// separately.
        /// </summary>
        private bool m_RFBatteryLow;
        [DescriptionAttribute("RF battery low: ")]
        public bool RFBatteryLow
        {
            get { return m_RFBatteryLow; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFBatteryLow = true;
                }
                m_RFBatteryLow = value;
            }
        }

        /// <summary>
        /// Backs RFBatteryRestore, false until assigned; key rfbatteryrestore, flag
        /// ChangedRFBatteryRestore.
        /// </summary>
        private bool m_RFBatteryRestore;
        [DescriptionAttribute("RF battery restore: ")]
        public bool RFBatteryRestore
        {
            get { return m_RFBatteryRestore; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFBatteryRestore = true;
                }
                m_RFBatteryRestore = value;
            }
        }

        /// <summary>
        /// Backs RFTamperRestore, false until assigned; key rftamperrestore, flag
        /// ChangedRFTamperRestore.
        /// </summary>
        private bool m_RFTamperRestore;
        [DescriptionAttribute("RF Tamper Restore: ")]
        public bool RFTamperRestore
        {
            get { return m_RFTamperRestore; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFTamperRestore = true;
                }
                m_RFTamperRestore = value;
            }
        }

        /// <summary>
        /// Backs RFRcvrTrouble, false until assigned; key rfrcvrtrouble, flag ChangedRFRcvrTrouble.
        /// </summary>
        private bool m_RFRcvrTrouble;
        [DescriptionAttribute("RF Rcvr Trouble: ")]
        public bool RFRcvrTrouble
        {
            get { return m_RFRcvrTrouble; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFRcvrTrouble = true;
                }
                m_RFRcvrTrouble = value;
            }
        }

        /// <summary>
        /// Backs Reserved1, false until assigned; key reserved1, flag ChangedReserved1.
        /// </summary>
        private bool m_Reserved1;
        /// <summary>
        /// Reserved and Reserved1 through Reserved7 all carry this same label, so the label cannot
        /// tell them apart; only the property names and XPath keys differ.
        /// </summary>
        [DescriptionAttribute("Reserved: ")]
        public bool Reserved1
        {
            get { return m_Reserved1; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved1 = true;
                }
                m_Reserved1 = value;
            }
        }

        /// <summary>
        /// Backs Reserved2, false until assigned; key reserved2, flag ChangedReserved2.
        /// </summary>
        private bool m_Reserved2;
        [DescriptionAttribute("Reserved: ")]
        public bool Reserved2
        {
            get { return m_Reserved2; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved2 = true;
                }
                m_Reserved2 = value;
            }
        }

        /// <summary>
        /// Backs Reserved3, false until assigned; key reserved3, flag ChangedReserved3.
        /// </summary>
        private bool m_Reserved3;
        [DescriptionAttribute("Reserved: ")]
        public bool Reserved3
        {
            get { return m_Reserved3; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved3 = true;
                }
                m_Reserved3 = value;
            }
        }

        /// <summary>
        /// Backs Reserved4, false until assigned; key reserved4, flag ChangedReserved4.
        /// </summary>
        private bool m_Reserved4;
        [DescriptionAttribute("Reserved: ")]
        public bool Reserved4
        {
            get { return m_Reserved4; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved4 = true;
                }
                m_Reserved4 = value;
            }
        }

        /// <summary>
        /// Backs RFExtraPoint, false until assigned; key rfextrapoint, separate from ExtraPoint.
        /// </summary>
        private bool m_RFExtraPoint;
        [DescriptionAttribute("RF Extra Point: ")]
        public bool RFExtraPoint
        {
            get { return m_RFExtraPoint; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFExtraPoint = true;
                }
                m_RFExtraPoint = value;
            }
        }

        /// <summary>
        /// Backs RFRcvrRestoreFromTrouble, false until assigned; key rfrcvrrestorefromtrouble, flag
        /// ChangedRFRcvrRestoreFromTrouble.
        /// </summary>
        private bool m_RFRcvrRestoreFromTrouble;
        [DescriptionAttribute("RF Rcvr Restore from Trouble: ")]
        public bool RFRcvrRestoreFromTrouble
        {
            get { return m_RFRcvrRestoreFromTrouble; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFRcvrRestoreFromTrouble = true;
                }
                m_RFRcvrRestoreFromTrouble = value;
            }
        }

        /// <summary>
        /// Backs RFInterference, false until assigned; key rfinterference.
        /// RFInterferenceRestoration has its own field and the longer key.
        /// </summary>
        private bool m_RFInterference;
        [DescriptionAttribute("RF Interference: ")]
        public bool RFInterference
        {
            get { return m_RFInterference; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFInterference = true;
                }
                m_RFInterference = value;
            }
        }

        /// <summary>
        /// Backs Reserved5, false until assigned; key reserved5, flag ChangedReserved5.
        /// </summary>
        private bool m_Reserved5;
        [DescriptionAttribute("Reserved: ")]
        public bool Reserved5
        {
            get { return m_Reserved5; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved5 = true;
                }
                m_Reserved5 = value;
            }
        }

        /// <summary>
        /// Backs Reserved6, false until assigned; key reserved6, flag ChangedReserved6.
        /// </summary>
        private bool m_Reserved6;
        [DescriptionAttribute("Reserved: ")]
        public bool Reserved6
        {
            get { return m_Reserved6; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved6 = true;
                }
                m_Reserved6 = value;
            }
        }

        /// <summary>
        /// Backs RFTamperAlarm, false until assigned; key rftamperalarm, independent of
        /// StatusRFTamperAlarm.
        /// </summary>
        private bool m_RFTamperAlarm;
        [DescriptionAttribute("RF Tamper Alarm: ")]
        public bool RFTamperAlarm
        {
            get { return m_RFTamperAlarm; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFTamperAlarm = true;
                }
                m_RFTamperAlarm = value;
            }
        }

        /// <summary>
        /// Backs RFTamperTrouble, false until assigned; key rftampertrouble, independent of
        /// StatusRFTamperTrouble.
        /// </summary>
        private bool m_RFTamperTrouble;
        [DescriptionAttribute("RF Tamper Trouble: ")]
        public bool RFTamperTrouble
        {
            get { return m_RFTamperTrouble; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFTamperTrouble = true;
                }
                m_RFTamperTrouble = value;
            }
        }

        /// <summary>
        /// Backs Reserved7, the highest-numbered reserved setting, false until assigned; key
        /// reserved7, flag ChangedReserved7.
        /// </summary>
        private bool m_Reserved7;
        [DescriptionAttribute("Reserved: ")]
        public bool Reserved7
        {
            get { return m_Reserved7; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved7 = true;
                }
                m_Reserved7 = value;
            }
        }

        /// <summary>
        /// Backs EquipmentRestoration, false until assigned; key equipmentrestoration.
        /// EquipmentFail is stored separately, further down.
        /// </summary>
        private bool m_EquipmentRestoration;
        [DescriptionAttribute("Equipment Restoration: ")]
        public bool EquipmentRestoration
        {
            get { return m_EquipmentRestoration; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEquipmentRestoration = true;
                }
                m_EquipmentRestoration = value;
            }
        }

        /// <summary>
        /// Backs AssignCard, false until assigned; key assigncard, flag ChangedAssignCard.
        /// </summary>
        private bool m_AssignCard;
        [DescriptionAttribute("Assign Card: ")]
        public bool AssignCard
        {
            get { return m_AssignCard; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAssignCard = true;
                }
                m_AssignCard = value;
            }
        }

        /// <summary>
        /// Backs DeleteCard, false until assigned; key deletecard, separate from DeleteUser.
        /// </summary>
        private bool m_DeleteCard;
        [DescriptionAttribute("Delete Card: ")]
        public bool DeleteCard
        {
            get { return m_DeleteCard; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDeleteCard = true;
                }
                m_DeleteCard = value;
            }
        }

        /// <summary>
        /// Backs CycleDoor, false until assigned; key cycledoor, flag ChangedCycleDoor.
        /// </summary>
        private bool m_CycleDoor;
        [DescriptionAttribute("Cycle Door: ")]
        public bool CycleDoor
        {
            get { return m_CycleDoor; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedCycleDoor = true;
                }
                m_CycleDoor = value;
            }
        }

        /// <summary>
        /// Backs DoorUnlocked, false until assigned; key doorunlocked. DoorLocked and DoorSecured
        /// are separate fields, so nothing here keeps them consistent with this one.
        /// </summary>
        private bool m_DoorUnlocked;
        [DescriptionAttribute("Door Unlocked: ")]
        public bool DoorUnlocked
        {
            get { return m_DoorUnlocked; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDoorUnlocked = true;
                }
                m_DoorUnlocked = value;
            }
        }

        /// <summary>
        /// Backs DoorSecured, false until assigned; key doorsecured, flag ChangedDoorSecured.
        /// </summary>
        private bool m_DoorSecured;
        [DescriptionAttribute("Door Secured: ")]
        public bool DoorSecured
        {
            get { return m_DoorSecured; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDoorSecured = true;
                }
                m_DoorSecured = value;
            }
        }

        /// <summary>
        /// Backs NoEntryAccessDenied, false until assigned; key noentryaccessdenied, flag
        /// ChangedNoEntryAccessDenied.
        /// </summary>
        private bool m_NoEntryAccessDenied;
        [DescriptionAttribute("No Entry Access Denied: ")]
        public bool NoEntryAccessDenied
        {
            get { return m_NoEntryAccessDenied; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedNoEntryAccessDenied = true;
                }
                m_NoEntryAccessDenied = value;
            }
        }

        /// <summary>
        /// Backs DoorLeftOpen, false until assigned; key doorleftopen, independent of
        /// StatusDoorLeftOpen.
        /// </summary>
        private bool m_DoorLeftOpen;
        [DescriptionAttribute("Door Left Open: ")]
        public bool DoorLeftOpen
        {
            get { return m_DoorLeftOpen; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDoorLeftOpen = true;
                }
                m_DoorLeftOpen = value;
            }
        }

        /// <summary>
        /// Backs DoorRequest, false until assigned; key doorrequest, flag ChangedDoorRequest.
        /// </summary>
        private bool m_DoorRequest;
        [DescriptionAttribute("Door Request: ")]
        public bool DoorRequest
        {
            get { return m_DoorRequest; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDoorRequest = true;
                }
                m_DoorRequest = value;
            }
        }

        /// <summary>
        /// Backs NetworkFail, false until assigned; key networkfail, flag ChangedNetworkFail.
        /// </summary>
        private bool m_NetworkFail;
        [DescriptionAttribute("Network Fail: ")]
        public bool NetworkFail
        {
            get { return m_NetworkFail; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedNetworkFail = true;
                }
                m_NetworkFail = value;
            }
        }

        /// <summary>
        /// Backs NetworkRestore, false until assigned; key networkrestore, flag
        /// ChangedNetworkRestore.
        /// </summary>
        private bool m_NetworkRestore;
        [DescriptionAttribute("Network Restore: ")]
        public bool NetworkRestore
        {
            get { return m_NetworkRestore; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedNetworkRestore = true;
                }
                m_NetworkRestore = value;
            }
        }

        /// <summary>
        /// Backs NetworkCondition, false until assigned; key networkcondition, flag
        /// ChangedNetworkCondition.
        /// </summary>
        private bool m_NetworkCondition;
        [DescriptionAttribute("Network Condition: ")]
        public bool NetworkCondition
        {
            get { return m_NetworkCondition; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedNetworkCondition = true;
                }
                m_NetworkCondition = value;
            }
        }

        /// <summary>
        /// Backs EquipmentFail, false until assigned; key equipmentfail, flag ChangedEquipmentFail.
        /// </summary>
        private bool m_EquipmentFail;
        [DescriptionAttribute("Equipment Fail: ")]
        public bool EquipmentFail
        {
            get { return m_EquipmentFail; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEquipmentFail = true;
                }
                m_EquipmentFail = value;
            }
        }

        /// <summary>
        /// Backs StatusSupervisory, false until assigned; key statussupervisory.
        /// StatusFireSupervisory is a different field with a different key.
        /// </summary>
        private bool m_StatusSupervisory;
        [DescriptionAttribute("Status: Supervisory: ")]
        public bool StatusSupervisory
        {
            get { return m_StatusSupervisory; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusSupervisory = true;
                }
                m_StatusSupervisory = value;
            }
        }

        /// <summary>
        /// Backs FireSupervisoryRestore, false until assigned; key firesupervisoryrestore, flag
        /// ChangedFireSupervisoryRestore.
        /// </summary>
        private bool m_FireSupervisoryRestore;
        [DescriptionAttribute("Fire Supervisory Restore: ")]
        public bool FireSupervisoryRestore
        {
            get { return m_FireSupervisoryRestore; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireSupervisoryRestore = true;
                }
                m_FireSupervisoryRestore = value;
            }
        }

        /// <summary>
        /// Backs FireSupervisory, false until assigned; key firesupervisory. Whole-key matching
        /// keeps it apart from the longer keys that start with the same letters.
        /// </summary>
        private bool m_FireSupervisory;
        [DescriptionAttribute("Fire Supervisory: ")]
        public bool FireSupervisory
        {
            get { return m_FireSupervisory; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireSupervisory = true;
                }
                m_FireSupervisory = value;
            }
        }

        /// <summary>
        /// Backs FireSupervisoryTrouble, false until assigned; key firesupervisorytrouble, flag
        /// ChangedFireSupervisoryTrouble.
        /// </summary>
        private bool m_FireSupervisoryTrouble;
        [DescriptionAttribute("Fire Supervisory Trouble: ")]
        public bool FireSupervisoryTrouble
        {
            get { return m_FireSupervisoryTrouble; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireSupervisoryTrouble = true;
                }
                m_FireSupervisoryTrouble = value;
            }
        }

        /// <summary>
        /// Backs FireSupervisoryTroubleRestore, false until assigned; key
        /// firesupervisorytroublerestore, flag ChangedFireSupervisoryTroubleRestore.
        /// </summary>
        private bool m_FireSupervisoryTroubleRestore;
        [DescriptionAttribute("Fire Supervisory Trouble Restore: ")]
        public bool FireSupervisoryTroubleRestore
        {
            get { return m_FireSupervisoryTroubleRestore; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireSupervisoryTroubleRestore = true;
                }
                m_FireSupervisoryTroubleRestore = value;
            }
        }

        /// <summary>
        /// Backs Undefined, false until assigned; key undefined. It is an ordinary stored setting,
        /// and names that match no key never reach it.
        /// </summary>
        private bool m_Undefined;
        /// <summary>
        /// This label has a period before the colon, unlike the other labels.
        /// </summary>
        [DescriptionAttribute("Undefined.: ")]
        public bool Undefined
        {
            get { return m_Undefined; }

            set
            {
                // Like the other setters, this raises ChangedUndefined only on a real assignment
                // to Undefined, not on a failed name lookup in XPathSetter.
                if (!LoadingFromPIF)
                {
                    ChangedUndefined = true;
                }
                m_Undefined = value;
            }
        }

        /// <summary>
        /// Backs StatusFireSupervisory, false until assigned; key statusfiresupervisory, flag
        /// ChangedStatusFireSupervisory.
        /// </summary>
        private bool m_StatusFireSupervisory;
        [DescriptionAttribute("Status: Fire Supervisory: ")]
        public bool StatusFireSupervisory
        {
            get { return m_StatusFireSupervisory; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusFireSupervisory = true;
                }
                m_StatusFireSupervisory = value;
            }
        }

        /// <summary>
        /// Backs ExtraAccount, false until assigned; key extraaccount, flag ChangedExtraAccount.
        /// </summary>
        private bool m_ExtraAccount;
        [DescriptionAttribute("Extra Account: ")]
        public bool ExtraAccount
        {
            get { return m_ExtraAccount; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedExtraAccount = true;
                }
                m_ExtraAccount = value;
            }
        }

        /// <summary>
        /// Backs LowSignalStrength, a plain bool rather than a level, false until assigned; key
        /// lowsignalstrength, flag ChangedLowSignalStrength.
        /// </summary>
        private bool m_LowSignalStrength;
        [DescriptionAttribute("Low Signal Strength: ")]
        public bool LowSignalStrength
        {
            get { return m_LowSignalStrength; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedLowSignalStrength = true;
                }
                m_LowSignalStrength = value;
            }
        }

        /// <summary>
        /// Backs RFRcvrTamper, false until assigned; key rfrcvrtamper, flag ChangedRFRcvrTamper.
        /// </summary>
        private bool m_RFRcvrTamper;
        [DescriptionAttribute("RF Rcvr Tamper: ")]
        public bool RFRcvrTamper
        {
            get { return m_RFRcvrTamper; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFRcvrTamper = true;
                }
                m_RFRcvrTamper = value;
            }
        }

        /// <summary>
        /// Backs RFRcvrRestoreFromTamper, false until assigned; key rfrcvrrestorefromtamper, flag
        /// ChangedRFRcvrRestoreFromTamper.
        /// </summary>
        private bool m_RFRcvrRestoreFromTamper;
        [DescriptionAttribute("RF Rcvr Restore from Tamper: ")]
        public bool RFRcvrRestoreFromTamper
        {
            get { return m_RFRcvrRestoreFromTamper; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFRcvrRestoreFromTamper = true;
                }
                m_RFRcvrRestoreFromTamper = value;
            }
        }

        /// <summary>
        /// Backs StatusFireAlarm, false until assigned; key statusfirealarm, flag
        /// ChangedStatusFireAlarm.
        /// </summary>
        private bool m_StatusFireAlarm;
        [DescriptionAttribute("Status: Fire Alarm: ")]
        public bool StatusFireAlarm
        {
            get { return m_StatusFireAlarm; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusFireAlarm = true;
                }
                m_StatusFireAlarm = value;
            }
        }

        /// <summary>
        /// Backs StatusFireTrouble, false until assigned; key statusfiretrouble, flag
        /// ChangedStatusFireTrouble.
        /// </summary>
        private bool m_StatusFireTrouble;
        [DescriptionAttribute("Status: Fire Trouble: ")]
        public bool StatusFireTrouble
        {
            get { return m_StatusFireTrouble; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusFireTrouble = true;
                }
                m_StatusFireTrouble = value;
            }
        }

        /// <summary>
        /// Backs RFInterferenceRestoration, false until assigned; key rfinterferencerestoration,
        /// which has no hyphen.
        /// </summary>
        private bool m_RFInterferenceRestoration;
        /// <summary>
        /// The label joins the words with a hyphen, but the key and the property name run them
        /// together.
        /// </summary>
        [DescriptionAttribute("RF Interference-Restoration: ")]
        public bool RFInterferenceRestoration
        {
            get { return m_RFInterferenceRestoration; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFInterferenceRestoration = true;
                }
                m_RFInterferenceRestoration = value;
            }
        }

        /// <summary>
        /// Backs StatusRFBatteryLow, false until assigned; key statusrfbatterylow, flag
        /// ChangedStatusRFBatteryLow.
        /// </summary>
        private bool m_StatusRFBatteryLow;
        [DescriptionAttribute("Status: RF Battery Low: ")]
        public bool StatusRFBatteryLow
        {
            get { return m_StatusRFBatteryLow; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusRFBatteryLow = true;
                }
                m_StatusRFBatteryLow = value;
            }
        }

        /// <summary>
        /// Backs StatusRFTamperAlarm, false until assigned; key statusrftamperalarm, flag
        /// ChangedStatusRFTamperAlarm.
        /// </summary>
        private bool m_StatusRFTamperAlarm;
        [DescriptionAttribute("Status: RF Tamper Alarm: ")]
        public bool StatusRFTamperAlarm
        {
            get { return m_StatusRFTamperAlarm; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusRFTamperAlarm = true;
                }
                m_StatusRFTamperAlarm = value;
            }
        }

        /// <summary>
        /// Backs StatusRFTamperTrouble, false until assigned; key statusrftampertrouble, flag
        /// ChangedStatusRFTamperTrouble.
        /// </summary>
        private bool m_StatusRFTamperTrouble;
        [DescriptionAttribute("Status: RF Tamper Trouble: ")]
        public bool StatusRFTamperTrouble
        {
            get { return m_StatusRFTamperTrouble; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusRFTamperTrouble = true;
                }
                m_StatusRFTamperTrouble = value;
            }
        }

        /// <summary>
        /// Backs SensorTrouble, false until assigned; key sensortrouble. SensorTroubleRestore and
        /// SensorReset are separate fields.
        /// </summary>
        private bool m_SensorTrouble;
        [DescriptionAttribute("Sensor Trouble: ")]
        public bool SensorTrouble
        {
            get { return m_SensorTrouble; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedSensorTrouble = true;
                }
                m_SensorTrouble = value;
            }
        }

        /// <summary>
        /// Backs SensorTroubleRestore, false until assigned; key sensortroublerestore, flag
        /// ChangedSensorTroubleRestore.
        /// </summary>
        private bool m_SensorTroubleRestore;
        [DescriptionAttribute("Sensor Trouble Restore: ")]
        public bool SensorTroubleRestore
        {
            get { return m_SensorTroubleRestore; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedSensorTroubleRestore = true;
                }
                m_SensorTroubleRestore = value;
            }
        }

        /// <summary>
        /// Backs StatusFireMissing, false until assigned; key statusfiremissing, flag
        /// ChangedStatusFireMissing.
        /// </summary>
        private bool m_StatusFireMissing;
        [DescriptionAttribute("Status: Fire Missing: ")]
        public bool StatusFireMissing
        {
            get { return m_StatusFireMissing; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusFireMissing = true;
                }
                m_StatusFireMissing = value;
            }
        }

        /// <summary>
        /// Backs StatusMissingAlarm, false until assigned; key statusmissingalarm, flag
        /// ChangedStatusMissingAlarm.
        /// </summary>
        private bool m_StatusMissingAlarm;
        [DescriptionAttribute("Status: Missing Alarm: ")]
        public bool StatusMissingAlarm
        {
            get { return m_StatusMissingAlarm; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusMissingAlarm = true;
                }
                m_StatusMissingAlarm = value;
            }
        }

        /// <summary>
        /// Backs StatusMissingTrouble, false until assigned; key statusmissingtrouble, flag
        /// ChangedStatusMissingTrouble.
        /// </summary>
        private bool m_StatusMissingTrouble;
        [DescriptionAttribute("Status: Missing Trouble: ")]
        public bool StatusMissingTrouble
        {
            get { return m_StatusMissingTrouble; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusMissingTrouble = true;
                }
                m_StatusMissingTrouble = value;
            }
        }

        /// <summary>
        /// Backs StatusDoorForced, false until assigned; key statusdoorforced, flag
        /// ChangedStatusDoorForced.
        /// </summary>
        private bool m_StatusDoorForced;
        [DescriptionAttribute("Status: Door Forced: ")]
        public bool StatusDoorForced
        {
            get { return m_StatusDoorForced; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusDoorForced = true;
                }
                m_StatusDoorForced = value;
            }
        }

        /// <summary>
        /// Backs DoorLocked, false until assigned; key doorlocked, flag ChangedDoorLocked.
        /// </summary>
        private bool m_DoorLocked;
        [DescriptionAttribute("Door Locked: ")]
        public bool DoorLocked
        {
            get { return m_DoorLocked; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDoorLocked = true;
                }
                m_DoorLocked = value;
            }
        }

        /// <summary>
        /// Backs MissingFireSupervisory, false until assigned; key missingfiresupervisory, flag
        /// ChangedMissingFireSupervisory.
        /// </summary>
        private bool m_MissingFireSupervisory;
        [DescriptionAttribute("Missing Fire Supervisory: ")]
        public bool MissingFireSupervisory
        {
            get { return m_MissingFireSupervisory; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedMissingFireSupervisory = true;
                }
                m_MissingFireSupervisory = value;
            }
        }

        /// <summary>
        /// Backs MissingSupervisoryNonFire, false until assigned; key missingsupervisorynonfire,
        /// flag ChangedMissingSupervisoryNonFire.
        /// </summary>
        private bool m_MissingSupervisoryNonFire;
        [DescriptionAttribute("Missing Supervisory non-fire: ")]
        public bool MissingSupervisoryNonFire
        {
            get { return m_MissingSupervisoryNonFire; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedMissingSupervisoryNonFire = true;
                }
                m_MissingSupervisoryNonFire = value;
            }
        }

        /// <summary>
        /// Backs StatusMissingFireSupervisory, false until assigned; key
        /// statusmissingfiresupervisory, flag ChangedStatusMissingFireSupervisory.
        /// </summary>
        private bool m_StatusMissingFireSupervisory;
        [DescriptionAttribute("Status: Missing Fire Supervisory: ")]
        public bool StatusMissingFireSupervisory
        {
            get { return m_StatusMissingFireSupervisory; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusMissingFireSupervisory = true;
                }
                m_StatusMissingFireSupervisory = value;
            }
        }

        /// <summary>
        /// Backs StatusMissingSupervisoryNonFire, false until assigned; key
        /// statusmissingsupervisorynonfire, flag ChangedStatusMissingSupervisoryNonFire.
        /// </summary>
        private bool m_StatusMissingSupervisoryNonFire;
        [DescriptionAttribute("Status: Missing Supervisory non-fire: ")]
        public bool StatusMissingSupervisoryNonFire
        {
            get { return m_StatusMissingSupervisoryNonFire; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusMissingSupervisoryNonFire = true;
                }
                m_StatusMissingSupervisoryNonFire = value;
            }
        }

        /// <summary>
        /// Backs StatusDoorLeftOpen, false until assigned; key statusdoorleftopen, flag
        /// ChangedStatusDoorLeftOpen.
        /// </summary>
        private bool m_StatusDoorLeftOpen;
        [DescriptionAttribute("Status: Door Left Open: ")]
        public bool StatusDoorLeftOpen
        {
            get { return m_StatusDoorLeftOpen; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusDoorLeftOpen = true;
                }
                m_StatusDoorLeftOpen = value;
            }
        }

        /// <summary>
        /// Backs FailToExecute, the last property in the class, false until assigned; key
        /// failtoexecute, flag ChangedFailToExecute. Like every other setting, it appears in the
        /// flag block, the constructor and both XPath switches.
        /// </summary>
        private bool m_FailToExecute;
        [DescriptionAttribute("Fail To Execute: ")]
        public bool FailToExecute
        {
            get { return m_FailToExecute; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFailToExecute = true;
                }
                // As in every setter here, the field is written even when LoadingFromPIF is true;
                // only the flag step is skipped.
                m_FailToExecute = value;
            }
        }
        /// <summary>
        /// Formats one property as text chosen by name. The name is lowercased and matched against
        /// the lowercased property names, and the matching property is passed to
        /// PIFStringConverter.ToString. Reads go through the public getters, so no Changed flag is
        /// touched. An unknown name matches no case and returns the empty string set up front. No
        /// case reads propertyIndex, because every setting here is a single value.
        /// </summary>
        public override string XPathGetter(string propertyName, int propertyIndex)
        {
            // The result for names that match no case below, so callers get an empty string rather
            // than an exception for an unknown property.
            string result = string.Empty;
            // Lowercasing lets BuzzOnCommFail, buzzoncommfail and BUZZONCOMMFAIL all reach the
            // same case. ToLower uses the current culture, and a null name throws
            // NullReferenceException here.
            propertyName = propertyName.ToLower();
            // The keys follow the property declaration order, and XPathSetter uses the same keys
            // in the same order; the two switches must stay in step so that a value read by name
            // can be written back by that name.
            switch(propertyName)
            {
                // Passes the value as PathDeviceEnum, so its text is whatever
                // PIFStringConverter.ToString produces for that enum.
                case "primarypathdevice":
                    result = BasePanel.PIF.PIFStringConverter.ToString(PrimaryPathDevice);
                    break;
                // The backup device is formatted the same way as the primary device, but from its
                // own field.
                case "backuppathdevice":
                    result = BasePanel.PIF.PIFStringConverter.ToString(BackupPathDevice);
                    break;
                // Passes a byte, the one value in this switch that is neither a bool nor a
                // PathDeviceEnum.
                case "commfailoutputonlyroutegroup1":
                    result = BasePanel.PIF.PIFStringConverter.ToString(CommFailOutputOnlyRouteGroup1);
                    break;
                // From here on, every case passes a bool property to the converter.
                case "buzzoncommfail":
                    result = BasePanel.PIF.PIFStringConverter.ToString(BuzzOnCommFail);
                    break;
                // The key spells com, as the property name does, not Comm as its label does.
                case "showcomfailroutenumonkeypad":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ShowComFailRouteNumOnKeypad);
                    break;
                case "sendusertext":
                    result = BasePanel.PIF.PIFStringConverter.ToString(SendUserText);
                    break;
                case "sendpointtext":
                    result = BasePanel.PIF.PIFStringConverter.ToString(SendPointText);
                    break;
                case "skip":
                    result = BasePanel.PIF.PIFStringConverter.ToString(Skip);
                    break;
                case "listenin":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ListenIn);
                    break;
                case "rpsfail":
                    result = BasePanel.PIF.PIFStringConverter.ToString(RPSFail);
                    break;
                case "accessgranted":
                    result = BasePanel.PIF.PIFStringConverter.ToString(AccessGranted);
                    break;
                case "duress":
                    result = BasePanel.PIF.PIFStringConverter.ToString(Duress);
                    break;
                case "useralarm7":
                    result = BasePanel.PIF.PIFStringConverter.ToString(UserAlarm7);
                    break;
                case "useralarm9":
                    result = BasePanel.PIF.PIFStringConverter.ToString(UserAlarm9);
                    break;
                case "bypasspoint":
                    result = BasePanel.PIF.PIFStringConverter.ToString(BypassPoint);
                    break;
                case "forcedpoint":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ForcedPoint);
                    break;
                case "statusalarm":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusAlarm);
                    break;
                case "statustrouble":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusTrouble);
                    break;
                case "firealarm":
                    result = BasePanel.PIF.PIFStringConverter.ToString(FireAlarm);
                    break;
                case "firetrouble":
                    result = BasePanel.PIF.PIFStringConverter.ToString(FireTrouble);
                    break;
                case "firemissing":
                    result = BasePanel.PIF.PIFStringConverter.ToString(FireMissing);
                    break;
                case "firerestorationfromalarm":
                    result = BasePanel.PIF.PIFStringConverter.ToString(FireRestorationFromAlarm);
                    break;
                case "firerestorationfromtrouble":
                    result = BasePanel.PIF.PIFStringConverter.ToString(FireRestorationFromTrouble);
                    break;
                // An exact match on alarm only; longer names that contain alarm have their own
                // cases.
                case "alarm":
                    result = BasePanel.PIF.PIFStringConverter.ToString(Alarm);
                    break;
                case "trouble":
                    result = BasePanel.PIF.PIFStringConverter.ToString(Trouble);
                    break;
                case "restorationfromtrouble":
                    result = BasePanel.PIF.PIFStringConverter.ToString(RestorationFromTrouble);
                    break;
                case "missingalarm":
                    result = BasePanel.PIF.PIFStringConverter.ToString(MissingAlarm);
                    break;
                case "missingtrouble":
                    result = BasePanel.PIF.PIFStringConverter.ToString(MissingTrouble);
                    break;
                case "pointopening":
                    result = BasePanel.PIF.PIFStringConverter.ToString(PointOpening);
                    break;
                case "pointclosing":
                    result = BasePanel.PIF.PIFStringConverter.ToString(PointClosing);
                    break;
                case "extrapoint":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ExtraPoint);
                    break;
                case "pointbusfail":
                    result = BasePanel.PIF.PIFStringConverter.ToString(PointBusFail);
                    break;
                case "allpointstested":
                    result = BasePanel.PIF.PIFStringConverter.ToString(AllPointsTested);
                    break;
                // Reads RestorationFromAlarm, not FireRestorationFromAlarm, which has its own key
                // above.
                case "restorationfromalarm":
                    result = BasePanel.PIF.PIFStringConverter.ToString(RestorationFromAlarm);
                    break;
                case "firecancel":
                    result = BasePanel.PIF.PIFStringConverter.ToString(FireCancel);
                    break;
                case "usercodeadded":
                    result = BasePanel.PIF.PIFStringConverter.ToString(UserCodeAdded);
                    break;
                case "servicestart":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ServiceStart);
                    break;
                case "serviceend":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ServiceEnd);
                    break;
                case "sensorreset":
                    result = BasePanel.PIF.PIFStringConverter.ToString(SensorReset);
                    break;
                case "outputset":
                    result = BasePanel.PIF.PIFStringConverter.ToString(OutputSet);
                    break;
                case "outputreset":
                    result = BasePanel.PIF.PIFStringConverter.ToString(OutputReset);
                    break;
                case "forcearm":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ForceArm);
                    break;
                case "createstatusreport":
                    result = BasePanel.PIF.PIFStringConverter.ToString(CreateStatusReport);
                    break;
                case "firewalkstart":
                    result = BasePanel.PIF.PIFStringConverter.ToString(FireWalkStart);
                    break;
                case "firewalkend":
                    result = BasePanel.PIF.PIFStringConverter.ToString(FireWalkEnd);
                    break;
                case "walkteststart":
                    result = BasePanel.PIF.PIFStringConverter.ToString(WalkTestStart);
                    break;
                case "walktestend":
                    result = BasePanel.PIF.PIFStringConverter.ToString(WalkTestEnd);
                    break;
                case "failopen":
                    result = BasePanel.PIF.PIFStringConverter.ToString(FailOpen);
                    break;
                case "failclose":
                    result = BasePanel.PIF.PIFStringConverter.ToString(FailClose);
                    break;
                case "areawatch":
                    result = BasePanel.PIF.PIFStringConverter.ToString(AreaWatch);
                    break;
                case "walktestpoint":
                    result = BasePanel.PIF.PIFStringConverter.ToString(WalkTestPoint);
                    break;
                case "extendclosetime":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ExtendCloseTime);
                    break;
                case "nonfirecancel":
                    result = BasePanel.PIF.PIFStringConverter.ToString(NonFireCancel);
                    break;
                case "statusopen":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusOpen);
                    break;
                case "opening":
                    result = BasePanel.PIF.PIFStringConverter.ToString(Opening);
                    break;
                case "forcedclose":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ForcedClose);
                    break;
                case "statusclose":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusClose);
                    break;
                case "closing":
                    result = BasePanel.PIF.PIFStringConverter.ToString(Closing);
                    break;
                case "testreport":
                    result = BasePanel.PIF.PIFStringConverter.ToString(TestReport);
                    break;
                case "logthreshold":
                    result = BasePanel.PIF.PIFStringConverter.ToString(LogThreshold);
                    break;
                case "logoverflow":
                    result = BasePanel.PIF.PIFStringConverter.ToString(LogOverflow);
                    break;
                case "parameterchange":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ParameterChange);
                    break;
                case "usercodetamper":
                    result = BasePanel.PIF.PIFStringConverter.ToString(UserCodeTamper);
                    break;
                case "usercodechange":
                    result = BasePanel.PIF.PIFStringConverter.ToString(UserCodeChange);
                    break;
                case "skedexecute":
                    result = BasePanel.PIF.PIFStringConverter.ToString(SkedExecute);
                    break;
                case "skedchange":
                    result = BasePanel.PIF.PIFStringConverter.ToString(SkedChange);
                    break;
                case "datechange":
                    result = BasePanel.PIF.PIFStringConverter.ToString(DateChange);
                    break;
                case "timechange":
                    result = BasePanel.PIF.PIFStringConverter.ToString(TimeChange);
                    break;
                case "userlevelset":
                    result = BasePanel.PIF.PIFStringConverter.ToString(UserLevelSet);
                    break;
                case "validaccess":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ValidAccess);
                    break;
                case "invalidaccess":
                    result = BasePanel.PIF.PIFStringConverter.ToString(InvalidAccess);
                    break;
                case "validremote":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ValidRemote);
                    break;
                case "invalidremote":
                    result = BasePanel.PIF.PIFStringConverter.ToString(InvalidRemote);
                    break;
                // Reads CommFail alone; buzzoncommfail and commfailoutputonlyroutegroup1 are
                // separate keys near the top.
                case "commfail":
                    result = BasePanel.PIF.PIFStringConverter.ToString(CommFail);
                    break;
                case "commrestoration":
                    result = BasePanel.PIF.PIFStringConverter.ToString(CommRestoration);
                    break;
                case "phonefail":
                    result = BasePanel.PIF.PIFStringConverter.ToString(PhoneFail);
                    break;
                case "phonerestoration":
                    result = BasePanel.PIF.PIFStringConverter.ToString(PhoneRestoration);
                    break;
                case "sdidevicefail":
                    result = BasePanel.PIF.PIFStringConverter.ToString(SDIDeviceFail);
                    break;
                case "sdidevicerestoration":
                    result = BasePanel.PIF.PIFStringConverter.ToString(SDIDeviceRestoration);
                    break;
                case "acfail":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ACFail);
                    break;
                case "acrestoration":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ACRestoration);
                    break;
                case "batterymissing":
                    result = BasePanel.PIF.PIFStringConverter.ToString(BatteryMissing);
                    break;
                case "batterylow":
                    result = BasePanel.PIF.PIFStringConverter.ToString(BatteryLow);
                    break;
                case "batteryrestoration":
                    result = BasePanel.PIF.PIFStringConverter.ToString(BatteryRestoration);
                    break;
                case "watchdogreset":
                    result = BasePanel.PIF.PIFStringConverter.ToString(WatchDogReset);
                    break;
                case "supervisorynonfire":
                    result = BasePanel.PIF.PIFStringConverter.ToString(SupervisoryNonFire);
                    break;
                case "remotereset":
                    result = BasePanel.PIF.PIFStringConverter.ToString(RemoteReset);
                    break;
                case "checksumfail":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ChecksumFail);
                    break;
                case "memoryfail":
                    result = BasePanel.PIF.PIFStringConverter.ToString(MemoryFail);
                    break;
                case "reboot":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ReBoot);
                    break;
                case "parameterchecksumfail":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ParameterChecksumFail);
                    break;
                case "forceperimeterinstant":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ForcePerimeterInstant);
                    break;
                case "forceperimeterdelay":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ForcePerimeterDelay);
                    break;
                case "statusperimeterinstantarmed":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusPerimeterInstantArmed);
                    break;
                case "statusperimeterdelayarmed":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusPerimeterDelayArmed);
                    break;
                case "perimeterinstant":
                    result = BasePanel.PIF.PIFStringConverter.ToString(PerimeterInstant);
                    break;
                case "perimeterdelay":
                    result = BasePanel.PIF.PIFStringConverter.ToString(PerimeterDelay);
                    break;
                case "deleteuser":
                    result = BasePanel.PIF.PIFStringConverter.ToString(DeleteUser);
                    break;
                case "pointbusrestore":
                    result = BasePanel.PIF.PIFStringConverter.ToString(PointBusRestore);
                    break;
                // Matches only the unnumbered Reserved property; reserved1 through reserved7 have
                // their own cases below.
                case "reserved":
                    result = BasePanel.PIF.PIFStringConverter.ToString(Reserved);
                    break;
                case "rfbatterylow":
                    result = BasePanel.PIF.PIFStringConverter.ToString(RFBatteryLow);
                    break;
                case "rfbatteryrestore":
                    result = BasePanel.PIF.PIFStringConverter.ToString(RFBatteryRestore);
                    break;
                case "rftamperrestore":
                    result = BasePanel.PIF.PIFStringConverter.ToString(RFTamperRestore);
                    break;
                case "rfrcvrtrouble":
                    result = BasePanel.PIF.PIFStringConverter.ToString(RFRcvrTrouble);
                    break;
                // The numbered reserved keys are not contiguous here: reserved1 to reserved4, then
                // reserved5 and reserved6, then reserved7, in property order.
                case "reserved1":
                    result = BasePanel.PIF.PIFStringConverter.ToString(Reserved1);
                    break;
                case "reserved2":
                    result = BasePanel.PIF.PIFStringConverter.ToString(Reserved2);
                    break;
                case "reserved3":
                    result = BasePanel.PIF.PIFStringConverter.ToString(Reserved3);
                    break;
                case "reserved4":
                    result = BasePanel.PIF.PIFStringConverter.ToString(Reserved4);
                    break;
                case "rfextrapoint":
                    result = BasePanel.PIF.PIFStringConverter.ToString(RFExtraPoint);
                    break;
                case "rfrcvrrestorefromtrouble":
                    result = BasePanel.PIF.PIFStringConverter.ToString(RFRcvrRestoreFromTrouble);
                    break;
                case "rfinterference":
                    result = BasePanel.PIF.PIFStringConverter.ToString(RFInterference);
                    break;
                case "reserved5":
                    result = BasePanel.PIF.PIFStringConverter.ToString(Reserved5);
                    break;
                case "reserved6":
                    result = BasePanel.PIF.PIFStringConverter.ToString(Reserved6);
                    break;
                case "rftamperalarm":
                    result = BasePanel.PIF.PIFStringConverter.ToString(RFTamperAlarm);
                    break;
                case "rftampertrouble":
                    result = BasePanel.PIF.PIFStringConverter.ToString(RFTamperTrouble);
                    break;
                case "reserved7":
                    result = BasePanel.PIF.PIFStringConverter.ToString(Reserved7);
                    break;
                case "equipmentrestoration":
                    result = BasePanel.PIF.PIFStringConverter.ToString(EquipmentRestoration);
                    break;
                case "assigncard":
                    result = BasePanel.PIF.PIFStringConverter.ToString(AssignCard);
                    break;
                case "deletecard":
                    result = BasePanel.PIF.PIFStringConverter.ToString(DeleteCard);
                    break;
                case "cycledoor":
                    result = BasePanel.PIF.PIFStringConverter.ToString(CycleDoor);
                    break;
                case "doorunlocked":
                    result = BasePanel.PIF.PIFStringConverter.ToString(DoorUnlocked);
                    break;
                case "doorsecured":
                    result = BasePanel.PIF.PIFStringConverter.ToString(DoorSecured);
                    break;
                case "noentryaccessdenied":
                    result = BasePanel.PIF.PIFStringConverter.ToString(NoEntryAccessDenied);
                    break;
                case "doorleftopen":
                    result = BasePanel.PIF.PIFStringConverter.ToString(DoorLeftOpen);
                    break;
                case "doorrequest":
                    result = BasePanel.PIF.PIFStringConverter.ToString(DoorRequest);
                    break;
                case "networkfail":
                    result = BasePanel.PIF.PIFStringConverter.ToString(NetworkFail);
                    break;
                case "networkrestore":
                    result = BasePanel.PIF.PIFStringConverter.ToString(NetworkRestore);
                    break;
                case "networkcondition":
                    result = BasePanel.PIF.PIFStringConverter.ToString(NetworkCondition);
                    break;
                case "equipmentfail":
                    result = BasePanel.PIF.PIFStringConverter.ToString(EquipmentFail);
                    break;
                case "statussupervisory":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusSupervisory);
                    break;
                case "firesupervisoryrestore":
                    result = BasePanel.PIF.PIFStringConverter.ToString(FireSupervisoryRestore);
                    break;
                case "firesupervisory":
                    result = BasePanel.PIF.PIFStringConverter.ToString(FireSupervisory);
                    break;
                case "firesupervisorytrouble":
                    result = BasePanel.PIF.PIFStringConverter.ToString(FireSupervisoryTrouble);
                    break;
                case "firesupervisorytroublerestore":
                    result = BasePanel.PIF.PIFStringConverter.ToString(FireSupervisoryTroubleRestore);
                    break;
                // A name of undefined is a real key that reads the Undefined property; it is not a
                // fallback for unknown names.
                case "undefined":
                    result = BasePanel.PIF.PIFStringConverter.ToString(Undefined);
                    break;
                case "statusfiresupervisory":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusFireSupervisory);
                    break;
                case "extraaccount":
                    result = BasePanel.PIF.PIFStringConverter.ToString(ExtraAccount);
                    break;
                case "lowsignalstrength":
                    result = BasePanel.PIF.PIFStringConverter.ToString(LowSignalStrength);
                    break;
                case "rfrcvrtamper":
                    result = BasePanel.PIF.PIFStringConverter.ToString(RFRcvrTamper);
                    break;
                case "rfrcvrrestorefromtamper":
                    result = BasePanel.PIF.PIFStringConverter.ToString(RFRcvrRestoreFromTamper);
                    break;
                case "statusfirealarm":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusFireAlarm);
                    break;
                case "statusfiretrouble":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusFireTrouble);
                    break;
                case "rfinterferencerestoration":
                    result = BasePanel.PIF.PIFStringConverter.ToString(RFInterferenceRestoration);
                    break;
                case "statusrfbatterylow":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusRFBatteryLow);
                    break;
                case "statusrftamperalarm":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusRFTamperAlarm);
                    break;
                case "statusrftampertrouble":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusRFTamperTrouble);
                    break;
                case "sensortrouble":
                    result = BasePanel.PIF.PIFStringConverter.ToString(SensorTrouble);
                    break;
                case "sensortroublerestore":
                    result = BasePanel.PIF.PIFStringConverter.ToString(SensorTroubleRestore);
                    break;
                case "statusfiremissing":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusFireMissing);
                    break;
                case "statusmissingalarm":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusMissingAlarm);
                    break;
                case "statusmissingtrouble":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusMissingTrouble);
                    break;
                case "statusdoorforced":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusDoorForced);
                    break;
                // Reads DoorLocked, which is stored separately from DoorUnlocked and DoorSecured.
                case "doorlocked":
                    result = BasePanel.PIF.PIFStringConverter.ToString(DoorLocked);
                    break;
                case "missingfiresupervisory":
                    result = BasePanel.PIF.PIFStringConverter.ToString(MissingFireSupervisory);
                    break;
                case "missingsupervisorynonfire":
                    result = BasePanel.PIF.PIFStringConverter.ToString(MissingSupervisoryNonFire);
                    break;
                case "statusmissingfiresupervisory":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusMissingFireSupervisory);
                    break;
                case "statusmissingsupervisorynonfire":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusMissingSupervisoryNonFire);
                    break;
                case "statusdoorleftopen":
                    result = BasePanel.PIF.PIFStringConverter.ToString(StatusDoorLeftOpen);
                    break;
                // The last case. A property added to the class needs a case here and one in
                // XPathSetter; without them, reads by name return the empty string and writes by
                // name are dropped.
                case "failtoexecute":
                    result = BasePanel.PIF.PIFStringConverter.ToString(FailToExecute);
                    break;
            }
            // Returns the converted text, or the empty string when the name matched no case.
            return result;
        }
        /// <summary>
        /// Parses text into the property named by propertyName, using the same lowercased keys as
        /// XPathGetter. Each case passes the text and the property's current value to
        /// PIFStringConverter.FromString, casts the result to the property's type and assigns it
        /// through the public setter. That assignment raises the matching Changed flag unless
        /// LoadingFromPIF is true, so a bulk load should set that flag first. An unrecognised name
        /// changes nothing and raises no flag.
        /// </summary>
        public override void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Uses the same normalisation as XPathGetter, so a name that works there works here. A
            // null name throws at this point, before any property is touched.
            propertyName = propertyName.ToLower();
            // There is no default branch, so an unmatched name falls through and the method
            // returns with every field and flag as it was.
            switch(propertyName)
            {
                // FromString receives the current PrimaryPathDevice as its second argument, and
                // the result is cast to PathDeviceEnum. That cast does not check that the value is
                // one of the members 0 to 28.
                case "primarypathdevice":
                    PrimaryPathDevice = (PathDeviceEnum)BasePanel.PIF.PIFStringConverter.FromString(value, PrimaryPathDevice);
                    break;
                // Same pattern for the backup device; the primary device and its flag are
                // untouched.
                case "backuppathdevice":
                    BackupPathDevice = (PathDeviceEnum)BasePanel.PIF.PIFStringConverter.FromString(value, BackupPathDevice);
                    break;
                case "commfailoutputonlyroutegroup1":
                    // The result is cast to byte. If FromString returns some other type, the cast
                    // throws before the setter runs, so the property and its flag keep their old
                    // state.
                    CommFailOutputOnlyRouteGroup1 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, CommFailOutputOnlyRouteGroup1);
                    break;
                case "buzzoncommfail":
                    // A typical bool case: the current BuzzOnCommFail is passed in, the result is
                    // cast to bool and stored through the setter. Outside a load,
                    // ChangedBuzzOnCommFail becomes true even when the parsed value equals the old
                    // one.
                    BuzzOnCommFail = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, BuzzOnCommFail);
                    break;
                // Uses the same com spelling as the property name; a key spelled with comm matches
                // nothing and is ignored.
                case "showcomfailroutenumonkeypad":
                    ShowComFailRouteNumOnKeypad = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ShowComFailRouteNumOnKeypad);
                    break;
                case "sendusertext":
                    SendUserText = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, SendUserText);
                    break;
                case "sendpointtext":
                    SendPointText = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, SendPointText);
                    break;
                case "skip":
                    Skip = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, Skip);
                    break;
                case "listenin":
                    ListenIn = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ListenIn);
                    break;
                case "rpsfail":
                    RPSFail = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, RPSFail);
                    break;
                case "accessgranted":
                    AccessGranted = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, AccessGranted);
                    break;
                case "duress":
                    Duress = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, Duress);
                    break;
                case "useralarm7":
                    UserAlarm7 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, UserAlarm7);
                    break;
                case "useralarm9":
                    UserAlarm9 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, UserAlarm9);
                    break;
                case "bypasspoint":
                    BypassPoint = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, BypassPoint);
                    break;
                case "forcedpoint":
                    ForcedPoint = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ForcedPoint);
                    break;
                case "statusalarm":
                    StatusAlarm = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusAlarm);
                    break;
                case "statustrouble":
                    StatusTrouble = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusTrouble);
                    break;
                case "firealarm":
                    FireAlarm = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, FireAlarm);
                    break;
                case "firetrouble":
                    FireTrouble = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, FireTrouble);
                    break;
                case "firemissing":
                    FireMissing = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, FireMissing);
                    break;
                case "firerestorationfromalarm":
                    FireRestorationFromAlarm = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, FireRestorationFromAlarm);
                    break;
                case "firerestorationfromtrouble":
                    FireRestorationFromTrouble = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, FireRestorationFromTrouble);
                    break;
                // Writes Alarm only; statusalarm, firealarm and statusfirealarm each write their
                // own property.
                case "alarm":
                    Alarm = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, Alarm);
                    break;
                case "trouble":
                    Trouble = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, Trouble);
                    break;
                case "restorationfromtrouble":
                    RestorationFromTrouble = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, RestorationFromTrouble);
                    break;
                case "missingalarm":
                    MissingAlarm = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, MissingAlarm);
                    break;
                case "missingtrouble":
                    MissingTrouble = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, MissingTrouble);
                    break;
                case "pointopening":
                    PointOpening = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, PointOpening);
                    break;
                case "pointclosing":
                    PointClosing = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, PointClosing);
                    break;
                case "extrapoint":
                    ExtraPoint = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ExtraPoint);
                    break;
                case "pointbusfail":
                    PointBusFail = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, PointBusFail);
                    break;
                case "allpointstested":
                    AllPointsTested = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, AllPointsTested);
                    break;
                case "restorationfromalarm":
                    RestorationFromAlarm = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, RestorationFromAlarm);
                    break;
                case "firecancel":
                    FireCancel = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, FireCancel);
                    break;
                case "usercodeadded":
                    UserCodeAdded = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, UserCodeAdded);
                    break;
                case "servicestart":
                    ServiceStart = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ServiceStart);
                    break;
                case "serviceend":
                    ServiceEnd = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ServiceEnd);
                    break;
                case "sensorreset":
                    SensorReset = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, SensorReset);
                    break;
                case "outputset":
                    OutputSet = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, OutputSet);
                    break;
                case "outputreset":
                    OutputReset = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, OutputReset);
                    break;
                case "forcearm":
                    ForceArm = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ForceArm);
                    break;
                case "createstatusreport":
                    CreateStatusReport = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, CreateStatusReport);
                    break;
                case "firewalkstart":
                    FireWalkStart = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, FireWalkStart);
                    break;
                case "firewalkend":
                    FireWalkEnd = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, FireWalkEnd);
                    break;
                case "walkteststart":
                    WalkTestStart = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, WalkTestStart);
                    break;
                case "walktestend":
                    WalkTestEnd = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, WalkTestEnd);
                    break;
                case "failopen":
                    FailOpen = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, FailOpen);
                    break;
                case "failclose":
                    FailClose = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, FailClose);
                    break;
                case "areawatch":
                    AreaWatch = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, AreaWatch);
                    break;
                case "walktestpoint":
                    WalkTestPoint = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, WalkTestPoint);
                    break;
                case "extendclosetime":
                    ExtendCloseTime = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ExtendCloseTime);
                    break;
                case "nonfirecancel":
                    NonFireCancel = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, NonFireCancel);
                    break;
                case "statusopen":
                    StatusOpen = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusOpen);
                    break;
                case "opening":
                    Opening = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, Opening);
                    break;
                case "forcedclose":
                    ForcedClose = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ForcedClose);
                    break;
                case "statusclose":
                    StatusClose = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusClose);
                    break;
                case "closing":
                    Closing = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, Closing);
                    break;
                case "testreport":
                    TestReport = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, TestReport);
                    break;
                case "logthreshold":
                    LogThreshold = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, LogThreshold);
                    break;
                case "logoverflow":
                    LogOverflow = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, LogOverflow);
                    break;
                case "parameterchange":
                    ParameterChange = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ParameterChange);
                    break;
                case "usercodetamper":
                    UserCodeTamper = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, UserCodeTamper);
                    break;
                case "usercodechange":
                    UserCodeChange = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, UserCodeChange);
                    break;
                case "skedexecute":
                    SkedExecute = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, SkedExecute);
                    break;
                case "skedchange":
                    SkedChange = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, SkedChange);
                    break;
                case "datechange":
                    DateChange = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DateChange);
                    break;
                case "timechange":
                    TimeChange = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, TimeChange);
                    break;
                case "userlevelset":
                    UserLevelSet = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, UserLevelSet);
                    break;
                case "validaccess":
                    ValidAccess = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ValidAccess);
                    break;
                case "invalidaccess":
                    InvalidAccess = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, InvalidAccess);
                    break;
                case "validremote":
                    ValidRemote = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ValidRemote);
                    break;
                case "invalidremote":
                    InvalidRemote = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, InvalidRemote);
                    break;
                case "commfail":
                    CommFail = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, CommFail);
                    break;
                case "commrestoration":
                    CommRestoration = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, CommRestoration);
                    break;
                case "phonefail":
                    PhoneFail = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, PhoneFail);
                    break;
                case "phonerestoration":
                    PhoneRestoration = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, PhoneRestoration);
                    break;
                case "sdidevicefail":
                    SDIDeviceFail = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, SDIDeviceFail);
                    break;
                case "sdidevicerestoration":
                    SDIDeviceRestoration = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, SDIDeviceRestoration);
                    break;
                case "acfail":
                    ACFail = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ACFail);
                    break;
                case "acrestoration":
                    ACRestoration = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ACRestoration);
                    break;
                case "batterymissing":
                    BatteryMissing = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, BatteryMissing);
                    break;
                case "batterylow":
                    BatteryLow = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, BatteryLow);
                    break;
                case "batteryrestoration":
                    BatteryRestoration = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, BatteryRestoration);
                    break;
                case "watchdogreset":
                    WatchDogReset = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, WatchDogReset);
                    break;
                case "supervisorynonfire":
                    SupervisoryNonFire = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, SupervisoryNonFire);
                    break;
                case "remotereset":
                    RemoteReset = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, RemoteReset);
                    break;
                case "checksumfail":
                    ChecksumFail = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ChecksumFail);
                    break;
                case "memoryfail":
                    MemoryFail = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, MemoryFail);
                    break;
                case "reboot":
                    ReBoot = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ReBoot);
                    break;
                case "parameterchecksumfail":
                    ParameterChecksumFail = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ParameterChecksumFail);
                    break;
                case "forceperimeterinstant":
                    ForcePerimeterInstant = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ForcePerimeterInstant);
                    break;
                case "forceperimeterdelay":
                    ForcePerimeterDelay = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ForcePerimeterDelay);
                    break;
                case "statusperimeterinstantarmed":
                    StatusPerimeterInstantArmed = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusPerimeterInstantArmed);
                    break;
                case "statusperimeterdelayarmed":
                    StatusPerimeterDelayArmed = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusPerimeterDelayArmed);
                    break;
                case "perimeterinstant":
                    PerimeterInstant = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, PerimeterInstant);
                    break;
                case "perimeterdelay":
                    PerimeterDelay = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, PerimeterDelay);
                    break;
                case "deleteuser":
                    DeleteUser = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeleteUser);
                    break;
                case "pointbusrestore":
                    PointBusRestore = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, PointBusRestore);
                    break;
                case "reserved":
                    // Writes only Reserved; the numbered Reserved1 to Reserved7 have separate keys
                    // below.
                    Reserved = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, Reserved);
                    break;
                case "rfbatterylow":
                    RFBatteryLow = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, RFBatteryLow);
                    break;
                case "rfbatteryrestore":
                    RFBatteryRestore = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, RFBatteryRestore);
                    break;
                case "rftamperrestore":
                    RFTamperRestore = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, RFTamperRestore);
                    break;
                case "rfrcvrtrouble":
                    RFRcvrTrouble = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, RFRcvrTrouble);
                    break;
                // Each numbered reserved key writes one field and raises one flag; for example,
                // reserved1 never changes Reserved or Reserved2.
                case "reserved1":
                    Reserved1 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, Reserved1);
                    break;
                case "reserved2":
                    Reserved2 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, Reserved2);
                    break;
                case "reserved3":
                    Reserved3 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, Reserved3);
                    break;
                case "reserved4":
                    Reserved4 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, Reserved4);
                    break;
                case "rfextrapoint":
                    RFExtraPoint = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, RFExtraPoint);
                    break;
                case "rfrcvrrestorefromtrouble":
                    RFRcvrRestoreFromTrouble = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, RFRcvrRestoreFromTrouble);
                    break;
                case "rfinterference":
                    RFInterference = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, RFInterference);
                    break;
                case "reserved5":
                    Reserved5 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, Reserved5);
                    break;
                case "reserved6":
                    Reserved6 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, Reserved6);
                    break;
                case "rftamperalarm":
                    RFTamperAlarm = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, RFTamperAlarm);
                    break;
                case "rftampertrouble":
                    RFTamperTrouble = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, RFTamperTrouble);
                    break;
                case "reserved7":
                    Reserved7 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, Reserved7);
                    break;
                case "equipmentrestoration":
                    EquipmentRestoration = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, EquipmentRestoration);
                    break;
                case "assigncard":
                    AssignCard = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, AssignCard);
                    break;
                case "deletecard":
                    DeleteCard = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeleteCard);
                    break;
                case "cycledoor":
                    CycleDoor = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, CycleDoor);
                    break;
                case "doorunlocked":
                    DoorUnlocked = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DoorUnlocked);
                    break;
                case "doorsecured":
                    DoorSecured = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DoorSecured);
                    break;
                case "noentryaccessdenied":
                    NoEntryAccessDenied = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, NoEntryAccessDenied);
                    break;
                case "doorleftopen":
                    DoorLeftOpen = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DoorLeftOpen);
                    break;
                case "doorrequest":
                    DoorRequest = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DoorRequest);
                    break;
                case "networkfail":
                    NetworkFail = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, NetworkFail);
                    break;
                case "networkrestore":
                    NetworkRestore = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, NetworkRestore);
                    break;
                case "networkcondition":
                    NetworkCondition = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, NetworkCondition);
                    break;
                case "equipmentfail":
                    EquipmentFail = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, EquipmentFail);
                    break;
                case "statussupervisory":
                    StatusSupervisory = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusSupervisory);
                    break;
                case "firesupervisoryrestore":
                    FireSupervisoryRestore = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, FireSupervisoryRestore);
                    break;
                case "firesupervisory":
                    FireSupervisory = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, FireSupervisory);
                    break;
                case "firesupervisorytrouble":
                    FireSupervisoryTrouble = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, FireSupervisoryTrouble);
                    break;
                case "firesupervisorytroublerestore":
                    FireSupervisoryTroubleRestore = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, FireSupervisoryTroubleRestore);
                    break;
                // Writes the Undefined property only when the name is exactly undefined after
                // lowercasing.
                case "undefined":
                    Undefined = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, Undefined);
                    break;
                case "statusfiresupervisory":
                    StatusFireSupervisory = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusFireSupervisory);
                    break;
                case "extraaccount":
                    ExtraAccount = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, ExtraAccount);
                    break;
                case "lowsignalstrength":
                    LowSignalStrength = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, LowSignalStrength);
                    break;
                case "rfrcvrtamper":
                    RFRcvrTamper = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, RFRcvrTamper);
                    break;
                case "rfrcvrrestorefromtamper":
                    RFRcvrRestoreFromTamper = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, RFRcvrRestoreFromTamper);
                    break;
                case "statusfirealarm":
                    StatusFireAlarm = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusFireAlarm);
                    break;
                case "statusfiretrouble":
                    StatusFireTrouble = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusFireTrouble);
                    break;
                case "rfinterferencerestoration":
                    RFInterferenceRestoration = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, RFInterferenceRestoration);
                    break;
                case "statusrfbatterylow":
                    StatusRFBatteryLow = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusRFBatteryLow);
                    break;
                case "statusrftamperalarm":
                    StatusRFTamperAlarm = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusRFTamperAlarm);
                    break;
                case "statusrftampertrouble":
                    StatusRFTamperTrouble = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusRFTamperTrouble);
                    break;
                case "sensortrouble":
                    SensorTrouble = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, SensorTrouble);
                    break;
                case "sensortroublerestore":
                    SensorTroubleRestore = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, SensorTroubleRestore);
                    break;
                case "statusfiremissing":
                    StatusFireMissing = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusFireMissing);
                    break;
                case "statusmissingalarm":
                    StatusMissingAlarm = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusMissingAlarm);
                    break;
                case "statusmissingtrouble":
                    StatusMissingTrouble = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusMissingTrouble);
                    break;
                case "statusdoorforced":
                    StatusDoorForced = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusDoorForced);
                    break;
                // Writes DoorLocked without touching DoorUnlocked or DoorSecured, so the three
                // fields can end up in any combination.
                case "doorlocked":
                    DoorLocked = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DoorLocked);
                    break;
                case "missingfiresupervisory":
                    MissingFireSupervisory = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, MissingFireSupervisory);
                    break;
                case "missingsupervisorynonfire":
                    MissingSupervisoryNonFire = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, MissingSupervisoryNonFire);
                    break;
                case "statusmissingfiresupervisory":
                    StatusMissingFireSupervisory = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusMissingFireSupervisory);
                    break;
                case "statusmissingsupervisorynonfire":
                    StatusMissingSupervisoryNonFire = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusMissingSupervisoryNonFire);
                    break;
                case "statusdoorleftopen":
                    StatusDoorLeftOpen = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, StatusDoorLeftOpen);
                    break;
                // The last case. As in XPathGetter, a new property needs a matching key here, or
                // writes by name are silently skipped.
                case "failtoexecute":
                    FailToExecute = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, FailToExecute);
                    break;
            }
        }
    }
}
