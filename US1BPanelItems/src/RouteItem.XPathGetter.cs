/*
 * Reads one setting of a route item by name and returns it as text, so a caller can fetch any of
 * the item's many flags and values through a single string-keyed entry point. XPathGetter
 * lowercases the requested name, selects the one case label equal to it, reads the matching
 * property at that moment and passes the value through the converter member to produce the string.
 * The method assigns nothing but its own locals, so calls can be made in any order and repeated.
 * Only the aeskeydata case uses the index argument; every other case ignores it. A name that
 * matches no label leaves the switch untouched and yields the empty string.
 */
using System;
using System.Linq;

namespace US1BPanel.Items
{
    #region RouteItem
    /// <summary>
    /// A single line from a downloaded file.
    /// Line type: RT
    /// </summary>
    public partial class RouteItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// XPath is the method used to get a value from tihs object.
        /// </summary>
        /// <param name="propertyName">The property to get the value from.</param>
        /// <param name="propertyIndex">Index into an array property.</param>
        /// <returns>The value to return.</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // The empty string is the result for every name no case matches, because the switch
            // has no default branch. For example "Colour" lowers to "colour", hits no label, and
            // this initial value is returned. Since the method is virtual, a derived class can
            // answer further names itself and pass the rest to this base version, which keeps this
            // same fallback.
            string retVal = string.Empty;

            // Make sure the property is lower in case the original has
            // upper case in it.
            propertyName = propertyName.ToLower();
            // Now get the value from the property.
            switch (propertyName)
            {
                // Each label must be written entirely in lower case, because the name has already
                // been lowercased: a label written "PrimaryPathDevice" could never equal a lowered
                // input. "PrimaryPathDevice", "primarypathdevice" and "PRIMARYPATHDEVICE" all land
                // here. "primarypath", or "primarypathdevice " with a trailing space, land nowhere
                // and return the empty string, since only letter case is normalized and whitespace
                // is not trimmed.
                case "primarypathdevice":
                    // The text comes entirely from converter.ToString applied to the property's
                    // current value, and this method adds no formatting of its own. Any change to
                    // how values are rendered therefore belongs in the converter. Such a change
                    // affects every case alike, because each case routes through that same call.
                    retVal = converter.ToString(this.PrimaryPathDevice);
                    // Every case section ends in break, since C# does not let control fall from
                    // one non-empty case section into the next. A new case added without it will
                    // not compile, so a copied entry cannot read two properties in one call.
                    break;

                // The property is read afresh on each call and nothing is cached here. After
                // BackupPathDevice is changed, the next lookup of "backuppathdevice" returns the
                // new value's text.
                case "backuppathdevice":
                    retVal = converter.ToString(this.BackupPathDevice);
                    break;

                // The trailing digit is part of the label, and matching compares the whole string.
                // "commfailoutputonlyroutegroup" without the 1, or with a 2, matches nothing and
                // returns the empty string rather than the nearest name.
                case "commfailoutputonlyroutegroup1":
                    retVal = converter.ToString(this.CommFailOutputOnlyRouteGroup1);
                    break;

                // In each case here the label is the property name with every letter lowered and
                // nothing added or removed. To find the key for a property in this list, lower its
                // name: SendVersionText gives "sendversiontext".
                case "sendversiontext":
                    retVal = converter.ToString(this.SendVersionText);
                    break;

                case "sendoutputtext":
                    retVal = converter.ToString(this.SendOutputText);
                    break;

                case "sendusertext":
                    retVal = converter.ToString(this.SendUserText);
                    break;

                // The four send-text labels differ only in their middle word, and each reads its
                // own property. Asking for "sendtext" or "send" reaches none of them, because no
                // partial or prefix matching is done.
                case "sendpointtext":
                    retVal = converter.ToString(this.SendPointText);
                    break;

                // The personalnotificationcomm labels and the personalnotificationroute1 to 4
                // labels near the end share a prefix but are separate constants. A caller asking
                // for "personalnotification" gets the empty string, not any of them.
                case "personalnotificationcommtrouble":
                    retVal = converter.ToString(this.PersonalNotificationCommTrouble);
                    break;

                // A trouble value and its matching restore value live in two properties with two
                // labels. A caller that wants both makes two calls, one with
                // "personalnotificationcommtrouble" and one with
                // "personalnotificationcommrestore".
                case "personalnotificationcommrestore":
                    retVal = converter.ToString(this.PersonalNotificationCommRestore);
                    break;

                // A short label like "skip" still needs the full, exact string. "skipped" and
                // "skip1" both fall through to the empty-string result.
                case "skip":
                    retVal = converter.ToString(this.Skip);
                    break;

                case "listenin":
                    retVal = converter.ToString(this.ListenIn);
                    break;

                case "rpsfail":
                    retVal = converter.ToString(this.RPSFail);
                    break;

                case "accessgranted":
                    retVal = converter.ToString(this.AccessGranted);
                    break;

                case "duress":
                    retVal = converter.ToString(this.Duress);
                    break;

                // Only useralarm7 and useralarm9 are handled. A request for "useralarm8", or for
                // any other number, matches no label and returns the empty string, so callers
                // cannot assume the numbered names run in sequence.
                case "useralarm7":
                    retVal = converter.ToString(this.UserAlarm7);
                    break;

                case "useralarm9":
                    retVal = converter.ToString(this.UserAlarm9);
                    break;

                case "bypasspoint":
                    retVal = converter.ToString(this.BypassPoint);
                    break;

                // "forcedpoint" and "forcedclose" further down share a stem but are unrelated
                // keys. Each reaches only its own property, and "forced" alone reaches neither.
                case "forcedpoint":
                    retVal = converter.ToString(this.ForcedPoint);
                    break;

                // The status-prefixed labels are distinct from their plain forms. "statusalarm"
                // reads StatusAlarm here, while "alarm" reads Alarm further down; neither returns
                // the other's value.
                case "statusalarm":
                    retVal = converter.ToString(this.StatusAlarm);
                    break;

                case "statustrouble":
                    retVal = converter.ToString(this.StatusTrouble);
                    break;

                case "firealarm":
                    retVal = converter.ToString(this.FireAlarm);
                    break;

                case "firetrouble":
                    retVal = converter.ToString(this.FireTrouble);
                    break;

                case "firemissing":
                    retVal = converter.ToString(this.FireMissing);
                    break;

                case "firerestorationfromalarm":
                    retVal = converter.ToString(this.FireRestorationFromAlarm);
                    break;

                case "firerestorationfromtrouble":
                    retVal = converter.ToString(this.FireRestorationFromTrouble);
                    break;

                // Many longer labels in this switch contain "alarm", but only the exact name (in
                // any letter case) reaches Alarm. "Alarm" lowers to "alarm" and matches here,
                // while "firealarm" goes to its own case.
                case "alarm":
                    retVal = converter.ToString(this.Alarm);
                    break;

                case "trouble":
                    retVal = converter.ToString(this.Trouble);
                    break;

                case "restorationfromtrouble":
                    retVal = converter.ToString(this.RestorationFromTrouble);
                    break;

                // "missingalarm", "statusmissingalarm" and "missingfiresupervisory" are three
                // separate keys. Adding or dropping the "status" prefix switches to a different
                // property rather than to a variant of the same one.
                case "missingalarm":
                    retVal = converter.ToString(this.MissingAlarm);
                    break;

                case "missingtrouble":
                    retVal = converter.ToString(this.MissingTrouble);
                    break;

                case "pointopening":
                    retVal = converter.ToString(this.PointOpening);
                    break;

                case "pointclosing":
                    retVal = converter.ToString(this.PointClosing);
                    break;

                case "extrapoint":
                    retVal = converter.ToString(this.ExtraPoint);
                    break;

                case "pointbusfail":
                    retVal = converter.ToString(this.PointBusFail);
                    break;

                case "allpointstested":
                    retVal = converter.ToString(this.AllPointsTested);
                    break;

                // Position in the switch has no effect on which case runs. Each label is a
                // distinct string constant and C# rejects duplicate labels at compile time, so
                // "restorationfromalarm" reaches this case wherever it sits. A new label that
                // repeats an existing one cannot be added.
                case "restorationfromalarm":
                    retVal = converter.ToString(this.RestorationFromAlarm);
                    break;

                case "firecancel":
                    retVal = converter.ToString(this.FireCancel);
                    break;

                case "usercodeadded":
                    retVal = converter.ToString(this.UserCodeAdded);
                    break;

                case "servicestart":
                    retVal = converter.ToString(this.ServiceStart);
                    break;

                case "serviceend":
                    retVal = converter.ToString(this.ServiceEnd);
                    break;

                case "sensorreset":
                    retVal = converter.ToString(this.SensorReset);
                    break;

                case "outputset":
                    retVal = converter.ToString(this.OutputSet);
                    break;

                case "outputreset":
                    retVal = converter.ToString(this.OutputReset);
                    break;

                case "forcearm":
                    retVal = converter.ToString(this.ForceArm);
                    break;

                case "createstatusreport":
                    retVal = converter.ToString(this.CreateStatusReport);
                    break;

                case "firewalkstart":
                    retVal = converter.ToString(this.FireWalkStart);
                    break;

                case "firewalkend":
                    retVal = converter.ToString(this.FireWalkEnd);
                    break;

                case "walkteststart":
                    retVal = converter.ToString(this.WalkTestStart);
                    break;

                case "walktestend":
                    retVal = converter.ToString(this.WalkTestEnd);
                    break;

                case "failopen":
                    retVal = converter.ToString(this.FailOpen);
                    break;

                case "failclose":
                    retVal = converter.ToString(this.FailClose);
                    break;

                case "areawatch":
                    retVal = converter.ToString(this.AreaWatch);
                    break;

                case "walktestpoint":
                    retVal = converter.ToString(this.WalkTestPoint);
                    break;

                case "extendclosetime":
                    retVal = converter.ToString(this.ExtendCloseTime);
                    break;

                case "nonfirecancel":
                    retVal = converter.ToString(this.NonFireCancel);
                    break;

                case "statusopen":
                    retVal = converter.ToString(this.StatusOpen);
                    break;

                // "opening" is a key of its own, apart from "pointopening" above and "statusopen"
                // and "failopen" elsewhere. A caller must send the exact form for the property it
                // wants.
                case "opening":
                    retVal = converter.ToString(this.Opening);
                    break;

                case "forcedclose":
                    retVal = converter.ToString(this.ForcedClose);
                    break;

                case "statusclose":
                    retVal = converter.ToString(this.StatusClose);
                    break;

                // Likewise "closing" reads only Closing. "pointclosing", "statusclose",
                // "forcedclose" and "failclose" each have their own case.
                case "closing":
                    retVal = converter.ToString(this.Closing);
                    break;

                case "testreport":
                    retVal = converter.ToString(this.TestReport);
                    break;

                case "logthreshold":
                    retVal = converter.ToString(this.LogThreshold);
                    break;

                case "logoverflow":
                    retVal = converter.ToString(this.LogOverflow);
                    break;

                case "parameterchange":
                    retVal = converter.ToString(this.ParameterChange);
                    break;

                case "usercodetamper":
                    retVal = converter.ToString(this.UserCodeTamper);
                    break;

                case "usercodechange":
                    retVal = converter.ToString(this.UserCodeChange);
                    break;

                // skedexecute and skedchange are matched as written. The abbreviation is part of
                // the key, so a caller must send exactly these letters.
                case "skedexecute":
                    retVal = converter.ToString(this.SkedExecute);
                    break;

                case "skedchange":
                    retVal = converter.ToString(this.SkedChange);
                    break;

                case "datechange":
                    retVal = converter.ToString(this.DateChange);
                    break;

                case "timechange":
                    retVal = converter.ToString(this.TimeChange);
                    break;

                case "userlevelset":
                    retVal = converter.ToString(this.UserLevelSet);
                    break;

                case "validaccess":
                    retVal = converter.ToString(this.ValidAccess);
                    break;

                case "invalidaccess":
                    retVal = converter.ToString(this.InvalidAccess);
                    break;

                case "validremote":
                    retVal = converter.ToString(this.ValidRemote);
                    break;

                case "invalidremote":
                    retVal = converter.ToString(this.InvalidRemote);
                    break;

                case "commfail":
                    retVal = converter.ToString(this.CommFail);
                    break;

                case "commrestoration":
                    retVal = converter.ToString(this.CommRestoration);
                    break;

                case "phonefail":
                    retVal = converter.ToString(this.PhoneFail);
                    break;

                case "phonerestoration":
                    retVal = converter.ToString(this.PhoneRestoration);
                    break;

                // Acronym letters in a property name are simply lowered with the rest.
                // SDIDeviceFail becomes "sdidevicefail", so "SDIDeviceFail" and "SdiDeviceFail"
                // from a caller both reach this case.
                case "sdidevicefail":
                    retVal = converter.ToString(this.SDIDeviceFail);
                    break;

                case "sdidevicerestoration":
                    retVal = converter.ToString(this.SDIDeviceRestoration);
                    break;

                case "acfail":
                    retVal = converter.ToString(this.ACFail);
                    break;

                case "acrestoration":
                    retVal = converter.ToString(this.ACRestoration);
                    break;

                case "batterymissing":
                    retVal = converter.ToString(this.BatteryMissing);
                    break;

                case "batterylow":
                    retVal = converter.ToString(this.BatteryLow);
                    break;

                case "batteryrestoration":
                    retVal = converter.ToString(this.BatteryRestoration);
                    break;

                case "watchdogreset":
                    retVal = converter.ToString(this.WatchDogReset);
                    break;

                case "supervisorynonfire":
                    retVal = converter.ToString(this.SupervisoryNonFire);
                    break;

                case "remotereset":
                    retVal = converter.ToString(this.RemoteReset);
                    break;

                case "checksumfail":
                    retVal = converter.ToString(this.ChecksumFail);
                    break;

                case "memoryfail":
                    retVal = converter.ToString(this.MemoryFail);
                    break;

                // The property is spelled ReBoot, but its key is "reboot". Lowering the input
                // makes "ReBoot", "Reboot" and "REBOOT" all match here.
                case "reboot":
                    retVal = converter.ToString(this.ReBoot);
                    break;

                case "parameterchecksumfail":
                    retVal = converter.ToString(this.ParameterChecksumFail);
                    break;

                case "forceperimeterinstant":
                    retVal = converter.ToString(this.ForcePerimeterInstant);
                    break;

                case "forceperimeterdelay":
                    retVal = converter.ToString(this.ForcePerimeterDelay);
                    break;

                // The perimeter labels form three separate sets: "statusperimeter…armed",
                // "forceperimeter…" and plain "perimeter…". "perimeterinstant" reads
                // PerimeterInstant, not StatusPerimeterInstantArmed.
                case "statusperimeterinstantarmed":
                    retVal = converter.ToString(this.StatusPerimeterInstantArmed);
                    break;

                case "statusperimeterdelayarmed":
                    retVal = converter.ToString(this.StatusPerimeterDelayArmed);
                    break;

                case "perimeterinstant":
                    retVal = converter.ToString(this.PerimeterInstant);
                    break;

                case "perimeterdelay":
                    retVal = converter.ToString(this.PerimeterDelay);
                    break;

                case "deleteuser":
                    retVal = converter.ToString(this.DeleteUser);
                    break;

                case "pointbusrestore":
                    retVal = converter.ToString(this.PointBusRestore);
                    break;

                // Only the bare "reserved" reads Reserved. The numbered forms reserved1 to
                // reserved7 each have their own case below, and "reserved8" or higher returns the
                // empty string.
                case "reserved":
                    retVal = converter.ToString(this.Reserved);
                    break;

                // The rf prefix is part of the key. "rfbatterylow" reads RFBatteryLow,
                // "batterylow" reads BatteryLow, and "statusrfbatterylow" reads
                // StatusRFBatteryLow; each is a separate property.
                case "rfbatterylow":
                    retVal = converter.ToString(this.RFBatteryLow);
                    break;

                case "rfbatteryrestore":
                    retVal = converter.ToString(this.RFBatteryRestore);
                    break;

                case "rftamperrestore":
                    retVal = converter.ToString(this.RFTamperRestore);
                    break;

                case "rfrcvrtrouble":
                    retVal = converter.ToString(this.RFRcvrTrouble);
                    break;

                case "reserved1":
                    retVal = converter.ToString(this.Reserved1);
                    break;

                case "reserved2":
                    retVal = converter.ToString(this.Reserved2);
                    break;

                case "reserved3":
                    retVal = converter.ToString(this.Reserved3);
                    break;

                case "reserved4":
                    retVal = converter.ToString(this.Reserved4);
                    break;

                case "rfextrapoint":
                    retVal = converter.ToString(this.RFExtraPoint);
                    break;

                case "rfrcvrrestorefromtrouble":
                    retVal = converter.ToString(this.RFRcvrRestoreFromTrouble);
                    break;

                // "rfinterference" matches only itself. The longer "rfinterferencerestoration" is
                // its own case further down, and the shorter name never stands in for it.
                case "rfinterference":
                    retVal = converter.ToString(this.RFInterference);
                    break;

                case "reserved5":
                    retVal = converter.ToString(this.Reserved5);
                    break;

                case "reserved6":
                    retVal = converter.ToString(this.Reserved6);
                    break;

                case "rftamperalarm":
                    retVal = converter.ToString(this.RFTamperAlarm);
                    break;

                case "rftampertrouble":
                    retVal = converter.ToString(this.RFTamperTrouble);
                    break;

                case "reserved7":
                    retVal = converter.ToString(this.Reserved7);
                    break;

                case "equipmentrestoration":
                    retVal = converter.ToString(this.EquipmentRestoration);
                    break;

                case "assigncard":
                    retVal = converter.ToString(this.AssignCard);
                    break;

                case "deletecard":
                    retVal = converter.ToString(this.DeleteCard);
                    break;

                case "cycledoor":
                    retVal = converter.ToString(this.CycleDoor);
                    break;

                // "doorunlocked" and "doorlocked" differ only by the "un". Whole-string comparison
                // keeps them apart, so each returns its own property's text.
                case "doorunlocked":
                    retVal = converter.ToString(this.DoorUnlocked);
                    break;

                case "doorsecured":
                    retVal = converter.ToString(this.DoorSecured);
                    break;

                case "noentryaccessdenied":
                    retVal = converter.ToString(this.NoEntryAccessDenied);
                    break;

                case "doorleftopen":
                    retVal = converter.ToString(this.DoorLeftOpen);
                    break;

                case "doorrequest":
                    retVal = converter.ToString(this.DoorRequest);
                    break;

                case "networkfail":
                    retVal = converter.ToString(this.NetworkFail);
                    break;

                case "networkrestore":
                    retVal = converter.ToString(this.NetworkRestore);
                    break;

                case "networkcondition":
                    retVal = converter.ToString(this.NetworkCondition);
                    break;

                case "equipmentfail":
                    retVal = converter.ToString(this.EquipmentFail);
                    break;

                case "statussupervisory":
                    retVal = converter.ToString(this.StatusSupervisory);
                    break;

                case "firesupervisoryrestore":
                    retVal = converter.ToString(this.FireSupervisoryRestore);
                    break;

                case "firesupervisory":
                    retVal = converter.ToString(this.FireSupervisory);
                    break;

                case "firesupervisorytrouble":
                    retVal = converter.ToString(this.FireSupervisoryTrouble);
                    break;

                case "firesupervisorytroublerestore":
                    retVal = converter.ToString(this.FireSupervisoryTroubleRestore);
                    break;

                // The undefined family is spread across the switch: "undefined" here, undefined1
                // to undefined8 and undefined9 later, then undefined10 to undefined33. Each of
                // those 34 names has its own case, and "undefined34" falls through to the empty
                // string.
                case "undefined":
                    retVal = converter.ToString(this.Undefined);
                    break;

                case "statusfiresupervisory":
                    retVal = converter.ToString(this.StatusFireSupervisory);
                    break;

                case "extraaccount":
                    retVal = converter.ToString(this.ExtraAccount);
                    break;

                case "lowsignalstrength":
                    retVal = converter.ToString(this.LowSignalStrength);
                    break;

                case "rfrcvrtamper":
                    retVal = converter.ToString(this.RFRcvrTamper);
                    break;

                case "rfrcvrrestorefromtamper":
                    retVal = converter.ToString(this.RFRcvrRestoreFromTamper);
                    break;

                case "statusfirealarm":
                    retVal = converter.ToString(this.StatusFireAlarm);
                    break;

                case "statusfiretrouble":
                    retVal = converter.ToString(this.StatusFireTrouble);
                    break;

                case "rfinterferencerestoration":
                    retVal = converter.ToString(this.RFInterferenceRestoration);
                    break;

                case "statusrfbatterylow":
                    retVal = converter.ToString(this.StatusRFBatteryLow);
                    break;

                case "statusrftamperalarm":
                    retVal = converter.ToString(this.StatusRFTamperAlarm);
                    break;

                case "statusrftampertrouble":
                    retVal = converter.ToString(this.StatusRFTamperTrouble);
                    break;

                case "sensortrouble":
                    retVal = converter.ToString(this.SensorTrouble);
                    break;

                case "sensortroublerestore":
                    retVal = converter.ToString(this.SensorTroubleRestore);
                    break;

                case "statusfiremissing":
                    retVal = converter.ToString(this.StatusFireMissing);
                    break;

                case "statusmissingalarm":
                    retVal = converter.ToString(this.StatusMissingAlarm);
                    break;

                case "statusmissingtrouble":
                    retVal = converter.ToString(this.StatusMissingTrouble);
                    break;

                case "statusdoorforced":
                    retVal = converter.ToString(this.StatusDoorForced);
                    break;

                case "doorlocked":
                    retVal = converter.ToString(this.DoorLocked);
                    break;

                case "missingfiresupervisory":
                    retVal = converter.ToString(this.MissingFireSupervisory);
                    break;

                case "missingsupervisorynonfire":
                    retVal = converter.ToString(this.MissingSupervisoryNonFire);
                    break;

                case "statusmissingfiresupervisory":
                    retVal = converter.ToString(this.StatusMissingFireSupervisory);
                    break;

                case "statusmissingsupervisorynonfire":
                    retVal = converter.ToString(this.StatusMissingSupervisoryNonFire);
                    break;

                case "statusdoorleftopen":
                    retVal = converter.ToString(this.StatusDoorLeftOpen);
                    break;

                case "failtoexecute":
                    retVal = converter.ToString(this.FailToExecute);
                    break;

                // "undefined1" reads Undefined1 only. It is not treated as a prefix of undefined10
                // to undefined19, which have their own labels.
                case "undefined1":
                    retVal = converter.ToString(this.Undefined1);
                    break;

                case "undefined2":
                    retVal = converter.ToString(this.Undefined2);
                    break;

                case "undefined3":
                    retVal = converter.ToString(this.Undefined3);
                    break;

                case "undefined4":
                    retVal = converter.ToString(this.Undefined4);
                    break;

                case "undefined5":
                    retVal = converter.ToString(this.Undefined5);
                    break;

                case "undefined6":
                    retVal = converter.ToString(this.Undefined6);
                    break;

                case "undefined7":
                    retVal = converter.ToString(this.Undefined7);
                    break;

                case "undefined8":
                    retVal = converter.ToString(this.Undefined8);
                    break;

                case "analogservice":
                    retVal = converter.ToString(this.AnalogService);
                    break;

                case "analogrestore":
                    retVal = converter.ToString(this.AnalogRestore);
                    break;

                case "statusanalogservice":
                    retVal = converter.ToString(this.StatusAnalogService);
                    break;

                case "testfailed":
                    retVal = converter.ToString(this.TestFailed);
                    break;

                case "externaldevice":
                    retVal = converter.ToString(this.ExternalDevice);
                    break;

                case "customfunctionexecuted":
                    retVal = converter.ToString(this.CustomFunctionExecuted);
                    break;

                case "lowtemperature":
                    retVal = converter.ToString(this.LowTemperature);
                    break;

                case "lowtemperaturerestore":
                    retVal = converter.ToString(this.LowTemperatureRestore);
                    break;

                case "undefined9":
                    retVal = converter.ToString(this.Undefined9);
                    break;

                case "unverifiedevent":
                    retVal = converter.ToString(this.UnverifiedEvent);
                    break;

                case "printerstatus":
                    retVal = converter.ToString(this.PrinterStatus);
                    break;

                case "abort":
                    retVal = converter.ToString(this.Abort);
                    break;

                case "servicerequest":
                    retVal = converter.ToString(this.ServiceRequest);
                    break;

                // "outputstate", "outputset" and "outputreset" look alike but are three keys.
                // Adding "restore" gives a fourth, "outputstaterestore", which reads
                // OutputStateRestore.
                case "outputstate":
                    retVal = converter.ToString(this.OutputState);
                    break;

                case "outputstaterestore":
                    retVal = converter.ToString(this.OutputStateRestore);
                    break;

                case "bypassrestore":
                    retVal = converter.ToString(this.BypassRestore);
                    break;

                case "alarmsilenced":
                    retVal = converter.ToString(this.AlarmSilenced);
                    break;

                case "alarmpanelsubstitution":
                    retVal = converter.ToString(this.AlarmPanelSubstitution);
                    break;

                // Each gas label reads one gas property. "gasalarm" reaches GasAlarm here, while
                // "statusgasalarm" and "gasalarmcancel" further down reach their own properties.
                case "gasalarm":
                    retVal = converter.ToString(this.GasAlarm);
                    break;

                case "gastrouble":
                    retVal = converter.ToString(this.GasTrouble);
                    break;

                case "gasmissing":
                    retVal = converter.ToString(this.GasMissing);
                    break;

                case "gasrestorationfromalarm":
                    retVal = converter.ToString(this.GasRestorationFromAlarm);
                    break;

                case "gasrestorationfromtrouble":
                    retVal = converter.ToString(this.GasRestorationFromTrouble);
                    break;

                case "gassupervisory":
                    retVal = converter.ToString(this.GasSupervisory);
                    break;

                case "gassupervisoryrestoration":
                    retVal = converter.ToString(this.GasSupervisoryRestoration);
                    break;

                case "gasalarmcancel":
                    retVal = converter.ToString(this.GasAlarmCancel);
                    break;

                case "statusgasalarm":
                    retVal = converter.ToString(this.StatusGasAlarm);
                    break;

                case "statusgastrouble":
                    retVal = converter.ToString(this.StatusGasTrouble);
                    break;

                case "statusgassupervisory":
                    retVal = converter.ToString(this.StatusGasSupervisory);
                    break;

                case "statusgasmissing":
                    retVal = converter.ToString(this.StatusGasMissing);
                    break;

                case "medicalalarm":
                    retVal = converter.ToString(this.MedicalAlarm);
                    break;

                case "medicalalarmrestoration":
                    retVal = converter.ToString(this.MedicalAlarmRestoration);
                    break;

                // HoldUp keys follow the same lowering rule: HoldUpAlarm becomes "holdupalarm".
                // "hold up alarm" with spaces, or "hold-up-alarm" with hyphens, returns the empty
                // string.
                case "holdupalarm":
                    retVal = converter.ToString(this.HoldUpAlarm);
                    break;

                case "holduptrouble":
                    retVal = converter.ToString(this.HoldUpTrouble);
                    break;

                case "holdupmissing":
                    retVal = converter.ToString(this.HoldUpMissing);
                    break;

                case "holduprestorationfromalarm":
                    retVal = converter.ToString(this.HoldUpRestorationFromAlarm);
                    break;

                case "holduprestorationfromtrouble":
                    retVal = converter.ToString(this.HoldUpRestorationFromTrouble);
                    break;

                case "holdupsupervisory":
                    retVal = converter.ToString(this.HoldUpSupervisory);
                    break;

                case "holdupsupervisoryrestoration":
                    retVal = converter.ToString(this.HoldUpSupervisoryRestoration);
                    break;

                case "statusholdupalarm":
                    retVal = converter.ToString(this.StatusHoldUpAlarm);
                    break;

                case "statusholduptrouble":
                    retVal = converter.ToString(this.StatusHoldUpTrouble);
                    break;

                case "statusholdupsupervisory":
                    retVal = converter.ToString(this.StatusHoldUpSupervisory);
                    break;

                case "statusholdupmissing":
                    retVal = converter.ToString(this.StatusHoldUpMissing);
                    break;

                case "hightempalarm":
                    retVal = converter.ToString(this.HighTempAlarm);
                    break;

                case "hightempalarmrestoration":
                    retVal = converter.ToString(this.HighTempAlarmRestoration);
                    break;

                case "statushightempalarm":
                    retVal = converter.ToString(this.StatusHighTempAlarm);
                    break;

                case "wateralarm":
                    retVal = converter.ToString(this.WaterAlarm);
                    break;

                case "wateralarmrestoration":
                    retVal = converter.ToString(this.WaterAlarmRestoration);
                    break;

                case "statuswateralarm":
                    retVal = converter.ToString(this.StatusWaterAlarm);
                    break;

                case "batterytrouble":
                    retVal = converter.ToString(this.BatteryTrouble);
                    break;

                case "batterytroublerestoration":
                    retVal = converter.ToString(this.BatteryTroubleRestoration);
                    break;

                case "tamperalarm":
                    retVal = converter.ToString(this.TamperAlarm);
                    break;

                // "tamperalarmrestore" and "rftamperrestore" above are different keys. The rf
                // prefix and the word "alarm" both matter to which property is read.
                case "tamperalarmrestore":
                    retVal = converter.ToString(this.TamperAlarmRestore);
                    break;

                case "panicalarm":
                    retVal = converter.ToString(this.PanicAlarm);
                    break;

                case "panicalarmrestoration":
                    retVal = converter.ToString(this.PanicAlarmRestoration);
                    break;

                case "missinggassupervisory":
                    retVal = converter.ToString(this.MissingGasSupervisory);
                    break;

                // From here the numbered undefined labels run without gaps up to undefined33. A
                // request is matched on the full string, so "undefined3" and "undefined30" reach
                // different properties.
                case "undefined10":
                    retVal = converter.ToString(this.Undefined10);
                    break;

                case "undefined11":
                    retVal = converter.ToString(this.Undefined11);
                    break;

                case "undefined12":
                    retVal = converter.ToString(this.Undefined12);
                    break;

                case "undefined13":
                    retVal = converter.ToString(this.Undefined13);
                    break;

                case "undefined14":
                    retVal = converter.ToString(this.Undefined14);
                    break;

                case "undefined15":
                    retVal = converter.ToString(this.Undefined15);
                    break;

                case "undefined16":
                    retVal = converter.ToString(this.Undefined16);
                    break;

                case "undefined17":
                    retVal = converter.ToString(this.Undefined17);
                    break;

                case "undefined18":
                    retVal = converter.ToString(this.Undefined18);
                    break;

                case "undefined19":
                    retVal = converter.ToString(this.Undefined19);
                    break;

                case "undefined20":
                    retVal = converter.ToString(this.Undefined20);
                    break;

                case "undefined21":
                    retVal = converter.ToString(this.Undefined21);
                    break;

                case "undefined22":
                    retVal = converter.ToString(this.Undefined22);
                    break;

                case "undefined23":
                    retVal = converter.ToString(this.Undefined23);
                    break;

                case "undefined24":
                    retVal = converter.ToString(this.Undefined24);
                    break;

                case "undefined25":
                    retVal = converter.ToString(this.Undefined25);
                    break;

                case "undefined26":
                    retVal = converter.ToString(this.Undefined26);
                    break;

                case "undefined27":
                    retVal = converter.ToString(this.Undefined27);
                    break;

                case "undefined28":
                    retVal = converter.ToString(this.Undefined28);
                    break;

                case "undefined29":
                    retVal = converter.ToString(this.Undefined29);
                    break;

                case "undefined30":
                    retVal = converter.ToString(this.Undefined30);
                    break;

                case "undefined31":
                    retVal = converter.ToString(this.Undefined31);
                    break;

                case "undefined32":
                    retVal = converter.ToString(this.Undefined32);
                    break;

                case "undefined33":
                    retVal = converter.ToString(this.Undefined33);
                    break;

                // Four numbered routes are read, 1 through 4. "personalnotificationroute0" or
                // "personalnotificationroute5" match nothing and yield the empty string rather
                // than an error.
                case "personalnotificationroute1":
                    retVal = converter.ToString(this.PersonalNotificationRoute1);
                    break;

                case "personalnotificationroute2":
                    retVal = converter.ToString(this.PersonalNotificationRoute2);
                    break;

                case "personalnotificationroute3":
                    retVal = converter.ToString(this.PersonalNotificationRoute3);
                    break;

                case "personalnotificationroute4":
                    retVal = converter.ToString(this.PersonalNotificationRoute4);
                    break;

                // AESKeySizeInBits is read as a single value, like the other cases. propertyIndex
                // is ignored here even though the next case depends on it.
                case "aeskeysizeinbits":
                    retVal = converter.ToString(this.AESKeySizeInBits);
                    break;

                // This is the only case that uses propertyIndex. The lookup returns one element of
                // AESKeyData, not the whole key, so reading all of it takes one call per index:
                // indexes 0, 1 and 2 in turn give the first three elements.
                case "aeskeydata":
                    // The index goes straight into AESKeyData's indexer with no range check in
                    // this method. An index outside its bounds produces whatever that indexer does
                    // with such input, not the empty-string fallback.
                    retVal = converter.ToString(this.AESKeyData[propertyIndex]);
                    break;
            }

            // This single return hands back either one converted value or the initial empty
            // string. Exceptions are not caught here. A null propertyName fails at the ToLower
            // call with a NullReferenceException before the switch is reached, and errors from the
            // converter or the AESKeyData indexer pass straight to the caller.
            return retVal;
        }
    }
    #endregion
}
