/*
 * Reads one setting of a route item by its property name and returns that value as text. The name
 * is lowercased and matched against a fixed set of lowercase keys. Each key is the lowercase
 * spelling of one property of this class. A match reads that property and passes it through
 * PIFStringConverter.ToString, and the converter's result is returned unchanged. A name that
 * matches no key gives an empty string, so callers get no exception for an unknown name. No state
 * is kept between calls; each call reads the item's current property values.
 */
using System;
using BasePanel;
using BasePanel.PIF;
using System.ComponentModel.DataAnnotations;

namespace GV3Step1Panel.Items {
    public partial class RouteItem : BaseSubItem {
        /// <summary>
        /// Returns the text form of the property named by propertyName, or string.Empty when no key
        /// matches. Being virtual, a derived item can override it, for example to answer extra
        /// names and defer to this method for the rest. Any exception thrown by a property getter
        /// or by the converter reaches the caller, because nothing here catches it. Only
        /// propertyName is read in this method; a lookup is decided by that name alone.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex) {
            // Starts as the empty result, because the switch has no default branch. A name such as
            // "areaevents" or "" runs through the switch untouched, and this initial empty string
            // is what gets returned.
            string retVal = string.Empty;
            // Lowercasing makes the lookup ignore the caller's casing: "DelayAllReports",
            // "DELAYALLREPORTS" and "delayallreports" all become "delayallreports" and hit the
            // same case. Only the local parameter is reassigned, so the caller's own string
            // variable keeps its original text. A null name throws NullReferenceException at this
            // call, before any lookup. Leading or trailing spaces are not removed, so "
            // delayallreports" matches nothing and yields an empty string.
            propertyName = propertyName.ToLower();
            // A C# switch on a string compares the whole string for exact, ordinal equality with
            // each label. There is no prefix or partial matching. Every label must therefore be
            // all lowercase, or lowered input could never reach it. The compiler also rejects two
            // identical labels, so each key maps to exactly one property.
            switch (propertyName) {
                // Route-wide settings come first, ahead of the per-area and per-event flags. For
                // example, "DeviceType" is lowered to "devicetype", lands here, and returns
                // whatever PIFStringConverter.ToString produces for the DeviceType value. C#
                // overload resolution picks the converter overload from the property's declared
                // type at compile time.
                case "devicetype":
                    retVal = PIFStringConverter.ToString(DeviceType);
                    break;
                case "primarypathindex":
                    retVal = PIFStringConverter.ToString(PrimaryPathIndex);
                    break;
                case "backupdestination":
                    retVal = PIFStringConverter.ToString(BackupDestination);
                    break;
                // "backupdestination" and "backupdestinationindex" are separate keys for separate
                // properties. Because matching is exact, the shorter key never catches the longer
                // name or the reverse.
                case "backupdestinationindex":
                    retVal = PIFStringConverter.ToString(BackupDestinationIndex);
                    break;
                // Digits are part of the key. "PrimaryDeviceIsSDI921" lowers to
                // "primarydeviceissdi921". The name must keep its digits and the exact order of
                // its words to reach this case.
                case "primarydeviceissdi921":
                    retVal = PIFStringConverter.ToString(PrimaryDeviceIsSDI921);
                    break;
                case "backupdeviceissdi921":
                    retVal = PIFStringConverter.ToString(BackupDeviceIsSDI921);
                    break;
                case "primarydeviceispager1":
                    retVal = PIFStringConverter.ToString(PrimaryDeviceIsPager1);
                    break;
                case "primarydeviceissdi881":
                    retVal = PIFStringConverter.ToString(PrimaryDeviceIsSDI881);
                    break;
                case "backupdeviceissdi881":
                    retVal = PIFStringConverter.ToString(BackupDeviceIsSDI881);
                    break;
                // This key is the bare word "reserved". Longer names that contain it, such as
                // "hex61reservedevent7112only" further down, are different labels and read
                // different properties.
                case "reserved":
                    retVal = PIFStringConverter.ToString(Reserved);
                    break;
                // DelayAllReports is returned as a single value for the whole route, independent
                // of the per-area and per-event flags that follow.
                case "delayallreports":
                    retVal = PIFStringConverter.ToString(DelayAllReports);
                    break;
                // Each of the eight area flags has its own key, with the area number built into
                // the string. To read area 3, a caller passes "Area3Events", which lowers to
                // "area3events". A number outside one to eight, such as "area9events", matches no
                // label and gives an empty string.
                case "area1events":
                    retVal = PIFStringConverter.ToString(Area1Events);
                    break;
                case "area2events":
                    retVal = PIFStringConverter.ToString(Area2Events);
                    break;
                case "area3events":
                    retVal = PIFStringConverter.ToString(Area3Events);
                    break;
                case "area4events":
                    retVal = PIFStringConverter.ToString(Area4Events);
                    break;
                case "area5events":
                    retVal = PIFStringConverter.ToString(Area5Events);
                    break;
                case "area6events":
                    retVal = PIFStringConverter.ToString(Area6Events);
                    break;
                case "area7events":
                    retVal = PIFStringConverter.ToString(Area7Events);
                    break;
                case "area8events":
                    retVal = PIFStringConverter.ToString(Area8Events);
                    break;
                // From here on, the event flags use keys that start with "hex" and two hex digits,
                // followed by the rest of the property name. The hex letters are lowered along
                // with everything else. "Hex0ASTroubleEvent" therefore becomes
                // "hex0astroubleevent", so the digits may be passed in either case.
                case "hex00skipevent":
                    retVal = PIFStringConverter.ToString(Hex00SkipEvent);
                    break;
                case "hex01listeninevent":
                    retVal = PIFStringConverter.ToString(Hex01ListenInEvent);
                    break;
                case "hex02rpsfailevent":
                    retVal = PIFStringConverter.ToString(Hex02RPSFailEvent);
                    break;
                case "hex03accessgranted":
                    retVal = PIFStringConverter.ToString(Hex03AccessGranted);
                    break;
                case "hex04duressevent":
                    retVal = PIFStringConverter.ToString(Hex04DuressEvent);
                    break;
                // Long property names are not shortened for their keys. The caller must supply the
                // full name, and only its letter case may differ from the label.
                case "hex05cmd7defaultyesandinvisibleforradionicsdefaultnoandinvisibleforhoneywell":
                    retVal = PIFStringConverter.ToString(Hex05CMD7DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell);
                    break;
                case "hex06cmd9defaultyesandinvisibleforradionicsdefaultnoandinvisibleforhoneywell":
                    retVal = PIFStringConverter.ToString(Hex06CMD9DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell);
                    break;
                case "hex07bypasspointevent":
                    retVal = PIFStringConverter.ToString(Hex07BypassPointEvent);
                    break;
                case "hex08forcedpointevent":
                    retVal = PIFStringConverter.ToString(Hex08ForcedPointEvent);
                    break;
                case "hex09salarmevent":
                    retVal = PIFStringConverter.ToString(Hex09SAlarmEvent);
                    break;
                // Uppercase runs in a name collapse into ordinary lowercase text.
                // "Hex0ASTroubleEvent" and a hypothetical "hex0asTROUBLEevent" both lower to this
                // same label and read the same property.
                case "hex0astroubleevent":
                    retVal = PIFStringConverter.ToString(Hex0ASTroubleEvent);
                    break;
                case "hex0bfirealarmevent":
                    retVal = PIFStringConverter.ToString(Hex0BFireAlarmEvent);
                    break;
                case "hex0cfiretroubleevent":
                    retVal = PIFStringConverter.ToString(Hex0CFireTroubleEvent);
                    break;
                case "hex0dfiremissingevent":
                    retVal = PIFStringConverter.ToString(Hex0DFireMissingEvent);
                    break;
                // Abbreviations in a property name are kept as they are in its key. The key here
                // is the lowered form of "Hex0EFireRstrlFrmAlmEvent", so any other spelling of
                // those shortened words finds no match.
                case "hex0efirerstrlfrmalmevent":
                    retVal = PIFStringConverter.ToString(Hex0EFireRstrlFrmAlmEvent);
                    break;
                // As with the previous key, the shortened words of
                // "Hex0FFireRstrlFromTrbleMisnEvnt" must be reproduced letter for letter. Only the
                // letter case may vary.
                case "hex0ffirerstrlfromtrblemisnevnt":
                    retVal = PIFStringConverter.ToString(Hex0FFireRstrlFromTrbleMisnEvnt);
                    break;
                case "hex10alarmevent":
                    retVal = PIFStringConverter.ToString(Hex10AlarmEvent);
                    break;
                case "hex11troubleevent":
                    retVal = PIFStringConverter.ToString(Hex11TroubleEvent);
                    break;
                case "hex12restoralfromtroubleevent":
                    retVal = PIFStringConverter.ToString(Hex12RestoralFromTroubleEvent);
                    break;
                case "hex13missingalarmevent":
                    retVal = PIFStringConverter.ToString(Hex13MissingAlarmEvent);
                    break;
                case "hex14missingtroubleevent":
                    retVal = PIFStringConverter.ToString(Hex14MissingTroubleEvent);
                    break;
                case "hex15pointopeningevent":
                    retVal = PIFStringConverter.ToString(Hex15PointOpeningEvent);
                    break;
                case "hex16pointclosingevent":
                    retVal = PIFStringConverter.ToString(Hex16PointClosingEvent);
                    break;
                case "hex17extrapointevent":
                    retVal = PIFStringConverter.ToString(Hex17ExtraPointEvent);
                    break;
                case "hex18pointbusfailevent":
                    retVal = PIFStringConverter.ToString(Hex18PointBusFailEvent);
                    break;
                case "hex19allpointstestedevent":
                    retVal = PIFStringConverter.ToString(Hex19AllPointsTestedEvent);
                    break;
                case "hex1arestoralfromalarmevent":
                    retVal = PIFStringConverter.ToString(Hex1ARestoralFromAlarmEvent);
                    break;
                case "hex1bfirecancelevent":
                    retVal = PIFStringConverter.ToString(Hex1BFireCancelEvent);
                    break;
                // The digits after the words form part of this key as well. A name without the
                // trailing "2212" would not match.
                case "hex1cusercodeadded2212":
                    retVal = PIFStringConverter.ToString(Hex1CUserCodeAdded2212);
                    break;
                case "hex1dservicewalkstartevent":
                    retVal = PIFStringConverter.ToString(Hex1DServiceWalkStartEvent);
                    break;
                case "hex1eservicewalkstopevent":
                    retVal = PIFStringConverter.ToString(Hex1EServiceWalkStopEvent);
                    break;
                case "hex1fsensorresetevent":
                    retVal = PIFStringConverter.ToString(Hex1FSensorResetEvent);
                    break;
                // "Hex20RelayONEvent" and "Hex21RelayOFFEvent" lower to "hex20relayonevent" and
                // "hex21relayoffevent". Callers can therefore pass "RelayOn" or "RelayON"
                // spellings and land on the same case either way.
                case "hex20relayonevent":
                    retVal = PIFStringConverter.ToString(Hex20RelayONEvent);
                    break;
                case "hex21relayoffevent":
                    retVal = PIFStringConverter.ToString(Hex21RelayOFFEvent);
                    break;
                case "hex22wasforcedarmedevent":
                    retVal = PIFStringConverter.ToString(Hex22WasForcedArmedEvent);
                    break;
                case "hex23createstatusreportevent":
                    retVal = PIFStringConverter.ToString(Hex23CreateStatusReportEvent);
                    break;
                case "hex24firewalkstartevent":
                    retVal = PIFStringConverter.ToString(Hex24FireWalkStartEvent);
                    break;
                case "hex25firewalkendevent":
                    retVal = PIFStringConverter.ToString(Hex25FireWalkEndEvent);
                    break;
                case "hex26walkteststartevent":
                    retVal = PIFStringConverter.ToString(Hex26WalkTestStartEvent);
                    break;
                case "hex27walktestendevent":
                    retVal = PIFStringConverter.ToString(Hex27WalkTestEndEvent);
                    break;
                case "hex28failtoopenevent":
                    retVal = PIFStringConverter.ToString(Hex28FailToOpenEvent);
                    break;
                case "hex29failtocloseevent":
                    retVal = PIFStringConverter.ToString(Hex29FailToCloseEvent);
                    break;
                case "hex2aareawatchevent":
                    retVal = PIFStringConverter.ToString(Hex2AAreaWatchEvent);
                    break;
                case "hex2bwalktestpointevent":
                    retVal = PIFStringConverter.ToString(Hex2BWalkTestPointEvent);
                    break;
                case "hex2cextendclosingtimeevent":
                    retVal = PIFStringConverter.ToString(Hex2CExtendClosingTimeEvent);
                    break;
                case "hex2dburgcancelevent":
                    retVal = PIFStringConverter.ToString(Hex2DBurgCancelEvent);
                    break;
                case "hex2esopenevent":
                    retVal = PIFStringConverter.ToString(Hex2ESOpenEvent);
                    break;
                case "hex2fopenevent":
                    retVal = PIFStringConverter.ToString(Hex2FOpenEvent);
                    break;
                case "hex30forcedcloseevent":
                    retVal = PIFStringConverter.ToString(Hex30ForcedCloseEvent);
                    break;
                case "hex31scloseevent":
                    retVal = PIFStringConverter.ToString(Hex31SCloseEvent);
                    break;
                case "hex32closeevent":
                    retVal = PIFStringConverter.ToString(Hex32CloseEvent);
                    break;
                case "hex33testreportevent":
                    retVal = PIFStringConverter.ToString(Hex33TestReportEvent);
                    break;
                case "hex34eventlogthresholdevent":
                    retVal = PIFStringConverter.ToString(Hex34EventLogThresholdEvent);
                    break;
                case "hex35eventlogoverflowevent":
                    retVal = PIFStringConverter.ToString(Hex35EventLogOverflowEvent);
                    break;
                case "hex36parameterchangeevent":
                    retVal = PIFStringConverter.ToString(Hex36ParameterChangeEvent);
                    break;
                case "hex37usercodetamperevent":
                    retVal = PIFStringConverter.ToString(Hex37UserCodeTamperEvent);
                    break;
                case "hex38usercodechangedevent":
                    retVal = PIFStringConverter.ToString(Hex38UserCodeChangedEvent);
                    break;
                case "hex39skedsexecutedevent":
                    retVal = PIFStringConverter.ToString(Hex39SKEDSExecutedEvent);
                    break;
                // "Hex3ASKEDSChangedEvent" lowers to "hex3askedschangedevent". The prefix digits
                // and the word after them run together in the key with nothing to separate them,
                // so the full name has to be passed intact.
                case "hex3askedschangedevent":
                    retVal = PIFStringConverter.ToString(Hex3ASKEDSChangedEvent);
                    break;
                case "hex3bdatechangedevent":
                    retVal = PIFStringConverter.ToString(Hex3BDateChangedEvent);
                    break;
                case "hex3ctimechangedevent":
                    retVal = PIFStringConverter.ToString(Hex3CTimeChangedEvent);
                    break;
                case "hex3dchangelevelevent":
                    retVal = PIFStringConverter.ToString(Hex3DChangeLevelEvent);
                    break;
                case "hex3elocalprogokevent":
                    retVal = PIFStringConverter.ToString(Hex3ELocalPROGOKEvent);
                    break;
                // Some keys end in "evt" rather than "event". Each label copies its own property's
                // ending, so "hex3flocalprogbadevent" would fall through to the empty result. Only
                // "hex3flocalprogbadevt" reaches this case.
                case "hex3flocalprogbadevt":
                    retVal = PIFStringConverter.ToString(Hex3FLocalPROGBADEvt);
                    break;
                case "hex40remoterpsokevt":
                    retVal = PIFStringConverter.ToString(Hex40RemoteRPSOKEvt);
                    break;
                case "hex41remoterpsfailevt":
                    retVal = PIFStringConverter.ToString(Hex41RemoteRPSFAILEvt);
                    break;
                case "hex42commfailevent":
                    retVal = PIFStringConverter.ToString(Hex42CommFailEvent);
                    break;
                case "hex43commrestoralevent":
                    retVal = PIFStringConverter.ToString(Hex43CommRestoralEvent);
                    break;
                case "hex44phonefailevent":
                    retVal = PIFStringConverter.ToString(Hex44PhoneFailEvent);
                    break;
                case "hex45phonerestoralevent":
                    retVal = PIFStringConverter.ToString(Hex45PhoneRestoralEvent);
                    break;
                case "hex46sdidevicefailevent":
                    retVal = PIFStringConverter.ToString(Hex46SDIDeviceFailEvent);
                    break;
                case "hex47sdidevicerestoralevent":
                    retVal = PIFStringConverter.ToString(Hex47SDIDeviceRestoralEvent);
                    break;
                case "hex48acfailevent":
                    retVal = PIFStringConverter.ToString(Hex48ACFailEvent);
                    break;
                case "hex49acrestoralevent":
                    retVal = PIFStringConverter.ToString(Hex49ACRestoralEvent);
                    break;
                case "hex4abatterymissingevent":
                    retVal = PIFStringConverter.ToString(Hex4ABatteryMissingEvent);
                    break;
                case "hex4bbatterylowevent":
                    retVal = PIFStringConverter.ToString(Hex4BBatteryLowEvent);
                    break;
                case "hex4cbatteryrestoralevent":
                    retVal = PIFStringConverter.ToString(Hex4CBatteryRestoralEvent);
                    break;
                case "hex4dwatchdogresetevent":
                    retVal = PIFStringConverter.ToString(Hex4DWatchdogResetEvent);
                    break;
                case "hex4eburgsupervisionevent":
                    retVal = PIFStringConverter.ToString(Hex4EBurgSupervisionEvent);
                    break;
                case "hex4fremoteresetevent":
                    retVal = PIFStringConverter.ToString(Hex4FRemoteResetEvent);
                    break;
                case "hex50romchecksumfailevent":
                    retVal = PIFStringConverter.ToString(Hex50ROMChecksumFailEvent);
                    break;
                case "hex51memoryfailevent":
                    retVal = PIFStringConverter.ToString(Hex51MemoryFailEvent);
                    break;
                case "hex52rebootevent":
                    retVal = PIFStringConverter.ToString(Hex52RebootEvent);
                    break;
                case "hex53parmchecksumfailevent":
                    retVal = PIFStringConverter.ToString(Hex53ParmChecksumFailEvent);
                    break;
                case "hex54forcearmperinsevent":
                    retVal = PIFStringConverter.ToString(Hex54ForceArmPerInsEvent);
                    break;
                case "hex55frcarmperimeterdelayevent":
                    retVal = PIFStringConverter.ToString(Hex55FrcArmPerimeterDelayEvent);
                    break;
                case "hex56sperinsarmevent":
                    retVal = PIFStringConverter.ToString(Hex56SPerInsArmEvent);
                    break;
                case "hex57sperdlyarmevent":
                    retVal = PIFStringConverter.ToString(Hex57SPerDlyArmEvent);
                    break;
                case "hex58perinsevent":
                    retVal = PIFStringConverter.ToString(Hex58PerInsEvent);
                    break;
                case "hex59perdlyevent":
                    retVal = PIFStringConverter.ToString(Hex59PerDlyEvent);
                    break;
                case "hex5ausercodedeleteevent":
                    retVal = PIFStringConverter.ToString(Hex5AUserCodeDeleteEvent);
                    break;
                case "hex5bpointbusrestoralevent":
                    retVal = PIFStringConverter.ToString(Hex5BPointBusRestoralEvent);
                    break;
                // Several near-identical reserved keys appear from here on. They differ only in
                // their two hex digits, and each maps to its own property, so changing the prefix
                // selects a different value.
                case "hex5creservedevent7112only":
                    retVal = PIFStringConverter.ToString(Hex5CReservedEvent7112Only);
                    break;
                case "hex5drfbattlowevent":
                    retVal = PIFStringConverter.ToString(Hex5DRFBattLowEvent);
                    break;
                case "hex5erfbattrestoreevent":
                    retVal = PIFStringConverter.ToString(Hex5ERFBattRestoreEvent);
                    break;
                case "hex5ftamperrestoreevent":
                    retVal = PIFStringConverter.ToString(Hex5FTamperRestoreEvent);
                    break;
                case "hex60rfrcvrtroubleevent":
                    retVal = PIFStringConverter.ToString(Hex60RFRcvrTroubleEvent);
                    break;
                case "hex61reservedevent7112only":
                    retVal = PIFStringConverter.ToString(Hex61ReservedEvent7112Only);
                    break;
                case "hex62reservedevent7112only":
                    retVal = PIFStringConverter.ToString(Hex62ReservedEvent7112Only);
                    break;
                case "hex63reservedevent7112only":
                    retVal = PIFStringConverter.ToString(Hex63ReservedEvent7112Only);
                    break;
                case "hex64reservedevent7112only":
                    retVal = PIFStringConverter.ToString(Hex64ReservedEvent7112Only);
                    break;
                case "hex65rfextrapointevent":
                    retVal = PIFStringConverter.ToString(Hex65RFExtraPointEvent);
                    break;
                case "hex66rfrcvrrestoreevent":
                    retVal = PIFStringConverter.ToString(Hex66RFRcvrRestoreEvent);
                    break;
                case "hex67rfinterferenceevent":
                    retVal = PIFStringConverter.ToString(Hex67RFInterferenceEvent);
                    break;
                case "hex68reservedevent7112only":
                    retVal = PIFStringConverter.ToString(Hex68ReservedEvent7112Only);
                    break;
                case "hex69reservedevent7112only":
                    retVal = PIFStringConverter.ToString(Hex69ReservedEvent7112Only);
                    break;
                case "hex6areservedevent7112only":
                    retVal = PIFStringConverter.ToString(Hex6AReservedEvent7112Only);
                    break;
                case "hex6breservedevent7112only":
                    retVal = PIFStringConverter.ToString(Hex6BReservedEvent7112Only);
                    break;
                case "hex6creservedevent7112only":
                    retVal = PIFStringConverter.ToString(Hex6CReservedEvent7112Only);
                    break;
                case "hex6dequipmentrestoreevent":
                    retVal = PIFStringConverter.ToString(Hex6DEquipmentRestoreEvent);
                    break;
                case "hex6eassigncardevent":
                    retVal = PIFStringConverter.ToString(Hex6EAssignCardEvent);
                    break;
                case "hex6fdeletecardevent":
                    retVal = PIFStringConverter.ToString(Hex6FDeleteCardEvent);
                    break;
                case "hex70cycledoorevent":
                    retVal = PIFStringConverter.ToString(Hex70CycleDoorEvent);
                    break;
                case "hex71doorunlockedevent":
                    retVal = PIFStringConverter.ToString(Hex71DoorUnlockedEvent);
                    break;
                case "hex72doorsecuredevent":
                    retVal = PIFStringConverter.ToString(Hex72DoorSecuredEvent);
                    break;
                case "hex73accessdenied":
                    retVal = PIFStringConverter.ToString(Hex73AccessDenied);
                    break;
                case "hex74doorleftopenevent":
                    retVal = PIFStringConverter.ToString(Hex74DoorLeftOpenEvent);
                    break;
                case "hex75doorrequestevent":
                    retVal = PIFStringConverter.ToString(Hex75DoorRequestEvent);
                    break;
                case "hex76networkfailevent":
                    retVal = PIFStringConverter.ToString(Hex76NetworkFailEvent);
                    break;
                case "hex77networkrestoreevent":
                    retVal = PIFStringConverter.ToString(Hex77NetworkRestoreEvent);
                    break;
                case "hex78networkcondition":
                    retVal = PIFStringConverter.ToString(Hex78NetworkCondition);
                    break;
                case "hex79equipmentfail":
                    retVal = PIFStringConverter.ToString(Hex79EquipmentFail);
                    break;
                // "Hex7ASSupervisionEvt" also uses the short "evt" ending. Its key is the lowered
                // name exactly as declared.
                case "hex7assupervisionevt":
                    retVal = PIFStringConverter.ToString(Hex7ASSupervisionEvt);
                    break;
                case "hex7bfiresupervisionrestoral":
                    retVal = PIFStringConverter.ToString(Hex7BFireSupervisionRestoral);
                    break;
                case "hex7cfiresupervisionevent":
                    retVal = PIFStringConverter.ToString(Hex7CFireSupervisionEvent);
                    break;
                // The order of case labels does not affect which one matches. Only the equality of
                // the whole string decides, so a new label can be inserted anywhere in the switch.
                case "hex80sfiresupervisionevent":
                    retVal = PIFStringConverter.ToString(Hex80SFireSupervisionEvent);
                    break;
                case "hex81extraaccountevent":
                    retVal = PIFStringConverter.ToString(Hex81ExtraAccountEvent);
                    break;
                case "hex82lowsignalstrengthevent":
                    retVal = PIFStringConverter.ToString(Hex82LowSignalStrengthEvent);
                    break;
                case "hex83rfreceivertamperevent":
                    retVal = PIFStringConverter.ToString(Hex83RFReceiverTamperEvent);
                    break;
                case "hex84rfrcvrrestorefromtamperevt":
                    retVal = PIFStringConverter.ToString(Hex84RFRcvrRestoreFromTamperEvt);
                    break;
                case "hex85sfirealarmevent":
                    retVal = PIFStringConverter.ToString(Hex85SFireAlarmEvent);
                    break;
                case "hex86sfiretroubleevent":
                    retVal = PIFStringConverter.ToString(Hex86SFireTroubleEvent);
                    break;
                case "hex87rfinterfacerestoreevent":
                    retVal = PIFStringConverter.ToString(Hex87RFInterfaceRestoreEvent);
                    break;
                case "hex88srfbatterylowevent":
                    retVal = PIFStringConverter.ToString(Hex88SRFBatteryLowEvent);
                    break;
                case "hex89srftamperalarmevt":
                    retVal = PIFStringConverter.ToString(Hex89SRFTamperAlarmEvt);
                    break;
                case "hex8asrftampertroubleevt":
                    retVal = PIFStringConverter.ToString(Hex8ASRFTamperTroubleEvt);
                    break;
                case "hex8bundefinedavailableforuse":
                    retVal = PIFStringConverter.ToString(Hex8BUndefinedAvailableForUse);
                    break;
                case "hex8cundefinedavailableforuse":
                    retVal = PIFStringConverter.ToString(Hex8CUndefinedAvailableForUse);
                    break;
                case "hex8dsfiremissingevent":
                    retVal = PIFStringConverter.ToString(Hex8DSFireMissingEvent);
                    break;
                case "hex8esmissingalarmevent":
                    retVal = PIFStringConverter.ToString(Hex8ESMissingAlarmEvent);
                    break;
                case "hex8fsmissingtroubleevent":
                    retVal = PIFStringConverter.ToString(Hex8FSMissingTroubleEvent);
                    break;
                // Digits in the middle and at the end of the name are both kept in this key. The
                // lowered form of "Hex90ReservedDoorForcedFutureAccessPanelSNot90005000" has to be
                // matched in full.
                case "hex90reserveddoorforcedfutureaccesspanelsnot90005000":
                    retVal = PIFStringConverter.ToString(Hex90ReservedDoorForcedFutureAccessPanelSNot90005000);
                    break;
                case "hex91doorlockedevent":
                    retVal = PIFStringConverter.ToString(Hex91DoorLockedEvent);
                    break;
                case "hex92missingfiresupvevent":
                    retVal = PIFStringConverter.ToString(Hex92MissingFireSupvEvent);
                    break;
                case "hex93missingburgsupvevent":
                    retVal = PIFStringConverter.ToString(Hex93MissingBurgSupvEvent);
                    break;
                case "hex94smsngfiresupvevent":
                    retVal = PIFStringConverter.ToString(Hex94SMsngFireSupvEvent);
                    break;
                case "hex95smsngsupvnonfirevt":
                    retVal = PIFStringConverter.ToString(Hex95SMsngSupvNonFirEvt);
                    break;
                case "hex96sdoorleftopenevent":
                    retVal = PIFStringConverter.ToString(Hex96SDoorLeftOpenEvent);
                    break;
                case "hex97failtoexecuteevent":
                    retVal = PIFStringConverter.ToString(Hex97FailToExecuteEvent);
                    break;
                // After the per-event flags come further route settings whose keys carry no hex
                // prefix. These are still matched by their full lowered property names, for
                // example "CommFailRelay" to "commfailrelay".
                case "commfailrelay":
                    retVal = PIFStringConverter.ToString(CommFailRelay);
                    break;
                case "buzzoncommfail":
                    retVal = PIFStringConverter.ToString(BuzzOnCommFail);
                    break;
                case "commfailrtenum":
                    retVal = PIFStringConverter.ToString(CommFailRteNum);
                    break;
                case "sendusertext":
                    retVal = PIFStringConverter.ToString(SendUserText);
                    break;
                case "sendpointtext":
                    retVal = PIFStringConverter.ToString(SendPointText);
                    break;
                case "custom":
                    retVal = PIFStringConverter.ToString(Custom);
                    break;
                // The "0x42" suffix is part of the property name, so it is part of the key too.
                // Lowering leaves it as "0x42", and dropping it would make the name unmatched.
                case "commtroublemodifierofcommfail0x42":
                    retVal = PIFStringConverter.ToString(CommTroubleModifierOfCommFail0x42);
                    break;
                case "commtroublerestoremodifierofcommrestore0x43":
                    retVal = PIFStringConverter.ToString(CommTroubleRestoreModifierOfCommRestore0x43);
                    break;
                // This hex-prefixed key comes after the plain-named settings rather than among the
                // other hex keys. Its position does not affect the lookup, so
                // "HexA9UnverifiedEvent" still lowers to "hexa9unverifiedevent" and is found here.
                case "hexa9unverifiedevent":
                    retVal = PIFStringConverter.ToString(HexA9UnverifiedEvent);
                    break;

            } // switch

            // Holds either the converter's text for the one matched property or the initial empty
            // string. An empty return therefore cannot by itself tell an unknown name apart from a
            // converter that returned "" for a known property.
            return retVal;
        }

    } // RouteItem
} // namespace GV3Step1Panel.Items
