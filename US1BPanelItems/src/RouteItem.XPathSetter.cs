/*
 * Writes one named setting of a route item from text. The caller gives a property name, an element
 * index and a value string; the name is lowercased and matched against a fixed set of case labels,
 * and the matching property receives the converter's result cast to that property's type. The
 * converter always gets both the text and the property's present value, so each label uses the
 * same FromString call whatever the target type. Most labels set bool flags, a few set bytes, two
 * set a path-device enum, and one writes a single element of AESKeyData, the only place
 * propertyIndex is read.
 */
using BasePanel;
using AutoMapper;
using System;
using System.Runtime.Remoting;
using System.ComponentModel.DataAnnotations.Schema;

namespace US1BPanel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        /// <summary>
        /// Sets a nominated named property to a given value in a class instance.
        /// </summary>
        /// <param name="propertyName">The name of the property to be set.</param>
        /// <param name="propertyIndex">If property is array this is index of item else ignored.</param>
        /// <param name="value">The value to be applied to the nominated property.</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lowering the name makes the lookup case-insensitive: "PrimaryPathDevice",
            // "primaryPathDevice" and "PRIMARYPATHDEVICE" all become "primarypathdevice" and reach
            // the same label. Only the input is lowered, so every case label must itself be
            // written in lowercase; a label containing a capital letter could never match. A null
            // propertyName throws NullReferenceException at this call, before any property is
            // touched. Each label is compared with the whole string, so "alarm" does not match
            // "firealarm" and "reserved" does not match "reserved1".
            switch (propertyName.ToLower())
            {
                // Every case runs the same steps: hand the raw text and the property's present
                // value to the converter, cast the result to the property's type, assign, then
                // break. The assignment happens only after FromString returns and the cast
                // succeeds, so if either throws, the property keeps its old value. Here the result
                // must be castable to PathDeviceEnum, or the cast throws InvalidCastException.
                case "primarypathdevice":
                    // Only the name is lowered. The value string goes to the converter exactly as
                    // given, with its case and any surrounding spaces intact, so how a given piece
                    // of text is read is decided inside FromString alone.
                    this.PrimaryPathDevice = (RouteItem.PathDeviceEnum)this.converter.FromString(value, this.PrimaryPathDevice);
                    break;
                // The backup device has the same enum type as the primary but is a separate
                // property with its own label. A call naming one never changes the other, so
                // setting both paths takes two calls.
                case "backuppathdevice":
                    this.BackupPathDevice = (RouteItem.PathDeviceEnum)this.converter.FromString(value, this.BackupPathDevice);
                    break;
                // The cast here is to byte, not bool, so the converter's result must be castable
                // to byte. A byte holds 0 through 255, which bounds what this route group setting
                // can store. The four personal notification routes and the key size near the end
                // follow the same byte pattern.
                case "commfailoutputonlyroutegroup1":
                    this.CommFailOutputOnlyRouteGroup1 = (byte)this.converter.FromString(value, this.CommFailOutputOnlyRouteGroup1);
                    break;
                // From here on, the labels set bool flags in the same pattern. Example:
                // XPathSetter("SendVersionText", 0, text) lowers the name to "sendversiontext",
                // lands here, and stores the converter's result cast to bool. The 0 passed as
                // propertyIndex is not read on this path.
                case "sendversiontext":
                    this.SendVersionText = (bool)this.converter.FromString(value, this.SendVersionText);
                    break;
                // The send-text labels are close in spelling, and a name must match one of them in
                // full. A misspelt name such as "sendouputtext" reaches none of them and falls
                // through to default without any error.
                case "sendoutputtext":
                    this.SendOutputText = (bool)this.converter.FromString(value, this.SendOutputText);
                    break;
                case "sendusertext":
                    this.SendUserText = (bool)this.converter.FromString(value, this.SendUserText);
                    break;
                case "sendpointtext":
                    this.SendPointText = (bool)this.converter.FromString(value, this.SendPointText);
                    break;
                // These two personal notification flags are bools, while the
                // personalnotificationroute labels near the end set bytes. The shared prefix does
                // not link them; each one changes only when its own label is named.
                case "personalnotificationcommtrouble":
                    this.PersonalNotificationCommTrouble = (bool)this.converter.FromString(value, this.PersonalNotificationCommTrouble);
                    break;
                case "personalnotificationcommrestore":
                    this.PersonalNotificationCommRestore = (bool)this.converter.FromString(value, this.PersonalNotificationCommRestore);
                    break;
                // The name is lowered but not trimmed. "Skip" and "SKIP" reach this label, but "
                // skip" with a leading space or "skip\n" reaches no label and is dropped by
                // default.
                case "skip":
                    this.Skip = (bool)this.converter.FromString(value, this.Skip);
                    break;
                // Separators are kept during matching. "ListenIn" lowers to "listenin" and
                // matches, but "listen_in" or "Listen-In" keeps its underscore or hyphen and
                // matches nothing.
                case "listenin":
                    this.ListenIn = (bool)this.converter.FromString(value, this.ListenIn);
                    break;
                // Capitalisation of acronyms in the caller's name does not matter: "RPSFail",
                // "RpsFail" and "rpsfail" all lower to "rpsfail" and set the same flag.
                case "rpsfail":
                    this.RPSFail = (bool)this.converter.FromString(value, this.RPSFail);
                    break;
                case "accessgranted":
                    this.AccessGranted = (bool)this.converter.FromString(value, this.AccessGranted);
                    break;
                case "duress":
                    this.Duress = (bool)this.converter.FromString(value, this.Duress);
                    break;
                // Digits are part of the exact label. Only "useralarm7" and "useralarm9" have
                // cases, so a call with "UserAlarm8" ends in default and leaves the object
                // unchanged.
                case "useralarm7":
                    this.UserAlarm7 = (bool)this.converter.FromString(value, this.UserAlarm7);
                    break;
                case "useralarm9":
                    this.UserAlarm9 = (bool)this.converter.FromString(value, this.UserAlarm9);
                    break;
                // The bypass and forced point flags sit next to each other but are independent.
                // The separate "bypassrestore" label further down sets its own property; this
                // label never touches it.
                case "bypasspoint":
                    this.BypassPoint = (bool)this.converter.FromString(value, this.BypassPoint);
                    break;
                case "forcedpoint":
                    this.ForcedPoint = (bool)this.converter.FromString(value, this.ForcedPoint);
                    break;
                // Labels that start with "status" are distinct properties from the plain ones.
                // "statusalarm" sets StatusAlarm and leaves Alarm untouched, and "alarm" sets
                // Alarm and leaves StatusAlarm untouched.
                case "statusalarm":
                    this.StatusAlarm = (bool)this.converter.FromString(value, this.StatusAlarm);
                    break;
                case "statustrouble":
                    this.StatusTrouble = (bool)this.converter.FromString(value, this.StatusTrouble);
                    break;
                // Each fire label writes exactly one bool. Setting FireAlarm does not clear
                // FireRestorationFromAlarm or any related flag, and no step in this method keeps
                // alarm, trouble and restoration flags consistent with one another.
                case "firealarm":
                    this.FireAlarm = (bool)this.converter.FromString(value, this.FireAlarm);
                    break;
                case "firetrouble":
                    this.FireTrouble = (bool)this.converter.FromString(value, this.FireTrouble);
                    break;
                case "firemissing":
                    this.FireMissing = (bool)this.converter.FromString(value, this.FireMissing);
                    break;
                case "firerestorationfromalarm":
                    this.FireRestorationFromAlarm = (bool)this.converter.FromString(value, this.FireRestorationFromAlarm);
                    break;
                case "firerestorationfromtrouble":
                    this.FireRestorationFromTrouble = (bool)this.converter.FromString(value, this.FireRestorationFromTrouble);
                    break;
                // Because matching uses the whole string, this short label catches only the name
                // "alarm" itself. It is not reached by "firealarm", "gasalarm", "statusalarm" or
                // any other name that merely contains the word.
                case "alarm":
                    this.Alarm = (bool)this.converter.FromString(value, this.Alarm);
                    break;
                case "trouble":
                    this.Trouble = (bool)this.converter.FromString(value, this.Trouble);
                    break;
                case "restorationfromtrouble":
                    this.RestorationFromTrouble = (bool)this.converter.FromString(value, this.RestorationFromTrouble);
                    break;
                // The plain missing flags are separate from "statusmissingalarm" and
                // "statusmissingtrouble" further down. Setting MissingAlarm here leaves
                // StatusMissingAlarm as it was.
                case "missingalarm":
                    this.MissingAlarm = (bool)this.converter.FromString(value, this.MissingAlarm);
                    break;
                case "missingtrouble":
                    this.MissingTrouble = (bool)this.converter.FromString(value, this.MissingTrouble);
                    break;
                // "pointopening", "opening" and "statusopen" are three different labels for three
                // different properties. Only an exact match of one of them changes that one flag.
                case "pointopening":
                    this.PointOpening = (bool)this.converter.FromString(value, this.PointOpening);
                    break;
                case "pointclosing":
                    this.PointClosing = (bool)this.converter.FromString(value, this.PointClosing);
                    break;
                case "extrapoint":
                    this.ExtraPoint = (bool)this.converter.FromString(value, this.ExtraPoint);
                    break;
                // "pointbusfail" and "pointbusrestore" are far apart in the switch, but their
                // position has no effect. A string switch picks the single label equal to the
                // lowered name, wherever that label stands.
                case "pointbusfail":
                    this.PointBusFail = (bool)this.converter.FromString(value, this.PointBusFail);
                    break;
                case "allpointstested":
                    this.AllPointsTested = (bool)this.converter.FromString(value, this.AllPointsTested);
                    break;
                // Each label string may appear once. C# rejects a duplicate case label at compile
                // time, so a new label that repeats an existing one, such as a second
                // "restorationfromalarm", stops the build instead of shadowing this case.
                case "restorationfromalarm":
                    this.RestorationFromAlarm = (bool)this.converter.FromString(value, this.RestorationFromAlarm);
                    break;
                case "firecancel":
                    this.FireCancel = (bool)this.converter.FromString(value, this.FireCancel);
                    break;
                // The user-code labels ("usercodeadded", "usercodetamper", "usercodechange") and
                // "deleteuser" each set their own flag. Adding a code and changing one are
                // separate settings, each reached by its own call.
                case "usercodeadded":
                    this.UserCodeAdded = (bool)this.converter.FromString(value, this.UserCodeAdded);
                    break;
                case "servicestart":
                    this.ServiceStart = (bool)this.converter.FromString(value, this.ServiceStart);
                    break;
                case "serviceend":
                    this.ServiceEnd = (bool)this.converter.FromString(value, this.ServiceEnd);
                    break;
                case "sensorreset":
                    this.SensorReset = (bool)this.converter.FromString(value, this.SensorReset);
                    break;
                // "outputset" and "outputreset" are separate from "outputstate" and
                // "outputstaterestore" near the end. Writing one of these four never alters the
                // other three.
                case "outputset":
                    this.OutputSet = (bool)this.converter.FromString(value, this.OutputSet);
                    break;
                case "outputreset":
                    this.OutputReset = (bool)this.converter.FromString(value, this.OutputReset);
                    break;
                // "forcearm" is its own flag. It is separate from the "forceperimeterinstant" and
                // "forceperimeterdelay" labels, which begin with the same word.
                case "forcearm":
                    this.ForceArm = (bool)this.converter.FromString(value, this.ForceArm);
                    break;
                case "createstatusreport":
                    this.CreateStatusReport = (bool)this.converter.FromString(value, this.CreateStatusReport);
                    break;
                // The fire walk and walk test labels reuse the same words in a different order.
                // Each must be named exactly as the property spells it, so "walkfirestart" matches
                // neither group.
                case "firewalkstart":
                    this.FireWalkStart = (bool)this.converter.FromString(value, this.FireWalkStart);
                    break;
                case "firewalkend":
                    this.FireWalkEnd = (bool)this.converter.FromString(value, this.FireWalkEnd);
                    break;
                case "walkteststart":
                    this.WalkTestStart = (bool)this.converter.FromString(value, this.WalkTestStart);
                    break;
                case "walktestend":
                    this.WalkTestEnd = (bool)this.converter.FromString(value, this.WalkTestEnd);
                    break;
                // "failopen" and "failclose" are separate from "failtoexecute" further down.
                // Because names are compared whole, the common "fail" prefix never groups them.
                case "failopen":
                    this.FailOpen = (bool)this.converter.FromString(value, this.FailOpen);
                    break;
                case "failclose":
                    this.FailClose = (bool)this.converter.FromString(value, this.FailClose);
                    break;
                case "areawatch":
                    this.AreaWatch = (bool)this.converter.FromString(value, this.AreaWatch);
                    break;
                // "walktestpoint" shares its first eight letters with "walkteststart" and
                // "walktestend". It is still reached only by its own full name.
                case "walktestpoint":
                    this.WalkTestPoint = (bool)this.converter.FromString(value, this.WalkTestPoint);
                    break;
                case "extendclosetime":
                    this.ExtendCloseTime = (bool)this.converter.FromString(value, this.ExtendCloseTime);
                    break;
                case "nonfirecancel":
                    this.NonFireCancel = (bool)this.converter.FromString(value, this.NonFireCancel);
                    break;
                case "statusopen":
                    this.StatusOpen = (bool)this.converter.FromString(value, this.StatusOpen);
                    break;
                case "opening":
                    this.Opening = (bool)this.converter.FromString(value, this.Opening);
                    break;
                case "forcedclose":
                    this.ForcedClose = (bool)this.converter.FromString(value, this.ForcedClose);
                    break;
                case "statusclose":
                    this.StatusClose = (bool)this.converter.FromString(value, this.StatusClose);
                    break;
                case "closing":
                    this.Closing = (bool)this.converter.FromString(value, this.Closing);
                    break;
                // "testreport" and "testfailed", near the end, are unrelated labels. Setting
                // TestReport does not record or clear a test failure.
                case "testreport":
                    this.TestReport = (bool)this.converter.FromString(value, this.TestReport);
                    break;
                // Each log flag is set alone. A caller that wants both LogThreshold and
                // LogOverflow changed must call the method twice, once per name.
                case "logthreshold":
                    this.LogThreshold = (bool)this.converter.FromString(value, this.LogThreshold);
                    break;
                case "logoverflow":
                    this.LogOverflow = (bool)this.converter.FromString(value, this.LogOverflow);
                    break;
                // "parameterchange" differs from "parameterchecksumfail" and "checksumfail"
                // further down. Each of the three names sets only its own property.
                case "parameterchange":
                    this.ParameterChange = (bool)this.converter.FromString(value, this.ParameterChange);
                    break;
                case "usercodetamper":
                    this.UserCodeTamper = (bool)this.converter.FromString(value, this.UserCodeTamper);
                    break;
                case "usercodechange":
                    this.UserCodeChange = (bool)this.converter.FromString(value, this.UserCodeChange);
                    break;
                case "skedexecute":
                    this.SkedExecute = (bool)this.converter.FromString(value, this.SkedExecute);
                    break;
                case "skedchange":
                    this.SkedChange = (bool)this.converter.FromString(value, this.SkedChange);
                    break;
                // Date and time changes are two flags with two labels. A call naming "datechange"
                // leaves TimeChange at its previous value.
                case "datechange":
                    this.DateChange = (bool)this.converter.FromString(value, this.DateChange);
                    break;
                case "timechange":
                    this.TimeChange = (bool)this.converter.FromString(value, this.TimeChange);
                    break;
                case "userlevelset":
                    this.UserLevelSet = (bool)this.converter.FromString(value, this.UserLevelSet);
                    break;
                // "validaccess" and "invalidaccess" are separate from "accessgranted" above and
                // from "noentryaccessdenied" further down. Each of these four labels writes only
                // its own flag.
                case "validaccess":
                    this.ValidAccess = (bool)this.converter.FromString(value, this.ValidAccess);
                    break;
                case "invalidaccess":
                    this.InvalidAccess = (bool)this.converter.FromString(value, this.InvalidAccess);
                    break;
                case "validremote":
                    this.ValidRemote = (bool)this.converter.FromString(value, this.ValidRemote);
                    break;
                case "invalidremote":
                    this.InvalidRemote = (bool)this.converter.FromString(value, this.InvalidRemote);
                    break;
                // The bool "commfail" and the byte "commfailoutputonlyroutegroup1" at the top
                // share a prefix but are unrelated labels. The switch compares whole strings, so
                // neither one catches the other's name.
                case "commfail":
                    this.CommFail = (bool)this.converter.FromString(value, this.CommFail);
                    break;
                case "commrestoration":
                    this.CommRestoration = (bool)this.converter.FromString(value, this.CommRestoration);
                    break;
                case "phonefail":
                    this.PhoneFail = (bool)this.converter.FromString(value, this.PhoneFail);
                    break;
                case "phonerestoration":
                    this.PhoneRestoration = (bool)this.converter.FromString(value, this.PhoneRestoration);
                    break;
                // "SDIDeviceFail" lowers to "sdidevicefail" and matches here. A caller's casing of
                // the acronym, such as "SdiDeviceFail", reaches the same case.
                case "sdidevicefail":
                    this.SDIDeviceFail = (bool)this.converter.FromString(value, this.SDIDeviceFail);
                    break;
                case "sdidevicerestoration":
                    this.SDIDeviceRestoration = (bool)this.converter.FromString(value, this.SDIDeviceRestoration);
                    break;
                // Example: "ACFail", "AcFail" and "acfail" all lower to "acfail" and set ACFail.
                // "AC Fail", with a space, keeps the space and reaches default.
                case "acfail":
                    this.ACFail = (bool)this.converter.FromString(value, this.ACFail);
                    break;
                case "acrestoration":
                    this.ACRestoration = (bool)this.converter.FromString(value, this.ACRestoration);
                    break;
                // The missing, low and restoration battery flags are separate from
                // "batterytrouble" and "batterytroublerestoration" near the end. Each name changes
                // one property.
                case "batterymissing":
                    this.BatteryMissing = (bool)this.converter.FromString(value, this.BatteryMissing);
                    break;
                case "batterylow":
                    this.BatteryLow = (bool)this.converter.FromString(value, this.BatteryLow);
                    break;
                case "batteryrestoration":
                    this.BatteryRestoration = (bool)this.converter.FromString(value, this.BatteryRestoration);
                    break;
                // Inner capitals in a property name do not need to be matched: "WatchDogReset" and
                // "watchdogreset" both lower to this label.
                case "watchdogreset":
                    this.WatchDogReset = (bool)this.converter.FromString(value, this.WatchDogReset);
                    break;
                case "supervisorynonfire":
                    this.SupervisoryNonFire = (bool)this.converter.FromString(value, this.SupervisoryNonFire);
                    break;
                case "remotereset":
                    this.RemoteReset = (bool)this.converter.FromString(value, this.RemoteReset);
                    break;
                case "checksumfail":
                    this.ChecksumFail = (bool)this.converter.FromString(value, this.ChecksumFail);
                    break;
                case "memoryfail":
                    this.MemoryFail = (bool)this.converter.FromString(value, this.MemoryFail);
                    break;
                // The property is spelt ReBoot, but since matching ignores case, "Reboot",
                // "REBOOT" and "ReBoot" all reach this case.
                case "reboot":
                    this.ReBoot = (bool)this.converter.FromString(value, this.ReBoot);
                    break;
                case "parameterchecksumfail":
                    this.ParameterChecksumFail = (bool)this.converter.FromString(value, this.ParameterChecksumFail);
                    break;
                // The four perimeter force and status labels and the two plain perimeter labels
                // below are six distinct flags. Arming-style states are not derived from one
                // another here.
                case "forceperimeterinstant":
                    this.ForcePerimeterInstant = (bool)this.converter.FromString(value, this.ForcePerimeterInstant);
                    break;
                case "forceperimeterdelay":
                    this.ForcePerimeterDelay = (bool)this.converter.FromString(value, this.ForcePerimeterDelay);
                    break;
                case "statusperimeterinstantarmed":
                    this.StatusPerimeterInstantArmed = (bool)this.converter.FromString(value, this.StatusPerimeterInstantArmed);
                    break;
                case "statusperimeterdelayarmed":
                    this.StatusPerimeterDelayArmed = (bool)this.converter.FromString(value, this.StatusPerimeterDelayArmed);
                    break;
                case "perimeterinstant":
                    this.PerimeterInstant = (bool)this.converter.FromString(value, this.PerimeterInstant);
                    break;
                case "perimeterdelay":
                    this.PerimeterDelay = (bool)this.converter.FromString(value, this.PerimeterDelay);
                    break;
                // "deleteuser" removes nothing; like the other cases, it only stores the converted
                // value in the DeleteUser property.
                case "deleteuser":
                    this.DeleteUser = (bool)this.converter.FromString(value, this.DeleteUser);
                    break;
                case "pointbusrestore":
                    this.PointBusRestore = (bool)this.converter.FromString(value, this.PointBusRestore);
                    break;
                // "reserved" and "reserved1" through "reserved7" are eight separate labels, and
                // each writes its own property. The numbered ones are scattered among the RF
                // labels, and a name such as "reserved8" has no case and is ignored.
                case "reserved":
                    this.Reserved = (bool)this.converter.FromString(value, this.Reserved);
                    break;
                // The RF labels start with the letters "rf". "RFBatteryLow" lowers to
                // "rfbatterylow" and sets that flag only; "statusrfbatterylow" further down is a
                // different property.
                case "rfbatterylow":
                    this.RFBatteryLow = (bool)this.converter.FromString(value, this.RFBatteryLow);
                    break;
                case "rfbatteryrestore":
                    this.RFBatteryRestore = (bool)this.converter.FromString(value, this.RFBatteryRestore);
                    break;
                case "rftamperrestore":
                    this.RFTamperRestore = (bool)this.converter.FromString(value, this.RFTamperRestore);
                    break;
                // "RFRcvrTrouble" lowers to "rfrcvrtrouble". The spelling must match the
                // property's own, so any other spelling of the name does not reach this case.
                case "rfrcvrtrouble":
                    this.RFRcvrTrouble = (bool)this.converter.FromString(value, this.RFRcvrTrouble);
                    break;
                // The numbered reserved labels are not contiguous. Numbers one to four are here,
                // five and six follow "rfinterference", and seven follows "rftampertrouble"; the
                // order has no effect on matching.
                case "reserved1":
                    this.Reserved1 = (bool)this.converter.FromString(value, this.Reserved1);
                    break;
                case "reserved2":
                    this.Reserved2 = (bool)this.converter.FromString(value, this.Reserved2);
                    break;
                case "reserved3":
                    this.Reserved3 = (bool)this.converter.FromString(value, this.Reserved3);
                    break;
                case "reserved4":
                    this.Reserved4 = (bool)this.converter.FromString(value, this.Reserved4);
                    break;
                // "rfextrapoint" is distinct from "extrapoint" above and from "extraaccount"
                // further down. The "rf" prefix is part of the label, so "extrapoint" never lands
                // here.
                case "rfextrapoint":
                    this.RFExtraPoint = (bool)this.converter.FromString(value, this.RFExtraPoint);
                    break;
                case "rfrcvrrestorefromtrouble":
                    this.RFRcvrRestoreFromTrouble = (bool)this.converter.FromString(value, this.RFRcvrRestoreFromTrouble);
                    break;
                case "rfinterference":
                    this.RFInterference = (bool)this.converter.FromString(value, this.RFInterference);
                    break;
                case "reserved5":
                    this.Reserved5 = (bool)this.converter.FromString(value, this.Reserved5);
                    break;
                case "reserved6":
                    this.Reserved6 = (bool)this.converter.FromString(value, this.Reserved6);
                    break;
                case "rftamperalarm":
                    this.RFTamperAlarm = (bool)this.converter.FromString(value, this.RFTamperAlarm);
                    break;
                case "rftampertrouble":
                    this.RFTamperTrouble = (bool)this.converter.FromString(value, this.RFTamperTrouble);
                    break;
                case "reserved7":
                    this.Reserved7 = (bool)this.converter.FromString(value, this.Reserved7);
                    break;
                // "equipmentrestoration" comes before its counterpart "equipmentfail" further
                // down. The two flags are written independently, each by its own name.
                case "equipmentrestoration":
                    this.EquipmentRestoration = (bool)this.converter.FromString(value, this.EquipmentRestoration);
                    break;
                // The card and door labels each set one flag. A card assignment and a door state
                // are separate settings, changed only by naming each one.
                case "assigncard":
                    this.AssignCard = (bool)this.converter.FromString(value, this.AssignCard);
                    break;
                case "deletecard":
                    this.DeleteCard = (bool)this.converter.FromString(value, this.DeleteCard);
                    break;
                case "cycledoor":
                    this.CycleDoor = (bool)this.converter.FromString(value, this.CycleDoor);
                    break;
                case "doorunlocked":
                    this.DoorUnlocked = (bool)this.converter.FromString(value, this.DoorUnlocked);
                    break;
                case "doorsecured":
                    this.DoorSecured = (bool)this.converter.FromString(value, this.DoorSecured);
                    break;
                case "noentryaccessdenied":
                    this.NoEntryAccessDenied = (bool)this.converter.FromString(value, this.NoEntryAccessDenied);
                    break;
                case "doorleftopen":
                    this.DoorLeftOpen = (bool)this.converter.FromString(value, this.DoorLeftOpen);
                    break;
                case "doorrequest":
                    this.DoorRequest = (bool)this.converter.FromString(value, this.DoorRequest);
                    break;
                // Network fail, restore and condition are three labels for three flags. Setting
                // NetworkFail does not affect NetworkRestore.
                case "networkfail":
                    this.NetworkFail = (bool)this.converter.FromString(value, this.NetworkFail);
                    break;
                case "networkrestore":
                    this.NetworkRestore = (bool)this.converter.FromString(value, this.NetworkRestore);
                    break;
                case "networkcondition":
                    this.NetworkCondition = (bool)this.converter.FromString(value, this.NetworkCondition);
                    break;
                case "equipmentfail":
                    this.EquipmentFail = (bool)this.converter.FromString(value, this.EquipmentFail);
                    break;
                // "statussupervisory" is not the same as "supervisorynonfire" above or
                // "statusfiresupervisory" below. Exact matching keeps all supervisory variants
                // apart.
                case "statussupervisory":
                    this.StatusSupervisory = (bool)this.converter.FromString(value, this.StatusSupervisory);
                    break;
                case "firesupervisoryrestore":
                    this.FireSupervisoryRestore = (bool)this.converter.FromString(value, this.FireSupervisoryRestore);
                    break;
                case "firesupervisory":
                    this.FireSupervisory = (bool)this.converter.FromString(value, this.FireSupervisory);
                    break;
                case "firesupervisorytrouble":
                    this.FireSupervisoryTrouble = (bool)this.converter.FromString(value, this.FireSupervisoryTrouble);
                    break;
                case "firesupervisorytroublerestore":
                    this.FireSupervisoryTroubleRestore = (bool)this.converter.FromString(value, this.FireSupervisoryTroubleRestore);
                    break;
                // "undefined" without a number is its own label. It is distinct from "undefined1"
                // through "undefined33", which are spread across three blocks below.
                case "undefined":
                    this.Undefined = (bool)this.converter.FromString(value, this.Undefined);
                    break;
                case "statusfiresupervisory":
                    this.StatusFireSupervisory = (bool)this.converter.FromString(value, this.StatusFireSupervisory);
                    break;
                // "extraaccount" shares a prefix with "extrapoint" above, but each label sets only
                // its own bool.
                case "extraaccount":
                    this.ExtraAccount = (bool)this.converter.FromString(value, this.ExtraAccount);
                    break;
                case "lowsignalstrength":
                    this.LowSignalStrength = (bool)this.converter.FromString(value, this.LowSignalStrength);
                    break;
                // The receiver tamper labels differ from "rftamperalarm", "rftampertrouble" and
                // "rftamperrestore" above. Each name reaches exactly one of these five cases.
                case "rfrcvrtamper":
                    this.RFRcvrTamper = (bool)this.converter.FromString(value, this.RFRcvrTamper);
                    break;
                case "rfrcvrrestorefromtamper":
                    this.RFRcvrRestoreFromTamper = (bool)this.converter.FromString(value, this.RFRcvrRestoreFromTamper);
                    break;
                case "statusfirealarm":
                    this.StatusFireAlarm = (bool)this.converter.FromString(value, this.StatusFireAlarm);
                    break;
                case "statusfiretrouble":
                    this.StatusFireTrouble = (bool)this.converter.FromString(value, this.StatusFireTrouble);
                    break;
                case "rfinterferencerestoration":
                    this.RFInterferenceRestoration = (bool)this.converter.FromString(value, this.RFInterferenceRestoration);
                    break;
                case "statusrfbatterylow":
                    this.StatusRFBatteryLow = (bool)this.converter.FromString(value, this.StatusRFBatteryLow);
                    break;
                case "statusrftamperalarm":
                    this.StatusRFTamperAlarm = (bool)this.converter.FromString(value, this.StatusRFTamperAlarm);
                    break;
                case "statusrftampertrouble":
                    this.StatusRFTamperTrouble = (bool)this.converter.FromString(value, this.StatusRFTamperTrouble);
                    break;
                // "sensortrouble" and "sensortroublerestore" are unrelated to "sensorreset" above.
                // Setting SensorTrouble leaves SensorReset unchanged.
                case "sensortrouble":
                    this.SensorTrouble = (bool)this.converter.FromString(value, this.SensorTrouble);
                    break;
                case "sensortroublerestore":
                    this.SensorTroubleRestore = (bool)this.converter.FromString(value, this.SensorTroubleRestore);
                    break;
                case "statusfiremissing":
                    this.StatusFireMissing = (bool)this.converter.FromString(value, this.StatusFireMissing);
                    break;
                case "statusmissingalarm":
                    this.StatusMissingAlarm = (bool)this.converter.FromString(value, this.StatusMissingAlarm);
                    break;
                case "statusmissingtrouble":
                    this.StatusMissingTrouble = (bool)this.converter.FromString(value, this.StatusMissingTrouble);
                    break;
                case "statusdoorforced":
                    this.StatusDoorForced = (bool)this.converter.FromString(value, this.StatusDoorForced);
                    break;
                // "doorlocked" is separate from "doorunlocked" and "doorsecured" above. Storing
                // true here does not set DoorUnlocked to false.
                case "doorlocked":
                    this.DoorLocked = (bool)this.converter.FromString(value, this.DoorLocked);
                    break;
                case "missingfiresupervisory":
                    this.MissingFireSupervisory = (bool)this.converter.FromString(value, this.MissingFireSupervisory);
                    break;
                case "missingsupervisorynonfire":
                    this.MissingSupervisoryNonFire = (bool)this.converter.FromString(value, this.MissingSupervisoryNonFire);
                    break;
                case "statusmissingfiresupervisory":
                    this.StatusMissingFireSupervisory = (bool)this.converter.FromString(value, this.StatusMissingFireSupervisory);
                    break;
                case "statusmissingsupervisorynonfire":
                    this.StatusMissingSupervisoryNonFire = (bool)this.converter.FromString(value, this.StatusMissingSupervisoryNonFire);
                    break;
                case "statusdoorleftopen":
                    this.StatusDoorLeftOpen = (bool)this.converter.FromString(value, this.StatusDoorLeftOpen);
                    break;
                case "failtoexecute":
                    this.FailToExecute = (bool)this.converter.FromString(value, this.FailToExecute);
                    break;
                // The first block of numbered undefined labels runs from one to eight. Number nine
                // stands alone further down, and ten onward come after the gas, hold-up and
                // temperature labels.
                case "undefined1":
                    this.Undefined1 = (bool)this.converter.FromString(value, this.Undefined1);
                    break;
                case "undefined2":
                    this.Undefined2 = (bool)this.converter.FromString(value, this.Undefined2);
                    break;
                case "undefined3":
                    this.Undefined3 = (bool)this.converter.FromString(value, this.Undefined3);
                    break;
                case "undefined4":
                    this.Undefined4 = (bool)this.converter.FromString(value, this.Undefined4);
                    break;
                case "undefined5":
                    this.Undefined5 = (bool)this.converter.FromString(value, this.Undefined5);
                    break;
                case "undefined6":
                    this.Undefined6 = (bool)this.converter.FromString(value, this.Undefined6);
                    break;
                case "undefined7":
                    this.Undefined7 = (bool)this.converter.FromString(value, this.Undefined7);
                    break;
                case "undefined8":
                    this.Undefined8 = (bool)this.converter.FromString(value, this.Undefined8);
                    break;
                // Analog service and restore flags are separate from "statusanalogservice". All
                // three are plain bools set one per call.
                case "analogservice":
                    this.AnalogService = (bool)this.converter.FromString(value, this.AnalogService);
                    break;
                case "analogrestore":
                    this.AnalogRestore = (bool)this.converter.FromString(value, this.AnalogRestore);
                    break;
                case "statusanalogservice":
                    this.StatusAnalogService = (bool)this.converter.FromString(value, this.StatusAnalogService);
                    break;
                case "testfailed":
                    this.TestFailed = (bool)this.converter.FromString(value, this.TestFailed);
                    break;
                case "externaldevice":
                    this.ExternalDevice = (bool)this.converter.FromString(value, this.ExternalDevice);
                    break;
                case "customfunctionexecuted":
                    this.CustomFunctionExecuted = (bool)this.converter.FromString(value, this.CustomFunctionExecuted);
                    break;
                // The low-temperature labels spell the word out in full, while the
                // high-temperature labels further down use "temp". A caller must use each
                // property's own spelling, so "lowtempalarm" matches nothing.
                case "lowtemperature":
                    this.LowTemperature = (bool)this.converter.FromString(value, this.LowTemperature);
                    break;
                case "lowtemperaturerestore":
                    this.LowTemperatureRestore = (bool)this.converter.FromString(value, this.LowTemperatureRestore);
                    break;
                // "undefined9" sits apart from the other numbered undefined labels. Its position
                // does not matter, because the lowered name selects the case directly.
                case "undefined9":
                    this.Undefined9 = (bool)this.converter.FromString(value, this.Undefined9);
                    break;
                case "unverifiedevent":
                    this.UnverifiedEvent = (bool)this.converter.FromString(value, this.UnverifiedEvent);
                    break;
                case "printerstatus":
                    this.PrinterStatus = (bool)this.converter.FromString(value, this.PrinterStatus);
                    break;
                case "abort":
                    this.Abort = (bool)this.converter.FromString(value, this.Abort);
                    break;
                case "servicerequest":
                    this.ServiceRequest = (bool)this.converter.FromString(value, this.ServiceRequest);
                    break;
                // "outputstate" and "outputstaterestore" are separate from "outputset" and
                // "outputreset" above. Each name sets one flag.
                case "outputstate":
                    this.OutputState = (bool)this.converter.FromString(value, this.OutputState);
                    break;
                case "outputstaterestore":
                    this.OutputStateRestore = (bool)this.converter.FromString(value, this.OutputStateRestore);
                    break;
                case "bypassrestore":
                    this.BypassRestore = (bool)this.converter.FromString(value, this.BypassRestore);
                    break;
                case "alarmsilenced":
                    this.AlarmSilenced = (bool)this.converter.FromString(value, this.AlarmSilenced);
                    break;
                case "alarmpanelsubstitution":
                    this.AlarmPanelSubstitution = (bool)this.converter.FromString(value, this.AlarmPanelSubstitution);
                    break;
                // Each gas label writes one flag. GasAlarm and GasRestorationFromAlarm are
                // independent, so setting one true leaves the other as it was.
                case "gasalarm":
                    this.GasAlarm = (bool)this.converter.FromString(value, this.GasAlarm);
                    break;
                case "gastrouble":
                    this.GasTrouble = (bool)this.converter.FromString(value, this.GasTrouble);
                    break;
                case "gasmissing":
                    this.GasMissing = (bool)this.converter.FromString(value, this.GasMissing);
                    break;
                case "gasrestorationfromalarm":
                    this.GasRestorationFromAlarm = (bool)this.converter.FromString(value, this.GasRestorationFromAlarm);
                    break;
                case "gasrestorationfromtrouble":
                    this.GasRestorationFromTrouble = (bool)this.converter.FromString(value, this.GasRestorationFromTrouble);
                    break;
                case "gassupervisory":
                    this.GasSupervisory = (bool)this.converter.FromString(value, this.GasSupervisory);
                    break;
                case "gassupervisoryrestoration":
                    this.GasSupervisoryRestoration = (bool)this.converter.FromString(value, this.GasSupervisoryRestoration);
                    break;
                case "gasalarmcancel":
                    this.GasAlarmCancel = (bool)this.converter.FromString(value, this.GasAlarmCancel);
                    break;
                case "statusgasalarm":
                    this.StatusGasAlarm = (bool)this.converter.FromString(value, this.StatusGasAlarm);
                    break;
                case "statusgastrouble":
                    this.StatusGasTrouble = (bool)this.converter.FromString(value, this.StatusGasTrouble);
                    break;
                case "statusgassupervisory":
                    this.StatusGasSupervisory = (bool)this.converter.FromString(value, this.StatusGasSupervisory);
                    break;
                case "statusgasmissing":
                    this.StatusGasMissing = (bool)this.converter.FromString(value, this.StatusGasMissing);
                    break;
                // Medical alarm and its restoration are two labels. A call naming "medicalalarm"
                // does not reset MedicalAlarmRestoration.
                case "medicalalarm":
                    this.MedicalAlarm = (bool)this.converter.FromString(value, this.MedicalAlarm);
                    break;
                case "medicalalarmrestoration":
                    this.MedicalAlarmRestoration = (bool)this.converter.FromString(value, this.MedicalAlarmRestoration);
                    break;
                // Example: "HoldUpAlarm" lowers to "holdupalarm" and matches here. "Hold-Up-Alarm"
                // keeps its hyphens and falls to default.
                case "holdupalarm":
                    this.HoldUpAlarm = (bool)this.converter.FromString(value, this.HoldUpAlarm);
                    break;
                case "holduptrouble":
                    this.HoldUpTrouble = (bool)this.converter.FromString(value, this.HoldUpTrouble);
                    break;
                case "holdupmissing":
                    this.HoldUpMissing = (bool)this.converter.FromString(value, this.HoldUpMissing);
                    break;
                case "holduprestorationfromalarm":
                    this.HoldUpRestorationFromAlarm = (bool)this.converter.FromString(value, this.HoldUpRestorationFromAlarm);
                    break;
                case "holduprestorationfromtrouble":
                    this.HoldUpRestorationFromTrouble = (bool)this.converter.FromString(value, this.HoldUpRestorationFromTrouble);
                    break;
                case "holdupsupervisory":
                    this.HoldUpSupervisory = (bool)this.converter.FromString(value, this.HoldUpSupervisory);
                    break;
                case "holdupsupervisoryrestoration":
                    this.HoldUpSupervisoryRestoration = (bool)this.converter.FromString(value, this.HoldUpSupervisoryRestoration);
                    break;
                case "statusholdupalarm":
                    this.StatusHoldUpAlarm = (bool)this.converter.FromString(value, this.StatusHoldUpAlarm);
                    break;
                case "statusholduptrouble":
                    this.StatusHoldUpTrouble = (bool)this.converter.FromString(value, this.StatusHoldUpTrouble);
                    break;
                case "statusholdupsupervisory":
                    this.StatusHoldUpSupervisory = (bool)this.converter.FromString(value, this.StatusHoldUpSupervisory);
                    break;
                case "statusholdupmissing":
                    this.StatusHoldUpMissing = (bool)this.converter.FromString(value, this.StatusHoldUpMissing);
                    break;
                // The three high-temperature labels each write one flag, including the status
                // variant. None of them touches LowTemperature or LowTemperatureRestore.
                case "hightempalarm":
                    this.HighTempAlarm = (bool)this.converter.FromString(value, this.HighTempAlarm);
                    break;
                case "hightempalarmrestoration":
                    this.HighTempAlarmRestoration = (bool)this.converter.FromString(value, this.HighTempAlarmRestoration);
                    break;
                case "statushightempalarm":
                    this.StatusHighTempAlarm = (bool)this.converter.FromString(value, this.StatusHighTempAlarm);
                    break;
                case "wateralarm":
                    this.WaterAlarm = (bool)this.converter.FromString(value, this.WaterAlarm);
                    break;
                case "wateralarmrestoration":
                    this.WaterAlarmRestoration = (bool)this.converter.FromString(value, this.WaterAlarmRestoration);
                    break;
                case "statuswateralarm":
                    this.StatusWaterAlarm = (bool)this.converter.FromString(value, this.StatusWaterAlarm);
                    break;
                // "batterytrouble" and "batterytroublerestoration" add to the battery labels above
                // without replacing any of them. Each name is still one property.
                case "batterytrouble":
                    this.BatteryTrouble = (bool)this.converter.FromString(value, this.BatteryTrouble);
                    break;
                case "batterytroublerestoration":
                    this.BatteryTroubleRestoration = (bool)this.converter.FromString(value, this.BatteryTroubleRestoration);
                    break;
                // "tamperalarm" matches only itself, not "rftamperalarm" or "statusrftamperalarm".
                // The whole lowered name must equal the label.
                case "tamperalarm":
                    this.TamperAlarm = (bool)this.converter.FromString(value, this.TamperAlarm);
                    break;
                case "tamperalarmrestore":
                    this.TamperAlarmRestore = (bool)this.converter.FromString(value, this.TamperAlarmRestore);
                    break;
                case "panicalarm":
                    this.PanicAlarm = (bool)this.converter.FromString(value, this.PanicAlarm);
                    break;
                case "panicalarmrestoration":
                    this.PanicAlarmRestoration = (bool)this.converter.FromString(value, this.PanicAlarmRestoration);
                    break;
                // "missinggassupervisory" is separate from "statusgassupervisory" and
                // "gassupervisory" above, and from "missingfiresupervisory". Each of these labels
                // writes its own flag.
                case "missinggassupervisory":
                    this.MissingGasSupervisory = (bool)this.converter.FromString(value, this.MissingGasSupervisory);
                    break;
                // The numbered undefined labels continue from ten to thirty-three and stop there.
                // A call such as "undefined34" matches nothing and leaves the object unchanged.
                case "undefined10":
                    this.Undefined10 = (bool)this.converter.FromString(value, this.Undefined10);
                    break;
                case "undefined11":
                    this.Undefined11 = (bool)this.converter.FromString(value, this.Undefined11);
                    break;
                case "undefined12":
                    this.Undefined12 = (bool)this.converter.FromString(value, this.Undefined12);
                    break;
                case "undefined13":
                    this.Undefined13 = (bool)this.converter.FromString(value, this.Undefined13);
                    break;
                case "undefined14":
                    this.Undefined14 = (bool)this.converter.FromString(value, this.Undefined14);
                    break;
                case "undefined15":
                    this.Undefined15 = (bool)this.converter.FromString(value, this.Undefined15);
                    break;
                case "undefined16":
                    this.Undefined16 = (bool)this.converter.FromString(value, this.Undefined16);
                    break;
                case "undefined17":
                    this.Undefined17 = (bool)this.converter.FromString(value, this.Undefined17);
                    break;
                case "undefined18":
                    this.Undefined18 = (bool)this.converter.FromString(value, this.Undefined18);
                    break;
                case "undefined19":
                    this.Undefined19 = (bool)this.converter.FromString(value, this.Undefined19);
                    break;
                case "undefined20":
                    this.Undefined20 = (bool)this.converter.FromString(value, this.Undefined20);
                    break;
                case "undefined21":
                    this.Undefined21 = (bool)this.converter.FromString(value, this.Undefined21);
                    break;
                case "undefined22":
                    this.Undefined22 = (bool)this.converter.FromString(value, this.Undefined22);
                    break;
                case "undefined23":
                    this.Undefined23 = (bool)this.converter.FromString(value, this.Undefined23);
                    break;
                case "undefined24":
                    this.Undefined24 = (bool)this.converter.FromString(value, this.Undefined24);
                    break;
                case "undefined25":
                    this.Undefined25 = (bool)this.converter.FromString(value, this.Undefined25);
                    break;
                case "undefined26":
                    this.Undefined26 = (bool)this.converter.FromString(value, this.Undefined26);
                    break;
                case "undefined27":
                    this.Undefined27 = (bool)this.converter.FromString(value, this.Undefined27);
                    break;
                case "undefined28":
                    this.Undefined28 = (bool)this.converter.FromString(value, this.Undefined28);
                    break;
                case "undefined29":
                    this.Undefined29 = (bool)this.converter.FromString(value, this.Undefined29);
                    break;
                case "undefined30":
                    this.Undefined30 = (bool)this.converter.FromString(value, this.Undefined30);
                    break;
                case "undefined31":
                    this.Undefined31 = (bool)this.converter.FromString(value, this.Undefined31);
                    break;
                case "undefined32":
                    this.Undefined32 = (bool)this.converter.FromString(value, this.Undefined32);
                    break;
                case "undefined33":
                    this.Undefined33 = (bool)this.converter.FromString(value, this.Undefined33);
                    break;
                // The four personal notification routes are byte settings, one label per route
                // number. A byte holds 0 through 255, and setting all four takes four calls.
                case "personalnotificationroute1":
                    this.PersonalNotificationRoute1 = (byte)this.converter.FromString(value, this.PersonalNotificationRoute1);
                    break;
                case "personalnotificationroute2":
                    this.PersonalNotificationRoute2 = (byte)this.converter.FromString(value, this.PersonalNotificationRoute2);
                    break;
                case "personalnotificationroute3":
                    this.PersonalNotificationRoute3 = (byte)this.converter.FromString(value, this.PersonalNotificationRoute3);
                    break;
                case "personalnotificationroute4":
                    this.PersonalNotificationRoute4 = (byte)this.converter.FromString(value, this.PersonalNotificationRoute4);
                    break;
                // The key size is stored as a byte, limited to 0 through 255 by its type. This
                // case only stores the value; it does not resize or check AESKeyData.
                case "aeskeysizeinbits":
                    this.AESKeySizeInBits = (byte)this.converter.FromString(value, this.AESKeySizeInBits);
                    break;
                // This is the only case that reads propertyIndex. For example,
                // XPathSetter("AESKeyData", 3, text) writes element 3 and leaves the other
                // elements as they were, so filling a key takes one call per byte. The element's
                // present value is read first and passed to the converter. An index outside the
                // collection's bounds throws on that read, before anything is written, and a null
                // AESKeyData throws NullReferenceException.
                case "aeskeydata":
                    this.AESKeyData[propertyIndex] = (byte)this.converter.FromString(value, this.AESKeyData[propertyIndex]);
                    break;
                // A name with no matching label is ignored without an exception or return value,
                // so a caller cannot tell an unknown name from a successful write. Because the
                // method is virtual, a subclass override can handle extra names and pass the rest
                // to base.XPathSetter.
                default:
                    break;
            }
        }
    }
}
