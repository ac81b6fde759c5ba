/*
 * Applies one named setting to this item from text. A caller passes a property name and a text
 * value, and the matching boolean EventCode property is overwritten with that value after
 * conversion. XPathSetter lowercases the name and picks the single case whose label equals it. It
 * then hands the text, together with the property's present value, to the shared converter member
 * and casts the result to bool before assigning it. A call changes at most one property, and a
 * name with no label changes nothing and raises no error. Callers setting many flags call the
 * method once per flag, in any order, because no case reads or writes another flag.
 */
using BasePanel;
using System;

namespace US1AV4Panel.Items
{
    public partial class RoutableEventCodesItem : BaseSubItem
    {

#pragma warning disable
        #region XPathSetter
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lowering first is what makes the match case-insensitive, because every label below
            // is all lowercase: "EventCode19Alarm", "EVENTCODE19ALARM" and "eventcode19alarm" all
            // become "eventcode19alarm". The name is not trimmed, so " eventcode19alarm" with a
            // leading space stays unmatched. A null propertyName throws NullReferenceException
            // here, before any flag is touched.
            propertyName = propertyName.ToLower();
            // A string switch compares the whole lowered name for equality. So the order of the
            // labels does not change which case runs, and a prefix never matches:
            // "eventcode1failtocallram" and "eventcode10bypassbysked" are distinct. There is no
            // default branch, so an unknown name leaves every flag as it was and returns quietly.
            // Two identical labels would not compile, which keeps each name bound to one property.
            switch (propertyName)
            {
                // Each case follows the same steps in this order: read the current EventCode0skip,
                // pass it with value to converter.FromString, cast the returned object to bool,
                // then assign through the setter. If FromString throws, or returns something that
                // is not a boxed bool, the assignment never happens and the flag keeps its
                // previous value. A null result makes the unboxing cast throw
                // NullReferenceException.
                case "eventcode0skip": EventCode0skip = (bool)converter.FromString(value, EventCode0skip); break;

                // Worked example: XPathSetter("EventCode1FailToCallRam", 0, text) lowers the name
                // to "eventcode1failtocallram", which equals this label exactly. Only
                // EventCode1failToCallRam then receives the converted text. The digit 1 must be
                // followed directly by "failtocallram" for the match to hold.
                case "eventcode1failtocallram": EventCode1failToCallRam = (bool)converter.FromString(value, EventCode1failToCallRam); break;

                // The label is the property name lowered letter for letter, so
                // EventCode2accessGrantedUser becomes "eventcode2accessgranteduser". A renamed
                // property needs this label changed to its new lowered name, or callers using the
                // new name will hit no case and be ignored.
                case "eventcode2accessgranteduser": EventCode2accessGrantedUser = (bool)converter.FromString(value, EventCode2accessGrantedUser); break;

                // This flag and EventCode2accessGrantedUser are separate properties with separate
                // labels. Setting one through this method leaves the other untouched, since the
                // break ends the switch after the single assignment.
                case "eventcode3accessgrantedusersubuser": EventCode3accessGrantedUserSubUser = (bool)converter.FromString(value, EventCode3accessGrantedUserSubUser); break;

                // A break is required after each assignment because C# forbids falling from one
                // non-empty case into the next. It also guarantees that one call writes one
                // property, here EventCode4duress.
                case "eventcode4duress": EventCode4duress = (bool)converter.FromString(value, EventCode4duress); break;

                // The digits in the label are part of the text being compared, so this case is not
                // reachable as "eventcode5useralarm" or "eventcode7useralarm5". Callers must send
                // the exact name, trailing 7 included.
                case "eventcode5useralarm7": EventCode5userAlarm7 = (bool)converter.FromString(value, EventCode5userAlarm7); break;

                // The full text "eventcode6useralarm9" must match. A caller that builds the name
                // from a code number and a description must keep both parts in this exact
                // sequence, number first, for the switch to reach EventCode6userAlarm9.
                case "eventcode6useralarm9": EventCode6userAlarm9 = (bool)converter.FromString(value, EventCode6userAlarm9); break;

                // Repeated calls with the same name simply overwrite EventCode7pointBypass each
                // time. When several values for one name arrive in sequence, the last successful
                // conversion is the one that stays.
                case "eventcode7pointbypass": EventCode7pointBypass = (bool)converter.FromString(value, EventCode7pointBypass); break;

                // This flag is read before it is written. The getter runs to supply FromString's
                // second argument, then the setter runs with the converted result, so any work in
                // either accessor happens on every call that reaches this case.
                case "eventcode8swingerbypass": EventCode8swingerBypass = (bool)converter.FromString(value, EventCode8swingerBypass); break;

                // "eventcode9bypassbyuser" and "eventcode99routegroupcommfail" share the prefix
                // "eventcode9". Because the whole string is compared, a name lowered to the first
                // can never land in the second's case, and the reverse holds too.
                case "eventcode9bypassbyuser": EventCode9bypassByUser = (bool)converter.FromString(value, EventCode9bypassByUser); break;

                // Labels run 0 to 9, then 99, then the 100s, with 10 to 26 interleaved among them
                // and 27 to 98 at the end. This order is neither numeric nor alphabetical, and
                // since order has no effect on a string switch, a new code's case can be added
                // anywhere without changing behaviour.
                case "eventcode99routegroupcommfail": EventCode99routeGroupCommFail = (bool)converter.FromString(value, EventCode99routeGroupCommFail); break;

                // EventCode100phoneCommTroubleRestoral is assigned independently of
                // EventCode97phoneCommTrouble. This method keeps no link between a trouble flag
                // and its restoral flag, so a caller may set either without the other.
                case "eventcode100phonecommtroublerestoral": EventCode100phoneCommTroubleRestoral = (bool)converter.FromString(value, EventCode100phoneCommTroubleRestoral); break;

                // Lowering turns the mixed-case EventCode101networkCommTroubleRestoral into
                // "eventcode101networkcommtroublerestoral". A caller may send either spelling, or
                // any other casing, and still reach this case.
                case "eventcode101networkcommtroublerestoral": EventCode101networkCommTroubleRestoral = (bool)converter.FromString(value, EventCode101networkCommTroubleRestoral); break;

                // Only the exact lowered name reaches EventCode102routeGroupCommFailRestoral.
                // "eventcode102routegroupcommfail", without the restoral suffix, is not a label
                // here and would leave every flag unchanged.
                case "eventcode102routegroupcommfailrestoral": EventCode102routeGroupCommFailRestoral = (bool)converter.FromString(value, EventCode102routeGroupCommFailRestoral); break;

                // The property spells "Or" with a capital, yet the label carries "1or2" in
                // lowercase. That is what lowering produces from any caller casing, so "Line1OR2"
                // matches as well.
                case "eventcode103phoneline1or2missing": EventCode103phoneLine1Or2Missing = (bool)converter.FromString(value, EventCode103phoneLine1Or2Missing); break;

                case "eventcode104phoneline1or2restoral": EventCode104phoneLine1Or2Restoral = (bool)converter.FromString(value, EventCode104phoneLine1Or2Restoral); break;

                // The "all" flag here and the "individual" flag that follows are separate
                // properties. A call for one SDI missing condition never changes the other.
                case "eventcode105allsdidevicesmissing": EventCode105allSdiDevicesMissing = (bool)converter.FromString(value, EventCode105allSdiDevicesMissing); break;

                case "eventcode106individualsdidevicemissing": EventCode106individualSdiDeviceMissing = (bool)converter.FromString(value, EventCode106individualSdiDeviceMissing); break;

                case "eventcode107allsdidevicesrestoral": EventCode107allSdiDevicesRestoral = (bool)converter.FromString(value, EventCode107allSdiDevicesRestoral); break;

                case "eventcode108individualsdidevicerestoral": EventCode108individualSdiDeviceRestoral = (bool)converter.FromString(value, EventCode108individualSdiDeviceRestoral); break;

                // EventCode10bypassBySked sits between the 108 and 109 cases, yet matching is
                // unaffected. Its label differs from "eventcode109acmainsfail" in its full text,
                // not just in its digits.
                case "eventcode10bypassbysked": EventCode10bypassBySked = (bool)converter.FromString(value, EventCode10bypassBySked); break;

                // An exception from converter.FromString for this flag propagates out of
                // XPathSetter unchanged, since the method has no try block. The caller sees the
                // exception, and EventCode109acMainsFail keeps its old value.
                case "eventcode109acmainsfail": EventCode109acMainsFail = (bool)converter.FromString(value, EventCode109acMainsFail); break;

                case "eventcode110acmainsrestoral": EventCode110acMainsRestoral = (bool)converter.FromString(value, EventCode110acMainsRestoral); break;

                // The three control panel battery flags (missing, low and restoral) are
                // independent bools. Setting EventCode111controlPanelBatteryMissing here neither
                // clears nor sets the low or restoral flags below.
                case "eventcode111controlpanelbatterymissing": EventCode111controlPanelBatteryMissing = (bool)converter.FromString(value, EventCode111controlPanelBatteryMissing); break;

                case "eventcode112controlpanelbatterylow": EventCode112controlPanelBatteryLow = (bool)converter.FromString(value, EventCode112controlPanelBatteryLow); break;

                case "eventcode113controlpanelbatteryrestoral": EventCode113controlPanelBatteryRestoral = (bool)converter.FromString(value, EventCode113controlPanelBatteryRestoral); break;

                // Long names such as this one are matched in full. Every character of
                // "eventcode114watchdogresetwithsourceidentifier" must be present, so a shortened
                // name from a caller finds no case.
                case "eventcode114watchdogresetwithsourceidentifier": EventCode114watchdogResetWithSourceIdentifier = (bool)converter.FromString(value, EventCode114watchdogResetWithSourceIdentifier); break;

                case "eventcode115pointsupervisorycondition": EventCode115pointSupervisoryCondition = (bool)converter.FromString(value, EventCode115pointSupervisoryCondition); break;

                // Rps is lowered to "rps" in the label, as in EventCode76parametersChangedByRps
                // further down, so callers may send it in any casing.
                case "eventcode116remoteresetbyrps": EventCode116remoteResetByRps = (bool)converter.FromString(value, EventCode116remoteResetByRps); break;

                case "eventcode117romchecksumfail": EventCode117romChecksumFail = (bool)converter.FromString(value, EventCode117romChecksumFail); break;

                // "StartUp" in the property becomes "startup" after lowering. A caller writing
                // "Startup" or "startUp" therefore reaches EventCode118controlPanelNormalStartUp
                // too.
                case "eventcode118controlpanelnormalstartup": EventCode118controlPanelNormalStartUp = (bool)converter.FromString(value, EventCode118controlPanelNormalStartUp); break;

                // EventCode11programmerBypass follows the 118 case. "eventcode11" is a prefix of
                // the 118 and 119 labels, but equality matching keeps the three names apart.
                case "eventcode11programmerbypass": EventCode11programmerBypass = (bool)converter.FromString(value, EventCode11programmerBypass); break;

                case "eventcode119checksumfailureonconfigurationmemory": EventCode119checksumFailureOnConfigurationMemory = (bool)converter.FromString(value, EventCode119checksumFailureOnConfigurationMemory); break;

                // The forced and plain perimeter arming flags, 120 to 123, are four separate
                // properties. Each has exactly one label, so each call changes only one of them.
                case "eventcode120forcearmedperimeterinstant": EventCode120forceArmedPerimeterInstant = (bool)converter.FromString(value, EventCode120forceArmedPerimeterInstant); break;

                case "eventcode121forcearmedperimeterdelay": EventCode121forceArmedPerimeterDelay = (bool)converter.FromString(value, EventCode121forceArmedPerimeterDelay); break;

                case "eventcode122armedperimeterinstant": EventCode122armedPerimeterInstant = (bool)converter.FromString(value, EventCode122armedPerimeterInstant); break;

                case "eventcode123armedperimeterdelay": EventCode123armedPerimeterDelay = (bool)converter.FromString(value, EventCode123armedPerimeterDelay); break;

                case "eventcode124deleteuserbyautomation": EventCode124deleteUserByAutomation = (bool)converter.FromString(value, EventCode124deleteUserByAutomation); break;

                case "eventcode125deleteuserbyuser": EventCode125deleteUserByUser = (bool)converter.FromString(value, EventCode125deleteUserByUser); break;

                // This is one of the longest labels. Lowering keeps the string's length, so the
                // caller's name must match in length and content exactly, apart from letter case.
                case "eventcode126pointbusrestoralpowernormalorbusnotmissing": EventCode126pointBusRestoralPowerNormalOrBusNotMissing = (bool)converter.FromString(value, EventCode126pointBusRestoralPowerNormalOrBusNotMissing); break;

                case "eventcode127rftransmitterlowbattery": EventCode127rfTransmitterLowBattery = (bool)converter.FromString(value, EventCode127rfTransmitterLowBattery); break;

                case "eventcode128rftransmitterlowbatteryrestore": EventCode128rfTransmitterLowBatteryRestore = (bool)converter.FromString(value, EventCode128rfTransmitterLowBatteryRestore); break;

                // EventCode12remoteBypass is interleaved after 128, the same pattern as codes 10
                // and 11. The order only affects where a maintainer finds a case, not which case
                // runs.
                case "eventcode12remotebypass": EventCode12remoteBypass = (bool)converter.FromString(value, EventCode12remoteBypass); break;

                // The property spells "AUser" with two capitals, and the label "addcardtoauser" is
                // what any casing of that name lowers to.
                case "eventcode129addcardtoauser": EventCode129addCardToAUser = (bool)converter.FromString(value, EventCode129addCardToAUser); break;

                case "eventcode130doorcycledremotely": EventCode130doorCycledRemotely = (bool)converter.FromString(value, EventCode130doorCycledRemotely); break;

                case "eventcode131doorcycledbyuser": EventCode131doorCycledByUser = (bool)converter.FromString(value, EventCode131doorCycledByUser); break;

                case "eventcode132doorunlockedremotely": EventCode132doorUnlockedRemotely = (bool)converter.FromString(value, EventCode132doorUnlockedRemotely); break;

                // The value assigned is always the bool produced from value and the present
                // EventCode133doorUnlockedAutomaticByFireOverrideOrDisarm. No other flag, such as
                // the user or sked unlock flags nearby, takes part in this conversion.
                case "eventcode133doorunlockedautomaticbyfireoverrideordisarm": EventCode133doorUnlockedAutomaticByFireOverrideOrDisarm = (bool)converter.FromString(value, EventCode133doorUnlockedAutomaticByFireOverrideOrDisarm); break;

                case "eventcode134doorunlockedbyuser": EventCode134doorUnlockedByUser = (bool)converter.FromString(value, EventCode134doorUnlockedByUser); break;

                case "eventcode135doorunlockedbysked": EventCode135doorUnlockedBySked = (bool)converter.FromString(value, EventCode135doorUnlockedBySked); break;

                case "eventcode136doorsecuredremotely": EventCode136doorSecuredRemotely = (bool)converter.FromString(value, EventCode136doorSecuredRemotely); break;

                case "eventcode137doorsecuredbyuser": EventCode137doorSecuredByUser = (bool)converter.FromString(value, EventCode137doorSecuredByUser); break;

                case "eventcode138doorsecuredbysked": EventCode138doorSecuredBySked = (bool)converter.FromString(value, EventCode138doorSecuredBySked); break;

                // EventCode13forcedPoint is another two-digit code, placed after 138. Like the
                // others, it is matched only by the exact lowered name "eventcode13forcedpoint".
                case "eventcode13forcedpoint": EventCode13forcedPoint = (bool)converter.FromString(value, EventCode13forcedPoint); break;

                // The property name reads ByPasscode with a capital P, while the label holds
                // "bypasscode" in lowercase. The caller's casing of that part makes no difference
                // after lowering.
                case "eventcode139accessdeniednorightsinareabypasscode": EventCode139accessDeniedNoRightsInAreaByPasscode = (bool)converter.FromString(value, EventCode139accessDeniedNoRightsInAreaByPasscode); break;

                case "eventcode140accessdeniednorightsinareabycard": EventCode140accessDeniedNoRightsInAreaByCard = (bool)converter.FromString(value, EventCode140accessDeniedNoRightsInAreaByCard); break;

                case "eventcode141accessdeniedinterlocked": EventCode141accessDeniedInterlocked = (bool)converter.FromString(value, EventCode141accessDeniedInterlocked); break;

                // "UnknownId" lowers to "unknownid". A caller using "UnknownID" still matches,
                // because every letter is lowered before the comparison.
                case "eventcode142accessdeniedunknownid": EventCode142accessDeniedUnknownId = (bool)converter.FromString(value, EventCode142accessDeniedUnknownId); break;

                case "eventcode143accessdenieddoorsecured": EventCode143accessDeniedDoorSecured = (bool)converter.FromString(value, EventCode143accessDeniedDoorSecured); break;

                case "eventcode144doorleftopenalarm": EventCode144doorLeftOpenAlarm = (bool)converter.FromString(value, EventCode144doorLeftOpenAlarm); break;

                case "eventcode145doorleftopentrouble": EventCode145doorLeftOpenTrouble = (bool)converter.FromString(value, EventCode145doorLeftOpenTrouble); break;

                case "eventcode146doorclosedrestoral": EventCode146doorClosedRestoral = (bool)converter.FromString(value, EventCode146doorClosedRestoral); break;

                case "eventcode147doorrequesttoenter": EventCode147doorRequestToEnter = (bool)converter.FromString(value, EventCode147doorRequestToEnter); break;

                case "eventcode148doorrequesttoexit": EventCode148doorRequestToExit = (bool)converter.FromString(value, EventCode148doorRequestToExit); break;

                // Full trace: "EventCode14FireAlarm" lowers to "eventcode14firealarm" and matches
                // here. The current flag and value go to FromString, and its result, cast to bool,
                // becomes the new EventCode14fireAlarm.
                case "eventcode14firealarm": EventCode14fireAlarm = (bool)converter.FromString(value, EventCode14fireAlarm); break;

                case "eventcode149doorrequesttoenterdeniedinterlocked": EventCode149doorRequestToEnterDeniedInterlocked = (bool)converter.FromString(value, EventCode149doorRequestToEnterDeniedInterlocked); break;

                case "eventcode150doorrequesttoenterdenieddoorsecure": EventCode150doorRequestToEnterDeniedDoorSecure = (bool)converter.FromString(value, EventCode150doorRequestToEnterDeniedDoorSecure); break;

                case "eventcode151doorrequesttoexitdeniedinterlocked": EventCode151doorRequestToExitDeniedInterlocked = (bool)converter.FromString(value, EventCode151doorRequestToExitDeniedInterlocked); break;

                // The restore flag for fire supervision comes before the supervision flag itself
                // in this list. Their order here has no meaning, and each is set only by its own
                // name.
                case "eventcode152doorrequesttoexitdenieddoorsecure": EventCode152doorRequestToExitDeniedDoorSecure = (bool)converter.FromString(value, EventCode152doorRequestToExitDeniedDoorSecure); break;

                case "eventcode153firesupervisionrestore": EventCode153fireSupervisionRestore = (bool)converter.FromString(value, EventCode153fireSupervisionRestore); break;

                case "eventcode154firesupervision": EventCode154fireSupervision = (bool)converter.FromString(value, EventCode154fireSupervision); break;

                case "eventcode155doorlockedremotely": EventCode155doorLockedRemotely = (bool)converter.FromString(value, EventCode155doorLockedRemotely); break;

                case "eventcode156doorlockedautomatically": EventCode156doorLockedAutomatically = (bool)converter.FromString(value, EventCode156doorLockedAutomatically); break;

                case "eventcode157doorlockedbyuser": EventCode157doorLockedByUser = (bool)converter.FromString(value, EventCode157doorLockedByUser); break;

                case "eventcode158doorlockedbysked": EventCode158doorLockedBySked = (bool)converter.FromString(value, EventCode158doorLockedBySked); break;

                case "eventcode15firetrouble": EventCode15fireTrouble = (bool)converter.FromString(value, EventCode15fireTrouble); break;

                case "eventcode159missingfiresupervision": EventCode159missingFireSupervision = (bool)converter.FromString(value, EventCode159missingFireSupervision); break;

                // EventCode159missingFireSupervision and EventCode160missingSupervision differ
                // only by the word "fire". Whole-string matching keeps a name for one from
                // reaching the other.
                case "eventcode160missingsupervision": EventCode160missingSupervision = (bool)converter.FromString(value, EventCode160missingSupervision); break;

                case "eventcode161failtoexecutedoorinterlockoutsidewindow": EventCode161failToExecuteDoorInterlockOutsideWindow = (bool)converter.FromString(value, EventCode161failToExecuteDoorInterlockOutsideWindow); break;

                case "eventcode162failtoexecutedoorsecuredoutsidewindow": EventCode162failToExecuteDoorSecuredOutsideWindow = (bool)converter.FromString(value, EventCode162failToExecuteDoorSecuredOutsideWindow); break;

                case "eventcode163failtoexecutedoorunlockedinterlock": EventCode163failToExecuteDoorUnlockedInterlock = (bool)converter.FromString(value, EventCode163failToExecuteDoorUnlockedInterlock); break;

                case "eventcode164failtoexecutedoorunlockeddoorsecured": EventCode164failToExecuteDoorUnlockedDoorSecured = (bool)converter.FromString(value, EventCode164failToExecuteDoorUnlockedDoorSecured); break;

                // The failToExecute flags from 161 to 170 are matched one label each, with no
                // shared prefix rule. Sending "eventcode165failtoexecute" alone matches nothing
                // and changes nothing.
                case "eventcode165failtoexecuteincorrectresponse": EventCode165failToExecuteIncorrectResponse = (bool)converter.FromString(value, EventCode165failToExecuteIncorrectResponse); break;

                case "eventcode166failtoexecutenoresponse": EventCode166failToExecuteNoResponse = (bool)converter.FromString(value, EventCode166failToExecuteNoResponse); break;

                case "eventcode167failtoexecutedoorinterlockwronglevel": EventCode167failToExecuteDoorInterlockWrongLevel = (bool)converter.FromString(value, EventCode167failToExecuteDoorInterlockWrongLevel); break;

                case "eventcode168failtoexecutedoorsecuredwronglevel": EventCode168failToExecuteDoorSecuredWrongLevel = (bool)converter.FromString(value, EventCode168failToExecuteDoorSecuredWrongLevel); break;

                case "eventcode16firemissing": EventCode16fireMissing = (bool)converter.FromString(value, EventCode16fireMissing); break;

                case "eventcode169failtoexecutedoorcycledinterlock": EventCode169failToExecuteDoorCycledInterlock = (bool)converter.FromString(value, EventCode169failToExecuteDoorCycledInterlock); break;

                case "eventcode170failtoexecutedoorcycleddoorsecured": EventCode170failToExecuteDoorCycledDoorSecured = (bool)converter.FromString(value, EventCode170failToExecuteDoorCycledDoorSecured); break;

                // Like every flag here, EventCode171unverifiedEvent is only written, never
                // returned, by XPathSetter. The method returns void and reports neither success
                // nor an unmatched name.
                case "eventcode171unverifiedevent": EventCode171unverifiedEvent = (bool)converter.FromString(value, EventCode171unverifiedEvent); break;

                case "eventcode172openingbyaccount": EventCode172openingByAccount = (bool)converter.FromString(value, EventCode172openingByAccount); break;

                case "eventcode173closingbyaccount": EventCode173closingByAccount = (bool)converter.FromString(value, EventCode173closingByAccount); break;

                case "eventcode174rfinterference": EventCode174rfInterference = (bool)converter.FromString(value, EventCode174rfInterference); break;

                case "eventcode175rfinterferencerestore": EventCode175rfInterferenceRestore = (bool)converter.FromString(value, EventCode175rfInterferenceRestore); break;

                // "keyFob" here and "Keyfob" in codes 212 to 214 and 232 to 233 both lower to
                // "keyfob". A caller therefore need not track which casing each property uses.
                case "eventcode176keyfoblowbattery": EventCode176keyFobLowBattery = (bool)converter.FromString(value, EventCode176keyFobLowBattery); break;

                case "eventcode177keyfoblowbatteryrestore": EventCode177keyFobLowBatteryRestore = (bool)converter.FromString(value, EventCode177keyFobLowBatteryRestore); break;

                // The "sdi2" labels from 178 to 195 keep the digit 2 inside the name.
                // "eventcode178sdibusgroundfault", without it, matches no case.
                case "eventcode178sdi2busgroundfault": EventCode178sdi2BusGroundFault = (bool)converter.FromString(value, EventCode178sdi2BusGroundFault); break;

                // EventCode17fireRestoralFromAlarm lies after 178, again interleaved. Its label
                // and "eventcode178sdi2busgroundfault" share only the prefix "eventcode17".
                case "eventcode17firerestoralfromalarm": EventCode17fireRestoralFromAlarm = (bool)converter.FromString(value, EventCode17fireRestoralFromAlarm); break;

                case "eventcode179sdi2busgroundfaultrestore": EventCode179sdi2BusGroundFaultRestore = (bool)converter.FromString(value, EventCode179sdi2BusGroundFaultRestore); break;

                case "eventcode180sdi2busovercurrent": EventCode180sdi2BusOvercurrent = (bool)converter.FromString(value, EventCode180sdi2BusOvercurrent); break;

                case "eventcode181sdi2busovercurrentrestore": EventCode181sdi2BusOvercurrentRestore = (bool)converter.FromString(value, EventCode181sdi2BusOvercurrentRestore); break;

                case "eventcode182sdi2moduletamper": EventCode182sdi2ModuleTamper = (bool)converter.FromString(value, EventCode182sdi2ModuleTamper); break;

                case "eventcode183sdi2moduletamperrestore": EventCode183sdi2ModuleTamperRestore = (bool)converter.FromString(value, EventCode183sdi2ModuleTamperRestore); break;

                case "eventcode184sdi2modulemissing": EventCode184sdi2ModuleMissing = (bool)converter.FromString(value, EventCode184sdi2ModuleMissing); break;

                case "eventcode185sdi2modulemissingrestore": EventCode185sdi2ModuleMissingRestore = (bool)converter.FromString(value, EventCode185sdi2ModuleMissingRestore); break;

                case "eventcode186sdi2moduleacfail": EventCode186sdi2ModuleAcFail = (bool)converter.FromString(value, EventCode186sdi2ModuleAcFail); break;

                case "eventcode187sdi2moduleacfailrestore": EventCode187sdi2ModuleAcFailRestore = (bool)converter.FromString(value, EventCode187sdi2ModuleAcFailRestore); break;

                case "eventcode188sdi2moduletrouble": EventCode188sdi2ModuleTrouble = (bool)converter.FromString(value, EventCode188sdi2ModuleTrouble); break;

                case "eventcode18firerestoralfromtrouble": EventCode18fireRestoralFromTrouble = (bool)converter.FromString(value, EventCode18fireRestoralFromTrouble); break;

                case "eventcode189sdi2moduletroublerestore": EventCode189sdi2ModuleTroubleRestore = (bool)converter.FromString(value, EventCode189sdi2ModuleTroubleRestore); break;

                case "eventcode190sdi2modulebatterylow": EventCode190sdi2ModuleBatteryLow = (bool)converter.FromString(value, EventCode190sdi2ModuleBatteryLow); break;

                case "eventcode191sdi2modulebatterylowrestore": EventCode191sdi2ModuleBatteryLowRestore = (bool)converter.FromString(value, EventCode191sdi2ModuleBatteryLowRestore); break;

                case "eventcode192sdi2equipmentfail": EventCode192sdi2EquipmentFail = (bool)converter.FromString(value, EventCode192sdi2EquipmentFail); break;

                case "eventcode193sdi2equipmentfailrestore": EventCode193sdi2EquipmentFailRestore = (bool)converter.FromString(value, EventCode193sdi2EquipmentFailRestore); break;

                case "eventcode194sdi2opentrouble": EventCode194sdi2OpenTrouble = (bool)converter.FromString(value, EventCode194sdi2OpenTrouble); break;

                case "eventcode195sdi2opentroublerestore": EventCode195sdi2OpenTroubleRestore = (bool)converter.FromString(value, EventCode195sdi2OpenTroubleRestore); break;

                case "eventcode196servicebypass": EventCode196serviceBypass = (bool)converter.FromString(value, EventCode196serviceBypass); break;

                case "eventcode197servicebypassrestore": EventCode197serviceBypassRestore = (bool)converter.FromString(value, EventCode197serviceBypassRestore); break;

                case "eventcode198controlpaneloffline": EventCode198controlPanelOffLine = (bool)converter.FromString(value, EventCode198controlPanelOffLine); break;

                // EventCode19alarm has one of the shortest labels, but it must still be sent
                // whole: "eventcode19" alone reaches no case.
                case "eventcode19alarm": EventCode19alarm = (bool)converter.FromString(value, EventCode19alarm); break;

                case "eventcode199controlpanelonline": EventCode199controlPanelOnLine = (bool)converter.FromString(value, EventCode199controlPanelOnLine); break;

                case "eventcode200rftransmittermaintenance": EventCode200rfTransmitterMaintenance = (bool)converter.FromString(value, EventCode200rfTransmitterMaintenance); break;

                case "eventcode201rftransmittermaintenancerestore": EventCode201rfTransmitterMaintenanceRestore = (bool)converter.FromString(value, EventCode201rfTransmitterMaintenanceRestore); break;

                // EventCode202sdiOpenTrouble uses "sdi" without the 2, unlike
                // EventCode194sdi2OpenTrouble. The two labels differ by that digit and select
                // different properties.
                case "eventcode202sdiopentrouble": EventCode202sdiOpenTrouble = (bool)converter.FromString(value, EventCode202sdiOpenTrouble); break;

                case "eventcode203sdiopentroublerestore": EventCode203sdiOpenTroubleRestore = (bool)converter.FromString(value, EventCode203sdiOpenTroubleRestore); break;

                case "eventcode204sdi2devicemissingbattery": EventCode204sdi2DeviceMissingBattery = (bool)converter.FromString(value, EventCode204sdi2DeviceMissingBattery); break;

                // The property name uses DevMissingBattRestore, and the label is exactly that,
                // lowered. Sending code 204's longer wording with "restore" appended reaches no
                // case.
                case "eventcode205sdi2devmissingbattrestore": EventCode205sdi2DevMissingBattRestore = (bool)converter.FromString(value, EventCode205sdi2DevMissingBattRestore); break;

                case "eventcode206dnsfailure": EventCode206dnsFailure = (bool)converter.FromString(value, EventCode206dnsFailure); break;

                case "eventcode207dnsfailurerestore": EventCode207dnsFailureRestore = (bool)converter.FromString(value, EventCode207dnsFailureRestore); break;

                case "eventcode208networkcabledisconnected": EventCode208networkCableDisconnected = (bool)converter.FromString(value, EventCode208networkCableDisconnected); break;

                case "eventcode20alarmwithrecentclosing": EventCode20alarmWithRecentClosing = (bool)converter.FromString(value, EventCode20alarmWithRecentClosing); break;

                case "eventcode209networkcableconnected": EventCode209networkCableConnected = (bool)converter.FromString(value, EventCode209networkCableConnected); break;

                case "eventcode210ipaddresserror": EventCode210ipAddressError = (bool)converter.FromString(value, EventCode210ipAddressError); break;

                case "eventcode211ipaddresserrorrestore": EventCode211ipAddressErrorRestore = (bool)converter.FromString(value, EventCode211ipAddressErrorRestore); break;

                // "addkeyfobuser", "replacekeyfobuser" and "removekeyfobuser" each map to their
                // own flag, and a single call sets only the one named.
                case "eventcode212addkeyfobuser": EventCode212addKeyfobUser = (bool)converter.FromString(value, EventCode212addKeyfobUser); break;

                case "eventcode213replacekeyfobuser": EventCode213replaceKeyfobUser = (bool)converter.FromString(value, EventCode213replaceKeyfobUser); break;

                case "eventcode214removekeyfobuser": EventCode214removeKeyfobUser = (bool)converter.FromString(value, EventCode214removeKeyfobUser); break;

                case "eventcode215gasalarm": EventCode215gasAlarm = (bool)converter.FromString(value, EventCode215gasAlarm); break;

                case "eventcode216gasrestoralfromalarm": EventCode216gasRestoralFromAlarm = (bool)converter.FromString(value, EventCode216gasRestoralFromAlarm); break;

                case "eventcode217gastrouble": EventCode217gasTrouble = (bool)converter.FromString(value, EventCode217gasTrouble); break;

                case "eventcode218gasrestoralfromtrouble": EventCode218gasRestoralFromTrouble = (bool)converter.FromString(value, EventCode218gasRestoralFromTrouble); break;

                case "eventcode21alarmexiterror": EventCode21alarmExitError = (bool)converter.FromString(value, EventCode21alarmExitError); break;

                // The gas flags from 215 to 225 are set one per call. No case compares or adjusts
                // another gas flag, so any combination of them can result from a series of calls.
                case "eventcode219gassupervision": EventCode219gasSupervision = (bool)converter.FromString(value, EventCode219gasSupervision); break;

                case "eventcode220gassupervisionrestore": EventCode220gasSupervisionRestore = (bool)converter.FromString(value, EventCode220gasSupervisionRestore); break;

                case "eventcode221gasmissing": EventCode221gasMissing = (bool)converter.FromString(value, EventCode221gasMissing); break;

                case "eventcode222missinggassupervision": EventCode222missingGasSupervision = (bool)converter.FromString(value, EventCode222missingGasSupervision); break;

                case "eventcode223gascancel": EventCode223gasCancel = (bool)converter.FromString(value, EventCode223gasCancel); break;

                case "eventcode224gasbypass": EventCode224gasBypass = (bool)converter.FromString(value, EventCode224gasBypass); break;

                case "eventcode225gasbypassrestore": EventCode225gasBypassRestore = (bool)converter.FromString(value, EventCode225gasBypassRestore); break;

                case "eventcode226auxacpointfail": EventCode226auxAcPointFail = (bool)converter.FromString(value, EventCode226auxAcPointFail); break;

                case "eventcode227auxacpointrestore": EventCode227auxAcPointRestore = (bool)converter.FromString(value, EventCode227auxAcPointRestore); break;

                case "eventcode228fireauxacpointfail": EventCode228fireAuxAcPointFail = (bool)converter.FromString(value, EventCode228fireAuxAcPointFail); break;

                // EventCode22alarmCrossPoint follows 228 in the list, and "CrossPoint" lowers to
                // "crosspoint" in its label.
                case "eventcode22alarmcrosspoint": EventCode22alarmCrossPoint = (bool)converter.FromString(value, EventCode22alarmCrossPoint); break;

                case "eventcode229fireauxacpointrestore": EventCode229fireAuxAcPointRestore = (bool)converter.FromString(value, EventCode229fireAuxAcPointRestore); break;

                case "eventcode230paneltamper": EventCode230panelTamper = (bool)converter.FromString(value, EventCode230panelTamper); break;

                case "eventcode231paneltamperrestore": EventCode231panelTamperRestore = (bool)converter.FromString(value, EventCode231panelTamperRestore); break;

                case "eventcode232keyfobmissing": EventCode232keyfobMissing = (bool)converter.FromString(value, EventCode232keyfobMissing); break;

                case "eventcode233keyfobmissingrestore": EventCode233keyfobMissingRestore = (bool)converter.FromString(value, EventCode233keyfobMissingRestore); break;

                case "eventcode234replacesensor": EventCode234replaceSensor = (bool)converter.FromString(value, EventCode234replaceSensor); break;

                case "eventcode235replacesensorrestore": EventCode235replaceSensorRestore = (bool)converter.FromString(value, EventCode235replaceSensorRestore); break;

                case "eventcode236keypadmedicalalarm": EventCode236keypadMedicalAlarm = (bool)converter.FromString(value, EventCode236keypadMedicalAlarm); break;

                case "eventcode237keypadmedicalalarmrestore": EventCode237keypadMedicalAlarmRestore = (bool)converter.FromString(value, EventCode237keypadMedicalAlarmRestore); break;

                case "eventcode238keypadsilentalarm": EventCode238keypadSilentAlarm = (bool)converter.FromString(value, EventCode238keypadSilentAlarm); break;

                // EventCode23trouble is a short label among long keypad ones. Full-string matching
                // means "eventcode23troublewithgroundfault" is not this case, and no label has
                // that text, since code 24 carries the groundFault wording.
                case "eventcode23trouble": EventCode23trouble = (bool)converter.FromString(value, EventCode23trouble); break;

                case "eventcode239keypadsilentalarmrestore": EventCode239keypadSilentAlarmRestore = (bool)converter.FromString(value, EventCode239keypadSilentAlarmRestore); break;

                case "eventcode240keypadpanicalarm": EventCode240keypadPanicAlarm = (bool)converter.FromString(value, EventCode240keypadPanicAlarm); break;

                case "eventcode241keypadpanicalarmrestore": EventCode241keypadPanicAlarmRestore = (bool)converter.FromString(value, EventCode241keypadPanicAlarmRestore); break;

                case "eventcode242keyfobsilentalarm": EventCode242keyfobSilentAlarm = (bool)converter.FromString(value, EventCode242keyfobSilentAlarm); break;

                case "eventcode243keyfobpanicalarm": EventCode243keyfobPanicAlarm = (bool)converter.FromString(value, EventCode243keyfobPanicAlarm); break;

                case "eventcode244cellularmodulefailure": EventCode244cellularModuleFailure = (bool)converter.FromString(value, EventCode244cellularModuleFailure); break;

                case "eventcode245cellularmodulefailrestore": EventCode245cellularModuleFailRestore = (bool)converter.FromString(value, EventCode245cellularModuleFailRestore); break;

                case "eventcode246cellularlowsignal": EventCode246cellularLowSignal = (bool)converter.FromString(value, EventCode246cellularLowSignal); break;

                case "eventcode247cellularlowsignalrestore": EventCode247cellularLowSignalRestore = (bool)converter.FromString(value, EventCode247cellularLowSignalRestore); break;

                case "eventcode248cellularnotower": EventCode248cellularNoTower = (bool)converter.FromString(value, EventCode248cellularNoTower); break;

                // The flag named troubleWithGroundFault is code 24, not 23. A caller must send 24
                // together with the full wording.
                case "eventcode24troublewithgroundfault": EventCode24troubleWithGroundFault = (bool)converter.FromString(value, EventCode24troubleWithGroundFault); break;

                case "eventcode249cellularnotowerrestore": EventCode249cellularNoTowerRestore = (bool)converter.FromString(value, EventCode249cellularNoTowerRestore); break;

                case "eventcode250cellulartoofewtowers": EventCode250cellularTooFewTowers = (bool)converter.FromString(value, EventCode250cellularTooFewTowers); break;

                case "eventcode251cellulartoofewtowersrestore": EventCode251cellularTooFewTowersRestore = (bool)converter.FromString(value, EventCode251cellularTooFewTowersRestore); break;

                case "eventcode252personalnotificationcomerror": EventCode252personalNotificationComError = (bool)converter.FromString(value, EventCode252personalNotificationComError); break;

                case "eventcode253personalnotificationcomrestore": EventCode253personalNotificationComRestore = (bool)converter.FromString(value, EventCode253personalNotificationComRestore); break;

                case "eventcode254cellularservicenotactivated": EventCode254cellularServiceNotActivated = (bool)converter.FromString(value, EventCode254cellularServiceNotActivated); break;

                case "eventcode255cellularserviceactivated": EventCode255cellularServiceActivated = (bool)converter.FromString(value, EventCode255cellularServiceActivated); break;

                case "eventcode256cellularconfigurationerror": EventCode256cellularConfigurationError = (bool)converter.FromString(value, EventCode256cellularConfigurationError); break;

                case "eventcode257cellularconfigurationrestore": EventCode257cellularConfigurationRestore = (bool)converter.FromString(value, EventCode257cellularConfigurationRestore); break;

                case "eventcode258invalidmodule": EventCode258invalidModule = (bool)converter.FromString(value, EventCode258invalidModule); break;

                // EventCode25restoral and EventCode26restoralFromGroundFault below are separate
                // flags. The shorter name never matches the longer one's case.
                case "eventcode25restoral": EventCode25restoral = (bool)converter.FromString(value, EventCode25restoral); break;

                case "eventcode259invalidmodulerestore": EventCode259invalidModuleRestore = (bool)converter.FromString(value, EventCode259invalidModuleRestore); break;

                case "eventcode260battchargertrouble": EventCode260battChargerTrouble = (bool)converter.FromString(value, EventCode260battChargerTrouble); break;

                case "eventcode261battchargerrestore": EventCode261battChargerRestore = (bool)converter.FromString(value, EventCode261battChargerRestore); break;

                case "eventcode262invalidkeyfob": EventCode262invalidKeyfob = (bool)converter.FromString(value, EventCode262invalidKeyfob); break;

                case "eventcode263invalidkeyfobrestore": EventCode263invalidKeyfobRestore = (bool)converter.FromString(value, EventCode263invalidKeyfobRestore); break;

                case "eventcode264invalidrfpoint": EventCode264invalidRfPoint = (bool)converter.FromString(value, EventCode264invalidRfPoint); break;

                case "eventcode265invalidrfpointrestore": EventCode265invalidRfPointRestore = (bool)converter.FromString(value, EventCode265invalidRfPointRestore); break;

                // "localonly" ends both the 266 and 267 labels, and the text before it decides
                // which flag is set.
                case "eventcode266usertextchangedlocalonly": EventCode266userTextChangedLocalOnly = (bool)converter.FromString(value, EventCode266userTextChangedLocalOnly); break;

                case "eventcode267userlanguagechangedlocalonly": EventCode267userLanguageChangedLocalOnly = (bool)converter.FromString(value, EventCode267userLanguageChangedLocalOnly); break;

                case "eventcode268cellularsimcardtrouble": EventCode268cellularSimCardTrouble = (bool)converter.FromString(value, EventCode268cellularSimCardTrouble); break;

                case "eventcode26restoralfromgroundfault": EventCode26restoralFromGroundFault = (bool)converter.FromString(value, EventCode26restoralFromGroundFault); break;

                // The label ends in "troublerest", matching the property name
                // EventCode269cellularSimCardTroubleRest as it stands.
                // "eventcode269cellularsimcardtroublerestore" reaches no case.
                case "eventcode269cellularsimcardtroublerest": EventCode269cellularSimCardTroubleRest = (bool)converter.FromString(value, EventCode269cellularSimCardTroubleRest); break;

                case "eventcode270cellularinvalidaccesspoint": EventCode270cellularInvalidAccessPoint = (bool)converter.FromString(value, EventCode270cellularInvalidAccessPoint); break;

                case "eventcode271cellularinvalidaccesspointrestore": EventCode271cellularInvalidAccessPointRestore = (bool)converter.FromString(value, EventCode271cellularInvalidAccessPointRestore); break;

                // Netmod lowers to "netmod". The 272 to 275 flags each keep one label and one
                // assignment.
                case "eventcode272netmodswitchposfailure": EventCode272netmodSwitchPosFailure = (bool)converter.FromString(value, EventCode272netmodSwitchPosFailure); break;

                case "eventcode273netmodswitchposrestore": EventCode273netmodSwitchPosRestore = (bool)converter.FromString(value, EventCode273netmodSwitchPosRestore); break;

                case "eventcode274netmodpluginmissing": EventCode274netmodPluginMissing = (bool)converter.FromString(value, EventCode274netmodPluginMissing); break;

                case "eventcode275netmodpluginmissingrestore": EventCode275netmodPluginMissingRestore = (bool)converter.FromString(value, EventCode275netmodPluginMissingRestore); break;

                // From here, the two-digit codes 27 to 98 follow in numeric order. A new case can
                // be placed anywhere, but its label must be the new property's name fully lowered
                // and must not repeat an existing label.
                case "eventcode27missingalarm": EventCode27missingAlarm = (bool)converter.FromString(value, EventCode27missingAlarm); break;

                case "eventcode28missingtrouble": EventCode28missingTrouble = (bool)converter.FromString(value, EventCode28missingTrouble); break;

                case "eventcode29pointopening": EventCode29pointOpening = (bool)converter.FromString(value, EventCode29pointOpening); break;

                case "eventcode30pointclosing": EventCode30pointClosing = (bool)converter.FromString(value, EventCode30pointClosing); break;

                case "eventcode31extrapoint": EventCode31extraPoint = (bool)converter.FromString(value, EventCode31extraPoint); break;

                case "eventcode32pointbusfail": EventCode32pointBusFail = (bool)converter.FromString(value, EventCode32pointBusFail); break;

                case "eventcode33allpointstested": EventCode33allPointsTested = (bool)converter.FromString(value, EventCode33allPointsTested); break;

                case "eventcode34allpointstestedbyuser": EventCode34allPointsTestedByUser = (bool)converter.FromString(value, EventCode34allPointsTestedByUser); break;

                // EventCode35restoralFromAlarm is a different flag from
                // EventCode17fireRestoralFromAlarm and EventCode216gasRestoralFromAlarm. The
                // leading code number and the text together choose the property.
                case "eventcode35restoralfromalarm": EventCode35restoralFromAlarm = (bool)converter.FromString(value, EventCode35restoralFromAlarm); break;

                case "eventcode36firecancel": EventCode36fireCancel = (bool)converter.FromString(value, EventCode36fireCancel); break;

                case "eventcode37servicewalkteststart": EventCode37serviceWalkTestStart = (bool)converter.FromString(value, EventCode37serviceWalkTestStart); break;

                case "eventcode38servicewalktestend": EventCode38serviceWalkTestEnd = (bool)converter.FromString(value, EventCode38serviceWalkTestEnd); break;

                case "eventcode39sensorreset": EventCode39sensorReset = (bool)converter.FromString(value, EventCode39sensorReset); break;

                // The eight relay flags, 40 to 47 (set and reset by user, sked, programmer and
                // remote), are independent. Setting EventCode40relaySetByUser does not change
                // EventCode44relayResetByUser.
                case "eventcode40relaysetbyuser": EventCode40relaySetByUser = (bool)converter.FromString(value, EventCode40relaySetByUser); break;

                case "eventcode41relaysetbysked": EventCode41relaySetBySked = (bool)converter.FromString(value, EventCode41relaySetBySked); break;

                case "eventcode42relaysetbyprogrammer": EventCode42relaySetByProgrammer = (bool)converter.FromString(value, EventCode42relaySetByProgrammer); break;

                case "eventcode43relaysetbyremote": EventCode43relaySetByRemote = (bool)converter.FromString(value, EventCode43relaySetByRemote); break;

                case "eventcode44relayresetbyuser": EventCode44relayResetByUser = (bool)converter.FromString(value, EventCode44relayResetByUser); break;

                case "eventcode45relayresetbysked": EventCode45relayResetBySked = (bool)converter.FromString(value, EventCode45relayResetBySked); break;

                case "eventcode46relayresetbyprogrammer": EventCode46relayResetByProgrammer = (bool)converter.FromString(value, EventCode46relayResetByProgrammer); break;

                case "eventcode47relayresetbyremote": EventCode47relayResetByRemote = (bool)converter.FromString(value, EventCode47relayResetByRemote); break;

                // "wasForceArmed" lowers to "wasforcearmed", so any casing of
                // EventCode48wasForceArmed reaches this case.
                case "eventcode48wasforcearmed": EventCode48wasForceArmed = (bool)converter.FromString(value, EventCode48wasForceArmed); break;

                case "eventcode49createstatusreport": EventCode49createStatusReport = (bool)converter.FromString(value, EventCode49createStatusReport); break;

                case "eventcode50firewalkteststart": EventCode50fireWalkTestStart = (bool)converter.FromString(value, EventCode50fireWalkTestStart); break;

                case "eventcode51firewalktestend": EventCode51fireWalkTestEnd = (bool)converter.FromString(value, EventCode51fireWalkTestEnd); break;

                case "eventcode52walkteststart": EventCode52walkTestStart = (bool)converter.FromString(value, EventCode52walkTestStart); break;

                case "eventcode53walktestend": EventCode53walkTestEnd = (bool)converter.FromString(value, EventCode53walkTestEnd); break;

                case "eventcode54failtoopenbyarea": EventCode54failToOpenByArea = (bool)converter.FromString(value, EventCode54failToOpenByArea); break;

                case "eventcode55failtoclosebyarea": EventCode55failToCloseByArea = (bool)converter.FromString(value, EventCode55failToCloseByArea); break;

                case "eventcode56areawatchstart": EventCode56areaWatchStart = (bool)converter.FromString(value, EventCode56areaWatchStart); break;

                case "eventcode57areawatchend": EventCode57areaWatchEnd = (bool)converter.FromString(value, EventCode57areaWatchEnd); break;

                // "eventcode58walktestpointlocalonly" is matched as one string. The words it
                // shares with the 52 and 53 walk test labels do not let a name reach those cases.
                case "eventcode58walktestpointlocalonly": EventCode58walkTestPointLocalOnly = (bool)converter.FromString(value, EventCode58walkTestPointLocalOnly); break;

                case "eventcode59extendclosetimebyarea": EventCode59extendCloseTimeByArea = (bool)converter.FromString(value, EventCode59extendCloseTimeByArea); break;

                case "eventcode60nonfirecancelalarm": EventCode60nonFireCancelAlarm = (bool)converter.FromString(value, EventCode60nonFireCancelAlarm); break;

                case "eventcode61openingbyarea": EventCode61openingByArea = (bool)converter.FromString(value, EventCode61openingByArea); break;

                case "eventcode62openingearlybyarea": EventCode62openingEarlyByArea = (bool)converter.FromString(value, EventCode62openingEarlyByArea); break;

                case "eventcode63openinglatebyarea": EventCode63openingLateByArea = (bool)converter.FromString(value, EventCode63openingLateByArea); break;

                case "eventcode64forcedclosingbyarea": EventCode64forcedClosingByArea = (bool)converter.FromString(value, EventCode64forcedClosingByArea); break;

                case "eventcode65forcedclosingearlybyarea": EventCode65forcedClosingEarlyByArea = (bool)converter.FromString(value, EventCode65forcedClosingEarlyByArea); break;

                case "eventcode66forcedclosinglatebyarea": EventCode66forcedClosingLateByArea = (bool)converter.FromString(value, EventCode66forcedClosingLateByArea); break;

                case "eventcode67closingbyarea": EventCode67closingByArea = (bool)converter.FromString(value, EventCode67closingByArea); break;

                case "eventcode68closingearlybyarea": EventCode68closingEarlyByArea = (bool)converter.FromString(value, EventCode68closingEarlyByArea); break;

                case "eventcode69closinglatebyarea": EventCode69closingLateByArea = (bool)converter.FromString(value, EventCode69closingLateByArea); break;

                // The four test report flags 70 to 73 differ only by "normal" versus "offnormal"
                // and "nonexpanded" versus "expanded". Pairing one of those wordings with the
                // wrong number reaches no case.
                case "eventcode70testreportsystemnormalnonexpandedstatus": EventCode70testReportSystemNormalNonExpandedStatus = (bool)converter.FromString(value, EventCode70testReportSystemNormalNonExpandedStatus); break;

                case "eventcode71testreportsystemoffnormalnonexpandedstatus": EventCode71testReportSystemOffNormalNonExpandedStatus = (bool)converter.FromString(value, EventCode71testReportSystemOffNormalNonExpandedStatus); break;

                case "eventcode72testreportsystemnormalexpandedstatus": EventCode72testReportSystemNormalExpandedStatus = (bool)converter.FromString(value, EventCode72testReportSystemNormalExpandedStatus); break;

                case "eventcode73testreportsystemoffnormalexpandedstatus": EventCode73testReportSystemOffNormalExpandedStatus = (bool)converter.FromString(value, EventCode73testReportSystemOffNormalExpandedStatus); break;

                // Log threshold and log overflow are two separate flags. The method sets whichever
                // one the name selects and nothing else.
                case "eventcode74eventlogthreshold": EventCode74eventLogThreshold = (bool)converter.FromString(value, EventCode74eventLogThreshold); break;

                case "eventcode75eventlogoverflow": EventCode75eventLogOverflow = (bool)converter.FromString(value, EventCode75eventLogOverflow); break;

                case "eventcode76parameterschangedbyrps": EventCode76parametersChangedByRps = (bool)converter.FromString(value, EventCode76parametersChangedByRps); break;

                case "eventcode77userpasswordtampertoomanyattempts": EventCode77userPasswordTamperTooManyAttempts = (bool)converter.FromString(value, EventCode77userPasswordTamperTooManyAttempts); break;

                case "eventcode78changeownpassword": EventCode78changeOwnPassword = (bool)converter.FromString(value, EventCode78changeOwnPassword); break;

                // "OthersPasswordOrCard" lowers to "otherspasswordorcard". Only letter case is
                // normalised, so a caller adding an apostrophe or spaces leaves the name
                // unmatched.
                case "eventcode79changeotherspasswordorcard": EventCode79changeOthersPasswordOrCard = (bool)converter.FromString(value, EventCode79changeOthersPasswordOrCard); break;

                case "eventcode80skedexecuted": EventCode80skedExecuted = (bool)converter.FromString(value, EventCode80skedExecuted); break;

                case "eventcode81testreportskedhasexecuted": EventCode81testReportSkedHasExecuted = (bool)converter.FromString(value, EventCode81testReportSkedHasExecuted); break;

                case "eventcode82skedchangednouseridentified": EventCode82skedChangedNoUserIdentified = (bool)converter.FromString(value, EventCode82skedChangedNoUserIdentified); break;

                case "eventcode83skedchangedbyuser": EventCode83skedChangedByUser = (bool)converter.FromString(value, EventCode83skedChangedByUser); break;

                case "eventcode84skedchangedbyremote": EventCode84skedChangedByRemote = (bool)converter.FromString(value, EventCode84skedChangedByRemote); break;

                case "eventcode85datechangednouseridentified": EventCode85dateChangedNoUserIdentified = (bool)converter.FromString(value, EventCode85dateChangedNoUserIdentified); break;

                case "eventcode86datechangedbyuser": EventCode86dateChangedByUser = (bool)converter.FromString(value, EventCode86dateChangedByUser); break;

                case "eventcode87timechangednouseridentified": EventCode87timeChangedNoUserIdentified = (bool)converter.FromString(value, EventCode87timeChangedNoUserIdentified); break;

                case "eventcode88timechangedbyuser": EventCode88timeChangedByUser = (bool)converter.FromString(value, EventCode88timeChangedByUser); break;

                // Date and time changes by no identified user, by a user, and by receiver sync are
                // separate flags, and each name reaches its own case.
                case "eventcode89timechangedbyreceiversync": EventCode89timeChangedByReceiverSync = (bool)converter.FromString(value, EventCode89timeChangedByReceiverSync); break;

                case "eventcode90userauthoritylevelchanged": EventCode90userAuthorityLevelChanged = (bool)converter.FromString(value, EventCode90userAuthorityLevelChanged); break;

                case "eventcode91validlocalaccess": EventCode91validLocalAccess = (bool)converter.FromString(value, EventCode91validLocalAccess); break;

                case "eventcode92invalidlocalaccess": EventCode92invalidLocalAccess = (bool)converter.FromString(value, EventCode92invalidLocalAccess); break;

                case "eventcode93validremoteaccess": EventCode93validRemoteAccess = (bool)converter.FromString(value, EventCode93validRemoteAccess); break;

                case "eventcode94validremoteaccesscallback": EventCode94validRemoteAccessCallback = (bool)converter.FromString(value, EventCode94validRemoteAccessCallback); break;

                case "eventcode95invalidremoteaccess": EventCode95invalidRemoteAccess = (bool)converter.FromString(value, EventCode95invalidRemoteAccess); break;

                // The callback variants 94 and 96 are distinct from 93 and 95, whose labels are
                // their prefixes. Equality matching keeps "eventcode95invalidremoteaccess" from
                // setting the callback flag.
                case "eventcode96invalidremoteaccesscallback": EventCode96invalidRemoteAccessCallback = (bool)converter.FromString(value, EventCode96invalidRemoteAccessCallback); break;

                // EventCode97phoneCommTrouble pairs by name with
                // EventCode100phoneCommTroubleRestoral near the top, but the method sets them
                // separately.
                case "eventcode97phonecommtrouble": EventCode97phoneCommTrouble = (bool)converter.FromString(value, EventCode97phoneCommTrouble); break;

                // After this final case the switch ends. A name that matched none of the labels,
                // such as one with a trailing space, returns from XPathSetter having changed
                // nothing.
                case "eventcode98networkcommtrouble": EventCode98networkCommTrouble = (bool)converter.FromString(value, EventCode98networkCommTrouble); break;
            }
        }
        #endregion

#pragma warning restore
    }
}
