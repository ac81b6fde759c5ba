/*
 * Assigns one property of RoutableEventCodesItem from a string, chosen by a property name given at
 * run time. XPathSetter lowercases the incoming name and compares it against 276 fixed lowercase
 * labels, eventcode0skip through eventcode275netmodpluginmissingrestore. The matching case
 * converts the text with FromString, passing in the property's current value, writes the result
 * back to that one property and returns at once. A name that matches no label changes nothing and
 * raises nothing, and propertyIndex is never read. Because the method is virtual, a derived class
 * can replace or extend this name-to-property mapping.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using RPSDatabase.BLL;
using BasePanel;
using BasePanel.PIF;

namespace US1APanel.Items
{
    public partial class RoutableEventCodesItem : BaseSubItem
    {
        /// <summary>
        /// Sets at most one property per call, so callers that load many values call this once per
        /// name, in any order, with no shared state between calls. propertyName must not be null,
        /// because ToLower is called on it before any matching and would throw a
        /// NullReferenceException. value is passed straight to FromString as an extension-method
        /// receiver, so a null value reaches that method instead of failing at the call site.
        /// propertyIndex is accepted but not used anywhere in the body, so passing any index gives
        /// the same result.
        /// </summary>
        public virtual void XPathSetter(string propertyName,
                          int propertyIndex,
                          string value)
        {
            // Lowercasing the input is what makes matching case-insensitive: "EventCode0skip",
            // "EVENTCODE0SKIP" and "eventcode0SKIP" all become "eventcode0skip" and hit the first
            // case. This only works because every label below is written entirely in lowercase,
            // and each label is the full lowercased name of the property its case writes. A label
            // containing any uppercase letter could never match, since the compared string has
            // already been lowercased. C# rejects duplicate case labels at compile time, so two
            // cases can never claim the same name.
            switch( propertyName.ToLower() ) {
                
                // The same three-step pattern repeats in every case: call FromString on the text,
                // pass the property's current value as the argument, and assign the result back to
                // that same property. Because FromString is called as an extension method with
                // that argument, the compile-time type of the property takes part in choosing
                // which FromString overload or type argument is used, so no case needs its own
                // conversion code. The return ends the method right after the single assignment.
                case "eventcode0skip":
                    EventCode0skip = value.FromString(EventCode0skip);
                    return; 
                // Matching compares the whole string, not a prefix, so "eventcode1" alone matches
                // no label, and "eventcode1failtocallram" cannot be confused with
                // "eventcode10bypassbysked" or "eventcode100phonecommtroublerestoral". The number
                // in a label is only a sequence of characters here; nothing parses it, and the
                // number and the descriptive part must both be present and spelled exactly as in
                // the label.
                case "eventcode1failtocallram":
                    EventCode1failToCallRam = value.FromString(EventCode1failToCallRam);
                    return; 
                case "eventcode2accessgranteduser":
                    EventCode2accessGrantedUser = value.FromString(EventCode2accessGrantedUser);
                    return; 
                case "eventcode3accessgrantedusersubuser":
                    EventCode3accessGrantedUserSubUser = value.FromString(EventCode3accessGrantedUserSubUser);
                    return; 
                case "eventcode4duress":
                    EventCode4duress = value.FromString(EventCode4duress);
                    return; 
                // Digits after the leading number belong to the label too: "eventcode5useralarm7"
                // and "eventcode6useralarm9" each end in a digit that the caller must send. A name
                // such as "EventCode5userAlarm" without the trailing 7 lowercases to a string that
                // appears nowhere below, so it falls through the switch and leaves
                // EventCode5userAlarm7 unchanged.
                case "eventcode5useralarm7":
                    EventCode5userAlarm7 = value.FromString(EventCode5userAlarm7);
                    return; 
                case "eventcode6useralarm9":
                    EventCode6userAlarm9 = value.FromString(EventCode6userAlarm9);
                    return; 
                // The bypass-related properties numbered 7 through 12 are each stored separately.
                // Setting one of them, for example eventcode9bypassbyuser, writes only
                // EventCode9bypassByUser and leaves the other bypass properties with whatever
                // values they already had; no case here copies, clears or checks a related
                // property.
                case "eventcode7pointbypass":
                    EventCode7pointBypass = value.FromString(EventCode7pointBypass);
                    return; 
                case "eventcode8swingerbypass":
                    EventCode8swingerBypass = value.FromString(EventCode8swingerBypass);
                    return; 
                case "eventcode9bypassbyuser":
                    EventCode9bypassByUser = value.FromString(EventCode9bypassByUser);
                    return; 
                case "eventcode10bypassbysked":
                    EventCode10bypassBySked = value.FromString(EventCode10bypassBySked);
                    return; 
                case "eventcode11programmerbypass":
                    EventCode11programmerBypass = value.FromString(EventCode11programmerBypass);
                    return; 
                case "eventcode12remotebypass":
                    EventCode12remoteBypass = value.FromString(EventCode12remoteBypass);
                    return; 
                case "eventcode13forcedpoint":
                    EventCode13forcedPoint = value.FromString(EventCode13forcedPoint);
                    return; 
                // The fire properties numbered 14 through 18 cover alarm, trouble, missing and two
                // restoral values, and each has its own case. Nothing in this method ties a
                // restoral value to its matching alarm or trouble value, so setting
                // eventcode17firerestoralfromalarm does not read or alter EventCode14fireAlarm;
                // any consistency between such pairs is outside this switch.
                case "eventcode14firealarm":
                    EventCode14fireAlarm = value.FromString(EventCode14fireAlarm);
                    return; 
                case "eventcode15firetrouble":
                    EventCode15fireTrouble = value.FromString(EventCode15fireTrouble);
                    return; 
                case "eventcode16firemissing":
                    EventCode16fireMissing = value.FromString(EventCode16fireMissing);
                    return; 
                case "eventcode17firerestoralfromalarm":
                    EventCode17fireRestoralFromAlarm = value.FromString(EventCode17fireRestoralFromAlarm);
                    return; 
                case "eventcode18firerestoralfromtrouble":
                    EventCode18fireRestoralFromTrouble = value.FromString(EventCode18fireRestoralFromTrouble);
                    return; 
                // Cases 19 through 28 follow the same one-name, one-property rule. Names differ
                // only in their descriptive tail, e.g. "eventcode19alarm" versus
                // "eventcode20alarmwithrecentclosing", and because matching is exact equality the
                // shorter label does not swallow the longer one: "eventcode20alarm" would match
                // neither and be ignored.
                case "eventcode19alarm":
                    EventCode19alarm = value.FromString(EventCode19alarm);
                    return; 
                case "eventcode20alarmwithrecentclosing":
                    EventCode20alarmWithRecentClosing = value.FromString(EventCode20alarmWithRecentClosing);
                    return; 
                case "eventcode21alarmexiterror":
                    EventCode21alarmExitError = value.FromString(EventCode21alarmExitError);
                    return; 
                case "eventcode22alarmcrosspoint":
                    EventCode22alarmCrossPoint = value.FromString(EventCode22alarmCrossPoint);
                    return; 
                case "eventcode23trouble":
                    EventCode23trouble = value.FromString(EventCode23trouble);
                    return; 
                case "eventcode24troublewithgroundfault":
                    EventCode24troubleWithGroundFault = value.FromString(EventCode24troubleWithGroundFault);
                    return; 
                case "eventcode25restoral":
                    EventCode25restoral = value.FromString(EventCode25restoral);
                    return; 
                case "eventcode26restoralfromgroundfault":
                    EventCode26restoralFromGroundFault = value.FromString(EventCode26restoralFromGroundFault);
                    return; 
                case "eventcode27missingalarm":
                    EventCode27missingAlarm = value.FromString(EventCode27missingAlarm);
                    return; 
                case "eventcode28missingtrouble":
                    EventCode28missingTrouble = value.FromString(EventCode28missingTrouble);
                    return; 
                // Opening and closing for a point are two separate labels, numbered 29 and 30. A
                // caller that wants both values changed has to make two calls; one call with
                // either name sets only its own property and returns, so the other keeps its prior
                // value.
                case "eventcode29pointopening":
                    EventCode29pointOpening = value.FromString(EventCode29pointOpening);
                    return; 
                case "eventcode30pointclosing":
                    EventCode30pointClosing = value.FromString(EventCode30pointClosing);
                    return; 
                case "eventcode31extrapoint":
                    EventCode31extraPoint = value.FromString(EventCode31extraPoint);
                    return; 
                case "eventcode32pointbusfail":
                    EventCode32pointBusFail = value.FromString(EventCode32pointBusFail);
                    return; 
                // Labels 33 and 34 share the prefix "allpointstested" after the number, but since
                // the numbers differ and matching is exact, "eventcode33allpointstested" and
                // "eventcode34allpointstestedbyuser" always land on different properties. Swapping
                // only the number in a name, such as "eventcode34allpointstested", matches no
                // label and changes nothing.
                case "eventcode33allpointstested":
                    EventCode33allPointsTested = value.FromString(EventCode33allPointsTested);
                    return; 
                case "eventcode34allpointstestedbyuser":
                    EventCode34allPointsTestedByUser = value.FromString(EventCode34allPointsTestedByUser);
                    return; 
                case "eventcode35restoralfromalarm":
                    EventCode35restoralFromAlarm = value.FromString(EventCode35restoralFromAlarm);
                    return; 
                case "eventcode36firecancel":
                    EventCode36fireCancel = value.FromString(EventCode36fireCancel);
                    return; 
                // Walk-test start and end values (37 and 38 here, and again 50 through 53 for the
                // fire and plain variants) are independent properties. Setting a start value does
                // not reset or require the matching end value, so a sequence that sets only
                // "eventcode37servicewalkteststart" leaves EventCode38serviceWalkTestEnd as it
                // was.
                case "eventcode37servicewalkteststart":
                    EventCode37serviceWalkTestStart = value.FromString(EventCode37serviceWalkTestStart);
                    return; 
                case "eventcode38servicewalktestend":
                    EventCode38serviceWalkTestEnd = value.FromString(EventCode38serviceWalkTestEnd);
                    return; 
                case "eventcode39sensorreset":
                    EventCode39sensorReset = value.FromString(EventCode39sensorReset);
                    return; 
                // Relay set values occupy labels 40 through 43 and relay reset values 44 through
                // 47, each split four ways by the suffix byuser, bysked, byprogrammer and
                // byremote. That makes eight distinct properties; the suffix must be included
                // exactly, so "eventcode40relayset" without "byuser" finds no case.
                case "eventcode40relaysetbyuser":
                    EventCode40relaySetByUser = value.FromString(EventCode40relaySetByUser);
                    return; 
                case "eventcode41relaysetbysked":
                    EventCode41relaySetBySked = value.FromString(EventCode41relaySetBySked);
                    return; 
                case "eventcode42relaysetbyprogrammer":
                    EventCode42relaySetByProgrammer = value.FromString(EventCode42relaySetByProgrammer);
                    return; 
                case "eventcode43relaysetbyremote":
                    EventCode43relaySetByRemote = value.FromString(EventCode43relaySetByRemote);
                    return; 
                case "eventcode44relayresetbyuser":
                    EventCode44relayResetByUser = value.FromString(EventCode44relayResetByUser);
                    return; 
                case "eventcode45relayresetbysked":
                    EventCode45relayResetBySked = value.FromString(EventCode45relayResetBySked);
                    return; 
                case "eventcode46relayresetbyprogrammer":
                    EventCode46relayResetByProgrammer = value.FromString(EventCode46relayResetByProgrammer);
                    return; 
                case "eventcode47relayresetbyremote":
                    EventCode47relayResetByRemote = value.FromString(EventCode47relayResetByRemote);
                    return; 
                // Labels 48 and 49 are single, unpaired values with the usual conversion. The case
                // order in the switch does not change behaviour, because C# case labels are
                // compile-time constant strings and at most one of them can equal the lowercased
                // input.
                case "eventcode48wasforcearmed":
                    EventCode48wasForceArmed = value.FromString(EventCode48wasForceArmed);
                    return; 
                case "eventcode49createstatusreport":
                    EventCode49createStatusReport = value.FromString(EventCode49createStatusReport);
                    return; 
                case "eventcode50firewalkteststart":
                    EventCode50fireWalkTestStart = value.FromString(EventCode50fireWalkTestStart);
                    return; 
                case "eventcode51firewalktestend":
                    EventCode51fireWalkTestEnd = value.FromString(EventCode51fireWalkTestEnd);
                    return; 
                case "eventcode52walkteststart":
                    EventCode52walkTestStart = value.FromString(EventCode52walkTestStart);
                    return; 
                case "eventcode53walktestend":
                    EventCode53walkTestEnd = value.FromString(EventCode53walkTestEnd);
                    return; 
                // The by-area values run from 54 to 69, covering failure to open or close, area
                // watch, extended close time and the opening and closing variants. Each suffix
                // such as "earlybyarea" or "latebyarea" is part of its own label, so
                // "eventcode62openingearlybyarea" and "eventcode63openinglatebyarea" write
                // different properties and neither touches EventCode61openingByArea.
                case "eventcode54failtoopenbyarea":
                    EventCode54failToOpenByArea = value.FromString(EventCode54failToOpenByArea);
                    return; 
                case "eventcode55failtoclosebyarea":
                    EventCode55failToCloseByArea = value.FromString(EventCode55failToCloseByArea);
                    return; 
                case "eventcode56areawatchstart":
                    EventCode56areaWatchStart = value.FromString(EventCode56areaWatchStart);
                    return; 
                case "eventcode57areawatchend":
                    EventCode57areaWatchEnd = value.FromString(EventCode57areaWatchEnd);
                    return; 
                case "eventcode58walktestpointlocalonly":
                    EventCode58walkTestPointLocalOnly = value.FromString(EventCode58walkTestPointLocalOnly);
                    return; 
                case "eventcode59extendclosetimebyarea":
                    EventCode59extendCloseTimeByArea = value.FromString(EventCode59extendCloseTimeByArea);
                    return; 
                // Label 60 sits between the area groups but is handled like every other case: one
                // assignment from FromString and an immediate return. Its name mixes "nonfire" and
                // "cancelalarm" into one run of letters, and the caller must send it without
                // separators, since spaces, dashes or underscores would make the lowercased string
                // differ from the label.
                case "eventcode60nonfirecancelalarm":
                    EventCode60nonFireCancelAlarm = value.FromString(EventCode60nonFireCancelAlarm);
                    return; 
                case "eventcode61openingbyarea":
                    EventCode61openingByArea = value.FromString(EventCode61openingByArea);
                    return; 
                case "eventcode62openingearlybyarea":
                    EventCode62openingEarlyByArea = value.FromString(EventCode62openingEarlyByArea);
                    return; 
                case "eventcode63openinglatebyarea":
                    EventCode63openingLateByArea = value.FromString(EventCode63openingLateByArea);
                    return; 
                case "eventcode64forcedclosingbyarea":
                    EventCode64forcedClosingByArea = value.FromString(EventCode64forcedClosingByArea);
                    return; 
                case "eventcode65forcedclosingearlybyarea":
                    EventCode65forcedClosingEarlyByArea = value.FromString(EventCode65forcedClosingEarlyByArea);
                    return; 
                case "eventcode66forcedclosinglatebyarea":
                    EventCode66forcedClosingLateByArea = value.FromString(EventCode66forcedClosingLateByArea);
                    return; 
                case "eventcode67closingbyarea":
                    EventCode67closingByArea = value.FromString(EventCode67closingByArea);
                    return; 
                case "eventcode68closingearlybyarea":
                    EventCode68closingEarlyByArea = value.FromString(EventCode68closingEarlyByArea);
                    return; 
                case "eventcode69closinglatebyarea":
                    EventCode69closingLateByArea = value.FromString(EventCode69closingLateByArea);
                    return; 
                // Labels 70 through 73 are the longest in this stretch, for example
                // "eventcode71testreportsystemoffnormalnonexpandedstatus". No shortened form is
                // accepted: the switch compares the entire lowercased name, so dropping any word,
                // such as "nonexpanded", yields a string with no matching case and the call
                // returns without assigning.
                case "eventcode70testreportsystemnormalnonexpandedstatus":
                    EventCode70testReportSystemNormalNonExpandedStatus = value.FromString(EventCode70testReportSystemNormalNonExpandedStatus);
                    return; 
                case "eventcode71testreportsystemoffnormalnonexpandedstatus":
                    EventCode71testReportSystemOffNormalNonExpandedStatus = value.FromString(EventCode71testReportSystemOffNormalNonExpandedStatus);
                    return; 
                case "eventcode72testreportsystemnormalexpandedstatus":
                    EventCode72testReportSystemNormalExpandedStatus = value.FromString(EventCode72testReportSystemNormalExpandedStatus);
                    return; 
                case "eventcode73testreportsystemoffnormalexpandedstatus":
                    EventCode73testReportSystemOffNormalExpandedStatus = value.FromString(EventCode73testReportSystemOffNormalExpandedStatus);
                    return; 
                case "eventcode74eventlogthreshold":
                    EventCode74eventLogThreshold = value.FromString(EventCode74eventLogThreshold);
                    return; 
                case "eventcode75eventlogoverflow":
                    EventCode75eventLogOverflow = value.FromString(EventCode75eventLogOverflow);
                    return; 
                // Label 76 ends in "rps", lowercased from the property's "Rps"; label 116 follows
                // the same pattern. Any mix of case in those three letters from the caller still
                // matches, because the comparison happens only after ToLower.
                case "eventcode76parameterschangedbyrps":
                    EventCode76parametersChangedByRps = value.FromString(EventCode76parametersChangedByRps);
                    return; 
                // The password-related values 77 through 79 each have one label. Writing
                // EventCode78changeOwnPassword does not affect
                // EventCode79changeOthersPasswordOrCard; the "or" inside label 79 is ordinary text
                // in the name, not a choice between two inputs.
                case "eventcode77userpasswordtampertoomanyattempts":
                    EventCode77userPasswordTamperTooManyAttempts = value.FromString(EventCode77userPasswordTamperTooManyAttempts);
                    return; 
                case "eventcode78changeownpassword":
                    EventCode78changeOwnPassword = value.FromString(EventCode78changeOwnPassword);
                    return; 
                case "eventcode79changeotherspasswordorcard":
                    EventCode79changeOthersPasswordOrCard = value.FromString(EventCode79changeOthersPasswordOrCard);
                    return; 
                // Values 80 through 84 cover sked execution and sked changes, and 85 through 89
                // the date and time changes. The suffixes "nouseridentified", "byuser", "byremote"
                // and "byreceiversync" each form a separate label, so a date change and a time
                // change for the same source are still two properties set by two calls.
                case "eventcode80skedexecuted":
                    EventCode80skedExecuted = value.FromString(EventCode80skedExecuted);
                    return; 
                case "eventcode81testreportskedhasexecuted":
                    EventCode81testReportSkedHasExecuted = value.FromString(EventCode81testReportSkedHasExecuted);
                    return; 
                case "eventcode82skedchangednouseridentified":
                    EventCode82skedChangedNoUserIdentified = value.FromString(EventCode82skedChangedNoUserIdentified);
                    return; 
                case "eventcode83skedchangedbyuser":
                    EventCode83skedChangedByUser = value.FromString(EventCode83skedChangedByUser);
                    return; 
                case "eventcode84skedchangedbyremote":
                    EventCode84skedChangedByRemote = value.FromString(EventCode84skedChangedByRemote);
                    return; 
                case "eventcode85datechangednouseridentified":
                    EventCode85dateChangedNoUserIdentified = value.FromString(EventCode85dateChangedNoUserIdentified);
                    return; 
                case "eventcode86datechangedbyuser":
                    EventCode86dateChangedByUser = value.FromString(EventCode86dateChangedByUser);
                    return; 
                case "eventcode87timechangednouseridentified":
                    EventCode87timeChangedNoUserIdentified = value.FromString(EventCode87timeChangedNoUserIdentified);
                    return; 
                case "eventcode88timechangedbyuser":
                    EventCode88timeChangedByUser = value.FromString(EventCode88timeChangedByUser);
                    return; 
                case "eventcode89timechangedbyreceiversync":
                    EventCode89timeChangedByReceiverSync = value.FromString(EventCode89timeChangedByReceiverSync);
                    return; 
                case "eventcode90userauthoritylevelchanged":
                    EventCode90userAuthorityLevelChanged = value.FromString(EventCode90userAuthorityLevelChanged);
                    return; 
                // Access values 91 through 96 come in valid and invalid forms, local and remote,
                // with callback variants for remote. Each of the six labels is distinct and writes
                // only its own property; "eventcode93validremoteaccess" does not match the longer
                // "eventcode94validremoteaccesscallback", and the reverse does not hold either.
                case "eventcode91validlocalaccess":
                    EventCode91validLocalAccess = value.FromString(EventCode91validLocalAccess);
                    return; 
                case "eventcode92invalidlocalaccess":
                    EventCode92invalidLocalAccess = value.FromString(EventCode92invalidLocalAccess);
                    return; 
                case "eventcode93validremoteaccess":
                    EventCode93validRemoteAccess = value.FromString(EventCode93validRemoteAccess);
                    return; 
                case "eventcode94validremoteaccesscallback":
                    EventCode94validRemoteAccessCallback = value.FromString(EventCode94validRemoteAccessCallback);
                    return; 
                case "eventcode95invalidremoteaccess":
                    EventCode95invalidRemoteAccess = value.FromString(EventCode95invalidRemoteAccess);
                    return; 
                case "eventcode96invalidremoteaccesscallback":
                    EventCode96invalidRemoteAccessCallback = value.FromString(EventCode96invalidRemoteAccessCallback);
                    return; 
                // Communication trouble values 97 through 99 and their restorals 100 through 102
                // are laid out three apart, so phone trouble is 97 and phone restoral is 100. The
                // pairing exists only in the names; the switch treats all six as unrelated
                // properties.
                case "eventcode97phonecommtrouble":
                    EventCode97phoneCommTrouble = value.FromString(EventCode97phoneCommTrouble);
                    return; 
                case "eventcode98networkcommtrouble":
                    EventCode98networkCommTrouble = value.FromString(EventCode98networkCommTrouble);
                    return; 
                case "eventcode99routegroupcommfail":
                    EventCode99routeGroupCommFail = value.FromString(EventCode99routeGroupCommFail);
                    return; 
                case "eventcode100phonecommtroublerestoral":
                    EventCode100phoneCommTroubleRestoral = value.FromString(EventCode100phoneCommTroubleRestoral);
                    return; 
                case "eventcode101networkcommtroublerestoral":
                    EventCode101networkCommTroubleRestoral = value.FromString(EventCode101networkCommTroubleRestoral);
                    return; 
                case "eventcode102routegroupcommfailrestoral":
                    EventCode102routeGroupCommFailRestoral = value.FromString(EventCode102routeGroupCommFailRestoral);
                    return; 
                // Digits can appear in the middle of a label as well:
                // "eventcode103phoneline1or2missing" contains "1or2". The property name
                // EventCode103phoneLine1Or2Missing lowercases to exactly this label, which is why
                // the capital O in "Or" causes no mismatch.
                case "eventcode103phoneline1or2missing":
                    EventCode103phoneLine1Or2Missing = value.FromString(EventCode103phoneLine1Or2Missing);
                    return; 
                case "eventcode104phoneline1or2restoral":
                    EventCode104phoneLine1Or2Restoral = value.FromString(EventCode104phoneLine1Or2Restoral);
                    return; 
                // The values numbered 105 through 108 distinguish "all" from "individual" and
                // "missing" from "restoral", giving four labels. An input naming one of them
                // updates that single property and the other three keep their current values.
                case "eventcode105allsdidevicesmissing":
                    EventCode105allSdiDevicesMissing = value.FromString(EventCode105allSdiDevicesMissing);
                    return; 
                case "eventcode106individualsdidevicemissing":
                    EventCode106individualSdiDeviceMissing = value.FromString(EventCode106individualSdiDeviceMissing);
                    return; 
                case "eventcode107allsdidevicesrestoral":
                    EventCode107allSdiDevicesRestoral = value.FromString(EventCode107allSdiDevicesRestoral);
                    return; 
                case "eventcode108individualsdidevicerestoral":
                    EventCode108individualSdiDeviceRestoral = value.FromString(EventCode108individualSdiDeviceRestoral);
                    return; 
                // AC mains fail and restoral (109, 110) and the control panel battery values (111
                // through 113) are set the same way. "eventcode112controlpanelbatterylow" must be
                // sent in full; a caller sending "batterylow" without the
                // "eventcode112controlpanel" part reaches no case.
                case "eventcode109acmainsfail":
                    EventCode109acMainsFail = value.FromString(EventCode109acMainsFail);
                    return; 
                case "eventcode110acmainsrestoral":
                    EventCode110acMainsRestoral = value.FromString(EventCode110acMainsRestoral);
                    return; 
                case "eventcode111controlpanelbatterymissing":
                    EventCode111controlPanelBatteryMissing = value.FromString(EventCode111controlPanelBatteryMissing);
                    return; 
                case "eventcode112controlpanelbatterylow":
                    EventCode112controlPanelBatteryLow = value.FromString(EventCode112controlPanelBatteryLow);
                    return; 
                case "eventcode113controlpanelbatteryrestoral":
                    EventCode113controlPanelBatteryRestoral = value.FromString(EventCode113controlPanelBatteryRestoral);
                    return; 
                // Labels 114 through 119 are single values with long descriptive tails, such as
                // "eventcode119checksumfailureonconfigurationmemory". Each still requires the
                // full, exact spelling after lowercasing, including words like "with", "on" and
                // "normal" that are easy to leave out.
                case "eventcode114watchdogresetwithsourceidentifier":
                    EventCode114watchdogResetWithSourceIdentifier = value.FromString(EventCode114watchdogResetWithSourceIdentifier);
                    return; 
                case "eventcode115pointsupervisorycondition":
                    EventCode115pointSupervisoryCondition = value.FromString(EventCode115pointSupervisoryCondition);
                    return; 
                case "eventcode116remoteresetbyrps":
                    EventCode116remoteResetByRps = value.FromString(EventCode116remoteResetByRps);
                    return; 
                case "eventcode117romchecksumfail":
                    EventCode117romChecksumFail = value.FromString(EventCode117romChecksumFail);
                    return; 
                case "eventcode118controlpanelnormalstartup":
                    EventCode118controlPanelNormalStartUp = value.FromString(EventCode118controlPanelNormalStartUp);
                    return; 
                case "eventcode119checksumfailureonconfigurationmemory":
                    EventCode119checksumFailureOnConfigurationMemory = value.FromString(EventCode119checksumFailureOnConfigurationMemory);
                    return; 
                // The perimeter values 120 through 123 differ only by "forcearmed" versus "armed"
                // and "instant" versus "delay". Since "eventcode122armedperimeterinstant" and
                // "eventcode120forcearmedperimeterinstant" differ in both number and text, a name
                // mixing one's number with the other's text matches neither label.
                case "eventcode120forcearmedperimeterinstant":
                    EventCode120forceArmedPerimeterInstant = value.FromString(EventCode120forceArmedPerimeterInstant);
                    return; 
                case "eventcode121forcearmedperimeterdelay":
                    EventCode121forceArmedPerimeterDelay = value.FromString(EventCode121forceArmedPerimeterDelay);
                    return; 
                case "eventcode122armedperimeterinstant":
                    EventCode122armedPerimeterInstant = value.FromString(EventCode122armedPerimeterInstant);
                    return; 
                case "eventcode123armedperimeterdelay":
                    EventCode123armedPerimeterDelay = value.FromString(EventCode123armedPerimeterDelay);
                    return; 
                case "eventcode124deleteuserbyautomation":
                    EventCode124deleteUserByAutomation = value.FromString(EventCode124deleteUserByAutomation);
                    return; 
                case "eventcode125deleteuserbyuser":
                    EventCode125deleteUserByUser = value.FromString(EventCode125deleteUserByUser);
                    return; 
                // Label 126 is one of the longest here; the word "or" in it is part of the name,
                // so "eventcode126pointbusrestoralpowernormalorbusnotmissing" must arrive whole.
                // Labels 127 and 128 then pair a low-battery value with its restore value, again
                // as two separate properties.
                case "eventcode126pointbusrestoralpowernormalorbusnotmissing":
                    EventCode126pointBusRestoralPowerNormalOrBusNotMissing = value.FromString(EventCode126pointBusRestoralPowerNormalOrBusNotMissing);
                    return; 
                case "eventcode127rftransmitterlowbattery":
                    EventCode127rfTransmitterLowBattery = value.FromString(EventCode127rfTransmitterLowBattery);
                    return; 
                case "eventcode128rftransmitterlowbatteryrestore":
                    EventCode128rfTransmitterLowBatteryRestore = value.FromString(EventCode128rfTransmitterLowBatteryRestore);
                    return; 
                case "eventcode129addcardtoauser":
                    EventCode129addCardToAUser = value.FromString(EventCode129addCardToAUser);
                    return; 
                // Door cycled, unlocked and secured values (130 through 138) are split by source:
                // remotely, byuser, bysked, and for 133 a longer automatic form. Each source is
                // its own property, so updating "eventcode134doorunlockedbyuser" does not change
                // EventCode135doorUnlockedBySked or any of the secured values.
                case "eventcode130doorcycledremotely":
                    EventCode130doorCycledRemotely = value.FromString(EventCode130doorCycledRemotely);
                    return; 
                case "eventcode131doorcycledbyuser":
                    EventCode131doorCycledByUser = value.FromString(EventCode131doorCycledByUser);
                    return; 
                case "eventcode132doorunlockedremotely":
                    EventCode132doorUnlockedRemotely = value.FromString(EventCode132doorUnlockedRemotely);
                    return; 
                case "eventcode133doorunlockedautomaticbyfireoverrideordisarm":
                    EventCode133doorUnlockedAutomaticByFireOverrideOrDisarm = value.FromString(EventCode133doorUnlockedAutomaticByFireOverrideOrDisarm);
                    return; 
                case "eventcode134doorunlockedbyuser":
                    EventCode134doorUnlockedByUser = value.FromString(EventCode134doorUnlockedByUser);
                    return; 
                case "eventcode135doorunlockedbysked":
                    EventCode135doorUnlockedBySked = value.FromString(EventCode135doorUnlockedBySked);
                    return; 
                case "eventcode136doorsecuredremotely":
                    EventCode136doorSecuredRemotely = value.FromString(EventCode136doorSecuredRemotely);
                    return; 
                case "eventcode137doorsecuredbyuser":
                    EventCode137doorSecuredByUser = value.FromString(EventCode137doorSecuredByUser);
                    return; 
                case "eventcode138doorsecuredbysked":
                    EventCode138doorSecuredBySked = value.FromString(EventCode138doorSecuredBySked);
                    return; 
                // Access-denied values 139 through 143 include "bypasscode" and "bycard" endings
                // on 139 and 140. The label for 139 is
                // "eventcode139accessdeniednorightsinareabypasscode", lowercased from
                // "ByPasscode", so the caller's casing of that word does not matter but its
                // letters do.
                case "eventcode139accessdeniednorightsinareabypasscode":
                    EventCode139accessDeniedNoRightsInAreaByPasscode = value.FromString(EventCode139accessDeniedNoRightsInAreaByPasscode);
                    return; 
                case "eventcode140accessdeniednorightsinareabycard":
                    EventCode140accessDeniedNoRightsInAreaByCard = value.FromString(EventCode140accessDeniedNoRightsInAreaByCard);
                    return; 
                case "eventcode141accessdeniedinterlocked":
                    EventCode141accessDeniedInterlocked = value.FromString(EventCode141accessDeniedInterlocked);
                    return; 
                case "eventcode142accessdeniedunknownid":
                    EventCode142accessDeniedUnknownId = value.FromString(EventCode142accessDeniedUnknownId);
                    return; 
                case "eventcode143accessdenieddoorsecured":
                    EventCode143accessDeniedDoorSecured = value.FromString(EventCode143accessDeniedDoorSecured);
                    return; 
                // Door left open values and the closed restoral (144 through 146) are followed by
                // request-to-enter and request-to-exit values (147 through 152), some with
                // "deniedinterlocked" or "denieddoorsecure" endings. All nine are independent
                // cases, and a denied request label writes only its own property, not the plain
                // request property.
                case "eventcode144doorleftopenalarm":
                    EventCode144doorLeftOpenAlarm = value.FromString(EventCode144doorLeftOpenAlarm);
                    return; 
                case "eventcode145doorleftopentrouble":
                    EventCode145doorLeftOpenTrouble = value.FromString(EventCode145doorLeftOpenTrouble);
                    return; 
                case "eventcode146doorclosedrestoral":
                    EventCode146doorClosedRestoral = value.FromString(EventCode146doorClosedRestoral);
                    return; 
                case "eventcode147doorrequesttoenter":
                    EventCode147doorRequestToEnter = value.FromString(EventCode147doorRequestToEnter);
                    return; 
                case "eventcode148doorrequesttoexit":
                    EventCode148doorRequestToExit = value.FromString(EventCode148doorRequestToExit);
                    return; 
                case "eventcode149doorrequesttoenterdeniedinterlocked":
                    EventCode149doorRequestToEnterDeniedInterlocked = value.FromString(EventCode149doorRequestToEnterDeniedInterlocked);
                    return; 
                case "eventcode150doorrequesttoenterdenieddoorsecure":
                    EventCode150doorRequestToEnterDeniedDoorSecure = value.FromString(EventCode150doorRequestToEnterDeniedDoorSecure);
                    return; 
                case "eventcode151doorrequesttoexitdeniedinterlocked":
                    EventCode151doorRequestToExitDeniedInterlocked = value.FromString(EventCode151doorRequestToExitDeniedInterlocked);
                    return; 
                case "eventcode152doorrequesttoexitdenieddoorsecure":
                    EventCode152doorRequestToExitDeniedDoorSecure = value.FromString(EventCode152doorRequestToExitDeniedDoorSecure);
                    return; 
                // The numbering does not have to follow pairs in any fixed order: restore value
                // 153 comes before supervision value 154 here. This has no effect on matching,
                // since every label is compared as a whole and case order in a string switch is
                // irrelevant to which case runs.
                case "eventcode153firesupervisionrestore":
                    EventCode153fireSupervisionRestore = value.FromString(EventCode153fireSupervisionRestore);
                    return; 
                case "eventcode154firesupervision":
                    EventCode154fireSupervision = value.FromString(EventCode154fireSupervision);
                    return; 
                case "eventcode155doorlockedremotely":
                    EventCode155doorLockedRemotely = value.FromString(EventCode155doorLockedRemotely);
                    return; 
                case "eventcode156doorlockedautomatically":
                    EventCode156doorLockedAutomatically = value.FromString(EventCode156doorLockedAutomatically);
                    return; 
                case "eventcode157doorlockedbyuser":
                    EventCode157doorLockedByUser = value.FromString(EventCode157doorLockedByUser);
                    return; 
                case "eventcode158doorlockedbysked":
                    EventCode158doorLockedBySked = value.FromString(EventCode158doorLockedBySked);
                    return; 
                case "eventcode159missingfiresupervision":
                    EventCode159missingFireSupervision = value.FromString(EventCode159missingFireSupervision);
                    return; 
                case "eventcode160missingsupervision":
                    EventCode160missingSupervision = value.FromString(EventCode160missingSupervision);
                    return; 
                // The failure-to-execute values 161 through 170 all begin with "failtoexecute" and
                // differ in their tail, such as "doorinterlockoutsidewindow" or "noresponse".
                // Sending "eventcode165failtoexecute" alone matches nothing; the tail decides
                // which of the ten properties is written.
                case "eventcode161failtoexecutedoorinterlockoutsidewindow":
                    EventCode161failToExecuteDoorInterlockOutsideWindow = value.FromString(EventCode161failToExecuteDoorInterlockOutsideWindow);
                    return; 
                case "eventcode162failtoexecutedoorsecuredoutsidewindow":
                    EventCode162failToExecuteDoorSecuredOutsideWindow = value.FromString(EventCode162failToExecuteDoorSecuredOutsideWindow);
                    return; 
                case "eventcode163failtoexecutedoorunlockedinterlock":
                    EventCode163failToExecuteDoorUnlockedInterlock = value.FromString(EventCode163failToExecuteDoorUnlockedInterlock);
                    return; 
                case "eventcode164failtoexecutedoorunlockeddoorsecured":
                    EventCode164failToExecuteDoorUnlockedDoorSecured = value.FromString(EventCode164failToExecuteDoorUnlockedDoorSecured);
                    return; 
                case "eventcode165failtoexecuteincorrectresponse":
                    EventCode165failToExecuteIncorrectResponse = value.FromString(EventCode165failToExecuteIncorrectResponse);
                    return; 
                case "eventcode166failtoexecutenoresponse":
                    EventCode166failToExecuteNoResponse = value.FromString(EventCode166failToExecuteNoResponse);
                    return; 
                case "eventcode167failtoexecutedoorinterlockwronglevel":
                    EventCode167failToExecuteDoorInterlockWrongLevel = value.FromString(EventCode167failToExecuteDoorInterlockWrongLevel);
                    return; 
                case "eventcode168failtoexecutedoorsecuredwronglevel":
                    EventCode168failToExecuteDoorSecuredWrongLevel = value.FromString(EventCode168failToExecuteDoorSecuredWrongLevel);
                    return; 
                case "eventcode169failtoexecutedoorcycledinterlock":
                    EventCode169failToExecuteDoorCycledInterlock = value.FromString(EventCode169failToExecuteDoorCycledInterlock);
                    return; 
                case "eventcode170failtoexecutedoorcycleddoorsecured":
                    EventCode170failToExecuteDoorCycledDoorSecured = value.FromString(EventCode170failToExecuteDoorCycledDoorSecured);
                    return; 
                // Values 171 through 175 are set with the same assignment and return. Labels 172
                // and 173 end in "byaccount", distinct from the "byarea" labels 61 and 67, so a
                // name with the wrong suffix is dropped rather than redirected to a similar
                // property.
                case "eventcode171unverifiedevent":
                    EventCode171unverifiedEvent = value.FromString(EventCode171unverifiedEvent);
                    return; 
                case "eventcode172openingbyaccount":
                    EventCode172openingByAccount = value.FromString(EventCode172openingByAccount);
                    return; 
                case "eventcode173closingbyaccount":
                    EventCode173closingByAccount = value.FromString(EventCode173closingByAccount);
                    return; 
                case "eventcode174rfinterference":
                    EventCode174rfInterference = value.FromString(EventCode174rfInterference);
                    return; 
                case "eventcode175rfinterferencerestore":
                    EventCode175rfInterferenceRestore = value.FromString(EventCode175rfInterferenceRestore);
                    return; 
                // Names here are spelled "keyFob" (176, 177) while later ones use "Keyfob" or
                // "keyfob" (212 through 214, 232, 233, 242, 243, 262, 263). After ToLower both
                // become "keyfob", so callers need not match the property's casing; only the
                // letters and the number must agree with the label.
                case "eventcode176keyfoblowbattery":
                    EventCode176keyFobLowBattery = value.FromString(EventCode176keyFobLowBattery);
                    return; 
                case "eventcode177keyfoblowbatteryrestore":
                    EventCode177keyFobLowBatteryRestore = value.FromString(EventCode177keyFobLowBatteryRestore);
                    return; 
                // The sdi2 values run from 178 to 195, eighteen labels in fail and restore pairs
                // covering bus ground fault, overcurrent, module tamper, missing, AC fail,
                // trouble, low battery, equipment fail and open trouble. The "2" in "sdi2" is part
                // of each label, so it must appear in the input.
                case "eventcode178sdi2busgroundfault":
                    EventCode178sdi2BusGroundFault = value.FromString(EventCode178sdi2BusGroundFault);
                    return; 
                case "eventcode179sdi2busgroundfaultrestore":
                    EventCode179sdi2BusGroundFaultRestore = value.FromString(EventCode179sdi2BusGroundFaultRestore);
                    return; 
                case "eventcode180sdi2busovercurrent":
                    EventCode180sdi2BusOvercurrent = value.FromString(EventCode180sdi2BusOvercurrent);
                    return; 
                case "eventcode181sdi2busovercurrentrestore":
                    EventCode181sdi2BusOvercurrentRestore = value.FromString(EventCode181sdi2BusOvercurrentRestore);
                    return; 
                case "eventcode182sdi2moduletamper":
                    EventCode182sdi2ModuleTamper = value.FromString(EventCode182sdi2ModuleTamper);
                    return; 
                case "eventcode183sdi2moduletamperrestore":
                    EventCode183sdi2ModuleTamperRestore = value.FromString(EventCode183sdi2ModuleTamperRestore);
                    return; 
                case "eventcode184sdi2modulemissing":
                    EventCode184sdi2ModuleMissing = value.FromString(EventCode184sdi2ModuleMissing);
                    return; 
                case "eventcode185sdi2modulemissingrestore":
                    EventCode185sdi2ModuleMissingRestore = value.FromString(EventCode185sdi2ModuleMissingRestore);
                    return; 
                case "eventcode186sdi2moduleacfail":
                    EventCode186sdi2ModuleAcFail = value.FromString(EventCode186sdi2ModuleAcFail);
                    return; 
                case "eventcode187sdi2moduleacfailrestore":
                    EventCode187sdi2ModuleAcFailRestore = value.FromString(EventCode187sdi2ModuleAcFailRestore);
                    return; 
                case "eventcode188sdi2moduletrouble":
                    EventCode188sdi2ModuleTrouble = value.FromString(EventCode188sdi2ModuleTrouble);
                    return; 
                case "eventcode189sdi2moduletroublerestore":
                    EventCode189sdi2ModuleTroubleRestore = value.FromString(EventCode189sdi2ModuleTroubleRestore);
                    return; 
                case "eventcode190sdi2modulebatterylow":
                    EventCode190sdi2ModuleBatteryLow = value.FromString(EventCode190sdi2ModuleBatteryLow);
                    return; 
                case "eventcode191sdi2modulebatterylowrestore":
                    EventCode191sdi2ModuleBatteryLowRestore = value.FromString(EventCode191sdi2ModuleBatteryLowRestore);
                    return; 
                case "eventcode192sdi2equipmentfail":
                    EventCode192sdi2EquipmentFail = value.FromString(EventCode192sdi2EquipmentFail);
                    return; 
                case "eventcode193sdi2equipmentfailrestore":
                    EventCode193sdi2EquipmentFailRestore = value.FromString(EventCode193sdi2EquipmentFailRestore);
                    return; 
                case "eventcode194sdi2opentrouble":
                    EventCode194sdi2OpenTrouble = value.FromString(EventCode194sdi2OpenTrouble);
                    return; 
                case "eventcode195sdi2opentroublerestore":
                    EventCode195sdi2OpenTroubleRestore = value.FromString(EventCode195sdi2OpenTroubleRestore);
                    return; 
                // Service bypass and its restore (196, 197) and the control panel off-line and
                // on-line values (198, 199) follow the same one-call, one-property rule.
                // "eventcode198controlpaneloffline" lowercases from "OffLine", so the caller may
                // send "offline" in any casing.
                case "eventcode196servicebypass":
                    EventCode196serviceBypass = value.FromString(EventCode196serviceBypass);
                    return; 
                case "eventcode197servicebypassrestore":
                    EventCode197serviceBypassRestore = value.FromString(EventCode197serviceBypassRestore);
                    return; 
                case "eventcode198controlpaneloffline":
                    EventCode198controlPanelOffLine = value.FromString(EventCode198controlPanelOffLine);
                    return; 
                case "eventcode199controlpanelonline":
                    EventCode199controlPanelOnLine = value.FromString(EventCode199controlPanelOnLine);
                    return; 
                case "eventcode200rftransmittermaintenance":
                    EventCode200rfTransmitterMaintenance = value.FromString(EventCode200rfTransmitterMaintenance);
                    return; 
                case "eventcode201rftransmittermaintenancerestore":
                    EventCode201rfTransmitterMaintenanceRestore = value.FromString(EventCode201rfTransmitterMaintenanceRestore);
                    return; 
                // Labels 202 and 203 use "sdi" without the "2", so "eventcode202sdiopentrouble"
                // and "eventcode194sdi2opentrouble" are different strings that write different
                // properties. Dropping or adding the "2" in a caller's name therefore reaches a
                // different label or none at all.
                case "eventcode202sdiopentrouble":
                    EventCode202sdiOpenTrouble = value.FromString(EventCode202sdiOpenTrouble);
                    return; 
                case "eventcode203sdiopentroublerestore":
                    EventCode203sdiOpenTroubleRestore = value.FromString(EventCode203sdiOpenTroubleRestore);
                    return; 
                case "eventcode204sdi2devicemissingbattery":
                    EventCode204sdi2DeviceMissingBattery = value.FromString(EventCode204sdi2DeviceMissingBattery);
                    return; 
                // Label 205 uses the short form "devmissingbattrestore", unlike label 204's
                // "devicemissingbattery". Only that exact short form matches: a name such as
                // "eventcode205sdi2devicemissingbatteryrestore" lowercases to a string with no
                // case, so it falls through and EventCode205sdi2DevMissingBattRestore keeps its
                // value.
                case "eventcode205sdi2devmissingbattrestore":
                    EventCode205sdi2DevMissingBattRestore = value.FromString(EventCode205sdi2DevMissingBattRestore);
                    return; 
                // Network-related values 206 through 211 cover DNS failure, cable disconnected and
                // connected, and IP address error, each with a separate restore or counterpart
                // label. Setting a failure value does not clear its restore value or the reverse.
                case "eventcode206dnsfailure":
                    EventCode206dnsFailure = value.FromString(EventCode206dnsFailure);
                    return; 
                case "eventcode207dnsfailurerestore":
                    EventCode207dnsFailureRestore = value.FromString(EventCode207dnsFailureRestore);
                    return; 
                case "eventcode208networkcabledisconnected":
                    EventCode208networkCableDisconnected = value.FromString(EventCode208networkCableDisconnected);
                    return; 
                case "eventcode209networkcableconnected":
                    EventCode209networkCableConnected = value.FromString(EventCode209networkCableConnected);
                    return; 
                case "eventcode210ipaddresserror":
                    EventCode210ipAddressError = value.FromString(EventCode210ipAddressError);
                    return; 
                case "eventcode211ipaddresserrorrestore":
                    EventCode211ipAddressErrorRestore = value.FromString(EventCode211ipAddressErrorRestore);
                    return; 
                // Keyfob user values 212 through 214 use "add", "replace" and "remove" as part of
                // the label. These are names of properties to assign, not actions this method
                // performs; each case only converts the text and stores it in one property.
                case "eventcode212addkeyfobuser":
                    EventCode212addKeyfobUser = value.FromString(EventCode212addKeyfobUser);
                    return; 
                case "eventcode213replacekeyfobuser":
                    EventCode213replaceKeyfobUser = value.FromString(EventCode213replaceKeyfobUser);
                    return; 
                case "eventcode214removekeyfobuser":
                    EventCode214removeKeyfobUser = value.FromString(EventCode214removeKeyfobUser);
                    return; 
                // Gas values 215 through 225 mirror several fire labels (alarm, trouble,
                // supervision, missing, cancel, bypass) with "gas" in place of "fire". Because the
                // word is part of the label, "eventcode215gasalarm" writes only
                // EventCode215gasAlarm and does not affect EventCode14fireAlarm.
                case "eventcode215gasalarm":
                    EventCode215gasAlarm = value.FromString(EventCode215gasAlarm);
                    return; 
                case "eventcode216gasrestoralfromalarm":
                    EventCode216gasRestoralFromAlarm = value.FromString(EventCode216gasRestoralFromAlarm);
                    return; 
                case "eventcode217gastrouble":
                    EventCode217gasTrouble = value.FromString(EventCode217gasTrouble);
                    return; 
                case "eventcode218gasrestoralfromtrouble":
                    EventCode218gasRestoralFromTrouble = value.FromString(EventCode218gasRestoralFromTrouble);
                    return; 
                case "eventcode219gassupervision":
                    EventCode219gasSupervision = value.FromString(EventCode219gasSupervision);
                    return; 
                case "eventcode220gassupervisionrestore":
                    EventCode220gasSupervisionRestore = value.FromString(EventCode220gasSupervisionRestore);
                    return; 
                case "eventcode221gasmissing":
                    EventCode221gasMissing = value.FromString(EventCode221gasMissing);
                    return; 
                case "eventcode222missinggassupervision":
                    EventCode222missingGasSupervision = value.FromString(EventCode222missingGasSupervision);
                    return; 
                case "eventcode223gascancel":
                    EventCode223gasCancel = value.FromString(EventCode223gasCancel);
                    return; 
                case "eventcode224gasbypass":
                    EventCode224gasBypass = value.FromString(EventCode224gasBypass);
                    return; 
                case "eventcode225gasbypassrestore":
                    EventCode225gasBypassRestore = value.FromString(EventCode225gasBypassRestore);
                    return; 
                // Aux AC values 226 through 229 come in plain and fire forms, each with fail and
                // restore. Panel tamper, keyfob missing and replace sensor values follow (230
                // through 235), all set by the same assignment and return.
                case "eventcode226auxacpointfail":
                    EventCode226auxAcPointFail = value.FromString(EventCode226auxAcPointFail);
                    return; 
                case "eventcode227auxacpointrestore":
                    EventCode227auxAcPointRestore = value.FromString(EventCode227auxAcPointRestore);
                    return; 
                case "eventcode228fireauxacpointfail":
                    EventCode228fireAuxAcPointFail = value.FromString(EventCode228fireAuxAcPointFail);
                    return; 
                case "eventcode229fireauxacpointrestore":
                    EventCode229fireAuxAcPointRestore = value.FromString(EventCode229fireAuxAcPointRestore);
                    return; 
                case "eventcode230paneltamper":
                    EventCode230panelTamper = value.FromString(EventCode230panelTamper);
                    return; 
                case "eventcode231paneltamperrestore":
                    EventCode231panelTamperRestore = value.FromString(EventCode231panelTamperRestore);
                    return; 
                case "eventcode232keyfobmissing":
                    EventCode232keyfobMissing = value.FromString(EventCode232keyfobMissing);
                    return; 
                case "eventcode233keyfobmissingrestore":
                    EventCode233keyfobMissingRestore = value.FromString(EventCode233keyfobMissingRestore);
                    return; 
                case "eventcode234replacesensor":
                    EventCode234replaceSensor = value.FromString(EventCode234replaceSensor);
                    return; 
                case "eventcode235replacesensorrestore":
                    EventCode235replaceSensorRestore = value.FromString(EventCode235replaceSensorRestore);
                    return; 
                // Keypad medical, silent and panic values (236 through 241) each have an alarm and
                // a restore label, and the keyfob silent and panic values (242, 243) follow. Each
                // is written by its own case, so a keypad value and a keyfob value with similar
                // endings remain separate properties.
                case "eventcode236keypadmedicalalarm":
                    EventCode236keypadMedicalAlarm = value.FromString(EventCode236keypadMedicalAlarm);
                    return; 
                case "eventcode237keypadmedicalalarmrestore":
                    EventCode237keypadMedicalAlarmRestore = value.FromString(EventCode237keypadMedicalAlarmRestore);
                    return; 
                case "eventcode238keypadsilentalarm":
                    EventCode238keypadSilentAlarm = value.FromString(EventCode238keypadSilentAlarm);
                    return; 
                case "eventcode239keypadsilentalarmrestore":
                    EventCode239keypadSilentAlarmRestore = value.FromString(EventCode239keypadSilentAlarmRestore);
                    return; 
                case "eventcode240keypadpanicalarm":
                    EventCode240keypadPanicAlarm = value.FromString(EventCode240keypadPanicAlarm);
                    return; 
                case "eventcode241keypadpanicalarmrestore":
                    EventCode241keypadPanicAlarmRestore = value.FromString(EventCode241keypadPanicAlarmRestore);
                    return; 
                case "eventcode242keyfobsilentalarm":
                    EventCode242keyfobSilentAlarm = value.FromString(EventCode242keyfobSilentAlarm);
                    return; 
                case "eventcode243keyfobpanicalarm":
                    EventCode243keyfobPanicAlarm = value.FromString(EventCode243keyfobPanicAlarm);
                    return; 
                // Cellular values 244 through 257 cover module failure, low signal, no tower, too
                // few towers, service activation and configuration, plus personal notification
                // communication (252, 253). Labels 254 and 255 are "notactivated" and "activated";
                // exact matching keeps the shorter one from catching the longer.
                case "eventcode244cellularmodulefailure":
                    EventCode244cellularModuleFailure = value.FromString(EventCode244cellularModuleFailure);
                    return; 
                case "eventcode245cellularmodulefailrestore":
                    EventCode245cellularModuleFailRestore = value.FromString(EventCode245cellularModuleFailRestore);
                    return; 
                case "eventcode246cellularlowsignal":
                    EventCode246cellularLowSignal = value.FromString(EventCode246cellularLowSignal);
                    return; 
                case "eventcode247cellularlowsignalrestore":
                    EventCode247cellularLowSignalRestore = value.FromString(EventCode247cellularLowSignalRestore);
                    return; 
                case "eventcode248cellularnotower":
                    EventCode248cellularNoTower = value.FromString(EventCode248cellularNoTower);
                    return; 
                case "eventcode249cellularnotowerrestore":
                    EventCode249cellularNoTowerRestore = value.FromString(EventCode249cellularNoTowerRestore);
                    return; 
                case "eventcode250cellulartoofewtowers":
                    EventCode250cellularTooFewTowers = value.FromString(EventCode250cellularTooFewTowers);
                    return; 
                case "eventcode251cellulartoofewtowersrestore":
                    EventCode251cellularTooFewTowersRestore = value.FromString(EventCode251cellularTooFewTowersRestore);
                    return; 
                case "eventcode252personalnotificationcomerror":
                    EventCode252personalNotificationComError = value.FromString(EventCode252personalNotificationComError);
                    return; 
                case "eventcode253personalnotificationcomrestore":
                    EventCode253personalNotificationComRestore = value.FromString(EventCode253personalNotificationComRestore);
                    return; 
                case "eventcode254cellularservicenotactivated":
                    EventCode254cellularServiceNotActivated = value.FromString(EventCode254cellularServiceNotActivated);
                    return; 
                case "eventcode255cellularserviceactivated":
                    EventCode255cellularServiceActivated = value.FromString(EventCode255cellularServiceActivated);
                    return; 
                case "eventcode256cellularconfigurationerror":
                    EventCode256cellularConfigurationError = value.FromString(EventCode256cellularConfigurationError);
                    return; 
                case "eventcode257cellularconfigurationrestore":
                    EventCode257cellularConfigurationRestore = value.FromString(EventCode257cellularConfigurationRestore);
                    return; 
                // Invalid module, keyfob and RF point values (258, 259, 262 through 265) and the
                // battery charger values (260, 261) are set one property per call. Labels 266 and
                // 267 end in "localonly", which is part of the name and must be included by the
                // caller.
                case "eventcode258invalidmodule":
                    EventCode258invalidModule = value.FromString(EventCode258invalidModule);
                    return; 
                case "eventcode259invalidmodulerestore":
                    EventCode259invalidModuleRestore = value.FromString(EventCode259invalidModuleRestore);
                    return; 
                case "eventcode260battchargertrouble":
                    EventCode260battChargerTrouble = value.FromString(EventCode260battChargerTrouble);
                    return; 
                case "eventcode261battchargerrestore":
                    EventCode261battChargerRestore = value.FromString(EventCode261battChargerRestore);
                    return; 
                case "eventcode262invalidkeyfob":
                    EventCode262invalidKeyfob = value.FromString(EventCode262invalidKeyfob);
                    return; 
                case "eventcode263invalidkeyfobrestore":
                    EventCode263invalidKeyfobRestore = value.FromString(EventCode263invalidKeyfobRestore);
                    return; 
                case "eventcode264invalidrfpoint":
                    EventCode264invalidRfPoint = value.FromString(EventCode264invalidRfPoint);
                    return; 
                case "eventcode265invalidrfpointrestore":
                    EventCode265invalidRfPointRestore = value.FromString(EventCode265invalidRfPointRestore);
                    return; 
                case "eventcode266usertextchangedlocalonly":
                    EventCode266userTextChangedLocalOnly = value.FromString(EventCode266userTextChangedLocalOnly);
                    return; 
                case "eventcode267userlanguagechangedlocalonly":
                    EventCode267userLanguageChangedLocalOnly = value.FromString(EventCode267userLanguageChangedLocalOnly);
                    return; 
                case "eventcode268cellularsimcardtrouble":
                    EventCode268cellularSimCardTrouble = value.FromString(EventCode268cellularSimCardTrouble);
                    return; 
                // Label 269 ends in "rest" rather than "restore", matching the property
                // EventCode269cellularSimCardTroubleRest. A caller sending
                // "eventcode269cellularsimcardtroublerestore" therefore reaches no case and
                // changes nothing, while label 271 below does use the full "restore" ending.
                case "eventcode269cellularsimcardtroublerest":
                    EventCode269cellularSimCardTroubleRest = value.FromString(EventCode269cellularSimCardTroubleRest);
                    return; 
                case "eventcode270cellularinvalidaccesspoint":
                    EventCode270cellularInvalidAccessPoint = value.FromString(EventCode270cellularInvalidAccessPoint);
                    return; 
                case "eventcode271cellularinvalidaccesspointrestore":
                    EventCode271cellularInvalidAccessPointRestore = value.FromString(EventCode271cellularInvalidAccessPointRestore);
                    return; 
                // The netmod values 272 through 275 are the last cases. When the lowercased name
                // equals none of the 276 labels, control leaves the switch after this point and
                // the method returns with every property unchanged and no exception, so a
                // misspelled name is only noticeable because its property keeps its old value.
                case "eventcode272netmodswitchposfailure":
                    EventCode272netmodSwitchPosFailure = value.FromString(EventCode272netmodSwitchPosFailure);
                    return; 
                case "eventcode273netmodswitchposrestore":
                    EventCode273netmodSwitchPosRestore = value.FromString(EventCode273netmodSwitchPosRestore);
                    return; 
                case "eventcode274netmodpluginmissing":
                    EventCode274netmodPluginMissing = value.FromString(EventCode274netmodPluginMissing);
                    return; 
                case "eventcode275netmodpluginmissingrestore":
                    EventCode275netmodPluginMissingRestore = value.FromString(EventCode275netmodPluginMissingRestore);
                    return; 
            }
        }
    }
}
