/*
 * Applies one named setting, given as text, to a route item. The name is lowercased and matched
 * against a fixed list of lowercase labels, and the property that label names is overwritten with
 * the result of PIFStringConverter.FromString. This method writes at most one property per call;
 * for the AES key data it writes one byte. The converter receives both the incoming text and the
 * property's current value, and its result is cast back to the property's type. Names without a
 * label fall to the default branch and change nothing.
 */
using System;
using BasePanel;
using BasePanel.PIF;

namespace GV4Step4Panel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        /// <summary>
        /// Sets the property chosen by propertyName from the text in value. Only the aeskeydata
        /// case reads propertyIndex; every other case ignores it. The method returns nothing and
        /// raises no error for an unknown name, so a caller cannot learn from it whether the name
        /// was recognised. Because the method is virtual, a derived item can override it, for
        /// example to handle further names before or instead of these.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lowercasing makes the match case-insensitive, so "SendUserText", "SENDUSERTEXT" and
            // "sendusertext" all reach the same case. ToLower follows the current culture's casing
            // rules. Only the local parameter is replaced, and the caller's string keeps its
            // original form because strings are immutable. A null propertyName throws
            // NullReferenceException here, before any property is touched.
            propertyName = propertyName.ToLower();
            // A string switch compares the lowercased name with each label for exact equality, so
            // a label matches a whole name and never acts as a prefix or suffix. The input is
            // already lowercase, so every label must be written entirely in lowercase; a label
            // with a capital letter could never match. The compiler rejects duplicate labels, so
            // each name reaches at most one case, and the order of the cases does not change which
            // one runs.
            switch (propertyName)
            {
                // The two path device settings are the only enum-typed ones in the switch. The
                // current PrimaryPathDevice is read and passed to the converter with the text,
                // then the result is cast to PathDeviceEnum and stored. The cast and the property
                // must share a type, so a case copied from here to another property needs both
                // changed together.
                case "primarypathdevice":
                    // Only the name was lowercased. The value text goes to the converter exactly
                    // as received, so any case handling or trimming of the text belongs to the
                    // converter, not to this method.
                    PrimaryPathDevice = (PathDeviceEnum)PIFStringConverter.FromString(value, PrimaryPathDevice);
                    break;
                // BackupPathDevice has its own label and is converted the same way. This case
                // neither reads nor writes PrimaryPathDevice, so separate calls can give the two
                // devices the same or different values.
                case "backuppathdevice":
                    BackupPathDevice = (PathDeviceEnum)PIFStringConverter.FromString(value, BackupPathDevice);
                    break;
                // This is the first of the byte-typed settings; the others are the four
                // personalnotificationroute entries and aeskeysizeinbits near the end. Here the
                // converter's result is cast to byte rather than bool. The digit is part of the
                // label, so a name such as "CommFailOutputOnlyRouteGroup2" matches nothing and
                // falls to the default branch.
                case "commfailoutputonlyroutegroup1":
                    CommFailOutputOnlyRouteGroup1 = (byte)PIFStringConverter.FromString(value, CommFailOutputOnlyRouteGroup1);
                    break;
                // From here down to the undefined33 case, every setting is a bool flag handled in
                // the same three steps. The flag's current value is read and passed with the text
                // to the converter, and the result is cast to bool and assigned. The converter,
                // not this method, decides which strings count as true or false.
                case "sendusertext":
                    SendUserText = (bool)PIFStringConverter.FromString(value, SendUserText);
                    break;
                case "sendpointtext":
                    SendPointText = (bool)PIFStringConverter.FromString(value, SendPointText);
                    break;
                // The two personalnotificationcomm labels set bool flags. They are distinct from
                // the byte-valued personalnotificationroute1 to 4 settings near the end even
                // though the names share a prefix, because labels match whole names only.
                case "personalnotificationcommtrouble":
                    PersonalNotificationCommTrouble = (bool)PIFStringConverter.FromString(value, PersonalNotificationCommTrouble);
                    break;
                case "personalnotificationcommrestore":
                    PersonalNotificationCommRestore = (bool)PIFStringConverter.FromString(value, PersonalNotificationCommRestore);
                    break;
                // "skip" must equal the whole lowercased name. "Skip" and "SKIP" both reach this
                // case, while a longer name that merely starts with skip falls through to the
                // default branch.
                case "skip":
                    Skip = (bool)PIFStringConverter.FromString(value, Skip);
                    break;
                case "listenin":
                    ListenIn = (bool)PIFStringConverter.FromString(value, ListenIn);
                    break;
                case "rpsfail":
                    RPSFail = (bool)PIFStringConverter.FromString(value, RPSFail);
                    break;
                case "accessgranted":
                    AccessGranted = (bool)PIFStringConverter.FromString(value, AccessGranted);
                    break;
                case "duress":
                    Duress = (bool)PIFStringConverter.FromString(value, Duress);
                    break;
                // Only the numbers 7 and 9 have useralarm labels. "UserAlarm7" and "UserAlarm9"
                // each set their own flag, while a name such as "UserAlarm8" has no label and is
                // dropped by the default branch.
                case "useralarm7":
                    UserAlarm7 = (bool)PIFStringConverter.FromString(value, UserAlarm7);
                    break;
                case "useralarm9":
                    UserAlarm9 = (bool)PIFStringConverter.FromString(value, UserAlarm9);
                    break;
                // bypasspoint here and bypassrestore much further down are unrelated labels, so a
                // name for one never reaches the other's case.
                case "bypasspoint":
                    BypassPoint = (bool)PIFStringConverter.FromString(value, BypassPoint);
                    break;
                case "forcedpoint":
                    ForcedPoint = (bool)PIFStringConverter.FromString(value, ForcedPoint);
                    break;
                // statusalarm and statustrouble are flags of their own, separate from alarm and
                // trouble below. Setting one member of such a status/plain pair leaves its partner
                // unchanged.
                case "statusalarm":
                    StatusAlarm = (bool)PIFStringConverter.FromString(value, StatusAlarm);
                    break;
                case "statustrouble":
                    StatusTrouble = (bool)PIFStringConverter.FromString(value, StatusTrouble);
                    break;
                case "firealarm":
                    FireAlarm = (bool)PIFStringConverter.FromString(value, FireAlarm);
                    break;
                case "firetrouble":
                    FireTrouble = (bool)PIFStringConverter.FromString(value, FireTrouble);
                    break;
                case "firemissing":
                    FireMissing = (bool)PIFStringConverter.FromString(value, FireMissing);
                    break;
                case "firerestorationfromalarm":
                    FireRestorationFromAlarm = (bool)PIFStringConverter.FromString(value, FireRestorationFromAlarm);
                    break;
                case "firerestorationfromtrouble":
                    FireRestorationFromTrouble = (bool)PIFStringConverter.FromString(value, FireRestorationFromTrouble);
                    break;
                // "alarm" and "trouble" match only those exact names and do not capture longer
                // names that contain them. "AlarmSilenced" still reaches its own case further
                // down, and "FireAlarm" reaches its own case above.
                case "alarm":
                    Alarm = (bool)PIFStringConverter.FromString(value, Alarm);
                    break;
                case "trouble":
                    Trouble = (bool)PIFStringConverter.FromString(value, Trouble);
                    break;
                // The two restoration labels are not next to each other, since
                // restorationfromalarm comes later. The switch selects by exact label, so their
                // positions in the list make no difference to the result.
                case "restorationfromtrouble":
                    RestorationFromTrouble = (bool)PIFStringConverter.FromString(value, RestorationFromTrouble);
                    break;
                case "missingalarm":
                    MissingAlarm = (bool)PIFStringConverter.FromString(value, MissingAlarm);
                    break;
                case "missingtrouble":
                    MissingTrouble = (bool)PIFStringConverter.FromString(value, MissingTrouble);
                    break;
                case "pointopening":
                    PointOpening = (bool)PIFStringConverter.FromString(value, PointOpening);
                    break;
                case "pointclosing":
                    PointClosing = (bool)PIFStringConverter.FromString(value, PointClosing);
                    break;
                case "extrapoint":
                    ExtraPoint = (bool)PIFStringConverter.FromString(value, ExtraPoint);
                    break;
                case "pointbusfail":
                    PointBusFail = (bool)PIFStringConverter.FromString(value, PointBusFail);
                    break;
                case "allpointstested":
                    AllPointsTested = (bool)PIFStringConverter.FromString(value, AllPointsTested);
                    break;
                case "restorationfromalarm":
                    RestorationFromAlarm = (bool)PIFStringConverter.FromString(value, RestorationFromAlarm);
                    break;
                // firecancel, nonfirecancel and gasalarmcancel are three separate labels.
                // "NonFireCancel" lowercases to "nonfirecancel" and cannot reach this case,
                // because matching is exact rather than by suffix.
                case "firecancel":
                    FireCancel = (bool)PIFStringConverter.FromString(value, FireCancel);
                    break;
                case "usercodeadded":
                    UserCodeAdded = (bool)PIFStringConverter.FromString(value, UserCodeAdded);
                    break;
                case "servicestart":
                    ServiceStart = (bool)PIFStringConverter.FromString(value, ServiceStart);
                    break;
                case "serviceend":
                    ServiceEnd = (bool)PIFStringConverter.FromString(value, ServiceEnd);
                    break;
                case "sensorreset":
                    SensorReset = (bool)PIFStringConverter.FromString(value, SensorReset);
                    break;
                case "outputset":
                    OutputSet = (bool)PIFStringConverter.FromString(value, OutputSet);
                    break;
                case "outputreset":
                    OutputReset = (bool)PIFStringConverter.FromString(value, OutputReset);
                    break;
                case "forcearm":
                    ForceArm = (bool)PIFStringConverter.FromString(value, ForceArm);
                    break;
                case "createstatusreport":
                    CreateStatusReport = (bool)PIFStringConverter.FromString(value, CreateStatusReport);
                    break;
                case "firewalkstart":
                    FireWalkStart = (bool)PIFStringConverter.FromString(value, FireWalkStart);
                    break;
                case "firewalkend":
                    FireWalkEnd = (bool)PIFStringConverter.FromString(value, FireWalkEnd);
                    break;
                case "walkteststart":
                    WalkTestStart = (bool)PIFStringConverter.FromString(value, WalkTestStart);
                    break;
                case "walktestend":
                    WalkTestEnd = (bool)PIFStringConverter.FromString(value, WalkTestEnd);
                    break;
                case "failopen":
                    FailOpen = (bool)PIFStringConverter.FromString(value, FailOpen);
                    break;
                case "failclose":
                    FailClose = (bool)PIFStringConverter.FromString(value, FailClose);
                    break;
                case "areawatch":
                    AreaWatch = (bool)PIFStringConverter.FromString(value, AreaWatch);
                    break;
                case "walktestpoint":
                    WalkTestPoint = (bool)PIFStringConverter.FromString(value, WalkTestPoint);
                    break;
                case "extendclosetime":
                    ExtendCloseTime = (bool)PIFStringConverter.FromString(value, ExtendCloseTime);
                    break;
                case "nonfirecancel":
                    NonFireCancel = (bool)PIFStringConverter.FromString(value, NonFireCancel);
                    break;
                case "statusopen":
                    StatusOpen = (bool)PIFStringConverter.FromString(value, StatusOpen);
                    break;
                // "opening" and "closing" are separate labels from "pointopening", "pointclosing",
                // "statusopen" and "statusclose". Each of these names sets only its own flag.
                case "opening":
                    Opening = (bool)PIFStringConverter.FromString(value, Opening);
                    break;
                case "forcedclose":
                    ForcedClose = (bool)PIFStringConverter.FromString(value, ForcedClose);
                    break;
                case "statusclose":
                    StatusClose = (bool)PIFStringConverter.FromString(value, StatusClose);
                    break;
                case "closing":
                    Closing = (bool)PIFStringConverter.FromString(value, Closing);
                    break;
                case "testreport":
                    TestReport = (bool)PIFStringConverter.FromString(value, TestReport);
                    break;
                case "logthreshold":
                    LogThreshold = (bool)PIFStringConverter.FromString(value, LogThreshold);
                    break;
                case "logoverflow":
                    LogOverflow = (bool)PIFStringConverter.FromString(value, LogOverflow);
                    break;
                case "parameterchange":
                    ParameterChange = (bool)PIFStringConverter.FromString(value, ParameterChange);
                    break;
                case "usercodetamper":
                    UserCodeTamper = (bool)PIFStringConverter.FromString(value, UserCodeTamper);
                    break;
                case "usercodechange":
                    UserCodeChange = (bool)PIFStringConverter.FromString(value, UserCodeChange);
                    break;
                case "skedexecute":
                    SkedExecute = (bool)PIFStringConverter.FromString(value, SkedExecute);
                    break;
                case "skedchange":
                    SkedChange = (bool)PIFStringConverter.FromString(value, SkedChange);
                    break;
                case "datechange":
                    DateChange = (bool)PIFStringConverter.FromString(value, DateChange);
                    break;
                case "timechange":
                    TimeChange = (bool)PIFStringConverter.FromString(value, TimeChange);
                    break;
                case "userlevelset":
                    UserLevelSet = (bool)PIFStringConverter.FromString(value, UserLevelSet);
                    break;
                case "validaccess":
                    ValidAccess = (bool)PIFStringConverter.FromString(value, ValidAccess);
                    break;
                case "invalidaccess":
                    InvalidAccess = (bool)PIFStringConverter.FromString(value, InvalidAccess);
                    break;
                case "validremote":
                    ValidRemote = (bool)PIFStringConverter.FromString(value, ValidRemote);
                    break;
                case "invalidremote":
                    InvalidRemote = (bool)PIFStringConverter.FromString(value, InvalidRemote);
                    break;
                case "commfail":
                    CommFail = (bool)PIFStringConverter.FromString(value, CommFail);
                    break;
                case "commrestoration":
                    CommRestoration = (bool)PIFStringConverter.FromString(value, CommRestoration);
                    break;
                case "phonefail":
                    PhoneFail = (bool)PIFStringConverter.FromString(value, PhoneFail);
                    break;
                case "phonerestoration":
                    PhoneRestoration = (bool)PIFStringConverter.FromString(value, PhoneRestoration);
                    break;
                // Names with runs of capitals, such as "SDIDeviceFail" or "ACFail", are matched
                // after lowercasing. Here, as throughout the switch, each label is its property's
                // name written all in lowercase, which gives the spelling a caller must use.
                case "sdidevicefail":
                    SDIDeviceFail = (bool)PIFStringConverter.FromString(value, SDIDeviceFail);
                    break;
                case "sdidevicerestoration":
                    SDIDeviceRestoration = (bool)PIFStringConverter.FromString(value, SDIDeviceRestoration);
                    break;
                // The AC labels use the word "restoration", while others such as pointbusrestore
                // and tamperalarmrestore use "restore". A caller must use the exact word of the
                // label, so "ACRestore" or "PointBusRestoration" match nothing and fall to the
                // default branch.
                case "acfail":
                    ACFail = (bool)PIFStringConverter.FromString(value, ACFail);
                    break;
                case "acrestoration":
                    ACRestoration = (bool)PIFStringConverter.FromString(value, ACRestoration);
                    break;
                case "batterymissing":
                    BatteryMissing = (bool)PIFStringConverter.FromString(value, BatteryMissing);
                    break;
                case "batterylow":
                    BatteryLow = (bool)PIFStringConverter.FromString(value, BatteryLow);
                    break;
                case "batteryrestoration":
                    BatteryRestoration = (bool)PIFStringConverter.FromString(value, BatteryRestoration);
                    break;
                case "watchdogreset":
                    WatchDogReset = (bool)PIFStringConverter.FromString(value, WatchDogReset);
                    break;
                case "supervisorynonfire":
                    SupervisoryNonFire = (bool)PIFStringConverter.FromString(value, SupervisoryNonFire);
                    break;
                case "remotereset":
                    RemoteReset = (bool)PIFStringConverter.FromString(value, RemoteReset);
                    break;
                case "checksumfail":
                    ChecksumFail = (bool)PIFStringConverter.FromString(value, ChecksumFail);
                    break;
                case "memoryfail":
                    MemoryFail = (bool)PIFStringConverter.FromString(value, MemoryFail);
                    break;
                // The label "reboot" sets the property ReBoot. Only the lowercased text is
                // compared, so "ReBoot", "Reboot" and "REBOOT" all land here.
                case "reboot":
                    ReBoot = (bool)PIFStringConverter.FromString(value, ReBoot);
                    break;
                case "parameterchecksumfail":
                    ParameterChecksumFail = (bool)PIFStringConverter.FromString(value, ParameterChecksumFail);
                    break;
                case "forceperimeterinstant":
                    ForcePerimeterInstant = (bool)PIFStringConverter.FromString(value, ForcePerimeterInstant);
                    break;
                case "forceperimeterdelay":
                    ForcePerimeterDelay = (bool)PIFStringConverter.FromString(value, ForcePerimeterDelay);
                    break;
                // The status perimeter flags are separate from forceperimeterinstant/delay above
                // and perimeterinstant/delay below. Each of the six names reaches only its own
                // flag, even though all of them contain "perimeter".
                case "statusperimeterinstantarmed":
                    StatusPerimeterInstantArmed = (bool)PIFStringConverter.FromString(value, StatusPerimeterInstantArmed);
                    break;
                case "statusperimeterdelayarmed":
                    StatusPerimeterDelayArmed = (bool)PIFStringConverter.FromString(value, StatusPerimeterDelayArmed);
                    break;
                case "perimeterinstant":
                    PerimeterInstant = (bool)PIFStringConverter.FromString(value, PerimeterInstant);
                    break;
                case "perimeterdelay":
                    PerimeterDelay = (bool)PIFStringConverter.FromString(value, PerimeterDelay);
                    break;
                case "deleteuser":
                    DeleteUser = (bool)PIFStringConverter.FromString(value, DeleteUser);
                    break;
                case "pointbusrestore":
                    PointBusRestore = (bool)PIFStringConverter.FromString(value, PointBusRestore);
                    break;
                // "reserved" without a digit is its own label and does not cover reserved1 to
                // reserved7, which have separate cases and flags. For example, "Reserved5"
                // lowercases to "reserved5" and reaches only the case that sets Reserved5 below.
                case "reserved":
                    Reserved = (bool)PIFStringConverter.FromString(value, Reserved);
                    break;
                // RFBatteryLow is separate from BatteryLow above and StatusRFBatteryLow further
                // down. Each of the three names reaches only its own flag.
                case "rfbatterylow":
                    RFBatteryLow = (bool)PIFStringConverter.FromString(value, RFBatteryLow);
                    break;
                case "rfbatteryrestore":
                    RFBatteryRestore = (bool)PIFStringConverter.FromString(value, RFBatteryRestore);
                    break;
                case "rftamperrestore":
                    RFTamperRestore = (bool)PIFStringConverter.FromString(value, RFTamperRestore);
                    break;
                case "rfrcvrtrouble":
                    RFRcvrTrouble = (bool)PIFStringConverter.FromString(value, RFRcvrTrouble);
                    break;
                case "reserved1":
                    Reserved1 = (bool)PIFStringConverter.FromString(value, Reserved1);
                    break;
                case "reserved2":
                    Reserved2 = (bool)PIFStringConverter.FromString(value, Reserved2);
                    break;
                case "reserved3":
                    Reserved3 = (bool)PIFStringConverter.FromString(value, Reserved3);
                    break;
                case "reserved4":
                    Reserved4 = (bool)PIFStringConverter.FromString(value, Reserved4);
                    break;
                case "rfextrapoint":
                    RFExtraPoint = (bool)PIFStringConverter.FromString(value, RFExtraPoint);
                    break;
                case "rfrcvrrestorefromtrouble":
                    RFRcvrRestoreFromTrouble = (bool)PIFStringConverter.FromString(value, RFRcvrRestoreFromTrouble);
                    break;
                case "rfinterference":
                    RFInterference = (bool)PIFStringConverter.FromString(value, RFInterference);
                    break;
                // reserved5 and reserved6 are placed after the rf labels rather than after
                // reserved4, and reserved7 comes later still. Because matching is by exact label,
                // this placement does not affect which flag a name sets.
                case "reserved5":
                    Reserved5 = (bool)PIFStringConverter.FromString(value, Reserved5);
                    break;
                case "reserved6":
                    Reserved6 = (bool)PIFStringConverter.FromString(value, Reserved6);
                    break;
                case "rftamperalarm":
                    RFTamperAlarm = (bool)PIFStringConverter.FromString(value, RFTamperAlarm);
                    break;
                case "rftampertrouble":
                    RFTamperTrouble = (bool)PIFStringConverter.FromString(value, RFTamperTrouble);
                    break;
                case "reserved7":
                    Reserved7 = (bool)PIFStringConverter.FromString(value, Reserved7);
                    break;
                case "equipmentrestoration":
                    EquipmentRestoration = (bool)PIFStringConverter.FromString(value, EquipmentRestoration);
                    break;
                case "assigncard":
                    AssignCard = (bool)PIFStringConverter.FromString(value, AssignCard);
                    break;
                case "deletecard":
                    DeleteCard = (bool)PIFStringConverter.FromString(value, DeleteCard);
                    break;
                case "cycledoor":
                    CycleDoor = (bool)PIFStringConverter.FromString(value, CycleDoor);
                    break;
                case "doorunlocked":
                    DoorUnlocked = (bool)PIFStringConverter.FromString(value, DoorUnlocked);
                    break;
                case "doorsecured":
                    DoorSecured = (bool)PIFStringConverter.FromString(value, DoorSecured);
                    break;
                case "noentryaccessdenied":
                    NoEntryAccessDenied = (bool)PIFStringConverter.FromString(value, NoEntryAccessDenied);
                    break;
                case "doorleftopen":
                    DoorLeftOpen = (bool)PIFStringConverter.FromString(value, DoorLeftOpen);
                    break;
                case "doorrequest":
                    DoorRequest = (bool)PIFStringConverter.FromString(value, DoorRequest);
                    break;
                case "networkfail":
                    NetworkFail = (bool)PIFStringConverter.FromString(value, NetworkFail);
                    break;
                case "networkrestore":
                    NetworkRestore = (bool)PIFStringConverter.FromString(value, NetworkRestore);
                    break;
                case "networkcondition":
                    NetworkCondition = (bool)PIFStringConverter.FromString(value, NetworkCondition);
                    break;
                case "equipmentfail":
                    EquipmentFail = (bool)PIFStringConverter.FromString(value, EquipmentFail);
                    break;
                case "statussupervisory":
                    StatusSupervisory = (bool)PIFStringConverter.FromString(value, StatusSupervisory);
                    break;
                // "firesupervisory" does not match the longer names firesupervisoryrestore,
                // firesupervisorytrouble and firesupervisorytroublerestore. Each of the four has
                // its own case and flag, as does statusfiresupervisory further down.
                case "firesupervisoryrestore":
                    FireSupervisoryRestore = (bool)PIFStringConverter.FromString(value, FireSupervisoryRestore);
                    break;
                case "firesupervisory":
                    FireSupervisory = (bool)PIFStringConverter.FromString(value, FireSupervisory);
                    break;
                case "firesupervisorytrouble":
                    FireSupervisoryTrouble = (bool)PIFStringConverter.FromString(value, FireSupervisoryTrouble);
                    break;
                case "firesupervisorytroublerestore":
                    FireSupervisoryTroubleRestore = (bool)PIFStringConverter.FromString(value, FireSupervisoryTroubleRestore);
                    break;
                // "undefined" without a digit sets the flag Undefined. The numbered flags
                // Undefined1 to Undefined33 each have their own label below, split over three runs
                // in the list.
                case "undefined":
                    Undefined = (bool)PIFStringConverter.FromString(value, Undefined);
                    break;
                case "statusfiresupervisory":
                    StatusFireSupervisory = (bool)PIFStringConverter.FromString(value, StatusFireSupervisory);
                    break;
                case "extraaccount":
                    ExtraAccount = (bool)PIFStringConverter.FromString(value, ExtraAccount);
                    break;
                case "lowsignalstrength":
                    LowSignalStrength = (bool)PIFStringConverter.FromString(value, LowSignalStrength);
                    break;
                case "rfrcvrtamper":
                    RFRcvrTamper = (bool)PIFStringConverter.FromString(value, RFRcvrTamper);
                    break;
                case "rfrcvrrestorefromtamper":
                    RFRcvrRestoreFromTamper = (bool)PIFStringConverter.FromString(value, RFRcvrRestoreFromTamper);
                    break;
                case "statusfirealarm":
                    StatusFireAlarm = (bool)PIFStringConverter.FromString(value, StatusFireAlarm);
                    break;
                case "statusfiretrouble":
                    StatusFireTrouble = (bool)PIFStringConverter.FromString(value, StatusFireTrouble);
                    break;
                case "rfinterferencerestoration":
                    RFInterferenceRestoration = (bool)PIFStringConverter.FromString(value, RFInterferenceRestoration);
                    break;
                case "statusrfbatterylow":
                    StatusRFBatteryLow = (bool)PIFStringConverter.FromString(value, StatusRFBatteryLow);
                    break;
                case "statusrftamperalarm":
                    StatusRFTamperAlarm = (bool)PIFStringConverter.FromString(value, StatusRFTamperAlarm);
                    break;
                case "statusrftampertrouble":
                    StatusRFTamperTrouble = (bool)PIFStringConverter.FromString(value, StatusRFTamperTrouble);
                    break;
                case "sensortrouble":
                    SensorTrouble = (bool)PIFStringConverter.FromString(value, SensorTrouble);
                    break;
                case "sensortroublerestore":
                    SensorTroubleRestore = (bool)PIFStringConverter.FromString(value, SensorTroubleRestore);
                    break;
                case "statusfiremissing":
                    StatusFireMissing = (bool)PIFStringConverter.FromString(value, StatusFireMissing);
                    break;
                case "statusmissingalarm":
                    StatusMissingAlarm = (bool)PIFStringConverter.FromString(value, StatusMissingAlarm);
                    break;
                case "statusmissingtrouble":
                    StatusMissingTrouble = (bool)PIFStringConverter.FromString(value, StatusMissingTrouble);
                    break;
                case "statusdoorforced":
                    // StatusDoorForced, StatusDoorLeftOpen and DoorLeftOpen are three independent
                    // flags. "DoorLeftOpen" reaches only its own case above, and setting it leaves
                    // StatusDoorLeftOpen as it was.
                    StatusDoorForced = (bool)PIFStringConverter.FromString(value, StatusDoorForced);
                    break;
                case "doorlocked":
                    DoorLocked = (bool)PIFStringConverter.FromString(value, DoorLocked);
                    break;
                case "missingfiresupervisory":
                    MissingFireSupervisory = (bool)PIFStringConverter.FromString(value, MissingFireSupervisory);
                    break;
                case "missingsupervisorynonfire":
                    // missingsupervisorynonfire and statusmissingsupervisorynonfire are separate
                    // from supervisorynonfire above. The longer names are complete labels of their
                    // own and are never treated as variants of the shorter one.
                    MissingSupervisoryNonFire = (bool)PIFStringConverter.FromString(value, MissingSupervisoryNonFire);
                    break;
                case "statusmissingfiresupervisory":
                    StatusMissingFireSupervisory = (bool)PIFStringConverter.FromString(value, StatusMissingFireSupervisory);
                    break;
                case "statusmissingsupervisorynonfire":
                    StatusMissingSupervisoryNonFire = (bool)PIFStringConverter.FromString(value, StatusMissingSupervisoryNonFire);
                    break;
                case "statusdoorleftopen":
                    StatusDoorLeftOpen = (bool)PIFStringConverter.FromString(value, StatusDoorLeftOpen);
                    break;
                case "failtoexecute":
                    FailToExecute = (bool)PIFStringConverter.FromString(value, FailToExecute);
                    break;
                // Undefined1 to Undefined8 are set here. Undefined9 follows a few cases later, and
                // Undefined10 to Undefined33 come near the end, each reached by its own exact
                // label.
                case "undefined1":
                    Undefined1 = (bool)PIFStringConverter.FromString(value, Undefined1);
                    break;
                case "undefined2":
                    Undefined2 = (bool)PIFStringConverter.FromString(value, Undefined2);
                    break;
                case "undefined3":
                    Undefined3 = (bool)PIFStringConverter.FromString(value, Undefined3);
                    break;
                case "undefined4":
                    Undefined4 = (bool)PIFStringConverter.FromString(value, Undefined4);
                    break;
                case "undefined5":
                    Undefined5 = (bool)PIFStringConverter.FromString(value, Undefined5);
                    break;
                case "undefined6":
                    Undefined6 = (bool)PIFStringConverter.FromString(value, Undefined6);
                    break;
                case "undefined7":
                    Undefined7 = (bool)PIFStringConverter.FromString(value, Undefined7);
                    break;
                case "undefined8":
                    Undefined8 = (bool)PIFStringConverter.FromString(value, Undefined8);
                    break;
                case "analogservice":
                    AnalogService = (bool)PIFStringConverter.FromString(value, AnalogService);
                    break;
                case "analogrestore":
                    AnalogRestore = (bool)PIFStringConverter.FromString(value, AnalogRestore);
                    break;
                case "statusanalogservice":
                    StatusAnalogService = (bool)PIFStringConverter.FromString(value, StatusAnalogService);
                    break;
                case "testfailed":
                    TestFailed = (bool)PIFStringConverter.FromString(value, TestFailed);
                    break;
                case "externaldevice":
                    ExternalDevice = (bool)PIFStringConverter.FromString(value, ExternalDevice);
                    break;
                case "customfunctionexecuted":
                    CustomFunctionExecuted = (bool)PIFStringConverter.FromString(value, CustomFunctionExecuted);
                    break;
                // The low temperature labels spell out "temperature", while the high temperature
                // labels further down use "temp". A name such as "LowTempAlarm" or
                // "HighTemperatureAlarm" therefore matches nothing and falls to the default
                // branch.
                case "lowtemperature":
                    LowTemperature = (bool)PIFStringConverter.FromString(value, LowTemperature);
                    break;
                case "lowtemperaturerestore":
                    LowTemperatureRestore = (bool)PIFStringConverter.FromString(value, LowTemperatureRestore);
                    break;
                case "undefined9":
                    Undefined9 = (bool)PIFStringConverter.FromString(value, Undefined9);
                    break;
                case "unverifiedevent":
                    UnverifiedEvent = (bool)PIFStringConverter.FromString(value, UnverifiedEvent);
                    break;
                case "printerstatus":
                    PrinterStatus = (bool)PIFStringConverter.FromString(value, PrinterStatus);
                    break;
                case "abort":
                    Abort = (bool)PIFStringConverter.FromString(value, Abort);
                    break;
                case "servicerequest":
                    ServiceRequest = (bool)PIFStringConverter.FromString(value, ServiceRequest);
                    break;
                case "outputstate":
                    OutputState = (bool)PIFStringConverter.FromString(value, OutputState);
                    break;
                case "outputstaterestore":
                    OutputStateRestore = (bool)PIFStringConverter.FromString(value, OutputStateRestore);
                    break;
                case "bypassrestore":
                    BypassRestore = (bool)PIFStringConverter.FromString(value, BypassRestore);
                    break;
                case "alarmsilenced":
                    AlarmSilenced = (bool)PIFStringConverter.FromString(value, AlarmSilenced);
                    break;
                case "alarmpanelsubstitution":
                    AlarmPanelSubstitution = (bool)PIFStringConverter.FromString(value, AlarmPanelSubstitution);
                    break;
                // The gas labels set flags separate from their fire counterparts. Setting GasAlarm
                // leaves FireAlarm, StatusGasAlarm and GasAlarmCancel untouched, because each of
                // those names has its own case.
                case "gasalarm":
                    GasAlarm = (bool)PIFStringConverter.FromString(value, GasAlarm);
                    break;
                case "gastrouble":
                    GasTrouble = (bool)PIFStringConverter.FromString(value, GasTrouble);
                    break;
                case "gasmissing":
                    GasMissing = (bool)PIFStringConverter.FromString(value, GasMissing);
                    break;
                case "gasrestorationfromalarm":
                    GasRestorationFromAlarm = (bool)PIFStringConverter.FromString(value, GasRestorationFromAlarm);
                    break;
                case "gasrestorationfromtrouble":
                    GasRestorationFromTrouble = (bool)PIFStringConverter.FromString(value, GasRestorationFromTrouble);
                    break;
                case "gassupervisory":
                    GasSupervisory = (bool)PIFStringConverter.FromString(value, GasSupervisory);
                    break;
                case "gassupervisoryrestoration":
                    GasSupervisoryRestoration = (bool)PIFStringConverter.FromString(value, GasSupervisoryRestoration);
                    break;
                case "gasalarmcancel":
                    GasAlarmCancel = (bool)PIFStringConverter.FromString(value, GasAlarmCancel);
                    break;
                case "statusgasalarm":
                    StatusGasAlarm = (bool)PIFStringConverter.FromString(value, StatusGasAlarm);
                    break;
                case "statusgastrouble":
                    StatusGasTrouble = (bool)PIFStringConverter.FromString(value, StatusGasTrouble);
                    break;
                case "statusgassupervisory":
                    StatusGasSupervisory = (bool)PIFStringConverter.FromString(value, StatusGasSupervisory);
                    break;
                case "statusgasmissing":
                    StatusGasMissing = (bool)PIFStringConverter.FromString(value, StatusGasMissing);
                    break;
                case "medicalalarm":
                    MedicalAlarm = (bool)PIFStringConverter.FromString(value, MedicalAlarm);
                    break;
                case "medicalalarmrestoration":
                    MedicalAlarmRestoration = (bool)PIFStringConverter.FromString(value, MedicalAlarmRestoration);
                    break;
                // The hold-up labels are written "holdup" in one word, so a caller's "HoldUpAlarm"
                // lowercases to "holdupalarm" and matches. A spelling with a space or other
                // separator between the two parts would not.
                case "holdupalarm":
                    HoldUpAlarm = (bool)PIFStringConverter.FromString(value, HoldUpAlarm);
                    break;
                case "holduptrouble":
                    HoldUpTrouble = (bool)PIFStringConverter.FromString(value, HoldUpTrouble);
                    break;
                case "holdupmissing":
                    HoldUpMissing = (bool)PIFStringConverter.FromString(value, HoldUpMissing);
                    break;
                case "holduprestorationfromalarm":
                    HoldUpRestorationFromAlarm = (bool)PIFStringConverter.FromString(value, HoldUpRestorationFromAlarm);
                    break;
                case "holduprestorationfromtrouble":
                    HoldUpRestorationFromTrouble = (bool)PIFStringConverter.FromString(value, HoldUpRestorationFromTrouble);
                    break;
                case "holdupsupervisory":
                    HoldUpSupervisory = (bool)PIFStringConverter.FromString(value, HoldUpSupervisory);
                    break;
                case "holdupsupervisoryrestoration":
                    HoldUpSupervisoryRestoration = (bool)PIFStringConverter.FromString(value, HoldUpSupervisoryRestoration);
                    break;
                case "statusholdupalarm":
                    StatusHoldUpAlarm = (bool)PIFStringConverter.FromString(value, StatusHoldUpAlarm);
                    break;
                case "statusholduptrouble":
                    StatusHoldUpTrouble = (bool)PIFStringConverter.FromString(value, StatusHoldUpTrouble);
                    break;
                case "statusholdupsupervisory":
                    StatusHoldUpSupervisory = (bool)PIFStringConverter.FromString(value, StatusHoldUpSupervisory);
                    break;
                case "statusholdupmissing":
                    StatusHoldUpMissing = (bool)PIFStringConverter.FromString(value, StatusHoldUpMissing);
                    break;
                case "hightempalarm":
                    HighTempAlarm = (bool)PIFStringConverter.FromString(value, HighTempAlarm);
                    break;
                case "hightempalarmrestoration":
                    HighTempAlarmRestoration = (bool)PIFStringConverter.FromString(value, HighTempAlarmRestoration);
                    break;
                case "statushightempalarm":
                    StatusHighTempAlarm = (bool)PIFStringConverter.FromString(value, StatusHighTempAlarm);
                    break;
                case "wateralarm":
                    WaterAlarm = (bool)PIFStringConverter.FromString(value, WaterAlarm);
                    break;
                case "wateralarmrestoration":
                    WaterAlarmRestoration = (bool)PIFStringConverter.FromString(value, WaterAlarmRestoration);
                    break;
                case "statuswateralarm":
                    StatusWaterAlarm = (bool)PIFStringConverter.FromString(value, StatusWaterAlarm);
                    break;
                case "batterytrouble":
                    BatteryTrouble = (bool)PIFStringConverter.FromString(value, BatteryTrouble);
                    break;
                case "batterytroublerestoration":
                    BatteryTroubleRestoration = (bool)PIFStringConverter.FromString(value, BatteryTroubleRestoration);
                    break;
                // tamperalarm and tamperalarmrestore are separate from the rftamper labels.
                // "RFTamperAlarm" lowercases to "rftamperalarm" and reaches only its own case
                // above.
                case "tamperalarm":
                    TamperAlarm = (bool)PIFStringConverter.FromString(value, TamperAlarm);
                    break;
                case "tamperalarmrestore":
                    TamperAlarmRestore = (bool)PIFStringConverter.FromString(value, TamperAlarmRestore);
                    break;
                case "panicalarm":
                    PanicAlarm = (bool)PIFStringConverter.FromString(value, PanicAlarm);
                    break;
                case "panicalarmrestoration":
                    PanicAlarmRestoration = (bool)PIFStringConverter.FromString(value, PanicAlarmRestoration);
                    break;
                case "missinggassupervisory":
                    MissingGasSupervisory = (bool)PIFStringConverter.FromString(value, MissingGasSupervisory);
                    break;
                // This is the last run of numbered flags, Undefined10 to Undefined33. A name such
                // as "Undefined34" has no label and is dropped by the default branch.
                case "undefined10":
                    Undefined10 = (bool)PIFStringConverter.FromString(value, Undefined10);
                    break;
                case "undefined11":
                    Undefined11 = (bool)PIFStringConverter.FromString(value, Undefined11);
                    break;
                case "undefined12":
                    Undefined12 = (bool)PIFStringConverter.FromString(value, Undefined12);
                    break;
                case "undefined13":
                    Undefined13 = (bool)PIFStringConverter.FromString(value, Undefined13);
                    break;
                case "undefined14":
                    Undefined14 = (bool)PIFStringConverter.FromString(value, Undefined14);
                    break;
                case "undefined15":
                    Undefined15 = (bool)PIFStringConverter.FromString(value, Undefined15);
                    break;
                case "undefined16":
                    Undefined16 = (bool)PIFStringConverter.FromString(value, Undefined16);
                    break;
                case "undefined17":
                    Undefined17 = (bool)PIFStringConverter.FromString(value, Undefined17);
                    break;
                case "undefined18":
                    Undefined18 = (bool)PIFStringConverter.FromString(value, Undefined18);
                    break;
                case "undefined19":
                    Undefined19 = (bool)PIFStringConverter.FromString(value, Undefined19);
                    break;
                case "undefined20":
                    Undefined20 = (bool)PIFStringConverter.FromString(value, Undefined20);
                    break;
                case "undefined21":
                    Undefined21 = (bool)PIFStringConverter.FromString(value, Undefined21);
                    break;
                case "undefined22":
                    Undefined22 = (bool)PIFStringConverter.FromString(value, Undefined22);
                    break;
                case "undefined23":
                    Undefined23 = (bool)PIFStringConverter.FromString(value, Undefined23);
                    break;
                case "undefined24":
                    Undefined24 = (bool)PIFStringConverter.FromString(value, Undefined24);
                    break;
                case "undefined25":
                    Undefined25 = (bool)PIFStringConverter.FromString(value, Undefined25);
                    break;
                case "undefined26":
                    Undefined26 = (bool)PIFStringConverter.FromString(value, Undefined26);
                    break;
                case "undefined27":
                    Undefined27 = (bool)PIFStringConverter.FromString(value, Undefined27);
                    break;
                case "undefined28":
                    Undefined28 = (bool)PIFStringConverter.FromString(value, Undefined28);
                    break;
                case "undefined29":
                    Undefined29 = (bool)PIFStringConverter.FromString(value, Undefined29);
                    break;
                case "undefined30":
                    Undefined30 = (bool)PIFStringConverter.FromString(value, Undefined30);
                    break;
                case "undefined31":
                    Undefined31 = (bool)PIFStringConverter.FromString(value, Undefined31);
                    break;
                case "undefined32":
                    Undefined32 = (bool)PIFStringConverter.FromString(value, Undefined32);
                    break;
                case "undefined33":
                    Undefined33 = (bool)PIFStringConverter.FromString(value, Undefined33);
                    break;
                // From here the byte settings resume. The four personalnotificationroute entries
                // cast the converter's result to byte, like commfailoutputonlyroutegroup1 near the
                // top, rather than bool. Each number from 1 to 4 reaches its own property.
                case "personalnotificationroute1":
                    PersonalNotificationRoute1 = (byte)PIFStringConverter.FromString(value, PersonalNotificationRoute1);
                    break;
                case "personalnotificationroute2":
                    PersonalNotificationRoute2 = (byte)PIFStringConverter.FromString(value, PersonalNotificationRoute2);
                    break;
                case "personalnotificationroute3":
                    PersonalNotificationRoute3 = (byte)PIFStringConverter.FromString(value, PersonalNotificationRoute3);
                    break;
                case "personalnotificationroute4":
                    PersonalNotificationRoute4 = (byte)PIFStringConverter.FromString(value, PersonalNotificationRoute4);
                    break;
                // AESKeySizeInBits is stored as a byte by itself. Nothing in this method checks it
                // against the contents or length of AESKeyData, so the two are set by separate
                // calls in whatever order the caller uses.
                case "aeskeysizeinbits":
                    AESKeySizeInBits = (byte)PIFStringConverter.FromString(value, AESKeySizeInBits);
                    break;
                // This is the only case that uses propertyIndex, which selects one element of
                // AESKeyData. That element's current byte is read and passed to the converter, and
                // the same slot then receives the result. A key is filled one byte per call; for
                // example, "AESKeyData" with propertyIndex 3 replaces only AESKeyData[3]. No check
                // is made here, so AESKeyData must already exist and propertyIndex must be a valid
                // index into it.
                case "aeskeydata":
                    this.AESKeyData[propertyIndex] = (byte)PIFStringConverter.FromString(value, this.AESKeyData[propertyIndex]);
                    break;
                // Any name without a label, including a misspelling or an unsupported setting,
                // ends here. Nothing is assigned and no error is raised, so the item keeps its
                // previous values and the caller gets no sign that the name was ignored.
                default:
                    break;
            }
        }
    }
}
