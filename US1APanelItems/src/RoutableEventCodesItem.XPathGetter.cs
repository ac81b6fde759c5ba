/*
 * Reads one of the event-code properties of RoutableEventCodesItem, chosen by a name supplied at
 * run time, and returns its value as text produced by PIFStringConverter.ToString. XPathGetter
 * lowers the incoming name and compares it against a fixed set of lowercase string labels numbered
 * 0 through 275. For the one label that matches, it casts the corresponding EventCode property to
 * object and converts it. A name that matches no label leaves the result as the empty string it
 * started as. The method only reads properties and a local variable, so calls can come in any
 * order and repeat without changing the item.
 */
using System;
using System.Linq;
using BasePanel;
using BasePanel.PIF;

namespace US1APanel.Items
{
    public partial class RoutableEventCodesItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// This method is used by the list items.
        /// </summary>
        /// <param name="propertyName">The name of the property in this class that we are getting a value from</param>
        /// <param name="propertyIndex">0 based index of where we are in the list.  This is the same number as the trailing number on the property name</param>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            //A string to return at the end
            string returnValue = string.Empty;

            //make the property name lower case to make it easier to process
            propertyName = propertyName.ToLower();

            // The lowered name is compared with each constant label by exact, case-sensitive
            // ordinal equality. There is no default branch, so any text that isn't exactly one
            // label leaves returnValue empty. A null propertyName never gets here, because the
            // ToLower call above throws NullReferenceException first. Lowering follows the current
            // culture's casing rules, and every label is written in lowercase letters and digits,
            // so a match depends on the caller's letters lowering to exactly those characters.
            switch (propertyName)
            {
                // Worked trace: a caller passing "EventCode0Skip" gets "eventcode0skip" after
                // lowering, lands on this case, and the value of EventCode0skip is converted and
                // returned. The capital S in the caller's text and the lowercase s in the property
                // name both vanish in lowering, so either spelling reaches the same property.
                case "eventcode0skip":
                    // Casting to object makes the argument's static type object, so overload
                    // resolution on PIFStringConverter.ToString sees only an object argument
                    // rather than the property's declared type. Every case below uses the same
                    // cast, so all event codes go through one conversion path.
                    returnValue = PIFStringConverter.ToString((object)EventCode0skip);
                    // C# does not allow one case section to run on into the next, so each section
                    // ends in break. Control then jumps past the switch to the return, with this
                    // case's string already in returnValue.
                    break;
                // Labels must be all lowercase, because the input is lowered before the switch. A
                // label written as "eventcode1failToCallRam", with capitals, could never match,
                // and its property would always read back as an empty string.
                case "eventcode1failtocallram":
                    returnValue = PIFStringConverter.ToString((object)EventCode1failToCallRam);
                    break;
                // Matching is on the whole string, not on a prefix or the number alone.
                // "eventcode2" by itself, or "eventcode2accessgranted", matches nothing and
                // returns empty, so callers need the full property name including its descriptive
                // tail.
                case "eventcode2accessgranteduser":
                    returnValue = PIFStringConverter.ToString((object)EventCode2accessGrantedUser);
                    break;
                // This label begins with code 2's tail and adds "subuser", yet the two never
                // interfere, because equality is tested on the full text. A name ending in
                // "SubUser" always selects this separate property rather than extending a search.
                case "eventcode3accessgrantedusersubuser":
                    returnValue = PIFStringConverter.ToString((object)EventCode3accessGrantedUserSubUser);
                    break;
                case "eventcode4duress":
                    returnValue = PIFStringConverter.ToString((object)EventCode4duress);
                    break;
                // The digit 7 inside this name is plain text to the switch; nothing parses it. The
                // leading number is only text too: "EventCode05UserAlarm7" lowers to
                // "eventcode05useralarm7" and returns empty, because the label has no leading
                // zero.
                case "eventcode5useralarm7":
                    returnValue = PIFStringConverter.ToString((object)EventCode5userAlarm7);
                    break;
                // Codes 5 and 6 differ in both their number and the final digit of the tail, and a
                // caller must get both right. "eventcode6useralarm7" matches neither label and
                // yields the empty string.
                case "eventcode6useralarm9":
                    returnValue = PIFStringConverter.ToString((object)EventCode6userAlarm9);
                    break;
                // Each call reads the property getter afresh, and returnValue is a local that
                // starts empty on every call. The string therefore reflects the property's value
                // at the moment of the call, and nothing from an earlier lookup carries over.
                case "eventcode7pointbypass":
                    returnValue = PIFStringConverter.ToString((object)EventCode7pointBypass);
                    break;
                case "eventcode8swingerbypass":
                    returnValue = PIFStringConverter.ToString((object)EventCode8swingerBypass);
                    break;
                case "eventcode9bypassbyuser":
                    returnValue = PIFStringConverter.ToString((object)EventCode9bypassByUser);
                    break;
                // Two-digit numbers follow "eventcode" directly, with no separator, so
                // "eventcode10bypassbysked" is told apart from any label starting "eventcode1"
                // only by its full text. The word sked is matched exactly as written.
                case "eventcode10bypassbysked":
                    returnValue = PIFStringConverter.ToString((object)EventCode10bypassBySked);
                    break;
                // Property names don't follow one casing pattern. What matters is that this label
                // equals EventCode11programmerBypass lowered, which is
                // "eventcode11programmerbypass"; a new case must be built the same way from its
                // own property name.
                case "eventcode11programmerbypass":
                    returnValue = PIFStringConverter.ToString((object)EventCode11programmerBypass);
                    break;
                case "eventcode12remotebypass":
                    returnValue = PIFStringConverter.ToString((object)EventCode12remoteBypass);
                    break;
                case "eventcode13forcedpoint":
                    returnValue = PIFStringConverter.ToString((object)EventCode13forcedPoint);
                    break;
                // Lowering makes the caller's casing irrelevant: "EVENTCODE14FIREALARM",
                // "eventCode14FireAlarm" and "eventcode14firealarm" all become the same text and
                // select EventCode14fireAlarm.
                case "eventcode14firealarm":
                    returnValue = PIFStringConverter.ToString((object)EventCode14fireAlarm);
                    break;
                case "eventcode15firetrouble":
                    returnValue = PIFStringConverter.ToString((object)EventCode15fireTrouble);
                    break;
                case "eventcode16firemissing":
                    returnValue = PIFStringConverter.ToString((object)EventCode16fireMissing);
                    break;
                // Long labels are matched the same way as short ones. Every character of
                // "eventcode17firerestoralfromalarm" must agree, so a caller that drops "from"
                // gets the empty string back.
                case "eventcode17firerestoralfromalarm":
                    returnValue = PIFStringConverter.ToString((object)EventCode17fireRestoralFromAlarm);
                    break;
                case "eventcode18firerestoralfromtrouble":
                    returnValue = PIFStringConverter.ToString((object)EventCode18fireRestoralFromTrouble);
                    break;
                // Surrounding whitespace is not trimmed before the switch. " EventCode19alarm"
                // with a leading space, or the same name with a trailing newline, lowers to text
                // that no label equals, so the method returns the empty string.
                case "eventcode19alarm":
                    returnValue = PIFStringConverter.ToString((object)EventCode19alarm);
                    break;
                case "eventcode20alarmwithrecentclosing":
                    returnValue = PIFStringConverter.ToString((object)EventCode20alarmWithRecentClosing);
                    break;
                // Codes 19 through 22 all have "alarm" right after the number. Each label pairs
                // one number with one tail, so both the number and the words must agree with a
                // single property for the lookup to succeed.
                case "eventcode21alarmexiterror":
                    returnValue = PIFStringConverter.ToString((object)EventCode21alarmExitError);
                    break;
                case "eventcode22alarmcrosspoint":
                    returnValue = PIFStringConverter.ToString((object)EventCode22alarmCrossPoint);
                    break;
                case "eventcode23trouble":
                    returnValue = PIFStringConverter.ToString((object)EventCode23trouble);
                    break;
                // Words joined in the property name, such as "troubleWithGroundFault", become one
                // unbroken run in the label. A caller who puts spaces or underscores between the
                // words will not match.
                case "eventcode24troublewithgroundfault":
                    returnValue = PIFStringConverter.ToString((object)EventCode24troubleWithGroundFault);
                    break;
                case "eventcode25restoral":
                    returnValue = PIFStringConverter.ToString((object)EventCode25restoral);
                    break;
                case "eventcode26restoralfromgroundfault":
                    returnValue = PIFStringConverter.ToString((object)EventCode26restoralFromGroundFault);
                    break;
                case "eventcode27missingalarm":
                    returnValue = PIFStringConverter.ToString((object)EventCode27missingAlarm);
                    break;
                case "eventcode28missingtrouble":
                    returnValue = PIFStringConverter.ToString((object)EventCode28missingTrouble);
                    break;
                // Case order has no effect on which case runs: each label is a distinct constant,
                // and only the equal one can match. The labels are kept in ascending number order,
                // which makes a code's case easy to find by its number.
                case "eventcode29pointopening":
                    returnValue = PIFStringConverter.ToString((object)EventCode29pointOpening);
                    break;
                case "eventcode30pointclosing":
                    returnValue = PIFStringConverter.ToString((object)EventCode30pointClosing);
                    break;
                case "eventcode31extrapoint":
                    returnValue = PIFStringConverter.ToString((object)EventCode31extraPoint);
                    break;
                case "eventcode32pointbusfail":
                    returnValue = PIFStringConverter.ToString((object)EventCode32pointBusFail);
                    break;
                // The compiler rejects two case labels with the same text. If a new property's
                // lowered name collided with an existing label, the code would not build until one
                // was renamed.
                case "eventcode33allpointstested":
                    returnValue = PIFStringConverter.ToString((object)EventCode33allPointsTested);
                    break;
                case "eventcode34allpointstestedbyuser":
                    returnValue = PIFStringConverter.ToString((object)EventCode34allPointsTestedByUser);
                    break;
                case "eventcode35restoralfromalarm":
                    returnValue = PIFStringConverter.ToString((object)EventCode35restoralFromAlarm);
                    break;
                case "eventcode36firecancel":
                    returnValue = PIFStringConverter.ToString((object)EventCode36fireCancel);
                    break;
                // The labels for codes 37 and 52 both end in "walkteststart", but they are
                // separate cases. The shorter "eventcode52walkteststart" is not a suffix search,
                // so the longer label never captures it.
                case "eventcode37servicewalkteststart":
                    returnValue = PIFStringConverter.ToString((object)EventCode37serviceWalkTestStart);
                    break;
                case "eventcode38servicewalktestend":
                    returnValue = PIFStringConverter.ToString((object)EventCode38serviceWalkTestEnd);
                    break;
                case "eventcode39sensorreset":
                    returnValue = PIFStringConverter.ToString((object)EventCode39sensorReset);
                    break;
                // Codes 40 through 47 are eight labels that differ in set or reset and in the
                // final word. Each is an independent case with its own property, so a further
                // variant needs its own case line; nothing in this switch handles them as a group.
                case "eventcode40relaysetbyuser":
                    returnValue = PIFStringConverter.ToString((object)EventCode40relaySetByUser);
                    break;
                case "eventcode41relaysetbysked":
                    returnValue = PIFStringConverter.ToString((object)EventCode41relaySetBySked);
                    break;
                case "eventcode42relaysetbyprogrammer":
                    returnValue = PIFStringConverter.ToString((object)EventCode42relaySetByProgrammer);
                    break;
                case "eventcode43relaysetbyremote":
                    returnValue = PIFStringConverter.ToString((object)EventCode43relaySetByRemote);
                    break;
                case "eventcode44relayresetbyuser":
                    returnValue = PIFStringConverter.ToString((object)EventCode44relayResetByUser);
                    break;
                case "eventcode45relayresetbysked":
                    returnValue = PIFStringConverter.ToString((object)EventCode45relayResetBySked);
                    break;
                case "eventcode46relayresetbyprogrammer":
                    returnValue = PIFStringConverter.ToString((object)EventCode46relayResetByProgrammer);
                    break;
                case "eventcode47relayresetbyremote":
                    returnValue = PIFStringConverter.ToString((object)EventCode47relayResetByRemote);
                    break;
                // The past-tense wording in EventCode48wasForceArmed is carried into the label
                // unchanged. Callers must pass "was" as part of the name, since no shortened form
                // is accepted.
                case "eventcode48wasforcearmed":
                    returnValue = PIFStringConverter.ToString((object)EventCode48wasForceArmed);
                    break;
                case "eventcode49createstatusreport":
                    returnValue = PIFStringConverter.ToString((object)EventCode49createStatusReport);
                    break;
                case "eventcode50firewalkteststart":
                    returnValue = PIFStringConverter.ToString((object)EventCode50fireWalkTestStart);
                    break;
                case "eventcode51firewalktestend":
                    returnValue = PIFStringConverter.ToString((object)EventCode51fireWalkTestEnd);
                    break;
                case "eventcode52walkteststart":
                    returnValue = PIFStringConverter.ToString((object)EventCode52walkTestStart);
                    break;
                case "eventcode53walktestend":
                    returnValue = PIFStringConverter.ToString((object)EventCode53walkTestEnd);
                    break;
                case "eventcode54failtoopenbyarea":
                    returnValue = PIFStringConverter.ToString((object)EventCode54failToOpenByArea);
                    break;
                case "eventcode55failtoclosebyarea":
                    returnValue = PIFStringConverter.ToString((object)EventCode55failToCloseByArea);
                    break;
                case "eventcode56areawatchstart":
                    returnValue = PIFStringConverter.ToString((object)EventCode56areaWatchStart);
                    break;
                case "eventcode57areawatchend":
                    returnValue = PIFStringConverter.ToString((object)EventCode57areaWatchEnd);
                    break;
                // The name has five joined words after the number, and lowering merges "LocalOnly"
                // into "localonly". A caller passing "EventCode58WalkTestPointLocalOnly" reaches
                // this property.
                case "eventcode58walktestpointlocalonly":
                    returnValue = PIFStringConverter.ToString((object)EventCode58walkTestPointLocalOnly);
                    break;
                case "eventcode59extendclosetimebyarea":
                    returnValue = PIFStringConverter.ToString((object)EventCode59extendCloseTimeByArea);
                    break;
                // Lowering turns "nonFire" into "nonfire", so the label holds no hyphen or
                // capital. A caller writing "non-fire" in the name gets the empty string.
                case "eventcode60nonfirecancelalarm":
                    returnValue = PIFStringConverter.ToString((object)EventCode60nonFireCancelAlarm);
                    break;
                case "eventcode61openingbyarea":
                    returnValue = PIFStringConverter.ToString((object)EventCode61openingByArea);
                    break;
                case "eventcode62openingearlybyarea":
                    returnValue = PIFStringConverter.ToString((object)EventCode62openingEarlyByArea);
                    break;
                case "eventcode63openinglatebyarea":
                    returnValue = PIFStringConverter.ToString((object)EventCode63openingLateByArea);
                    break;
                case "eventcode64forcedclosingbyarea":
                    returnValue = PIFStringConverter.ToString((object)EventCode64forcedClosingByArea);
                    break;
                case "eventcode65forcedclosingearlybyarea":
                    returnValue = PIFStringConverter.ToString((object)EventCode65forcedClosingEarlyByArea);
                    break;
                case "eventcode66forcedclosinglatebyarea":
                    returnValue = PIFStringConverter.ToString((object)EventCode66forcedClosingLateByArea);
                    break;
                case "eventcode67closingbyarea":
                    returnValue = PIFStringConverter.ToString((object)EventCode67closingByArea);
                    break;
                case "eventcode68closingearlybyarea":
                    returnValue = PIFStringConverter.ToString((object)EventCode68closingEarlyByArea);
                    break;
                case "eventcode69closinglatebyarea":
                    returnValue = PIFStringConverter.ToString((object)EventCode69closingLateByArea);
                    break;
                // Codes 70 to 73 share most of their text and are told apart by "normal" against
                // "offnormal" and by "nonexpanded" against "expanded". One missing or extra word
                // selects a different property or none at all.
                case "eventcode70testreportsystemnormalnonexpandedstatus":
                    returnValue = PIFStringConverter.ToString((object)EventCode70testReportSystemNormalNonExpandedStatus);
                    break;
                case "eventcode71testreportsystemoffnormalnonexpandedstatus":
                    returnValue = PIFStringConverter.ToString((object)EventCode71testReportSystemOffNormalNonExpandedStatus);
                    break;
                case "eventcode72testreportsystemnormalexpandedstatus":
                    returnValue = PIFStringConverter.ToString((object)EventCode72testReportSystemNormalExpandedStatus);
                    break;
                case "eventcode73testreportsystemoffnormalexpandedstatus":
                    returnValue = PIFStringConverter.ToString((object)EventCode73testReportSystemOffNormalExpandedStatus);
                    break;
                case "eventcode74eventlogthreshold":
                    returnValue = PIFStringConverter.ToString((object)EventCode74eventLogThreshold);
                    break;
                case "eventcode75eventlogoverflow":
                    returnValue = PIFStringConverter.ToString((object)EventCode75eventLogOverflow);
                    break;
                // The letters Rps are matched exactly as they lower:
                // "EventCode76ParametersChangedByRPS" becomes "eventcode76parameterschangedbyrps"
                // and reaches EventCode76parametersChangedByRps.
                case "eventcode76parameterschangedbyrps":
                    returnValue = PIFStringConverter.ToString((object)EventCode76parametersChangedByRps);
                    break;
                case "eventcode77userpasswordtampertoomanyattempts":
                    returnValue = PIFStringConverter.ToString((object)EventCode77userPasswordTamperTooManyAttempts);
                    break;
                case "eventcode78changeownpassword":
                    returnValue = PIFStringConverter.ToString((object)EventCode78changeOwnPassword);
                    break;
                // "Others" with its plural s is part of this label, so
                // "eventcode79changeotherpasswordorcard" without the s returns empty rather than
                // this property's value.
                case "eventcode79changeotherspasswordorcard":
                    returnValue = PIFStringConverter.ToString((object)EventCode79changeOthersPasswordOrCard);
                    break;
                // Each "Sked" label for codes 80 through 84 ends in the same lowercase word run as
                // its property. The assignment below reads only the one property named on that
                // line.
                case "eventcode80skedexecuted":
                    returnValue = PIFStringConverter.ToString((object)EventCode80skedExecuted);
                    break;
                case "eventcode81testreportskedhasexecuted":
                    returnValue = PIFStringConverter.ToString((object)EventCode81testReportSkedHasExecuted);
                    break;
                case "eventcode82skedchangednouseridentified":
                    returnValue = PIFStringConverter.ToString((object)EventCode82skedChangedNoUserIdentified);
                    break;
                case "eventcode83skedchangedbyuser":
                    returnValue = PIFStringConverter.ToString((object)EventCode83skedChangedByUser);
                    break;
                case "eventcode84skedchangedbyremote":
                    returnValue = PIFStringConverter.ToString((object)EventCode84skedChangedByRemote);
                    break;
                case "eventcode85datechangednouseridentified":
                    returnValue = PIFStringConverter.ToString((object)EventCode85dateChangedNoUserIdentified);
                    break;
                case "eventcode86datechangedbyuser":
                    returnValue = PIFStringConverter.ToString((object)EventCode86dateChangedByUser);
                    break;
                // Codes 85 to 89 pair "date" or "time" with "changed" and a source. Swapping those
                // words between codes, such as "eventcode87datechanged...", matches no label.
                case "eventcode87timechangednouseridentified":
                    returnValue = PIFStringConverter.ToString((object)EventCode87timeChangedNoUserIdentified);
                    break;
                case "eventcode88timechangedbyuser":
                    returnValue = PIFStringConverter.ToString((object)EventCode88timeChangedByUser);
                    break;
                case "eventcode89timechangedbyreceiversync":
                    returnValue = PIFStringConverter.ToString((object)EventCode89timeChangedByReceiverSync);
                    break;
                case "eventcode90userauthoritylevelchanged":
                    returnValue = PIFStringConverter.ToString((object)EventCode90userAuthorityLevelChanged);
                    break;
                case "eventcode91validlocalaccess":
                    returnValue = PIFStringConverter.ToString((object)EventCode91validLocalAccess);
                    break;
                case "eventcode92invalidlocalaccess":
                    returnValue = PIFStringConverter.ToString((object)EventCode92invalidLocalAccess);
                    break;
                // Labels for codes 93 to 96 differ by "valid" against "invalid" and by a trailing
                // "callback". Because matching is exact, "eventcode93validremoteaccesscallback"
                // returns empty; code 94 carries that tail.
                case "eventcode93validremoteaccess":
                    returnValue = PIFStringConverter.ToString((object)EventCode93validRemoteAccess);
                    break;
                case "eventcode94validremoteaccesscallback":
                    returnValue = PIFStringConverter.ToString((object)EventCode94validRemoteAccessCallback);
                    break;
                case "eventcode95invalidremoteaccess":
                    returnValue = PIFStringConverter.ToString((object)EventCode95invalidRemoteAccess);
                    break;
                case "eventcode96invalidremoteaccesscallback":
                    returnValue = PIFStringConverter.ToString((object)EventCode96invalidRemoteAccessCallback);
                    break;
                case "eventcode97phonecommtrouble":
                    returnValue = PIFStringConverter.ToString((object)EventCode97phoneCommTrouble);
                    break;
                case "eventcode98networkcommtrouble":
                    returnValue = PIFStringConverter.ToString((object)EventCode98networkCommTrouble);
                    break;
                case "eventcode99routegroupcommfail":
                    returnValue = PIFStringConverter.ToString((object)EventCode99routeGroupCommFail);
                    break;
                // Three-digit codes begin here. "eventcode100..." and "eventcode10..." share their
                // first characters, but the switch compares whole strings, so the extra digit
                // alone is enough to keep them apart.
                case "eventcode100phonecommtroublerestoral":
                    returnValue = PIFStringConverter.ToString((object)EventCode100phoneCommTroubleRestoral);
                    break;
                case "eventcode101networkcommtroublerestoral":
                    returnValue = PIFStringConverter.ToString((object)EventCode101networkCommTroubleRestoral);
                    break;
                case "eventcode102routegroupcommfailrestoral":
                    returnValue = PIFStringConverter.ToString((object)EventCode102routeGroupCommFailRestoral);
                    break;
                // The digits 1 and 2 in "phoneLine1Or2Missing" are ordinary characters of the
                // name, and lowering leaves them intact. The label is
                // "eventcode103phoneline1or2missing", and nothing splits it at the digits.
                case "eventcode103phoneline1or2missing":
                    returnValue = PIFStringConverter.ToString((object)EventCode103phoneLine1Or2Missing);
                    break;
                case "eventcode104phoneline1or2restoral":
                    returnValue = PIFStringConverter.ToString((object)EventCode104phoneLine1Or2Restoral);
                    break;
                // The "Sdi" names for codes 105 to 108 and the "sdi2" names from 178 onward are
                // different text. A "sdi2" caller name never reaches these cases, and the reverse
                // also holds.
                case "eventcode105allsdidevicesmissing":
                    returnValue = PIFStringConverter.ToString((object)EventCode105allSdiDevicesMissing);
                    break;
                case "eventcode106individualsdidevicemissing":
                    returnValue = PIFStringConverter.ToString((object)EventCode106individualSdiDeviceMissing);
                    break;
                case "eventcode107allsdidevicesrestoral":
                    returnValue = PIFStringConverter.ToString((object)EventCode107allSdiDevicesRestoral);
                    break;
                case "eventcode108individualsdidevicerestoral":
                    returnValue = PIFStringConverter.ToString((object)EventCode108individualSdiDeviceRestoral);
                    break;
                // Codes 109 and 110 are the fail and restoral pair for "acmains". The shared words
                // are irrelevant to the lookup, since only the whole lowered name decides.
                case "eventcode109acmainsfail":
                    returnValue = PIFStringConverter.ToString((object)EventCode109acMainsFail);
                    break;
                case "eventcode110acmainsrestoral":
                    returnValue = PIFStringConverter.ToString((object)EventCode110acMainsRestoral);
                    break;
                case "eventcode111controlpanelbatterymissing":
                    returnValue = PIFStringConverter.ToString((object)EventCode111controlPanelBatteryMissing);
                    break;
                case "eventcode112controlpanelbatterylow":
                    returnValue = PIFStringConverter.ToString((object)EventCode112controlPanelBatteryLow);
                    break;
                case "eventcode113controlpanelbatteryrestoral":
                    returnValue = PIFStringConverter.ToString((object)EventCode113controlPanelBatteryRestoral);
                    break;
                // This label contains "watchdogresetwithsourceidentifier" as one run. The caller's
                // spelling of "Identifier" reaches it as long as its letters lower to exactly
                // those characters.
                case "eventcode114watchdogresetwithsourceidentifier":
                    returnValue = PIFStringConverter.ToString((object)EventCode114watchdogResetWithSourceIdentifier);
                    break;
                case "eventcode115pointsupervisorycondition":
                    returnValue = PIFStringConverter.ToString((object)EventCode115pointSupervisoryCondition);
                    break;
                case "eventcode116remoteresetbyrps":
                    returnValue = PIFStringConverter.ToString((object)EventCode116remoteResetByRps);
                    break;
                case "eventcode117romchecksumfail":
                    returnValue = PIFStringConverter.ToString((object)EventCode117romChecksumFail);
                    break;
                // The property spells "StartUp" with a capital U. After lowering, a caller writing
                // "Startup" or "StartUp" reaches the same label,
                // "eventcode118controlpanelnormalstartup".
                case "eventcode118controlpanelnormalstartup":
                    returnValue = PIFStringConverter.ToString((object)EventCode118controlPanelNormalStartUp);
                    break;
                case "eventcode119checksumfailureonconfigurationmemory":
                    returnValue = PIFStringConverter.ToString((object)EventCode119checksumFailureOnConfigurationMemory);
                    break;
                // "forcearmedperimeterinstant" for code 120 and "armedperimeterinstant" for code
                // 122 overlap, but each sits under its own number. A caller must use the number
                // that belongs to the words chosen.
                case "eventcode120forcearmedperimeterinstant":
                    returnValue = PIFStringConverter.ToString((object)EventCode120forceArmedPerimeterInstant);
                    break;
                case "eventcode121forcearmedperimeterdelay":
                    returnValue = PIFStringConverter.ToString((object)EventCode121forceArmedPerimeterDelay);
                    break;
                case "eventcode122armedperimeterinstant":
                    returnValue = PIFStringConverter.ToString((object)EventCode122armedPerimeterInstant);
                    break;
                case "eventcode123armedperimeterdelay":
                    returnValue = PIFStringConverter.ToString((object)EventCode123armedPerimeterDelay);
                    break;
                // Codes 124 and 125 differ only after "deleteuserby". The number and final word
                // must agree with one property, or the method returns empty.
                case "eventcode124deleteuserbyautomation":
                    returnValue = PIFStringConverter.ToString((object)EventCode124deleteUserByAutomation);
                    break;
                case "eventcode125deleteuserbyuser":
                    returnValue = PIFStringConverter.ToString((object)EventCode125deleteUserByUser);
                    break;
                // This is among the longest labels. It is still a plain equality test, so the
                // whole run "pointbusrestoralpowernormalorbusnotmissing" must be present character
                // for character.
                case "eventcode126pointbusrestoralpowernormalorbusnotmissing":
                    returnValue = PIFStringConverter.ToString((object)EventCode126pointBusRestoralPowerNormalOrBusNotMissing);
                    break;
                case "eventcode127rftransmitterlowbattery":
                    returnValue = PIFStringConverter.ToString((object)EventCode127rfTransmitterLowBattery);
                    break;
                case "eventcode128rftransmitterlowbatteryrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode128rfTransmitterLowBatteryRestore);
                    break;
                // The single-letter word "A" in addCardToAUser lowers to "a" and stays in the
                // label as "toauser". Dropping it gives text no case equals.
                case "eventcode129addcardtoauser":
                    returnValue = PIFStringConverter.ToString((object)EventCode129addCardToAUser);
                    break;
                case "eventcode130doorcycledremotely":
                    returnValue = PIFStringConverter.ToString((object)EventCode130doorCycledRemotely);
                    break;
                case "eventcode131doorcycledbyuser":
                    returnValue = PIFStringConverter.ToString((object)EventCode131doorCycledByUser);
                    break;
                case "eventcode132doorunlockedremotely":
                    returnValue = PIFStringConverter.ToString((object)EventCode132doorUnlockedRemotely);
                    break;
                // Long compound names such as this one are spelt out in full in the label. There
                // is no shorthand or alias for any code, so a caller must know the exact property
                // name.
                case "eventcode133doorunlockedautomaticbyfireoverrideordisarm":
                    returnValue = PIFStringConverter.ToString((object)EventCode133doorUnlockedAutomaticByFireOverrideOrDisarm);
                    break;
                case "eventcode134doorunlockedbyuser":
                    returnValue = PIFStringConverter.ToString((object)EventCode134doorUnlockedByUser);
                    break;
                case "eventcode135doorunlockedbysked":
                    returnValue = PIFStringConverter.ToString((object)EventCode135doorUnlockedBySked);
                    break;
                case "eventcode136doorsecuredremotely":
                    returnValue = PIFStringConverter.ToString((object)EventCode136doorSecuredRemotely);
                    break;
                case "eventcode137doorsecuredbyuser":
                    returnValue = PIFStringConverter.ToString((object)EventCode137doorSecuredByUser);
                    break;
                case "eventcode138doorsecuredbysked":
                    returnValue = PIFStringConverter.ToString((object)EventCode138doorSecuredBySked);
                    break;
                // "bypasscode" appears inside this label, but matching is never by substring. Only
                // the complete "eventcode139accessdeniednorightsinareabypasscode" reaches
                // EventCode139accessDeniedNoRightsInAreaByPasscode.
                case "eventcode139accessdeniednorightsinareabypasscode":
                    returnValue = PIFStringConverter.ToString((object)EventCode139accessDeniedNoRightsInAreaByPasscode);
                    break;
                case "eventcode140accessdeniednorightsinareabycard":
                    returnValue = PIFStringConverter.ToString((object)EventCode140accessDeniedNoRightsInAreaByCard);
                    break;
                case "eventcode141accessdeniedinterlocked":
                    returnValue = PIFStringConverter.ToString((object)EventCode141accessDeniedInterlocked);
                    break;
                case "eventcode142accessdeniedunknownid":
                    returnValue = PIFStringConverter.ToString((object)EventCode142accessDeniedUnknownId);
                    break;
                // Code 143 ends in "doorsecured", while codes 150 and 152 end in "doorsecure"
                // without the d. Each label mirrors its own property, so callers must use that
                // exact ending.
                case "eventcode143accessdenieddoorsecured":
                    returnValue = PIFStringConverter.ToString((object)EventCode143accessDeniedDoorSecured);
                    break;
                case "eventcode144doorleftopenalarm":
                    returnValue = PIFStringConverter.ToString((object)EventCode144doorLeftOpenAlarm);
                    break;
                case "eventcode145doorleftopentrouble":
                    returnValue = PIFStringConverter.ToString((object)EventCode145doorLeftOpenTrouble);
                    break;
                case "eventcode146doorclosedrestoral":
                    returnValue = PIFStringConverter.ToString((object)EventCode146doorClosedRestoral);
                    break;
                case "eventcode147doorrequesttoenter":
                    returnValue = PIFStringConverter.ToString((object)EventCode147doorRequestToEnter);
                    break;
                case "eventcode148doorrequesttoexit":
                    returnValue = PIFStringConverter.ToString((object)EventCode148doorRequestToExit);
                    break;
                case "eventcode149doorrequesttoenterdeniedinterlocked":
                    returnValue = PIFStringConverter.ToString((object)EventCode149doorRequestToEnterDeniedInterlocked);
                    break;
                // Note the missing d compared with code 143:
                // "eventcode150doorrequesttoenterdenieddoorsecure" is the only text that matches.
                // A caller adding the d gets the empty string.
                case "eventcode150doorrequesttoenterdenieddoorsecure":
                    returnValue = PIFStringConverter.ToString((object)EventCode150doorRequestToEnterDeniedDoorSecure);
                    break;
                case "eventcode151doorrequesttoexitdeniedinterlocked":
                    returnValue = PIFStringConverter.ToString((object)EventCode151doorRequestToExitDeniedInterlocked);
                    break;
                case "eventcode152doorrequesttoexitdenieddoorsecure":
                    returnValue = PIFStringConverter.ToString((object)EventCode152doorRequestToExitDeniedDoorSecure);
                    break;
                // Here the "restore" label has the lower number, 153, and plain "supervision" has
                // 154. Numbers are taken from the property names as they are and imply no pairing
                // order.
                case "eventcode153firesupervisionrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode153fireSupervisionRestore);
                    break;
                case "eventcode154firesupervision":
                    returnValue = PIFStringConverter.ToString((object)EventCode154fireSupervision);
                    break;
                case "eventcode155doorlockedremotely":
                    returnValue = PIFStringConverter.ToString((object)EventCode155doorLockedRemotely);
                    break;
                case "eventcode156doorlockedautomatically":
                    returnValue = PIFStringConverter.ToString((object)EventCode156doorLockedAutomatically);
                    break;
                case "eventcode157doorlockedbyuser":
                    returnValue = PIFStringConverter.ToString((object)EventCode157doorLockedByUser);
                    break;
                case "eventcode158doorlockedbysked":
                    returnValue = PIFStringConverter.ToString((object)EventCode158doorLockedBySked);
                    break;
                case "eventcode159missingfiresupervision":
                    returnValue = PIFStringConverter.ToString((object)EventCode159missingFireSupervision);
                    break;
                case "eventcode160missingsupervision":
                    returnValue = PIFStringConverter.ToString((object)EventCode160missingSupervision);
                    break;
                // Codes 161 through 170 all start with "failtoexecute" after the number. Each has
                // its own case and property, and no shared prefix handling exists.
                case "eventcode161failtoexecutedoorinterlockoutsidewindow":
                    returnValue = PIFStringConverter.ToString((object)EventCode161failToExecuteDoorInterlockOutsideWindow);
                    break;
                case "eventcode162failtoexecutedoorsecuredoutsidewindow":
                    returnValue = PIFStringConverter.ToString((object)EventCode162failToExecuteDoorSecuredOutsideWindow);
                    break;
                case "eventcode163failtoexecutedoorunlockedinterlock":
                    returnValue = PIFStringConverter.ToString((object)EventCode163failToExecuteDoorUnlockedInterlock);
                    break;
                case "eventcode164failtoexecutedoorunlockeddoorsecured":
                    returnValue = PIFStringConverter.ToString((object)EventCode164failToExecuteDoorUnlockedDoorSecured);
                    break;
                case "eventcode165failtoexecuteincorrectresponse":
                    returnValue = PIFStringConverter.ToString((object)EventCode165failToExecuteIncorrectResponse);
                    break;
                case "eventcode166failtoexecutenoresponse":
                    returnValue = PIFStringConverter.ToString((object)EventCode166failToExecuteNoResponse);
                    break;
                case "eventcode167failtoexecutedoorinterlockwronglevel":
                    returnValue = PIFStringConverter.ToString((object)EventCode167failToExecuteDoorInterlockWrongLevel);
                    break;
                case "eventcode168failtoexecutedoorsecuredwronglevel":
                    returnValue = PIFStringConverter.ToString((object)EventCode168failToExecuteDoorSecuredWrongLevel);
                    break;
                case "eventcode169failtoexecutedoorcycledinterlock":
                    returnValue = PIFStringConverter.ToString((object)EventCode169failToExecuteDoorCycledInterlock);
                    break;
                case "eventcode170failtoexecutedoorcycleddoorsecured":
                    returnValue = PIFStringConverter.ToString((object)EventCode170failToExecuteDoorCycledDoorSecured);
                    break;
                case "eventcode171unverifiedevent":
                    returnValue = PIFStringConverter.ToString((object)EventCode171unverifiedEvent);
                    break;
                case "eventcode172openingbyaccount":
                    returnValue = PIFStringConverter.ToString((object)EventCode172openingByAccount);
                    break;
                case "eventcode173closingbyaccount":
                    returnValue = PIFStringConverter.ToString((object)EventCode173closingByAccount);
                    break;
                // The letters Rf lower to "rf", so "EventCode174RFInterference" and
                // "EventCode174rfInterference" both reach this case.
                case "eventcode174rfinterference":
                    returnValue = PIFStringConverter.ToString((object)EventCode174rfInterference);
                    break;
                case "eventcode175rfinterferencerestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode175rfInterferenceRestore);
                    break;
                // The property spells "keyFob" here, but EventCode212addKeyfobUser spells
                // "Keyfob". Lowering removes the difference, so callers need not match either
                // property's inner capitals.
                case "eventcode176keyfoblowbattery":
                    returnValue = PIFStringConverter.ToString((object)EventCode176keyFobLowBattery);
                    break;
                case "eventcode177keyfoblowbatteryrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode177keyFobLowBatteryRestore);
                    break;
                // The "sdi2" codes run from 178 through 195, alternating a condition with its
                // "restore" label. Each label's number must appear together with its own words.
                case "eventcode178sdi2busgroundfault":
                    returnValue = PIFStringConverter.ToString((object)EventCode178sdi2BusGroundFault);
                    break;
                case "eventcode179sdi2busgroundfaultrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode179sdi2BusGroundFaultRestore);
                    break;
                case "eventcode180sdi2busovercurrent":
                    returnValue = PIFStringConverter.ToString((object)EventCode180sdi2BusOvercurrent);
                    break;
                case "eventcode181sdi2busovercurrentrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode181sdi2BusOvercurrentRestore);
                    break;
                case "eventcode182sdi2moduletamper":
                    returnValue = PIFStringConverter.ToString((object)EventCode182sdi2ModuleTamper);
                    break;
                case "eventcode183sdi2moduletamperrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode183sdi2ModuleTamperRestore);
                    break;
                case "eventcode184sdi2modulemissing":
                    returnValue = PIFStringConverter.ToString((object)EventCode184sdi2ModuleMissing);
                    break;
                case "eventcode185sdi2modulemissingrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode185sdi2ModuleMissingRestore);
                    break;
                case "eventcode186sdi2moduleacfail":
                    returnValue = PIFStringConverter.ToString((object)EventCode186sdi2ModuleAcFail);
                    break;
                case "eventcode187sdi2moduleacfailrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode187sdi2ModuleAcFailRestore);
                    break;
                case "eventcode188sdi2moduletrouble":
                    returnValue = PIFStringConverter.ToString((object)EventCode188sdi2ModuleTrouble);
                    break;
                case "eventcode189sdi2moduletroublerestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode189sdi2ModuleTroubleRestore);
                    break;
                case "eventcode190sdi2modulebatterylow":
                    returnValue = PIFStringConverter.ToString((object)EventCode190sdi2ModuleBatteryLow);
                    break;
                case "eventcode191sdi2modulebatterylowrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode191sdi2ModuleBatteryLowRestore);
                    break;
                // The ending "equipmentfail" has no "ure", unlike "cellularmodulefailure" at code
                // 244. Each label copies its own property's wording.
                case "eventcode192sdi2equipmentfail":
                    returnValue = PIFStringConverter.ToString((object)EventCode192sdi2EquipmentFail);
                    break;
                case "eventcode193sdi2equipmentfailrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode193sdi2EquipmentFailRestore);
                    break;
                case "eventcode194sdi2opentrouble":
                    returnValue = PIFStringConverter.ToString((object)EventCode194sdi2OpenTrouble);
                    break;
                case "eventcode195sdi2opentroublerestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode195sdi2OpenTroubleRestore);
                    break;
                case "eventcode196servicebypass":
                    returnValue = PIFStringConverter.ToString((object)EventCode196serviceBypass);
                    break;
                case "eventcode197servicebypassrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode197serviceBypassRestore);
                    break;
                // The property spells "OffLine" with a capital L. A caller writing
                // "EventCode198ControlPanelOffline" lowers to "eventcode198controlpaneloffline"
                // and still matches here.
                case "eventcode198controlpaneloffline":
                    returnValue = PIFStringConverter.ToString((object)EventCode198controlPanelOffLine);
                    break;
                case "eventcode199controlpanelonline":
                    returnValue = PIFStringConverter.ToString((object)EventCode199controlPanelOnLine);
                    break;
                case "eventcode200rftransmittermaintenance":
                    returnValue = PIFStringConverter.ToString((object)EventCode200rfTransmitterMaintenance);
                    break;
                case "eventcode201rftransmittermaintenancerestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode201rfTransmitterMaintenanceRestore);
                    break;
                case "eventcode202sdiopentrouble":
                    returnValue = PIFStringConverter.ToString((object)EventCode202sdiOpenTrouble);
                    break;
                case "eventcode203sdiopentroublerestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode203sdiOpenTroubleRestore);
                    break;
                // Code 204 spells out "devicemissingbattery", while code 205 uses the shorter
                // "devmissingbattrestore". Each label follows its own property, so callers can't
                // build one name from the other by appending "restore".
                case "eventcode204sdi2devicemissingbattery":
                    returnValue = PIFStringConverter.ToString((object)EventCode204sdi2DeviceMissingBattery);
                    break;
                case "eventcode205sdi2devmissingbattrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode205sdi2DevMissingBattRestore);
                    break;
                // The letters Dns are lowered and matched like any other word.
                // "EventCode206DNSFailure" becomes "eventcode206dnsfailure" and selects
                // EventCode206dnsFailure.
                case "eventcode206dnsfailure":
                    returnValue = PIFStringConverter.ToString((object)EventCode206dnsFailure);
                    break;
                case "eventcode207dnsfailurerestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode207dnsFailureRestore);
                    break;
                case "eventcode208networkcabledisconnected":
                    returnValue = PIFStringConverter.ToString((object)EventCode208networkCableDisconnected);
                    break;
                case "eventcode209networkcableconnected":
                    returnValue = PIFStringConverter.ToString((object)EventCode209networkCableConnected);
                    break;
                // The property begins its tail with "ip" in lowercase, and a caller passing
                // "IPAddressError" lowers to the same characters. The lookup succeeds either way.
                case "eventcode210ipaddresserror":
                    returnValue = PIFStringConverter.ToString((object)EventCode210ipAddressError);
                    break;
                case "eventcode211ipaddresserrorrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode211ipAddressErrorRestore);
                    break;
                case "eventcode212addkeyfobuser":
                    returnValue = PIFStringConverter.ToString((object)EventCode212addKeyfobUser);
                    break;
                case "eventcode213replacekeyfobuser":
                    returnValue = PIFStringConverter.ToString((object)EventCode213replaceKeyfobUser);
                    break;
                case "eventcode214removekeyfobuser":
                    returnValue = PIFStringConverter.ToString((object)EventCode214removeKeyfobUser);
                    break;
                // Codes 215 to 225 carry "gas" names. Their labels are independent cases, and
                // their number order matches their place in this switch.
                case "eventcode215gasalarm":
                    returnValue = PIFStringConverter.ToString((object)EventCode215gasAlarm);
                    break;
                case "eventcode216gasrestoralfromalarm":
                    returnValue = PIFStringConverter.ToString((object)EventCode216gasRestoralFromAlarm);
                    break;
                case "eventcode217gastrouble":
                    returnValue = PIFStringConverter.ToString((object)EventCode217gasTrouble);
                    break;
                case "eventcode218gasrestoralfromtrouble":
                    returnValue = PIFStringConverter.ToString((object)EventCode218gasRestoralFromTrouble);
                    break;
                case "eventcode219gassupervision":
                    returnValue = PIFStringConverter.ToString((object)EventCode219gasSupervision);
                    break;
                case "eventcode220gassupervisionrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode220gasSupervisionRestore);
                    break;
                case "eventcode221gasmissing":
                    returnValue = PIFStringConverter.ToString((object)EventCode221gasMissing);
                    break;
                case "eventcode222missinggassupervision":
                    returnValue = PIFStringConverter.ToString((object)EventCode222missingGasSupervision);
                    break;
                case "eventcode223gascancel":
                    returnValue = PIFStringConverter.ToString((object)EventCode223gasCancel);
                    break;
                case "eventcode224gasbypass":
                    returnValue = PIFStringConverter.ToString((object)EventCode224gasBypass);
                    break;
                case "eventcode225gasbypassrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode225gasBypassRestore);
                    break;
                // Codes 226 to 229 differ by a leading "fire" and by "fail" against "restore". The
                // label text alone decides which of the four properties is read.
                case "eventcode226auxacpointfail":
                    returnValue = PIFStringConverter.ToString((object)EventCode226auxAcPointFail);
                    break;
                case "eventcode227auxacpointrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode227auxAcPointRestore);
                    break;
                case "eventcode228fireauxacpointfail":
                    returnValue = PIFStringConverter.ToString((object)EventCode228fireAuxAcPointFail);
                    break;
                case "eventcode229fireauxacpointrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode229fireAuxAcPointRestore);
                    break;
                case "eventcode230paneltamper":
                    returnValue = PIFStringConverter.ToString((object)EventCode230panelTamper);
                    break;
                case "eventcode231paneltamperrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode231panelTamperRestore);
                    break;
                case "eventcode232keyfobmissing":
                    returnValue = PIFStringConverter.ToString((object)EventCode232keyfobMissing);
                    break;
                case "eventcode233keyfobmissingrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode233keyfobMissingRestore);
                    break;
                case "eventcode234replacesensor":
                    returnValue = PIFStringConverter.ToString((object)EventCode234replaceSensor);
                    break;
                case "eventcode235replacesensorrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode235replaceSensorRestore);
                    break;
                // Codes 236 to 241 come in pairs of a keypad condition and its "restore" label.
                // Every pair member is a separate case with no fallback between them.
                case "eventcode236keypadmedicalalarm":
                    returnValue = PIFStringConverter.ToString((object)EventCode236keypadMedicalAlarm);
                    break;
                case "eventcode237keypadmedicalalarmrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode237keypadMedicalAlarmRestore);
                    break;
                case "eventcode238keypadsilentalarm":
                    returnValue = PIFStringConverter.ToString((object)EventCode238keypadSilentAlarm);
                    break;
                case "eventcode239keypadsilentalarmrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode239keypadSilentAlarmRestore);
                    break;
                case "eventcode240keypadpanicalarm":
                    returnValue = PIFStringConverter.ToString((object)EventCode240keypadPanicAlarm);
                    break;
                case "eventcode241keypadpanicalarmrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode241keypadPanicAlarmRestore);
                    break;
                // Codes 242 and 243 have no matching "restore" labels in this switch. Names such
                // as "eventcode244keyfobsilentalarmrestore" fall through and return the empty
                // string.
                case "eventcode242keyfobsilentalarm":
                    returnValue = PIFStringConverter.ToString((object)EventCode242keyfobSilentAlarm);
                    break;
                case "eventcode243keyfobpanicalarm":
                    returnValue = PIFStringConverter.ToString((object)EventCode243keyfobPanicAlarm);
                    break;
                // Code 244 uses "failure" and code 245 uses "failrestore", so the two names are
                // not one word apart. Each label copies its own property exactly.
                case "eventcode244cellularmodulefailure":
                    returnValue = PIFStringConverter.ToString((object)EventCode244cellularModuleFailure);
                    break;
                case "eventcode245cellularmodulefailrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode245cellularModuleFailRestore);
                    break;
                case "eventcode246cellularlowsignal":
                    returnValue = PIFStringConverter.ToString((object)EventCode246cellularLowSignal);
                    break;
                case "eventcode247cellularlowsignalrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode247cellularLowSignalRestore);
                    break;
                case "eventcode248cellularnotower":
                    returnValue = PIFStringConverter.ToString((object)EventCode248cellularNoTower);
                    break;
                case "eventcode249cellularnotowerrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode249cellularNoTowerRestore);
                    break;
                case "eventcode250cellulartoofewtowers":
                    returnValue = PIFStringConverter.ToString((object)EventCode250cellularTooFewTowers);
                    break;
                case "eventcode251cellulartoofewtowersrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode251cellularTooFewTowersRestore);
                    break;
                // "Com" is matched as written in "personalnotificationcomerror"; spelling it
                // "comm" does not match. Compare "phonecommtrouble" at code 97, which uses "comm".
                case "eventcode252personalnotificationcomerror":
                    returnValue = PIFStringConverter.ToString((object)EventCode252personalNotificationComError);
                    break;
                case "eventcode253personalnotificationcomrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode253personalNotificationComRestore);
                    break;
                case "eventcode254cellularservicenotactivated":
                    returnValue = PIFStringConverter.ToString((object)EventCode254cellularServiceNotActivated);
                    break;
                case "eventcode255cellularserviceactivated":
                    returnValue = PIFStringConverter.ToString((object)EventCode255cellularServiceActivated);
                    break;
                case "eventcode256cellularconfigurationerror":
                    returnValue = PIFStringConverter.ToString((object)EventCode256cellularConfigurationError);
                    break;
                case "eventcode257cellularconfigurationrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode257cellularConfigurationRestore);
                    break;
                case "eventcode258invalidmodule":
                    returnValue = PIFStringConverter.ToString((object)EventCode258invalidModule);
                    break;
                case "eventcode259invalidmodulerestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode259invalidModuleRestore);
                    break;
                // "Batt" is matched as written. "eventcode260batterychargertrouble" with the full
                // word returns empty; only "eventcode260battchargertrouble" reaches
                // EventCode260battChargerTrouble.
                case "eventcode260battchargertrouble":
                    returnValue = PIFStringConverter.ToString((object)EventCode260battChargerTrouble);
                    break;
                case "eventcode261battchargerrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode261battChargerRestore);
                    break;
                case "eventcode262invalidkeyfob":
                    returnValue = PIFStringConverter.ToString((object)EventCode262invalidKeyfob);
                    break;
                case "eventcode263invalidkeyfobrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode263invalidKeyfobRestore);
                    break;
                case "eventcode264invalidrfpoint":
                    returnValue = PIFStringConverter.ToString((object)EventCode264invalidRfPoint);
                    break;
                case "eventcode265invalidrfpointrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode265invalidRfPointRestore);
                    break;
                // Codes 266 and 267 both end in "localonly". That ending, like all others, is
                // plain text in the label.
                case "eventcode266usertextchangedlocalonly":
                    returnValue = PIFStringConverter.ToString((object)EventCode266userTextChangedLocalOnly);
                    break;
                case "eventcode267userlanguagechangedlocalonly":
                    returnValue = PIFStringConverter.ToString((object)EventCode267userLanguageChangedLocalOnly);
                    break;
                case "eventcode268cellularsimcardtrouble":
                    returnValue = PIFStringConverter.ToString((object)EventCode268cellularSimCardTrouble);
                    break;
                // The property ends in "Rest" rather than "Restore", so this label ends in
                // "troublerest". A caller passing "EventCode269CellularSimCardTroubleRestore"
                // lowers to text no case equals and gets the empty string.
                case "eventcode269cellularsimcardtroublerest":
                    returnValue = PIFStringConverter.ToString((object)EventCode269cellularSimCardTroubleRest);
                    break;
                case "eventcode270cellularinvalidaccesspoint":
                    returnValue = PIFStringConverter.ToString((object)EventCode270cellularInvalidAccessPoint);
                    break;
                case "eventcode271cellularinvalidaccesspointrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode271cellularInvalidAccessPointRestore);
                    break;
                // "Netmod" lowers to "netmod", and "SwitchPos" to "switchpos". Callers must use
                // those exact forms, since no longer spelling is recognised.
                case "eventcode272netmodswitchposfailure":
                    returnValue = PIFStringConverter.ToString((object)EventCode272netmodSwitchPosFailure);
                    break;
                case "eventcode273netmodswitchposrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode273netmodSwitchPosRestore);
                    break;
                case "eventcode274netmodpluginmissing":
                    returnValue = PIFStringConverter.ToString((object)EventCode274netmodPluginMissing);
                    break;
                // Code 275 is the highest label, so any name numbered 276 or above, like any other
                // unmatched text, leaves returnValue as the empty string. An empty result can also
                // come from a matched property that the converter turns into an empty string, so
                // the caller can't tell the two apart from the value alone.
                case "eventcode275netmodpluginmissingrestore":
                    returnValue = PIFStringConverter.ToString((object)EventCode275netmodPluginMissingRestore);
                    break;
            }

            //Pass back the value that we found
            return returnValue;
        }
    }
}
