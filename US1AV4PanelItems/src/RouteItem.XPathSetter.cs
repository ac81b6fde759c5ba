/*
 * Applies one named setting to a RouteItem. The caller passes a property name and its text value;
 * XPathSetter lowercases the name, finds the matching case and assigns the converted value to that
 * one member. Conversion is done by the converter member, which receives the text together with
 * the member's current value. Its result is then unboxed to the member's type: mostly bool, with
 * PathDeviceEnum, int and Byte for a few routing fields. A name with no matching case falls
 * through the switch and leaves the object unchanged, and each call touches at most one member.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace US1AV4Panel.Items
{
    public partial class RouteItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// Takes one name/value pair. propertyName selects the target and value is the raw text to
        /// convert. The method returns nothing, so a caller cannot tell from the call itself
        /// whether a name was recognised. Because it is virtual, a subclass can override it to
        /// accept further names and call base.XPathSetter for the names listed here.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {

            // Lowercasing makes the match case-insensitive against the all-lowercase labels below:
            // "AlarmSilencedB0", "alarmsilencedb0" and "ALARMSILENCEDB0" all reach the same case.
            // A null propertyName throws NullReferenceException here, before any member is
            // touched. There is no default branch, so an unknown name returns silently with
            // nothing changed and no error raised.
            switch (propertyName.ToLower())
            {
                // PrimaryPathDevice is one of the two enum-typed members set here;
                // BackupPathDevice is the other. Unboxing to an enum succeeds for a boxed
                // PathDeviceEnum or a boxed value of the enum's exact underlying integral type. A
                // string, or a boxed number of a different integral type, throws
                // InvalidCastException.
                case "primarypathdevice":
                    // The member's current value is passed as the second argument next to the
                    // text, and the object that comes back is cast to the member's type. If
                    // FromString returns null, the unboxing cast throws NullReferenceException and
                    // the member keeps its old value.
                    this.PrimaryPathDevice = (PathDeviceEnum)converter.FromString(value, this.PrimaryPathDevice);
                    break;
                // From here on most cases set a bool flag. Each label is the lowercased name of
                // the member it assigns, trailing digits and letters included. The name a caller
                // sends must therefore be that member name in some casing; any other spelling
                // reaches no case.
                case "checksumfail50":
                    // The (bool) cast is an unboxing conversion and works only if FromString
                    // returns a boxed bool. A string such as "true" or a boxed int such as 1
                    // throws InvalidCastException instead of being converted at this point.
                    this.ChecksumFail50 = (bool)converter.FromString(value, this.ChecksumFail50);
                    break;
                case "memoryfail51":
                    this.MemoryFail51 = (bool)converter.FromString(value, this.MemoryFail51);
                    break;
                // The label is "reboot52" while the member is spelled ReBoot52. Lowercasing the
                // incoming name removes the difference, so "ReBoot52", "Reboot52" and "REBOOT52"
                // all reach this assignment.
                case "reboot52":
                    this.ReBoot52 = (bool)converter.FromString(value, this.ReBoot52);
                    break;
                case "parameterchecksumfail53":
                    this.ParameterChecksumFail53 = (bool)converter.FromString(value, this.ParameterChecksumFail53);
                    break;
                // Worked example: XPathSetter("ForcePerimeterInstant54", 0, v) lowercases the name
                // to "forceperimeterinstant54", which matches here. It calls FromString(v,
                // ForcePerimeterInstant54) and stores the result if a boxed bool comes back.
                // Control then leaves the switch at break without testing any other label.
                case "forceperimeterinstant54":
                    this.ForcePerimeterInstant54 = (bool)converter.FromString(value, this.ForcePerimeterInstant54);
                    break;
                case "forceperimeterdelay55":
                    this.ForcePerimeterDelay55 = (bool)converter.FromString(value, this.ForcePerimeterDelay55);
                    break;
                // Status-prefixed names such as StatusPerimeterInstantArmed56 are separate members
                // from their plain counterparts, such as PerimeterInstant58. Setting one by name
                // never changes the other, because each case writes exactly one member.
                case "statusperimeterinstantarmed56":
                    this.StatusPerimeterInstantArmed56 = (bool)converter.FromString(value, this.StatusPerimeterInstantArmed56);
                    break;
                case "statusperimeterdelayarmed57":
                    this.StatusPerimeterDelayArmed57 = (bool)converter.FromString(value, this.StatusPerimeterDelayArmed57);
                    break;
                case "perimeterinstant58":
                    // The current value is read for the second argument before the assignment
                    // happens. FromString therefore always sees the value the flag had when this
                    // call began.
                    this.PerimeterInstant58 = (bool)converter.FromString(value, this.PerimeterInstant58);
                    break;
                case "perimeterdelay59":
                    this.PerimeterDelay59 = (bool)converter.FromString(value, this.PerimeterDelay59);
                    break;
                // Letters after the digits are lowercased too: the member DeleteUser5A is reached
                // through the label "deleteuser5a". Both "5A" and "5a" in the incoming name work,
                // because the name is lowercased before the comparison.
                case "deleteuser5a":
                    this.DeleteUser5A = (bool)converter.FromString(value, this.DeleteUser5A);
                    break;
                case "pointbusrestore5b":
                    this.PointBusRestore5B = (bool)converter.FromString(value, this.PointBusRestore5B);
                    break;
                // Reserved-named flags are handled like every other bool flag. They are assigned
                // by name and unboxed the same way, and this method gives them no special
                // treatment.
                case "reserved5c":
                    this.Reserved5C = (bool)converter.FromString(value, this.Reserved5C);
                    break;
                // The RF prefix keeps its capitals only in the member name. The label
                // "rfbatterylow5d" is all lowercase, so a caller sending "RfBatteryLow5d" still
                // reaches this case.
                case "rfbatterylow5d":
                    this.RFBatteryLow5D = (bool)converter.FromString(value, this.RFBatteryLow5D);
                    break;
                case "rfbatteryrestore5e":
                    this.RFBatteryRestore5E = (bool)converter.FromString(value, this.RFBatteryRestore5E);
                    break;
                case "rftamperrestore5f":
                    this.RFTamperRestore5F = (bool)converter.FromString(value, this.RFTamperRestore5F);
                    break;
                // Every case section ends in break because C# does not allow one section to fall
                // through into the next. Removing a break is a compile error, not a change in
                // behaviour.
                case "rfrcvrtrouble60":
                    this.RFRcvrTrouble60 = (bool)converter.FromString(value, this.RFRcvrTrouble60);
                    break;
                // Reserved61 through Reserved64 each have a separate full label. A string switch
                // compares whole strings, not prefixes, so a name such as "Reserved6" matches none
                // of them and the call returns without change.
                case "reserved61":
                    this.Reserved61 = (bool)converter.FromString(value, this.Reserved61);
                    break;
                case "reserved62":
                    this.Reserved62 = (bool)converter.FromString(value, this.Reserved62);
                    break;
                case "reserved63":
                    this.Reserved63 = (bool)converter.FromString(value, this.Reserved63);
                    break;
                case "reserved64":
                    this.Reserved64 = (bool)converter.FromString(value, this.Reserved64);
                    break;
                // The order of the case labels does not decide which one runs; the switch picks
                // the label equal to the lowercased name. A new name can be inserted anywhere, and
                // the compiler rejects a second identical label, so two cases can never compete
                // for one name.
                case "rfextrapoint65":
                    this.RFExtraPoint65 = (bool)converter.FromString(value, this.RFExtraPoint65);
                    break;
                // Long names such as RFRcvrRestoreFromTrouble66 must match in full. The incoming
                // name is not trimmed, so a leading or trailing space makes the lowercased string
                // differ from every label and the call does nothing.
                case "rfrcvrrestorefromtrouble66":
                    this.RFRcvrRestoreFromTrouble66 = (bool)converter.FromString(value, this.RFRcvrRestoreFromTrouble66);
                    break;
                case "rfinterference67":
                    this.RFInterference67 = (bool)converter.FromString(value, this.RFInterference67);
                    break;
                case "reserved68":
                    this.Reserved68 = (bool)converter.FromString(value, this.Reserved68);
                    break;
                case "reserved69":
                    this.Reserved69 = (bool)converter.FromString(value, this.Reserved69);
                    break;
                case "rftamperalarm6a":
                    // If FromString throws or the cast fails for a flag, the exception leaves this
                    // method with that flag unchanged. Assignments made by earlier calls for other
                    // names stay in place, because each call handles one pair on its own.
                    this.RFTamperAlarm6A = (bool)converter.FromString(value, this.RFTamperAlarm6A);
                    break;
                case "rftampertrouble6b":
                    this.RFTamperTrouble6B = (bool)converter.FromString(value, this.RFTamperTrouble6B);
                    break;
                case "reserved6c":
                    this.Reserved6C = (bool)converter.FromString(value, this.Reserved6C);
                    break;
                case "equipmentrestoration6d":
                    this.EquipmentRestoration6D = (bool)converter.FromString(value, this.EquipmentRestoration6D);
                    break;
                case "assigncard6e":
                    this.AssignCard6E = (bool)converter.FromString(value, this.AssignCard6E);
                    break;
                case "deletecard6f":
                    this.DeleteCard6F = (bool)converter.FromString(value, this.DeleteCard6F);
                    break;
                case "cycledoor70":
                    this.CycleDoor70 = (bool)converter.FromString(value, this.CycleDoor70);
                    break;
                case "doorunlocked71":
                    this.DoorUnlocked71 = (bool)converter.FromString(value, this.DoorUnlocked71);
                    break;
                case "doorsecured72":
                    this.DoorSecured72 = (bool)converter.FromString(value, this.DoorSecured72);
                    break;
                case "noentryaccessdenied73":
                    this.NoEntryAccessDenied73 = (bool)converter.FromString(value, this.NoEntryAccessDenied73);
                    break;
                case "doorleftopen74":
                    this.DoorLeftOpen74 = (bool)converter.FromString(value, this.DoorLeftOpen74);
                    break;
                case "doorrequest75":
                    this.DoorRequest75 = (bool)converter.FromString(value, this.DoorRequest75);
                    break;
                // NetworkFail76, NetworkRestore77 and NetworkCondition78 are independent bools.
                // Nothing here stops a fail flag and its restore flag from both being true; the
                // method accepts whatever combination its callers send.
                case "networkfail76":
                    this.NetworkFail76 = (bool)converter.FromString(value, this.NetworkFail76);
                    break;
                case "networkrestore77":
                    this.NetworkRestore77 = (bool)converter.FromString(value, this.NetworkRestore77);
                    break;
                case "networkcondition78":
                    this.NetworkCondition78 = (bool)converter.FromString(value, this.NetworkCondition78);
                    break;
                case "equipmentfail79":
                    this.EquipmentFail79 = (bool)converter.FromString(value, this.EquipmentFail79);
                    break;
                case "statussupervisory7a":
                    this.StatusSupervisory7A = (bool)converter.FromString(value, this.StatusSupervisory7A);
                    break;
                case "firesupervisoryrestore7b":
                    this.FireSupervisoryRestore7B = (bool)converter.FromString(value, this.FireSupervisoryRestore7B);
                    break;
                case "firesupervisory7c":
                    this.FireSupervisory7C = (bool)converter.FromString(value, this.FireSupervisory7C);
                    break;
                case "firesupervisorytrouble7d":
                    this.FireSupervisoryTrouble7D = (bool)converter.FromString(value, this.FireSupervisoryTrouble7D);
                    break;
                case "firesupervisorytroublerestore7e":
                    this.FireSupervisoryTroubleRestore7E = (bool)converter.FromString(value, this.FireSupervisoryTroubleRestore7E);
                    break;
                // Undefined-named flags are assigned in the same way as the named ones.
                // Undefined7F here and the Undefined9x, UndefinedA8, UndefinedDx and UndefinedEx
                // groups below each have their own label and assignment.
                case "undefined7f":
                    this.Undefined7F = (bool)converter.FromString(value, this.Undefined7F);
                    break;
                // SendVersionText, SendOutputText, SendUserText and SendPointText have no suffix,
                // but the same lowercasing applies. "SENDVERSIONTEXT" and "sendVersionText" both
                // reach this case.
                case "sendversiontext":
                    this.SendVersionText = (bool)converter.FromString(value, this.SendVersionText);
                    break;
                case "sendoutputtext":
                    this.SendOutputText = (bool)converter.FromString(value, this.SendOutputText);
                    break;
                case "sendusertext":
                    this.SendUserText = (bool)converter.FromString(value, this.SendUserText);
                    break;
                case "sendpointtext":
                    this.SendPointText = (bool)converter.FromString(value, this.SendPointText);
                    break;
                // Undefined9B to 9E sit here, while Undefined98 to 9A come later. Label order has
                // no effect on matching, so this placement does not change which name reaches
                // which member.
                case "undefined9b":
                    this.Undefined9B = (bool)converter.FromString(value, this.Undefined9B);
                    break;
                case "undefined9c":
                    this.Undefined9C = (bool)converter.FromString(value, this.Undefined9C);
                    break;
                case "undefined9d":
                    this.Undefined9D = (bool)converter.FromString(value, this.Undefined9D);
                    break;
                case "undefined9e":
                    this.Undefined9E = (bool)converter.FromString(value, this.Undefined9E);
                    break;
                case "statusfiresupervisory80":
                    this.StatusFireSupervisory80 = (bool)converter.FromString(value, this.StatusFireSupervisory80);
                    break;
                case "extraaccount81":
                    this.ExtraAccount81 = (bool)converter.FromString(value, this.ExtraAccount81);
                    break;
                case "lowsignalstrength82":
                    this.LowSignalStrength82 = (bool)converter.FromString(value, this.LowSignalStrength82);
                    break;
                case "rfrcvrtamper83":
                    this.RFRcvrTamper83 = (bool)converter.FromString(value, this.RFRcvrTamper83);
                    break;
                case "rfrcvrrestorefromtamper84":
                    this.RFRcvrRestoreFromTamper84 = (bool)converter.FromString(value, this.RFRcvrRestoreFromTamper84);
                    break;
                case "statusfirealarm85":
                    this.StatusFireAlarm85 = (bool)converter.FromString(value, this.StatusFireAlarm85);
                    break;
                case "statusfiretrouble86":
                    this.StatusFireTrouble86 = (bool)converter.FromString(value, this.StatusFireTrouble86);
                    break;
                case "rfinterferencerestoration87":
                    this.RFInterferenceRestoration87 = (bool)converter.FromString(value, this.RFInterferenceRestoration87);
                    break;
                // Worked example: the name "StatusRFBatteryLow88" lowercases to
                // "statusrfbatterylow88" and sets only StatusRFBatteryLow88. RFBatteryLow5D,
                // matched earlier by "rfbatterylow5d", stays as it was.
                case "statusrfbatterylow88":
                    this.StatusRFBatteryLow88 = (bool)converter.FromString(value, this.StatusRFBatteryLow88);
                    break;
                case "statusrftamperalarm89":
                    this.StatusRFTamperAlarm89 = (bool)converter.FromString(value, this.StatusRFTamperAlarm89);
                    break;
                case "statusrftampertrouble8a":
                    this.StatusRFTamperTrouble8A = (bool)converter.FromString(value, this.StatusRFTamperTrouble8A);
                    break;
                case "sensortrouble8b":
                    this.SensorTrouble8B = (bool)converter.FromString(value, this.SensorTrouble8B);
                    break;
                case "sensortroublerestore8c":
                    this.SensorTroubleRestore8C = (bool)converter.FromString(value, this.SensorTroubleRestore8C);
                    break;
                case "statusfiremissing8d":
                    this.StatusFireMissing8D = (bool)converter.FromString(value, this.StatusFireMissing8D);
                    break;
                case "statusmissingalarm8e":
                    this.StatusMissingAlarm8E = (bool)converter.FromString(value, this.StatusMissingAlarm8E);
                    break;
                case "statusmissingtrouble8f":
                    this.StatusMissingTrouble8F = (bool)converter.FromString(value, this.StatusMissingTrouble8F);
                    break;
                case "statusdoorforced90":
                    this.StatusDoorForced90 = (bool)converter.FromString(value, this.StatusDoorForced90);
                    break;
                case "doorlocked91":
                    this.DoorLocked91 = (bool)converter.FromString(value, this.DoorLocked91);
                    break;
                case "missingfiresupervisory92":
                    this.MissingFireSupervisory92 = (bool)converter.FromString(value, this.MissingFireSupervisory92);
                    break;
                case "missingsupervisorynonfire93":
                    this.MissingSupervisoryNonFire93 = (bool)converter.FromString(value, this.MissingSupervisoryNonFire93);
                    break;
                case "statusmissingfiresupervisory94":
                    this.StatusMissingFireSupervisory94 = (bool)converter.FromString(value, this.StatusMissingFireSupervisory94);
                    break;
                case "statusmissingsupervisorynonfire95":
                    this.StatusMissingSupervisoryNonFire95 = (bool)converter.FromString(value, this.StatusMissingSupervisoryNonFire95);
                    break;
                case "statusdoorleftopen96":
                    this.StatusDoorLeftOpen96 = (bool)converter.FromString(value, this.StatusDoorLeftOpen96);
                    break;
                case "failtoexecute97":
                    this.FailToExecute97 = (bool)converter.FromString(value, this.FailToExecute97);
                    break;
                case "undefined98":
                    this.Undefined98 = (bool)converter.FromString(value, this.Undefined98);
                    break;
                case "undefined99":
                    this.Undefined99 = (bool)converter.FromString(value, this.Undefined99);
                    break;
                case "undefined9a":
                    this.Undefined9A = (bool)converter.FromString(value, this.Undefined9A);
                    break;
                // PersonalNotificationCommTrouble and PersonalNotificationCommRestore are bool
                // flags, while PersonalNotificationRoute1 to 8 further down are Byte. A shared
                // name stem does not mean a shared type, so each cast has to match its own member.
                case "personalnotificationcommtrouble":
                    this.PersonalNotificationCommTrouble = (bool)converter.FromString(value, this.PersonalNotificationCommTrouble);
                    break;
                case "personalnotificationcommrestore":
                    this.PersonalNotificationCommRestore = (bool)converter.FromString(value, this.PersonalNotificationCommRestore);
                    break;
                case "undefined9f":
                    this.Undefined9F = (bool)converter.FromString(value, this.Undefined9F);
                    break;
                case "analogservicea0":
                    this.AnalogServiceA0 = (bool)converter.FromString(value, this.AnalogServiceA0);
                    break;
                case "analogrestorea1":
                    this.AnalogRestoreA1 = (bool)converter.FromString(value, this.AnalogRestoreA1);
                    break;
                case "statusanalogservicea2":
                    this.StatusAnalogServiceA2 = (bool)converter.FromString(value, this.StatusAnalogServiceA2);
                    break;
                case "testfaileda3":
                    this.TestFailedA3 = (bool)converter.FromString(value, this.TestFailedA3);
                    break;
                case "externaldevicea4":
                    this.ExternalDeviceA4 = (bool)converter.FromString(value, this.ExternalDeviceA4);
                    break;
                case "customfunctionexecuteda5":
                    this.CustomFunctionExecutedA5 = (bool)converter.FromString(value, this.CustomFunctionExecutedA5);
                    break;
                case "lowtemperaturea6":
                    this.LowTemperatureA6 = (bool)converter.FromString(value, this.LowTemperatureA6);
                    break;
                case "lowtemperaturerestorea7":
                    this.LowTemperatureRestoreA7 = (bool)converter.FromString(value, this.LowTemperatureRestoreA7);
                    break;
                case "undefineda8":
                    this.UndefinedA8 = (bool)converter.FromString(value, this.UndefinedA8);
                    break;
                case "unverifiedeventa9":
                    this.UnverifiedEventA9 = (bool)converter.FromString(value, this.UnverifiedEventA9);
                    break;
                // BackupPathDevice uses the same PathDeviceEnum cast and unboxing rule as
                // PrimaryPathDevice, but it is a separate member. Setting one by name leaves the
                // other untouched.
                case "backuppathdevice":
                    // As with the primary path, a string or a boxed number of the wrong integral
                    // type fails the cast with InvalidCastException, and the backup path keeps its
                    // previous value.
                    this.BackupPathDevice = (PathDeviceEnum)converter.FromString(value, this.BackupPathDevice);
                    break;
                // Skip00 is an ordinary bool label whose suffix must be sent in full. "skip0" or
                // "skip" is a different string and matches nothing.
                case "skip00":
                    this.Skip00 = (bool)converter.FromString(value, this.Skip00);
                    break;
                case "printerstatusaa":
                    this.PrinterStatusAA = (bool)converter.FromString(value, this.PrinterStatusAA);
                    break;
                case "abortab":
                    this.AbortAB = (bool)converter.FromString(value, this.AbortAB);
                    break;
                case "servicerequestac":
                    this.ServiceRequestAC = (bool)converter.FromString(value, this.ServiceRequestAC);
                    break;
                case "outputstatead":
                    this.OutputStateAD = (bool)converter.FromString(value, this.OutputStateAD);
                    break;
                case "outputstaterestoreae":
                    this.OutputStateRestoreAE = (bool)converter.FromString(value, this.OutputStateRestoreAE);
                    break;
                case "bypassrestoreaf":
                    this.BypassRestoreAF = (bool)converter.FromString(value, this.BypassRestoreAF);
                    break;
                // Worked example: "AlarmSilencedB0" becomes "alarmsilencedb0" and matches here.
                // FromString receives the text plus the current AlarmSilencedB0, and its boxed
                // bool result becomes the new value. This happens even when the result equals the
                // old value, because no comparison is made before assigning.
                case "alarmsilencedb0":
                    this.AlarmSilencedB0 = (bool)converter.FromString(value, this.AlarmSilencedB0);
                    break;
                case "alarmpanelsubstitutionb1":
                    this.AlarmPanelSubstitutionB1 = (bool)converter.FromString(value, this.AlarmPanelSubstitutionB1);
                    break;
                case "gasalarmb2":
                    this.GasAlarmB2 = (bool)converter.FromString(value, this.GasAlarmB2);
                    break;
                case "gastroubleb3":
                    this.GasTroubleB3 = (bool)converter.FromString(value, this.GasTroubleB3);
                    break;
                // ListenIn01, RPSFail02, AccessGranted03 and Duress04 are interleaved with the B-
                // and C-suffixed cases. Their position in the switch has no effect on matching.
                case "listenin01":
                    this.ListenIn01 = (bool)converter.FromString(value, this.ListenIn01);
                    break;
                case "gasmissingb4":
                    this.GasMissingB4 = (bool)converter.FromString(value, this.GasMissingB4);
                    break;
                case "gasrestorationfromalarmb5":
                    this.GasRestorationFromAlarmB5 = (bool)converter.FromString(value, this.GasRestorationFromAlarmB5);
                    break;
                case "gasrestorationfromtroubleb6":
                    this.GasRestorationFromTroubleB6 = (bool)converter.FromString(value, this.GasRestorationFromTroubleB6);
                    break;
                case "gassupervisoryb7":
                    this.GasSupervisoryB7 = (bool)converter.FromString(value, this.GasSupervisoryB7);
                    break;
                case "gassupervisoryrestorationb8":
                    this.GasSupervisoryRestorationB8 = (bool)converter.FromString(value, this.GasSupervisoryRestorationB8);
                    break;
                case "gasalarmcancelb9":
                    this.GasAlarmCancelB9 = (bool)converter.FromString(value, this.GasAlarmCancelB9);
                    break;
                case "statusgasalarmba":
                    this.StatusGasAlarmBA = (bool)converter.FromString(value, this.StatusGasAlarmBA);
                    break;
                case "statusgastroublebb":
                    this.StatusGasTroubleBB = (bool)converter.FromString(value, this.StatusGasTroubleBB);
                    break;
                case "statusgassupervisorybc":
                    this.StatusGasSupervisoryBC = (bool)converter.FromString(value, this.StatusGasSupervisoryBC);
                    break;
                case "statusgasmissingbd":
                    this.StatusGasMissingBD = (bool)converter.FromString(value, this.StatusGasMissingBD);
                    break;
                case "rpsfail02":
                    this.RPSFail02 = (bool)converter.FromString(value, this.RPSFail02);
                    break;
                // MedicalAlarmBE and MedicalAlarmRestorationBF are set by separate calls. A caller
                // who wants both changed must send two name/value pairs, because a single call
                // never updates more than one member.
                case "medicalalarmbe":
                    this.MedicalAlarmBE = (bool)converter.FromString(value, this.MedicalAlarmBE);
                    break;
                case "medicalalarmrestorationbf":
                    this.MedicalAlarmRestorationBF = (bool)converter.FromString(value, this.MedicalAlarmRestorationBF);
                    break;
                // The HoldUp names differ only by their middle words and suffixes, for example
                // "holdupalarmc0" and "holdupmissingc2". A mistyped middle word reaches no case,
                // and the call returns without any error.
                case "holdupalarmc0":
                    this.HoldUpAlarmC0 = (bool)converter.FromString(value, this.HoldUpAlarmC0);
                    break;
                case "holduptroublec1":
                    this.HoldUpTroubleC1 = (bool)converter.FromString(value, this.HoldUpTroubleC1);
                    break;
                case "holdupmissingc2":
                    this.HoldUpMissingC2 = (bool)converter.FromString(value, this.HoldUpMissingC2);
                    break;
                case "holduprestorationfromalarmc3":
                    this.HoldUpRestorationFromAlarmC3 = (bool)converter.FromString(value, this.HoldUpRestorationFromAlarmC3);
                    break;
                case "holduprestorationfromtroublec4":
                    this.HoldUpRestorationFromTroubleC4 = (bool)converter.FromString(value, this.HoldUpRestorationFromTroubleC4);
                    break;
                case "holdupsupervisoryc5":
                    this.HoldUpSupervisoryC5 = (bool)converter.FromString(value, this.HoldUpSupervisoryC5);
                    break;
                case "holdupsupervisoryrestorationc6":
                    this.HoldUpSupervisoryRestorationC6 = (bool)converter.FromString(value, this.HoldUpSupervisoryRestorationC6);
                    break;
                case "statusholdupalarmc7":
                    this.StatusHoldUpAlarmC7 = (bool)converter.FromString(value, this.StatusHoldUpAlarmC7);
                    break;
                case "accessgranted03":
                    this.AccessGranted03 = (bool)converter.FromString(value, this.AccessGranted03);
                    break;
                case "statusholduptroublec8":
                    this.StatusHoldUpTroubleC8 = (bool)converter.FromString(value, this.StatusHoldUpTroubleC8);
                    break;
                case "statusholdupsupervisoryc9":
                    this.StatusHoldUpSupervisoryC9 = (bool)converter.FromString(value, this.StatusHoldUpSupervisoryC9);
                    break;
                case "statusholdupmissingca":
                    this.StatusHoldUpMissingCA = (bool)converter.FromString(value, this.StatusHoldUpMissingCA);
                    break;
                case "hightempalarmcb":
                    this.HighTempAlarmCB = (bool)converter.FromString(value, this.HighTempAlarmCB);
                    break;
                case "hightempalarmrestorationcc":
                    this.HighTempAlarmRestorationCC = (bool)converter.FromString(value, this.HighTempAlarmRestorationCC);
                    break;
                case "statushightempalarmcd":
                    this.StatusHighTempAlarmCD = (bool)converter.FromString(value, this.StatusHighTempAlarmCD);
                    break;
                // WaterAlarmCE, WaterAlarmRestorationCF and StatusWaterAlarmD0 are three distinct
                // members. Sending the same name twice applies the second converted value over the
                // first, so the last call for a name wins.
                case "wateralarmce":
                    this.WaterAlarmCE = (bool)converter.FromString(value, this.WaterAlarmCE);
                    break;
                case "wateralarmrestorationcf":
                    this.WaterAlarmRestorationCF = (bool)converter.FromString(value, this.WaterAlarmRestorationCF);
                    break;
                case "statuswateralarmd0":
                    this.StatusWaterAlarmD0 = (bool)converter.FromString(value, this.StatusWaterAlarmD0);
                    break;
                case "batterytroubled1":
                    this.BatteryTroubleD1 = (bool)converter.FromString(value, this.BatteryTroubleD1);
                    break;
                case "duress04":
                    this.Duress04 = (bool)converter.FromString(value, this.Duress04);
                    break;
                case "batterytroublerestorationd2":
                    this.BatteryTroubleRestorationD2 = (bool)converter.FromString(value, this.BatteryTroubleRestorationD2);
                    break;
                case "tamperalarmd3":
                    this.TamperAlarmD3 = (bool)converter.FromString(value, this.TamperAlarmD3);
                    break;
                case "tamperalarmrestored4":
                    this.TamperAlarmRestoreD4 = (bool)converter.FromString(value, this.TamperAlarmRestoreD4);
                    break;
                case "panicalarmd5":
                    this.PanicAlarmD5 = (bool)converter.FromString(value, this.PanicAlarmD5);
                    break;
                case "panicalarmrestorationd6":
                    this.PanicAlarmRestorationD6 = (bool)converter.FromString(value, this.PanicAlarmRestorationD6);
                    break;
                case "missinggassupervisoryd7":
                    this.MissingGasSupervisoryD7 = (bool)converter.FromString(value, this.MissingGasSupervisoryD7);
                    break;
                case "undefinedd8":
                    this.UndefinedD8 = (bool)converter.FromString(value, this.UndefinedD8);
                    break;
                case "undefinedd9":
                    this.UndefinedD9 = (bool)converter.FromString(value, this.UndefinedD9);
                    break;
                case "undefinedda":
                    this.UndefinedDA = (bool)converter.FromString(value, this.UndefinedDA);
                    break;
                case "undefineddb":
                    this.UndefinedDB = (bool)converter.FromString(value, this.UndefinedDB);
                    break;
                // UserAlarm705 has a three-character suffix, unlike the two-character suffixes
                // around it. The label includes all of it, so "useralarm70" or "useralarm7"
                // matches nothing.
                case "useralarm705":
                    this.UserAlarm705 = (bool)converter.FromString(value, this.UserAlarm705);
                    break;
                case "undefineddc":
                    this.UndefinedDC = (bool)converter.FromString(value, this.UndefinedDC);
                    break;
                case "undefineddd":
                    this.UndefinedDD = (bool)converter.FromString(value, this.UndefinedDD);
                    break;
                case "undefinedde":
                    this.UndefinedDE = (bool)converter.FromString(value, this.UndefinedDE);
                    break;
                case "undefineddf":
                    this.UndefinedDF = (bool)converter.FromString(value, this.UndefinedDF);
                    break;
                case "undefinede0":
                    this.UndefinedE0 = (bool)converter.FromString(value, this.UndefinedE0);
                    break;
                case "undefinede1":
                    this.UndefinedE1 = (bool)converter.FromString(value, this.UndefinedE1);
                    break;
                case "undefinede2":
                    this.UndefinedE2 = (bool)converter.FromString(value, this.UndefinedE2);
                    break;
                case "undefinede3":
                    this.UndefinedE3 = (bool)converter.FromString(value, this.UndefinedE3);
                    break;
                case "undefinede4":
                    this.UndefinedE4 = (bool)converter.FromString(value, this.UndefinedE4);
                    break;
                case "undefinede5":
                    this.UndefinedE5 = (bool)converter.FromString(value, this.UndefinedE5);
                    break;
                // UserAlarm906 follows the same rule as UserAlarm705: the full three-character
                // suffix is part of the label and must appear in the incoming name.
                case "useralarm906":
                    this.UserAlarm906 = (bool)converter.FromString(value, this.UserAlarm906);
                    break;
                case "undefinede6":
                    this.UndefinedE6 = (bool)converter.FromString(value, this.UndefinedE6);
                    break;
                case "undefinede7":
                    this.UndefinedE7 = (bool)converter.FromString(value, this.UndefinedE7);
                    break;
                case "undefinede8":
                    this.UndefinedE8 = (bool)converter.FromString(value, this.UndefinedE8);
                    break;
                case "undefinede9":
                    this.UndefinedE9 = (bool)converter.FromString(value, this.UndefinedE9);
                    break;
                case "undefinedea":
                    this.UndefinedEA = (bool)converter.FromString(value, this.UndefinedEA);
                    break;
                case "undefinedeb":
                    this.UndefinedEB = (bool)converter.FromString(value, this.UndefinedEB);
                    break;
                case "undefinedec":
                    this.UndefinedEC = (bool)converter.FromString(value, this.UndefinedEC);
                    break;
                case "undefineded":
                    this.UndefinedED = (bool)converter.FromString(value, this.UndefinedED);
                    break;
                case "undefinedee":
                    this.UndefinedEE = (bool)converter.FromString(value, this.UndefinedEE);
                    break;
                case "undefinedef":
                    this.UndefinedEF = (bool)converter.FromString(value, this.UndefinedEF);
                    break;
                // BypassPoint07 sits between the Undefined flags and the routing members. Like
                // every label here, its place in the switch does not matter.
                case "bypasspoint07":
                    this.BypassPoint07 = (bool)converter.FromString(value, this.BypassPoint07);
                    break;
                // CommFailOutputOnlyRouteGroup1 is the only member in this switch unboxed to int.
                case "commfailoutputonlyroutegroup1":
                    // The (int) unboxing cast needs a boxed int exactly. A boxed byte, short or
                    // long from FromString throws InvalidCastException even when the number would
                    // fit. No range check is applied to the stored value here.
                    this.CommFailOutputOnlyRouteGroup1 = (int)converter.FromString(value, this.CommFailOutputOnlyRouteGroup1);
                    break;
                // PersonalNotificationRoute1 to 8 are Byte members, and the route number is part
                // of the name string, so each route has its own label. For example,
                // "PersonalNotificationRoute3" lowercases to "personalnotificationroute3" and
                // changes only that route.
                case "personalnotificationroute1":
                    // The (Byte) unboxing cast needs a boxed byte. A boxed int such as 5 throws
                    // InvalidCastException even though 5 fits in a byte, so the converter must
                    // return the member's own type. Once unboxed, the value is kept to 0–255 by
                    // its type alone; nothing here narrows it further.
                    this.PersonalNotificationRoute1 = (Byte)converter.FromString(value, this.PersonalNotificationRoute1);
                    break;
                case "forcedpoint08":
                    this.ForcedPoint08 = (bool)converter.FromString(value, this.ForcedPoint08);
                    break;
                case "personalnotificationroute2":
                    // Route 2 uses the same Byte rule as route 1. A failed cast leaves only this
                    // route unchanged and does not affect the other seven.
                    this.PersonalNotificationRoute2 = (Byte)converter.FromString(value, this.PersonalNotificationRoute2);
                    break;
                case "personalnotificationroute3":
                    this.PersonalNotificationRoute3 = (Byte)converter.FromString(value, this.PersonalNotificationRoute3);
                    break;
                case "personalnotificationroute4":
                    this.PersonalNotificationRoute4 = (Byte)converter.FromString(value, this.PersonalNotificationRoute4);
                    break;
                case "personalnotificationroute5":
                    this.PersonalNotificationRoute5 = (Byte)converter.FromString(value, this.PersonalNotificationRoute5);
                    break;
                case "personalnotificationroute6":
                    this.PersonalNotificationRoute6 = (Byte)converter.FromString(value, this.PersonalNotificationRoute6);
                    break;
                case "personalnotificationroute7":
                    this.PersonalNotificationRoute7 = (Byte)converter.FromString(value, this.PersonalNotificationRoute7);
                    break;
                case "personalnotificationroute8":
                    this.PersonalNotificationRoute8 = (Byte)converter.FromString(value, this.PersonalNotificationRoute8);
                    break;
                // StatusAlarm09 and StatusTrouble0A are plain bool flags like the rest. The "0a"
                // in the label is lowercased like any other letter, so "StatusTrouble0A" and
                // "statustrouble0a" both match.
                case "statusalarm09":
                    this.StatusAlarm09 = (bool)converter.FromString(value, this.StatusAlarm09);
                    break;
                case "statustrouble0a":
                    this.StatusTrouble0A = (bool)converter.FromString(value, this.StatusTrouble0A);
                    break;
                case "firealarm0b":
                    this.FireAlarm0B = (bool)converter.FromString(value, this.FireAlarm0B);
                    break;
                case "firetrouble0c":
                    this.FireTrouble0C = (bool)converter.FromString(value, this.FireTrouble0C);
                    break;
                case "firemissing0d":
                    this.FireMissing0D = (bool)converter.FromString(value, this.FireMissing0D);
                    break;
                case "firerestorationfromalarm0e":
                    this.FireRestorationFromAlarm0E = (bool)converter.FromString(value, this.FireRestorationFromAlarm0E);
                    break;
                case "firerestorationfromtrouble0f":
                    this.FireRestorationFromTrouble0F = (bool)converter.FromString(value, this.FireRestorationFromTrouble0F);
                    break;
                // Alarm10 and FireAlarm0B are separate members with separate labels. Setting one
                // by name does not change the other, since each case writes only its own member.
                case "alarm10":
                    this.Alarm10 = (bool)converter.FromString(value, this.Alarm10);
                    break;
                case "trouble11":
                    this.Trouble11 = (bool)converter.FromString(value, this.Trouble11);
                    break;
                case "restorationfromtrouble12":
                    this.RestorationFromTrouble12 = (bool)converter.FromString(value, this.RestorationFromTrouble12);
                    break;
                case "missingalarm13":
                    this.MissingAlarm13 = (bool)converter.FromString(value, this.MissingAlarm13);
                    break;
                case "missingtrouble14":
                    this.MissingTrouble14 = (bool)converter.FromString(value, this.MissingTrouble14);
                    break;
                case "pointopening15":
                    this.PointOpening15 = (bool)converter.FromString(value, this.PointOpening15);
                    break;
                case "pointclosing16":
                    this.PointClosing16 = (bool)converter.FromString(value, this.PointClosing16);
                    break;
                case "extrapoint17":
                    this.ExtraPoint17 = (bool)converter.FromString(value, this.ExtraPoint17);
                    break;
                case "pointbusfail18":
                    this.PointBusFail18 = (bool)converter.FromString(value, this.PointBusFail18);
                    break;
                case "allpointstested19":
                    this.AllPointsTested19 = (bool)converter.FromString(value, this.AllPointsTested19);
                    break;
                case "restorationfromalarm1a":
                    this.RestorationFromAlarm1A = (bool)converter.FromString(value, this.RestorationFromAlarm1A);
                    break;
                case "firecancel1b":
                    this.FireCancel1B = (bool)converter.FromString(value, this.FireCancel1B);
                    break;
                case "usercodeadded1c":
                    this.UserCodeAdded1C = (bool)converter.FromString(value, this.UserCodeAdded1C);
                    break;
                case "servicestart1d":
                    this.ServiceStart1D = (bool)converter.FromString(value, this.ServiceStart1D);
                    break;
                case "serviceend1e":
                    this.ServiceEnd1E = (bool)converter.FromString(value, this.ServiceEnd1E);
                    break;
                case "sensorreset1f":
                    this.SensorReset1F = (bool)converter.FromString(value, this.SensorReset1F);
                    break;
                case "outputset20":
                    this.OutputSet20 = (bool)converter.FromString(value, this.OutputSet20);
                    break;
                case "outputreset21":
                    this.OutputReset21 = (bool)converter.FromString(value, this.OutputReset21);
                    break;
                case "forcearm22":
                    this.ForceArm22 = (bool)converter.FromString(value, this.ForceArm22);
                    break;
                case "createstatusreport23":
                    this.CreateStatusReport23 = (bool)converter.FromString(value, this.CreateStatusReport23);
                    break;
                case "firewalkstart24":
                    this.FireWalkStart24 = (bool)converter.FromString(value, this.FireWalkStart24);
                    break;
                case "firewalkend25":
                    this.FireWalkEnd25 = (bool)converter.FromString(value, this.FireWalkEnd25);
                    break;
                // WalkTestStart26 and WalkTestEnd27 are not linked in this method. Each is set
                // only by its own name, and nothing checks that a start and an end flag are
                // consistent.
                case "walkteststart26":
                    this.WalkTestStart26 = (bool)converter.FromString(value, this.WalkTestStart26);
                    break;
                case "walktestend27":
                    this.WalkTestEnd27 = (bool)converter.FromString(value, this.WalkTestEnd27);
                    break;
                case "failopen28":
                    this.FailOpen28 = (bool)converter.FromString(value, this.FailOpen28);
                    break;
                case "failclose29":
                    this.FailClose29 = (bool)converter.FromString(value, this.FailClose29);
                    break;
                case "areawatch2a":
                    this.AreaWatch2A = (bool)converter.FromString(value, this.AreaWatch2A);
                    break;
                case "walktestpoint2b":
                    this.WalkTestPoint2B = (bool)converter.FromString(value, this.WalkTestPoint2B);
                    break;
                case "extendclosetime2c":
                    this.ExtendCloseTime2C = (bool)converter.FromString(value, this.ExtendCloseTime2C);
                    break;
                case "nonfirecancel2d":
                    this.NonFireCancel2D = (bool)converter.FromString(value, this.NonFireCancel2D);
                    break;
                case "statusopen2e":
                    this.StatusOpen2E = (bool)converter.FromString(value, this.StatusOpen2E);
                    break;
                case "opening2f":
                    this.Opening2F = (bool)converter.FromString(value, this.Opening2F);
                    break;
                case "forcedclose30":
                    this.ForcedClose30 = (bool)converter.FromString(value, this.ForcedClose30);
                    break;
                case "statusclose31":
                    this.StatusClose31 = (bool)converter.FromString(value, this.StatusClose31);
                    break;
                case "closing32":
                    this.Closing32 = (bool)converter.FromString(value, this.Closing32);
                    break;
                case "testreport33":
                    this.TestReport33 = (bool)converter.FromString(value, this.TestReport33);
                    break;
                // LogThreshold34 and LogOverflow35 follow the same pattern as the other flags. The
                // value text is handed to FromString unchanged, with no trimming or empty check
                // here, so the outcome for an empty or null value depends only on the converter
                // and the cast that follows.
                case "logthreshold34":
                    this.LogThreshold34 = (bool)converter.FromString(value, this.LogThreshold34);
                    break;
                case "logoverflow35":
                    this.LogOverflow35 = (bool)converter.FromString(value, this.LogOverflow35);
                    break;
                case "parameterchange36":
                    this.ParameterChange36 = (bool)converter.FromString(value, this.ParameterChange36);
                    break;
                case "usercodetamper37":
                    this.UserCodeTamper37 = (bool)converter.FromString(value, this.UserCodeTamper37);
                    break;
                case "usercodechange38":
                    this.UserCodeChange38 = (bool)converter.FromString(value, this.UserCodeChange38);
                    break;
                case "skedexecute39":
                    this.SkedExecute39 = (bool)converter.FromString(value, this.SkedExecute39);
                    break;
                case "skedchange3a":
                    this.SkedChange3A = (bool)converter.FromString(value, this.SkedChange3A);
                    break;
                case "datechange3b":
                    this.DateChange3B = (bool)converter.FromString(value, this.DateChange3B);
                    break;
                case "timechange3c":
                    this.TimeChange3C = (bool)converter.FromString(value, this.TimeChange3C);
                    break;
                case "userlevelset3d":
                    this.UserLevelSet3D = (bool)converter.FromString(value, this.UserLevelSet3D);
                    break;
                case "validaccess3e":
                    this.ValidAccess3E = (bool)converter.FromString(value, this.ValidAccess3E);
                    break;
                case "invalidaccess3f":
                    this.InvalidAccess3F = (bool)converter.FromString(value, this.InvalidAccess3F);
                    break;
                case "validremote40":
                    this.ValidRemote40 = (bool)converter.FromString(value, this.ValidRemote40);
                    break;
                case "invalidremote41":
                    this.InvalidRemote41 = (bool)converter.FromString(value, this.InvalidRemote41);
                    break;
                // CommFail42 and CommRestoration43 are ordinary independent flags. To configure
                // many flags, a caller makes one call per name, and any name it spells differently
                // from the member name is ignored without notice.
                case "commfail42":
                    this.CommFail42 = (bool)converter.FromString(value, this.CommFail42);
                    break;
                case "commrestoration43":
                    this.CommRestoration43 = (bool)converter.FromString(value, this.CommRestoration43);
                    break;
                case "phonefail44":
                    this.PhoneFail44 = (bool)converter.FromString(value, this.PhoneFail44);
                    break;
                case "phonerestoration45":
                    this.PhoneRestoration45 = (bool)converter.FromString(value, this.PhoneRestoration45);
                    break;
                case "sdidevicefail46":
                    this.SDIDeviceFail46 = (bool)converter.FromString(value, this.SDIDeviceFail46);
                    break;
                case "sdidevicerestoration47":
                    this.SDIDeviceRestoration47 = (bool)converter.FromString(value, this.SDIDeviceRestoration47);
                    break;
                // ACFail48 and ACRestoration49 are assigned exactly like the other bool flags. The
                // unboxing rule for their (bool) cast is the same: only a boxed bool succeeds.
                case "acfail48":
                    this.ACFail48 = (bool)converter.FromString(value, this.ACFail48);
                    break;
                case "acrestoration49":
                    this.ACRestoration49 = (bool)converter.FromString(value, this.ACRestoration49);
                    break;
                case "batterymissing4a":
                    this.BatteryMissing4A = (bool)converter.FromString(value, this.BatteryMissing4A);
                    break;
                case "batterylow4b":
                    this.BatteryLow4B = (bool)converter.FromString(value, this.BatteryLow4B);
                    break;
                case "batteryrestoration4c":
                    this.BatteryRestoration4C = (bool)converter.FromString(value, this.BatteryRestoration4C);
                    break;
                case "watchdogreset4d":
                    this.WatchDogReset4D = (bool)converter.FromString(value, this.WatchDogReset4D);
                    break;
                case "supervisorynonfire4e":
                    this.SupervisoryNonFire4E = (bool)converter.FromString(value, this.SupervisoryNonFire4E);
                    break;
                // RemoteReset4F is the last label. After its break, or when no label matched, the
                // switch ends and the method returns with no further work, so nothing records
                // which case ran.
                case "remotereset4f":
                    this.RemoteReset4F = (bool)converter.FromString(value, this.RemoteReset4F);
                    break;
            }
        }
    }
}
