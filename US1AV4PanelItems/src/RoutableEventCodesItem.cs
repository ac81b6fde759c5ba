/*
 * Stores a true/false setting for each routable event code from 0 through 275 as private fields,
 * one field per code, on a sub-item type derived from BaseSubItem. It also declares public
 * read-write flags that mark whether a code's setting has changed. Every value is false when an
 * instance is allocated, because C# clears fields before any constructor body runs and none of
 * these declarations has an initializer. The private settings can only be reached from inside the
 * class, while any caller can read or write the Changed flags directly, with no validation or side
 * effects. A setting and the Changed flag with the same number and suffix are separate values, so
 * writing one leaves the other untouched. Keeping them consistent is up to whoever sets them.
 */
using BasePanel;
using US1AV4Panel;

namespace US1AV4Panel.Items
{
    /// <summary>
    /// Holds instances of each Routable Event Code and notes which have changed.
    /// </summary>
    public partial class RoutableEventCodesItem : BaseSubItem
    {
        /// <summary>
        /// Every field name is m_EventCode, then the decimal code, then a suffix that starts with a
        /// lower-case letter. That first letter ends the number, so m_EventCode10bypassBySked is
        /// code 10 and m_EventCode109acMainsFail is code 109, not code 10 followed by 9. This field
        /// holds the setting for code 0.
        /// </summary>
        private bool m_EventCode0skip;
        private bool m_EventCode1failToCallRam;
        private bool m_EventCode2accessGrantedUser;
        private bool m_EventCode3accessGrantedUserSubUser;
        private bool m_EventCode4duress;
        private bool m_EventCode5userAlarm7;
        private bool m_EventCode6userAlarm9;
        private bool m_EventCode7pointBypass;
        private bool m_EventCode8swingerBypass;
        private bool m_EventCode9bypassByUser;
        /// <summary>
        /// The declaration order is not numeric: codes 99 through 108 come straight after code 9.
        /// Find a code by the number in its name, not by counting its position in the list.
        /// </summary>
        private bool m_EventCode99routeGroupCommFail;
        /// <summary>
        /// By name, codes 100 and 101 are the restorals for codes 97 and 98, which are declared at
        /// the very end of the field list. Each restoral code is the trouble code plus 3: 97 + 3 =
        /// 100 and 98 + 3 = 101.
        /// </summary>
        private bool m_EventCode100phoneCommTroubleRestoral;
        private bool m_EventCode101networkCommTroubleRestoral;
        private bool m_EventCode102routeGroupCommFailRestoral;
        private bool m_EventCode103phoneLine1Or2Missing;
        private bool m_EventCode104phoneLine1Or2Restoral;
        private bool m_EventCode105allSdiDevicesMissing;
        private bool m_EventCode106individualSdiDeviceMissing;
        private bool m_EventCode107allSdiDevicesRestoral;
        private bool m_EventCode108individualSdiDeviceRestoral;
        /// <summary>
        /// Code 10 follows 108. From here on, each two-digit code N from 10 to 26 sits directly
        /// after code 10N + 8. For example, 11 follows 118, 14 follows 148 and 26 follows 268.
        /// Codes 27 through 98 are declared last of all.
        /// </summary>
        private bool m_EventCode10bypassBySked;
        /// <summary>
        /// By name, codes 109 and 110 are a failure and its restoral on consecutive numbers. They
        /// are still two independent settings, so turning one on does not turn the other on.
        /// </summary>
        private bool m_EventCode109acMainsFail;
        private bool m_EventCode110acMainsRestoral;
        private bool m_EventCode111controlPanelBatteryMissing;
        private bool m_EventCode112controlPanelBatteryLow;
        private bool m_EventCode113controlPanelBatteryRestoral;
        private bool m_EventCode114watchdogResetWithSourceIdentifier;
        private bool m_EventCode115pointSupervisoryCondition;
        private bool m_EventCode116remoteResetByRps;
        private bool m_EventCode117romChecksumFail;
        private bool m_EventCode118controlPanelNormalStartUp;
        /// <summary>
        /// Code 11 comes after 118, which is 10 × 11 + 8, following the same placement rule as code
        /// 10 above.
        /// </summary>
        private bool m_EventCode11programmerBypass;
        private bool m_EventCode119checksumFailureOnConfigurationMemory;
        private bool m_EventCode120forceArmedPerimeterInstant;
        private bool m_EventCode121forceArmedPerimeterDelay;
        private bool m_EventCode122armedPerimeterInstant;
        private bool m_EventCode123armedPerimeterDelay;
        private bool m_EventCode124deleteUserByAutomation;
        private bool m_EventCode125deleteUserByUser;
        private bool m_EventCode126pointBusRestoralPowerNormalOrBusNotMissing;
        private bool m_EventCode127rfTransmitterLowBattery;
        private bool m_EventCode128rfTransmitterLowBatteryRestore;
        private bool m_EventCode12remoteBypass;
        /// <summary>
        /// After code 12, the ascending run resumes at 129 and continues through 138 with no gap.
        /// </summary>
        private bool m_EventCode129addCardToAUser;
        /// <summary>
        /// Codes 130 through 138 are door settings that, by name, differ only in the action and
        /// what triggered it. Each is a separate field, so enabling the remote form of an action
        /// does not enable the user or Sked form.
        /// </summary>
        private bool m_EventCode130doorCycledRemotely;
        private bool m_EventCode131doorCycledByUser;
        private bool m_EventCode132doorUnlockedRemotely;
        private bool m_EventCode133doorUnlockedAutomaticByFireOverrideOrDisarm;
        private bool m_EventCode134doorUnlockedByUser;
        private bool m_EventCode135doorUnlockedBySked;
        private bool m_EventCode136doorSecuredRemotely;
        private bool m_EventCode137doorSecuredByUser;
        private bool m_EventCode138doorSecuredBySked;
        /// <summary>
        /// Code 13 is placed after 138, which is 10 × 13 + 8.
        /// </summary>
        private bool m_EventCode13forcedPoint;
        private bool m_EventCode139accessDeniedNoRightsInAreaByPasscode;
        private bool m_EventCode140accessDeniedNoRightsInAreaByCard;
        private bool m_EventCode141accessDeniedInterlocked;
        private bool m_EventCode142accessDeniedUnknownId;
        private bool m_EventCode143accessDeniedDoorSecured;
        private bool m_EventCode144doorLeftOpenAlarm;
        private bool m_EventCode145doorLeftOpenTrouble;
        private bool m_EventCode146doorClosedRestoral;
        private bool m_EventCode147doorRequestToEnter;
        private bool m_EventCode148doorRequestToExit;
        /// <summary>
        /// Code 14 follows 148, which is 10 × 14 + 8. The same position is used for
        /// ChangedEventCode14fireAlarm among the properties, so the two lists line up side by side.
        /// </summary>
        private bool m_EventCode14fireAlarm;
        private bool m_EventCode149doorRequestToEnterDeniedInterlocked;
        private bool m_EventCode150doorRequestToEnterDeniedDoorSecure;
        private bool m_EventCode151doorRequestToExitDeniedInterlocked;
        private bool m_EventCode152doorRequestToExitDeniedDoorSecure;
        private bool m_EventCode153fireSupervisionRestore;
        private bool m_EventCode154fireSupervision;
        private bool m_EventCode155doorLockedRemotely;
        private bool m_EventCode156doorLockedAutomatically;
        private bool m_EventCode157doorLockedByUser;
        private bool m_EventCode158doorLockedBySked;
        private bool m_EventCode15fireTrouble;
        private bool m_EventCode159missingFireSupervision;
        private bool m_EventCode160missingSupervision;
        private bool m_EventCode161failToExecuteDoorInterlockOutsideWindow;
        private bool m_EventCode162failToExecuteDoorSecuredOutsideWindow;
        private bool m_EventCode163failToExecuteDoorUnlockedInterlock;
        private bool m_EventCode164failToExecuteDoorUnlockedDoorSecured;
        private bool m_EventCode165failToExecuteIncorrectResponse;
        private bool m_EventCode166failToExecuteNoResponse;
        private bool m_EventCode167failToExecuteDoorInterlockWrongLevel;
        private bool m_EventCode168failToExecuteDoorSecuredWrongLevel;
        private bool m_EventCode16fireMissing;
        private bool m_EventCode169failToExecuteDoorCycledInterlock;
        private bool m_EventCode170failToExecuteDoorCycledDoorSecured;
        private bool m_EventCode171unverifiedEvent;
        private bool m_EventCode172openingByAccount;
        private bool m_EventCode173closingByAccount;
        private bool m_EventCode174rfInterference;
        private bool m_EventCode175rfInterferenceRestore;
        /// <summary>
        /// Codes 176 and 177 spell the word keyFob, while codes 212 to 214, 232, 233, 242, 243, 262
        /// and 263 use Keyfob or keyfob. C# identifiers are case-sensitive, so copy the exact
        /// spelling when referring to one of these fields.
        /// </summary>
        private bool m_EventCode176keyFobLowBattery;
        private bool m_EventCode177keyFobLowBatteryRestore;
        /// <summary>
        /// The sdi2 prefix is used by codes 178 to 195, 204 and 205. Codes 202 and 203 use sdi, and
        /// codes 105 to 108 use Sdi, so a name search on one spelling will not find the others.
        /// </summary>
        private bool m_EventCode178sdi2BusGroundFault;
        /// <summary>
        /// Code 17 sits after 178, which is 10 × 17 + 8.
        /// </summary>
        private bool m_EventCode17fireRestoralFromAlarm;
        private bool m_EventCode179sdi2BusGroundFaultRestore;
        private bool m_EventCode180sdi2BusOvercurrent;
        private bool m_EventCode181sdi2BusOvercurrentRestore;
        private bool m_EventCode182sdi2ModuleTamper;
        private bool m_EventCode183sdi2ModuleTamperRestore;
        private bool m_EventCode184sdi2ModuleMissing;
        private bool m_EventCode185sdi2ModuleMissingRestore;
        private bool m_EventCode186sdi2ModuleAcFail;
        private bool m_EventCode187sdi2ModuleAcFailRestore;
        private bool m_EventCode188sdi2ModuleTrouble;
        private bool m_EventCode18fireRestoralFromTrouble;
        private bool m_EventCode189sdi2ModuleTroubleRestore;
        private bool m_EventCode190sdi2ModuleBatteryLow;
        private bool m_EventCode191sdi2ModuleBatteryLowRestore;
        private bool m_EventCode192sdi2EquipmentFail;
        private bool m_EventCode193sdi2EquipmentFailRestore;
        private bool m_EventCode194sdi2OpenTrouble;
        private bool m_EventCode195sdi2OpenTroubleRestore;
        /// <summary>
        /// By name, codes 196 and 197 are a condition and its restore on consecutive numbers. As
        /// elsewhere, they are two independent settings.
        /// </summary>
        private bool m_EventCode196serviceBypass;
        private bool m_EventCode197serviceBypassRestore;
        private bool m_EventCode198controlPanelOffLine;
        private bool m_EventCode19alarm;
        private bool m_EventCode199controlPanelOnLine;
        private bool m_EventCode200rfTransmitterMaintenance;
        private bool m_EventCode201rfTransmitterMaintenanceRestore;
        private bool m_EventCode202sdiOpenTrouble;
        private bool m_EventCode203sdiOpenTroubleRestore;
        /// <summary>
        /// The name for code 205 is shorter than its partner 204: sdi2DevMissingBattRestore against
        /// sdi2DeviceMissingBattery. Searching for the full wording of 204 will not match 205.
        /// </summary>
        private bool m_EventCode204sdi2DeviceMissingBattery;
        private bool m_EventCode205sdi2DevMissingBattRestore;
        private bool m_EventCode206dnsFailure;
        private bool m_EventCode207dnsFailureRestore;
        private bool m_EventCode208networkCableDisconnected;
        /// <summary>
        /// Code 20 follows 208, which is 10 × 20 + 8.
        /// </summary>
        private bool m_EventCode20alarmWithRecentClosing;
        private bool m_EventCode209networkCableConnected;
        private bool m_EventCode210ipAddressError;
        private bool m_EventCode211ipAddressErrorRestore;
        private bool m_EventCode212addKeyfobUser;
        private bool m_EventCode213replaceKeyfobUser;
        private bool m_EventCode214removeKeyfobUser;
        private bool m_EventCode215gasAlarm;
        private bool m_EventCode216gasRestoralFromAlarm;
        private bool m_EventCode217gasTrouble;
        private bool m_EventCode218gasRestoralFromTrouble;
        private bool m_EventCode21alarmExitError;
        private bool m_EventCode219gasSupervision;
        private bool m_EventCode220gasSupervisionRestore;
        private bool m_EventCode221gasMissing;
        private bool m_EventCode222missingGasSupervision;
        private bool m_EventCode223gasCancel;
        private bool m_EventCode224gasBypass;
        private bool m_EventCode225gasBypassRestore;
        private bool m_EventCode226auxAcPointFail;
        private bool m_EventCode227auxAcPointRestore;
        private bool m_EventCode228fireAuxAcPointFail;
        private bool m_EventCode22alarmCrossPoint;
        private bool m_EventCode229fireAuxAcPointRestore;
        /// <summary>
        /// Codes 230 and 231 continue the pattern of a condition followed by its restore on the
        /// next number.
        /// </summary>
        private bool m_EventCode230panelTamper;
        private bool m_EventCode231panelTamperRestore;
        private bool m_EventCode232keyfobMissing;
        private bool m_EventCode233keyfobMissingRestore;
        private bool m_EventCode234replaceSensor;
        private bool m_EventCode235replaceSensorRestore;
        private bool m_EventCode236keypadMedicalAlarm;
        private bool m_EventCode237keypadMedicalAlarmRestore;
        private bool m_EventCode238keypadSilentAlarm;
        private bool m_EventCode23trouble;
        private bool m_EventCode239keypadSilentAlarmRestore;
        private bool m_EventCode240keypadPanicAlarm;
        private bool m_EventCode241keypadPanicAlarmRestore;
        private bool m_EventCode242keyfobSilentAlarm;
        private bool m_EventCode243keyfobPanicAlarm;
        private bool m_EventCode244cellularModuleFailure;
        private bool m_EventCode245cellularModuleFailRestore;
        private bool m_EventCode246cellularLowSignal;
        private bool m_EventCode247cellularLowSignalRestore;
        private bool m_EventCode248cellularNoTower;
        private bool m_EventCode24troubleWithGroundFault;
        private bool m_EventCode249cellularNoTowerRestore;
        private bool m_EventCode250cellularTooFewTowers;
        private bool m_EventCode251cellularTooFewTowersRestore;
        private bool m_EventCode252personalNotificationComError;
        private bool m_EventCode253personalNotificationComRestore;
        private bool m_EventCode254cellularServiceNotActivated;
        private bool m_EventCode255cellularServiceActivated;
        private bool m_EventCode256cellularConfigurationError;
        private bool m_EventCode257cellularConfigurationRestore;
        private bool m_EventCode258invalidModule;
        /// <summary>
        /// Code 25 follows 258, which is 10 × 25 + 8.
        /// </summary>
        private bool m_EventCode25restoral;
        private bool m_EventCode259invalidModuleRestore;
        private bool m_EventCode260battChargerTrouble;
        private bool m_EventCode261battChargerRestore;
        private bool m_EventCode262invalidKeyfob;
        private bool m_EventCode263invalidKeyfobRestore;
        private bool m_EventCode264invalidRfPoint;
        private bool m_EventCode265invalidRfPointRestore;
        private bool m_EventCode266userTextChangedLocalOnly;
        private bool m_EventCode267userLanguageChangedLocalOnly;
        private bool m_EventCode268cellularSimCardTrouble;
        /// <summary>
        /// Code 26 follows 268 and is the last of the two-digit codes placed inside the three-digit
        /// run.
        /// </summary>
        private bool m_EventCode26restoralFromGroundFault;
        /// <summary>
        /// Suffixes for a return to normal come in several forms here: Restore, Restoral and, for
        /// code 269, Rest. A name search for restore codes has to cover all three.
        /// </summary>
        private bool m_EventCode269cellularSimCardTroubleRest;
        private bool m_EventCode270cellularInvalidAccessPoint;
        private bool m_EventCode271cellularInvalidAccessPointRestore;
        /// <summary>
        /// Codes 272 to 275 close the ascending run. Code 275 is the highest code with a field.
        /// </summary>
        private bool m_EventCode272netmodSwitchPosFailure;
        private bool m_EventCode273netmodSwitchPosRestore;
        private bool m_EventCode274netmodPluginMissing;
        private bool m_EventCode275netmodPluginMissingRestore;
        /// <summary>
        /// Codes 27 through 98 are declared last, in plain ascending order, with one field per
        /// number.
        /// </summary>
        private bool m_EventCode27missingAlarm;
        private bool m_EventCode28missingTrouble;
        private bool m_EventCode29pointOpening;
        private bool m_EventCode30pointClosing;
        private bool m_EventCode31extraPoint;
        private bool m_EventCode32pointBusFail;
        private bool m_EventCode33allPointsTested;
        private bool m_EventCode34allPointsTestedByUser;
        private bool m_EventCode35restoralFromAlarm;
        private bool m_EventCode36fireCancel;
        private bool m_EventCode37serviceWalkTestStart;
        private bool m_EventCode38serviceWalkTestEnd;
        private bool m_EventCode39sensorReset;
        /// <summary>
        /// Codes 40 to 43 are set events and 44 to 47 are reset events. Both groups list their
        /// sources in the same order: User, Sked, Programmer, Remote. A reset code is therefore its
        /// set code plus 4; for example, 41 relaySetBySked pairs with 45 relayResetBySked.
        /// </summary>
        private bool m_EventCode40relaySetByUser;
        private bool m_EventCode41relaySetBySked;
        private bool m_EventCode42relaySetByProgrammer;
        private bool m_EventCode43relaySetByRemote;
        private bool m_EventCode44relayResetByUser;
        private bool m_EventCode45relayResetBySked;
        private bool m_EventCode46relayResetByProgrammer;
        private bool m_EventCode47relayResetByRemote;
        private bool m_EventCode48wasForceArmed;
        private bool m_EventCode49createStatusReport;
        private bool m_EventCode50fireWalkTestStart;
        private bool m_EventCode51fireWalkTestEnd;
        private bool m_EventCode52walkTestStart;
        private bool m_EventCode53walkTestEnd;
        private bool m_EventCode54failToOpenByArea;
        private bool m_EventCode55failToCloseByArea;
        private bool m_EventCode56areaWatchStart;
        private bool m_EventCode57areaWatchEnd;
        private bool m_EventCode58walkTestPointLocalOnly;
        private bool m_EventCode59extendCloseTimeByArea;
        private bool m_EventCode60nonFireCancelAlarm;
        /// <summary>
        /// Codes 61 to 69 come in three groups of three: opening, forced closing and closing. Each
        /// group has a plain, an Early and a Late form, so Early is the plain code + 1 and Late is
        /// the plain code + 2. For example, 67 closing gives 68 early and 69 late.
        /// </summary>
        private bool m_EventCode61openingByArea;
        private bool m_EventCode62openingEarlyByArea;
        private bool m_EventCode63openingLateByArea;
        private bool m_EventCode64forcedClosingByArea;
        private bool m_EventCode65forcedClosingEarlyByArea;
        private bool m_EventCode66forcedClosingLateByArea;
        private bool m_EventCode67closingByArea;
        private bool m_EventCode68closingEarlyByArea;
        private bool m_EventCode69closingLateByArea;
        /// <summary>
        /// Codes 70 to 73 combine Normal/OffNormal with NonExpanded/Expanded. Adding 1 switches
        /// Normal to OffNormal, and adding 2 switches NonExpanded to Expanded, so 70 + 1 + 2 = 73
        /// is OffNormal Expanded.
        /// </summary>
        private bool m_EventCode70testReportSystemNormalNonExpandedStatus;
        private bool m_EventCode71testReportSystemOffNormalNonExpandedStatus;
        private bool m_EventCode72testReportSystemNormalExpandedStatus;
        private bool m_EventCode73testReportSystemOffNormalExpandedStatus;
        private bool m_EventCode74eventLogThreshold;
        private bool m_EventCode75eventLogOverflow;
        private bool m_EventCode76parametersChangedByRps;
        private bool m_EventCode77userPasswordTamperTooManyAttempts;
        private bool m_EventCode78changeOwnPassword;
        private bool m_EventCode79changeOthersPasswordOrCard;
        private bool m_EventCode80skedExecuted;
        private bool m_EventCode81testReportSkedHasExecuted;
        private bool m_EventCode82skedChangedNoUserIdentified;
        private bool m_EventCode83skedChangedByUser;
        private bool m_EventCode84skedChangedByRemote;
        /// <summary>
        /// By name, codes 85 and 86 are a date change without and with a user. Codes 87 and 88 are
        /// the same two cases for time, and 89 is a time change from receiver sync.
        /// </summary>
        private bool m_EventCode85dateChangedNoUserIdentified;
        private bool m_EventCode86dateChangedByUser;
        private bool m_EventCode87timeChangedNoUserIdentified;
        private bool m_EventCode88timeChangedByUser;
        private bool m_EventCode89timeChangedByReceiverSync;
        private bool m_EventCode90userAuthorityLevelChanged;
        private bool m_EventCode91validLocalAccess;
        private bool m_EventCode92invalidLocalAccess;
        /// <summary>
        /// For remote access, the valid forms are 93 and 94 (the callback form), and the invalid
        /// forms are 95 and 96. Each invalid code is its valid counterpart plus 2.
        /// </summary>
        private bool m_EventCode93validRemoteAccess;
        private bool m_EventCode94validRemoteAccessCallback;
        private bool m_EventCode95invalidRemoteAccess;
        private bool m_EventCode96invalidRemoteAccessCallback;
        /// <summary>
        /// Codes 97 and 98 are the last fields declared, and their restorals are codes 100 and 101
        /// near the top of the list. Changing one of these four settings does not change the
        /// others.
        /// </summary>
        private bool m_EventCode97phoneCommTrouble;
        private bool m_EventCode98networkCommTrouble;

        /// <summary>
        /// Every Changed property is an auto-implemented public bool with its own hidden storage.
        /// Its name is ChangedEventCode plus the same number and suffix as the matching field. This
        /// one flags code 0 and has no link to m_EventCode0skip: setting it to true leaves that
        /// field as it was.
        /// </summary>
        public bool ChangedEventCode0skip { get; set; }
        public bool ChangedEventCode1failToCallRam { get; set; }
        public bool ChangedEventCode2accessGrantedUser { get; set; }
        public bool ChangedEventCode3accessGrantedUserSubUser { get; set; }
        public bool ChangedEventCode4duress { get; set; }
        public bool ChangedEventCode5userAlarm7 { get; set; }
        public bool ChangedEventCode6userAlarm9 { get; set; }
        public bool ChangedEventCode7pointBypass { get; set; }
        public bool ChangedEventCode8swingerBypass { get; set; }
        public bool ChangedEventCode9bypassByUser { get; set; }
        /// <summary>
        /// The properties keep the same order as the fields: 99 through 108 come after 9, and each
        /// code N from 10 to 25 comes after 10N + 8.
        /// </summary>
        public bool ChangedEventCode99routeGroupCommFail { get; set; }
        public bool ChangedEventCode100phoneCommTroubleRestoral { get; set; }
        public bool ChangedEventCode101networkCommTroubleRestoral { get; set; }
        public bool ChangedEventCode102routeGroupCommFailRestoral { get; set; }
        public bool ChangedEventCode103phoneLine1Or2Missing { get; set; }
        public bool ChangedEventCode104phoneLine1Or2Restoral { get; set; }
        public bool ChangedEventCode105allSdiDevicesMissing { get; set; }
        public bool ChangedEventCode106individualSdiDeviceMissing { get; set; }
        public bool ChangedEventCode107allSdiDevicesRestoral { get; set; }
        public bool ChangedEventCode108individualSdiDeviceRestoral { get; set; }
        /// <summary>
        /// The Changed flag for code 10 follows code 108, matching the position of
        /// m_EventCode10bypassBySked.
        /// </summary>
        public bool ChangedEventCode10bypassBySked { get; set; }
        public bool ChangedEventCode109acMainsFail { get; set; }
        public bool ChangedEventCode110acMainsRestoral { get; set; }
        public bool ChangedEventCode111controlPanelBatteryMissing { get; set; }
        public bool ChangedEventCode112controlPanelBatteryLow { get; set; }
        public bool ChangedEventCode113controlPanelBatteryRestoral { get; set; }
        public bool ChangedEventCode114watchdogResetWithSourceIdentifier { get; set; }
        public bool ChangedEventCode115pointSupervisoryCondition { get; set; }
        public bool ChangedEventCode116remoteResetByRps { get; set; }
        public bool ChangedEventCode117romChecksumFail { get; set; }
        public bool ChangedEventCode118controlPanelNormalStartUp { get; set; }
        public bool ChangedEventCode11programmerBypass { get; set; }
        public bool ChangedEventCode119checksumFailureOnConfigurationMemory { get; set; }
        public bool ChangedEventCode120forceArmedPerimeterInstant { get; set; }
        public bool ChangedEventCode121forceArmedPerimeterDelay { get; set; }
        public bool ChangedEventCode122armedPerimeterInstant { get; set; }
        public bool ChangedEventCode123armedPerimeterDelay { get; set; }
        public bool ChangedEventCode124deleteUserByAutomation { get; set; }
        public bool ChangedEventCode125deleteUserByUser { get; set; }
        public bool ChangedEventCode126pointBusRestoralPowerNormalOrBusNotMissing { get; set; }
        public bool ChangedEventCode127rfTransmitterLowBattery { get; set; }
        public bool ChangedEventCode128rfTransmitterLowBatteryRestore { get; set; }
        public bool ChangedEventCode12remoteBypass { get; set; }
        public bool ChangedEventCode129addCardToAUser { get; set; }
        /// <summary>
        /// Like the fields, the door-related Changed flags for 130 to 138 are independent. Marking
        /// one as changed says nothing about the others.
        /// </summary>
        public bool ChangedEventCode130doorCycledRemotely { get; set; }
        public bool ChangedEventCode131doorCycledByUser { get; set; }
        public bool ChangedEventCode132doorUnlockedRemotely { get; set; }
        public bool ChangedEventCode133doorUnlockedAutomaticByFireOverrideOrDisarm { get; set; }
        public bool ChangedEventCode134doorUnlockedByUser { get; set; }
        public bool ChangedEventCode135doorUnlockedBySked { get; set; }
        public bool ChangedEventCode136doorSecuredRemotely { get; set; }
        public bool ChangedEventCode137doorSecuredByUser { get; set; }
        public bool ChangedEventCode138doorSecuredBySked { get; set; }
        public bool ChangedEventCode13forcedPoint { get; set; }
        public bool ChangedEventCode139accessDeniedNoRightsInAreaByPasscode { get; set; }
        public bool ChangedEventCode140accessDeniedNoRightsInAreaByCard { get; set; }
        public bool ChangedEventCode141accessDeniedInterlocked { get; set; }
        public bool ChangedEventCode142accessDeniedUnknownId { get; set; }
        public bool ChangedEventCode143accessDeniedDoorSecured { get; set; }
        public bool ChangedEventCode144doorLeftOpenAlarm { get; set; }
        public bool ChangedEventCode145doorLeftOpenTrouble { get; set; }
        public bool ChangedEventCode146doorClosedRestoral { get; set; }
        public bool ChangedEventCode147doorRequestToEnter { get; set; }
        public bool ChangedEventCode148doorRequestToExit { get; set; }
        /// <summary>
        /// The Changed flag for code 14 follows code 148, as in the field list.
        /// </summary>
        public bool ChangedEventCode14fireAlarm { get; set; }
        public bool ChangedEventCode149doorRequestToEnterDeniedInterlocked { get; set; }
        public bool ChangedEventCode150doorRequestToEnterDeniedDoorSecure { get; set; }
        public bool ChangedEventCode151doorRequestToExitDeniedInterlocked { get; set; }
        public bool ChangedEventCode152doorRequestToExitDeniedDoorSecure { get; set; }
        public bool ChangedEventCode153fireSupervisionRestore { get; set; }
        public bool ChangedEventCode154fireSupervision { get; set; }
        public bool ChangedEventCode155doorLockedRemotely { get; set; }
        public bool ChangedEventCode156doorLockedAutomatically { get; set; }
        public bool ChangedEventCode157doorLockedByUser { get; set; }
        public bool ChangedEventCode158doorLockedBySked { get; set; }
        public bool ChangedEventCode15fireTrouble { get; set; }
        public bool ChangedEventCode159missingFireSupervision { get; set; }
        public bool ChangedEventCode160missingSupervision { get; set; }
        public bool ChangedEventCode161failToExecuteDoorInterlockOutsideWindow { get; set; }
        public bool ChangedEventCode162failToExecuteDoorSecuredOutsideWindow { get; set; }
        public bool ChangedEventCode163failToExecuteDoorUnlockedInterlock { get; set; }
        public bool ChangedEventCode164failToExecuteDoorUnlockedDoorSecured { get; set; }
        public bool ChangedEventCode165failToExecuteIncorrectResponse { get; set; }
        public bool ChangedEventCode166failToExecuteNoResponse { get; set; }
        public bool ChangedEventCode167failToExecuteDoorInterlockWrongLevel { get; set; }
        public bool ChangedEventCode168failToExecuteDoorSecuredWrongLevel { get; set; }
        public bool ChangedEventCode16fireMissing { get; set; }
        public bool ChangedEventCode169failToExecuteDoorCycledInterlock { get; set; }
        public bool ChangedEventCode170failToExecuteDoorCycledDoorSecured { get; set; }
        public bool ChangedEventCode171unverifiedEvent { get; set; }
        public bool ChangedEventCode172openingByAccount { get; set; }
        public bool ChangedEventCode173closingByAccount { get; set; }
        public bool ChangedEventCode174rfInterference { get; set; }
        public bool ChangedEventCode175rfInterferenceRestore { get; set; }
        /// <summary>
        /// Codes 176 and 177 keep the keyFob spelling here as well, so property and field names
        /// match character for character.
        /// </summary>
        public bool ChangedEventCode176keyFobLowBattery { get; set; }
        public bool ChangedEventCode177keyFobLowBatteryRestore { get; set; }
        public bool ChangedEventCode178sdi2BusGroundFault { get; set; }
        /// <summary>
        /// The Changed flag for code 17 sits after code 178, which is 10 × 17 + 8.
        /// </summary>
        public bool ChangedEventCode17fireRestoralFromAlarm { get; set; }
        public bool ChangedEventCode179sdi2BusGroundFaultRestore { get; set; }
        public bool ChangedEventCode180sdi2BusOvercurrent { get; set; }
        public bool ChangedEventCode181sdi2BusOvercurrentRestore { get; set; }
        public bool ChangedEventCode182sdi2ModuleTamper { get; set; }
        public bool ChangedEventCode183sdi2ModuleTamperRestore { get; set; }
        public bool ChangedEventCode184sdi2ModuleMissing { get; set; }
        public bool ChangedEventCode185sdi2ModuleMissingRestore { get; set; }
        public bool ChangedEventCode186sdi2ModuleAcFail { get; set; }
        public bool ChangedEventCode187sdi2ModuleAcFailRestore { get; set; }
        public bool ChangedEventCode188sdi2ModuleTrouble { get; set; }
        public bool ChangedEventCode18fireRestoralFromTrouble { get; set; }
        public bool ChangedEventCode189sdi2ModuleTroubleRestore { get; set; }
        public bool ChangedEventCode190sdi2ModuleBatteryLow { get; set; }
        public bool ChangedEventCode191sdi2ModuleBatteryLowRestore { get; set; }
        public bool ChangedEventCode192sdi2EquipmentFail { get; set; }
        public bool ChangedEventCode193sdi2EquipmentFailRestore { get; set; }
        public bool ChangedEventCode194sdi2OpenTrouble { get; set; }
        public bool ChangedEventCode195sdi2OpenTroubleRestore { get; set; }
        public bool ChangedEventCode196serviceBypass { get; set; }
        public bool ChangedEventCode197serviceBypassRestore { get; set; }
        public bool ChangedEventCode198controlPanelOffLine { get; set; }
        public bool ChangedEventCode19alarm { get; set; }
        public bool ChangedEventCode199controlPanelOnLine { get; set; }
        public bool ChangedEventCode200rfTransmitterMaintenance { get; set; }
        public bool ChangedEventCode201rfTransmitterMaintenanceRestore { get; set; }
        public bool ChangedEventCode202sdiOpenTrouble { get; set; }
        public bool ChangedEventCode203sdiOpenTroubleRestore { get; set; }
        public bool ChangedEventCode204sdi2DeviceMissingBattery { get; set; }
        public bool ChangedEventCode205sdi2DevMissingBattRestore { get; set; }
        public bool ChangedEventCode206dnsFailure { get; set; }
        public bool ChangedEventCode207dnsFailureRestore { get; set; }
        public bool ChangedEventCode208networkCableDisconnected { get; set; }
        public bool ChangedEventCode20alarmWithRecentClosing { get; set; }
        public bool ChangedEventCode209networkCableConnected { get; set; }
        public bool ChangedEventCode210ipAddressError { get; set; }
        public bool ChangedEventCode211ipAddressErrorRestore { get; set; }
        public bool ChangedEventCode212addKeyfobUser { get; set; }
        public bool ChangedEventCode213replaceKeyfobUser { get; set; }
        public bool ChangedEventCode214removeKeyfobUser { get; set; }
        /// <summary>
        /// The gas flags run from 215 to 225 without a break, apart from code 21, which is placed
        /// after 218 because 10 × 21 + 8 = 218.
        /// </summary>
        public bool ChangedEventCode215gasAlarm { get; set; }
        public bool ChangedEventCode216gasRestoralFromAlarm { get; set; }
        public bool ChangedEventCode217gasTrouble { get; set; }
        public bool ChangedEventCode218gasRestoralFromTrouble { get; set; }
        public bool ChangedEventCode21alarmExitError { get; set; }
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
        public bool ChangedEventCode22alarmCrossPoint { get; set; }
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
        public bool ChangedEventCode23trouble { get; set; }
        public bool ChangedEventCode239keypadSilentAlarmRestore { get; set; }
        public bool ChangedEventCode240keypadPanicAlarm { get; set; }
        public bool ChangedEventCode241keypadPanicAlarmRestore { get; set; }
        public bool ChangedEventCode242keyfobSilentAlarm { get; set; }
        public bool ChangedEventCode243keyfobPanicAlarm { get; set; }
        public bool ChangedEventCode244cellularModuleFailure { get; set; }
        public bool ChangedEventCode245cellularModuleFailRestore { get; set; }
        public bool ChangedEventCode246cellularLowSignal { get; set; }
        public bool ChangedEventCode247cellularLowSignalRestore { get; set; }
        public bool ChangedEventCode248cellularNoTower { get; set; }
        public bool ChangedEventCode24troubleWithGroundFault { get; set; }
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
        /// <summary>
        /// The Changed flag for code 25 follows code 258, which is 10 × 25 + 8.
        /// </summary>
        public bool ChangedEventCode25restoral { get; set; }
        /// <summary>
        /// This is the last Changed property. The fields and properties are written out as two
        /// separate lists, and nothing here derives one from the other. A new code needs its
        /// m_EventCode field and its ChangedEventCode property declared by hand, with the number
        /// and suffix spelled identically.
        /// </summary>
        public bool ChangedEventCode259invalidModuleRestore { get; set; }
    }
}
