/*
 * Holds on/off routing settings for numbered event codes, each paired with a Changed flag that
 * records whether its value was assigned while LoadingFromPIF was false. Every EventCode setter
 * here reads LoadingFromPIF at the moment of assignment: when it is false the matching Changed
 * flag is raised, and in both cases the new value is stored, so values filled in during a load are
 * kept but not marked as edits. The constructor lowers one Changed flag for every code from 0 to
 * 275, so a new item starts with no code marked. The setters here cover codes 0 to 10 and 99 to
 * 108. The auto-properties at the top hold only the flags for codes 26 to 98 and 260 to 275.
 */
using System;
using System.ComponentModel;
using BasePanel.Log;
using RPSDatabase.BLL;


namespace US1AV4Panel.Items
{
    public partial class RoutableEventCodesItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// Each Changed flag is a plain auto-property that starts false and pairs with the
        /// EventCode setting of the same suffix. This run of declarations begins at code 260, runs
        /// to 275, then continues with 26 and 27 to 98. No getter or setter logic sits behind these
        /// flags, so anything may read or write them directly.
        /// </summary>
        public Boolean ChangedEventCode260battChargerTrouble { get; set; } = false;

        public Boolean ChangedEventCode261battChargerRestore { get; set; } = false;

        public Boolean ChangedEventCode262invalidKeyfob { get; set; } = false;

        public Boolean ChangedEventCode263invalidKeyfobRestore { get; set; } = false;

        public Boolean ChangedEventCode264invalidRfPoint { get; set; } = false;

        public Boolean ChangedEventCode265invalidRfPointRestore { get; set; } = false;

        public Boolean ChangedEventCode266userTextChangedLocalOnly { get; set; } = false;

        public Boolean ChangedEventCode267userLanguageChangedLocalOnly { get; set; } = false;

        public Boolean ChangedEventCode268cellularSimCardTrouble { get; set; } = false;

        /// <summary>
        /// Code 26's flag sits between 268 and 269 in declaration order. The position has no effect
        /// on behaviour, because each flag is reached by name and never by index or order.
        /// </summary>
        public Boolean ChangedEventCode26restoralFromGroundFault { get; set; } = false;

        public Boolean ChangedEventCode269cellularSimCardTroubleRest { get; set; } = false;

        public Boolean ChangedEventCode270cellularInvalidAccessPoint { get; set; } = false;

        public Boolean ChangedEventCode271cellularInvalidAccessPointRestore { get; set; } = false;

        public Boolean ChangedEventCode272netmodSwitchPosFailure { get; set; } = false;

        public Boolean ChangedEventCode273netmodSwitchPosRestore { get; set; } = false;

        public Boolean ChangedEventCode274netmodPluginMissing { get; set; } = false;

        public Boolean ChangedEventCode275netmodPluginMissingRestore { get; set; } = false;

        /// <summary>
        /// From here down to code 98 the flags run in plain numeric order, one per code, each
        /// starting false.
        /// </summary>
        public Boolean ChangedEventCode27missingAlarm { get; set; } = false;

        public Boolean ChangedEventCode28missingTrouble { get; set; } = false;

        public Boolean ChangedEventCode29pointOpening { get; set; } = false;

        public Boolean ChangedEventCode30pointClosing { get; set; } = false;

        public Boolean ChangedEventCode31extraPoint { get; set; } = false;

        public Boolean ChangedEventCode32pointBusFail { get; set; } = false;

        public Boolean ChangedEventCode33allPointsTested { get; set; } = false;

        public Boolean ChangedEventCode34allPointsTestedByUser { get; set; } = false;

        public Boolean ChangedEventCode35restoralFromAlarm { get; set; } = false;

        public Boolean ChangedEventCode36fireCancel { get; set; } = false;

        public Boolean ChangedEventCode37serviceWalkTestStart { get; set; } = false;

        public Boolean ChangedEventCode38serviceWalkTestEnd { get; set; } = false;

        public Boolean ChangedEventCode39sensorReset { get; set; } = false;

        public Boolean ChangedEventCode40relaySetByUser { get; set; } = false;

        public Boolean ChangedEventCode41relaySetBySked { get; set; } = false;

        public Boolean ChangedEventCode42relaySetByProgrammer { get; set; } = false;

        public Boolean ChangedEventCode43relaySetByRemote { get; set; } = false;

        public Boolean ChangedEventCode44relayResetByUser { get; set; } = false;

        public Boolean ChangedEventCode45relayResetBySked { get; set; } = false;

        public Boolean ChangedEventCode46relayResetByProgrammer { get; set; } = false;

        public Boolean ChangedEventCode47relayResetByRemote { get; set; } = false;

        public Boolean ChangedEventCode48wasForceArmed { get; set; } = false;

        public Boolean ChangedEventCode49createStatusReport { get; set; } = false;

        public Boolean ChangedEventCode50fireWalkTestStart { get; set; } = false;

        public Boolean ChangedEventCode51fireWalkTestEnd { get; set; } = false;

        public Boolean ChangedEventCode52walkTestStart { get; set; } = false;

        public Boolean ChangedEventCode53walkTestEnd { get; set; } = false;

        public Boolean ChangedEventCode54failToOpenByArea { get; set; } = false;

        public Boolean ChangedEventCode55failToCloseByArea { get; set; } = false;

        public Boolean ChangedEventCode56areaWatchStart { get; set; } = false;

        public Boolean ChangedEventCode57areaWatchEnd { get; set; } = false;

        public Boolean ChangedEventCode58walkTestPointLocalOnly { get; set; } = false;

        public Boolean ChangedEventCode59extendCloseTimeByArea { get; set; } = false;

        public Boolean ChangedEventCode60nonFireCancelAlarm { get; set; } = false;

        public Boolean ChangedEventCode61openingByArea { get; set; } = false;

        public Boolean ChangedEventCode62openingEarlyByArea { get; set; } = false;

        public Boolean ChangedEventCode63openingLateByArea { get; set; } = false;

        public Boolean ChangedEventCode64forcedClosingByArea { get; set; } = false;

        public Boolean ChangedEventCode65forcedClosingEarlyByArea { get; set; } = false;

        public Boolean ChangedEventCode66forcedClosingLateByArea { get; set; } = false;

        public Boolean ChangedEventCode67closingByArea { get; set; } = false;

        public Boolean ChangedEventCode68closingEarlyByArea { get; set; } = false;

        public Boolean ChangedEventCode69closingLateByArea { get; set; } = false;

        public Boolean ChangedEventCode70testReportSystemNormalNonExpandedStatus { get; set; } = false;

        public Boolean ChangedEventCode71testReportSystemOffNormalNonExpandedStatus { get; set; } = false;

        public Boolean ChangedEventCode72testReportSystemNormalExpandedStatus { get; set; } = false;

        public Boolean ChangedEventCode73testReportSystemOffNormalExpandedStatus { get; set; } = false;

        public Boolean ChangedEventCode74eventLogThreshold { get; set; } = false;

        public Boolean ChangedEventCode75eventLogOverflow { get; set; } = false;

        public Boolean ChangedEventCode76parametersChangedByRps { get; set; } = false;

        public Boolean ChangedEventCode77userPasswordTamperTooManyAttempts { get; set; } = false;

        public Boolean ChangedEventCode78changeOwnPassword { get; set; } = false;

        public Boolean ChangedEventCode79changeOthersPasswordOrCard { get; set; } = false;

        public Boolean ChangedEventCode80skedExecuted { get; set; } = false;

        public Boolean ChangedEventCode81testReportSkedHasExecuted { get; set; } = false;

        public Boolean ChangedEventCode82skedChangedNoUserIdentified { get; set; } = false;

        public Boolean ChangedEventCode83skedChangedByUser { get; set; } = false;

        public Boolean ChangedEventCode84skedChangedByRemote { get; set; } = false;

        public Boolean ChangedEventCode85dateChangedNoUserIdentified { get; set; } = false;

        public Boolean ChangedEventCode86dateChangedByUser { get; set; } = false;

        public Boolean ChangedEventCode87timeChangedNoUserIdentified { get; set; } = false;

        public Boolean ChangedEventCode88timeChangedByUser { get; set; } = false;

        public Boolean ChangedEventCode89timeChangedByReceiverSync { get; set; } = false;

        public Boolean ChangedEventCode90userAuthorityLevelChanged { get; set; } = false;

        public Boolean ChangedEventCode91validLocalAccess { get; set; } = false;

        public Boolean ChangedEventCode92invalidLocalAccess { get; set; } = false;

        public Boolean ChangedEventCode93validRemoteAccess { get; set; } = false;

        public Boolean ChangedEventCode94validRemoteAccessCallback { get; set; } = false;

        public Boolean ChangedEventCode95invalidRemoteAccess { get; set; } = false;

        public Boolean ChangedEventCode96invalidRemoteAccessCallback { get; set; } = false;

        public Boolean ChangedEventCode97phoneCommTrouble { get; set; } = false;

        /// <summary>
        /// Last flag in this run. The next code, 99, has its own EventCode property further down
        /// with a setter that raises its flag.
        /// </summary>
        public Boolean ChangedEventCode98networkCommTrouble { get; set; } = false;

        /// <summary>
        /// Cached reference to the shared RPSLog instance, taken from RPSLog.LogSingleton when the
        /// item is built. Field initializers run before the constructor body, so the reference is
        /// already set by the time the body executes. Nothing shown here reassigns it.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Lowers all 276 Changed flags, one for each event code from 0 to 275, so a freshly built
        /// item reports no edits. It writes the flags themselves, not the EventCode properties, so
        /// LoadingFromPIF plays no part here and no stored setting value is changed by this body.
        /// </summary>
        public RoutableEventCodesItem()
        {
            // Every assignment in the body is independent, so their order has no effect. The
            // sequence interleaves codes: 0 to 9 come first, then 99 to 108, then 10, and from
            // there each two-digit code follows a run of ten three-digit ones.
            ChangedEventCode0skip = false;
            ChangedEventCode1failToCallRam = false;
            ChangedEventCode2accessGrantedUser = false;
            ChangedEventCode3accessGrantedUserSubUser = false;
            ChangedEventCode4duress = false;
            ChangedEventCode5userAlarm7 = false;
            ChangedEventCode6userAlarm9 = false;
            ChangedEventCode7pointBypass = false;
            ChangedEventCode8swingerBypass = false;
            ChangedEventCode9bypassByUser = false;
            // Codes 99 to 108 are cleared straight after code 9. These are the same three-digit
            // codes whose EventCode properties, with setters, appear below next to codes 0 to 10.
            ChangedEventCode99routeGroupCommFail = false;
            ChangedEventCode100phoneCommTroubleRestoral = false;
            ChangedEventCode101networkCommTroubleRestoral = false;
            ChangedEventCode102routeGroupCommFailRestoral = false;
            ChangedEventCode103phoneLine1Or2Missing = false;
            ChangedEventCode104phoneLine1Or2Restoral = false;
            ChangedEventCode105allSdiDevicesMissing = false;
            ChangedEventCode106individualSdiDeviceMissing = false;
            ChangedEventCode107allSdiDevicesRestoral = false;
            ChangedEventCode108individualSdiDeviceRestoral = false;
            // Code 10 comes after 108 and before 109. The same pattern repeats further down: 11
            // follows 118, 12 follows 128, and so on up to 26, which follows 268.
            ChangedEventCode10bypassBySked = false;
            ChangedEventCode109acMainsFail = false;
            ChangedEventCode110acMainsRestoral = false;
            ChangedEventCode111controlPanelBatteryMissing = false;
            ChangedEventCode112controlPanelBatteryLow = false;
            ChangedEventCode113controlPanelBatteryRestoral = false;
            ChangedEventCode114watchdogResetWithSourceIdentifier = false;
            ChangedEventCode115pointSupervisoryCondition = false;
            ChangedEventCode116remoteResetByRps = false;
            ChangedEventCode117romChecksumFail = false;
            ChangedEventCode118controlPanelNormalStartUp = false;
            ChangedEventCode11programmerBypass = false;
            ChangedEventCode119checksumFailureOnConfigurationMemory = false;
            ChangedEventCode120forceArmedPerimeterInstant = false;
            ChangedEventCode121forceArmedPerimeterDelay = false;
            ChangedEventCode122armedPerimeterInstant = false;
            ChangedEventCode123armedPerimeterDelay = false;
            ChangedEventCode124deleteUserByAutomation = false;
            ChangedEventCode125deleteUserByUser = false;
            ChangedEventCode126pointBusRestoralPowerNormalOrBusNotMissing = false;
            ChangedEventCode127rfTransmitterLowBattery = false;
            ChangedEventCode128rfTransmitterLowBatteryRestore = false;
            ChangedEventCode12remoteBypass = false;
            ChangedEventCode129addCardToAUser = false;
            ChangedEventCode130doorCycledRemotely = false;
            ChangedEventCode131doorCycledByUser = false;
            ChangedEventCode132doorUnlockedRemotely = false;
            ChangedEventCode133doorUnlockedAutomaticByFireOverrideOrDisarm = false;
            ChangedEventCode134doorUnlockedByUser = false;
            ChangedEventCode135doorUnlockedBySked = false;
            ChangedEventCode136doorSecuredRemotely = false;
            ChangedEventCode137doorSecuredByUser = false;
            ChangedEventCode138doorSecuredBySked = false;
            ChangedEventCode13forcedPoint = false;
            ChangedEventCode139accessDeniedNoRightsInAreaByPasscode = false;
            ChangedEventCode140accessDeniedNoRightsInAreaByCard = false;
            ChangedEventCode141accessDeniedInterlocked = false;
            ChangedEventCode142accessDeniedUnknownId = false;
            ChangedEventCode143accessDeniedDoorSecured = false;
            ChangedEventCode144doorLeftOpenAlarm = false;
            ChangedEventCode145doorLeftOpenTrouble = false;
            ChangedEventCode146doorClosedRestoral = false;
            ChangedEventCode147doorRequestToEnter = false;
            ChangedEventCode148doorRequestToExit = false;
            ChangedEventCode14fireAlarm = false;
            ChangedEventCode149doorRequestToEnterDeniedInterlocked = false;
            ChangedEventCode150doorRequestToEnterDeniedDoorSecure = false;
            ChangedEventCode151doorRequestToExitDeniedInterlocked = false;
            ChangedEventCode152doorRequestToExitDeniedDoorSecure = false;
            ChangedEventCode153fireSupervisionRestore = false;
            ChangedEventCode154fireSupervision = false;
            ChangedEventCode155doorLockedRemotely = false;
            ChangedEventCode156doorLockedAutomatically = false;
            ChangedEventCode157doorLockedByUser = false;
            ChangedEventCode158doorLockedBySked = false;
            ChangedEventCode15fireTrouble = false;
            ChangedEventCode159missingFireSupervision = false;
            ChangedEventCode160missingSupervision = false;
            ChangedEventCode161failToExecuteDoorInterlockOutsideWindow = false;
            ChangedEventCode162failToExecuteDoorSecuredOutsideWindow = false;
            ChangedEventCode163failToExecuteDoorUnlockedInterlock = false;
            ChangedEventCode164failToExecuteDoorUnlockedDoorSecured = false;
            ChangedEventCode165failToExecuteIncorrectResponse = false;
            ChangedEventCode166failToExecuteNoResponse = false;
            ChangedEventCode167failToExecuteDoorInterlockWrongLevel = false;
            ChangedEventCode168failToExecuteDoorSecuredWrongLevel = false;
            ChangedEventCode16fireMissing = false;
            ChangedEventCode169failToExecuteDoorCycledInterlock = false;
            ChangedEventCode170failToExecuteDoorCycledDoorSecured = false;
            ChangedEventCode171unverifiedEvent = false;
            ChangedEventCode172openingByAccount = false;
            ChangedEventCode173closingByAccount = false;
            ChangedEventCode174rfInterference = false;
            ChangedEventCode175rfInterferenceRestore = false;
            ChangedEventCode176keyFobLowBattery = false;
            ChangedEventCode177keyFobLowBatteryRestore = false;
            ChangedEventCode178sdi2BusGroundFault = false;
            ChangedEventCode17fireRestoralFromAlarm = false;
            ChangedEventCode179sdi2BusGroundFaultRestore = false;
            ChangedEventCode180sdi2BusOvercurrent = false;
            ChangedEventCode181sdi2BusOvercurrentRestore = false;
            ChangedEventCode182sdi2ModuleTamper = false;
            ChangedEventCode183sdi2ModuleTamperRestore = false;
            ChangedEventCode184sdi2ModuleMissing = false;
            ChangedEventCode185sdi2ModuleMissingRestore = false;
            ChangedEventCode186sdi2ModuleAcFail = false;
            ChangedEventCode187sdi2ModuleAcFailRestore = false;
            ChangedEventCode188sdi2ModuleTrouble = false;
            ChangedEventCode18fireRestoralFromTrouble = false;
            ChangedEventCode189sdi2ModuleTroubleRestore = false;
            ChangedEventCode190sdi2ModuleBatteryLow = false;
            ChangedEventCode191sdi2ModuleBatteryLowRestore = false;
            ChangedEventCode192sdi2EquipmentFail = false;
            ChangedEventCode193sdi2EquipmentFailRestore = false;
            ChangedEventCode194sdi2OpenTrouble = false;
            ChangedEventCode195sdi2OpenTroubleRestore = false;
            ChangedEventCode196serviceBypass = false;
            ChangedEventCode197serviceBypassRestore = false;
            ChangedEventCode198controlPanelOffLine = false;
            ChangedEventCode19alarm = false;
            ChangedEventCode199controlPanelOnLine = false;
            ChangedEventCode200rfTransmitterMaintenance = false;
            ChangedEventCode201rfTransmitterMaintenanceRestore = false;
            ChangedEventCode202sdiOpenTrouble = false;
            ChangedEventCode203sdiOpenTroubleRestore = false;
            ChangedEventCode204sdi2DeviceMissingBattery = false;
            ChangedEventCode205sdi2DevMissingBattRestore = false;
            ChangedEventCode206dnsFailure = false;
            ChangedEventCode207dnsFailureRestore = false;
            ChangedEventCode208networkCableDisconnected = false;
            ChangedEventCode20alarmWithRecentClosing = false;
            ChangedEventCode209networkCableConnected = false;
            ChangedEventCode210ipAddressError = false;
            ChangedEventCode211ipAddressErrorRestore = false;
            ChangedEventCode212addKeyfobUser = false;
            ChangedEventCode213replaceKeyfobUser = false;
            ChangedEventCode214removeKeyfobUser = false;
            ChangedEventCode215gasAlarm = false;
            ChangedEventCode216gasRestoralFromAlarm = false;
            ChangedEventCode217gasTrouble = false;
            ChangedEventCode218gasRestoralFromTrouble = false;
            ChangedEventCode21alarmExitError = false;
            ChangedEventCode219gasSupervision = false;
            ChangedEventCode220gasSupervisionRestore = false;
            ChangedEventCode221gasMissing = false;
            ChangedEventCode222missingGasSupervision = false;
            ChangedEventCode223gasCancel = false;
            ChangedEventCode224gasBypass = false;
            ChangedEventCode225gasBypassRestore = false;
            ChangedEventCode226auxAcPointFail = false;
            ChangedEventCode227auxAcPointRestore = false;
            ChangedEventCode228fireAuxAcPointFail = false;
            ChangedEventCode22alarmCrossPoint = false;
            ChangedEventCode229fireAuxAcPointRestore = false;
            ChangedEventCode230panelTamper = false;
            ChangedEventCode231panelTamperRestore = false;
            ChangedEventCode232keyfobMissing = false;
            ChangedEventCode233keyfobMissingRestore = false;
            ChangedEventCode234replaceSensor = false;
            ChangedEventCode235replaceSensorRestore = false;
            ChangedEventCode236keypadMedicalAlarm = false;
            ChangedEventCode237keypadMedicalAlarmRestore = false;
            ChangedEventCode238keypadSilentAlarm = false;
            ChangedEventCode23trouble = false;
            ChangedEventCode239keypadSilentAlarmRestore = false;
            ChangedEventCode240keypadPanicAlarm = false;
            ChangedEventCode241keypadPanicAlarmRestore = false;
            ChangedEventCode242keyfobSilentAlarm = false;
            ChangedEventCode243keyfobPanicAlarm = false;
            ChangedEventCode244cellularModuleFailure = false;
            ChangedEventCode245cellularModuleFailRestore = false;
            ChangedEventCode246cellularLowSignal = false;
            ChangedEventCode247cellularLowSignalRestore = false;
            ChangedEventCode248cellularNoTower = false;
            ChangedEventCode24troubleWithGroundFault = false;
            ChangedEventCode249cellularNoTowerRestore = false;
            ChangedEventCode250cellularTooFewTowers = false;
            ChangedEventCode251cellularTooFewTowersRestore = false;
            ChangedEventCode252personalNotificationComError = false;
            ChangedEventCode253personalNotificationComRestore = false;
            ChangedEventCode254cellularServiceNotActivated = false;
            ChangedEventCode255cellularServiceActivated = false;
            ChangedEventCode256cellularConfigurationError = false;
            ChangedEventCode257cellularConfigurationRestore = false;
            ChangedEventCode258invalidModule = false;
            ChangedEventCode25restoral = false;
            ChangedEventCode259invalidModuleRestore = false;
            // Flags from here on, 260 to 275 and then 26 to 98, were already given false by their
            // initializers above. The body runs after those initializers, so each one ends up
            // false either way.
            ChangedEventCode260battChargerTrouble = false;
            ChangedEventCode261battChargerRestore = false;
            ChangedEventCode262invalidKeyfob = false;
            ChangedEventCode263invalidKeyfobRestore = false;
            ChangedEventCode264invalidRfPoint = false;
            ChangedEventCode265invalidRfPointRestore = false;
            ChangedEventCode266userTextChangedLocalOnly = false;
            ChangedEventCode267userLanguageChangedLocalOnly = false;
            ChangedEventCode268cellularSimCardTrouble = false;
            ChangedEventCode26restoralFromGroundFault = false;
            ChangedEventCode269cellularSimCardTroubleRest = false;
            ChangedEventCode270cellularInvalidAccessPoint = false;
            ChangedEventCode271cellularInvalidAccessPointRestore = false;
            ChangedEventCode272netmodSwitchPosFailure = false;
            ChangedEventCode273netmodSwitchPosRestore = false;
            ChangedEventCode274netmodPluginMissing = false;
            ChangedEventCode275netmodPluginMissingRestore = false;
            ChangedEventCode27missingAlarm = false;
            ChangedEventCode28missingTrouble = false;
            ChangedEventCode29pointOpening = false;
            ChangedEventCode30pointClosing = false;
            ChangedEventCode31extraPoint = false;
            ChangedEventCode32pointBusFail = false;
            ChangedEventCode33allPointsTested = false;
            ChangedEventCode34allPointsTestedByUser = false;
            ChangedEventCode35restoralFromAlarm = false;
            ChangedEventCode36fireCancel = false;
            ChangedEventCode37serviceWalkTestStart = false;
            ChangedEventCode38serviceWalkTestEnd = false;
            ChangedEventCode39sensorReset = false;
            ChangedEventCode40relaySetByUser = false;
            ChangedEventCode41relaySetBySked = false;
            ChangedEventCode42relaySetByProgrammer = false;
            ChangedEventCode43relaySetByRemote = false;
            ChangedEventCode44relayResetByUser = false;
            ChangedEventCode45relayResetBySked = false;
            ChangedEventCode46relayResetByProgrammer = false;
            ChangedEventCode47relayResetByRemote = false;
            ChangedEventCode48wasForceArmed = false;
            ChangedEventCode49createStatusReport = false;
            ChangedEventCode50fireWalkTestStart = false;
            ChangedEventCode51fireWalkTestEnd = false;
            ChangedEventCode52walkTestStart = false;
            ChangedEventCode53walkTestEnd = false;
            ChangedEventCode54failToOpenByArea = false;
            ChangedEventCode55failToCloseByArea = false;
            ChangedEventCode56areaWatchStart = false;
            ChangedEventCode57areaWatchEnd = false;
            ChangedEventCode58walkTestPointLocalOnly = false;
            ChangedEventCode59extendCloseTimeByArea = false;
            ChangedEventCode60nonFireCancelAlarm = false;
            ChangedEventCode61openingByArea = false;
            ChangedEventCode62openingEarlyByArea = false;
            ChangedEventCode63openingLateByArea = false;
            ChangedEventCode64forcedClosingByArea = false;
            ChangedEventCode65forcedClosingEarlyByArea = false;
            ChangedEventCode66forcedClosingLateByArea = false;
            ChangedEventCode67closingByArea = false;
            ChangedEventCode68closingEarlyByArea = false;
            ChangedEventCode69closingLateByArea = false;
            ChangedEventCode70testReportSystemNormalNonExpandedStatus = false;
            ChangedEventCode71testReportSystemOffNormalNonExpandedStatus = false;
            ChangedEventCode72testReportSystemNormalExpandedStatus = false;
            ChangedEventCode73testReportSystemOffNormalExpandedStatus = false;
            ChangedEventCode74eventLogThreshold = false;
            ChangedEventCode75eventLogOverflow = false;
            ChangedEventCode76parametersChangedByRps = false;
            ChangedEventCode77userPasswordTamperTooManyAttempts = false;
            ChangedEventCode78changeOwnPassword = false;
            ChangedEventCode79changeOthersPasswordOrCard = false;
            ChangedEventCode80skedExecuted = false;
            ChangedEventCode81testReportSkedHasExecuted = false;
            ChangedEventCode82skedChangedNoUserIdentified = false;
            ChangedEventCode83skedChangedByUser = false;
            ChangedEventCode84skedChangedByRemote = false;
            ChangedEventCode85dateChangedNoUserIdentified = false;
            ChangedEventCode86dateChangedByUser = false;
            ChangedEventCode87timeChangedNoUserIdentified = false;
            ChangedEventCode88timeChangedByUser = false;
            ChangedEventCode89timeChangedByReceiverSync = false;
            ChangedEventCode90userAuthorityLevelChanged = false;
            ChangedEventCode91validLocalAccess = false;
            ChangedEventCode92invalidLocalAccess = false;
            ChangedEventCode93validRemoteAccess = false;
            ChangedEventCode94validRemoteAccessCallback = false;
            ChangedEventCode95invalidRemoteAccess = false;
            ChangedEventCode96invalidRemoteAccessCallback = false;
            ChangedEventCode97phoneCommTrouble = false;
            // Last of the 276 resets. Nothing in the constructor raises a flag, so every Changed
            // flag is false when construction ends.
            ChangedEventCode98networkCommTrouble = false;
        }


        /// <summary>
        /// DescriptionAttribute from System.ComponentModel attaches this label text to the
        /// property, where TypeDescriptor and reflection can read it. Each label here follows one
        /// pattern: the code number, a spaced-out name, then a trailing colon and space.
        /// </summary>
        [Description("EventCode0skip: ")]
        public Boolean EventCode0skip
        {
            // The getter just returns the stored value and never touches the Changed flag, so
            // reading a setting never counts as an edit.
            get => m_EventCode0skip;
            // Every setter in this listing takes the same two steps in the same order: raise the
            // code's own flag unless LoadingFromPIF is true, then store the value.
            set
            {
                // LoadingFromPIF is checked on every assignment, not cached, so one setter can
                // mark one call and skip the next as the load state changes. Values assigned while
                // it is true are stored without raising the flag.
                if (!LoadingFromPIF)
                {             
                    // The flag is raised without comparing old and new values, so assigning false
                    // over false still counts as a change. No setter here ever lowers a flag
                    // again; within this listing only the constructor does that.
                    ChangedEventCode0skip = true;
                }
                // The store runs in both branches. LoadingFromPIF therefore decides only whether
                // the change is recorded, never whether the value is kept.
                m_EventCode0skip = value;
            }
        }

        [Description("EventCode1fail to call ram: ")]
        public Boolean EventCode1failToCallRam
        {
            get => m_EventCode1failToCallRam;
            set
            {
                if (!LoadingFromPIF)
                {
                    // Example: with LoadingFromPIF false, setting this to true and then back to
                    // false leaves m_EventCode1failToCallRam false but
                    // ChangedEventCode1failToCallRam true. The flag records that an assignment
                    // happened, not that the net value differs.
                    ChangedEventCode1failToCallRam = true;
                }
                m_EventCode1failToCallRam = value;
            }
        }



        [Description("EventCode2access granted user: ")]
        public Boolean EventCode2accessGrantedUser
        {
            get => m_EventCode2accessGrantedUser;
            set
            {
                // Example: while LoadingFromPIF is true, assigning true right after construction
                // stores true in m_EventCode2accessGrantedUser. ChangedEventCode2accessGrantedUser
                // stays false, because the flag step is skipped.
                if (!LoadingFromPIF)
                {
                    ChangedEventCode2accessGrantedUser = true;
                }
                m_EventCode2accessGrantedUser = value;
            }
        }



        [Description("EventCode3access granted user sub user: ")]
        public Boolean EventCode3accessGrantedUserSubUser
        {
            get => m_EventCode3accessGrantedUserSubUser;
            set
            {
                if (!LoadingFromPIF)
                {
                    // Each setter raises only its own flag. Setting code 3 leaves the code 2 flag,
                    // and every other code's flag, exactly as it was.
                    ChangedEventCode3accessGrantedUserSubUser = true;
                }
                m_EventCode3accessGrantedUserSubUser = value;
            }
        }



        [Description("EventCode4duress: ")]
        public Boolean EventCode4duress
        {
            get => m_EventCode4duress;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode4duress = true;
                }
                m_EventCode4duress = value;
            }
        }


        [Description("EventCode5user alarm 7: ")]
        public Boolean EventCode5userAlarm7
        {
            get => m_EventCode5userAlarm7;
            set
            {
                // The order of calls decides what gets marked. A value assigned while
                // LoadingFromPIF is true stays unmarked, while the same assignment after
                // LoadingFromPIF turns false is marked. For loaded values to stay unmarked,
                // LoadingFromPIF must remain true for the whole load.
                if (!LoadingFromPIF)
                {
                    ChangedEventCode5userAlarm7 = true;
                }
                m_EventCode5userAlarm7 = value;
            }
        }



        [Description("EventCode6user alarm 9: ")]
        public Boolean EventCode6userAlarm9
        {
            get => m_EventCode6userAlarm9;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode6userAlarm9 = true;
                }
                // No validation or range check applies. The property is a Boolean, so every
                // assignment is accepted and stored as given.
                m_EventCode6userAlarm9 = value;
            }
        }



        [Description("EventCode7point bypass: ")]
        public Boolean EventCode7pointBypass
        {
            get => m_EventCode7pointBypass;
            set
            {
                if (!LoadingFromPIF)
                {
                    // The flag raised here, ChangedEventCode7pointBypass, has the same suffix as
                    // the property. The constructor clears that same flag, which ties each setting
                    // to exactly one reset.
                    ChangedEventCode7pointBypass = true;
                }
                m_EventCode7pointBypass = value;
            }
        }



        /// <summary>
        /// Same pattern as code 7; only the stored field, the flag and the label text differ.
        /// </summary>
        [Description("EventCode8swinger bypass: ")]
        public Boolean EventCode8swingerBypass
        {
            get => m_EventCode8swingerBypass;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode8swingerBypass = true;
                }
                m_EventCode8swingerBypass = value;
            }
        }



        [Description("EventCode9bypass by user: ")]
        public Boolean EventCode9bypassByUser
        {
            get => m_EventCode9bypassByUser;
            set
            {
                // The check and the two writes are not guarded by any lock. If LoadingFromPIF
                // changed between the check and the store, the flag would follow the state that
                // was read at the check.
                if (!LoadingFromPIF)
                {
                    ChangedEventCode9bypassByUser = true;
                }
                m_EventCode9bypassByUser = value;
            }
        }



        /// <summary>
        /// Code 99 has a setter here next to the single-digit codes, while codes 27 to 98 appear
        /// only as Changed flags at the top. In the constructor its reset comes right after code 9.
        /// </summary>
        [Description("EventCode99route group comm fail: ")]
        public Boolean EventCode99routeGroupCommFail
        {
            get => m_EventCode99routeGroupCommFail;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode99routeGroupCommFail = true;
                }
                // The value for code 99 is stored whether or not the flag was raised, exactly as
                // for the lower codes.
                m_EventCode99routeGroupCommFail = value;
            }
        }



        /// <summary>
        /// The label puts the number 100 directly before the words with no space, matching the
        /// number prefix in the property name.
        /// </summary>
        [Description("EventCode100phone comm trouble restoral: ")]
        public Boolean EventCode100phoneCommTroubleRestoral
        {
            get => m_EventCode100phoneCommTroubleRestoral;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode100phoneCommTroubleRestoral = true;
                }
                // A restoral code is a setting of its own. Assigning it has no effect on code 97
                // or any other code, whose values and flags are kept separately.
                m_EventCode100phoneCommTroubleRestoral = value;
            }
        }



        [Description("EventCode101network comm trouble restoral: ")]
        public Boolean EventCode101networkCommTroubleRestoral
        {
            get => m_EventCode101networkCommTroubleRestoral;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode101networkCommTroubleRestoral = true;
                }
                m_EventCode101networkCommTroubleRestoral = value;
            }
        }



        [Description("EventCode102route group comm fail restoral: ")]
        public Boolean EventCode102routeGroupCommFailRestoral
        {
            get => m_EventCode102routeGroupCommFailRestoral;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode102routeGroupCommFailRestoral = true;
                }
                m_EventCode102routeGroupCommFailRestoral = value;
            }
        }



        [Description("EventCode103phone line 1 or 2 missing: ")]
        public Boolean EventCode103phoneLine1Or2Missing
        {
            get => m_EventCode103phoneLine1Or2Missing;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode103phoneLine1Or2Missing = true;
                }
                // As with every setter here, a true result from LoadingFromPIF only skips the
                // flag; the value for code 103 is still written.
                m_EventCode103phoneLine1Or2Missing = value;
            }
        }



        [Description("EventCode104phone line 1 or 2 restoral: ")]
        public Boolean EventCode104phoneLine1Or2Restoral
        {
            get => m_EventCode104phoneLine1Or2Restoral;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode104phoneLine1Or2Restoral = true;
                }
                m_EventCode104phoneLine1Or2Restoral = value;
            }
        }



        /// <summary>
        /// Codes 105 and 107 form a missing/restoral pair, but the two settings are independent.
        /// Each has its own stored value and its own Changed flag, and setting one never changes
        /// the other.
        /// </summary>
        [Description("EventCode105all sdi devices missing: ")]
        public Boolean EventCode105allSdiDevicesMissing
        {
            get => m_EventCode105allSdiDevicesMissing;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode105allSdiDevicesMissing = true;
                }
                m_EventCode105allSdiDevicesMissing = value;
            }
        }



        /// <summary>
        /// Codes 106 and 108 pair up the same way for individual devices, again with separate
        /// values and separate flags.
        /// </summary>
        [Description("EventCode106individual sdi device missing: ")]
        public Boolean EventCode106individualSdiDeviceMissing
        {
            get => m_EventCode106individualSdiDeviceMissing;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode106individualSdiDeviceMissing = true;
                }
                m_EventCode106individualSdiDeviceMissing = value;
            }
        }



        [Description("EventCode107all sdi devices restoral: ")]
        public Boolean EventCode107allSdiDevicesRestoral
        {
            get => m_EventCode107allSdiDevicesRestoral;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode107allSdiDevicesRestoral = true;
                }
                // Storing true for code 107 while code 105 is also true is accepted. No setter
                // here checks one code against another.
                m_EventCode107allSdiDevicesRestoral = value;
            }
        }



        [Description("EventCode108individual sdi device restoral: ")]
        public Boolean EventCode108individualSdiDeviceRestoral
        {
            get => m_EventCode108individualSdiDeviceRestoral;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode108individualSdiDeviceRestoral = true;
                }
                // After this assignment, reading EventCode108individualSdiDeviceRestoral returns
                // the value just stored, whichever branch ran.
                m_EventCode108individualSdiDeviceRestoral = value;
            }
        }



        /// <summary>
        /// Code 10 is declared after 108, the last property of its group. Declaration order within
        /// the class has no effect on behaviour.
        /// </summary>
        [Description("EventCode10bypass by sked: ")]
        public Boolean EventCode10bypassBySked
        {
            get => m_EventCode10bypassBySked;
            set
            {
                if (!LoadingFromPIF)
                {
                    // Example: after construction, with LoadingFromPIF false, assigning false
                    // raises ChangedEventCode10bypassBySked to true even though the value was
                    // already false.
                    ChangedEventCode10bypassBySked = true;
                }
                // The stored value is whatever was assigned, including during a load, so a later
                // read after a load returns the loaded setting with its flag still false.
                m_EventCode10bypassBySked = value;
            }
        }


    }
}
