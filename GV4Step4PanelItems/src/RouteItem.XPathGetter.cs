/*
 * Reads one named setting of a route item and returns it as the string that
 * PIFStringConverter.ToString produces for it. The caller's property name is lowercased and
 * compared in full against a fixed set of lowercase case labels. The property tied to the matching
 * label is passed to the converter, and that result is returned. A name that matches no label
 * gives back an empty string. The index argument is read only for the AES key data, where it picks
 * one element; every other property is a single value and ignores the index.
 */
using BasePanel;
using BasePanel.PIF;
using RPSDatabase.BLL;
using System.ComponentModel.DataAnnotations;

namespace GV4Step4Panel.Items
{
    public partial class RouteItem : BaseSubItem
    {

        /// <summary>
        /// propertyName must not be null, because ToLower is called on it before any check and
        /// would throw on a null reference. Matching ignores letter case, so "SendUserText",
        /// "SENDUSERTEXT" and "sendusertext" all reach the same case. Leading or trailing spaces
        /// are not trimmed, so " skip" matches no label and returns an empty string. The method is
        /// virtual, so a derived item can override it to answer further names or change results.
        /// propertyIndex is used only when the name is "aeskeydata".
        /// </summary>
        public virtual string XPathGetter ( string propertyName, int propertyIndex )
        {
            // The empty string is the result for the default branch: a name that matches nothing
            // leaves this value as it is, and it is what the method returns.
            string ret = string.Empty;
            // Lowercasing the input is what lets every label below be written entirely in
            // lowercase; a label containing a capital letter could never match the lowercased
            // value. With no argument, ToLower follows the current culture's casing rules.
            // Reassigning the parameter changes only the local copy, because .NET strings are
            // immutable and the argument is passed by value.
            propertyName = propertyName.ToLower( );
            // A string switch tests the whole value for exact equality with each label, so a
            // case's position in the list gives it no priority and cases can be reordered freely.
            // The compiler rejects two identical labels, so each name leads to exactly one
            // property. Each label is the lowercased name of the property that case reads.
            switch (propertyName)
            {
                // Worked example: XPathGetter("PrimaryPathDevice", 0) lowercases the name to
                // "primarypathdevice", lands here, passes PrimaryPathDevice to the converter and
                // returns the converter's text; the 0 is never read.
                case "primarypathdevice":
                ret = PIFStringConverter.ToString(PrimaryPathDevice);
                    break;
                // Each case only reads a property and assigns the local ret; no case assigns to a
                // member of the item.
                case "backuppathdevice":
                ret = PIFStringConverter.ToString(BackupPathDevice);
                    break;
                // The trailing digit is part of the label, so "commfailoutputonlyroutegroup" with
                // no digit, or with a 2, matches nothing and returns an empty string.
                case "commfailoutputonlyroutegroup1":
                ret = PIFStringConverter.ToString(CommFailOutputOnlyRouteGroup1);
                    break;
                // Every case section ends in break because C# does not let a non-empty case
                // section fall through into the next one; without the break the code does not
                // compile.
                case "sendusertext":
                ret = PIFStringConverter.ToString(SendUserText);
                    break;
                case "sendpointtext":
                ret = PIFStringConverter.ToString(SendPointText);
                    break;
                // These two labels share a long prefix but are separate. Matching uses the whole
                // string, so neither one, and no shortened form of either, can reach the other.
                case "personalnotificationcommtrouble":
                ret = PIFStringConverter.ToString(PersonalNotificationCommTrouble);
                    break;
                case "personalnotificationcommrestore":
                ret = PIFStringConverter.ToString(PersonalNotificationCommRestore);
                    break;
                // Trace: "Skip" becomes "skip" and hits this case. A longer name such as "skipped"
                // is not matched by prefix, so it goes to default and returns an empty string.
                case "skip":
                ret = PIFStringConverter.ToString(Skip);
                    break;
                case "listenin":
                ret = PIFStringConverter.ToString(ListenIn);
                    break;
                // Names with runs of capitals, such as RPSFail, still match, because the input is
                // lowercased and the label is written in lowercase. "RPSFail", "rpsFail" and
                // "RPSFAIL" all arrive here.
                case "rpsfail":
                ret = PIFStringConverter.ToString(RPSFail);
                    break;
                case "accessgranted":
                ret = PIFStringConverter.ToString(AccessGranted);
                    break;
                case "duress":
                ret = PIFStringConverter.ToString(Duress);
                    break;
                // UserAlarm7 and UserAlarm9 are the only numbered user alarms listed, so
                // "useralarm8" matches no label and returns an empty string.
                case "useralarm7":
                ret = PIFStringConverter.ToString(UserAlarm7);
                    break;
                case "useralarm9":
                ret = PIFStringConverter.ToString(UserAlarm9);
                    break;
                case "bypasspoint":
                ret = PIFStringConverter.ToString(BypassPoint);
                    break;
                case "forcedpoint":
                ret = PIFStringConverter.ToString(ForcedPoint);
                    break;
                // The "status" labels are separate from their plain forms. "statusalarm" cannot be
                // reached through "alarm", and "statusfirealarm" further down cannot be reached
                // through "firealarm".
                case "statusalarm":
                ret = PIFStringConverter.ToString(StatusAlarm);
                    break;
                case "statustrouble":
                ret = PIFStringConverter.ToString(StatusTrouble);
                    break;
                case "firealarm":
                ret = PIFStringConverter.ToString(FireAlarm);
                    break;
                case "firetrouble":
                ret = PIFStringConverter.ToString(FireTrouble);
                    break;
                case "firemissing":
                ret = PIFStringConverter.ToString(FireMissing);
                    break;
                case "firerestorationfromalarm":
                ret = PIFStringConverter.ToString(FireRestorationFromAlarm);
                    break;
                case "firerestorationfromtrouble":
                ret = PIFStringConverter.ToString(FireRestorationFromTrouble);
                    break;
                // "alarm" and "trouble" match only those exact words. Longer names that contain
                // them, such as "firealarm", "gasalarm" or "firetrouble", have their own cases and
                // never arrive here.
                case "alarm":
                ret = PIFStringConverter.ToString(Alarm);
                    break;
                case "trouble":
                ret = PIFStringConverter.ToString(Trouble);
                    break;
                // "restorationfromtrouble" and "restorationfromalarm" further down are independent
                // cases; their order in the list has no effect on which one a name selects.
                case "restorationfromtrouble":
                ret = PIFStringConverter.ToString(RestorationFromTrouble);
                    break;
                case "missingalarm":
                ret = PIFStringConverter.ToString(MissingAlarm);
                    break;
                case "missingtrouble":
                ret = PIFStringConverter.ToString(MissingTrouble);
                    break;
                // "pointopening" and "pointclosing" are distinct from the plain "opening" and
                // "closing" further down, because the comparison is on the full string.
                case "pointopening":
                ret = PIFStringConverter.ToString(PointOpening);
                    break;
                case "pointclosing":
                ret = PIFStringConverter.ToString(PointClosing);
                    break;
                // "extrapoint" and "rfextrapoint" further down are separate labels. A name
                // carrying the extra prefix reaches only its own case.
                case "extrapoint":
                ret = PIFStringConverter.ToString(ExtraPoint);
                    break;
                // "pointbusfail" has a counterpart, "pointbusrestore", much further down. They are
                // looked up separately, whatever their distance in the list.
                case "pointbusfail":
                ret = PIFStringConverter.ToString(PointBusFail);
                    break;
                case "allpointstested":
                ret = PIFStringConverter.ToString(AllPointsTested);
                    break;
                case "restorationfromalarm":
                ret = PIFStringConverter.ToString(RestorationFromAlarm);
                    break;
                // "firecancel" and "nonfirecancel" further down differ only by a prefix.
                // Whole-string matching keeps either one from catching the other.
                case "firecancel":
                ret = PIFStringConverter.ToString(FireCancel);
                    break;
                case "usercodeadded":
                ret = PIFStringConverter.ToString(UserCodeAdded);
                    break;
                // "servicestart" and "servicerequest" further down share only a prefix. Each name
                // resolves to its own property.
                case "servicestart":
                ret = PIFStringConverter.ToString(ServiceStart);
                    break;
                case "serviceend":
                ret = PIFStringConverter.ToString(ServiceEnd);
                    break;
                case "sensorreset":
                ret = PIFStringConverter.ToString(SensorReset);
                    break;
                // "outputset" and "outputreset" differ by two letters but are distinct labels. A
                // misspelled or partial name goes to default rather than to the nearest-looking
                // case.
                case "outputset":
                ret = PIFStringConverter.ToString(OutputSet);
                    break;
                case "outputreset":
                ret = PIFStringConverter.ToString(OutputReset);
                    break;
                case "forcearm":
                ret = PIFStringConverter.ToString(ForceArm);
                    break;
                case "createstatusreport":
                ret = PIFStringConverter.ToString(CreateStatusReport);
                    break;
                case "firewalkstart":
                ret = PIFStringConverter.ToString(FireWalkStart);
                    break;
                case "firewalkend":
                ret = PIFStringConverter.ToString(FireWalkEnd);
                    break;
                case "walkteststart":
                ret = PIFStringConverter.ToString(WalkTestStart);
                    break;
                case "walktestend":
                ret = PIFStringConverter.ToString(WalkTestEnd);
                    break;
                case "failopen":
                ret = PIFStringConverter.ToString(FailOpen);
                    break;
                case "failclose":
                ret = PIFStringConverter.ToString(FailClose);
                    break;
                case "areawatch":
                ret = PIFStringConverter.ToString(AreaWatch);
                    break;
                case "walktestpoint":
                ret = PIFStringConverter.ToString(WalkTestPoint);
                    break;
                case "extendclosetime":
                ret = PIFStringConverter.ToString(ExtendCloseTime);
                    break;
                case "nonfirecancel":
                ret = PIFStringConverter.ToString(NonFireCancel);
                    break;
                // "statusopen" and "opening" below are unrelated labels, and "opening" does not
                // match "pointopening" higher up, since equality is tested on the whole string.
                case "statusopen":
                ret = PIFStringConverter.ToString(StatusOpen);
                    break;
                case "opening":
                ret = PIFStringConverter.ToString(Opening);
                    break;
                case "forcedclose":
                ret = PIFStringConverter.ToString(ForcedClose);
                    break;
                case "statusclose":
                ret = PIFStringConverter.ToString(StatusClose);
                    break;
                case "closing":
                ret = PIFStringConverter.ToString(Closing);
                    break;
                case "testreport":
                ret = PIFStringConverter.ToString(TestReport);
                    break;
                case "logthreshold":
                ret = PIFStringConverter.ToString(LogThreshold);
                    break;
                case "logoverflow":
                ret = PIFStringConverter.ToString(LogOverflow);
                    break;
                case "parameterchange":
                ret = PIFStringConverter.ToString(ParameterChange);
                    break;
                case "usercodetamper":
                ret = PIFStringConverter.ToString(UserCodeTamper);
                    break;
                case "usercodechange":
                ret = PIFStringConverter.ToString(UserCodeChange);
                    break;
                // The label is SkedExecute in lowercase and is kept exactly as the property is
                // spelled, so callers must spell the name the same way apart from case.
                case "skedexecute":
                ret = PIFStringConverter.ToString(SkedExecute);
                    break;
                case "skedchange":
                ret = PIFStringConverter.ToString(SkedChange);
                    break;
                case "datechange":
                ret = PIFStringConverter.ToString(DateChange);
                    break;
                case "timechange":
                ret = PIFStringConverter.ToString(TimeChange);
                    break;
                case "userlevelset":
                ret = PIFStringConverter.ToString(UserLevelSet);
                    break;
                // "invalidaccess" contains "validaccess" as its tail, yet each selects only its
                // own case, because the comparison is exact equality and not a substring search.
                // The same holds for "validremote" and "invalidremote".
                case "validaccess":
                ret = PIFStringConverter.ToString(ValidAccess);
                    break;
                case "invalidaccess":
                ret = PIFStringConverter.ToString(InvalidAccess);
                    break;
                case "validremote":
                ret = PIFStringConverter.ToString(ValidRemote);
                    break;
                case "invalidremote":
                ret = PIFStringConverter.ToString(InvalidRemote);
                    break;
                case "commfail":
                ret = PIFStringConverter.ToString(CommFail);
                    break;
                case "commrestoration":
                ret = PIFStringConverter.ToString(CommRestoration);
                    break;
                case "phonefail":
                ret = PIFStringConverter.ToString(PhoneFail);
                    break;
                case "phonerestoration":
                ret = PIFStringConverter.ToString(PhoneRestoration);
                    break;
                // Because the name is lowercased before the switch, "SDIDeviceFail",
                // "sdiDeviceFail" and "SdiDeviceFail" all reach this case.
                case "sdidevicefail":
                ret = PIFStringConverter.ToString(SDIDeviceFail);
                    break;
                case "sdidevicerestoration":
                ret = PIFStringConverter.ToString(SDIDeviceRestoration);
                    break;
                case "acfail":
                ret = PIFStringConverter.ToString(ACFail);
                    break;
                case "acrestoration":
                ret = PIFStringConverter.ToString(ACRestoration);
                    break;
                case "batterymissing":
                ret = PIFStringConverter.ToString(BatteryMissing);
                    break;
                case "batterylow":
                ret = PIFStringConverter.ToString(BatteryLow);
                    break;
                case "batteryrestoration":
                ret = PIFStringConverter.ToString(BatteryRestoration);
                    break;
                // The label is written as "watchdogreset", so "WatchDogReset" and "WatchdogReset"
                // both match once they are lowercased.
                case "watchdogreset":
                ret = PIFStringConverter.ToString(WatchDogReset);
                    break;
                case "supervisorynonfire":
                ret = PIFStringConverter.ToString(SupervisoryNonFire);
                    break;
                case "remotereset":
                ret = PIFStringConverter.ToString(RemoteReset);
                    break;
                case "checksumfail":
                ret = PIFStringConverter.ToString(ChecksumFail);
                    break;
                case "memoryfail":
                ret = PIFStringConverter.ToString(MemoryFail);
                    break;
                // This case reads ReBoot; "ReBoot", "Reboot" and "REBOOT" all lowercase to
                // "reboot" and arrive here.
                case "reboot":
                ret = PIFStringConverter.ToString(ReBoot);
                    break;
                case "parameterchecksumfail":
                ret = PIFStringConverter.ToString(ParameterChecksumFail);
                    break;
                case "forceperimeterinstant":
                ret = PIFStringConverter.ToString(ForcePerimeterInstant);
                    break;
                case "forceperimeterdelay":
                ret = PIFStringConverter.ToString(ForcePerimeterDelay);
                    break;
                case "statusperimeterinstantarmed":
                ret = PIFStringConverter.ToString(StatusPerimeterInstantArmed);
                    break;
                case "statusperimeterdelayarmed":
                ret = PIFStringConverter.ToString(StatusPerimeterDelayArmed);
                    break;
                case "perimeterinstant":
                ret = PIFStringConverter.ToString(PerimeterInstant);
                    break;
                case "perimeterdelay":
                ret = PIFStringConverter.ToString(PerimeterDelay);
                    break;
                case "deleteuser":
                ret = PIFStringConverter.ToString(DeleteUser);
                    break;
                case "pointbusrestore":
                ret = PIFStringConverter.ToString(PointBusRestore);
                    break;
                // The plain "reserved" and the numbered "reserved1" to "reserved7" are separate
                // labels. "reserved1" never lands on the plain case, and "reserved8" matches
                // nothing and returns an empty string.
                case "reserved":
                ret = PIFStringConverter.ToString(Reserved);
                    break;
                case "rfbatterylow":
                ret = PIFStringConverter.ToString(RFBatteryLow);
                    break;
                case "rfbatteryrestore":
                ret = PIFStringConverter.ToString(RFBatteryRestore);
                    break;
                case "rftamperrestore":
                ret = PIFStringConverter.ToString(RFTamperRestore);
                    break;
                case "rfrcvrtrouble":
                ret = PIFStringConverter.ToString(RFRcvrTrouble);
                    break;
                // The numbered reserved labels are spread through the list rather than kept
                // together; because position carries no meaning in a string switch, this does not
                // change which case a name reaches.
                case "reserved1":
                ret = PIFStringConverter.ToString(Reserved1);
                    break;
                case "reserved2":
                ret = PIFStringConverter.ToString(Reserved2);
                    break;
                case "reserved3":
                ret = PIFStringConverter.ToString(Reserved3);
                    break;
                case "reserved4":
                ret = PIFStringConverter.ToString(Reserved4);
                    break;
                case "rfextrapoint":
                ret = PIFStringConverter.ToString(RFExtraPoint);
                    break;
                case "rfrcvrrestorefromtrouble":
                ret = PIFStringConverter.ToString(RFRcvrRestoreFromTrouble);
                    break;
                // "rfinterference" and "rfinterferencerestoration" further down share a prefix,
                // but the longer name reaches only its own case.
                case "rfinterference":
                ret = PIFStringConverter.ToString(RFInterference);
                    break;
                case "reserved5":
                ret = PIFStringConverter.ToString(Reserved5);
                    break;
                case "reserved6":
                ret = PIFStringConverter.ToString(Reserved6);
                    break;
                case "rftamperalarm":
                ret = PIFStringConverter.ToString(RFTamperAlarm);
                    break;
                case "rftampertrouble":
                ret = PIFStringConverter.ToString(RFTamperTrouble);
                    break;
                case "reserved7":
                ret = PIFStringConverter.ToString(Reserved7);
                    break;
                case "equipmentrestoration":
                ret = PIFStringConverter.ToString(EquipmentRestoration);
                    break;
                case "assigncard":
                ret = PIFStringConverter.ToString(AssignCard);
                    break;
                case "deletecard":
                ret = PIFStringConverter.ToString(DeleteCard);
                    break;
                case "cycledoor":
                ret = PIFStringConverter.ToString(CycleDoor);
                    break;
                case "doorunlocked":
                ret = PIFStringConverter.ToString(DoorUnlocked);
                    break;
                case "doorsecured":
                ret = PIFStringConverter.ToString(DoorSecured);
                    break;
                case "noentryaccessdenied":
                ret = PIFStringConverter.ToString(NoEntryAccessDenied);
                    break;
                case "doorleftopen":
                ret = PIFStringConverter.ToString(DoorLeftOpen);
                    break;
                case "doorrequest":
                ret = PIFStringConverter.ToString(DoorRequest);
                    break;
                case "networkfail":
                ret = PIFStringConverter.ToString(NetworkFail);
                    break;
                case "networkrestore":
                ret = PIFStringConverter.ToString(NetworkRestore);
                    break;
                case "networkcondition":
                ret = PIFStringConverter.ToString(NetworkCondition);
                    break;
                case "equipmentfail":
                ret = PIFStringConverter.ToString(EquipmentFail);
                    break;
                // "statussupervisory", "statusfiresupervisory" and "firesupervisory" with its
                // "restore", "trouble" and "troublerestore" variants are all separate labels. Each
                // full name selects exactly one property.
                case "statussupervisory":
                ret = PIFStringConverter.ToString(StatusSupervisory);
                    break;
                case "firesupervisoryrestore":
                ret = PIFStringConverter.ToString(FireSupervisoryRestore);
                    break;
                case "firesupervisory":
                ret = PIFStringConverter.ToString(FireSupervisory);
                    break;
                case "firesupervisorytrouble":
                ret = PIFStringConverter.ToString(FireSupervisoryTrouble);
                    break;
                case "firesupervisorytroublerestore":
                ret = PIFStringConverter.ToString(FireSupervisoryTroubleRestore);
                    break;
                // The plain "undefined" label is independent of "undefined1" to "undefined33". A
                // name such as "undefined34" matches nothing and returns an empty string.
                case "undefined":
                ret = PIFStringConverter.ToString(Undefined);
                    break;
                case "statusfiresupervisory":
                ret = PIFStringConverter.ToString(StatusFireSupervisory);
                    break;
                case "extraaccount":
                ret = PIFStringConverter.ToString(ExtraAccount);
                    break;
                case "lowsignalstrength":
                ret = PIFStringConverter.ToString(LowSignalStrength);
                    break;
                case "rfrcvrtamper":
                ret = PIFStringConverter.ToString(RFRcvrTamper);
                    break;
                case "rfrcvrrestorefromtamper":
                ret = PIFStringConverter.ToString(RFRcvrRestoreFromTamper);
                    break;
                case "statusfirealarm":
                ret = PIFStringConverter.ToString(StatusFireAlarm);
                    break;
                case "statusfiretrouble":
                ret = PIFStringConverter.ToString(StatusFireTrouble);
                    break;
                case "rfinterferencerestoration":
                ret = PIFStringConverter.ToString(RFInterferenceRestoration);
                    break;
                case "statusrfbatterylow":
                ret = PIFStringConverter.ToString(StatusRFBatteryLow);
                    break;
                // "statusrftamperalarm", "rftamperalarm" and "tamperalarm" further down nest one
                // inside another as text. Exact matching still gives each name its own property.
                case "statusrftamperalarm":
                ret = PIFStringConverter.ToString(StatusRFTamperAlarm);
                    break;
                case "statusrftampertrouble":
                ret = PIFStringConverter.ToString(StatusRFTamperTrouble);
                    break;
                // "sensortrouble" and "sensortroublerestore" share a prefix. Dropping the suffix
                // selects the first case and never the second.
                case "sensortrouble":
                ret = PIFStringConverter.ToString(SensorTrouble);
                    break;
                case "sensortroublerestore":
                ret = PIFStringConverter.ToString(SensorTroubleRestore);
                    break;
                case "statusfiremissing":
                ret = PIFStringConverter.ToString(StatusFireMissing);
                    break;
                case "statusmissingalarm":
                ret = PIFStringConverter.ToString(StatusMissingAlarm);
                    break;
                case "statusmissingtrouble":
                ret = PIFStringConverter.ToString(StatusMissingTrouble);
                    break;
                case "statusdoorforced":
                ret = PIFStringConverter.ToString(StatusDoorForced);
                    break;
                case "doorlocked":
                ret = PIFStringConverter.ToString(DoorLocked);
                    break;
                case "missingfiresupervisory":
                ret = PIFStringConverter.ToString(MissingFireSupervisory);
                    break;
                case "missingsupervisorynonfire":
                ret = PIFStringConverter.ToString(MissingSupervisoryNonFire);
                    break;
                case "statusmissingfiresupervisory":
                ret = PIFStringConverter.ToString(StatusMissingFireSupervisory);
                    break;
                case "statusmissingsupervisorynonfire":
                ret = PIFStringConverter.ToString(StatusMissingSupervisoryNonFire);
                    break;
                case "statusdoorleftopen":
                ret = PIFStringConverter.ToString(StatusDoorLeftOpen);
                    break;
                case "failtoexecute":
                ret = PIFStringConverter.ToString(FailToExecute);
                    break;
                // "undefined1" to "undefined8" are listed here, "undefined9" further on, and
                // "undefined10" to "undefined33" near the end. Exact equality keeps "undefined10"
                // from being read as "undefined1" with anything after it.
                case "undefined1":
                ret = PIFStringConverter.ToString(Undefined1);
                    break;
                case "undefined2":
                ret = PIFStringConverter.ToString(Undefined2);
                    break;
                case "undefined3":
                ret = PIFStringConverter.ToString(Undefined3);
                    break;
                case "undefined4":
                ret = PIFStringConverter.ToString(Undefined4);
                    break;
                case "undefined5":
                ret = PIFStringConverter.ToString(Undefined5);
                    break;
                case "undefined6":
                ret = PIFStringConverter.ToString(Undefined6);
                    break;
                case "undefined7":
                ret = PIFStringConverter.ToString(Undefined7);
                    break;
                case "undefined8":
                ret = PIFStringConverter.ToString(Undefined8);
                    break;
                // "analogservice" and "statusanalogservice" further down are separate cases; the
                // "status" prefix is part of the label and is never stripped.
                case "analogservice":
                ret = PIFStringConverter.ToString(AnalogService);
                    break;
                case "analogrestore":
                ret = PIFStringConverter.ToString(AnalogRestore);
                    break;
                case "statusanalogservice":
                ret = PIFStringConverter.ToString(StatusAnalogService);
                    break;
                case "testfailed":
                ret = PIFStringConverter.ToString(TestFailed);
                    break;
                case "externaldevice":
                ret = PIFStringConverter.ToString(ExternalDevice);
                    break;
                case "customfunctionexecuted":
                ret = PIFStringConverter.ToString(CustomFunctionExecuted);
                    break;
                // "lowtemperature" and "lowtemperaturerestore" share a prefix, and "outputstate"
                // and "outputstaterestore" further down do the same. In each pair only the exact
                // full name reaches its case.
                case "lowtemperature":
                ret = PIFStringConverter.ToString(LowTemperature);
                    break;
                case "lowtemperaturerestore":
                ret = PIFStringConverter.ToString(LowTemperatureRestore);
                    break;
                case "undefined9":
                ret = PIFStringConverter.ToString(Undefined9);
                    break;
                case "unverifiedevent":
                ret = PIFStringConverter.ToString(UnverifiedEvent);
                    break;
                case "printerstatus":
                ret = PIFStringConverter.ToString(PrinterStatus);
                    break;
                case "abort":
                ret = PIFStringConverter.ToString(Abort);
                    break;
                case "servicerequest":
                ret = PIFStringConverter.ToString(ServiceRequest);
                    break;
                case "outputstate":
                ret = PIFStringConverter.ToString(OutputState);
                    break;
                case "outputstaterestore":
                ret = PIFStringConverter.ToString(OutputStateRestore);
                    break;
                case "bypassrestore":
                ret = PIFStringConverter.ToString(BypassRestore);
                    break;
                // "alarmsilenced" begins with "alarm" but reaches only this case, and "alarm"
                // alone reaches only its own earlier case.
                case "alarmsilenced":
                ret = PIFStringConverter.ToString(AlarmSilenced);
                    break;
                case "alarmpanelsubstitution":
                ret = PIFStringConverter.ToString(AlarmPanelSubstitution);
                    break;
                // In the gas group, "gasalarm" and "gasalarmcancel", and "gassupervisory" and
                // "gassupervisoryrestoration", are prefix pairs. Each full name selects exactly
                // one property.
                case "gasalarm":
                ret = PIFStringConverter.ToString(GasAlarm);
                    break;
                case "gastrouble":
                ret = PIFStringConverter.ToString(GasTrouble);
                    break;
                case "gasmissing":
                ret = PIFStringConverter.ToString(GasMissing);
                    break;
                case "gasrestorationfromalarm":
                ret = PIFStringConverter.ToString(GasRestorationFromAlarm);
                    break;
                case "gasrestorationfromtrouble":
                ret = PIFStringConverter.ToString(GasRestorationFromTrouble);
                    break;
                case "gassupervisory":
                ret = PIFStringConverter.ToString(GasSupervisory);
                    break;
                case "gassupervisoryrestoration":
                ret = PIFStringConverter.ToString(GasSupervisoryRestoration);
                    break;
                case "gasalarmcancel":
                ret = PIFStringConverter.ToString(GasAlarmCancel);
                    break;
                case "statusgasalarm":
                ret = PIFStringConverter.ToString(StatusGasAlarm);
                    break;
                case "statusgastrouble":
                ret = PIFStringConverter.ToString(StatusGasTrouble);
                    break;
                case "statusgassupervisory":
                ret = PIFStringConverter.ToString(StatusGasSupervisory);
                    break;
                case "statusgasmissing":
                ret = PIFStringConverter.ToString(StatusGasMissing);
                    break;
                // "medicalalarm" and "medicalalarmrestoration" are distinct, as are "panicalarm"
                // and "panicalarmrestoration" further down.
                case "medicalalarm":
                ret = PIFStringConverter.ToString(MedicalAlarm);
                    break;
                case "medicalalarmrestoration":
                ret = PIFStringConverter.ToString(MedicalAlarmRestoration);
                    break;
                // In the hold-up group, each "restorationfrom", "supervisory" and "status" form
                // has its own label; "holdupsupervisory" does not catch
                // "holdupsupervisoryrestoration".
                case "holdupalarm":
                ret = PIFStringConverter.ToString(HoldUpAlarm);
                    break;
                case "holduptrouble":
                ret = PIFStringConverter.ToString(HoldUpTrouble);
                    break;
                case "holdupmissing":
                ret = PIFStringConverter.ToString(HoldUpMissing);
                    break;
                case "holduprestorationfromalarm":
                ret = PIFStringConverter.ToString(HoldUpRestorationFromAlarm);
                    break;
                case "holduprestorationfromtrouble":
                ret = PIFStringConverter.ToString(HoldUpRestorationFromTrouble);
                    break;
                case "holdupsupervisory":
                ret = PIFStringConverter.ToString(HoldUpSupervisory);
                    break;
                case "holdupsupervisoryrestoration":
                ret = PIFStringConverter.ToString(HoldUpSupervisoryRestoration);
                    break;
                case "statusholdupalarm":
                ret = PIFStringConverter.ToString(StatusHoldUpAlarm);
                    break;
                case "statusholduptrouble":
                ret = PIFStringConverter.ToString(StatusHoldUpTrouble);
                    break;
                case "statusholdupsupervisory":
                ret = PIFStringConverter.ToString(StatusHoldUpSupervisory);
                    break;
                case "statusholdupmissing":
                ret = PIFStringConverter.ToString(StatusHoldUpMissing);
                    break;
                case "hightempalarm":
                ret = PIFStringConverter.ToString(HighTempAlarm);
                    break;
                case "hightempalarmrestoration":
                ret = PIFStringConverter.ToString(HighTempAlarmRestoration);
                    break;
                case "statushightempalarm":
                ret = PIFStringConverter.ToString(StatusHighTempAlarm);
                    break;
                case "wateralarm":
                ret = PIFStringConverter.ToString(WaterAlarm);
                    break;
                case "wateralarmrestoration":
                ret = PIFStringConverter.ToString(WaterAlarmRestoration);
                    break;
                case "statuswateralarm":
                ret = PIFStringConverter.ToString(StatusWaterAlarm);
                    break;
                // "batterytrouble" and "batterytroublerestoration" share a prefix but resolve
                // separately. "batterylow", "batterymissing" and "batteryrestoration" earlier in
                // the list are further independent labels.
                case "batterytrouble":
                ret = PIFStringConverter.ToString(BatteryTrouble);
                    break;
                case "batterytroublerestoration":
                ret = PIFStringConverter.ToString(BatteryTroubleRestoration);
                    break;
                case "tamperalarm":
                ret = PIFStringConverter.ToString(TamperAlarm);
                    break;
                case "tamperalarmrestore":
                ret = PIFStringConverter.ToString(TamperAlarmRestore);
                    break;
                case "panicalarm":
                ret = PIFStringConverter.ToString(PanicAlarm);
                    break;
                case "panicalarmrestoration":
                ret = PIFStringConverter.ToString(PanicAlarmRestoration);
                    break;
                // "missinggassupervisory" contains "gassupervisory" as text but reaches only its
                // own case.
                case "missinggassupervisory":
                ret = PIFStringConverter.ToString(MissingGasSupervisory);
                    break;
                // The run "undefined10" to "undefined33" is contiguous. Every label still has to
                // be unique across the whole switch, or the compiler rejects it.
                case "undefined10":
                ret = PIFStringConverter.ToString(Undefined10);
                    break;
                case "undefined11":
                ret = PIFStringConverter.ToString(Undefined11);
                    break;
                case "undefined12":
                ret = PIFStringConverter.ToString(Undefined12);
                    break;
                case "undefined13":
                ret = PIFStringConverter.ToString(Undefined13);
                    break;
                case "undefined14":
                ret = PIFStringConverter.ToString(Undefined14);
                    break;
                case "undefined15":
                ret = PIFStringConverter.ToString(Undefined15);
                    break;
                case "undefined16":
                ret = PIFStringConverter.ToString(Undefined16);
                    break;
                case "undefined17":
                ret = PIFStringConverter.ToString(Undefined17);
                    break;
                case "undefined18":
                ret = PIFStringConverter.ToString(Undefined18);
                    break;
                case "undefined19":
                ret = PIFStringConverter.ToString(Undefined19);
                    break;
                case "undefined20":
                ret = PIFStringConverter.ToString(Undefined20);
                    break;
                case "undefined21":
                ret = PIFStringConverter.ToString(Undefined21);
                    break;
                case "undefined22":
                ret = PIFStringConverter.ToString(Undefined22);
                    break;
                case "undefined23":
                ret = PIFStringConverter.ToString(Undefined23);
                    break;
                case "undefined24":
                ret = PIFStringConverter.ToString(Undefined24);
                    break;
                case "undefined25":
                ret = PIFStringConverter.ToString(Undefined25);
                    break;
                case "undefined26":
                ret = PIFStringConverter.ToString(Undefined26);
                    break;
                case "undefined27":
                ret = PIFStringConverter.ToString(Undefined27);
                    break;
                case "undefined28":
                ret = PIFStringConverter.ToString(Undefined28);
                    break;
                case "undefined29":
                ret = PIFStringConverter.ToString(Undefined29);
                    break;
                case "undefined30":
                ret = PIFStringConverter.ToString(Undefined30);
                    break;
                case "undefined31":
                ret = PIFStringConverter.ToString(Undefined31);
                    break;
                case "undefined32":
                ret = PIFStringConverter.ToString(Undefined32);
                    break;
                case "undefined33":
                ret = PIFStringConverter.ToString(Undefined33);
                    break;
                // Four personal notification routes are answered, numbered 1 to 4.
                // "personalnotificationroute0" or "personalnotificationroute5" goes to default and
                // returns an empty string.
                case "personalnotificationroute1":
                ret = PIFStringConverter.ToString(PersonalNotificationRoute1);
                    break;
                case "personalnotificationroute2":
                ret = PIFStringConverter.ToString(PersonalNotificationRoute2);
                    break;
                case "personalnotificationroute3":
                ret = PIFStringConverter.ToString(PersonalNotificationRoute3);
                    break;
                case "personalnotificationroute4":
                ret = PIFStringConverter.ToString(PersonalNotificationRoute4);
                    break;
                // The key size is a single value, so whatever propertyIndex the caller passes is
                // ignored here.
                case "aeskeysizeinbits":
                ret = PIFStringConverter.ToString(AESKeySizeInBits);
                    break;
                // This is the only case that reads propertyIndex. It is passed straight to
                // AESKeyData's indexer with no range check in this method, so the caller must
                // supply a position that AESKeyData accepts. For example,
                // XPathGetter("AESKeyData", 3) converts the element at index 3, and reading
                // several elements takes one call per index.
                case "aeskeydata":
                ret = PIFStringConverter.ToString(AESKeyData[propertyIndex]);
                    break;
                // An unrecognised name leaves ret as the empty string from the start and throws
                // nothing. The caller gets the same empty result for any unknown name, whatever
                // the index.
                default:
                    break;
            }
            // All paths, matched or not, end here with ret holding either the converter's text or
            // the initial empty string. Exceptions raised by a property getter, the AESKeyData
            // indexer or the converter are not caught in this method and pass to the caller.
            return ret;
        }
    }
}
