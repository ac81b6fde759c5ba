using BasePanel;
using System.Linq;
using System.ComponentModel;
using BasePanel.Log;


namespace US1BPanel.Items
{
    public partial class RouteItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// Starts with every Changed flag cleared, so a new item reports no edits until a setter
        /// runs while LoadingFromPIF is not true. Each flag is cleared here and nowhere in the
        /// setters, so once raised it stays raised for the life of this object.
        /// </summary>
        public RouteItem()
        {
            // The path devices and the route-group byte come first, ahead of the per-event
            // options. Any new setting needs its flag cleared in this list as well, or it may
            // start out marked as changed.
            ChangedPrimaryPathDevice = false;
            ChangedBackupPathDevice = false;
            ChangedCommFailOutputOnlyRouteGroup1 = false;

            // From here on each flag pairs with one yes/no event option, one for one with the
            // properties below.
            ChangedSendUserText = false;
            ChangedSendPointText = false;
            ChangedPersonalNotificationCommTrouble = false;
            ChangedPersonalNotificationCommRestore = false;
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
            // Reserved, Reserved1 to Reserved7 and Undefined to Undefined33 are cleared like the
            // named events, so they count as edits only when a caller assigns them.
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
            ChangedFailToExecute = false;
            ChangedUndefined1 = false;
            ChangedUndefined2 = false;
            ChangedUndefined3 = false;
            ChangedUndefined4 = false;
            ChangedUndefined5 = false;
            ChangedUndefined6 = false;
            ChangedUndefined7 = false;
            ChangedUndefined8 = false;
            ChangedAnalogService = false;
            ChangedAnalogRestore = false;
            ChangedStatusAnalogService = false;
            ChangedTestFailed = false;
            ChangedExternalDevice = false;
            ChangedCustomFunctionExecuted = false;
            ChangedLowTemperature = false;
            ChangedLowTemperatureRestore = false;
            ChangedUndefined9 = false;
            ChangedUnverifiedEvent = false;
            ChangedPrinterStatus = false;
            ChangedAbort = false;
            ChangedServiceRequest = false;
            ChangedOutputState = false;
            ChangedOutputStateRestore = false;
            ChangedBypassRestore = false;
            ChangedAlarmSilenced = false;
            ChangedAlarmPanelSubstitution = false;
            ChangedGasAlarm = false;
            ChangedGasTrouble = false;
            ChangedGasMissing = false;
            ChangedGasRestorationFromAlarm = false;
            ChangedGasRestorationFromTrouble = false;
            ChangedGasSupervisory = false;
            ChangedGasSupervisoryRestoration = false;
            ChangedGasAlarmCancel = false;
            ChangedStatusGasAlarm = false;
            ChangedStatusGasTrouble = false;
            ChangedStatusGasSupervisory = false;
            ChangedStatusGasMissing = false;
            ChangedMedicalAlarm = false;
            ChangedMedicalAlarmRestoration = false;
            ChangedHoldUpAlarm = false;
            ChangedHoldUpTrouble = false;
            ChangedHoldUpMissing = false;
            ChangedHoldUpRestorationFromAlarm = false;
            ChangedHoldUpRestorationFromTrouble = false;
            ChangedHoldUpSupervisory = false;
            ChangedHoldUpSupervisoryRestoration = false;
            ChangedStatusHoldUpAlarm = false;
            ChangedStatusHoldUpTrouble = false;
            ChangedStatusHoldUpSupervisory = false;
            ChangedStatusHoldUpMissing = false;
            ChangedHighTempAlarm = false;
            ChangedHighTempAlarmRestoration = false;
            ChangedStatusHighTempAlarm = false;
            ChangedWaterAlarm = false;
            ChangedWaterAlarmRestoration = false;
            ChangedStatusWaterAlarm = false;
            ChangedBatteryTrouble = false;
            ChangedBatteryTroubleRestoration = false;
            ChangedTamperAlarm = false;
            ChangedTamperAlarmRestore = false;
            ChangedPanicAlarm = false;
            ChangedPanicAlarmRestoration = false;
            ChangedMissingGasSupervisory = false;
            ChangedUndefined10 = false;
            ChangedUndefined11 = false;
            ChangedUndefined12 = false;
            ChangedUndefined13 = false;
            ChangedUndefined14 = false;
            ChangedUndefined15 = false;
            ChangedUndefined16 = false;
            ChangedUndefined17 = false;
            ChangedUndefined18 = false;
            ChangedUndefined19 = false;
            ChangedUndefined20 = false;
            ChangedUndefined21 = false;
            ChangedUndefined22 = false;
            ChangedUndefined23 = false;
            ChangedUndefined24 = false;
            ChangedUndefined25 = false;
            ChangedUndefined26 = false;
            ChangedUndefined27 = false;
            ChangedUndefined28 = false;
            ChangedUndefined29 = false;
            ChangedUndefined30 = false;
            ChangedUndefined31 = false;
            ChangedUndefined32 = false;
            ChangedUndefined33 = false;
            ChangedPersonalNotificationRoute1 = false;
            ChangedPersonalNotificationRoute2 = false;
            ChangedPersonalNotificationRoute3 = false;
            ChangedPersonalNotificationRoute4 = false;
            // The AES key size and key data flags are cleared with the rest, so a new item does
            // not report a key edit.
            ChangedAESKeySizeInBits = false;
            ChangedAESKeyData = false;

            // 32 bytes holds a 256-bit key, the largest AES key size, so any of the AES key
            // lengths fits in this buffer.
            AESKeyData = new byte[32];
        }

        /// <summary>
        /// Takes the shared LogSingleton instance, so every RouteItem writes to the same RPSLog
        /// object.
        /// </summary>
        RPSLog m_RPSLog = RPSLog.LogSingleton;

        #region Changed Properties

        /// <summary>
        /// The Description text is attribute metadata read through System.ComponentModel. Renaming
        /// the property does not change it, and editing the text does not change the property name.
        /// </summary>
        [DescriptionAttribute("Primary Path Device: ")]
        public PathDeviceEnum PrimaryPathDevice
        {
            get { return m_PrimaryPathDevice; }
            set 
            {
                // Any value other than true counts as a user edit. The loader must set
                // LoadingFromPIF to true before it fills this item, or every value read from the
                // programming file is flagged and sent as an edit. It must also clear it
                // afterwards, or later user edits go unflagged.
                if (LoadingFromPIF != true)
                    ChangedPrimaryPathDevice = true;                
                // The old value is never compared. Assigning the value already held still raises
                // the flag, so a redraw that writes values back marks them all as edited.
                m_PrimaryPathDevice = value; 
            }
        }
        /// <summary>
        /// Held apart from the primary path, with its own flag. Changing one path device never
        /// marks the other.
        /// </summary>
        [DescriptionAttribute("Backup Path Device: ")]
        public PathDeviceEnum BackupPathDevice
        {
            get { return m_BackupPathDevice; }
            set
            {
                // Any PathDeviceEnum value is stored as given, including one cast from an integer
                // with no named member. No check is made against PrimaryPathDevice, so both paths
                // may hold the same device.
                if (LoadingFromPIF != true)
                    ChangedBackupPathDevice = true;                
                m_BackupPathDevice = value;
            }
        }
        /// <summary>
        /// A single byte, so the stored range is 0 to 255. The setter keeps whatever it is given
        /// and enforces no narrower range.
        /// </summary>
        [DescriptionAttribute("Comm Fail Output Only route group 1: ")]
        public byte CommFailOutputOnlyRouteGroup1
        {
            get { return m_CommFailOutputOnlyRouteGroup1; }
            set 
            {
                // Like the path devices, this flag is set on any assignment outside loading, even
                // a zero.
                if (LoadingFromPIF != true)
                    ChangedCommFailOutputOnlyRouteGroup1 = true;                
                m_CommFailOutputOnlyRouteGroup1 = value; 
            }
        }

        /// <summary>
        /// The two text options are independent. Setting SendUserText does not flag or change
        /// SendPointText.
        /// </summary>
        [DescriptionAttribute("Send User Text: ")]
        public bool SendUserText
        {
            get { return m_SendUserText; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedSendUserText = true;                
                m_SendUserText = value; 
            }
        }
        [DescriptionAttribute("Send Point Text: ")]
        public bool SendPointText
        {
            get { return m_SendPointText; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedSendPointText = true;
                m_SendPointText = value;
            }
        }
        /// <summary>
        /// The trouble and restore notifications have separate values and flags. Enabling one
        /// leaves the other as it was and unflagged.
        /// </summary>
        [DescriptionAttribute("Personal Notification Comm Trouble: ")]
        public bool PersonalNotificationCommTrouble
        {
            get { return m_PersonalNotificationCommTrouble; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedPersonalNotificationCommTrouble = true;
                m_PersonalNotificationCommTrouble = value;
            }
        }
        [DescriptionAttribute("Personal Notification Comm Restore: ")]
        public bool PersonalNotificationCommRestore
        {
            get { return m_PersonalNotificationCommRestore; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedPersonalNotificationCommRestore = true;
                m_PersonalNotificationCommRestore = value;
            }
        }
        /// <summary>
        /// Only ChangedSkip is raised here. No other option is cleared or set as a result.
        /// </summary>
        [DescriptionAttribute("Skip: ")]
        public bool Skip
        {
            get { return m_Skip; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedSkip = true;
                m_Skip = value; 
            }
        }
        [DescriptionAttribute("Listen In: ")]
        public bool ListenIn
        {
            get { return m_ListenIn; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedListenIn = true;
                m_ListenIn = value;
            }
        }
        /// <summary>
        /// Setting false is still an edit. Turning an option off outside loading raises its flag
        /// just as turning it on does.
        /// </summary>
        [DescriptionAttribute("RPS Fail: ")]
        public bool RPSFail
        {
            get { return m_RPSFail; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedRPSFail = true;                
                m_RPSFail = value;
            }
        }
        [DescriptionAttribute("Access Granted: ")]
        public bool AccessGranted
        {
            get { return m_AccessGranted; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedAccessGranted = true;
                m_AccessGranted = value;
            }
        }
        /// <summary>
        /// Duress changes only its own flag. It is not linked to UserAlarm7, UserAlarm9 or
        /// AccessGranted.
        /// </summary>
        [DescriptionAttribute("Duress: ")]
        public bool Duress
        {
            get { return m_Duress; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedDuress = true;                
                m_Duress = value;
            }
        }
        [DescriptionAttribute("User Alarm 7: ")]
        public bool UserAlarm7
        {
            get { return m_UserAlarm7; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedUserAlarm7 = true;
                m_UserAlarm7 = value;
            }
        }
        [DescriptionAttribute("User Alarm 9: ")]
        public bool UserAlarm9
        {
            get { return m_UserAlarm9; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedUserAlarm9 = true;                
                m_UserAlarm9 = value;
            }
        }
        /// <summary>
        /// BypassPoint and ForcedPoint are set independently, so a caller that wants both changed
        /// must assign both.
        /// </summary>
        [DescriptionAttribute("Bypass Point: ")]
        public bool BypassPoint
        {
            get { return m_BypassPoint; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedBypassPoint = true;                
                m_BypassPoint = value; 
            }
        }
        [DescriptionAttribute("Forced Point: ")]
        public bool ForcedPoint
        {
            get { return m_ForcedPoint; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedForcedPoint = true;
                m_ForcedPoint = value; 
            }
        }
        /// <summary>
        /// The Status options are separate from their event options. StatusAlarm does not follow
        /// Alarm, and each has its own flag.
        /// </summary>
        [DescriptionAttribute("Status Alarm: ")]
        public bool StatusAlarm
        {
            get { return m_StatusAlarm; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedStatusAlarm = true;
                m_StatusAlarm = value;
            }
        }
        [DescriptionAttribute("Status Trouble: ")]
        public bool StatusTrouble
        {
            get { return m_StatusTrouble; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedStatusTrouble = true;
                m_StatusTrouble = value;
            }
        }
        /// <summary>
        /// The fire alarm, trouble, missing and the two fire restorations are five separate
        /// settings. Routing an alarm does not route its restoration.
        /// </summary>
        [DescriptionAttribute("Fire Alarm: ")]
        public bool FireAlarm
        {
            get { return m_FireAlarm; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedFireAlarm = true;
                m_FireAlarm = value;
            }
        }
        [DescriptionAttribute("Fire Trouble: ")]
        public bool FireTrouble
        {
            get { return m_FireTrouble; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedFireTrouble = true;
                m_FireTrouble = value;
            }
        }
        [DescriptionAttribute("Fire Missing: ")]
        public bool FireMissing
        {
            get { return m_FireMissing; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedFireMissing = true;
                m_FireMissing = value;
            }
        }
        /// <summary>
        /// Enabling FireAlarm does not enable this restoration. It must be assigned separately to
        /// be flagged.
        /// </summary>
        [DescriptionAttribute("Fire Restoration from Alarm: ")]
        public bool FireRestorationFromAlarm
        {
            get { return m_FireRestorationFromAlarm; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedFireRestorationFromAlarm = true;
                m_FireRestorationFromAlarm = value;
            }
        }
        [DescriptionAttribute("Fire Restoration from Trouble: ")]
        public bool FireRestorationFromTrouble
        {
            get { return m_FireRestorationFromTrouble; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedFireRestorationFromTrouble = true;
                m_FireRestorationFromTrouble = value;
            }
        }
        /// <summary>
        /// Alarm is the non-fire counterpart of FireAlarm, and the two never affect each other.
        /// </summary>
        [DescriptionAttribute("Alarm: ")]
        public bool Alarm
        {
            get { return m_Alarm; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedAlarm = true;
                m_Alarm = value;
            }
        }
        [DescriptionAttribute("Trouble: ")]
        public bool Trouble
        {
            get { return m_Trouble; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedTrouble = true;
                m_Trouble = value;
            }
        }
        /// <summary>
        /// RestorationFromTrouble and RestorationFromAlarm further down pair with Trouble and Alarm
        /// only by name. No setter links them.
        /// </summary>
        [DescriptionAttribute("Restoration from trouble: ")]
        public bool RestorationFromTrouble
        {
            get { return m_RestorationFromTrouble; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedRestorationFromTrouble = true;
                m_RestorationFromTrouble = value;
            }
        }
        /// <summary>
        /// The missing options keep alarm and trouble apart, each with its own flag.
        /// </summary>
        [DescriptionAttribute("Missing Alarm: ")]
        public bool MissingAlarm
        {
            get { return m_MissingAlarm; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedMissingAlarm = true;
                m_MissingAlarm = value; 
            }
        }
        [DescriptionAttribute("Missing Trouble: ")]
        public bool MissingTrouble
        {
            get { return m_MissingTrouble; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedMissingTrouble = true;
                m_MissingTrouble = value;
            }
        }
        /// <summary>
        /// PointOpening and PointClosing are flagged separately, so editing one leaves the other
        /// unsent.
        /// </summary>
        [DescriptionAttribute("Point Opening: ")]
        public bool PointOpening
        {
            get { return m_PointOpening; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedPointOpening = true;
                m_PointOpening = value; 
            }
        }
        [DescriptionAttribute("Point Closing: ")]
        public bool PointClosing
        {
            get { return m_PointClosing; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedPointClosing = true;
                m_PointClosing = value; 
            }
        }
        [DescriptionAttribute("Extra Point: ")]
        public bool ExtraPoint
        {
            get { return m_ExtraPoint; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedExtraPoint = true;
                m_ExtraPoint = value;
            }
        }
        /// <summary>
        /// PointBusFail has its own flag, separate from the point bus restore flag cleared in the
        /// constructor.
        /// </summary>
        [DescriptionAttribute("Point Bus Fail: ")]
        public bool PointBusFail
        {
            get { return m_PointBusFail; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedPointBusFail = true;
                m_PointBusFail = value;
            }
        }
        [DescriptionAttribute("All points tested: ")]
        public bool AllPointsTested
        {
            get { return m_AllPointsTested; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedAllPointsTested = true;
                m_AllPointsTested = value;
            }
        }
        /// <summary>
        /// Kept apart from Alarm. An edit here is sent even when Alarm was never touched.
        /// </summary>
        [DescriptionAttribute("Restoration from alarm: ")]
        public bool RestorationFromAlarm
        {
            get { return m_RestorationFromAlarm; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedRestorationFromAlarm = true;
                m_RestorationFromAlarm = value;
            }
        }
        /// <summary>
        /// FireCancel and NonFireCancel are separate. A cancel edit for one type does not cover the
        /// other.
        /// </summary>
        [DescriptionAttribute("Fire cancel: ")]
        public bool FireCancel
        {
            get { return m_FireCancel; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedFireCancel = true;
                m_FireCancel = value;
            }
        }
        [DescriptionAttribute("User Code Added: ")]
        public bool UserCodeAdded
        {
            get { return m_UserCodeAdded; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedUserCodeAdded = true;
                m_UserCodeAdded = value;
            }
        }
        /// <summary>
        /// ServiceStart and ServiceEnd are flagged one by one, so an edit to just one of them sends
        /// just that one.
        /// </summary>
        [DescriptionAttribute("Service start: ")]
        public bool ServiceStart
        {
            get { return m_ServiceStart; }
            set
            {
                if (LoadingFromPIF != true)
                    ChangedServiceStart = true;
                m_ServiceStart = value;
            }
        }
        [DescriptionAttribute("Service end: ")]
        public bool ServiceEnd
        {
            get { return m_ServiceEnd; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedServiceEnd = true;
                m_ServiceEnd = value;
            }
        }
        [DescriptionAttribute("Sensor Reset: ")]
        public bool SensorReset
        {
            get { return m_SensorReset; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedSensorReset = true;
                m_SensorReset = value;
            }
        }
        /// <summary>
        /// OutputSet and OutputReset do not mirror each other. Setting one true leaves the other as
        /// it was.
        /// </summary>
        [DescriptionAttribute("Output Set: ")]
        public bool OutputSet
        {
            get { return m_OutputSet; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedOutputSet = true;
                m_OutputSet = value;
            }
        }
        [DescriptionAttribute("Output Reset: ")]
        public bool OutputReset
        {
            get { return m_OutputReset; }
            set
            {
                if (LoadingFromPIF != true)
                    ChangedOutputReset = true;
                m_OutputReset = value;
            }
        }
        [DescriptionAttribute("Force Arm: ")]
        public bool ForceArm
        {
            get { return m_ForceArm; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedForceArm = true;
                m_ForceArm = value;
            }
        }
        [DescriptionAttribute("Create Status Report: ")]
        public bool CreateStatusReport
        {
            get { return m_CreateStatusReport; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedCreateStatusReport = true;
                m_CreateStatusReport = value;
            }
        }
        /// <summary>
        /// The fire walk and walk test start/end options are four independent flags, with no
        /// pairing enforced.
        /// </summary>
        [DescriptionAttribute("Fire Walk Start: ")]
        public bool FireWalkStart
        {
            get { return m_FireWalkStart; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedFireWalkStart = true;
                m_FireWalkStart = value;
            }
        }
        [DescriptionAttribute("Fire Walk End: ")]
        public bool FireWalkEnd
        {
            get { return m_FireWalkEnd; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedFireWalkEnd = true;
                m_FireWalkEnd = value;
            }
        }
        [DescriptionAttribute("Walk Test Start: ")]
        public bool WalkTestStart
        {
            get { return m_WalkTestStart; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedWalkTestStart = true;
                m_WalkTestStart = value;
            }
        }
        [DescriptionAttribute("Walk Test End: ")]
        public bool WalkTestEnd
        {
            get { return m_WalkTestEnd; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedWalkTestEnd = true;
                m_WalkTestEnd = value;
            }
        }
        /// <summary>
        /// FailOpen and FailClose do not exclude each other. Both may be true and both are sent if
        /// edited.
        /// </summary>
        [DescriptionAttribute("Fail Open: ")]
        public bool FailOpen
        {
            get { return m_FailOpen; }
            set
            {
                if (LoadingFromPIF != true)
                    ChangedFailOpen = true;
                m_FailOpen = value;
            }
        }
        [DescriptionAttribute("Fail Close: ")]
        public bool FailClose
        {
            get { return m_FailClose; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedFailClose = true;
                m_FailClose = value;
            }
        }
        [DescriptionAttribute("Area Watch: ")]
        public bool AreaWatch
        {
            get { return m_AreaWatch; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedAreaWatch = true;
                m_AreaWatch = value;
            }
        }
        [DescriptionAttribute("Walk Test Point: ")]
        public bool WalkTestPoint
        {
            get { return m_WalkTestPoint; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedWalkTestPoint = true;
                m_WalkTestPoint = value;
            }
        }
        [DescriptionAttribute("Extend Close Time: ")]
        public bool ExtendCloseTime
        {
            get { return m_ExtendCloseTime; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedExtendCloseTime = true;
                m_ExtendCloseTime = value;
            }
        }
        [DescriptionAttribute("Non- Fire Cancel: ")]
        public bool NonFireCancel
        {
            get { return m_NonFireCancel; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedNonFireCancel = true;
                m_NonFireCancel = value;
            }
        }
        /// <summary>
        /// StatusOpen, Opening, StatusClose, Closing and ForcedClose are five separate settings,
        /// and none sets another.
        /// </summary>
        [DescriptionAttribute("Status: Open: ")]
        public bool StatusOpen
        {
            get { return m_StatusOpen; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedStatusOpen = true;
                m_StatusOpen = value;
            }
        }
        [DescriptionAttribute("Opening: ")]
        public bool Opening
        {
            get { return m_Opening; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedOpening = true;
                m_Opening = value;
            }
        }
        [DescriptionAttribute("Forced Close: ")]
        public bool ForcedClose
        {
            get { return m_ForcedClose; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedForcedClose = true;
                m_ForcedClose = value;
            }
        }
        [DescriptionAttribute("Status Close: ")]
        public bool StatusClose
        {
            get { return m_StatusClose; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedStatusClose = true;
                m_StatusClose = value;
            }
        }
        [DescriptionAttribute("Closing: ")]
        public bool Closing
        {
            get { return m_Closing; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedClosing = true;
                m_Closing = value;
            }
        }
        /// <summary>
        /// Only ChangedTestReport is raised, whatever the value, when not loading.
        /// </summary>
        [DescriptionAttribute("Test Report: ")]
        public bool TestReport
        {
            get { return m_TestReport; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedTestReport = true;
                m_TestReport = value;
            }
        }
        /// <summary>
        /// LogThreshold and LogOverflow are separate options with separate flags.
        /// </summary>
        [DescriptionAttribute("Log Threshold: ")]
        public bool LogThreshold
        {
            get { return m_LogThreshold; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedLogThreshold = true;
                m_LogThreshold = value;
            }
        }
        [DescriptionAttribute("Log Overflow: ")]
        public bool LogOverflow
        {
            get { return m_LogOverflow; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedLogOverflow = true;
                m_LogOverflow = value;
            }
        }
        [DescriptionAttribute("Parameter Change: ")]
        public bool ParameterChange
        {
            get { return m_ParameterChange; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedParameterChange = true;
                m_ParameterChange = value;
            }
        }
        /// <summary>
        /// UserCodeTamper, UserCodeChange and UserCodeAdded each have their own flag. Editing one
        /// does not mark the others.
        /// </summary>
        [DescriptionAttribute("User Code Tamper: ")]
        public bool UserCodeTamper
        {
            get { return m_UserCodeTamper; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedUserCodeTamper = true;
                m_UserCodeTamper = value;
            }
        }
        [DescriptionAttribute("User Code Change: ")]
        public bool UserCodeChange
        {
            get { return m_UserCodeChange; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedUserCodeChange = true;
                m_UserCodeChange = value;
            }
        }
        /// <summary>
        /// Sked Execute and Sked Change are flagged independently.
        /// </summary>
        [DescriptionAttribute("Sked Execute: ")]
        public bool SkedExecute
        {
            get { return m_SkedExecute; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedSkedExecute = true;
                m_SkedExecute = value;
            }
        }
        [DescriptionAttribute("Sked Change: ")]
        public bool SkedChange
        {
            get { return m_SkedChange; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedSkedChange = true;
                m_SkedChange = value;
            }
        }
        /// <summary>
        /// DateChange and TimeChange are separate, so a caller changing the clock options must
        /// assign both to send both.
        /// </summary>
        [DescriptionAttribute("Date Change: ")]
        public bool DateChange
        {
            get { return m_DateChange; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedDateChange = true;
                m_DateChange = value;
            }
        }
        [DescriptionAttribute("Time Change: ")]
        public bool TimeChange
        {
            get { return m_TimeChange; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedTimeChange = true;
                m_TimeChange = value;
            }
        }
        [DescriptionAttribute("User Level Set: ")]
        public bool UserLevelSet
        {
            get { return m_UserLevelSet; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedUserLevelSet = true;
                m_UserLevelSet = value;
            }
        }
        /// <summary>
        /// Valid and invalid access are separate options, and so are valid and invalid remote. A
        /// pair is never updated together.
        /// </summary>
        [DescriptionAttribute("Valid Access: ")]
        public bool ValidAccess
        {
            get { return m_ValidAccess; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedValidAccess = true;
                m_ValidAccess = value;
            }
        }
        [DescriptionAttribute("Invalid Access: ")]
        public bool InvalidAccess
        {
            get { return m_InvalidAccess; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedInvalidAccess = true;
                m_InvalidAccess = value; 
            }
        }
        [DescriptionAttribute("Valid Remote: ")]
        public bool ValidRemote
        {
            get { return m_ValidRemote; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedValidRemote = true;
                m_ValidRemote = value;
            }
        }
        [DescriptionAttribute("Invalid Remote: ")]
        public bool InvalidRemote
        {
            get { return m_InvalidRemote; }
            set 
            {
                if (LoadingFromPIF != true)
                    ChangedInvalidRemote = true;
                m_InvalidRemote = value;
            }
        }

        #endregion
    }
}
