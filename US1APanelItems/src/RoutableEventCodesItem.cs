/*
 * Keeps a boolean setting for each routable event code, paired with a Changed flag that records
 * whether the setting was assigned outside a PIF load. The constructor clears every Changed flag
 * from code 0 through code 275, so a new item starts with no code marked. Each EventCode property
 * stores its value in an m_ field and raises its Changed flag only while LoadingFromPIF is false,
 * so loading a value leaves the flag as it was. The flags are public auto-properties with setters,
 * so callers can read them to find edited codes and reset them themselves.
 */
using BasePanel.Log;
using RPSDatabase.BLL;
using System.ComponentModel;

#pragma warning disable CS1591

namespace US1APanel.Items
{
    public partial class RoutableEventCodesItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// Changed flags are plain auto-properties. After the constructor, nothing in this class
        /// sets them back to false, so once a setter marks a code it stays true until a caller
        /// assigns false. Each flag shares its number and suffix with the matching EventCode
        /// property, and the constructor and the setter refer to it by that exact name.
        /// </summary>
        public bool ChangedEventCode189sdi2ModuleTroubleRestore { get; set; }
        public bool ChangedEventCode190sdi2ModuleBatteryLow { get; set; }
        public bool ChangedEventCode191sdi2ModuleBatteryLowRestore { get; set; }
        public bool ChangedEventCode192sdi2EquipmentFail { get; set; }
        public bool ChangedEventCode193sdi2EquipmentFailRestore { get; set; }
        public bool ChangedEventCode194sdi2OpenTrouble { get; set; }
        public bool ChangedEventCode195sdi2OpenTroubleRestore { get; set; }
        public bool ChangedEventCode196serviceBypass { get; set; }
        /// <summary>
        /// Flags come in pairs here, such as 196 and 197, but each is independent. Marking one code
        /// of a pair never touches the other, so a consumer must check both.
        /// </summary>
        public bool ChangedEventCode197serviceBypassRestore { get; set; }
        public bool ChangedEventCode198controlPanelOffLine { get; set; }
        public bool ChangedEventCode199controlPanelOnLine { get; set; }
        public bool ChangedEventCode200rfTransmitterMaintenance { get; set; }
        public bool ChangedEventCode201rfTransmitterMaintenanceRestore { get; set; }
        public bool ChangedEventCode202sdiOpenTrouble { get; set; }
        public bool ChangedEventCode203sdiOpenTroubleRestore { get; set; }
        public bool ChangedEventCode204sdi2DeviceMissingBattery { get; set; }
        /// <summary>
        /// Name styles are not uniform. This one and 269 use shortened words, 92 ends in "Rest",
        /// and 45 and 222 put "missing" in a different position. The constructor and any setter
        /// must copy the exact spelling, or the code will not compile.
        /// </summary>
        public bool ChangedEventCode205sdi2DevMissingBattRestore { get; set; }
        public bool ChangedEventCode206dnsFailure { get; set; }
        public bool ChangedEventCode207dnsFailureRestore { get; set; }
        public bool ChangedEventCode208networkCableDisconnected { get; set; }
        public bool ChangedEventCode209networkCableConnected { get; set; }
        public bool ChangedEventCode210ipAddressError { get; set; }
        public bool ChangedEventCode211ipAddressErrorRestore { get; set; }
        public bool ChangedEventCode212addKeyfobUser { get; set; }
        public bool ChangedEventCode213replaceKeyfobUser { get; set; }
        public bool ChangedEventCode214removeKeyfobUser { get; set; }
        /// <summary>
        /// The flags for 215 through 225 are consecutive numbers declared in numeric order. The
        /// constructor resets them in the same order, which makes a gap or a duplicate easy to see
        /// when comparing the two lists.
        /// </summary>
        public bool ChangedEventCode215gasAlarm { get; set; }
        public bool ChangedEventCode216gasRestoralFromAlarm { get; set; }
        public bool ChangedEventCode217gasTrouble { get; set; }
        public bool ChangedEventCode218gasRestoralFromTrouble { get; set; }
        public bool ChangedEventCode219gasSupervision { get; set; }
        public bool ChangedEventCode220gasSupervisionRestore { get; set; }
        public bool ChangedEventCode221gasMissing { get; set; }
        public bool ChangedEventCode222missingGasSupervision { get; set; }
        public bool ChangedEventCode223gasCancel { get; set; }
        public bool ChangedEventCode224gasBypass { get; set; }
        public bool ChangedEventCode225gasBypassRestore { get; set; }
        public bool ChangedEventCode226auxAcPointFail { get; set; }
        public bool ChangedEventCode227auxAcPointRestore { get; set; }
        public bool ChangedEventCode228fireAuxAcPointFail { get; set; }
        public bool ChangedEventCode229fireAuxAcPointRestore { get; set; }
        public bool ChangedEventCode230panelTamper { get; set; }
        public bool ChangedEventCode231panelTamperRestore { get; set; }
        public bool ChangedEventCode232keyfobMissing { get; set; }
        public bool ChangedEventCode233keyfobMissingRestore { get; set; }
        public bool ChangedEventCode234replaceSensor { get; set; }
        public bool ChangedEventCode235replaceSensorRestore { get; set; }
        public bool ChangedEventCode236keypadMedicalAlarm { get; set; }
        public bool ChangedEventCode237keypadMedicalAlarmRestore { get; set; }
        public bool ChangedEventCode238keypadSilentAlarm { get; set; }
        public bool ChangedEventCode239keypadSilentAlarmRestore { get; set; }
        public bool ChangedEventCode240keypadPanicAlarm { get; set; }
        public bool ChangedEventCode241keypadPanicAlarmRestore { get; set; }
        public bool ChangedEventCode242keyfobSilentAlarm { get; set; }
        public bool ChangedEventCode243keyfobPanicAlarm { get; set; }
        /// <summary>
        /// Codes 244 through 257 are declared and reset like all the others. Nothing in this class
        /// treats any group of codes differently from the rest.
        /// </summary>
        public bool ChangedEventCode244cellularModuleFailure { get; set; }
        public bool ChangedEventCode245cellularModuleFailRestore { get; set; }
        public bool ChangedEventCode246cellularLowSignal { get; set; }
        public bool ChangedEventCode247cellularLowSignalRestore { get; set; }
        public bool ChangedEventCode248cellularNoTower { get; set; }
        public bool ChangedEventCode249cellularNoTowerRestore { get; set; }
        public bool ChangedEventCode250cellularTooFewTowers { get; set; }
        public bool ChangedEventCode251cellularTooFewTowersRestore { get; set; }
        public bool ChangedEventCode252personalNotificationComError { get; set; }
        public bool ChangedEventCode253personalNotificationComRestore { get; set; }
        public bool ChangedEventCode254cellularServiceNotActivated { get; set; }
        public bool ChangedEventCode255cellularServiceActivated { get; set; }
        public bool ChangedEventCode256cellularConfigurationError { get; set; }
        public bool ChangedEventCode257cellularConfigurationRestore { get; set; }
        public bool ChangedEventCode258invalidModule { get; set; }
        public bool ChangedEventCode259invalidModuleRestore { get; set; }
        public bool ChangedEventCode260battChargerTrouble { get; set; }
        public bool ChangedEventCode261battChargerRestore { get; set; }
        public bool ChangedEventCode262invalidKeyfob { get; set; }
        public bool ChangedEventCode263invalidKeyfobRestore { get; set; }
        public bool ChangedEventCode264invalidRfPoint { get; set; }
        public bool ChangedEventCode265invalidRfPointRestore { get; set; }
        /// <summary>
        /// Names 266 and 267 end in "LocalOnly". That suffix is only part of the identifier; no
        /// code here reads it or acts on it.
        /// </summary>
        public bool ChangedEventCode266userTextChangedLocalOnly { get; set; }
        public bool ChangedEventCode267userLanguageChangedLocalOnly { get; set; }
        public bool ChangedEventCode268cellularSimCardTrouble { get; set; }
        public bool ChangedEventCode269cellularSimCardTroubleRest { get; set; }
        public bool ChangedEventCode270cellularInvalidAccessPoint { get; set; }
        public bool ChangedEventCode271cellularInvalidAccessPointRestore { get; set; }
        public bool ChangedEventCode272netmodSwitchPosFailure { get; set; }
        public bool ChangedEventCode273netmodSwitchPosRestore { get; set; }
        public bool ChangedEventCode274netmodPluginMissing { get; set; }
        /// <summary>
        /// Code 275 is the highest number that has a flag. Adding code 276 takes a flag here, a
        /// reset at the end of the constructor and a property whose setter raises the flag. Without
        /// that setter, the new code is never marked changed.
        /// </summary>
        public bool ChangedEventCode275netmodPluginMissingRestore { get; set; }

        /// <summary>
        /// Takes the RPSLog.LogSingleton reference in a field initializer, which runs before the
        /// constructor body. No property shown here writes to it.
        /// </summary>
        RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Bool auto-properties already default to false, but the reset is written out for every
        /// code from 0 to 275 with no gap, one assignment per code. A code left off this list has
        /// no visible reset, which is easy to spot when reading it side by side with the
        /// declarations.
        /// </summary>
        public RoutableEventCodesItem()
        {
            //
            // Set "changed" flags for all properties to false.
            //
            this.ChangedEventCode0skip = false;
            // These assignments go straight to the Changed flags, not through the EventCode
            // setters, so LoadingFromPIF has no effect here and no m_ value is touched. The order
            // of the assignments does not matter because each one is independent.
            this.ChangedEventCode1failToCallRam = false;
            this.ChangedEventCode2accessGrantedUser = false;
            this.ChangedEventCode3accessGrantedUserSubUser = false;
            this.ChangedEventCode4duress = false;
            this.ChangedEventCode5userAlarm7 = false;
            this.ChangedEventCode6userAlarm9 = false;
            this.ChangedEventCode7pointBypass = false;
            this.ChangedEventCode8swingerBypass = false;
            this.ChangedEventCode9bypassByUser = false;
            this.ChangedEventCode10bypassBySked = false;
            this.ChangedEventCode11programmerBypass = false;
            this.ChangedEventCode12remoteBypass = false;
            this.ChangedEventCode13forcedPoint = false;
            this.ChangedEventCode14fireAlarm = false;
            this.ChangedEventCode15fireTrouble = false;
            this.ChangedEventCode16fireMissing = false;
            this.ChangedEventCode17fireRestoralFromAlarm = false;
            this.ChangedEventCode18fireRestoralFromTrouble = false;
            this.ChangedEventCode19alarm = false;
            this.ChangedEventCode20alarmWithRecentClosing = false;
            this.ChangedEventCode21alarmExitError = false;
            this.ChangedEventCode22alarmCrossPoint = false;
            this.ChangedEventCode23trouble = false;
            this.ChangedEventCode24troubleWithGroundFault = false;
            this.ChangedEventCode25restoral = false;
            this.ChangedEventCode26restoralFromGroundFault = false;
            this.ChangedEventCode27missingAlarm = false;
            this.ChangedEventCode28missingTrouble = false;
            this.ChangedEventCode29pointOpening = false;
            this.ChangedEventCode30pointClosing = false;
            this.ChangedEventCode31extraPoint = false;
            this.ChangedEventCode32pointBusFail = false;
            // Codes 33 and 34 differ only by the "ByUser" suffix, and each has its own flag.
            // Resetting one does not reset the other.
            this.ChangedEventCode33allPointsTested = false;
            this.ChangedEventCode34allPointsTestedByUser = false;
            this.ChangedEventCode35restoralFromAlarm = false;
            this.ChangedEventCode36fireCancel = false;
            this.ChangedEventCode37serviceWalkTestStart = false;
            this.ChangedEventCode38serviceWalkTestEnd = false;
            this.ChangedEventCode39sensorReset = false;
            this.ChangedEventCode40relaySetByUser = false;
            this.ChangedEventCode41relaySetBySked = false;
            this.ChangedEventCode42relaySetByProgrammer = false;
            this.ChangedEventCode43relaySetByRemote = false;
            this.ChangedEventCode44relayResetByUser = false;
            this.ChangedEventCode45relayResetBySked = false;
            this.ChangedEventCode46relayResetByProgrammer = false;
            this.ChangedEventCode47relayResetByRemote = false;
            this.ChangedEventCode48wasForceArmed = false;
            this.ChangedEventCode49createStatusReport = false;
            this.ChangedEventCode50fireWalkTestStart = false;
            this.ChangedEventCode51fireWalkTestEnd = false;
            this.ChangedEventCode52walkTestStart = false;
            this.ChangedEventCode53walkTestEnd = false;
            this.ChangedEventCode54failToOpenByArea = false;
            this.ChangedEventCode55failToCloseByArea = false;
            this.ChangedEventCode56areaWatchStart = false;
            this.ChangedEventCode57areaWatchEnd = false;
            this.ChangedEventCode58walkTestPointLocalOnly = false;
            this.ChangedEventCode59extendCloseTimeByArea = false;
            this.ChangedEventCode60nonFireCancelAlarm = false;
            this.ChangedEventCode61openingByArea = false;
            this.ChangedEventCode62openingEarlyByArea = false;
            this.ChangedEventCode63openingLateByArea = false;
            this.ChangedEventCode64forcedClosingByArea = false;
            this.ChangedEventCode65forcedClosingEarlyByArea = false;
            this.ChangedEventCode66forcedClosingLateByArea = false;
            this.ChangedEventCode67closingByArea = false;
            this.ChangedEventCode68closingEarlyByArea = false;
            this.ChangedEventCode69closingLateByArea = false;
            this.ChangedEventCode70testReportSystemNormalNonExpandedStatus = false;
            this.ChangedEventCode71testReportSystemOffNormalNonExpandedStatus = false;
            this.ChangedEventCode72testReportSystemNormalExpandedStatus = false;
            this.ChangedEventCode73testReportSystemOffNormalExpandedStatus = false;
            this.ChangedEventCode74eventLogThreshold = false;
            this.ChangedEventCode75eventLogOverflow = false;
            this.ChangedEventCode76parametersChangedByRps = false;
            this.ChangedEventCode77userPasswordTamperTooManyAttempts = false;
            this.ChangedEventCode78changeOwnPassword = false;
            this.ChangedEventCode79changeOthersPasswordOrCard = false;
            this.ChangedEventCode80skedExecuted = false;
            this.ChangedEventCode81testReportSkedHasExecuted = false;
            this.ChangedEventCode82skedChangedNoUserIdentified = false;
            this.ChangedEventCode83skedChangedByUser = false;
            this.ChangedEventCode84skedChangedByRemote = false;
            this.ChangedEventCode85dateChangedNoUserIdentified = false;
            this.ChangedEventCode86dateChangedByUser = false;
            this.ChangedEventCode87timeChangedNoUserIdentified = false;
            this.ChangedEventCode88timeChangedByUser = false;
            this.ChangedEventCode89timeChangedByReceiverSync = false;
            this.ChangedEventCode90userAuthorityLevelChanged = false;
            this.ChangedEventCode91validLocalAccess = false;
            this.ChangedEventCode92invalidLocalAccess = false;
            this.ChangedEventCode93validRemoteAccess = false;
            this.ChangedEventCode94validRemoteAccessCallback = false;
            this.ChangedEventCode95invalidRemoteAccess = false;
            this.ChangedEventCode96invalidRemoteAccessCallback = false;
            this.ChangedEventCode97phoneCommTrouble = false;
            this.ChangedEventCode98networkCommTrouble = false;
            this.ChangedEventCode99routeGroupCommFail = false;
            this.ChangedEventCode100phoneCommTroubleRestoral = false;
            this.ChangedEventCode101networkCommTroubleRestoral = false;
            this.ChangedEventCode102routeGroupCommFailRestoral = false;
            this.ChangedEventCode103phoneLine1Or2Missing = false;
            this.ChangedEventCode104phoneLine1Or2Restoral = false;
            this.ChangedEventCode105allSdiDevicesMissing = false;
            this.ChangedEventCode106individualSdiDeviceMissing = false;
            this.ChangedEventCode107allSdiDevicesRestoral = false;
            this.ChangedEventCode108individualSdiDeviceRestoral = false;
            this.ChangedEventCode109acMainsFail = false;
            this.ChangedEventCode110acMainsRestoral = false;
            this.ChangedEventCode111controlPanelBatteryMissing = false;
            this.ChangedEventCode112controlPanelBatteryLow = false;
            this.ChangedEventCode113controlPanelBatteryRestoral = false;
            // Flags from here down to 188 are assigned by name like the rest. Because the class is
            // partial, each name must resolve to a settable bool member somewhere in the same
            // class, or the build fails.
            this.ChangedEventCode114watchdogResetWithSourceIdentifier = false;
            this.ChangedEventCode115pointSupervisoryCondition = false;
            this.ChangedEventCode116remoteResetByRps = false;
            this.ChangedEventCode117romChecksumFail = false;
            this.ChangedEventCode118controlPanelNormalStartUp = false;
            this.ChangedEventCode119checksumFailureOnConfigurationMemory = false;
            this.ChangedEventCode120forceArmedPerimeterInstant = false;
            this.ChangedEventCode121forceArmedPerimeterDelay = false;
            this.ChangedEventCode122armedPerimeterInstant = false;
            this.ChangedEventCode123armedPerimeterDelay = false;
            this.ChangedEventCode124deleteUserByAutomation = false;
            this.ChangedEventCode125deleteUserByUser = false;
            this.ChangedEventCode126pointBusRestoralPowerNormalOrBusNotMissing = false;
            this.ChangedEventCode127rfTransmitterLowBattery = false;
            this.ChangedEventCode128rfTransmitterLowBatteryRestore = false;
            this.ChangedEventCode129addCardToAUser = false;
            this.ChangedEventCode130doorCycledRemotely = false;
            this.ChangedEventCode131doorCycledByUser = false;
            this.ChangedEventCode132doorUnlockedRemotely = false;
            this.ChangedEventCode133doorUnlockedAutomaticByFireOverrideOrDisarm = false;
            this.ChangedEventCode134doorUnlockedByUser = false;
            this.ChangedEventCode135doorUnlockedBySked = false;
            this.ChangedEventCode136doorSecuredRemotely = false;
            this.ChangedEventCode137doorSecuredByUser = false;
            this.ChangedEventCode138doorSecuredBySked = false;
            this.ChangedEventCode139accessDeniedNoRightsInAreaByPasscode = false;
            this.ChangedEventCode140accessDeniedNoRightsInAreaByCard = false;
            this.ChangedEventCode141accessDeniedInterlocked = false;
            this.ChangedEventCode142accessDeniedUnknownId = false;
            this.ChangedEventCode143accessDeniedDoorSecured = false;
            this.ChangedEventCode144doorLeftOpenAlarm = false;
            this.ChangedEventCode145doorLeftOpenTrouble = false;
            this.ChangedEventCode146doorClosedRestoral = false;
            this.ChangedEventCode147doorRequestToEnter = false;
            this.ChangedEventCode148doorRequestToExit = false;
            this.ChangedEventCode149doorRequestToEnterDeniedInterlocked = false;
            this.ChangedEventCode150doorRequestToEnterDeniedDoorSecure = false;
            this.ChangedEventCode151doorRequestToExitDeniedInterlocked = false;
            this.ChangedEventCode152doorRequestToExitDeniedDoorSecure = false;
            this.ChangedEventCode153fireSupervisionRestore = false;
            this.ChangedEventCode154fireSupervision = false;
            this.ChangedEventCode155doorLockedRemotely = false;
            this.ChangedEventCode156doorLockedAutomatically = false;
            this.ChangedEventCode157doorLockedByUser = false;
            this.ChangedEventCode158doorLockedBySked = false;
            this.ChangedEventCode159missingFireSupervision = false;
            this.ChangedEventCode160missingSupervision = false;
            this.ChangedEventCode161failToExecuteDoorInterlockOutsideWindow = false;
            this.ChangedEventCode162failToExecuteDoorSecuredOutsideWindow = false;
            this.ChangedEventCode163failToExecuteDoorUnlockedInterlock = false;
            this.ChangedEventCode164failToExecuteDoorUnlockedDoorSecured = false;
            this.ChangedEventCode165failToExecuteIncorrectResponse = false;
            this.ChangedEventCode166failToExecuteNoResponse = false;
            this.ChangedEventCode167failToExecuteDoorInterlockWrongLevel = false;
            this.ChangedEventCode168failToExecuteDoorSecuredWrongLevel = false;
            this.ChangedEventCode169failToExecuteDoorCycledInterlock = false;
            this.ChangedEventCode170failToExecuteDoorCycledDoorSecured = false;
            this.ChangedEventCode171unverifiedEvent = false;
            this.ChangedEventCode172openingByAccount = false;
            this.ChangedEventCode173closingByAccount = false;
            this.ChangedEventCode174rfInterference = false;
            this.ChangedEventCode175rfInterferenceRestore = false;
            this.ChangedEventCode176keyFobLowBattery = false;
            this.ChangedEventCode177keyFobLowBatteryRestore = false;
            this.ChangedEventCode178sdi2BusGroundFault = false;
            this.ChangedEventCode179sdi2BusGroundFaultRestore = false;
            this.ChangedEventCode180sdi2BusOvercurrent = false;
            this.ChangedEventCode181sdi2BusOvercurrentRestore = false;
            this.ChangedEventCode182sdi2ModuleTamper = false;
            this.ChangedEventCode183sdi2ModuleTamperRestore = false;
            this.ChangedEventCode184sdi2ModuleMissing = false;
            this.ChangedEventCode185sdi2ModuleMissingRestore = false;
            this.ChangedEventCode186sdi2ModuleAcFail = false;
            this.ChangedEventCode187sdi2ModuleAcFailRestore = false;
            this.ChangedEventCode188sdi2ModuleTrouble = false;
            // From code 189 onward, the assignments target the auto-properties declared at the top
            // of this class, still one per code in numeric order.
            this.ChangedEventCode189sdi2ModuleTroubleRestore = false;
            this.ChangedEventCode190sdi2ModuleBatteryLow = false;
            this.ChangedEventCode191sdi2ModuleBatteryLowRestore = false;
            this.ChangedEventCode192sdi2EquipmentFail = false;
            this.ChangedEventCode193sdi2EquipmentFailRestore = false;
            this.ChangedEventCode194sdi2OpenTrouble = false;
            this.ChangedEventCode195sdi2OpenTroubleRestore = false;
            this.ChangedEventCode196serviceBypass = false;
            this.ChangedEventCode197serviceBypassRestore = false;
            this.ChangedEventCode198controlPanelOffLine = false;
            this.ChangedEventCode199controlPanelOnLine = false;
            this.ChangedEventCode200rfTransmitterMaintenance = false;
            this.ChangedEventCode201rfTransmitterMaintenanceRestore = false;
            this.ChangedEventCode202sdiOpenTrouble = false;
            this.ChangedEventCode203sdiOpenTroubleRestore = false;
            this.ChangedEventCode204sdi2DeviceMissingBattery = false;
            this.ChangedEventCode205sdi2DevMissingBattRestore = false;
            this.ChangedEventCode206dnsFailure = false;
            this.ChangedEventCode207dnsFailureRestore = false;
            this.ChangedEventCode208networkCableDisconnected = false;
            this.ChangedEventCode209networkCableConnected = false;
            this.ChangedEventCode210ipAddressError = false;
            this.ChangedEventCode211ipAddressErrorRestore = false;
            this.ChangedEventCode212addKeyfobUser = false;
            this.ChangedEventCode213replaceKeyfobUser = false;
            this.ChangedEventCode214removeKeyfobUser = false;
            this.ChangedEventCode215gasAlarm = false;
            this.ChangedEventCode216gasRestoralFromAlarm = false;
            this.ChangedEventCode217gasTrouble = false;
            this.ChangedEventCode218gasRestoralFromTrouble = false;
            this.ChangedEventCode219gasSupervision = false;
            this.ChangedEventCode220gasSupervisionRestore = false;
            this.ChangedEventCode221gasMissing = false;
            this.ChangedEventCode222missingGasSupervision = false;
            this.ChangedEventCode223gasCancel = false;
            this.ChangedEventCode224gasBypass = false;
            this.ChangedEventCode225gasBypassRestore = false;
            this.ChangedEventCode226auxAcPointFail = false;
            this.ChangedEventCode227auxAcPointRestore = false;
            this.ChangedEventCode228fireAuxAcPointFail = false;
            this.ChangedEventCode229fireAuxAcPointRestore = false;
            this.ChangedEventCode230panelTamper = false;
            this.ChangedEventCode231panelTamperRestore = false;
            this.ChangedEventCode232keyfobMissing = false;
            this.ChangedEventCode233keyfobMissingRestore = false;
            this.ChangedEventCode234replaceSensor = false;
            this.ChangedEventCode235replaceSensorRestore = false;
            this.ChangedEventCode236keypadMedicalAlarm = false;
            this.ChangedEventCode237keypadMedicalAlarmRestore = false;
            this.ChangedEventCode238keypadSilentAlarm = false;
            this.ChangedEventCode239keypadSilentAlarmRestore = false;
            this.ChangedEventCode240keypadPanicAlarm = false;
            this.ChangedEventCode241keypadPanicAlarmRestore = false;
            this.ChangedEventCode242keyfobSilentAlarm = false;
            this.ChangedEventCode243keyfobPanicAlarm = false;
            this.ChangedEventCode244cellularModuleFailure = false;
            this.ChangedEventCode245cellularModuleFailRestore = false;
            this.ChangedEventCode246cellularLowSignal = false;
            this.ChangedEventCode247cellularLowSignalRestore = false;
            this.ChangedEventCode248cellularNoTower = false;
            this.ChangedEventCode249cellularNoTowerRestore = false;
            this.ChangedEventCode250cellularTooFewTowers = false;
            this.ChangedEventCode251cellularTooFewTowersRestore = false;
            this.ChangedEventCode252personalNotificationComError = false;
            this.ChangedEventCode253personalNotificationComRestore = false;
            this.ChangedEventCode254cellularServiceNotActivated = false;
            this.ChangedEventCode255cellularServiceActivated = false;
            this.ChangedEventCode256cellularConfigurationError = false;
            this.ChangedEventCode257cellularConfigurationRestore = false;
            this.ChangedEventCode258invalidModule = false;
            this.ChangedEventCode259invalidModuleRestore = false;
            this.ChangedEventCode260battChargerTrouble = false;
            this.ChangedEventCode261battChargerRestore = false;
            this.ChangedEventCode262invalidKeyfob = false;
            this.ChangedEventCode263invalidKeyfobRestore = false;
            this.ChangedEventCode264invalidRfPoint = false;
            this.ChangedEventCode265invalidRfPointRestore = false;
            this.ChangedEventCode266userTextChangedLocalOnly = false;
            this.ChangedEventCode267userLanguageChangedLocalOnly = false;
            this.ChangedEventCode268cellularSimCardTrouble = false;
            this.ChangedEventCode269cellularSimCardTroubleRest = false;
            this.ChangedEventCode270cellularInvalidAccessPoint = false;
            this.ChangedEventCode271cellularInvalidAccessPointRestore = false;
            this.ChangedEventCode272netmodSwitchPosFailure = false;
            this.ChangedEventCode273netmodSwitchPosRestore = false;
            this.ChangedEventCode274netmodPluginMissing = false;
            // This is the last reset, for code 275. A new item therefore has all 276 flags, for
            // codes 0 through 275, equal to false before any property is assigned.
            this.ChangedEventCode275netmodPluginMissingRestore = false;
        }

        /// <summary>
        /// The DescriptionAttribute from System.ComponentModel attaches this text so it can be read
        /// through reflection or TypeDescriptor. Each description has the same shape: "EventCode",
        /// the number, the name split into lowercase words, then a colon and a space.
        /// </summary>
        [Description("EventCode0skip: ")]
        public bool EventCode0skip
        {
            // The getter returns the stored m_ value with no side effect. Reading a code never
            // marks it changed and never checks LoadingFromPIF.
            get
            {
                return m_EventCode0skip;
            }
            // The setter does two separate things: it may raise the Changed flag, then it always
            // stores the value. For example, on a new item with LoadingFromPIF false, assigning
            // true gives ChangedEventCode0skip true and m_EventCode0skip true.
            set
            {
                // The flag is only ever raised, never cleared, in this setter. While
                // LoadingFromPIF is true, the setter stores the value and leaves the flag as it
                // was, so a flag already true from an earlier edit stays true through a load.
                if (LoadingFromPIF == false)
                {
                    // The new value is not compared with the old one. Assigning false to a code
                    // that already holds false still marks it changed whenever LoadingFromPIF is
                    // false.
                    this.ChangedEventCode0skip = true;
                }
                // The value is stored in both modes. Skipping the flag during a load therefore
                // changes only the bookkeeping, never the setting itself.
                m_EventCode0skip = value;
            }
        }

        /// <summary>
        /// This description keeps the words of the property name in lowercase, following the same
        /// split-name format as code 0.
        /// </summary>
        [Description("EventCode1fail to call ram: ")]
        public bool EventCode1failToCallRam
        {
            get
            {
                return m_EventCode1failToCallRam;
            }
            // Worked example on a fresh item with LoadingFromPIF false: assigning true marks the
            // flag and stores true; assigning false later leaves the flag true and stores false.
            // The flag therefore means "assigned since the last reset", not "differs from the
            // loaded value".
            set
            {
                // The order matters for loading. If LoadingFromPIF is still false when a load
                // starts assigning values, every loaded code is marked changed, just as if a user
                // had edited it.
                if (LoadingFromPIF == false)
                {
                    this.ChangedEventCode1failToCallRam = true;
                }
                m_EventCode1failToCallRam = value;
            }
        }

        [Description("EventCode2access granted user: ")]
        public bool EventCode2accessGrantedUser
        {
            get
            {
                return m_EventCode2accessGrantedUser;
            }
            set
            {
                // A load with LoadingFromPIF true that assigns true here gives
                // m_EventCode2accessGrantedUser true, while ChangedEventCode2accessGrantedUser
                // keeps the value it had before, false on a fresh item.
                if (LoadingFromPIF == false)
                {
                    this.ChangedEventCode2accessGrantedUser = true;
                }
                m_EventCode2accessGrantedUser = value;
            }
        }

        /// <summary>
        /// The words of the description come from the camel-case name, so "SubUser" becomes "sub
        /// user". Code that parses these strings should split on the colon, not on spaces.
        /// </summary>
        [Description("EventCode3access granted user sub user: ")]
        public bool EventCode3accessGrantedUserSubUser
        {
            get
            {
                return m_EventCode3accessGrantedUserSubUser;
            }
            set
            {
                // The same guard appears in every setter. Changing how flags are raised means
                // editing each property in turn, because they share no helper method.
                if (LoadingFromPIF == false)
                {
                    this.ChangedEventCode3accessGrantedUserSubUser = true;
                }
                m_EventCode3accessGrantedUserSubUser = value;
            }
        }

        [Description("EventCode4duress: ")]
        public bool EventCode4duress
        {
            get
            {
                return m_EventCode4duress;
            }
            set
            {
                // Code 4 follows the same rule as the codes before it. No code number gets special
                // handling in its setter, and none rejects a value.
                if (LoadingFromPIF == false)
                {
                    this.ChangedEventCode4duress = true;
                }
                m_EventCode4duress = value;
            }
        }

        /// <summary>
        /// Digits inside a name are kept in the description, so this reads "user alarm 7". The
        /// number after EventCode and the digit in the text are different values.
        /// </summary>
        [Description("EventCode5user alarm 7: ")]
        public bool EventCode5userAlarm7
        {
            get
            {
                return m_EventCode5userAlarm7;
            }
            set
            {
                // Two assignments of the same value while not loading both raise the flag. The
                // second one is redundant but harmless, because the flag is already true.
                if (LoadingFromPIF == false)
                {
                    this.ChangedEventCode5userAlarm7 = true;
                }
                m_EventCode5userAlarm7 = value;
            }
        }

        [Description("EventCode6user alarm 9: ")]
        public bool EventCode6userAlarm9
        {
            get
            {
                return m_EventCode6userAlarm9;
            }
            set
            {
                if (LoadingFromPIF == false)
                {
                    // To clear this flag after saving, a caller must assign false to
                    // ChangedEventCode6userAlarm9 directly. Assigning the EventCode property
                    // cannot clear it.
                    this.ChangedEventCode6userAlarm9 = true;
                }
                m_EventCode6userAlarm9 = value;
            }
        }

        [Description("EventCode7point bypass: ")]
        public bool EventCode7pointBypass
        {
            get
            {
                return m_EventCode7pointBypass;
            }
            set
            {
                // Setting LoadingFromPIF to true before clearing flags is not needed. The flags
                // are written directly, and only the EventCode setters consult LoadingFromPIF.
                if (LoadingFromPIF == false)
                {
                    this.ChangedEventCode7pointBypass = true;
                }
                m_EventCode7pointBypass = value;
            }
        }

        [Description("EventCode8swinger bypass: ")]
        public bool EventCode8swingerBypass
        {
            get
            {
                return m_EventCode8swingerBypass;
            }
            set
            {
                if (LoadingFromPIF == false)
                {
                    this.ChangedEventCode8swingerBypass = true;
                }
                // The m_ field is the only storage for the value. A direct write to
                // m_EventCode8swingerBypass from inside the class bypasses the flag in every mode.
                m_EventCode8swingerBypass = value;
            }
        }

        [Description("EventCode9bypass by user: ")]
        public bool EventCode9bypassByUser
        {
            get
            {
                return m_EventCode9bypassByUser;
            }
            set
            {
                if (LoadingFromPIF == false)
                {
                    this.ChangedEventCode9bypassByUser = true;
                }
                m_EventCode9bypassByUser = value;
            }
        }

        /// <summary>
        /// The description spells the name as "bypass by sked", copied word for word from the
        /// identifier, in the same form as the other descriptions.
        /// </summary>
        [Description("EventCode10bypass by sked: ")]
        public bool EventCode10bypassBySked
        {
            get
            {
                return m_EventCode10bypassBySked;
            }
            set
            {
                // Example: with LoadingFromPIF false, set true, then false, then true. The flag
                // becomes true at the first assignment and stays true, and the stored value ends
                // as true.
                if (LoadingFromPIF == false)
                {
                    this.ChangedEventCode10bypassBySked = true;
                }
                m_EventCode10bypassBySked = value;
            }
        }

        [Description("EventCode11programmer bypass: ")]
        public bool EventCode11programmerBypass
        {
            get
            {
                return m_EventCode11programmerBypass;
            }
            set
            {
                if (LoadingFromPIF == false)
                {
                    // The flag is written before the value. No code between the two steps can
                    // fail, so both always happen together, and reversing their order would give
                    // the same result.
                    this.ChangedEventCode11programmerBypass = true;
                }
                m_EventCode11programmerBypass = value;
            }
        }

        [Description("EventCode12remote bypass: ")]
        public bool EventCode12remoteBypass
        {
            get
            {
                return m_EventCode12remoteBypass;
            }
            set
            {
                if (LoadingFromPIF == false)
                {
                    // A caller that wants to know whether code 12 differs from what was loaded
                    // must compare values itself. This setter records only that an assignment
                    // happened.
                    this.ChangedEventCode12remoteBypass = true;
                }
                m_EventCode12remoteBypass = value;
            }
        }

        [Description("EventCode13forced point: ")]
        public bool EventCode13forcedPoint
        {
            get
            {
                return m_EventCode13forcedPoint;
            }
            set
            {
                if (LoadingFromPIF == false)
                {
                    // Assignments in loading mode and editing mode can interleave freely. The flag
                    // reflects only whether at least one non-loading assignment happened since it
                    // was last reset.
                    this.ChangedEventCode13forcedPoint = true;
                }
                m_EventCode13forcedPoint = value;
            }
        }

        [Description("EventCode14fire alarm: ")]
        public bool EventCode14fireAlarm
        {
            get
            {
                return m_EventCode14fireAlarm;
            }
            set
            {
                if (LoadingFromPIF == false)
                {
                    // Code 14 has no priority over the other codes. Its flag is raised by the same
                    // test and can be cleared only by a direct assignment, like every other flag.
                    this.ChangedEventCode14fireAlarm = true;
                }
                m_EventCode14fireAlarm = value;
            }
        }

        [Description("EventCode15fire trouble: ")]
        public bool EventCode15fireTrouble
        {
            get
            {
                return m_EventCode15fireTrouble;
            }
            set
            {
                if (LoadingFromPIF == false)
                {
                    // A load of false into a code that a user had set to true keeps the flag true
                    // while the value becomes false. Saving logic that trusts the flag will then
                    // treat the loaded false as an edit.
                    this.ChangedEventCode15fireTrouble = true;
                }
                m_EventCode15fireTrouble = value;
            }
        }

        [Description("EventCode16fire missing: ")]
        public bool EventCode16fireMissing
        {
            get
            {
                return m_EventCode16fireMissing;
            }
            set
            {
                if (LoadingFromPIF == false)
                {
                    // The guard reads LoadingFromPIF at the moment of each assignment. Toggling
                    // that flag halfway through a batch of assignments splits the batch into
                    // marked and unmarked codes.
                    this.ChangedEventCode16fireMissing = true;
                }
                m_EventCode16fireMissing = value;
            }
        }

        [Description("EventCode17fire restoral from alarm: ")]
        public bool EventCode17fireRestoralFromAlarm
        {
            get
            {
                return m_EventCode17fireRestoralFromAlarm;
            }
            set
            {
                if (LoadingFromPIF == false)
                {
                    this.ChangedEventCode17fireRestoralFromAlarm = true;
                }
                // Storing the value unconditionally means a value loaded from a PIF is always
                // kept. Only the Changed bookkeeping depends on the mode.
                m_EventCode17fireRestoralFromAlarm = value;
            }
        }

        [Description("EventCode18fire restoral from trouble: ")]
        public bool EventCode18fireRestoralFromTrouble
        {
            get
            {
                return m_EventCode18fireRestoralFromTrouble;
            }
            set
            {
                if (LoadingFromPIF == false)
                {
                    // The setter raises only its own flag, so no code's flag depends on another's.
                    // Setting code 18 never marks code 17, even though their names are similar.
                    this.ChangedEventCode18fireRestoralFromTrouble = true;
                }
                m_EventCode18fireRestoralFromTrouble = value;
            }
        }

        [Description("EventCode19alarm: ")]
        public bool EventCode19alarm
        {
            get
            {
                return m_EventCode19alarm;
            }
            set
            {
                if (LoadingFromPIF == false)
                {
                    // The short name "alarm" gives the short description "EventCode19alarm: ",
                    // with the same trailing colon and space as the longer ones.
                    this.ChangedEventCode19alarm = true;
                }
                m_EventCode19alarm = value;
            }
        }

        [Description("EventCode20alarm with recent closing: ")]
        public bool EventCode20alarmWithRecentClosing
        {
            get
            {
                return m_EventCode20alarmWithRecentClosing;
            }
            set
            {
                if (LoadingFromPIF == false)
                {
                    // Assigning this property during construction would raise the flag, because
                    // the constructor body sets no loading mode. The constructor only resets the
                    // flags and never assigns EventCode values.
                    this.ChangedEventCode20alarmWithRecentClosing = true;
                }
                m_EventCode20alarmWithRecentClosing = value;
            }
        }

        [Description("EventCode21alarm exit error: ")]
        public bool EventCode21alarmExitError
        {
            get
            {
                return m_EventCode21alarmExitError;
            }
            set
            {
                if (LoadingFromPIF == false)
                {
                    // With LoadingFromPIF false, a property grid edit of code 21 runs through this
                    // setter, so the grid edit marks the code changed.
                    this.ChangedEventCode21alarmExitError = true;
                }
                m_EventCode21alarmExitError = value;
            }
        }

        [Description("EventCode22alarm cross point: ")]
        public bool EventCode22alarmCrossPoint
        {
            get
            {
                return m_EventCode22alarmCrossPoint;
            }
            set
            {
                if (LoadingFromPIF == false)
                {
                    // This is the last property in this part of the class. Its setter uses the
                    // same guard-then-store sequence as code 0, so the rules described for code 0
                    // apply unchanged.
                    this.ChangedEventCode22alarmCrossPoint = true;
                }
                m_EventCode22alarmCrossPoint = value;
            }
        }

    }
}
#pragma warning restore CS1591
