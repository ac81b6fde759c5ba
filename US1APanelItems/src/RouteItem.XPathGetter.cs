/*
 * Returns the text form of one of RouteItem's route settings when the caller has only the
 * setting's name. XPathGetter lower-cases the name and uses a single string switch to pick the
 * matching property. It passes that property's current value to PIFStringConverter.ToString and
 * returns the result. The settings covered are the primary and backup path devices, the send-text
 * options, the personal notification settings and routes, and a long run of event entries whose
 * names end in a two-character suffix. A name that matches no case produces an empty string, and
 * the method assigns no property itself.
 */
using System;
using BasePanel;
using BasePanel.PIF;

namespace US1APanel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        /// <summary>
        /// Gives back the converted value of the property named by propertyName, matched regardless
        /// of letter case. For example, XPathGetter("BackupPathDevice", 0) lower-cases the name to
        /// "backuppathdevice" and returns PIFStringConverter.ToString(BackupPathDevice). Because
        /// the method is virtual, a derived item can override it to add or change names. An
        /// override that still wants these names answered has to call this base version for them.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Starts as string.Empty so that a name falling through every case returns an empty
            // string rather than null or an exception. Only a matching case overwrites it.
            string returnValue = string.Empty;
            // Lower-casing the argument lets callers pass any casing, such as "SendVersionText" or
            // "SENDVERSIONTEXT". It is also why every case label below must be written entirely in
            // lower case, because a label containing a capital letter could never match. A null
            // propertyName throws a NullReferenceException here, before the switch runs.
            // Surrounding spaces are not removed, so " skip00" matches nothing and yields the
            // empty string.
            propertyName = propertyName.ToLower();
            // A switch on a string compares the lower-cased name to each label by whole-string,
            // ordinal equality, and at most one case runs. There is no prefix or partial matching,
            // so "alarm1" does not reach alarm10. The C# compiler rejects duplicate labels, so
            // each name maps to exactly one property. With no default branch, an unknown name
            // leaves returnValue at string.Empty.
            switch (propertyName)
            {
                // The path device settings come first. Every case has the same shape: read one
                // property, convert it with PIFStringConverter.ToString, store the text and leave
                // the switch. Which ToString overload runs depends on the declared type of the
                // property passed. Changing a property's type can therefore change its text form
                // here without any edit to this method.
                case "primarypathdevice":
                    // Example: "PrimaryPathDevice" becomes "primarypathdevice" and selects this
                    // case. The text returned is what PIFStringConverter.ToString produces for the
                    // property's value at this moment. This method keeps no copy, so a later
                    // change to PrimaryPathDevice shows up on the next call.
                    returnValue = PIFStringConverter.ToString(PrimaryPathDevice);
                    // Every case ends in break because C# forbids falling from one non-empty case
                    // section into the next. Removing a break is a compile error, not a silent
                    // fall-through into the following property.
                    break;
                case "backuppathdevice":
                    returnValue = PIFStringConverter.ToString(BackupPathDevice);
                    break;
                // The four send options are looked up under their own names with no suffix. A
                // caller asking for "SendUserText" gets "sendusertext" after lower-casing and
                // lands in this group.
                case "sendversiontext":
                    returnValue = PIFStringConverter.ToString(SendVersionText);
                    break;
                case "sendoutputtext":
                    returnValue = PIFStringConverter.ToString(SendOutputText);
                    break;
                case "sendusertext":
                    returnValue = PIFStringConverter.ToString(SendUserText);
                    break;
                case "sendpointtext":
                    returnValue = PIFStringConverter.ToString(SendPointText);
                    break;
                // The communication trouble and restore notification settings are matched by their
                // full names. They are separate from the numbered PersonalNotificationRoute
                // entries at the end of the switch and from the CommFail42 and CommRestoration43
                // event entries.
                case "personalnotificationcommtrouble":
                    returnValue = PIFStringConverter.ToString(PersonalNotificationCommTrouble);
                    break;
                case "personalnotificationcommrestore":
                    returnValue = PIFStringConverter.ToString(PersonalNotificationCommRestore);
                    break;
                // From here the event entries carry a two-character suffix in their names. The
                // labels run in ascending order of that suffix, 00 through 09 and then 0A onward,
                // up to EF. Label order has no effect on matching in a string switch, so a new
                // entry can be placed by its suffix without changing behaviour.
                case "skip00":
                    returnValue = PIFStringConverter.ToString(Skip00);
                    break;
                // As with every entry, the label is simply the property name in lower case, so
                // ListenIn01 becomes listenin01. The suffix is part of the name and must be
                // supplied by the caller: "ListenIn" alone matches nothing and returns the empty
                // string.
                case "listenin01":
                    returnValue = PIFStringConverter.ToString(ListenIn01);
                    break;
                case "rpsfail02":
                    returnValue = PIFStringConverter.ToString(RPSFail02);
                    break;
                case "accessgranted03":
                    returnValue = PIFStringConverter.ToString(AccessGranted03);
                    break;
                case "duress04":
                    returnValue = PIFStringConverter.ToString(Duress04);
                    break;
                // The suffix is appended to the whole name, so UserAlarm705 is matched as
                // useralarm705 and UserAlarm906 as useralarm906. A caller must pass these names
                // with every digit included.
                case "useralarm705":
                    returnValue = PIFStringConverter.ToString(UserAlarm705);
                    break;
                case "useralarm906":
                    returnValue = PIFStringConverter.ToString(UserAlarm906);
                    break;
                case "bypasspoint07":
                    returnValue = PIFStringConverter.ToString(BypassPoint07);
                    break;
                case "forcedpoint08":
                    returnValue = PIFStringConverter.ToString(ForcedPoint08);
                    break;
                case "statusalarm09":
                    returnValue = PIFStringConverter.ToString(StatusAlarm09);
                    break;
                // After 09 the suffixes continue with letters, as in StatusTrouble0A. Lower-casing
                // turns the suffix letters to lower case as well, which is why the label ends in
                // 0a rather than 0A. Callers may pass either form.
                case "statustrouble0a":
                    returnValue = PIFStringConverter.ToString(StatusTrouble0A);
                    break;
                case "firealarm0b":
                    returnValue = PIFStringConverter.ToString(FireAlarm0B);
                    break;
                case "firetrouble0c":
                    returnValue = PIFStringConverter.ToString(FireTrouble0C);
                    break;
                case "firemissing0d":
                    returnValue = PIFStringConverter.ToString(FireMissing0D);
                    break;
                case "firerestorationfromalarm0e":
                    returnValue = PIFStringConverter.ToString(FireRestorationFromAlarm0E);
                    break;
                case "firerestorationfromtrouble0f":
                    returnValue = PIFStringConverter.ToString(FireRestorationFromTrouble0F);
                    break;
                // Past 0F the suffixes move into the 10 range, starting with Alarm10. A lookup of
                // "alarm10" resolves here, while "Alarm" without its suffix falls through to the
                // empty-string result.
                case "alarm10":
                    returnValue = PIFStringConverter.ToString(Alarm10);
                    break;
                case "trouble11":
                    returnValue = PIFStringConverter.ToString(Trouble11);
                    break;
                case "restorationfromtrouble12":
                    returnValue = PIFStringConverter.ToString(RestorationFromTrouble12);
                    break;
                case "missingalarm13":
                    returnValue = PIFStringConverter.ToString(MissingAlarm13);
                    break;
                // MissingTrouble14 is a separate property from StatusMissingTrouble8F further
                // down. Similar wording does not link entries; each is reached only through its
                // own full name.
                case "missingtrouble14":
                    returnValue = PIFStringConverter.ToString(MissingTrouble14);
                    break;
                case "pointopening15":
                    returnValue = PIFStringConverter.ToString(PointOpening15);
                    break;
                case "pointclosing16":
                    returnValue = PIFStringConverter.ToString(PointClosing16);
                    break;
                case "extrapoint17":
                    returnValue = PIFStringConverter.ToString(ExtraPoint17);
                    break;
                case "pointbusfail18":
                    returnValue = PIFStringConverter.ToString(PointBusFail18);
                    break;
                case "allpointstested19":
                    returnValue = PIFStringConverter.ToString(AllPointsTested19);
                    break;
                // RestorationFromAlarm1A and RestorationFromTrouble12 share most of their wording
                // but have separate labels and properties. Asking for one never returns the
                // other's value.
                case "restorationfromalarm1a":
                    returnValue = PIFStringConverter.ToString(RestorationFromAlarm1A);
                    break;
                case "firecancel1b":
                    returnValue = PIFStringConverter.ToString(FireCancel1B);
                    break;
                case "usercodeadded1c":
                    returnValue = PIFStringConverter.ToString(UserCodeAdded1C);
                    break;
                case "servicestart1d":
                    returnValue = PIFStringConverter.ToString(ServiceStart1D);
                    break;
                case "serviceend1e":
                    returnValue = PIFStringConverter.ToString(ServiceEnd1E);
                    break;
                case "sensorreset1f":
                    returnValue = PIFStringConverter.ToString(SensorReset1F);
                    break;
                case "outputset20":
                    returnValue = PIFStringConverter.ToString(OutputSet20);
                    break;
                case "outputreset21":
                    returnValue = PIFStringConverter.ToString(OutputReset21);
                    break;
                case "forcearm22":
                    returnValue = PIFStringConverter.ToString(ForceArm22);
                    break;
                case "createstatusreport23":
                    returnValue = PIFStringConverter.ToString(CreateStatusReport23);
                    break;
                case "firewalkstart24":
                    returnValue = PIFStringConverter.ToString(FireWalkStart24);
                    break;
                case "firewalkend25":
                    returnValue = PIFStringConverter.ToString(FireWalkEnd25);
                    break;
                case "walkteststart26":
                    returnValue = PIFStringConverter.ToString(WalkTestStart26);
                    break;
                case "walktestend27":
                    returnValue = PIFStringConverter.ToString(WalkTestEnd27);
                    break;
                case "failopen28":
                    returnValue = PIFStringConverter.ToString(FailOpen28);
                    break;
                case "failclose29":
                    returnValue = PIFStringConverter.ToString(FailClose29);
                    break;
                case "areawatch2a":
                    returnValue = PIFStringConverter.ToString(AreaWatch2A);
                    break;
                case "walktestpoint2b":
                    returnValue = PIFStringConverter.ToString(WalkTestPoint2B);
                    break;
                case "extendclosetime2c":
                    returnValue = PIFStringConverter.ToString(ExtendCloseTime2C);
                    break;
                case "nonfirecancel2d":
                    returnValue = PIFStringConverter.ToString(NonFireCancel2D);
                    break;
                case "statusopen2e":
                    returnValue = PIFStringConverter.ToString(StatusOpen2E);
                    break;
                case "opening2f":
                    returnValue = PIFStringConverter.ToString(Opening2F);
                    break;
                case "forcedclose30":
                    returnValue = PIFStringConverter.ToString(ForcedClose30);
                    break;
                case "statusclose31":
                    returnValue = PIFStringConverter.ToString(StatusClose31);
                    break;
                case "closing32":
                    returnValue = PIFStringConverter.ToString(Closing32);
                    break;
                case "testreport33":
                    returnValue = PIFStringConverter.ToString(TestReport33);
                    break;
                // LogThreshold34 and LogOverflow35 are read and converted exactly like the alarm
                // entries around them. The switch gives no entry special treatment based on what
                // its name describes.
                case "logthreshold34":
                    returnValue = PIFStringConverter.ToString(LogThreshold34);
                    break;
                case "logoverflow35":
                    returnValue = PIFStringConverter.ToString(LogOverflow35);
                    break;
                case "parameterchange36":
                    returnValue = PIFStringConverter.ToString(ParameterChange36);
                    break;
                case "usercodetamper37":
                    returnValue = PIFStringConverter.ToString(UserCodeTamper37);
                    break;
                case "usercodechange38":
                    returnValue = PIFStringConverter.ToString(UserCodeChange38);
                    break;
                case "skedexecute39":
                    returnValue = PIFStringConverter.ToString(SkedExecute39);
                    break;
                case "skedchange3a":
                    returnValue = PIFStringConverter.ToString(SkedChange3A);
                    break;
                case "datechange3b":
                    returnValue = PIFStringConverter.ToString(DateChange3B);
                    break;
                case "timechange3c":
                    returnValue = PIFStringConverter.ToString(TimeChange3C);
                    break;
                case "userlevelset3d":
                    returnValue = PIFStringConverter.ToString(UserLevelSet3D);
                    break;
                case "validaccess3e":
                    returnValue = PIFStringConverter.ToString(ValidAccess3E);
                    break;
                case "invalidaccess3f":
                    returnValue = PIFStringConverter.ToString(InvalidAccess3F);
                    break;
                // The whole-string comparison keeps these two apart even though one name contains
                // the other: "validremote40" and "invalidremote41" each match only their own
                // label.
                case "validremote40":
                    returnValue = PIFStringConverter.ToString(ValidRemote40);
                    break;
                case "invalidremote41":
                    returnValue = PIFStringConverter.ToString(InvalidRemote41);
                    break;
                // CommFail42 and CommRestoration43 are event entries with numeric suffixes. They
                // are distinct from PersonalNotificationCommTrouble and
                // PersonalNotificationCommRestore near the top of the switch.
                case "commfail42":
                    returnValue = PIFStringConverter.ToString(CommFail42);
                    break;
                case "commrestoration43":
                    returnValue = PIFStringConverter.ToString(CommRestoration43);
                    break;
                case "phonefail44":
                    returnValue = PIFStringConverter.ToString(PhoneFail44);
                    break;
                case "phonerestoration45":
                    returnValue = PIFStringConverter.ToString(PhoneRestoration45);
                    break;
                case "sdidevicefail46":
                    returnValue = PIFStringConverter.ToString(SDIDeviceFail46);
                    break;
                case "sdidevicerestoration47":
                    returnValue = PIFStringConverter.ToString(SDIDeviceRestoration47);
                    break;
                // All-capital prefixes collapse under lower-casing, so ACFail48 becomes acfail48.
                // "AcFail48", "acfail48" and "ACFAIL48" therefore all reach this case.
                case "acfail48":
                    returnValue = PIFStringConverter.ToString(ACFail48);
                    break;
                case "acrestoration49":
                    returnValue = PIFStringConverter.ToString(ACRestoration49);
                    break;
                case "batterymissing4a":
                    returnValue = PIFStringConverter.ToString(BatteryMissing4A);
                    break;
                case "batterylow4b":
                    returnValue = PIFStringConverter.ToString(BatteryLow4B);
                    break;
                case "batteryrestoration4c":
                    returnValue = PIFStringConverter.ToString(BatteryRestoration4C);
                    break;
                case "watchdogreset4d":
                    returnValue = PIFStringConverter.ToString(WatchDogReset4D);
                    break;
                case "supervisorynonfire4e":
                    returnValue = PIFStringConverter.ToString(SupervisoryNonFire4E);
                    break;
                case "remotereset4f":
                    returnValue = PIFStringConverter.ToString(RemoteReset4F);
                    break;
                case "checksumfail50":
                    returnValue = PIFStringConverter.ToString(ChecksumFail50);
                    break;
                case "memoryfail51":
                    returnValue = PIFStringConverter.ToString(MemoryFail51);
                    break;
                // The label reboot52 matches the property ReBoot52 because lower-casing removes
                // the inner capital B. "Reboot52" and "REBOOT52" reach this case as well.
                case "reboot52":
                    returnValue = PIFStringConverter.ToString(ReBoot52);
                    break;
                case "parameterchecksumfail53":
                    returnValue = PIFStringConverter.ToString(ParameterChecksumFail53);
                    break;
                case "forceperimeterinstant54":
                    returnValue = PIFStringConverter.ToString(ForcePerimeterInstant54);
                    break;
                case "forceperimeterdelay55":
                    returnValue = PIFStringConverter.ToString(ForcePerimeterDelay55);
                    break;
                case "statusperimeterinstantarmed56":
                    returnValue = PIFStringConverter.ToString(StatusPerimeterInstantArmed56);
                    break;
                case "statusperimeterdelayarmed57":
                    returnValue = PIFStringConverter.ToString(StatusPerimeterDelayArmed57);
                    break;
                case "perimeterinstant58":
                    returnValue = PIFStringConverter.ToString(PerimeterInstant58);
                    break;
                case "perimeterdelay59":
                    returnValue = PIFStringConverter.ToString(PerimeterDelay59);
                    break;
                case "deleteuser5a":
                    returnValue = PIFStringConverter.ToString(DeleteUser5A);
                    break;
                case "pointbusrestore5b":
                    returnValue = PIFStringConverter.ToString(PointBusRestore5B);
                    break;
                // Entries named Reserved, such as Reserved5C, are handled like any other. The name
                // maps to its own property, and that property's value is converted and returned.
                case "reserved5c":
                    returnValue = PIFStringConverter.ToString(Reserved5C);
                    break;
                case "rfbatterylow5d":
                    returnValue = PIFStringConverter.ToString(RFBatteryLow5D);
                    break;
                case "rfbatteryrestore5e":
                    returnValue = PIFStringConverter.ToString(RFBatteryRestore5E);
                    break;
                case "rftamperrestore5f":
                    returnValue = PIFStringConverter.ToString(RFTamperRestore5F);
                    break;
                // The RF entries follow the same rule as ACFail48: the capital RF prefix becomes
                // rf in the label, so RFRcvrTrouble60 is matched as rfrcvrtrouble60.
                case "rfrcvrtrouble60":
                    returnValue = PIFStringConverter.ToString(RFRcvrTrouble60);
                    break;
                case "reserved61":
                    returnValue = PIFStringConverter.ToString(Reserved61);
                    break;
                case "reserved62":
                    returnValue = PIFStringConverter.ToString(Reserved62);
                    break;
                case "reserved63":
                    returnValue = PIFStringConverter.ToString(Reserved63);
                    break;
                case "reserved64":
                    returnValue = PIFStringConverter.ToString(Reserved64);
                    break;
                // RFExtraPoint65 is a different property from ExtraPoint17. Each has its own
                // label, and both must be named in full.
                case "rfextrapoint65":
                    returnValue = PIFStringConverter.ToString(RFExtraPoint65);
                    break;
                case "rfrcvrrestorefromtrouble66":
                    returnValue = PIFStringConverter.ToString(RFRcvrRestoreFromTrouble66);
                    break;
                case "rfinterference67":
                    returnValue = PIFStringConverter.ToString(RFInterference67);
                    break;
                case "reserved68":
                    returnValue = PIFStringConverter.ToString(Reserved68);
                    break;
                case "reserved69":
                    returnValue = PIFStringConverter.ToString(Reserved69);
                    break;
                case "rftamperalarm6a":
                    returnValue = PIFStringConverter.ToString(RFTamperAlarm6A);
                    break;
                case "rftampertrouble6b":
                    returnValue = PIFStringConverter.ToString(RFTamperTrouble6B);
                    break;
                case "reserved6c":
                    returnValue = PIFStringConverter.ToString(Reserved6C);
                    break;
                case "equipmentrestoration6d":
                    returnValue = PIFStringConverter.ToString(EquipmentRestoration6D);
                    break;
                case "assigncard6e":
                    returnValue = PIFStringConverter.ToString(AssignCard6E);
                    break;
                case "deletecard6f":
                    returnValue = PIFStringConverter.ToString(DeleteCard6F);
                    break;
                case "cycledoor70":
                    returnValue = PIFStringConverter.ToString(CycleDoor70);
                    break;
                case "doorunlocked71":
                    returnValue = PIFStringConverter.ToString(DoorUnlocked71);
                    break;
                case "doorsecured72":
                    returnValue = PIFStringConverter.ToString(DoorSecured72);
                    break;
                case "noentryaccessdenied73":
                    returnValue = PIFStringConverter.ToString(NoEntryAccessDenied73);
                    break;
                case "doorleftopen74":
                    returnValue = PIFStringConverter.ToString(DoorLeftOpen74);
                    break;
                case "doorrequest75":
                    returnValue = PIFStringConverter.ToString(DoorRequest75);
                    break;
                case "networkfail76":
                    returnValue = PIFStringConverter.ToString(NetworkFail76);
                    break;
                case "networkrestore77":
                    returnValue = PIFStringConverter.ToString(NetworkRestore77);
                    break;
                case "networkcondition78":
                    returnValue = PIFStringConverter.ToString(NetworkCondition78);
                    break;
                case "equipmentfail79":
                    returnValue = PIFStringConverter.ToString(EquipmentFail79);
                    break;
                case "statussupervisory7a":
                    returnValue = PIFStringConverter.ToString(StatusSupervisory7A);
                    break;
                case "firesupervisoryrestore7b":
                    returnValue = PIFStringConverter.ToString(FireSupervisoryRestore7B);
                    break;
                case "firesupervisory7c":
                    returnValue = PIFStringConverter.ToString(FireSupervisory7C);
                    break;
                case "firesupervisorytrouble7d":
                    returnValue = PIFStringConverter.ToString(FireSupervisoryTrouble7D);
                    break;
                case "firesupervisorytroublerestore7e":
                    returnValue = PIFStringConverter.ToString(FireSupervisoryTroubleRestore7E);
                    break;
                // Undefined7F has its own property and case like its neighbours. The word
                // Undefined in a name does not change how the entry is read.
                case "undefined7f":
                    returnValue = PIFStringConverter.ToString(Undefined7F);
                    break;
                case "statusfiresupervisory80":
                    returnValue = PIFStringConverter.ToString(StatusFireSupervisory80);
                    break;
                case "extraaccount81":
                    returnValue = PIFStringConverter.ToString(ExtraAccount81);
                    break;
                case "lowsignalstrength82":
                    returnValue = PIFStringConverter.ToString(LowSignalStrength82);
                    break;
                case "rfrcvrtamper83":
                    returnValue = PIFStringConverter.ToString(RFRcvrTamper83);
                    break;
                case "rfrcvrrestorefromtamper84":
                    returnValue = PIFStringConverter.ToString(RFRcvrRestoreFromTamper84);
                    break;
                case "statusfirealarm85":
                    returnValue = PIFStringConverter.ToString(StatusFireAlarm85);
                    break;
                case "statusfiretrouble86":
                    returnValue = PIFStringConverter.ToString(StatusFireTrouble86);
                    break;
                case "rfinterferencerestoration87":
                    returnValue = PIFStringConverter.ToString(RFInterferenceRestoration87);
                    break;
                case "statusrfbatterylow88":
                    returnValue = PIFStringConverter.ToString(StatusRFBatteryLow88);
                    break;
                case "statusrftamperalarm89":
                    returnValue = PIFStringConverter.ToString(StatusRFTamperAlarm89);
                    break;
                case "statusrftampertrouble8a":
                    returnValue = PIFStringConverter.ToString(StatusRFTamperTrouble8A);
                    break;
                case "sensortrouble8b":
                    returnValue = PIFStringConverter.ToString(SensorTrouble8B);
                    break;
                case "sensortroublerestore8c":
                    returnValue = PIFStringConverter.ToString(SensorTroubleRestore8C);
                    break;
                case "statusfiremissing8d":
                    returnValue = PIFStringConverter.ToString(StatusFireMissing8D);
                    break;
                case "statusmissingalarm8e":
                    returnValue = PIFStringConverter.ToString(StatusMissingAlarm8E);
                    break;
                case "statusmissingtrouble8f":
                    returnValue = PIFStringConverter.ToString(StatusMissingTrouble8F);
                    break;
                // StatusDoorForced90 is matched only under this full name. No label in this switch
                // is "doorforced" without the Status prefix and suffix, so that shorter name
                // returns the empty string.
                case "statusdoorforced90":
                    returnValue = PIFStringConverter.ToString(StatusDoorForced90);
                    break;
                case "doorlocked91":
                    returnValue = PIFStringConverter.ToString(DoorLocked91);
                    break;
                case "missingfiresupervisory92":
                    returnValue = PIFStringConverter.ToString(MissingFireSupervisory92);
                    break;
                case "missingsupervisorynonfire93":
                    returnValue = PIFStringConverter.ToString(MissingSupervisoryNonFire93);
                    break;
                case "statusmissingfiresupervisory94":
                    returnValue = PIFStringConverter.ToString(StatusMissingFireSupervisory94);
                    break;
                case "statusmissingsupervisorynonfire95":
                    returnValue = PIFStringConverter.ToString(StatusMissingSupervisoryNonFire95);
                    break;
                case "statusdoorleftopen96":
                    returnValue = PIFStringConverter.ToString(StatusDoorLeftOpen96);
                    break;
                case "failtoexecute97":
                    returnValue = PIFStringConverter.ToString(FailToExecute97);
                    break;
                // A run of Undefined entries from 98 to 9F follows, each a distinct label and
                // property. Deleting any of these cases makes a lookup of that name return the
                // empty string instead of the property's text.
                case "undefined98":
                    returnValue = PIFStringConverter.ToString(Undefined98);
                    break;
                case "undefined99":
                    returnValue = PIFStringConverter.ToString(Undefined99);
                    break;
                case "undefined9a":
                    returnValue = PIFStringConverter.ToString(Undefined9A);
                    break;
                case "undefined9b":
                    returnValue = PIFStringConverter.ToString(Undefined9B);
                    break;
                case "undefined9c":
                    returnValue = PIFStringConverter.ToString(Undefined9C);
                    break;
                case "undefined9d":
                    returnValue = PIFStringConverter.ToString(Undefined9D);
                    break;
                case "undefined9e":
                    returnValue = PIFStringConverter.ToString(Undefined9E);
                    break;
                case "undefined9f":
                    returnValue = PIFStringConverter.ToString(Undefined9F);
                    break;
                // After the 9F entries the suffixes begin with the letter A, starting with
                // AnalogServiceA0. After lower-casing, that label reads analogservicea0.
                case "analogservicea0":
                    returnValue = PIFStringConverter.ToString(AnalogServiceA0);
                    break;
                case "analogrestorea1":
                    returnValue = PIFStringConverter.ToString(AnalogRestoreA1);
                    break;
                case "statusanalogservicea2":
                    returnValue = PIFStringConverter.ToString(StatusAnalogServiceA2);
                    break;
                case "testfaileda3":
                    returnValue = PIFStringConverter.ToString(TestFailedA3);
                    break;
                case "externaldevicea4":
                    returnValue = PIFStringConverter.ToString(ExternalDeviceA4);
                    break;
                case "customfunctionexecuteda5":
                    returnValue = PIFStringConverter.ToString(CustomFunctionExecutedA5);
                    break;
                case "lowtemperaturea6":
                    returnValue = PIFStringConverter.ToString(LowTemperatureA6);
                    break;
                case "lowtemperaturerestorea7":
                    returnValue = PIFStringConverter.ToString(LowTemperatureRestoreA7);
                    break;
                case "undefineda8":
                    returnValue = PIFStringConverter.ToString(UndefinedA8);
                    break;
                case "unverifiedeventa9":
                    returnValue = PIFStringConverter.ToString(UnverifiedEventA9);
                    break;
                // In names such as PrinterStatusAA and AbortAB the suffix letters run straight on
                // from the word before them, but the rule is unchanged. The label is the full
                // property name in lower case, so "printerstatusaa" and "PrinterStatusAA" both
                // land here.
                case "printerstatusaa":
                    returnValue = PIFStringConverter.ToString(PrinterStatusAA);
                    break;
                case "abortab":
                    returnValue = PIFStringConverter.ToString(AbortAB);
                    break;
                case "servicerequestac":
                    returnValue = PIFStringConverter.ToString(ServiceRequestAC);
                    break;
                case "outputstatead":
                    returnValue = PIFStringConverter.ToString(OutputStateAD);
                    break;
                case "outputstaterestoreae":
                    returnValue = PIFStringConverter.ToString(OutputStateRestoreAE);
                    break;
                case "bypassrestoreaf":
                    returnValue = PIFStringConverter.ToString(BypassRestoreAF);
                    break;
                case "alarmsilencedb0":
                    returnValue = PIFStringConverter.ToString(AlarmSilencedB0);
                    break;
                case "alarmpanelsubstitutionb1":
                    returnValue = PIFStringConverter.ToString(AlarmPanelSubstitutionB1);
                    break;
                case "gasalarmb2":
                    returnValue = PIFStringConverter.ToString(GasAlarmB2);
                    break;
                case "gastroubleb3":
                    returnValue = PIFStringConverter.ToString(GasTroubleB3);
                    break;
                case "gasmissingb4":
                    returnValue = PIFStringConverter.ToString(GasMissingB4);
                    break;
                case "gasrestorationfromalarmb5":
                    returnValue = PIFStringConverter.ToString(GasRestorationFromAlarmB5);
                    break;
                case "gasrestorationfromtroubleb6":
                    returnValue = PIFStringConverter.ToString(GasRestorationFromTroubleB6);
                    break;
                case "gassupervisoryb7":
                    returnValue = PIFStringConverter.ToString(GasSupervisoryB7);
                    break;
                case "gassupervisoryrestorationb8":
                    returnValue = PIFStringConverter.ToString(GasSupervisoryRestorationB8);
                    break;
                case "gasalarmcancelb9":
                    returnValue = PIFStringConverter.ToString(GasAlarmCancelB9);
                    break;
                // Status entries such as StatusGasAlarmBA are separate properties from their
                // non-status counterparts such as GasAlarmB2. Each needs its own case and is
                // returned independently.
                case "statusgasalarmba":
                    returnValue = PIFStringConverter.ToString(StatusGasAlarmBA);
                    break;
                case "statusgastroublebb":
                    returnValue = PIFStringConverter.ToString(StatusGasTroubleBB);
                    break;
                case "statusgassupervisorybc":
                    returnValue = PIFStringConverter.ToString(StatusGasSupervisoryBC);
                    break;
                case "statusgasmissingbd":
                    returnValue = PIFStringConverter.ToString(StatusGasMissingBD);
                    break;
                case "medicalalarmbe":
                    returnValue = PIFStringConverter.ToString(MedicalAlarmBE);
                    break;
                case "medicalalarmrestorationbf":
                    returnValue = PIFStringConverter.ToString(MedicalAlarmRestorationBF);
                    break;
                // The hold-up group runs from C0 to CA. The inner capital U in HoldUp is lowered
                // too, so the label is holdupalarmc0, and "HoldupAlarmC0" also matches.
                case "holdupalarmc0":
                    returnValue = PIFStringConverter.ToString(HoldUpAlarmC0);
                    break;
                case "holduptroublec1":
                    returnValue = PIFStringConverter.ToString(HoldUpTroubleC1);
                    break;
                case "holdupmissingc2":
                    returnValue = PIFStringConverter.ToString(HoldUpMissingC2);
                    break;
                case "holduprestorationfromalarmc3":
                    returnValue = PIFStringConverter.ToString(HoldUpRestorationFromAlarmC3);
                    break;
                case "holduprestorationfromtroublec4":
                    returnValue = PIFStringConverter.ToString(HoldUpRestorationFromTroubleC4);
                    break;
                case "holdupsupervisoryc5":
                    returnValue = PIFStringConverter.ToString(HoldUpSupervisoryC5);
                    break;
                case "holdupsupervisoryrestorationc6":
                    returnValue = PIFStringConverter.ToString(HoldUpSupervisoryRestorationC6);
                    break;
                case "statusholdupalarmc7":
                    returnValue = PIFStringConverter.ToString(StatusHoldUpAlarmC7);
                    break;
                case "statusholduptroublec8":
                    returnValue = PIFStringConverter.ToString(StatusHoldUpTroubleC8);
                    break;
                case "statusholdupsupervisoryc9":
                    returnValue = PIFStringConverter.ToString(StatusHoldUpSupervisoryC9);
                    break;
                case "statusholdupmissingca":
                    returnValue = PIFStringConverter.ToString(StatusHoldUpMissingCA);
                    break;
                case "hightempalarmcb":
                    returnValue = PIFStringConverter.ToString(HighTempAlarmCB);
                    break;
                case "hightempalarmrestorationcc":
                    returnValue = PIFStringConverter.ToString(HighTempAlarmRestorationCC);
                    break;
                case "statushightempalarmcd":
                    returnValue = PIFStringConverter.ToString(StatusHighTempAlarmCD);
                    break;
                case "wateralarmce":
                    returnValue = PIFStringConverter.ToString(WaterAlarmCE);
                    break;
                case "wateralarmrestorationcf":
                    returnValue = PIFStringConverter.ToString(WaterAlarmRestorationCF);
                    break;
                case "statuswateralarmd0":
                    returnValue = PIFStringConverter.ToString(StatusWaterAlarmD0);
                    break;
                case "batterytroubled1":
                    returnValue = PIFStringConverter.ToString(BatteryTroubleD1);
                    break;
                case "batterytroublerestorationd2":
                    returnValue = PIFStringConverter.ToString(BatteryTroubleRestorationD2);
                    break;
                case "tamperalarmd3":
                    returnValue = PIFStringConverter.ToString(TamperAlarmD3);
                    break;
                // The label tamperalarmrestored4 comes from the property name TamperAlarmRestoreD4
                // in lower case. Its trailing d4 is the suffix, so a caller must write
                // TamperAlarmRestoreD4, in any casing, to reach this case.
                case "tamperalarmrestored4":
                    returnValue = PIFStringConverter.ToString(TamperAlarmRestoreD4);
                    break;
                case "panicalarmd5":
                    returnValue = PIFStringConverter.ToString(PanicAlarmD5);
                    break;
                case "panicalarmrestorationd6":
                    returnValue = PIFStringConverter.ToString(PanicAlarmRestorationD6);
                    break;
                case "missinggassupervisoryd7":
                    returnValue = PIFStringConverter.ToString(MissingGasSupervisoryD7);
                    break;
                // Undefined entries from D8 through EF fill out the end of the suffixed series.
                // Each case returns only its own property's text.
                case "undefinedd8":
                    returnValue = PIFStringConverter.ToString(UndefinedD8);
                    break;
                case "undefinedd9":
                    returnValue = PIFStringConverter.ToString(UndefinedD9);
                    break;
                case "undefinedda":
                    returnValue = PIFStringConverter.ToString(UndefinedDA);
                    break;
                case "undefineddb":
                    returnValue = PIFStringConverter.ToString(UndefinedDB);
                    break;
                case "undefineddc":
                    returnValue = PIFStringConverter.ToString(UndefinedDC);
                    break;
                case "undefineddd":
                    returnValue = PIFStringConverter.ToString(UndefinedDD);
                    break;
                case "undefinedde":
                    returnValue = PIFStringConverter.ToString(UndefinedDE);
                    break;
                case "undefineddf":
                    returnValue = PIFStringConverter.ToString(UndefinedDF);
                    break;
                case "undefinede0":
                    returnValue = PIFStringConverter.ToString(UndefinedE0);
                    break;
                case "undefinede1":
                    returnValue = PIFStringConverter.ToString(UndefinedE1);
                    break;
                case "undefinede2":
                    returnValue = PIFStringConverter.ToString(UndefinedE2);
                    break;
                case "undefinede3":
                    returnValue = PIFStringConverter.ToString(UndefinedE3);
                    break;
                case "undefinede4":
                    returnValue = PIFStringConverter.ToString(UndefinedE4);
                    break;
                case "undefinede5":
                    returnValue = PIFStringConverter.ToString(UndefinedE5);
                    break;
                case "undefinede6":
                    returnValue = PIFStringConverter.ToString(UndefinedE6);
                    break;
                case "undefinede7":
                    returnValue = PIFStringConverter.ToString(UndefinedE7);
                    break;
                case "undefinede8":
                    returnValue = PIFStringConverter.ToString(UndefinedE8);
                    break;
                case "undefinede9":
                    returnValue = PIFStringConverter.ToString(UndefinedE9);
                    break;
                case "undefinedea":
                    returnValue = PIFStringConverter.ToString(UndefinedEA);
                    break;
                case "undefinedeb":
                    returnValue = PIFStringConverter.ToString(UndefinedEB);
                    break;
                case "undefinedec":
                    returnValue = PIFStringConverter.ToString(UndefinedEC);
                    break;
                case "undefineded":
                    returnValue = PIFStringConverter.ToString(UndefinedED);
                    break;
                case "undefinedee":
                    returnValue = PIFStringConverter.ToString(UndefinedEE);
                    break;
                // undefinedef is the last suffixed label. Any suffix beyond EF has no case and
                // yields the empty string.
                case "undefinedef":
                    returnValue = PIFStringConverter.ToString(UndefinedEF);
                    break;
                // The two-character suffix pattern ends here. CommFailOutputOnlyRouteGroup1 and
                // the routes below end in a single digit that is part of their names.
                case "commfailoutputonlyroutegroup1":
                    returnValue = PIFStringConverter.ToString(CommFailOutputOnlyRouteGroup1);
                    break;
                // There are eight numbered route settings, 1 through 8, each with its own case. No
                // label exists for a route 0 or 9, so "PersonalNotificationRoute9" yields the
                // empty string. Adding a route means adding its property and a matching
                // all-lower-case label here.
                case "personalnotificationroute1":
                    returnValue = PIFStringConverter.ToString(PersonalNotificationRoute1);
                    break;
                case "personalnotificationroute2":
                    returnValue = PIFStringConverter.ToString(PersonalNotificationRoute2);
                    break;
                case "personalnotificationroute3":
                    returnValue = PIFStringConverter.ToString(PersonalNotificationRoute3);
                    break;
                case "personalnotificationroute4":
                    returnValue = PIFStringConverter.ToString(PersonalNotificationRoute4);
                    break;
                case "personalnotificationroute5":
                    returnValue = PIFStringConverter.ToString(PersonalNotificationRoute5);
                    break;
                case "personalnotificationroute6":
                    returnValue = PIFStringConverter.ToString(PersonalNotificationRoute6);
                    break;
                case "personalnotificationroute7":
                    returnValue = PIFStringConverter.ToString(PersonalNotificationRoute7);
                    break;
                case "personalnotificationroute8":
                    returnValue = PIFStringConverter.ToString(PersonalNotificationRoute8);
                    break;
            }
            // Returns either the text produced by the one matched case or the string.Empty set at
            // the start. If a property's converted text can itself be empty, the caller cannot
            // tell from this value alone whether the name was recognised.
            return returnValue;
        }
    }
}
