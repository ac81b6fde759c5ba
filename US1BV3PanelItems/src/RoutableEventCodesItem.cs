/*
 * Holds an on/off setting for each routable event code of a sub-item derived from
 * BasePanel.BaseSubItem. Each code has a private bool field, m_EventCode followed by the code
 * number and a label, and a public auto-property, ChangedEventCode followed by the same number and
 * label. A field and its property are separate storage, and nothing in this declaration copies one
 * into the other. Every field and property starts false because none has an initializer.
 */
using BasePanel;
namespace US1BV3Panel.Items
{
        public partial class RoutableEventCodesItem : BasePanel.BaseSubItem
        {
            /// <summary>
            /// The number after m_EventCode is the event code. It rises by one per field from 0
            /// through 275 with no gaps, so code K is the (K+1)th field declared; for example, code
            /// 19, alarm, is the twentieth field. When adding a code, append the next number, 276,
            /// at the end rather than inserting it. Renumbering would break the name match with the
            /// property that carries the same number.
            /// </summary>
            bool m_EventCode0skip;
            /// <summary>
            /// Instance bool fields with no initializer hold false, so a newly constructed item has
            /// all 276 codes, 0 through 275, off until something assigns them.
            /// </summary>
            bool m_EventCode1failToCallRam;
            bool m_EventCode2accessGrantedUser;
            bool m_EventCode3accessGrantedUserSubUser;
            bool m_EventCode4duress;
            bool m_EventCode5userAlarm7;
            bool m_EventCode6userAlarm9;
            /// <summary>
            /// Codes 7 through 13 are the bypass and forced-point settings. Each is its own bool,
            /// so any mix of them can be true together, and nothing here makes one exclude another;
            /// for instance, 9 bypassByUser and 12 remoteBypass may both be set.
            /// </summary>
            bool m_EventCode7pointBypass;
            bool m_EventCode8swingerBypass;
            bool m_EventCode9bypassByUser;
            bool m_EventCode10bypassBySked;
            bool m_EventCode11programmerBypass;
            bool m_EventCode12remoteBypass;
            bool m_EventCode13forcedPoint;
            /// <summary>
            /// Fire codes 14 through 18 keep the conditions and their restorals in separate fields.
            /// Code 17 is the restoral from alarm (14) and 18 the restoral from trouble (15), and
            /// setting 14 changes neither 17 nor 18.
            /// </summary>
            bool m_EventCode14fireAlarm;
            bool m_EventCode15fireTrouble;
            bool m_EventCode16fireMissing;
            bool m_EventCode17fireRestoralFromAlarm;
            bool m_EventCode18fireRestoralFromTrouble;
            /// <summary>
            /// The alarm variants run from 19 to 22, with plain alarm at 19 and three qualified
            /// forms after it. Each variant is a distinct code, so enabling 19 does not imply 20,
            /// 21 or 22.
            /// </summary>
            bool m_EventCode19alarm;
            bool m_EventCode20alarmWithRecentClosing;
            bool m_EventCode21alarmExitError;
            bool m_EventCode22alarmCrossPoint;
            /// <summary>
            /// Codes 23 to 26 pair a plain form with a ground-fault form: 23 trouble with 24
            /// trouble with ground fault, and 25 restoral with 26 restoral from ground fault. The
            /// missing codes 27 and 28 follow as alarm then trouble.
            /// </summary>
            bool m_EventCode23trouble;
            bool m_EventCode24troubleWithGroundFault;
            bool m_EventCode25restoral;
            bool m_EventCode26restoralFromGroundFault;
            bool m_EventCode27missingAlarm;
            bool m_EventCode28missingTrouble;
            bool m_EventCode29pointOpening;
            bool m_EventCode30pointClosing;
            bool m_EventCode31extraPoint;
            bool m_EventCode32pointBusFail;
            bool m_EventCode33allPointsTested;
            bool m_EventCode34allPointsTestedByUser;
            bool m_EventCode35restoralFromAlarm;
            bool m_EventCode36fireCancel;
            /// <summary>
            /// Each walk-test run has its start immediately before its end, so end equals start
            /// plus 1: service walk test 37/38, fire walk test 50/51 and walk test 52/53.
            /// </summary>
            bool m_EventCode37serviceWalkTestStart;
            bool m_EventCode38serviceWalkTestEnd;
            bool m_EventCode39sensorReset;
            /// <summary>
            /// The eight relay codes form two runs of four sources in the same order: user, sked,
            /// programmer, remote. A set code is 40 plus the source index and a reset code is 44
            /// plus it; remote is index 3, which gives 43 for set and 47 for reset.
            /// </summary>
            bool m_EventCode40relaySetByUser;
            bool m_EventCode41relaySetBySked;
            bool m_EventCode42relaySetByProgrammer;
            bool m_EventCode43relaySetByRemote;
            bool m_EventCode44relayResetByUser;
            bool m_EventCode45relayResetBySked;
            bool m_EventCode46relayResetByProgrammer;
            bool m_EventCode47relayResetByRemote;
            bool m_EventCode48wasForceArmed;
            bool m_EventCode49createStatusReport;
            bool m_EventCode50fireWalkTestStart;
            bool m_EventCode51fireWalkTestEnd;
            bool m_EventCode52walkTestStart;
            bool m_EventCode53walkTestEnd;
            /// <summary>
            /// Codes 54 and 55 are the per-area failures to open and to close. Area watch start is
            /// 56, and its end, 57, comes right after it.
            /// </summary>
            bool m_EventCode54failToOpenByArea;
            bool m_EventCode55failToCloseByArea;
            bool m_EventCode56areaWatchStart;
            bool m_EventCode57areaWatchEnd;
            bool m_EventCode58walkTestPointLocalOnly;
            bool m_EventCode59extendCloseTimeByArea;
            bool m_EventCode60nonFireCancelAlarm;
            /// <summary>
            /// Opening and closing by area come in three runs of three, each ordered plain, early,
            /// late: opening 61 to 63, forced closing 64 to 66 and closing 67 to 69. The late form
            /// of any run is its plain code plus 2, so 67 closing gives 69 closing late.
            /// </summary>
            bool m_EventCode61openingByArea;
            bool m_EventCode62openingEarlyByArea;
            bool m_EventCode63openingLateByArea;
            bool m_EventCode64forcedClosingByArea;
            bool m_EventCode65forcedClosingEarlyByArea;
            bool m_EventCode66forcedClosingLateByArea;
            bool m_EventCode67closingByArea;
            bool m_EventCode68closingEarlyByArea;
            bool m_EventCode69closingLateByArea;
            /// <summary>
            /// Test report codes 70 to 73 combine two choices. Even codes are the normal system and
            /// odd codes the off-normal one; 70 and 71 use non-expanded status and 72 and 73
            /// expanded status. Expanded off-normal is therefore 70 + 1 + 2 = 73.
            /// </summary>
            bool m_EventCode70testReportSystemNormalNonExpandedStatus;
            bool m_EventCode71testReportSystemOffNormalNonExpandedStatus;
            bool m_EventCode72testReportSystemNormalExpandedStatus;
            bool m_EventCode73testReportSystemOffNormalExpandedStatus;
            bool m_EventCode74eventLogThreshold;
            bool m_EventCode75eventLogOverflow;
            bool m_EventCode76parametersChangedByRps;
            bool m_EventCode77userPasswordTamperTooManyAttempts;
            bool m_EventCode78changeOwnPassword;
            bool m_EventCode79changeOthersPasswordOrCard;
            /// <summary>
            /// The sked codes start with 80 executed and 81 the test report for an executed sked.
            /// The three sked-changed codes 82 to 84 then follow the source order no user
            /// identified, by user, by remote.
            /// </summary>
            bool m_EventCode80skedExecuted;
            bool m_EventCode81testReportSkedHasExecuted;
            bool m_EventCode82skedChangedNoUserIdentified;
            bool m_EventCode83skedChangedByUser;
            bool m_EventCode84skedChangedByRemote;
            /// <summary>
            /// Date and time changes share one source order, no user identified then by user, so
            /// date uses 85 and 86 and time uses 87 and 88. Only time has a third source, receiver
            /// sync, at 89.
            /// </summary>
            bool m_EventCode85dateChangedNoUserIdentified;
            bool m_EventCode86dateChangedByUser;
            bool m_EventCode87timeChangedNoUserIdentified;
            bool m_EventCode88timeChangedByUser;
            bool m_EventCode89timeChangedByReceiverSync;
            bool m_EventCode90userAuthorityLevelChanged;
            /// <summary>
            /// Access codes 91 to 96 split valid from invalid and local from remote. The callback
            /// variant sits right after each remote code: valid remote 93 then callback 94, and
            /// invalid remote 95 then callback 96.
            /// </summary>
            bool m_EventCode91validLocalAccess;
            bool m_EventCode92invalidLocalAccess;
            bool m_EventCode93validRemoteAccess;
            bool m_EventCode94validRemoteAccessCallback;
            bool m_EventCode95invalidRemoteAccess;
            bool m_EventCode96invalidRemoteAccessCallback;
            /// <summary>
            /// Communication trouble codes 97 to 99 and their restorals 100 to 102 keep the same
            /// order: phone, network, route group. Each restoral is its trouble code plus 3, so 98
            /// network trouble pairs with 101.
            /// </summary>
            bool m_EventCode97phoneCommTrouble;
            bool m_EventCode98networkCommTrouble;
            bool m_EventCode99routeGroupCommFail;
            bool m_EventCode100phoneCommTroubleRestoral;
            bool m_EventCode101networkCommTroubleRestoral;
            bool m_EventCode102routeGroupCommFailRestoral;
            bool m_EventCode103phoneLine1Or2Missing;
            bool m_EventCode104phoneLine1Or2Restoral;
            /// <summary>
            /// The SDI device codes list missing before restoral, in the order all devices then
            /// individual device. Each restoral is its missing code plus 2, so 106 individual
            /// device missing pairs with 108.
            /// </summary>
            bool m_EventCode105allSdiDevicesMissing;
            bool m_EventCode106individualSdiDeviceMissing;
            bool m_EventCode107allSdiDevicesRestoral;
            bool m_EventCode108individualSdiDeviceRestoral;
            /// <summary>
            /// AC mains fail, 109, has its restoral at 110. The battery has a single restoral code,
            /// 113, which comes after both battery missing (111) and battery low (112).
            /// </summary>
            bool m_EventCode109acMainsFail;
            bool m_EventCode110acMainsRestoral;
            bool m_EventCode111controlPanelBatteryMissing;
            bool m_EventCode112controlPanelBatteryLow;
            bool m_EventCode113controlPanelBatteryRestoral;
            bool m_EventCode114watchdogResetWithSourceIdentifier;
            bool m_EventCode115pointSupervisoryCondition;
            bool m_EventCode116remoteResetByRps;
            bool m_EventCode117romChecksumFail;
            bool m_EventCode118controlPanelNormalStartUp;
            bool m_EventCode119checksumFailureOnConfigurationMemory;
            /// <summary>
            /// Armed perimeter codes 120 to 123 combine forced or not with instant or delay. Codes
            /// 120 and 121 are the forced pair and 122 and 123 the plain pair, with instant first
            /// in each.
            /// </summary>
            bool m_EventCode120forceArmedPerimeterInstant;
            bool m_EventCode121forceArmedPerimeterDelay;
            bool m_EventCode122armedPerimeterInstant;
            bool m_EventCode123armedPerimeterDelay;
            bool m_EventCode124deleteUserByAutomation;
            bool m_EventCode125deleteUserByUser;
            bool m_EventCode126pointBusRestoralPowerNormalOrBusNotMissing;
            bool m_EventCode127rfTransmitterLowBattery;
            bool m_EventCode128rfTransmitterLowBatteryRestore;
            bool m_EventCode129addCardToAUser;
            /// <summary>
            /// Door action codes 130 to 138 are grouped by action (cycled, unlocked, secured) and
            /// listed by source within each group. Cycled has two entries, unlocked has four (132
            /// to 135, including the automatic one at 133) and secured has three.
            /// </summary>
            bool m_EventCode130doorCycledRemotely;
            bool m_EventCode131doorCycledByUser;
            bool m_EventCode132doorUnlockedRemotely;
            bool m_EventCode133doorUnlockedAutomaticByFireOverrideOrDisarm;
            bool m_EventCode134doorUnlockedByUser;
            bool m_EventCode135doorUnlockedBySked;
            bool m_EventCode136doorSecuredRemotely;
            bool m_EventCode137doorSecuredByUser;
            bool m_EventCode138doorSecuredBySked;
            /// <summary>
            /// The access-denied reasons 139 to 143 are separate codes. The no-rights case is split
            /// by credential, with passcode at 139 and card at 140.
            /// </summary>
            bool m_EventCode139accessDeniedNoRightsInAreaByPasscode;
            bool m_EventCode140accessDeniedNoRightsInAreaByCard;
            bool m_EventCode141accessDeniedInterlocked;
            bool m_EventCode142accessDeniedUnknownId;
            bool m_EventCode143accessDeniedDoorSecured;
            bool m_EventCode144doorLeftOpenAlarm;
            bool m_EventCode145doorLeftOpenTrouble;
            bool m_EventCode146doorClosedRestoral;
            /// <summary>
            /// Codes 147 and 148 are the plain door requests, enter then exit. The denied forms
            /// follow as 149 to 152, with enter before exit and interlocked before door secure, so
            /// 151 is exit denied because interlocked.
            /// </summary>
            bool m_EventCode147doorRequestToEnter;
            bool m_EventCode148doorRequestToExit;
            bool m_EventCode149doorRequestToEnterDeniedInterlocked;
            bool m_EventCode150doorRequestToEnterDeniedDoorSecure;
            bool m_EventCode151doorRequestToExitDeniedInterlocked;
            bool m_EventCode152doorRequestToExitDeniedDoorSecure;
            /// <summary>
            /// Here the restore, 153, comes before its condition, fire supervision at 154. Most
            /// later pairs run the other way, so match partners by label rather than by taking the
            /// even code as the condition.
            /// </summary>
            bool m_EventCode153fireSupervisionRestore;
            bool m_EventCode154fireSupervision;
            /// <summary>
            /// The door locked codes 155 to 158 follow the order remotely, automatically, by user,
            /// by sked.
            /// </summary>
            bool m_EventCode155doorLockedRemotely;
            bool m_EventCode156doorLockedAutomatically;
            bool m_EventCode157doorLockedByUser;
            bool m_EventCode158doorLockedBySked;
            bool m_EventCode159missingFireSupervision;
            bool m_EventCode160missingSupervision;
            /// <summary>
            /// The ten failToExecute codes, 161 to 170, each name a different door command and
            /// reason. None of them has a restore partner among the fields.
            /// </summary>
            bool m_EventCode161failToExecuteDoorInterlockOutsideWindow;
            bool m_EventCode162failToExecuteDoorSecuredOutsideWindow;
            bool m_EventCode163failToExecuteDoorUnlockedInterlock;
            bool m_EventCode164failToExecuteDoorUnlockedDoorSecured;
            bool m_EventCode165failToExecuteIncorrectResponse;
            bool m_EventCode166failToExecuteNoResponse;
            bool m_EventCode167failToExecuteDoorInterlockWrongLevel;
            bool m_EventCode168failToExecuteDoorSecuredWrongLevel;
            bool m_EventCode169failToExecuteDoorCycledInterlock;
            bool m_EventCode170failToExecuteDoorCycledDoorSecured;
            bool m_EventCode171unverifiedEvent;
            bool m_EventCode172openingByAccount;
            bool m_EventCode173closingByAccount;
            /// <summary>
            /// From 174 through 211, every code belongs to a pair with the condition at the even
            /// number and its restore or opposite state at the next odd number. For example, 198
            /// controlPanelOffLine pairs with 199 controlPanelOnLine, so the partner of an even
            /// code E in this range is E + 1.
            /// </summary>
            bool m_EventCode174rfInterference;
            bool m_EventCode175rfInterferenceRestore;
            bool m_EventCode176keyFobLowBattery;
            bool m_EventCode177keyFobLowBatteryRestore;
            bool m_EventCode178sdi2BusGroundFault;
            bool m_EventCode179sdi2BusGroundFaultRestore;
            bool m_EventCode180sdi2BusOvercurrent;
            bool m_EventCode181sdi2BusOvercurrentRestore;
            bool m_EventCode182sdi2ModuleTamper;
            bool m_EventCode183sdi2ModuleTamperRestore;
            bool m_EventCode184sdi2ModuleMissing;
            bool m_EventCode185sdi2ModuleMissingRestore;
            bool m_EventCode186sdi2ModuleAcFail;
            bool m_EventCode187sdi2ModuleAcFailRestore;
            bool m_EventCode188sdi2ModuleTrouble;
            bool m_EventCode189sdi2ModuleTroubleRestore;
            bool m_EventCode190sdi2ModuleBatteryLow;
            bool m_EventCode191sdi2ModuleBatteryLowRestore;
            bool m_EventCode192sdi2EquipmentFail;
            bool m_EventCode193sdi2EquipmentFailRestore;
            bool m_EventCode194sdi2OpenTrouble;
            bool m_EventCode195sdi2OpenTroubleRestore;
            bool m_EventCode196serviceBypass;
            bool m_EventCode197serviceBypassRestore;
            bool m_EventCode198controlPanelOffLine;
            bool m_EventCode199controlPanelOnLine;
            bool m_EventCode200rfTransmitterMaintenance;
            bool m_EventCode201rfTransmitterMaintenanceRestore;
            bool m_EventCode202sdiOpenTrouble;
            bool m_EventCode203sdiOpenTroubleRestore;
            bool m_EventCode204sdi2DeviceMissingBattery;
            bool m_EventCode205sdi2DevMissingBattRestore;
            bool m_EventCode206dnsFailure;
            bool m_EventCode207dnsFailureRestore;
            bool m_EventCode208networkCableDisconnected;
            bool m_EventCode209networkCableConnected;
            bool m_EventCode210ipAddressError;
            bool m_EventCode211ipAddressErrorRestore;
            /// <summary>
            /// The keyfob user codes 212 to 214 are add, replace and remove, and none of them has a
            /// restore partner.
            /// </summary>
            bool m_EventCode212addKeyfobUser;
            bool m_EventCode213replaceKeyfobUser;
            bool m_EventCode214removeKeyfobUser;
            /// <summary>
            /// Gas codes 215 to 225 pair only some conditions with restores. Alarm 215 restores at
            /// 216, trouble 217 at 218, supervision 219 at 220 and bypass 224 at 225. Missing
            /// (221), missing supervision (222) and cancel (223) stand alone.
            /// </summary>
            bool m_EventCode215gasAlarm;
            bool m_EventCode216gasRestoralFromAlarm;
            bool m_EventCode217gasTrouble;
            bool m_EventCode218gasRestoralFromTrouble;
            bool m_EventCode219gasSupervision;
            bool m_EventCode220gasSupervisionRestore;
            bool m_EventCode221gasMissing;
            bool m_EventCode222missingGasSupervision;
            bool m_EventCode223gasCancel;
            bool m_EventCode224gasBypass;
            bool m_EventCode225gasBypassRestore;
            /// <summary>
            /// Codes 226 through 241 return to the even condition, odd restore layout; for example,
            /// panel tamper 230 pairs with 231. Codes 242 and 243, keyfob silent and panic alarm,
            /// have no restore.
            /// </summary>
            bool m_EventCode226auxAcPointFail;
            bool m_EventCode227auxAcPointRestore;
            bool m_EventCode228fireAuxAcPointFail;
            bool m_EventCode229fireAuxAcPointRestore;
            bool m_EventCode230panelTamper;
            bool m_EventCode231panelTamperRestore;
            bool m_EventCode232keyfobMissing;
            bool m_EventCode233keyfobMissingRestore;
            bool m_EventCode234replaceSensor;
            bool m_EventCode235replaceSensorRestore;
            bool m_EventCode236keypadMedicalAlarm;
            bool m_EventCode237keypadMedicalAlarmRestore;
            bool m_EventCode238keypadSilentAlarm;
            bool m_EventCode239keypadSilentAlarmRestore;
            bool m_EventCode240keypadPanicAlarm;
            bool m_EventCode241keypadPanicAlarmRestore;
            bool m_EventCode242keyfobSilentAlarm;
            bool m_EventCode243keyfobPanicAlarm;
            /// <summary>
            /// From 244 to 275, pairs again sit at even and odd codes, for example 254
            /// cellularServiceNotActivated and 255 cellularServiceActivated. The exceptions are 266
            /// and 267, the local-only user text and language changes, which stand alone and keep
            /// the pairs after them aligned.
            /// </summary>
            bool m_EventCode244cellularModuleFailure;
            bool m_EventCode245cellularModuleFailRestore;
            bool m_EventCode246cellularLowSignal;
            bool m_EventCode247cellularLowSignalRestore;
            bool m_EventCode248cellularNoTower;
            bool m_EventCode249cellularNoTowerRestore;
            bool m_EventCode250cellularTooFewTowers;
            bool m_EventCode251cellularTooFewTowersRestore;
            bool m_EventCode252personalNotificationComError;
            bool m_EventCode253personalNotificationComRestore;
            bool m_EventCode254cellularServiceNotActivated;
            bool m_EventCode255cellularServiceActivated;
            bool m_EventCode256cellularConfigurationError;
            bool m_EventCode257cellularConfigurationRestore;
            bool m_EventCode258invalidModule;
            bool m_EventCode259invalidModuleRestore;
            bool m_EventCode260battChargerTrouble;
            bool m_EventCode261battChargerRestore;
            bool m_EventCode262invalidKeyfob;
            bool m_EventCode263invalidKeyfobRestore;
            bool m_EventCode264invalidRfPoint;
            bool m_EventCode265invalidRfPointRestore;
            bool m_EventCode266userTextChangedLocalOnly;
            bool m_EventCode267userLanguageChangedLocalOnly;
            bool m_EventCode268cellularSimCardTrouble;
            bool m_EventCode269cellularSimCardTroubleRest;
            bool m_EventCode270cellularInvalidAccessPoint;
            bool m_EventCode271cellularInvalidAccessPointRestore;
            bool m_EventCode272netmodSwitchPosFailure;
            bool m_EventCode273netmodSwitchPosRestore;
            bool m_EventCode274netmodPluginMissing;
            /// <summary>
            /// This is the last field, so the highest event code stored in the fields is 275.
            /// </summary>
            bool m_EventCode275netmodPluginMissingRestore;

            /// <summary>
            /// Each ChangedEventCodeN is an auto-property with its own hidden backing field, not
            /// m_EventCodeN. Assigning ChangedEventCode0skip therefore leaves m_EventCode0skip as
            /// it was, and the reverse. The number and label must match the field name exactly, for
            /// example 40relaySetByUser on both, for name-based pairing to hold.
            /// </summary>
            public bool ChangedEventCode0skip { get; set; }
            /// <summary>
            /// Both accessors are public, so any code holding a reference can set these flags. The
            /// value starts false, and assigning the value it already holds changes nothing.
            /// </summary>
            public bool ChangedEventCode1failToCallRam { get; set; }
            public bool ChangedEventCode2accessGrantedUser { get; set; }
            public bool ChangedEventCode3accessGrantedUserSubUser { get; set; }
            public bool ChangedEventCode4duress { get; set; }
            public bool ChangedEventCode5userAlarm7 { get; set; }
            public bool ChangedEventCode6userAlarm9 { get; set; }
            /// <summary>
            /// The bypass and forced-point properties 7 to 13 mirror the fields one for one. Like
            /// the fields, they are independent flags, and any combination may be true at once.
            /// </summary>
            public bool ChangedEventCode7pointBypass { get; set; }
            public bool ChangedEventCode8swingerBypass { get; set; }
            public bool ChangedEventCode9bypassByUser { get; set; }
            public bool ChangedEventCode10bypassBySked { get; set; }
            public bool ChangedEventCode11programmerBypass { get; set; }
            public bool ChangedEventCode12remoteBypass { get; set; }
            public bool ChangedEventCode13forcedPoint { get; set; }
            public bool ChangedEventCode14fireAlarm { get; set; }
            public bool ChangedEventCode15fireTrouble { get; set; }
            public bool ChangedEventCode16fireMissing { get; set; }
            public bool ChangedEventCode17fireRestoralFromAlarm { get; set; }
            public bool ChangedEventCode18fireRestoralFromTrouble { get; set; }
            public bool ChangedEventCode19alarm { get; set; }
            public bool ChangedEventCode20alarmWithRecentClosing { get; set; }
            public bool ChangedEventCode21alarmExitError { get; set; }
            public bool ChangedEventCode22alarmCrossPoint { get; set; }
            public bool ChangedEventCode23trouble { get; set; }
            public bool ChangedEventCode24troubleWithGroundFault { get; set; }
            public bool ChangedEventCode25restoral { get; set; }
            public bool ChangedEventCode26restoralFromGroundFault { get; set; }
            public bool ChangedEventCode27missingAlarm { get; set; }
            public bool ChangedEventCode28missingTrouble { get; set; }
            public bool ChangedEventCode29pointOpening { get; set; }
            public bool ChangedEventCode30pointClosing { get; set; }
            public bool ChangedEventCode31extraPoint { get; set; }
            public bool ChangedEventCode32pointBusFail { get; set; }
            public bool ChangedEventCode33allPointsTested { get; set; }
            public bool ChangedEventCode34allPointsTestedByUser { get; set; }
            public bool ChangedEventCode35restoralFromAlarm { get; set; }
            public bool ChangedEventCode36fireCancel { get; set; }
            public bool ChangedEventCode37serviceWalkTestStart { get; set; }
            public bool ChangedEventCode38serviceWalkTestEnd { get; set; }
            public bool ChangedEventCode39sensorReset { get; set; }
            /// <summary>
            /// Like the fields, the relay properties 40 to 47 use the order user, sked, programmer,
            /// remote twice, first for set and then for reset.
            /// </summary>
            public bool ChangedEventCode40relaySetByUser { get; set; }
            public bool ChangedEventCode41relaySetBySked { get; set; }
            public bool ChangedEventCode42relaySetByProgrammer { get; set; }
            public bool ChangedEventCode43relaySetByRemote { get; set; }
            public bool ChangedEventCode44relayResetByUser { get; set; }
            public bool ChangedEventCode45relayResetBySked { get; set; }
            public bool ChangedEventCode46relayResetByProgrammer { get; set; }
            public bool ChangedEventCode47relayResetByRemote { get; set; }
            public bool ChangedEventCode48wasForceArmed { get; set; }
            public bool ChangedEventCode49createStatusReport { get; set; }
            public bool ChangedEventCode50fireWalkTestStart { get; set; }
            public bool ChangedEventCode51fireWalkTestEnd { get; set; }
            public bool ChangedEventCode52walkTestStart { get; set; }
            public bool ChangedEventCode53walkTestEnd { get; set; }
            public bool ChangedEventCode54failToOpenByArea { get; set; }
            public bool ChangedEventCode55failToCloseByArea { get; set; }
            public bool ChangedEventCode56areaWatchStart { get; set; }
            public bool ChangedEventCode57areaWatchEnd { get; set; }
            public bool ChangedEventCode58walkTestPointLocalOnly { get; set; }
            public bool ChangedEventCode59extendCloseTimeByArea { get; set; }
            public bool ChangedEventCode60nonFireCancelAlarm { get; set; }
            public bool ChangedEventCode61openingByArea { get; set; }
            public bool ChangedEventCode62openingEarlyByArea { get; set; }
            public bool ChangedEventCode63openingLateByArea { get; set; }
            public bool ChangedEventCode64forcedClosingByArea { get; set; }
            public bool ChangedEventCode65forcedClosingEarlyByArea { get; set; }
            public bool ChangedEventCode66forcedClosingLateByArea { get; set; }
            public bool ChangedEventCode67closingByArea { get; set; }
            public bool ChangedEventCode68closingEarlyByArea { get; set; }
            public bool ChangedEventCode69closingLateByArea { get; set; }
            /// <summary>
            /// The test report properties 70 to 73 keep the field layout: even for normal, odd for
            /// off-normal, and the expanded-status pair two codes after the non-expanded one.
            /// </summary>
            public bool ChangedEventCode70testReportSystemNormalNonExpandedStatus { get; set; }
            public bool ChangedEventCode71testReportSystemOffNormalNonExpandedStatus { get; set; }
            public bool ChangedEventCode72testReportSystemNormalExpandedStatus { get; set; }
            public bool ChangedEventCode73testReportSystemOffNormalExpandedStatus { get; set; }
            public bool ChangedEventCode74eventLogThreshold { get; set; }
            public bool ChangedEventCode75eventLogOverflow { get; set; }
            public bool ChangedEventCode76parametersChangedByRps { get; set; }
            public bool ChangedEventCode77userPasswordTamperTooManyAttempts { get; set; }
            public bool ChangedEventCode78changeOwnPassword { get; set; }
            public bool ChangedEventCode79changeOthersPasswordOrCard { get; set; }
            public bool ChangedEventCode80skedExecuted { get; set; }
            public bool ChangedEventCode81testReportSkedHasExecuted { get; set; }
            public bool ChangedEventCode82skedChangedNoUserIdentified { get; set; }
            public bool ChangedEventCode83skedChangedByUser { get; set; }
            public bool ChangedEventCode84skedChangedByRemote { get; set; }

            /// <summary>
            /// Numbering continues at 85 after the blank line. The gap in the source skips no code,
            /// so ChangedEventCode85 directly follows 84.
            /// </summary>
            public bool ChangedEventCode85dateChangedNoUserIdentified { get; set; }
            public bool ChangedEventCode86dateChangedByUser { get; set; }
            public bool ChangedEventCode87timeChangedNoUserIdentified { get; set; }
            public bool ChangedEventCode88timeChangedByUser { get; set; }
            public bool ChangedEventCode89timeChangedByReceiverSync { get; set; }
            public bool ChangedEventCode90userAuthorityLevelChanged { get; set; }
            public bool ChangedEventCode91validLocalAccess { get; set; }
            public bool ChangedEventCode92invalidLocalAccess { get; set; }
            public bool ChangedEventCode93validRemoteAccess { get; set; }
            public bool ChangedEventCode94validRemoteAccessCallback { get; set; }
            public bool ChangedEventCode95invalidRemoteAccess { get; set; }
            public bool ChangedEventCode96invalidRemoteAccessCallback { get; set; }
            public bool ChangedEventCode97phoneCommTrouble { get; set; }
            public bool ChangedEventCode98networkCommTrouble { get; set; }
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
            public bool ChangedEventCode129addCardToAUser { get; set; }
            /// <summary>
            /// The door action properties from 130 follow the same action-then-source order as the
            /// fields, so ChangedEventCode134doorUnlockedByUser matches
            /// m_EventCode134doorUnlockedByUser.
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
            public bool ChangedEventCode159missingFireSupervision { get; set; }
            public bool ChangedEventCode160missingSupervision { get; set; }
            /// <summary>
            /// Like their fields, the failToExecute properties 161 to 170 are ten unpaired flags,
            /// and each can be set without affecting the others.
            /// </summary>
            public bool ChangedEventCode161failToExecuteDoorInterlockOutsideWindow { get; set; }
            public bool ChangedEventCode162failToExecuteDoorSecuredOutsideWindow { get; set; }
            public bool ChangedEventCode163failToExecuteDoorUnlockedInterlock { get; set; }
            public bool ChangedEventCode164failToExecuteDoorUnlockedDoorSecured { get; set; }
            public bool ChangedEventCode165failToExecuteIncorrectResponse { get; set; }
            public bool ChangedEventCode166failToExecuteNoResponse { get; set; }
            public bool ChangedEventCode167failToExecuteDoorInterlockWrongLevel { get; set; }
            public bool ChangedEventCode168failToExecuteDoorSecuredWrongLevel { get; set; }
            public bool ChangedEventCode169failToExecuteDoorCycledInterlock { get; set; }
            public bool ChangedEventCode170failToExecuteDoorCycledDoorSecured { get; set; }
            public bool ChangedEventCode171unverifiedEvent { get; set; }
            public bool ChangedEventCode172openingByAccount { get; set; }
            public bool ChangedEventCode173closingByAccount { get; set; }
            public bool ChangedEventCode174rfInterference { get; set; }
            public bool ChangedEventCode175rfInterferenceRestore { get; set; }
            public bool ChangedEventCode176keyFobLowBattery { get; set; }
            public bool ChangedEventCode177keyFobLowBatteryRestore { get; set; }
            /// <summary>
            /// The SDI2 properties from 178 keep the fields' even condition, odd restore layout:
            /// ground fault at 178 and its restore at 179.
            /// </summary>
            public bool ChangedEventCode178sdi2BusGroundFault { get; set; }
            public bool ChangedEventCode179sdi2BusGroundFaultRestore { get; set; }
            public bool ChangedEventCode180sdi2BusOvercurrent { get; set; }
            public bool ChangedEventCode181sdi2BusOvercurrentRestore { get; set; }
            public bool ChangedEventCode182sdi2ModuleTamper { get; set; }
            public bool ChangedEventCode183sdi2ModuleTamperRestore { get; set; }
            public bool ChangedEventCode184sdi2ModuleMissing { get; set; }
            public bool ChangedEventCode185sdi2ModuleMissingRestore { get; set; }
            public bool ChangedEventCode186sdi2ModuleAcFail { get; set; }
            public bool ChangedEventCode187sdi2ModuleAcFailRestore { get; set; }
            /// <summary>
            /// This property pairs by name with m_EventCode188sdi2ModuleTrouble and starts false
            /// like the rest. Setting it does not change that field.
            /// </summary>
            public bool ChangedEventCode188sdi2ModuleTrouble { get; set; }

    }
}
