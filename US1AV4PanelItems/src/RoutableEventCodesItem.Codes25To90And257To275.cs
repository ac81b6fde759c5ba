/*
 * Holds one bool routing switch per event code, covering codes 25 to 90 and 257 to 275. Each
 * setter stores the value in an m_ field. Unless the inherited LoadingFromPIF flag is true, the
 * setter also sets the matching Changed flag to true. Values read in from a PIF therefore must be
 * assigned while LoadingFromPIF is true, or they are reported as edits. No setter here ever sets a
 * Changed flag back to false, and the Description attributes give display text to anything reading
 * component-model attributes.
 */
using BasePanel;

namespace US1AV4Panel.Items
{
    public partial class RoutableEventCodesItem : BaseSubItem
    {
        /// <summary>
        /// Every property below follows the same setter pattern. If base.LoadingFromPIF is false,
        /// ChangedEventCode257cellularConfigurationRestore becomes true, and then the new value
        /// goes into m_EventCode257cellularConfigurationRestore. The getter only returns the field
        /// and never touches the flag.
        /// </summary>
        [System.ComponentModel.Description("EventCode257cellular configuration restore: ")]
        public bool EventCode257cellularConfigurationRestore { get { return m_EventCode257cellularConfigurationRestore; } set { if (!base.LoadingFromPIF) ChangedEventCode257cellularConfigurationRestore = true; m_EventCode257cellularConfigurationRestore = value; } }
        /// <summary>
        /// The Changed flag is raised on every assignment outside PIF loading, even when the value
        /// stays the same. Setting EventCode258invalidModule to false while it is already false
        /// still sets ChangedEventCode258invalidModule to true.
        /// </summary>
        [System.ComponentModel.Description("EventCode258invalid module: ")]
        public bool EventCode258invalidModule { get { return m_EventCode258invalidModule; } set { if (!base.LoadingFromPIF) ChangedEventCode258invalidModule = true; m_EventCode258invalidModule = value; } }
        /// <summary>
        /// Code 25 sits between 258 and 259, so declaration order does not follow code order.
        /// Anything that walks these properties by reflection should not assume numeric sequence.
        /// </summary>
        [System.ComponentModel.Description("EventCode25restoral: ")]
        public bool EventCode25restoral { get { return m_EventCode25restoral; } set { if (!base.LoadingFromPIF) ChangedEventCode25restoral = true; m_EventCode25restoral = value; } }
        /// <summary>
        /// Trouble and restore codes are separate switches. Setting
        /// EventCode259invalidModuleRestore neither reads nor changes EventCode258invalidModule, so
        /// each member of the pair must be routed on its own.
        /// </summary>
        [System.ComponentModel.Description("EventCode259invalid module restore: ")]
        public bool EventCode259invalidModuleRestore { get { return m_EventCode259invalidModuleRestore; } set { if (!base.LoadingFromPIF) ChangedEventCode259invalidModuleRestore = true; m_EventCode259invalidModuleRestore = value; } }
        /// <summary>
        /// While LoadingFromPIF is true, assigning true stores true and leaves
        /// ChangedEventCode260battChargerTrouble holding whatever it held before the assignment.
        /// </summary>
        [System.ComponentModel.Description("EventCode260batt charger trouble: ")]
        public bool EventCode260battChargerTrouble { get { return m_EventCode260battChargerTrouble; } set { if (!base.LoadingFromPIF) ChangedEventCode260battChargerTrouble = true; m_EventCode260battChargerTrouble = value; } }
        /// <summary>
        /// LoadingFromPIF is read from the base class at each assignment. The same property is
        /// therefore tracked or untracked depending on when it is set relative to a load.
        /// </summary>
        [System.ComponentModel.Description("EventCode261batt charger restore: ")]
        public bool EventCode261battChargerRestore { get { return m_EventCode261battChargerRestore; } set { if (!base.LoadingFromPIF) ChangedEventCode261battChargerRestore = true; m_EventCode261battChargerRestore = value; } }
        /// <summary>
        /// The Description text is passed verbatim to System.ComponentModel.DescriptionAttribute,
        /// including the trailing colon and space. Any reader of that attribute gets the string
        /// exactly as written here.
        /// </summary>
        [System.ComponentModel.Description("EventCode262invalid keyfob: ")]
        public bool EventCode262invalidKeyfob { get { return m_EventCode262invalidKeyfob; } set { if (!base.LoadingFromPIF) ChangedEventCode262invalidKeyfob = true; m_EventCode262invalidKeyfob = value; } }
        /// <summary>
        /// Once set, ChangedEventCode263invalidKeyfobRestore stays true. Setting the property back
        /// to its former value does not clear the flag, because no setter in this class assigns
        /// false to a Changed flag.
        /// </summary>
        [System.ComponentModel.Description("EventCode263invalid keyfob restore: ")]
        public bool EventCode263invalidKeyfobRestore { get { return m_EventCode263invalidKeyfobRestore; } set { if (!base.LoadingFromPIF) ChangedEventCode263invalidKeyfobRestore = true; m_EventCode263invalidKeyfobRestore = value; } }
        /// <summary>
        /// The setter writes only the backing field and its Changed flag and raises no event. A
        /// bound view sees the new value only when it reads the property again.
        /// </summary>
        [System.ComponentModel.Description("EventCode264invalid rf point: ")]
        public bool EventCode264invalidRfPoint { get { return m_EventCode264invalidRfPoint; } set { if (!base.LoadingFromPIF) ChangedEventCode264invalidRfPoint = true; m_EventCode264invalidRfPoint = value; } }
        /// <summary>
        /// The value is a plain bool with no validation. Both true and false are accepted in any
        /// state, including while LoadingFromPIF is true.
        /// </summary>
        [System.ComponentModel.Description("EventCode265invalid rf point restore: ")]
        public bool EventCode265invalidRfPointRestore { get { return m_EventCode265invalidRfPointRestore; } set { if (!base.LoadingFromPIF) ChangedEventCode265invalidRfPointRestore = true; m_EventCode265invalidRfPointRestore = value; } }
        /// <summary>
        /// Codes 266 and 267 are independent switches. The local only wording appears only in their
        /// names and descriptions, and their setters behave exactly like the rest.
        /// </summary>
        [System.ComponentModel.Description("EventCode266user text changed local only: ")]
        public bool EventCode266userTextChangedLocalOnly { get { return m_EventCode266userTextChangedLocalOnly; } set { if (!base.LoadingFromPIF) ChangedEventCode266userTextChangedLocalOnly = true; m_EventCode266userTextChangedLocalOnly = value; } }
        /// <summary>
        /// Assignments made during a PIF load still overwrite
        /// m_EventCode267userLanguageChangedLocalOnly. LoadingFromPIF decides only whether the
        /// Changed flag is raised, never whether the value is stored.
        /// </summary>
        [System.ComponentModel.Description("EventCode267user language changed local only: ")]
        public bool EventCode267userLanguageChangedLocalOnly { get { return m_EventCode267userLanguageChangedLocalOnly; } set { if (!base.LoadingFromPIF) ChangedEventCode267userLanguageChangedLocalOnly = true; m_EventCode267userLanguageChangedLocalOnly = value; } }
        /// <summary>
        /// Each setter names its m_ field and its Changed flag directly, so renaming a property
        /// means renaming both. The Description string is separate and must be kept in step by
        /// hand.
        /// </summary>
        [System.ComponentModel.Description("EventCode268cellular sim card trouble: ")]
        public bool EventCode268cellularSimCardTrouble { get { return m_EventCode268cellularSimCardTrouble; } set { if (!base.LoadingFromPIF) ChangedEventCode268cellularSimCardTrouble = true; m_EventCode268cellularSimCardTrouble = value; } }
        /// <summary>
        /// Code 26 appears after 268, another place where file order departs from numeric order.
        /// </summary>
        [System.ComponentModel.Description("EventCode26restoral from ground fault: ")]
        public bool EventCode26restoralFromGroundFault { get { return m_EventCode26restoralFromGroundFault; } set { if (!base.LoadingFromPIF) ChangedEventCode26restoralFromGroundFault = true; m_EventCode26restoralFromGroundFault = value; } }
        /// <summary>
        /// This name ends in Rest rather than Restore, and the field, flag and Description all use
        /// the same short form. A search for the full word will miss this member.
        /// </summary>
        [System.ComponentModel.Description("EventCode269cellular sim card trouble rest: ")]
        public bool EventCode269cellularSimCardTroubleRest { get { return m_EventCode269cellularSimCardTroubleRest; } set { if (!base.LoadingFromPIF) ChangedEventCode269cellularSimCardTroubleRest = true; m_EventCode269cellularSimCardTroubleRest = value; } }
        /// <summary>
        /// Outside a load, setting this property to true marks only
        /// ChangedEventCode270cellularInvalidAccessPoint. The restore partner at code 271 and its
        /// flag are left as they were.
        /// </summary>
        [System.ComponentModel.Description("EventCode270cellular invalid access point: ")]
        public bool EventCode270cellularInvalidAccessPoint { get { return m_EventCode270cellularInvalidAccessPoint; } set { if (!base.LoadingFromPIF) ChangedEventCode270cellularInvalidAccessPoint = true; m_EventCode270cellularInvalidAccessPoint = value; } }
        [System.ComponentModel.Description("EventCode271cellular invalid access point restore: ")]
        public bool EventCode271cellularInvalidAccessPointRestore { get { return m_EventCode271cellularInvalidAccessPointRestore; } set { if (!base.LoadingFromPIF) ChangedEventCode271cellularInvalidAccessPointRestore = true; m_EventCode271cellularInvalidAccessPointRestore = value; } }
        /// <summary>
        /// Codes 272 to 275 form two trouble and restore pairs by name. The code still keeps four
        /// unrelated bools with four unrelated Changed flags.
        /// </summary>
        [System.ComponentModel.Description("EventCode272netmod switch pos failure: ")]
        public bool EventCode272netmodSwitchPosFailure { get { return m_EventCode272netmodSwitchPosFailure; } set { if (!base.LoadingFromPIF) ChangedEventCode272netmodSwitchPosFailure = true; m_EventCode272netmodSwitchPosFailure = value; } }
        [System.ComponentModel.Description("EventCode273netmod switch pos restore: ")]
        public bool EventCode273netmodSwitchPosRestore { get { return m_EventCode273netmodSwitchPosRestore; } set { if (!base.LoadingFromPIF) ChangedEventCode273netmodSwitchPosRestore = true; m_EventCode273netmodSwitchPosRestore = value; } }
        [System.ComponentModel.Description("EventCode274netmod plugin missing: ")]
        public bool EventCode274netmodPluginMissing { get { return m_EventCode274netmodPluginMissing; } set { if (!base.LoadingFromPIF) ChangedEventCode274netmodPluginMissing = true; m_EventCode274netmodPluginMissing = value; } }
        /// <summary>
        /// Code 275 is the last entry of the 257 to 275 range. The lower range continues with code
        /// 27 on the next property.
        /// </summary>
        [System.ComponentModel.Description("EventCode275netmod plugin missing restore: ")]
        public bool EventCode275netmodPluginMissingRestore { get { return m_EventCode275netmodPluginMissingRestore; } set { if (!base.LoadingFromPIF) ChangedEventCode275netmodPluginMissingRestore = true; m_EventCode275netmodPluginMissingRestore = value; } }
        /// <summary>
        /// From code 27 onward the properties run in numeric order up to code 90, one per code with
        /// no gaps.
        /// </summary>
        [System.ComponentModel.Description("EventCode27missing alarm: ")]
        public bool EventCode27missingAlarm { get { return m_EventCode27missingAlarm; } set { if (!base.LoadingFromPIF) ChangedEventCode27missingAlarm = true; m_EventCode27missingAlarm = value; } }
        [System.ComponentModel.Description("EventCode28missing trouble: ")]
        public bool EventCode28missingTrouble { get { return m_EventCode28missingTrouble; } set { if (!base.LoadingFromPIF) ChangedEventCode28missingTrouble = true; m_EventCode28missingTrouble = value; } }
        /// <summary>
        /// For an edit after loading, LoadingFromPIF is false. Setting EventCode29pointOpening to
        /// true makes ChangedEventCode29pointOpening true and then m_EventCode29pointOpening true.
        /// </summary>
        [System.ComponentModel.Description("EventCode29point opening: ")]
        public bool EventCode29pointOpening { get { return m_EventCode29pointOpening; } set { if (!base.LoadingFromPIF) ChangedEventCode29pointOpening = true; m_EventCode29pointOpening = value; } }
        /// <summary>
        /// The Changed flag is written before the field. Both are simple assignments inside one
        /// setter, so a caller on the same thread sees both updated once the setter returns.
        /// </summary>
        [System.ComponentModel.Description("EventCode30point closing: ")]
        public bool EventCode30pointClosing { get { return m_EventCode30pointClosing; } set { if (!base.LoadingFromPIF) ChangedEventCode30pointClosing = true; m_EventCode30pointClosing = value; } }
        [System.ComponentModel.Description("EventCode31extra point: ")]
        public bool EventCode31extraPoint { get { return m_EventCode31extraPoint; } set { if (!base.LoadingFromPIF) ChangedEventCode31extraPoint = true; m_EventCode31extraPoint = value; } }
        /// <summary>
        /// Description strings use lower-case words with no space after the number. They follow the
        /// property name rather than a formatted label.
        /// </summary>
        [System.ComponentModel.Description("EventCode32point bus fail: ")]
        public bool EventCode32pointBusFail { get { return m_EventCode32pointBusFail; } set { if (!base.LoadingFromPIF) ChangedEventCode32pointBusFail = true; m_EventCode32pointBusFail = value; } }
        /// <summary>
        /// Each property holds a single bool for the whole item. There is no point or area index in
        /// either the getter or the setter.
        /// </summary>
        [System.ComponentModel.Description("EventCode33all points tested: ")]
        public bool EventCode33allPointsTested { get { return m_EventCode33allPointsTested; } set { if (!base.LoadingFromPIF) ChangedEventCode33allPointsTested = true; m_EventCode33allPointsTested = value; } }
        [System.ComponentModel.Description("EventCode34all points tested by user: ")]
        public bool EventCode34allPointsTestedByUser { get { return m_EventCode34allPointsTestedByUser; } set { if (!base.LoadingFromPIF) ChangedEventCode34allPointsTestedByUser = true; m_EventCode34allPointsTestedByUser = value; } }
        /// <summary>
        /// Reading EventCode35restoralFromAlarm has no side effects. Property grids or serializers
        /// can read it without marking the item as changed.
        /// </summary>
        [System.ComponentModel.Description("EventCode35restoral from alarm: ")]
        public bool EventCode35restoralFromAlarm { get { return m_EventCode35restoralFromAlarm; } set { if (!base.LoadingFromPIF) ChangedEventCode35restoralFromAlarm = true; m_EventCode35restoralFromAlarm = value; } }
        [System.ComponentModel.Description("EventCode36fire cancel: ")]
        public bool EventCode36fireCancel { get { return m_EventCode36fireCancel; } set { if (!base.LoadingFromPIF) ChangedEventCode36fireCancel = true; m_EventCode36fireCancel = value; } }
        /// <summary>
        /// Codes 37 and 38 name a start event and an end event. Enabling one does not enable the
        /// other, so routing only the start leaves the end unrouted.
        /// </summary>
        [System.ComponentModel.Description("EventCode37service walk test start: ")]
        public bool EventCode37serviceWalkTestStart { get { return m_EventCode37serviceWalkTestStart; } set { if (!base.LoadingFromPIF) ChangedEventCode37serviceWalkTestStart = true; m_EventCode37serviceWalkTestStart = value; } }
        [System.ComponentModel.Description("EventCode38service walk test end: ")]
        public bool EventCode38serviceWalkTestEnd { get { return m_EventCode38serviceWalkTestEnd; } set { if (!base.LoadingFromPIF) ChangedEventCode38serviceWalkTestEnd = true; m_EventCode38serviceWalkTestEnd = value; } }
        [System.ComponentModel.Description("EventCode39sensor reset: ")]
        public bool EventCode39sensorReset { get { return m_EventCode39sensorReset; } set { if (!base.LoadingFromPIF) ChangedEventCode39sensorReset = true; m_EventCode39sensorReset = value; } }
        /// <summary>
        /// Codes 40 to 47 are eight separate relay switches: set and reset, each by user, sked,
        /// programmer and remote. Each has its own Changed flag.
        /// </summary>
        [System.ComponentModel.Description("EventCode40relay set by user: ")]
        public bool EventCode40relaySetByUser { get { return m_EventCode40relaySetByUser; } set { if (!base.LoadingFromPIF) ChangedEventCode40relaySetByUser = true; m_EventCode40relaySetByUser = value; } }
        [System.ComponentModel.Description("EventCode41relay set by sked: ")]
        public bool EventCode41relaySetBySked { get { return m_EventCode41relaySetBySked; } set { if (!base.LoadingFromPIF) ChangedEventCode41relaySetBySked = true; m_EventCode41relaySetBySked = value; } }
        [System.ComponentModel.Description("EventCode42relay set by programmer: ")]
        public bool EventCode42relaySetByProgrammer { get { return m_EventCode42relaySetByProgrammer; } set { if (!base.LoadingFromPIF) ChangedEventCode42relaySetByProgrammer = true; m_EventCode42relaySetByProgrammer = value; } }
        /// <summary>
        /// Code 42 is the set-by-programmer switch and code 46 the reset-by-programmer one. They
        /// share no storage, so either can be enabled alone.
        /// </summary>
        [System.ComponentModel.Description("EventCode43relay set by remote: ")]
        public bool EventCode43relaySetByRemote { get { return m_EventCode43relaySetByRemote; } set { if (!base.LoadingFromPIF) ChangedEventCode43relaySetByRemote = true; m_EventCode43relaySetByRemote = value; } }
        [System.ComponentModel.Description("EventCode44relay reset by user: ")]
        public bool EventCode44relayResetByUser { get { return m_EventCode44relayResetByUser; } set { if (!base.LoadingFromPIF) ChangedEventCode44relayResetByUser = true; m_EventCode44relayResetByUser = value; } }
        [System.ComponentModel.Description("EventCode45relay reset by sked: ")]
        public bool EventCode45relayResetBySked { get { return m_EventCode45relayResetBySked; } set { if (!base.LoadingFromPIF) ChangedEventCode45relayResetBySked = true; m_EventCode45relayResetBySked = value; } }
        [System.ComponentModel.Description("EventCode46relay reset by programmer: ")]
        public bool EventCode46relayResetByProgrammer { get { return m_EventCode46relayResetByProgrammer; } set { if (!base.LoadingFromPIF) ChangedEventCode46relayResetByProgrammer = true; m_EventCode46relayResetByProgrammer = value; } }
        [System.ComponentModel.Description("EventCode47relay reset by remote: ")]
        public bool EventCode47relayResetByRemote { get { return m_EventCode47relayResetByRemote; } set { if (!base.LoadingFromPIF) ChangedEventCode47relayResetByRemote = true; m_EventCode47relayResetByRemote = value; } }
        /// <summary>
        /// A true value only records that code 48 is selected. The setter performs no other action.
        /// </summary>
        [System.ComponentModel.Description("EventCode48was force armed: ")]
        public bool EventCode48wasForceArmed { get { return m_EventCode48wasForceArmed; } set { if (!base.LoadingFromPIF) ChangedEventCode48wasForceArmed = true; m_EventCode48wasForceArmed = value; } }
        [System.ComponentModel.Description("EventCode49create status report: ")]
        public bool EventCode49createStatusReport { get { return m_EventCode49createStatusReport; } set { if (!base.LoadingFromPIF) ChangedEventCode49createStatusReport = true; m_EventCode49createStatusReport = value; } }
        /// <summary>
        /// Codes 50 to 53 are the fire walk test start and end events followed by the ordinary walk
        /// test start and end events. Each is its own switch with its own Changed flag.
        /// </summary>
        [System.ComponentModel.Description("EventCode50fire walk test start: ")]
        public bool EventCode50fireWalkTestStart { get { return m_EventCode50fireWalkTestStart; } set { if (!base.LoadingFromPIF) ChangedEventCode50fireWalkTestStart = true; m_EventCode50fireWalkTestStart = value; } }
        [System.ComponentModel.Description("EventCode51fire walk test end: ")]
        public bool EventCode51fireWalkTestEnd { get { return m_EventCode51fireWalkTestEnd; } set { if (!base.LoadingFromPIF) ChangedEventCode51fireWalkTestEnd = true; m_EventCode51fireWalkTestEnd = value; } }
        [System.ComponentModel.Description("EventCode52walk test start: ")]
        public bool EventCode52walkTestStart { get { return m_EventCode52walkTestStart; } set { if (!base.LoadingFromPIF) ChangedEventCode52walkTestStart = true; m_EventCode52walkTestStart = value; } }
        [System.ComponentModel.Description("EventCode53walk test end: ")]
        public bool EventCode53walkTestEnd { get { return m_EventCode53walkTestEnd; } set { if (!base.LoadingFromPIF) ChangedEventCode53walkTestEnd = true; m_EventCode53walkTestEnd = value; } }
        /// <summary>
        /// The by area suffix appears only in the name. The value is still one bool, not an array
        /// or map keyed by area.
        /// </summary>
        [System.ComponentModel.Description("EventCode54fail to open by area: ")]
        public bool EventCode54failToOpenByArea { get { return m_EventCode54failToOpenByArea; } set { if (!base.LoadingFromPIF) ChangedEventCode54failToOpenByArea = true; m_EventCode54failToOpenByArea = value; } }
        [System.ComponentModel.Description("EventCode55fail to close by area: ")]
        public bool EventCode55failToCloseByArea { get { return m_EventCode55failToCloseByArea; } set { if (!base.LoadingFromPIF) ChangedEventCode55failToCloseByArea = true; m_EventCode55failToCloseByArea = value; } }
        [System.ComponentModel.Description("EventCode56area watch start: ")]
        public bool EventCode56areaWatchStart { get { return m_EventCode56areaWatchStart; } set { if (!base.LoadingFromPIF) ChangedEventCode56areaWatchStart = true; m_EventCode56areaWatchStart = value; } }
        [System.ComponentModel.Description("EventCode57area watch end: ")]
        public bool EventCode57areaWatchEnd { get { return m_EventCode57areaWatchEnd; } set { if (!base.LoadingFromPIF) ChangedEventCode57areaWatchEnd = true; m_EventCode57areaWatchEnd = value; } }
        /// <summary>
        /// Code 58 is set like every other code. The local only wording has no effect on how the
        /// setter stores the value or marks it changed.
        /// </summary>
        [System.ComponentModel.Description("EventCode58walk test point local only: ")]
        public bool EventCode58walkTestPointLocalOnly { get { return m_EventCode58walkTestPointLocalOnly; } set { if (!base.LoadingFromPIF) ChangedEventCode58walkTestPointLocalOnly = true; m_EventCode58walkTestPointLocalOnly = value; } }
        [System.ComponentModel.Description("EventCode59extend close time by area: ")]
        public bool EventCode59extendCloseTimeByArea { get { return m_EventCode59extendCloseTimeByArea; } set { if (!base.LoadingFromPIF) ChangedEventCode59extendCloseTimeByArea = true; m_EventCode59extendCloseTimeByArea = value; } }
        [System.ComponentModel.Description("EventCode60non fire cancel alarm: ")]
        public bool EventCode60nonFireCancelAlarm { get { return m_EventCode60nonFireCancelAlarm; } set { if (!base.LoadingFromPIF) ChangedEventCode60nonFireCancelAlarm = true; m_EventCode60nonFireCancelAlarm = value; } }
        /// <summary>
        /// Codes 61 to 69 cover opening, forced closing and closing, each in plain, early and late
        /// forms. That makes nine independent switches in all.
        /// </summary>
        [System.ComponentModel.Description("EventCode61opening by area: ")]
        public bool EventCode61openingByArea { get { return m_EventCode61openingByArea; } set { if (!base.LoadingFromPIF) ChangedEventCode61openingByArea = true; m_EventCode61openingByArea = value; } }
        [System.ComponentModel.Description("EventCode62opening early by area: ")]
        public bool EventCode62openingEarlyByArea { get { return m_EventCode62openingEarlyByArea; } set { if (!base.LoadingFromPIF) ChangedEventCode62openingEarlyByArea = true; m_EventCode62openingEarlyByArea = value; } }
        [System.ComponentModel.Description("EventCode63opening late by area: ")]
        public bool EventCode63openingLateByArea { get { return m_EventCode63openingLateByArea; } set { if (!base.LoadingFromPIF) ChangedEventCode63openingLateByArea = true; m_EventCode63openingLateByArea = value; } }
        [System.ComponentModel.Description("EventCode64forced closing by area: ")]
        public bool EventCode64forcedClosingByArea { get { return m_EventCode64forcedClosingByArea; } set { if (!base.LoadingFromPIF) ChangedEventCode64forcedClosingByArea = true; m_EventCode64forcedClosingByArea = value; } }
        [System.ComponentModel.Description("EventCode65forced closing early by area: ")]
        public bool EventCode65forcedClosingEarlyByArea { get { return m_EventCode65forcedClosingEarlyByArea; } set { if (!base.LoadingFromPIF) ChangedEventCode65forcedClosingEarlyByArea = true; m_EventCode65forcedClosingEarlyByArea = value; } }
        /// <summary>
        /// Forced closing late (66) and closing late (69) are distinct switches. Setting one leaves
        /// the other and its Changed flag as they were.
        /// </summary>
        [System.ComponentModel.Description("EventCode66forced closing late by area: ")]
        public bool EventCode66forcedClosingLateByArea { get { return m_EventCode66forcedClosingLateByArea; } set { if (!base.LoadingFromPIF) ChangedEventCode66forcedClosingLateByArea = true; m_EventCode66forcedClosingLateByArea = value; } }
        [System.ComponentModel.Description("EventCode67closing by area: ")]
        public bool EventCode67closingByArea { get { return m_EventCode67closingByArea; } set { if (!base.LoadingFromPIF) ChangedEventCode67closingByArea = true; m_EventCode67closingByArea = value; } }
        [System.ComponentModel.Description("EventCode68closing early by area: ")]
        public bool EventCode68closingEarlyByArea { get { return m_EventCode68closingEarlyByArea; } set { if (!base.LoadingFromPIF) ChangedEventCode68closingEarlyByArea = true; m_EventCode68closingEarlyByArea = value; } }
        [System.ComponentModel.Description("EventCode69closing late by area: ")]
        public bool EventCode69closingLateByArea { get { return m_EventCode69closingLateByArea; } set { if (!base.LoadingFromPIF) ChangedEventCode69closingLateByArea = true; m_EventCode69closingLateByArea = value; } }
        /// <summary>
        /// Codes 70 to 73 combine normal and off normal with non expanded and expanded status,
        /// giving four switches. The names are long, but the setter is the same as every other.
        /// </summary>
        [System.ComponentModel.Description("EventCode70test report system normal non expanded status: ")]
        public bool EventCode70testReportSystemNormalNonExpandedStatus { get { return m_EventCode70testReportSystemNormalNonExpandedStatus; } set { if (!base.LoadingFromPIF) ChangedEventCode70testReportSystemNormalNonExpandedStatus = true; m_EventCode70testReportSystemNormalNonExpandedStatus = value; } }
        [System.ComponentModel.Description("EventCode71test report system off normal non expanded status: ")]
        public bool EventCode71testReportSystemOffNormalNonExpandedStatus { get { return m_EventCode71testReportSystemOffNormalNonExpandedStatus; } set { if (!base.LoadingFromPIF) ChangedEventCode71testReportSystemOffNormalNonExpandedStatus = true; m_EventCode71testReportSystemOffNormalNonExpandedStatus = value; } }
        [System.ComponentModel.Description("EventCode72test report system normal expanded status: ")]
        public bool EventCode72testReportSystemNormalExpandedStatus { get { return m_EventCode72testReportSystemNormalExpandedStatus; } set { if (!base.LoadingFromPIF) ChangedEventCode72testReportSystemNormalExpandedStatus = true; m_EventCode72testReportSystemNormalExpandedStatus = value; } }
        [System.ComponentModel.Description("EventCode73test report system off normal expanded status: ")]
        public bool EventCode73testReportSystemOffNormalExpandedStatus { get { return m_EventCode73testReportSystemOffNormalExpandedStatus; } set { if (!base.LoadingFromPIF) ChangedEventCode73testReportSystemOffNormalExpandedStatus = true; m_EventCode73testReportSystemOffNormalExpandedStatus = value; } }
        /// <summary>
        /// Codes 74 and 75 are separate switches even though both concern the event log. Setting
        /// one never sets the other.
        /// </summary>
        [System.ComponentModel.Description("EventCode74event log threshold: ")]
        public bool EventCode74eventLogThreshold { get { return m_EventCode74eventLogThreshold; } set { if (!base.LoadingFromPIF) ChangedEventCode74eventLogThreshold = true; m_EventCode74eventLogThreshold = value; } }
        [System.ComponentModel.Description("EventCode75event log overflow: ")]
        public bool EventCode75eventLogOverflow { get { return m_EventCode75eventLogOverflow; } set { if (!base.LoadingFromPIF) ChangedEventCode75eventLogOverflow = true; m_EventCode75eventLogOverflow = value; } }
        [System.ComponentModel.Description("EventCode76parameters changed by rps: ")]
        public bool EventCode76parametersChangedByRps { get { return m_EventCode76parametersChangedByRps; } set { if (!base.LoadingFromPIF) ChangedEventCode76parametersChangedByRps = true; m_EventCode76parametersChangedByRps = value; } }
        /// <summary>
        /// If a switch is assigned during a PIF load and again after it, the Changed flag is raised
        /// only by the second assignment, because only that one runs with LoadingFromPIF false.
        /// </summary>
        [System.ComponentModel.Description("EventCode77user password tamper too many attempts: ")]
        public bool EventCode77userPasswordTamperTooManyAttempts { get { return m_EventCode77userPasswordTamperTooManyAttempts; } set { if (!base.LoadingFromPIF) ChangedEventCode77userPasswordTamperTooManyAttempts = true; m_EventCode77userPasswordTamperTooManyAttempts = value; } }
        [System.ComponentModel.Description("EventCode78change own password: ")]
        public bool EventCode78changeOwnPassword { get { return m_EventCode78changeOwnPassword; } set { if (!base.LoadingFromPIF) ChangedEventCode78changeOwnPassword = true; m_EventCode78changeOwnPassword = value; } }
        [System.ComponentModel.Description("EventCode79change others password or card: ")]
        public bool EventCode79changeOthersPasswordOrCard { get { return m_EventCode79changeOthersPasswordOrCard; } set { if (!base.LoadingFromPIF) ChangedEventCode79changeOthersPasswordOrCard = true; m_EventCode79changeOthersPasswordOrCard = value; } }
        /// <summary>
        /// Codes 80 to 84 mix sked execution events with sked change events. Each has its own m_
        /// field and Changed flag.
        /// </summary>
        [System.ComponentModel.Description("EventCode80sked executed: ")]
        public bool EventCode80skedExecuted { get { return m_EventCode80skedExecuted; } set { if (!base.LoadingFromPIF) ChangedEventCode80skedExecuted = true; m_EventCode80skedExecuted = value; } }
        [System.ComponentModel.Description("EventCode81test report sked has executed: ")]
        public bool EventCode81testReportSkedHasExecuted { get { return m_EventCode81testReportSkedHasExecuted; } set { if (!base.LoadingFromPIF) ChangedEventCode81testReportSkedHasExecuted = true; m_EventCode81testReportSkedHasExecuted = value; } }
        /// <summary>
        /// Codes 82, 85 and 87 are the no user identified variants. They are stored apart from
        /// their by user counterparts at 83, 86 and 88.
        /// </summary>
        [System.ComponentModel.Description("EventCode82sked changed no user identified: ")]
        public bool EventCode82skedChangedNoUserIdentified { get { return m_EventCode82skedChangedNoUserIdentified; } set { if (!base.LoadingFromPIF) ChangedEventCode82skedChangedNoUserIdentified = true; m_EventCode82skedChangedNoUserIdentified = value; } }
        [System.ComponentModel.Description("EventCode83sked changed by user: ")]
        public bool EventCode83skedChangedByUser { get { return m_EventCode83skedChangedByUser; } set { if (!base.LoadingFromPIF) ChangedEventCode83skedChangedByUser = true; m_EventCode83skedChangedByUser = value; } }
        [System.ComponentModel.Description("EventCode84sked changed by remote: ")]
        public bool EventCode84skedChangedByRemote { get { return m_EventCode84skedChangedByRemote; } set { if (!base.LoadingFromPIF) ChangedEventCode84skedChangedByRemote = true; m_EventCode84skedChangedByRemote = value; } }
        /// <summary>
        /// Codes 85 to 88 split date and time changes into no user identified and by user forms.
        /// Code 89 adds receiver sync, for time only.
        /// </summary>
        [System.ComponentModel.Description("EventCode85date changed no user identified: ")]
        public bool EventCode85dateChangedNoUserIdentified { get { return m_EventCode85dateChangedNoUserIdentified; } set { if (!base.LoadingFromPIF) ChangedEventCode85dateChangedNoUserIdentified = true; m_EventCode85dateChangedNoUserIdentified = value; } }
        [System.ComponentModel.Description("EventCode86date changed by user: ")]
        public bool EventCode86dateChangedByUser { get { return m_EventCode86dateChangedByUser; } set { if (!base.LoadingFromPIF) ChangedEventCode86dateChangedByUser = true; m_EventCode86dateChangedByUser = value; } }
        [System.ComponentModel.Description("EventCode87time changed no user identified: ")]
        public bool EventCode87timeChangedNoUserIdentified { get { return m_EventCode87timeChangedNoUserIdentified; } set { if (!base.LoadingFromPIF) ChangedEventCode87timeChangedNoUserIdentified = true; m_EventCode87timeChangedNoUserIdentified = value; } }
        /// <summary>
        /// Code 88 and code 89 both describe time changes but are routed independently. Enabling
        /// user-made time changes does not enable receiver sync changes.
        /// </summary>
        [System.ComponentModel.Description("EventCode88time changed by user: ")]
        public bool EventCode88timeChangedByUser { get { return m_EventCode88timeChangedByUser; } set { if (!base.LoadingFromPIF) ChangedEventCode88timeChangedByUser = true; m_EventCode88timeChangedByUser = value; } }
        [System.ComponentModel.Description("EventCode89time changed by receiver sync: ")]
        public bool EventCode89timeChangedByReceiverSync { get { return m_EventCode89timeChangedByReceiverSync; } set { if (!base.LoadingFromPIF) ChangedEventCode89timeChangedByReceiverSync = true; m_EventCode89timeChangedByReceiverSync = value; } }
        /// <summary>
        /// Code 90 is the last property. A new code needs its own field, Changed flag and
        /// Description, because no setter here shares storage with another.
        /// </summary>
        [System.ComponentModel.Description("EventCode90user authority level changed: ")]
        public bool EventCode90userAuthorityLevelChanged { get { return m_EventCode90userAuthorityLevelChanged; } set { if (!base.LoadingFromPIF) ChangedEventCode90userAuthorityLevelChanged = true; m_EventCode90userAuthorityLevelChanged = value; } }
    }
}
