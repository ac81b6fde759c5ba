/*
 * Applies one named setting to a RouteItem from text. The name is lowercased and matched against a
 * fixed set of lowercase labels, and the matching property is assigned whatever
 * PIFStringConverter.FromString returns for the text and that property's current value. Nearly all
 * targets are bool flags; two path-device settings are cast to PathDeviceEnum, one route-group
 * setting to int and eight personal-notification routes to byte. A name with no matching label
 * leaves the item unchanged. A caller loading many settings calls this once per name/value pair,
 * in any order, and a repeated name lets the last value win.
 */
using BasePanel;
using BasePanel.PIF;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace US1APanel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        /// <summary>
        /// Of the parameters, only propertyName selects the target; value is passed to
        /// PIFStringConverter.FromString together with the selected property's present value. The
        /// method returns nothing and signals neither an unknown name nor a conversion result, so a
        /// caller that must know whether a name was recognized has to check that separately. It is
        /// virtual, so a derived item can override it; the labels below then apply only if that
        /// override calls this implementation.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lowercasing the incoming name makes matching case-insensitive, because each label
            // below is written in lowercase: "StatusTrouble0A", "statustrouble0a" and
            // "STATUSTROUBLE0A" all become "statustrouble0a" and reach the same case. Reassigning
            // the parameter changes only the local copy, since strings are immutable and the
            // argument is passed by value. A null name throws NullReferenceException here, before
            // any property is touched. No trimming is done, so "Alarm10 " with a trailing space
            // lowers to "alarm10 " and matches nothing.
            propertyName = propertyName.ToLower();
            // The switch has no default branch. A name that matches no label, including an empty
            // string, falls out of the switch and the method returns with every property as it
            // was. Labels must stay unique and lowercase: a label containing an uppercase letter
            // could never match, because the input has already been lowered. The order of cases
            // does not affect which one is chosen, since string switch matching compares whole
            // values.
            switch (propertyName)
            {
                // PrimaryPathDevice is one of the two enum-typed settings. The converter receives
                // the text and the property's present PathDeviceEnum value, and its result is cast
                // to PathDeviceEnum before assignment. The new value therefore depends only on
                // what FromString returns for that pair.
                case "primarypathdevice":
                    PrimaryPathDevice = (PathDeviceEnum)PIFStringConverter.FromString(value, PrimaryPathDevice);
                    break;
                // BackupPathDevice is handled like PrimaryPathDevice but reads and writes its own
                // property. The two devices can be set independently and in either order, and this
                // method never changes one when the other is named.
                case "backuppathdevice":
                    BackupPathDevice = (PathDeviceEnum)PIFStringConverter.FromString(value, BackupPathDevice);
                    break;
                // From SendVersionText down to UndefinedEF, every case casts the converter result
                // to bool. Each case reads the flag's value at the moment of the call as the
                // second argument before overwriting it, so a flag set earlier in the same load is
                // the value passed in on a later call for that name.
                case "sendversiontext":
                    SendVersionText = (bool)PIFStringConverter.FromString(value, SendVersionText);
                    break;
                case "sendoutputtext":
                    SendOutputText = (bool)PIFStringConverter.FromString(value, SendOutputText);
                    break;
                // SendUserText sits among the four Send flags, and each one has its own label.
                // Sending "SendUserText" changes only that flag, so a caller that wants all four
                // set must send four separate name/value pairs.
                case "sendusertext":
                    SendUserText = (bool)PIFStringConverter.FromString(value, SendUserText);
                    break;
                case "sendpointtext":
                    SendPointText = (bool)PIFStringConverter.FromString(value, SendPointText);
                    break;
                // The two PersonalNotificationComm flags are separate bool properties. Naming one
                // changes only that property in this method, and it leaves the
                // PersonalNotificationRoute byte values near the end of the switch alone.
                case "personalnotificationcommtrouble":
                    PersonalNotificationCommTrouble = (bool)PIFStringConverter.FromString(value, PersonalNotificationCommTrouble);
                    break;
                case "personalnotificationcommrestore":
                    PersonalNotificationCommRestore = (bool)PIFStringConverter.FromString(value, PersonalNotificationCommRestore);
                    break;
                // Skip00 begins the long run of flags whose names end in a two-character suffix.
                // The suffix is part of the label, so a name must include it to match: "Skip00"
                // reaches this case, while "Skip" alone falls out of the switch and changes
                // nothing.
                case "skip00":
                    Skip00 = (bool)PIFStringConverter.FromString(value, Skip00);
                    break;
                case "listenin01":
                    ListenIn01 = (bool)PIFStringConverter.FromString(value, ListenIn01);
                    break;
                // Lowering folds letter case inside acronyms as well, so "RPSFail02", "RpsFail02"
                // and "rpsfail02" all select this case.
                case "rpsfail02":
                    RPSFail02 = (bool)PIFStringConverter.FromString(value, RPSFail02);
                    break;
                case "accessgranted03":
                    AccessGranted03 = (bool)PIFStringConverter.FromString(value, AccessGranted03);
                    break;
                case "duress04":
                    Duress04 = (bool)PIFStringConverter.FromString(value, Duress04);
                    break;
                // UserAlarm705 and UserAlarm906 have digits inside the name as well as in the
                // suffix. The whole string must match, so "UserAlarm7" and "UserAlarm705x" select
                // neither case.
                case "useralarm705":
                    UserAlarm705 = (bool)PIFStringConverter.FromString(value, UserAlarm705);
                    break;
                case "useralarm906":
                    UserAlarm906 = (bool)PIFStringConverter.FromString(value, UserAlarm906);
                    break;
                case "bypasspoint07":
                    BypassPoint07 = (bool)PIFStringConverter.FromString(value, BypassPoint07);
                    break;
                case "forcedpoint08":
                    ForcedPoint08 = (bool)PIFStringConverter.FromString(value, ForcedPoint08);
                    break;
                case "statusalarm09":
                    StatusAlarm09 = (bool)PIFStringConverter.FromString(value, StatusAlarm09);
                    break;
                // From StatusTrouble0A onward some suffixes contain letters. Lowering turns "0A"
                // into "0a", which is how the label is written, so a caller may send the suffix in
                // either case.
                case "statustrouble0a":
                    StatusTrouble0A = (bool)PIFStringConverter.FromString(value, StatusTrouble0A);
                    break;
                case "firealarm0b":
                    FireAlarm0B = (bool)PIFStringConverter.FromString(value, FireAlarm0B);
                    break;
                case "firetrouble0c":
                    FireTrouble0C = (bool)PIFStringConverter.FromString(value, FireTrouble0C);
                    break;
                case "firemissing0d":
                    FireMissing0D = (bool)PIFStringConverter.FromString(value, FireMissing0D);
                    break;
                // FireRestorationFromAlarm0E and FireRestorationFromTrouble0F share a long prefix.
                // Matching is on the whole string, so a shortened name reaches neither of them,
                // and the prefix of one never selects the other.
                case "firerestorationfromalarm0e":
                    FireRestorationFromAlarm0E = (bool)PIFStringConverter.FromString(value, FireRestorationFromAlarm0E);
                    break;
                case "firerestorationfromtrouble0f":
                    FireRestorationFromTrouble0F = (bool)PIFStringConverter.FromString(value, FireRestorationFromTrouble0F);
                    break;
                // "alarm10" selects only this case, even though labels such as "gasalarmb2" and
                // "medicalalarmbe" also contain the word alarm; case matching is equality, not a
                // substring search.
                case "alarm10":
                    Alarm10 = (bool)PIFStringConverter.FromString(value, Alarm10);
                    break;
                case "trouble11":
                    Trouble11 = (bool)PIFStringConverter.FromString(value, Trouble11);
                    break;
                case "restorationfromtrouble12":
                    RestorationFromTrouble12 = (bool)PIFStringConverter.FromString(value, RestorationFromTrouble12);
                    break;
                case "missingalarm13":
                    MissingAlarm13 = (bool)PIFStringConverter.FromString(value, MissingAlarm13);
                    break;
                case "missingtrouble14":
                    MissingTrouble14 = (bool)PIFStringConverter.FromString(value, MissingTrouble14);
                    break;
                case "pointopening15":
                    PointOpening15 = (bool)PIFStringConverter.FromString(value, PointOpening15);
                    break;
                case "pointclosing16":
                    PointClosing16 = (bool)PIFStringConverter.FromString(value, PointClosing16);
                    break;
                case "extrapoint17":
                    ExtraPoint17 = (bool)PIFStringConverter.FromString(value, ExtraPoint17);
                    break;
                // PointBusFail18 and PointBusRestore5B are separate flags far apart in the switch.
                // Setting the fail flag does not clear or set the restore flag, so both must be
                // sent if both should change.
                case "pointbusfail18":
                    PointBusFail18 = (bool)PIFStringConverter.FromString(value, PointBusFail18);
                    break;
                case "allpointstested19":
                    AllPointsTested19 = (bool)PIFStringConverter.FromString(value, AllPointsTested19);
                    break;
                case "restorationfromalarm1a":
                    RestorationFromAlarm1A = (bool)PIFStringConverter.FromString(value, RestorationFromAlarm1A);
                    break;
                case "firecancel1b":
                    FireCancel1B = (bool)PIFStringConverter.FromString(value, FireCancel1B);
                    break;
                case "usercodeadded1c":
                    UserCodeAdded1C = (bool)PIFStringConverter.FromString(value, UserCodeAdded1C);
                    break;
                case "servicestart1d":
                    ServiceStart1D = (bool)PIFStringConverter.FromString(value, ServiceStart1D);
                    break;
                case "serviceend1e":
                    ServiceEnd1E = (bool)PIFStringConverter.FromString(value, ServiceEnd1E);
                    break;
                case "sensorreset1f":
                    SensorReset1F = (bool)PIFStringConverter.FromString(value, SensorReset1F);
                    break;
                // OutputSet20 and OutputReset21 differ in letters that survive lowering.
                // Case-insensitive matching never merges two labels, because every label is
                // already distinct in lowercase.
                case "outputset20":
                    OutputSet20 = (bool)PIFStringConverter.FromString(value, OutputSet20);
                    break;
                case "outputreset21":
                    OutputReset21 = (bool)PIFStringConverter.FromString(value, OutputReset21);
                    break;
                case "forcearm22":
                    ForceArm22 = (bool)PIFStringConverter.FromString(value, ForceArm22);
                    break;
                case "createstatusreport23":
                    CreateStatusReport23 = (bool)PIFStringConverter.FromString(value, CreateStatusReport23);
                    break;
                case "firewalkstart24":
                    FireWalkStart24 = (bool)PIFStringConverter.FromString(value, FireWalkStart24);
                    break;
                case "firewalkend25":
                    FireWalkEnd25 = (bool)PIFStringConverter.FromString(value, FireWalkEnd25);
                    break;
                case "walkteststart26":
                    WalkTestStart26 = (bool)PIFStringConverter.FromString(value, WalkTestStart26);
                    break;
                case "walktestend27":
                    WalkTestEnd27 = (bool)PIFStringConverter.FromString(value, WalkTestEnd27);
                    break;
                // FailOpen28 and FailClose29 are independent flags, and each call updates only the
                // one named. Sending both in either order leaves each flag holding its own
                // converted value.
                case "failopen28":
                    FailOpen28 = (bool)PIFStringConverter.FromString(value, FailOpen28);
                    break;
                case "failclose29":
                    FailClose29 = (bool)PIFStringConverter.FromString(value, FailClose29);
                    break;
                case "areawatch2a":
                    AreaWatch2A = (bool)PIFStringConverter.FromString(value, AreaWatch2A);
                    break;
                case "walktestpoint2b":
                    WalkTestPoint2B = (bool)PIFStringConverter.FromString(value, WalkTestPoint2B);
                    break;
                case "extendclosetime2c":
                    ExtendCloseTime2C = (bool)PIFStringConverter.FromString(value, ExtendCloseTime2C);
                    break;
                case "nonfirecancel2d":
                    NonFireCancel2D = (bool)PIFStringConverter.FromString(value, NonFireCancel2D);
                    break;
                case "statusopen2e":
                    StatusOpen2E = (bool)PIFStringConverter.FromString(value, StatusOpen2E);
                    break;
                case "opening2f":
                    Opening2F = (bool)PIFStringConverter.FromString(value, Opening2F);
                    break;
                case "forcedclose30":
                    ForcedClose30 = (bool)PIFStringConverter.FromString(value, ForcedClose30);
                    break;
                case "statusclose31":
                    StatusClose31 = (bool)PIFStringConverter.FromString(value, StatusClose31);
                    break;
                case "closing32":
                    Closing32 = (bool)PIFStringConverter.FromString(value, Closing32);
                    break;
                case "testreport33":
                    TestReport33 = (bool)PIFStringConverter.FromString(value, TestReport33);
                    break;
                // LogThreshold34 and LogOverflow35 are handled like every other flag here: the
                // text goes through the converter with the current value and the bool result
                // replaces it, with no cross-check between the two.
                case "logthreshold34":
                    LogThreshold34 = (bool)PIFStringConverter.FromString(value, LogThreshold34);
                    break;
                case "logoverflow35":
                    LogOverflow35 = (bool)PIFStringConverter.FromString(value, LogOverflow35);
                    break;
                case "parameterchange36":
                    ParameterChange36 = (bool)PIFStringConverter.FromString(value, ParameterChange36);
                    break;
                case "usercodetamper37":
                    UserCodeTamper37 = (bool)PIFStringConverter.FromString(value, UserCodeTamper37);
                    break;
                case "usercodechange38":
                    UserCodeChange38 = (bool)PIFStringConverter.FromString(value, UserCodeChange38);
                    break;
                case "skedexecute39":
                    SkedExecute39 = (bool)PIFStringConverter.FromString(value, SkedExecute39);
                    break;
                case "skedchange3a":
                    SkedChange3A = (bool)PIFStringConverter.FromString(value, SkedChange3A);
                    break;
                case "datechange3b":
                    DateChange3B = (bool)PIFStringConverter.FromString(value, DateChange3B);
                    break;
                case "timechange3c":
                    TimeChange3C = (bool)PIFStringConverter.FromString(value, TimeChange3C);
                    break;
                // UserLevelSet3D ends in "3D", which lowers to "3d" to match the label.
                // "UserLevelSet3d" therefore reaches this case too.
                case "userlevelset3d":
                    UserLevelSet3D = (bool)PIFStringConverter.FromString(value, UserLevelSet3D);
                    break;
                case "validaccess3e":
                    ValidAccess3E = (bool)PIFStringConverter.FromString(value, ValidAccess3E);
                    break;
                case "invalidaccess3f":
                    InvalidAccess3F = (bool)PIFStringConverter.FromString(value, InvalidAccess3F);
                    break;
                case "validremote40":
                    ValidRemote40 = (bool)PIFStringConverter.FromString(value, ValidRemote40);
                    break;
                case "invalidremote41":
                    InvalidRemote41 = (bool)PIFStringConverter.FromString(value, InvalidRemote41);
                    break;
                case "commfail42":
                    CommFail42 = (bool)PIFStringConverter.FromString(value, CommFail42);
                    break;
                case "commrestoration43":
                    CommRestoration43 = (bool)PIFStringConverter.FromString(value, CommRestoration43);
                    break;
                case "phonefail44":
                    PhoneFail44 = (bool)PIFStringConverter.FromString(value, PhoneFail44);
                    break;
                case "phonerestoration45":
                    PhoneRestoration45 = (bool)PIFStringConverter.FromString(value, PhoneRestoration45);
                    break;
                case "sdidevicefail46":
                    SDIDeviceFail46 = (bool)PIFStringConverter.FromString(value, SDIDeviceFail46);
                    break;
                case "sdidevicerestoration47":
                    SDIDeviceRestoration47 = (bool)PIFStringConverter.FromString(value, SDIDeviceRestoration47);
                    break;
                case "acfail48":
                    ACFail48 = (bool)PIFStringConverter.FromString(value, ACFail48);
                    break;
                case "acrestoration49":
                    ACRestoration49 = (bool)PIFStringConverter.FromString(value, ACRestoration49);
                    break;
                case "batterymissing4a":
                    BatteryMissing4A = (bool)PIFStringConverter.FromString(value, BatteryMissing4A);
                    break;
                case "batterylow4b":
                    BatteryLow4B = (bool)PIFStringConverter.FromString(value, BatteryLow4B);
                    break;
                case "batteryrestoration4c":
                    BatteryRestoration4C = (bool)PIFStringConverter.FromString(value, BatteryRestoration4C);
                    break;
                // Only letter case separates "WatchdogReset4d" from the label "watchdogreset4d",
                // so it reaches this case even though the property is spelled WatchDogReset4D.
                case "watchdogreset4d":
                    WatchDogReset4D = (bool)PIFStringConverter.FromString(value, WatchDogReset4D);
                    break;
                case "supervisorynonfire4e":
                    SupervisoryNonFire4E = (bool)PIFStringConverter.FromString(value, SupervisoryNonFire4E);
                    break;
                case "remotereset4f":
                    RemoteReset4F = (bool)PIFStringConverter.FromString(value, RemoteReset4F);
                    break;
                case "checksumfail50":
                    ChecksumFail50 = (bool)PIFStringConverter.FromString(value, ChecksumFail50);
                    break;
                case "memoryfail51":
                    MemoryFail51 = (bool)PIFStringConverter.FromString(value, MemoryFail51);
                    break;
                // The property is spelled ReBoot52 with a capital B, but lowering means a caller
                // sending "Reboot52" or "REBOOT52" still sets it.
                case "reboot52":
                    ReBoot52 = (bool)PIFStringConverter.FromString(value, ReBoot52);
                    break;
                case "parameterchecksumfail53":
                    ParameterChecksumFail53 = (bool)PIFStringConverter.FromString(value, ParameterChecksumFail53);
                    break;
                // ForcePerimeterInstant54 and ForcePerimeterDelay55 share a prefix and differ only
                // in the word before the suffix. Each needs its full name, and setting one leaves
                // the other and the StatusPerimeter flags below unchanged.
                case "forceperimeterinstant54":
                    ForcePerimeterInstant54 = (bool)PIFStringConverter.FromString(value, ForcePerimeterInstant54);
                    break;
                case "forceperimeterdelay55":
                    ForcePerimeterDelay55 = (bool)PIFStringConverter.FromString(value, ForcePerimeterDelay55);
                    break;
                case "statusperimeterinstantarmed56":
                    StatusPerimeterInstantArmed56 = (bool)PIFStringConverter.FromString(value, StatusPerimeterInstantArmed56);
                    break;
                case "statusperimeterdelayarmed57":
                    StatusPerimeterDelayArmed57 = (bool)PIFStringConverter.FromString(value, StatusPerimeterDelayArmed57);
                    break;
                case "perimeterinstant58":
                    PerimeterInstant58 = (bool)PIFStringConverter.FromString(value, PerimeterInstant58);
                    break;
                case "perimeterdelay59":
                    PerimeterDelay59 = (bool)PIFStringConverter.FromString(value, PerimeterDelay59);
                    break;
                case "deleteuser5a":
                    DeleteUser5A = (bool)PIFStringConverter.FromString(value, DeleteUser5A);
                    break;
                case "pointbusrestore5b":
                    PointBusRestore5B = (bool)PIFStringConverter.FromString(value, PointBusRestore5B);
                    break;
                // Reserved5C goes through the converter like any named flag. The switch gives the
                // Reserved entries no special handling, so a stored value for them is applied just
                // as for the others.
                case "reserved5c":
                    Reserved5C = (bool)PIFStringConverter.FromString(value, Reserved5C);
                    break;
                case "rfbatterylow5d":
                    RFBatteryLow5D = (bool)PIFStringConverter.FromString(value, RFBatteryLow5D);
                    break;
                case "rfbatteryrestore5e":
                    RFBatteryRestore5E = (bool)PIFStringConverter.FromString(value, RFBatteryRestore5E);
                    break;
                case "rftamperrestore5f":
                    RFTamperRestore5F = (bool)PIFStringConverter.FromString(value, RFTamperRestore5F);
                    break;
                case "rfrcvrtrouble60":
                    RFRcvrTrouble60 = (bool)PIFStringConverter.FromString(value, RFRcvrTrouble60);
                    break;
                // Reserved61 through Reserved64 are four separate cases, each assigning only its
                // own flag. A value sent for one reserved name does not spread to its neighbours.
                case "reserved61":
                    Reserved61 = (bool)PIFStringConverter.FromString(value, Reserved61);
                    break;
                case "reserved62":
                    Reserved62 = (bool)PIFStringConverter.FromString(value, Reserved62);
                    break;
                case "reserved63":
                    Reserved63 = (bool)PIFStringConverter.FromString(value, Reserved63);
                    break;
                case "reserved64":
                    Reserved64 = (bool)PIFStringConverter.FromString(value, Reserved64);
                    break;
                case "rfextrapoint65":
                    RFExtraPoint65 = (bool)PIFStringConverter.FromString(value, RFExtraPoint65);
                    break;
                case "rfrcvrrestorefromtrouble66":
                    RFRcvrRestoreFromTrouble66 = (bool)PIFStringConverter.FromString(value, RFRcvrRestoreFromTrouble66);
                    break;
                // RFInterference67 and RFInterferenceRestoration87 are distinct labels;
                // "rfinterference67" matches only the first, because the suffix must match as well
                // as the words.
                case "rfinterference67":
                    RFInterference67 = (bool)PIFStringConverter.FromString(value, RFInterference67);
                    break;
                case "reserved68":
                    Reserved68 = (bool)PIFStringConverter.FromString(value, Reserved68);
                    break;
                case "reserved69":
                    Reserved69 = (bool)PIFStringConverter.FromString(value, Reserved69);
                    break;
                case "rftamperalarm6a":
                    RFTamperAlarm6A = (bool)PIFStringConverter.FromString(value, RFTamperAlarm6A);
                    break;
                case "rftampertrouble6b":
                    RFTamperTrouble6B = (bool)PIFStringConverter.FromString(value, RFTamperTrouble6B);
                    break;
                case "reserved6c":
                    Reserved6C = (bool)PIFStringConverter.FromString(value, Reserved6C);
                    break;
                case "equipmentrestoration6d":
                    EquipmentRestoration6D = (bool)PIFStringConverter.FromString(value, EquipmentRestoration6D);
                    break;
                case "assigncard6e":
                    AssignCard6E = (bool)PIFStringConverter.FromString(value, AssignCard6E);
                    break;
                case "deletecard6f":
                    DeleteCard6F = (bool)PIFStringConverter.FromString(value, DeleteCard6F);
                    break;
                // The door-related flags from CycleDoor70 onward are plain bool cases. Setting
                // DoorUnlocked71 does not clear DoorSecured72 or DoorLocked91; each keeps whatever
                // was last assigned to it.
                case "cycledoor70":
                    CycleDoor70 = (bool)PIFStringConverter.FromString(value, CycleDoor70);
                    break;
                case "doorunlocked71":
                    DoorUnlocked71 = (bool)PIFStringConverter.FromString(value, DoorUnlocked71);
                    break;
                case "doorsecured72":
                    DoorSecured72 = (bool)PIFStringConverter.FromString(value, DoorSecured72);
                    break;
                case "noentryaccessdenied73":
                    NoEntryAccessDenied73 = (bool)PIFStringConverter.FromString(value, NoEntryAccessDenied73);
                    break;
                case "doorleftopen74":
                    DoorLeftOpen74 = (bool)PIFStringConverter.FromString(value, DoorLeftOpen74);
                    break;
                case "doorrequest75":
                    DoorRequest75 = (bool)PIFStringConverter.FromString(value, DoorRequest75);
                    break;
                case "networkfail76":
                    NetworkFail76 = (bool)PIFStringConverter.FromString(value, NetworkFail76);
                    break;
                case "networkrestore77":
                    NetworkRestore77 = (bool)PIFStringConverter.FromString(value, NetworkRestore77);
                    break;
                case "networkcondition78":
                    NetworkCondition78 = (bool)PIFStringConverter.FromString(value, NetworkCondition78);
                    break;
                case "equipmentfail79":
                    EquipmentFail79 = (bool)PIFStringConverter.FromString(value, EquipmentFail79);
                    break;
                case "statussupervisory7a":
                    StatusSupervisory7A = (bool)PIFStringConverter.FromString(value, StatusSupervisory7A);
                    break;
                case "firesupervisoryrestore7b":
                    FireSupervisoryRestore7B = (bool)PIFStringConverter.FromString(value, FireSupervisoryRestore7B);
                    break;
                case "firesupervisory7c":
                    FireSupervisory7C = (bool)PIFStringConverter.FromString(value, FireSupervisory7C);
                    break;
                case "firesupervisorytrouble7d":
                    FireSupervisoryTrouble7D = (bool)PIFStringConverter.FromString(value, FireSupervisoryTrouble7D);
                    break;
                case "firesupervisorytroublerestore7e":
                    FireSupervisoryTroubleRestore7E = (bool)PIFStringConverter.FromString(value, FireSupervisoryTroubleRestore7E);
                    break;
                // Undefined7F is handled no differently from the named flags around it. A name
                // that matches its label updates it through the converter in exactly the same way.
                case "undefined7f":
                    Undefined7F = (bool)PIFStringConverter.FromString(value, Undefined7F);
                    break;
                case "statusfiresupervisory80":
                    StatusFireSupervisory80 = (bool)PIFStringConverter.FromString(value, StatusFireSupervisory80);
                    break;
                case "extraaccount81":
                    ExtraAccount81 = (bool)PIFStringConverter.FromString(value, ExtraAccount81);
                    break;
                case "lowsignalstrength82":
                    LowSignalStrength82 = (bool)PIFStringConverter.FromString(value, LowSignalStrength82);
                    break;
                case "rfrcvrtamper83":
                    RFRcvrTamper83 = (bool)PIFStringConverter.FromString(value, RFRcvrTamper83);
                    break;
                case "rfrcvrrestorefromtamper84":
                    RFRcvrRestoreFromTamper84 = (bool)PIFStringConverter.FromString(value, RFRcvrRestoreFromTamper84);
                    break;
                case "statusfirealarm85":
                    StatusFireAlarm85 = (bool)PIFStringConverter.FromString(value, StatusFireAlarm85);
                    break;
                case "statusfiretrouble86":
                    StatusFireTrouble86 = (bool)PIFStringConverter.FromString(value, StatusFireTrouble86);
                    break;
                case "rfinterferencerestoration87":
                    RFInterferenceRestoration87 = (bool)PIFStringConverter.FromString(value, RFInterferenceRestoration87);
                    break;
                case "statusrfbatterylow88":
                    StatusRFBatteryLow88 = (bool)PIFStringConverter.FromString(value, StatusRFBatteryLow88);
                    break;
                case "statusrftamperalarm89":
                    StatusRFTamperAlarm89 = (bool)PIFStringConverter.FromString(value, StatusRFTamperAlarm89);
                    break;
                case "statusrftampertrouble8a":
                    StatusRFTamperTrouble8A = (bool)PIFStringConverter.FromString(value, StatusRFTamperTrouble8A);
                    break;
                case "sensortrouble8b":
                    SensorTrouble8B = (bool)PIFStringConverter.FromString(value, SensorTrouble8B);
                    break;
                case "sensortroublerestore8c":
                    SensorTroubleRestore8C = (bool)PIFStringConverter.FromString(value, SensorTroubleRestore8C);
                    break;
                case "statusfiremissing8d":
                    StatusFireMissing8D = (bool)PIFStringConverter.FromString(value, StatusFireMissing8D);
                    break;
                case "statusmissingalarm8e":
                    StatusMissingAlarm8E = (bool)PIFStringConverter.FromString(value, StatusMissingAlarm8E);
                    break;
                case "statusmissingtrouble8f":
                    StatusMissingTrouble8F = (bool)PIFStringConverter.FromString(value, StatusMissingTrouble8F);
                    break;
                case "statusdoorforced90":
                    StatusDoorForced90 = (bool)PIFStringConverter.FromString(value, StatusDoorForced90);
                    break;
                case "doorlocked91":
                    DoorLocked91 = (bool)PIFStringConverter.FromString(value, DoorLocked91);
                    break;
                case "missingfiresupervisory92":
                    MissingFireSupervisory92 = (bool)PIFStringConverter.FromString(value, MissingFireSupervisory92);
                    break;
                case "missingsupervisorynonfire93":
                    MissingSupervisoryNonFire93 = (bool)PIFStringConverter.FromString(value, MissingSupervisoryNonFire93);
                    break;
                case "statusmissingfiresupervisory94":
                    StatusMissingFireSupervisory94 = (bool)PIFStringConverter.FromString(value, StatusMissingFireSupervisory94);
                    break;
                case "statusmissingsupervisorynonfire95":
                    StatusMissingSupervisoryNonFire95 = (bool)PIFStringConverter.FromString(value, StatusMissingSupervisoryNonFire95);
                    break;
                case "statusdoorleftopen96":
                    StatusDoorLeftOpen96 = (bool)PIFStringConverter.FromString(value, StatusDoorLeftOpen96);
                    break;
                case "failtoexecute97":
                    FailToExecute97 = (bool)PIFStringConverter.FromString(value, FailToExecute97);
                    break;
                // Undefined98 through Undefined9F form a run of eight consecutive cases with
                // identical handling. Each changes only its own flag.
                case "undefined98":
                    Undefined98 = (bool)PIFStringConverter.FromString(value, Undefined98);
                    break;
                case "undefined99":
                    Undefined99 = (bool)PIFStringConverter.FromString(value, Undefined99);
                    break;
                case "undefined9a":
                    Undefined9A = (bool)PIFStringConverter.FromString(value, Undefined9A);
                    break;
                case "undefined9b":
                    Undefined9B = (bool)PIFStringConverter.FromString(value, Undefined9B);
                    break;
                case "undefined9c":
                    Undefined9C = (bool)PIFStringConverter.FromString(value, Undefined9C);
                    break;
                case "undefined9d":
                    Undefined9D = (bool)PIFStringConverter.FromString(value, Undefined9D);
                    break;
                case "undefined9e":
                    Undefined9E = (bool)PIFStringConverter.FromString(value, Undefined9E);
                    break;
                case "undefined9f":
                    Undefined9F = (bool)PIFStringConverter.FromString(value, Undefined9F);
                    break;
                // AnalogServiceA0 begins suffixes that start with a letter. Both characters of the
                // suffix lower, so "ANALOGSERVICEA0" still matches "analogservicea0".
                case "analogservicea0":
                    AnalogServiceA0 = (bool)PIFStringConverter.FromString(value, AnalogServiceA0);
                    break;
                case "analogrestorea1":
                    AnalogRestoreA1 = (bool)PIFStringConverter.FromString(value, AnalogRestoreA1);
                    break;
                case "statusanalogservicea2":
                    StatusAnalogServiceA2 = (bool)PIFStringConverter.FromString(value, StatusAnalogServiceA2);
                    break;
                case "testfaileda3":
                    TestFailedA3 = (bool)PIFStringConverter.FromString(value, TestFailedA3);
                    break;
                case "externaldevicea4":
                    ExternalDeviceA4 = (bool)PIFStringConverter.FromString(value, ExternalDeviceA4);
                    break;
                case "customfunctionexecuteda5":
                    CustomFunctionExecutedA5 = (bool)PIFStringConverter.FromString(value, CustomFunctionExecutedA5);
                    break;
                case "lowtemperaturea6":
                    LowTemperatureA6 = (bool)PIFStringConverter.FromString(value, LowTemperatureA6);
                    break;
                case "lowtemperaturerestorea7":
                    LowTemperatureRestoreA7 = (bool)PIFStringConverter.FromString(value, LowTemperatureRestoreA7);
                    break;
                case "undefineda8":
                    UndefinedA8 = (bool)PIFStringConverter.FromString(value, UndefinedA8);
                    break;
                case "unverifiedeventa9":
                    UnverifiedEventA9 = (bool)PIFStringConverter.FromString(value, UnverifiedEventA9);
                    break;
                case "printerstatusaa":
                    PrinterStatusAA = (bool)PIFStringConverter.FromString(value, PrinterStatusAA);
                    break;
                // AbortAB is a short name whose suffix lowers to "ab", giving the label "abortab".
                // A caller must send the whole name; "Abort" alone matches nothing.
                case "abortab":
                    AbortAB = (bool)PIFStringConverter.FromString(value, AbortAB);
                    break;
                case "servicerequestac":
                    ServiceRequestAC = (bool)PIFStringConverter.FromString(value, ServiceRequestAC);
                    break;
                case "outputstatead":
                    OutputStateAD = (bool)PIFStringConverter.FromString(value, OutputStateAD);
                    break;
                case "outputstaterestoreae":
                    OutputStateRestoreAE = (bool)PIFStringConverter.FromString(value, OutputStateRestoreAE);
                    break;
                case "bypassrestoreaf":
                    BypassRestoreAF = (bool)PIFStringConverter.FromString(value, BypassRestoreAF);
                    break;
                case "alarmsilencedb0":
                    AlarmSilencedB0 = (bool)PIFStringConverter.FromString(value, AlarmSilencedB0);
                    break;
                case "alarmpanelsubstitutionb1":
                    AlarmPanelSubstitutionB1 = (bool)PIFStringConverter.FromString(value, AlarmPanelSubstitutionB1);
                    break;
                // The Gas cases that follow are separate flags for alarm, trouble, missing,
                // restoration, supervisory and status variants. Setting GasAlarmB2 does not touch
                // StatusGasAlarmBA or GasAlarmCancelB9.
                case "gasalarmb2":
                    GasAlarmB2 = (bool)PIFStringConverter.FromString(value, GasAlarmB2);
                    break;
                case "gastroubleb3":
                    GasTroubleB3 = (bool)PIFStringConverter.FromString(value, GasTroubleB3);
                    break;
                case "gasmissingb4":
                    GasMissingB4 = (bool)PIFStringConverter.FromString(value, GasMissingB4);
                    break;
                case "gasrestorationfromalarmb5":
                    GasRestorationFromAlarmB5 = (bool)PIFStringConverter.FromString(value, GasRestorationFromAlarmB5);
                    break;
                case "gasrestorationfromtroubleb6":
                    GasRestorationFromTroubleB6 = (bool)PIFStringConverter.FromString(value, GasRestorationFromTroubleB6);
                    break;
                case "gassupervisoryb7":
                    GasSupervisoryB7 = (bool)PIFStringConverter.FromString(value, GasSupervisoryB7);
                    break;
                case "gassupervisoryrestorationb8":
                    GasSupervisoryRestorationB8 = (bool)PIFStringConverter.FromString(value, GasSupervisoryRestorationB8);
                    break;
                case "gasalarmcancelb9":
                    GasAlarmCancelB9 = (bool)PIFStringConverter.FromString(value, GasAlarmCancelB9);
                    break;
                case "statusgasalarmba":
                    StatusGasAlarmBA = (bool)PIFStringConverter.FromString(value, StatusGasAlarmBA);
                    break;
                case "statusgastroublebb":
                    StatusGasTroubleBB = (bool)PIFStringConverter.FromString(value, StatusGasTroubleBB);
                    break;
                case "statusgassupervisorybc":
                    StatusGasSupervisoryBC = (bool)PIFStringConverter.FromString(value, StatusGasSupervisoryBC);
                    break;
                case "statusgasmissingbd":
                    StatusGasMissingBD = (bool)PIFStringConverter.FromString(value, StatusGasMissingBD);
                    break;
                case "medicalalarmbe":
                    MedicalAlarmBE = (bool)PIFStringConverter.FromString(value, MedicalAlarmBE);
                    break;
                case "medicalalarmrestorationbf":
                    MedicalAlarmRestorationBF = (bool)PIFStringConverter.FromString(value, MedicalAlarmRestorationBF);
                    break;
                // "HoldupAlarmC0" reaches this case as well, because lowering removes the
                // difference between "HoldUp" and "Holdup".
                case "holdupalarmc0":
                    HoldUpAlarmC0 = (bool)PIFStringConverter.FromString(value, HoldUpAlarmC0);
                    break;
                case "holduptroublec1":
                    HoldUpTroubleC1 = (bool)PIFStringConverter.FromString(value, HoldUpTroubleC1);
                    break;
                case "holdupmissingc2":
                    HoldUpMissingC2 = (bool)PIFStringConverter.FromString(value, HoldUpMissingC2);
                    break;
                case "holduprestorationfromalarmc3":
                    HoldUpRestorationFromAlarmC3 = (bool)PIFStringConverter.FromString(value, HoldUpRestorationFromAlarmC3);
                    break;
                case "holduprestorationfromtroublec4":
                    HoldUpRestorationFromTroubleC4 = (bool)PIFStringConverter.FromString(value, HoldUpRestorationFromTroubleC4);
                    break;
                case "holdupsupervisoryc5":
                    HoldUpSupervisoryC5 = (bool)PIFStringConverter.FromString(value, HoldUpSupervisoryC5);
                    break;
                case "holdupsupervisoryrestorationc6":
                    HoldUpSupervisoryRestorationC6 = (bool)PIFStringConverter.FromString(value, HoldUpSupervisoryRestorationC6);
                    break;
                case "statusholdupalarmc7":
                    StatusHoldUpAlarmC7 = (bool)PIFStringConverter.FromString(value, StatusHoldUpAlarmC7);
                    break;
                case "statusholduptroublec8":
                    StatusHoldUpTroubleC8 = (bool)PIFStringConverter.FromString(value, StatusHoldUpTroubleC8);
                    break;
                case "statusholdupsupervisoryc9":
                    StatusHoldUpSupervisoryC9 = (bool)PIFStringConverter.FromString(value, StatusHoldUpSupervisoryC9);
                    break;
                case "statusholdupmissingca":
                    StatusHoldUpMissingCA = (bool)PIFStringConverter.FromString(value, StatusHoldUpMissingCA);
                    break;
                case "hightempalarmcb":
                    HighTempAlarmCB = (bool)PIFStringConverter.FromString(value, HighTempAlarmCB);
                    break;
                case "hightempalarmrestorationcc":
                    HighTempAlarmRestorationCC = (bool)PIFStringConverter.FromString(value, HighTempAlarmRestorationCC);
                    break;
                case "statushightempalarmcd":
                    StatusHighTempAlarmCD = (bool)PIFStringConverter.FromString(value, StatusHighTempAlarmCD);
                    break;
                case "wateralarmce":
                    WaterAlarmCE = (bool)PIFStringConverter.FromString(value, WaterAlarmCE);
                    break;
                case "wateralarmrestorationcf":
                    WaterAlarmRestorationCF = (bool)PIFStringConverter.FromString(value, WaterAlarmRestorationCF);
                    break;
                case "statuswateralarmd0":
                    StatusWaterAlarmD0 = (bool)PIFStringConverter.FromString(value, StatusWaterAlarmD0);
                    break;
                case "batterytroubled1":
                    BatteryTroubleD1 = (bool)PIFStringConverter.FromString(value, BatteryTroubleD1);
                    break;
                case "batterytroublerestorationd2":
                    BatteryTroubleRestorationD2 = (bool)PIFStringConverter.FromString(value, BatteryTroubleRestorationD2);
                    break;
                case "tamperalarmd3":
                    TamperAlarmD3 = (bool)PIFStringConverter.FromString(value, TamperAlarmD3);
                    break;
                // The label reads "tamperalarmrestored4" because the lowercase suffix d4 runs
                // straight into the word Restore. "TamperAlarmRestoreD4" and
                // "TamperAlarmRestored4" both lower to this string and select this case.
                case "tamperalarmrestored4":
                    TamperAlarmRestoreD4 = (bool)PIFStringConverter.FromString(value, TamperAlarmRestoreD4);
                    break;
                case "panicalarmd5":
                    PanicAlarmD5 = (bool)PIFStringConverter.FromString(value, PanicAlarmD5);
                    break;
                case "panicalarmrestorationd6":
                    PanicAlarmRestorationD6 = (bool)PIFStringConverter.FromString(value, PanicAlarmRestorationD6);
                    break;
                case "missinggassupervisoryd7":
                    MissingGasSupervisoryD7 = (bool)PIFStringConverter.FromString(value, MissingGasSupervisoryD7);
                    break;
                // From UndefinedD8 through UndefinedEF the cases form one unbroken run of
                // undefined flags. Each is handled like the bool flags above and changes only its
                // own property.
                case "undefinedd8":
                    UndefinedD8 = (bool)PIFStringConverter.FromString(value, UndefinedD8);
                    break;
                case "undefinedd9":
                    UndefinedD9 = (bool)PIFStringConverter.FromString(value, UndefinedD9);
                    break;
                case "undefinedda":
                    UndefinedDA = (bool)PIFStringConverter.FromString(value, UndefinedDA);
                    break;
                case "undefineddb":
                    UndefinedDB = (bool)PIFStringConverter.FromString(value, UndefinedDB);
                    break;
                case "undefineddc":
                    UndefinedDC = (bool)PIFStringConverter.FromString(value, UndefinedDC);
                    break;
                case "undefineddd":
                    UndefinedDD = (bool)PIFStringConverter.FromString(value, UndefinedDD);
                    break;
                case "undefinedde":
                    UndefinedDE = (bool)PIFStringConverter.FromString(value, UndefinedDE);
                    break;
                case "undefineddf":
                    UndefinedDF = (bool)PIFStringConverter.FromString(value, UndefinedDF);
                    break;
                case "undefinede0":
                    UndefinedE0 = (bool)PIFStringConverter.FromString(value, UndefinedE0);
                    break;
                case "undefinede1":
                    UndefinedE1 = (bool)PIFStringConverter.FromString(value, UndefinedE1);
                    break;
                case "undefinede2":
                    UndefinedE2 = (bool)PIFStringConverter.FromString(value, UndefinedE2);
                    break;
                case "undefinede3":
                    UndefinedE3 = (bool)PIFStringConverter.FromString(value, UndefinedE3);
                    break;
                case "undefinede4":
                    UndefinedE4 = (bool)PIFStringConverter.FromString(value, UndefinedE4);
                    break;
                case "undefinede5":
                    UndefinedE5 = (bool)PIFStringConverter.FromString(value, UndefinedE5);
                    break;
                case "undefinede6":
                    UndefinedE6 = (bool)PIFStringConverter.FromString(value, UndefinedE6);
                    break;
                case "undefinede7":
                    UndefinedE7 = (bool)PIFStringConverter.FromString(value, UndefinedE7);
                    break;
                case "undefinede8":
                    UndefinedE8 = (bool)PIFStringConverter.FromString(value, UndefinedE8);
                    break;
                case "undefinede9":
                    UndefinedE9 = (bool)PIFStringConverter.FromString(value, UndefinedE9);
                    break;
                case "undefinedea":
                    UndefinedEA = (bool)PIFStringConverter.FromString(value, UndefinedEA);
                    break;
                case "undefinedeb":
                    UndefinedEB = (bool)PIFStringConverter.FromString(value, UndefinedEB);
                    break;
                case "undefinedec":
                    UndefinedEC = (bool)PIFStringConverter.FromString(value, UndefinedEC);
                    break;
                case "undefineded":
                    UndefinedED = (bool)PIFStringConverter.FromString(value, UndefinedED);
                    break;
                case "undefinedee":
                    UndefinedEE = (bool)PIFStringConverter.FromString(value, UndefinedEE);
                    break;
                // UndefinedEF is the last bool case; the cases after it cast to int and byte. A
                // new flag should follow the pattern of a bool case, not of the numeric ones
                // below.
                case "undefinedef":
                    UndefinedEF = (bool)PIFStringConverter.FromString(value, UndefinedEF);
                    break;
                // Unlike the flags, CommFailOutputOnlyRouteGroup1 is numeric, and the converter
                // result is cast to int. The current value is still passed in. This method applies
                // no range check of its own to the number it assigns.
                case "commfailoutputonlyroutegroup1":
                    CommFailOutputOnlyRouteGroup1 = (int)PIFStringConverter.FromString(value, CommFailOutputOnlyRouteGroup1);
                    break;
                // PersonalNotificationRoute1 through PersonalNotificationRoute8 are eight separate
                // byte properties with one case each, not an indexed collection. The route number
                // is part of the name, so "PersonalNotificationRoute3" sets only
                // PersonalNotificationRoute3. Because the properties are byte, each holds a value
                // from 0 to 255.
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
                // PersonalNotificationRoute5 follows the same pattern: its present byte value goes
                // to the converter and the result is cast to byte. Setting it leaves routes 1 to 4
                // and 6 to 8 as they were.
                case "personalnotificationroute5":
                    PersonalNotificationRoute5 = (byte)PIFStringConverter.FromString(value, PersonalNotificationRoute5);
                    break;
                case "personalnotificationroute6":
                    PersonalNotificationRoute6 = (byte)PIFStringConverter.FromString(value, PersonalNotificationRoute6);
                    break;
                case "personalnotificationroute7":
                    PersonalNotificationRoute7 = (byte)PIFStringConverter.FromString(value, PersonalNotificationRoute7);
                    break;
                // PersonalNotificationRoute8 is the last label in the switch. A name such as
                // "PersonalNotificationRoute9" has no case and leaves the item unchanged.
                case "personalnotificationroute8":
                    PersonalNotificationRoute8 = (byte)PIFStringConverter.FromString(value, PersonalNotificationRoute8);
                    // Leaving the switch ends the method. Nothing runs after the assignment here,
                    // so this method adds no validation or follow-up step once a property has been
                    // set.
                    break;
            }
        }
    }
}
