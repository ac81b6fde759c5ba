/*
 * Assigns one RouteItem setting from a text value chosen by the setting's name. XPathSetter
 * lowercases the name and matches it against a fixed list of labels. It then converts the text
 * through PIFStringConverter.FromString, passing the property's current value along, and casts the
 * result to the byte or bool type of that property. Each label maps to exactly one property, so a
 * single call assigns at most one property, and a name with no label falls through the switch with
 * no assignment. No case reads any property but its own, so callers may apply settings one name at
 * a time in any order.
 */
namespace GV3Step1Panel.Items
{
	public partial class RouteItem : BasePanel.BaseSubItem
	{
		#region XPath Setter
		/// <summary>
		/// Sets one property from its text form: propertyName selects the property, matched without
		/// regard to case, and value is the text to convert. Being virtual, a subclass can override
		/// it to accept further names and still call base.XPathSetter for these. Example: a call
		/// with "Area3Events" is lowercased to "area3events", hits that case, and stores the
		/// converted bool in Area3Events. Every other property is left as it was.
		/// </summary>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			// Lowercasing makes the match case-insensitive, so every case label below must be
			// written entirely in lower case; a label containing an upper-case letter could never
			// be reached. A null propertyName throws NullReferenceException here, before any
			// property is touched. There is no default branch, so a name that matches no label
			// returns quietly with nothing changed.
			switch (propertyName.ToLower())
			{
				// Every case follows one pattern. It passes the incoming text and the property's
				// own current value to FromString, casts the result to the property's type and
				// assigns it. Only six cases cast to byte: DeviceType, PrimaryPathIndex,
				// BackupDestinationIndex, Reserved, DelayAllReports and CommFailRelay. All other
				// cases cast to bool.
				case "devicetype": DeviceType = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.DeviceType); break;
				// The converted byte is stored as it is; this method applies no range check to
				// PrimaryPathIndex, so any limit on its value has to be enforced before the call.
				case "primarypathindex": PrimaryPathIndex = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.PrimaryPathIndex); break;
				// BackupDestination is a bool and BackupDestinationIndex a byte, and each is set
				// only when its own name arrives. Turning the flag on and choosing the index
				// therefore take two separate calls, which may come in either order.
				case "backupdestination": BackupDestination = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.BackupDestination); break;
				case "backupdestinationindex": BackupDestinationIndex = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.BackupDestinationIndex); break;
				// The primary and backup device flags are independent bool cases. Nothing in this
				// switch clears one flag when another is set, so this method allows several of
				// them to be true at the same time.
				case "primarydeviceissdi921": PrimaryDeviceIsSDI921 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.PrimaryDeviceIsSDI921); break;
				case "backupdeviceissdi921": BackupDeviceIsSDI921 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.BackupDeviceIsSDI921); break;
				// PrimaryDeviceIsPager1 has no backup counterpart among these cases, so a name
				// such as "backupdeviceispager1" matches nothing and changes nothing.
				case "primarydeviceispager1": PrimaryDeviceIsPager1 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.PrimaryDeviceIsPager1); break;
				case "primarydeviceissdi881": PrimaryDeviceIsSDI881 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.PrimaryDeviceIsSDI881); break;
				case "backupdeviceissdi881": BackupDeviceIsSDI881 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.BackupDeviceIsSDI881); break;
				// Reserved is settable through its name like any other byte field; this method
				// gives it no special handling and stores whatever byte the converter returns.
				case "reserved": Reserved = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.Reserved); break;
				// DelayAllReports is stored as the converted byte with no scaling or bounds check
				// here.
				case "delayallreports": DelayAllReports = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.DelayAllReports); break;
				// Area1Events through Area8Events are eight parallel bool flags, one case per area
				// number. An area name outside 1–8, such as "area9events", has no case and is
				// ignored without error.
				case "area1events": Area1Events = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Area1Events); break;
				case "area2events": Area2Events = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Area2Events); break;
				case "area3events": Area3Events = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Area3Events); break;
				case "area4events": Area4Events = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Area4Events); break;
				case "area5events": Area5Events = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Area5Events); break;
				case "area6events": Area6Events = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Area6Events); break;
				case "area7events": Area7Events = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Area7Events); break;
				case "area8events": Area8Events = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Area8Events); break;
				// From here on, most flags are named "Hex" plus two hex digits plus a description.
				// The lowercased label must carry the hex digits in lower case too. For example,
				// "Hex0BFireAlarmEvent" becomes "hex0bfirealarmevent", with B turned into b, which
				// is exactly the text of that case.
				case "hex00skipevent": Hex00SkipEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex00SkipEvent); break;
				case "hex01listeninevent": Hex01ListenInEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex01ListenInEvent); break;
				// Upper-case runs inside a name are lowercased along with everything else, so
				// "Hex02RPSFailEvent" arrives as "hex02rpsfailevent". A label must spell such runs
				// in lower case as well.
				case "hex02rpsfailevent": Hex02RPSFailEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex02RPSFailEvent); break;
				case "hex03accessgranted": Hex03AccessGranted = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex03AccessGranted); break;
				case "hex04duressevent": Hex04DuressEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex04DuressEvent); break;
				// Matching is on the whole string, with no prefix or partial match. The full
				// property name, however long, has to be sent for this case to fire.
				case "hex05cmd7defaultyesandinvisiblefordratetradefaultnoandinvisibleforhoneywell": Hex05CMD7DefaultYesAndInvisibleForDratetraDefaultNoAndInvisibleForHoneywell = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex05CMD7DefaultYesAndInvisibleForDratetraDefaultNoAndInvisibleForHoneywell); break;
				case "hex06cmd9defaultyesandinvisiblefordratetradefaultnoandinvisibleforhoneywell": Hex06CMD9DefaultYesAndInvisibleForDratetraDefaultNoAndInvisibleForHoneywell = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex06CMD9DefaultYesAndInvisibleForDratetraDefaultNoAndInvisibleForHoneywell); break;
				case "hex07bypasspointevent": Hex07BypassPointEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex07BypassPointEvent); break;
				case "hex08forcedpointevent": Hex08ForcedPointEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex08ForcedPointEvent); break;
				case "hex09salarmevent": Hex09SAlarmEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex09SAlarmEvent); break;
				case "hex0astroubleevent": Hex0ASTroubleEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex0ASTroubleEvent); break;
				// The hex digits count on as 0A to 0F before reaching 10, so these cases are in
				// hex order, not decimal order. In a C# string switch the order of cases has no
				// effect on which one matches.
				case "hex0bfirealarmevent": Hex0BFireAlarmEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex0BFireAlarmEvent); break;
				case "hex0cfiretroubleevent": Hex0CFireTroubleEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex0CFireTroubleEvent); break;
				case "hex0dfiremissingevent": Hex0DFireMissingEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex0DFireMissingEvent); break;
				case "hex0efirerstrlfrmalmevent": Hex0EFireRstrlFrmAlmEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex0EFireRstrlFrmAlmEvent); break;
				case "hex0ffirerstrlfromtrblemisnevnt": Hex0FFireRstrlFromTrbleMisnEvnt = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex0FFireRstrlFromTrbleMisnEvnt); break;
				// The prefix starts over with 10 after 0F. For example, "hex10alarmevent" and
				// "hex0bfirealarmevent" are distinct labels because their full strings differ,
				// even though both contain "alarmevent".
				case "hex10alarmevent": Hex10AlarmEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex10AlarmEvent); break;
				case "hex11troubleevent": Hex11TroubleEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex11TroubleEvent); break;
				case "hex12restoralfromtroubleevent": Hex12RestoralFromTroubleEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex12RestoralFromTroubleEvent); break;
				case "hex13missingalarmevent": Hex13MissingAlarmEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex13MissingAlarmEvent); break;
				case "hex14missingtroubleevent": Hex14MissingTroubleEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex14MissingTroubleEvent); break;
				case "hex15pointopeningevent": Hex15PointOpeningEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex15PointOpeningEvent); break;
				case "hex16pointclosingevent": Hex16PointClosingEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex16PointClosingEvent); break;
				case "hex17extrapointevent": Hex17ExtraPointEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex17ExtraPointEvent); break;
				case "hex18pointbusfailevent": Hex18PointBusFailEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex18PointBusFailEvent); break;
				case "hex19allpointstestedevent": Hex19AllPointsTestedEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex19AllPointsTestedEvent); break;
				case "hex1arestoralfromalarmevent": Hex1ARestoralFromAlarmEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex1ARestoralFromAlarmEvent); break;
				case "hex1bfirecancelevent": Hex1BFireCancelEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex1BFireCancelEvent); break;
				// Digits after the description are part of the name: the label needs "2212" at the
				// end, so the property name has to be sent in full, trailing digits included.
				case "hex1cusercodeadded2212": Hex1CUserCodeAdded2212 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex1CUserCodeAdded2212); break;
				case "hex1dservicewalkstartevent": Hex1DServiceWalkStartEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex1DServiceWalkStartEvent); break;
				case "hex1eservicewalkstopevent": Hex1EServiceWalkStopEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex1EServiceWalkStopEvent); break;
				case "hex1fsensorresetevent": Hex1FSensorResetEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex1FSensorResetEvent); break;
				// "Hex20RelayONEvent" and "Hex21RelayOFFEvent" lowercase to "relayon" and
				// "relayoff". Because the whole string must match, the label "hex20relayonevent"
				// is not mistaken for the 0x21 label.
				case "hex20relayonevent": Hex20RelayONEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex20RelayONEvent); break;
				case "hex21relayoffevent": Hex21RelayOFFEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex21RelayOFFEvent); break;
				case "hex22wasforcedarmedevent": Hex22WasForcedArmedEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex22WasForcedArmedEvent); break;
				case "hex23createstatusreportevent": Hex23CreateStatusReportEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex23CreateStatusReportEvent); break;
				case "hex24firewalkstartevent": Hex24FireWalkStartEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex24FireWalkStartEvent); break;
				case "hex25firewalkendevent": Hex25FireWalkEndEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex25FireWalkEndEvent); break;
				case "hex26walkteststartevent": Hex26WalkTestStartEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex26WalkTestStartEvent); break;
				case "hex27walktestendevent": Hex27WalkTestEndEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex27WalkTestEndEvent); break;
				case "hex28failtoopenevent": Hex28FailToOpenEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex28FailToOpenEvent); break;
				case "hex29failtocloseevent": Hex29FailToCloseEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex29FailToCloseEvent); break;
				case "hex2aareawatchevent": Hex2AAreaWatchEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex2AAreaWatchEvent); break;
				case "hex2bwalktestpointevent": Hex2BWalkTestPointEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex2BWalkTestPointEvent); break;
				case "hex2cextendclosingtimeevent": Hex2CExtendClosingTimeEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex2CExtendClosingTimeEvent); break;
				case "hex2dburgcancelevent": Hex2DBurgCancelEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex2DBurgCancelEvent); break;
				case "hex2esopenevent": Hex2ESOpenEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex2ESOpenEvent); break;
				case "hex2fopenevent": Hex2FOpenEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex2FOpenEvent); break;
				case "hex30forcedcloseevent": Hex30ForcedCloseEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex30ForcedCloseEvent); break;
				case "hex31scloseevent": Hex31SCloseEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex31SCloseEvent); break;
				case "hex32closeevent": Hex32CloseEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex32CloseEvent); break;
				case "hex33testreportevent": Hex33TestReportEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex33TestReportEvent); break;
				case "hex34eventlogthresholdevent": Hex34EventLogThresholdEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex34EventLogThresholdEvent); break;
				case "hex35eventlogoverflowevent": Hex35EventLogOverflowEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex35EventLogOverflowEvent); break;
				case "hex36parameterchangeevent": Hex36ParameterChangeEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex36ParameterChangeEvent); break;
				case "hex37usercodetamperevent": Hex37UserCodeTamperEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex37UserCodeTamperEvent); break;
				case "hex38usercodechangedevent": Hex38UserCodeChangedEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex38UserCodeChangedEvent); break;
				// Acronyms such as SKEDS are lowercased like any other letters, so
				// "Hex39SKEDSExecutedEvent" and "Hex3ASKEDSChangedEvent" reach these labels only
				// in their all-lower-case form.
				case "hex39skedsexecutedevent": Hex39SKEDSExecutedEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex39SKEDSExecutedEvent); break;
				case "hex3askedschangedevent": Hex3ASKEDSChangedEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex3ASKEDSChangedEvent); break;
				case "hex3bdatechangedevent": Hex3BDateChangedEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex3BDateChangedEvent); break;
				case "hex3ctimechangedevent": Hex3CTimeChangedEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex3CTimeChangedEvent); break;
				case "hex3dchangelevelevent": Hex3DChangeLevelEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex3DChangeLevelEvent); break;
				case "hex3elocalprogokevent": Hex3ELocalPROGOKEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex3ELocalPROGOKEvent); break;
				case "hex3flocalprogbadevt": Hex3FLocalPROGBADEvt = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex3FLocalPROGBADEvt); break;
				case "hex40remoterpsokevt": Hex40RemoteRPSOKEvt = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex40RemoteRPSOKEvt); break;
				case "hex41remoterpsfailevt": Hex41RemoteRPSFAILEvt = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex41RemoteRPSFAILEvt); break;
				// Hex42CommFailEvent and Hex43CommRestoralEvent are plain bool flags here. The
				// separately named modifier settings further down are distinct cases, and this
				// method does not assign them when these are set.
				case "hex42commfailevent": Hex42CommFailEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex42CommFailEvent); break;
				case "hex43commrestoralevent": Hex43CommRestoralEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex43CommRestoralEvent); break;
				case "hex44phonefailevent": Hex44PhoneFailEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex44PhoneFailEvent); break;
				case "hex45phonerestoralevent": Hex45PhoneRestoralEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex45PhoneRestoralEvent); break;
				case "hex46sdidevicefailevent": Hex46SDIDeviceFailEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex46SDIDeviceFailEvent); break;
				case "hex47sdidevicerestoralevent": Hex47SDIDeviceRestoralEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex47SDIDeviceRestoralEvent); break;
				case "hex48acfailevent": Hex48ACFailEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex48ACFailEvent); break;
				case "hex49acrestoralevent": Hex49ACRestoralEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex49ACRestoralEvent); break;
				case "hex4abatterymissingevent": Hex4ABatteryMissingEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex4ABatteryMissingEvent); break;
				case "hex4bbatterylowevent": Hex4BBatteryLowEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex4BBatteryLowEvent); break;
				case "hex4cbatteryrestoralevent": Hex4CBatteryRestoralEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex4CBatteryRestoralEvent); break;
				case "hex4dwatchdogresetevent": Hex4DWatchdogResetEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex4DWatchdogResetEvent); break;
				case "hex4eburgsupervisionevent": Hex4EBurgSupervisionEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex4EBurgSupervisionEvent); break;
				case "hex4fremoteresetevent": Hex4FRemoteResetEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex4FRemoteResetEvent); break;
				// Each case changes only its own flag. Setting this one through the method leaves
				// the neighbouring checksum and memory flags exactly as they were.
				case "hex50romchecksumfailevent": Hex50ROMChecksumFailEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex50ROMChecksumFailEvent); break;
				case "hex51memoryfailevent": Hex51MemoryFailEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex51MemoryFailEvent); break;
				case "hex52rebootevent": Hex52RebootEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex52RebootEvent); break;
				case "hex53parmchecksumfailevent": Hex53ParmChecksumFailEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex53ParmChecksumFailEvent); break;
				case "hex54forcearmperinsevent": Hex54ForceArmPerInsEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex54ForceArmPerInsEvent); break;
				case "hex55frcarmperimeterdelayevent": Hex55FrcArmPerimeterDelayEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex55FrcArmPerimeterDelayEvent); break;
				case "hex56sperinsarmevent": Hex56SPerInsArmEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex56SPerInsArmEvent); break;
				case "hex57sperdlyarmevent": Hex57SPerDlyArmEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex57SPerDlyArmEvent); break;
				case "hex58perinsevent": Hex58PerInsEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex58PerInsEvent); break;
				case "hex59perdlyevent": Hex59PerDlyEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex59PerDlyEvent); break;
				case "hex5ausercodedeleteevent": Hex5AUserCodeDeleteEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex5AUserCodeDeleteEvent); break;
				case "hex5bpointbusrestoralevent": Hex5BPointBusRestoralEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex5BPointBusRestoralEvent); break;
				// The flags whose names end in ReservedEvent7112Only are ordinary bool cases, like
				// those under Hex61 to Hex64 and Hex68 to Hex6C. This method converts and assigns
				// them the same way as every other event flag and adds no restriction tied to
				// their names.
				case "hex5creservedevent7112only": Hex5CReservedEvent7112Only = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex5CReservedEvent7112Only); break;
				case "hex5drfbattlowevent": Hex5DRFBattLowEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex5DRFBattLowEvent); break;
				case "hex5erfbattrestoreevent": Hex5ERFBattRestoreEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex5ERFBattRestoreEvent); break;
				case "hex5ftamperrestoreevent": Hex5FTamperRestoreEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex5FTamperRestoreEvent); break;
				case "hex60rfrcvrtroubleevent": Hex60RFRcvrTroubleEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex60RFRcvrTroubleEvent); break;
				case "hex61reservedevent7112only": Hex61ReservedEvent7112Only = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex61ReservedEvent7112Only); break;
				case "hex62reservedevent7112only": Hex62ReservedEvent7112Only = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex62ReservedEvent7112Only); break;
				case "hex63reservedevent7112only": Hex63ReservedEvent7112Only = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex63ReservedEvent7112Only); break;
				case "hex64reservedevent7112only": Hex64ReservedEvent7112Only = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex64ReservedEvent7112Only); break;
				case "hex65rfextrapointevent": Hex65RFExtraPointEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex65RFExtraPointEvent); break;
				case "hex66rfrcvrrestoreevent": Hex66RFRcvrRestoreEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex66RFRcvrRestoreEvent); break;
				case "hex67rfinterferenceevent": Hex67RFInterferenceEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex67RFInterferenceEvent); break;
				case "hex68reservedevent7112only": Hex68ReservedEvent7112Only = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex68ReservedEvent7112Only); break;
				case "hex69reservedevent7112only": Hex69ReservedEvent7112Only = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex69ReservedEvent7112Only); break;
				case "hex6areservedevent7112only": Hex6AReservedEvent7112Only = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex6AReservedEvent7112Only); break;
				case "hex6breservedevent7112only": Hex6BReservedEvent7112Only = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex6BReservedEvent7112Only); break;
				case "hex6creservedevent7112only": Hex6CReservedEvent7112Only = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex6CReservedEvent7112Only); break;
				case "hex6dequipmentrestoreevent": Hex6DEquipmentRestoreEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex6DEquipmentRestoreEvent); break;
				case "hex6eassigncardevent": Hex6EAssignCardEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex6EAssignCardEvent); break;
				case "hex6fdeletecardevent": Hex6FDeleteCardEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex6FDeleteCardEvent); break;
				case "hex70cycledoorevent": Hex70CycleDoorEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex70CycleDoorEvent); break;
				case "hex71doorunlockedevent": Hex71DoorUnlockedEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex71DoorUnlockedEvent); break;
				case "hex72doorsecuredevent": Hex72DoorSecuredEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex72DoorSecuredEvent); break;
				// Hex73AccessDenied, like Hex03AccessGranted earlier, has no "Event" suffix. Its
				// label omits it too, so sending "Hex73AccessDeniedEvent" would match nothing.
				case "hex73accessdenied": Hex73AccessDenied = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex73AccessDenied); break;
				case "hex74doorleftopenevent": Hex74DoorLeftOpenEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex74DoorLeftOpenEvent); break;
				case "hex75doorrequestevent": Hex75DoorRequestEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex75DoorRequestEvent); break;
				case "hex76networkfailevent": Hex76NetworkFailEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex76NetworkFailEvent); break;
				case "hex77networkrestoreevent": Hex77NetworkRestoreEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex77NetworkRestoreEvent); break;
				case "hex78networkcondition": Hex78NetworkCondition = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex78NetworkCondition); break;
				case "hex79equipmentfail": Hex79EquipmentFail = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex79EquipmentFail); break;
				case "hex7assupervisionevt": Hex7ASSupervisionEvt = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex7ASSupervisionEvt); break;
				case "hex7bfiresupervisionrestoral": Hex7BFireSupervisionRestoral = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex7BFireSupervisionRestoral); break;
				case "hex7cfiresupervisionevent": Hex7CFireSupervisionEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex7CFireSupervisionEvent); break;
				// The label for Hex80 follows the one for Hex7C. Matching depends only on the
				// exact string sent, not on where the case sits.
				case "hex80sfiresupervisionevent": Hex80SFireSupervisionEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex80SFireSupervisionEvent); break;
				case "hex81extraaccountevent": Hex81ExtraAccountEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex81ExtraAccountEvent); break;
				case "hex82lowsignalstrengthevent": Hex82LowSignalStrengthEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex82LowSignalStrengthEvent); break;
				case "hex83rfreceivertamperevent": Hex83RFReceiverTamperEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex83RFReceiverTamperEvent); break;
				case "hex84rfrcvrrestorefromtamperevt": Hex84RFRcvrRestoreFromTamperEvt = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex84RFRcvrRestoreFromTamperEvt); break;
				case "hex85sfirealarmevent": Hex85SFireAlarmEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex85SFireAlarmEvent); break;
				case "hex86sfiretroubleevent": Hex86SFireTroubleEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex86SFireTroubleEvent); break;
				case "hex87rfinterfacerestoreevent": Hex87RFInterfaceRestoreEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex87RFInterfaceRestoreEvent); break;
				case "hex88srfbatterylowevent": Hex88SRFBatteryLowEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex88SRFBatteryLowEvent); break;
				case "hex89srftamperalarmevt": Hex89SRFTamperAlarmEvt = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex89SRFTamperAlarmEvt); break;
				case "hex8asrftampertroubleevt": Hex8ASRFTamperTroubleEvt = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex8ASRFTamperTroubleEvt); break;
				// Hex8B and Hex8C are settable through their full names just like the named event
				// flags; the method treats them no differently.
				case "hex8bundefinedavailableforuse": Hex8BUndefinedAvailableForUse = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex8BUndefinedAvailableForUse); break;
				case "hex8cundefinedavailableforuse": Hex8CUndefinedAvailableForUse = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex8CUndefinedAvailableForUse); break;
				case "hex8dsfiremissingevent": Hex8DSFireMissingEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex8DSFireMissingEvent); break;
				case "hex8esmissingalarmevent": Hex8ESMissingAlarmEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex8ESMissingAlarmEvent); break;
				case "hex8fsmissingtroubleevent": Hex8FSMissingTroubleEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex8FSMissingTroubleEvent); break;
				// This label is the lowercased form of the entire property name, digits included,
				// so "SNot90005000" in the property becomes "snot90005000" in the label.
				case "hex90reserveddoorforcedfutureaccesspanelsnot90005000": Hex90ReservedDoorForcedFutureAccessPanelSNot90005000 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex90ReservedDoorForcedFutureAccessPanelSNot90005000); break;
				case "hex91doorlockedevent": Hex91DoorLockedEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex91DoorLockedEvent); break;
				case "hex92missingfiresupvevent": Hex92MissingFireSupvEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex92MissingFireSupvEvent); break;
				case "hex93missingburgsupvevent": Hex93MissingBurgSupvEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex93MissingBurgSupvEvent); break;
				case "hex94smsngfiresupvevent": Hex94SMsngFireSupvEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex94SMsngFireSupvEvent); break;
				case "hex95smsngsupvnonfirevt": Hex95SMsngSupvNonFirEvt = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex95SMsngSupvNonFirEvt); break;
				case "hex96sdoorleftopenevent": Hex96SDoorLeftOpenEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex96SDoorLeftOpenEvent); break;
				case "hex97failtoexecuteevent": Hex97FailToExecuteEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Hex97FailToExecuteEvent); break;
				// With CommFailRelay the cast returns to byte, because the switch has left the run
				// of event flags for the settings that follow them.
				case "commfailrelay": CommFailRelay = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.CommFailRelay); break;
				// BuzzOnCommFail, CommFailRteNum, SendUserText, SendPointText and Custom are
				// independent bools. Each is assigned only when its own name is given.
				case "buzzoncommfail": BuzzOnCommFail = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.BuzzOnCommFail); break;
				case "commfailrtenum": CommFailRteNum = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.CommFailRteNum); break;
				case "sendusertext": SendUserText = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.SendUserText); break;
				case "sendpointtext": SendPointText = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.SendPointText); break;
				case "custom": Custom = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.Custom); break;
				// This flag and the next are separate bool properties. Assigning either one here
				// does not also assign Hex42CommFailEvent or Hex43CommRestoralEvent through this
				// method, so each has to be sent on its own when both should change.
				case "commtroublemodifierofcommfail0x42": CommTroubleModifierOfCommFail0x42 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.CommTroubleModifierOfCommFail0x42); break;
				case "commtroublerestoremodifierofcommrestore0x43": CommTroubleRestoreModifierOfCommRestore0x43 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.CommTroubleRestoreModifierOfCommRestore0x43); break;
				// HexA9UnverifiedEvent sits after the non-event settings. That placement has no
				// effect, since matching is by exact string. A name matching none of the labels,
				// this one included, leaves the switch with nothing assigned.
				case "hexa9unverifiedevent": HexA9UnverifiedEvent = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.HexA9UnverifiedEvent); break;
			}
		}
		#endregion
	}
}
