/*
 * Declares the state of a sub-item, derived from BaseSubItem, that keeps one boolean per numbered
 * panel event code. There is one private field for each code from 0 through 275 with no gaps.
 * Beside the fields are public auto-implemented Changed flags whose names repeat the field names,
 * so a field and its flag can be matched by the shared number and suffix. No member here reads or
 * writes another member, so a field and its Changed flag stay in step only if the code that
 * assigns them sets both. Every member starts false, the C# default for bool fields and
 * auto-properties.
 */
using BasePanel;

namespace US1APanel.Items
{
    public partial class RoutableEventCodesItem : BaseSubItem
    {

        /// <summary>
        /// Code 0 is named skip. Like every field below, it has no initializer, so it is false
        /// until assigned. The digits after m_EventCode equal the code, which is also the field's
        /// position counting from zero: m_EventCode14fireAlarm is the fifteenth field.
        /// </summary>
        private bool m_EventCode0skip;
        private bool m_EventCode1failToCallRam;
        private bool m_EventCode2accessGrantedUser;
        private bool m_EventCode3accessGrantedUserSubUser;
        private bool m_EventCode4duress;
        /// <summary>
        /// The 7 and 9 at the end of these two names belong to the names and are not event codes.
        /// The codes are 5 and 6, read from the digits right after m_EventCode.
        /// </summary>
        private bool m_EventCode5userAlarm7;
        private bool m_EventCode6userAlarm9;
        /// <summary>
        /// Codes 7 through 12 are bypass variants. Codes 9 to 12 differ only by their source
        /// suffix: ByUser, BySked, programmer and Remote. The same sources recur in the relay,
        /// schedule and door codes further down.
        /// </summary>
        private bool m_EventCode7pointBypass;
        private bool m_EventCode8swingerBypass;
        private bool m_EventCode9bypassByUser;
        private bool m_EventCode10bypassBySked;
        private bool m_EventCode11programmerBypass;
        private bool m_EventCode12remoteBypass;
        private bool m_EventCode13forcedPoint;
        /// <summary>
        /// Codes 14 to 18 form the fire group. The two restorals name the state they leave, so 17
        /// follows 14 (alarm) and 18 follows 15 (trouble). Code 16, fireMissing, has no restoral
        /// named after it.
        /// </summary>
        private bool m_EventCode14fireAlarm;
        private bool m_EventCode15fireTrouble;
        private bool m_EventCode16fireMissing;
        private bool m_EventCode17fireRestoralFromAlarm;
        private bool m_EventCode18fireRestoralFromTrouble;
        /// <summary>
        /// Codes 19 to 28 are the general alarm, trouble, restoral and missing codes. Code 25
        /// (restoral) and code 35 (restoralFromAlarm) are separate fields, so setting one leaves
        /// the other as it was.
        /// </summary>
        private bool m_EventCode19alarm;
        private bool m_EventCode20alarmWithRecentClosing;
        private bool m_EventCode21alarmExitError;
        private bool m_EventCode22alarmCrossPoint;
        private bool m_EventCode23trouble;
        private bool m_EventCode24troubleWithGroundFault;
        private bool m_EventCode25restoral;
        private bool m_EventCode26restoralFromGroundFault;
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
        /// <summary>
        /// Each walk-test start code is followed directly by its end code. The pairs are 37/38 for
        /// service, 50/51 for fire and 52/53 for the plain walk test.
        /// </summary>
        private bool m_EventCode37serviceWalkTestStart;
        private bool m_EventCode38serviceWalkTestEnd;
        private bool m_EventCode39sensorReset;
        /// <summary>
        /// Relay codes use the same source order for set and reset: user, sked, programmer, remote.
        /// A reset code is therefore its set code plus 4, for example 41 set by sked and 45 reset
        /// by sked.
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
        /// <summary>
        /// Codes 54 to 57 are area codes written as pairs: fail to open or close (54/55) and area
        /// watch start and end (56/57).
        /// </summary>
        private bool m_EventCode54failToOpenByArea;
        private bool m_EventCode55failToCloseByArea;
        private bool m_EventCode56areaWatchStart;
        private bool m_EventCode57areaWatchEnd;
        private bool m_EventCode58walkTestPointLocalOnly;
        private bool m_EventCode59extendCloseTimeByArea;
        private bool m_EventCode60nonFireCancelAlarm;
        /// <summary>
        /// Codes 61 to 69 are three triplets of plain, early and late. Opening is 61 to 63, forced
        /// closing is 64 to 66 and closing is 67 to 69. A closing code is the matching
        /// forced-closing code plus 3, so 65 forcedClosingEarly pairs with 68 closingEarly.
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
        /// Codes 70 to 73 cover every combination of normal or off-normal with non-expanded or
        /// expanded status. The expanded form of a report is its non-expanded code plus 2, for
        /// example 70 and 72.
        /// </summary>
        private bool m_EventCode70testReportSystemNormalNonExpandedStatus;
        private bool m_EventCode71testReportSystemOffNormalNonExpandedStatus;
        private bool m_EventCode72testReportSystemNormalExpandedStatus;
        private bool m_EventCode73testReportSystemOffNormalExpandedStatus;
        /// <summary>
        /// Codes 74 and 75 are the two event-log codes, threshold and overflow. Nothing here ties
        /// them together, so either can be set alone.
        /// </summary>
        private bool m_EventCode74eventLogThreshold;
        private bool m_EventCode75eventLogOverflow;
        private bool m_EventCode76parametersChangedByRps;
        private bool m_EventCode77userPasswordTamperTooManyAttempts;
        private bool m_EventCode78changeOwnPassword;
        private bool m_EventCode79changeOthersPasswordOrCard;
        /// <summary>
        /// Schedule codes keep the skedXxx spelling of the names. Code 80 (skedExecuted) and code
        /// 81 (testReportSkedHasExecuted) are separate fields. Codes 82 to 84 name who changed the
        /// schedule: no user identified, user or remote.
        /// </summary>
        private bool m_EventCode80skedExecuted;
        private bool m_EventCode81testReportSkedHasExecuted;
        private bool m_EventCode82skedChangedNoUserIdentified;
        private bool m_EventCode83skedChangedByUser;
        private bool m_EventCode84skedChangedByRemote;
        /// <summary>
        /// The date and time codes share the no-user and by-user suffixes, in the order date 85/86
        /// and then time 87/88. Code 89 adds receiver sync for time only.
        /// </summary>
        private bool m_EventCode85dateChangedNoUserIdentified;
        private bool m_EventCode86dateChangedByUser;
        private bool m_EventCode87timeChangedNoUserIdentified;
        private bool m_EventCode88timeChangedByUser;
        private bool m_EventCode89timeChangedByReceiverSync;
        private bool m_EventCode90userAuthorityLevelChanged;
        /// <summary>
        /// Codes 91 to 96 split access into valid and invalid, local and remote. The remote codes
        /// each have a Callback variant right after them: 93 is followed by 94, and 95 by 96.
        /// </summary>
        private bool m_EventCode91validLocalAccess;
        private bool m_EventCode92invalidLocalAccess;
        private bool m_EventCode93validRemoteAccess;
        private bool m_EventCode94validRemoteAccessCallback;
        private bool m_EventCode95invalidRemoteAccess;
        private bool m_EventCode96invalidRemoteAccessCallback;
        /// <summary>
        /// Codes 97 to 99 are communication troubles and codes 100 to 102 are their restorals, in
        /// the same order. A restoral is its trouble code plus 3, for example 98 networkCommTrouble
        /// and 101 networkCommTroubleRestoral.
        /// </summary>
        private bool m_EventCode97phoneCommTrouble;
        private bool m_EventCode98networkCommTrouble;
        private bool m_EventCode99routeGroupCommFail;
        private bool m_EventCode100phoneCommTroubleRestoral;
        private bool m_EventCode101networkCommTroubleRestoral;
        private bool m_EventCode102routeGroupCommFailRestoral;
        private bool m_EventCode103phoneLine1Or2Missing;
        private bool m_EventCode104phoneLine1Or2Restoral;
        /// <summary>
        /// The SDI codes 105 to 108 list two missing cases and then two restorals in the same order
        /// (all, individual), so a restoral is its missing code plus 2.
        /// </summary>
        private bool m_EventCode105allSdiDevicesMissing;
        private bool m_EventCode106individualSdiDeviceMissing;
        private bool m_EventCode107allSdiDevicesRestoral;
        private bool m_EventCode108individualSdiDeviceRestoral;
        private bool m_EventCode109acMainsFail;
        private bool m_EventCode110acMainsRestoral;
        /// <summary>
        /// Codes 111 and 112 (battery missing and battery low) both precede one restoral, 113. This
        /// is unlike the AC mains pair 109/110, where each failure has its own restore.
        /// </summary>
        private bool m_EventCode111controlPanelBatteryMissing;
        private bool m_EventCode112controlPanelBatteryLow;
        private bool m_EventCode113controlPanelBatteryRestoral;
        private bool m_EventCode114watchdogResetWithSourceIdentifier;
        private bool m_EventCode115pointSupervisoryCondition;
        private bool m_EventCode116remoteResetByRps;
        private bool m_EventCode117romChecksumFail;
        private bool m_EventCode118controlPanelNormalStartUp;
        private bool m_EventCode119checksumFailureOnConfigurationMemory;
        /// <summary>
        /// The arming codes cross force-armed or armed with instant or delay. The armed form is its
        /// force-armed code plus 2, so 120 forceArmedPerimeterInstant pairs with 122
        /// armedPerimeterInstant.
        /// </summary>
        private bool m_EventCode120forceArmedPerimeterInstant;
        private bool m_EventCode121forceArmedPerimeterDelay;
        private bool m_EventCode122armedPerimeterInstant;
        private bool m_EventCode123armedPerimeterDelay;
        private bool m_EventCode124deleteUserByAutomation;
        private bool m_EventCode125deleteUserByUser;
        private bool m_EventCode126pointBusRestoralPowerNormalOrBusNotMissing;
        private bool m_EventCode127rfTransmitterLowBattery;
        private bool m_EventCode128rfTransmitterLowBatteryRestore;
        private bool m_EventCode129addCardToAUser;
        /// <summary>
        /// Door command codes are grouped by action and then by source: cycled 130 and 131,
        /// unlocked 132 to 135, secured 136 to 138. The locked group comes later, at 155 to 158,
        /// and is not contiguous with these.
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
        /// Codes 139 to 143 are access-denied reasons. The passcode and card variants of "no rights
        /// in area" are separate codes, 139 and 140.
        /// </summary>
        private bool m_EventCode139accessDeniedNoRightsInAreaByPasscode;
        private bool m_EventCode140accessDeniedNoRightsInAreaByCard;
        private bool m_EventCode141accessDeniedInterlocked;
        private bool m_EventCode142accessDeniedUnknownId;
        private bool m_EventCode143accessDeniedDoorSecured;
        private bool m_EventCode144doorLeftOpenAlarm;
        private bool m_EventCode145doorLeftOpenTrouble;
        private bool m_EventCode146doorClosedRestoral;
        /// <summary>
        /// Codes 147 to 152 are door requests. The plain enter and exit requests (147, 148) come
        /// first, then denials grouped by direction, each with an interlocked and a door-secure
        /// reason.
        /// </summary>
        private bool m_EventCode147doorRequestToEnter;
        private bool m_EventCode148doorRequestToExit;
        private bool m_EventCode149doorRequestToEnterDeniedInterlocked;
        private bool m_EventCode150doorRequestToEnterDeniedDoorSecure;
        private bool m_EventCode151doorRequestToExitDeniedInterlocked;
        private bool m_EventCode152doorRequestToExitDeniedDoorSecure;
        /// <summary>
        /// Here the restore, 153, is numbered before its condition, 154. This reverses the
        /// condition-then-restore order used by most other pairs, so match these two by name rather
        /// than assuming the restore is the higher number.
        /// </summary>
        private bool m_EventCode153fireSupervisionRestore;
        private bool m_EventCode154fireSupervision;
        private bool m_EventCode155doorLockedRemotely;
        private bool m_EventCode156doorLockedAutomatically;
        private bool m_EventCode157doorLockedByUser;
        private bool m_EventCode158doorLockedBySked;
        private bool m_EventCode159missingFireSupervision;
        private bool m_EventCode160missingSupervision;
        /// <summary>
        /// Codes 161 to 170 are fail-to-execute results. Most of them pair an interlock case with a
        /// door-secured case. Codes 165 and 166 (incorrect response, no response) stand alone
        /// between those pairs.
        /// </summary>
        private bool m_EventCode161failToExecuteDoorInterlockOutsideWindow;
        private bool m_EventCode162failToExecuteDoorSecuredOutsideWindow;
        private bool m_EventCode163failToExecuteDoorUnlockedInterlock;
        private bool m_EventCode164failToExecuteDoorUnlockedDoorSecured;
        private bool m_EventCode165failToExecuteIncorrectResponse;
        private bool m_EventCode166failToExecuteNoResponse;
        private bool m_EventCode167failToExecuteDoorInterlockWrongLevel;
        private bool m_EventCode168failToExecuteDoorSecuredWrongLevel;
        private bool m_EventCode169failToExecuteDoorCycledInterlock;
        private bool m_EventCode170failToExecuteDoorCycledDoorSecured;
        private bool m_EventCode171unverifiedEvent;
        /// <summary>
        /// Codes 172 and 173 are account-level opening and closing, separate from the area-level
        /// codes 61 to 69.
        /// </summary>
        private bool m_EventCode172openingByAccount;
        private bool m_EventCode173closingByAccount;
        private bool m_EventCode174rfInterference;
        private bool m_EventCode175rfInterferenceRestore;
        private bool m_EventCode176keyFobLowBattery;
        private bool m_EventCode177keyFobLowBatteryRestore;
        private bool m_EventCode178sdi2BusGroundFault;
        /// <summary>
        /// From 178 through 195 every even code is an SDI2 condition and the next odd code is its
        /// restore. For example, 184 sdi2ModuleMissing pairs with 185 sdi2ModuleMissingRestore, and
        /// 194 pairs with 195.
        /// </summary>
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
        private bool m_EventCode189sdi2ModuleTroubleRestore;
        private bool m_EventCode190sdi2ModuleBatteryLow;
        private bool m_EventCode191sdi2ModuleBatteryLowRestore;
        private bool m_EventCode192sdi2EquipmentFail;
        private bool m_EventCode193sdi2EquipmentFailRestore;
        private bool m_EventCode194sdi2OpenTrouble;
        private bool m_EventCode195sdi2OpenTroubleRestore;
        private bool m_EventCode196serviceBypass;
        private bool m_EventCode197serviceBypassRestore;
        /// <summary>
        /// Code 198 (controlPanelOffLine) pairs with 199 (controlPanelOnLine), not with a field
        /// named Restore. Codes 196/197 and 200/201 keep the even-condition, odd-restore order.
        /// </summary>
        private bool m_EventCode198controlPanelOffLine;
        private bool m_EventCode199controlPanelOnLine;
        private bool m_EventCode200rfTransmitterMaintenance;
        private bool m_EventCode201rfTransmitterMaintenanceRestore;
        private bool m_EventCode202sdiOpenTrouble;
        private bool m_EventCode203sdiOpenTroubleRestore;
        private bool m_EventCode204sdi2DeviceMissingBattery;
        /// <summary>
        /// Code 205 abbreviates its name to DevMissingBatt, but it is the restore of 204
        /// sdi2DeviceMissingBattery. Match these two by number, not by suffix.
        /// </summary>
        private bool m_EventCode205sdi2DevMissingBattRestore;
        private bool m_EventCode206dnsFailure;
        private bool m_EventCode207dnsFailureRestore;
        private bool m_EventCode208networkCableDisconnected;
        /// <summary>
        /// The network codes keep the even-then-odd order. The exception is 208/209, where
        /// cableDisconnected and cableConnected take the place of a fault and a Restore suffix.
        /// </summary>
        private bool m_EventCode209networkCableConnected;
        private bool m_EventCode210ipAddressError;
        private bool m_EventCode211ipAddressErrorRestore;
        private bool m_EventCode212addKeyfobUser;
        private bool m_EventCode213replaceKeyfobUser;
        /// <summary>
        /// Codes 212 to 214 are keyfob user changes (add, replace, remove). None of them is a
        /// condition with a restore.
        /// </summary>
        private bool m_EventCode214removeKeyfobUser;
        private bool m_EventCode215gasAlarm;
        /// <summary>
        /// The gas codes alternate condition and restore for 215 to 220 and for 224/225. Codes 221
        /// to 223 (gasMissing, missingGasSupervision, gasCancel) have no restore named after them.
        /// The gas order also differs from the fire group at 14 to 18, so the two groups cannot be
        /// mapped by offset.
        /// </summary>
        private bool m_EventCode216gasRestoralFromAlarm;
        private bool m_EventCode217gasTrouble;
        private bool m_EventCode218gasRestoralFromTrouble;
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
        private bool m_EventCode229fireAuxAcPointRestore;
        private bool m_EventCode230panelTamper;
        private bool m_EventCode231panelTamperRestore;
        /// <summary>
        /// Codes 226 to 241 are condition and restore pairs, with the restore at the next odd code.
        /// For example, 236 keypadMedicalAlarm pairs with 237 keypadMedicalAlarmRestore.
        /// </summary>
        private bool m_EventCode232keyfobMissing;
        private bool m_EventCode233keyfobMissingRestore;
        private bool m_EventCode234replaceSensor;
        private bool m_EventCode235replaceSensorRestore;
        private bool m_EventCode236keypadMedicalAlarm;
        private bool m_EventCode237keypadMedicalAlarmRestore;
        private bool m_EventCode238keypadSilentAlarm;
        private bool m_EventCode239keypadSilentAlarmRestore;
        private bool m_EventCode240keypadPanicAlarm;
        private bool m_EventCode241keypadPanicAlarmRestore;
        private bool m_EventCode242keyfobSilentAlarm;
        /// <summary>
        /// Codes 242 and 243 are two keyfob alarms with no restore between or after them. The
        /// keypad alarms at 238 to 241 each have one. Code 244 starts pairing again from an even
        /// number.
        /// </summary>
        private bool m_EventCode243keyfobPanicAlarm;
        private bool m_EventCode244cellularModuleFailure;
        private bool m_EventCode245cellularModuleFailRestore;
        private bool m_EventCode246cellularLowSignal;
        private bool m_EventCode247cellularLowSignalRestore;
        private bool m_EventCode248cellularNoTower;
        private bool m_EventCode249cellularNoTowerRestore;
        private bool m_EventCode250cellularTooFewTowers;
        private bool m_EventCode251cellularTooFewTowersRestore;
        private bool m_EventCode252personalNotificationComError;
        private bool m_EventCode253personalNotificationComRestore;
        private bool m_EventCode254cellularServiceNotActivated;
        /// <summary>
        /// The cellular codes pair an even condition with the next odd code. In 254/255 the names
        /// are notActivated and Activated rather than a Restore suffix.
        /// </summary>
        private bool m_EventCode255cellularServiceActivated;
        private bool m_EventCode256cellularConfigurationError;
        private bool m_EventCode257cellularConfigurationRestore;
        private bool m_EventCode258invalidModule;
        private bool m_EventCode259invalidModuleRestore;
        private bool m_EventCode260battChargerTrouble;
        private bool m_EventCode261battChargerRestore;
        private bool m_EventCode262invalidKeyfob;
        private bool m_EventCode263invalidKeyfobRestore;
        private bool m_EventCode264invalidRfPoint;
        private bool m_EventCode265invalidRfPointRestore;
        private bool m_EventCode266userTextChangedLocalOnly;
        /// <summary>
        /// Codes 266 and 267 are two local-only user changes, text and language. They are not a
        /// condition and restore pair.
        /// </summary>
        private bool m_EventCode267userLanguageChangedLocalOnly;
        private bool m_EventCode268cellularSimCardTrouble;
        /// <summary>
        /// Code 269 shortens Restore to Rest, yet it is still the partner of 268, by the same
        /// even-then-odd rule that holds from 268 to 275.
        /// </summary>
        private bool m_EventCode269cellularSimCardTroubleRest;
        private bool m_EventCode270cellularInvalidAccessPoint;
        private bool m_EventCode271cellularInvalidAccessPointRestore;
        private bool m_EventCode272netmodSwitchPosFailure;
        private bool m_EventCode273netmodSwitchPosRestore;
        private bool m_EventCode274netmodPluginMissing;
        private bool m_EventCode275netmodPluginMissingRestore;


        /// <summary>
        /// Each Changed flag is an auto-property with a public getter and setter and its own hidden
        /// storage. Assigning m_EventCode14fireAlarm leaves ChangedEventCode14fireAlarm unchanged,
        /// and assigning the flag leaves the field unchanged. As with the fields, the digits after
        /// ChangedEventCode give the code, which equals the flag's position counting from zero.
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
        /// <summary>
        /// ChangedEventCode25restoral and ChangedEventCode35restoralFromAlarm are separate flags,
        /// mirroring their fields, so a change recorded on one says nothing about the other.
        /// </summary>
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
        /// The four test-report flags follow the same 2-by-2 layout as their fields. An
        /// expanded-status flag sits at its non-expanded code plus 2.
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
        /// <summary>
        /// The restoral flags sit at their trouble code plus 3, as their fields do. A caller that
        /// derives one flag from the other by offset must keep that 3.
        /// </summary>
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
        /// <summary>
        /// The name of this flag joins two conditions with Or. It is still one bool, so it cannot
        /// record which of the two conditions applied.
        /// </summary>
        public bool ChangedEventCode126pointBusRestoralPowerNormalOrBusNotMissing { get; set; }
        public bool ChangedEventCode127rfTransmitterLowBattery { get; set; }
        public bool ChangedEventCode128rfTransmitterLowBatteryRestore { get; set; }
        public bool ChangedEventCode129addCardToAUser { get; set; }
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
        /// <summary>
        /// As with the fields, the restore flag 153 precedes its condition flag 154, so offset
        /// arithmetic that assumes restore = condition + 1 picks the wrong flag here.
        /// </summary>
        public bool ChangedEventCode153fireSupervisionRestore { get; set; }
        public bool ChangedEventCode154fireSupervision { get; set; }
        public bool ChangedEventCode155doorLockedRemotely { get; set; }
        public bool ChangedEventCode156doorLockedAutomatically { get; set; }
        public bool ChangedEventCode157doorLockedByUser { get; set; }
        public bool ChangedEventCode158doorLockedBySked { get; set; }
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
        /// From 178 onward the Changed flags keep the fields' even-condition, odd-restore pairing.
        /// For example, ChangedEventCode180sdi2BusOvercurrent is followed by
        /// ChangedEventCode181sdi2BusOvercurrentRestore.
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
        public bool ChangedEventCode188sdi2ModuleTrouble { get; set; }
    }
}
