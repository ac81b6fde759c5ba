/*
 * Reads one of this item's event-code properties by name and returns it as a string. XPathGetter
 * lowercases the requested name and compares it with a fixed set of lowercase labels in a single
 * string switch. On a match it passes the corresponding EventCode property through the converter
 * member's ToString and returns that text. A name that matches no label leaves the result at
 * string.Empty, so an empty result does not by itself show that the name was recognized. The
 * method assigns only its own locals and parameter, so calls carry no ordering requirement.
 */
using System;
using BasePanel;

namespace US1AV4Panel.Items
{
    public partial class RoutableEventCodesItem : BaseSubItem
    {
        /// <summary>
        /// Virtual, so a derived item can replace the whole lookup. Selection depends only on
        /// propertyName. A null propertyName throws NullReferenceException at the ToLower call
        /// before any case is tried, and nothing is returned.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Default result. It stays string.Empty when no case matches. For example,
            // "EventCode999", "" or "eventcodeX" all pass through the switch untouched and come
            // back as an empty string.
            var returnStuff = string.Empty;
            // Lowercasing makes the lookup case-insensitive: "EventCode5UserAlarm7",
            // "EVENTCODE5USERALARM7" and "eventcode5useralarm7" all reduce to the same key.
            // String.ToLower applies the current culture's casing rules. Reassigning the parameter
            // changes only this method's copy of the reference, and the caller's string is left as
            // it was. Nothing is trimmed, so " eventcode0skip" with a leading space matches no
            // label.
            propertyName = propertyName.ToLower();

            // The string switch compares the lowered name to each label by ordinal equality, so
            // the whole string must equal a label exactly. A prefix such as "eventcode12" does not
            // select "eventcode12remotebypass". The order of the labels has no effect on which
            // case runs. C# rejects a duplicate label at compile time, so a new case can be placed
            // anywhere. Every label must itself be all lowercase, or it can never equal the
            // lowered input.
            switch (propertyName)
            {
                // Labels follow the pattern of the property name lowered as a whole, so
                // EventCode0skip becomes "eventcode0skip". Keep that pattern when adding a case,
                // so callers can pass the property name in any casing.
                case "eventcode0skip":
                    {
                        // The property is read at the moment of the call, so the result reflects
                        // the value the item holds now. It is formatted by the shared converter
                        // rather than by the property's own ToString.
                        returnStuff = converter.ToString(EventCode0skip);
                        // C# forbids control from falling out of one non-empty case into the next.
                        // Each break is therefore required, and leaving one out is a compile error
                        // rather than a silent fall-through into the following case.
                        break;
                    }
                // The digits after "eventcode" are part of the key text and are never parsed as a
                // number. "eventcode1" on its own, or "eventcode01failtocallram" with a padded
                // zero, matches nothing and returns empty.
                case "eventcode1failtocallram":
                    {
                        returnStuff = converter.ToString(EventCode1failToCallRam);
                        break;
                    }
                // Trace: "EventCode2AccessGrantedUser" lowers to "eventcode2accessgranteduser",
                // equals this label, and returns converter.ToString(EventCode2accessGrantedUser).
                case "eventcode2accessgranteduser":
                    {
                        returnStuff = converter.ToString(EventCode2accessGrantedUser);
                        break;
                    }
                // Whole-string matching keeps near-misses out. The input
                // "eventcode3accessgranteduser", with the trailing "subuser" dropped, equals
                // neither this label nor the code-2 label and yields string.Empty.
                case "eventcode3accessgrantedusersubuser":
                    {
                        returnStuff = converter.ToString(EventCode3accessGrantedUserSubUser);
                        break;
                    }
                // The braces around each case body open a block scope. No body declares a local,
                // so the braces only group the assignment with its break, and a local added later
                // would stay confined to its own case.
                case "eventcode4duress":
                    {
                        returnStuff = converter.ToString(EventCode4duress);
                        break;
                    }
                // The trailing 7 belongs to the label text. "eventcode5useralarm" without it
                // returns string.Empty, and "eventcode5useralarm9" matches nothing either, because
                // the 9 variant is keyed under code 6.
                case "eventcode5useralarm7":
                    {
                        returnStuff = converter.ToString(EventCode5userAlarm7);
                        break;
                    }
                // This label and the code-5 label differ in their leading code and in their last
                // digit. Each reads its own property, so the two results are formatted
                // independently.
                case "eventcode6useralarm9":
                    {
                        returnStuff = converter.ToString(EventCode6userAlarm9);
                        break;
                    }
                // This label and the code-8 and code-9 labels below all contain "bypass". The
                // number and the full wording must both match, so "eventcode7bypass" selects
                // nothing.
                case "eventcode7pointbypass":
                    {
                        returnStuff = converter.ToString(EventCode7pointBypass);
                        break;
                    }
                // Trace: "EventCode8SwingerBypass" lowers to "eventcode8swingerbypass" and lands
                // here. Any other spelling of the middle word misses every case.
                case "eventcode8swingerbypass":
                    {
                        returnStuff = converter.ToString(EventCode8swingerBypass);
                        break;
                    }
                // Returns the converted EventCode9bypassByUser. The case labelled
                // "eventcode10bypassbysked" is further down, between codes 108 and 109, not
                // immediately after this one.
                case "eventcode9bypassbyuser":
                    {
                        returnStuff = converter.ToString(EventCode9bypassByUser);
                        break;
                    }
                // Code 99 is placed ahead of codes 100 onward, and codes 10 to 98 are spread later
                // through the switch. The arrangement is not numeric, so search for a label by its
                // text rather than by its expected position.
                case "eventcode99routegroupcommfail":
                    {
                        returnStuff = converter.ToString(EventCode99routeGroupCommFail);
                        break;
                    }
                // The matching trouble label, "eventcode97phonecommtrouble", is near the end of
                // the switch. The two are independent cases reading separate properties.
                case "eventcode100phonecommtroublerestoral":
                    {
                        returnStuff = converter.ToString(EventCode100phoneCommTroubleRestoral);
                        break;
                    }
                // Pairs with "eventcode98networkcommtrouble", the last case in the switch. This
                // case returns only the restoral property's converted value.
                case "eventcode101networkcommtroublerestoral":
                    {
                        returnStuff = converter.ToString(EventCode101networkCommTroubleRestoral);
                        break;
                    }
                // Companion of code 99 above. The fail and restoral labels differ by the
                // "restoral" suffix and by their number, and a caller must supply both correctly.
                case "eventcode102routegroupcommfailrestoral":
                    {
                        returnStuff = converter.ToString(EventCode102routeGroupCommFailRestoral);
                        break;
                    }
                // The "1or2" inside the label is literal text. Passing
                // "eventcode103phoneline1missing" does not reach this case and returns empty.
                case "eventcode103phoneline1or2missing":
                    {
                        returnStuff = converter.ToString(EventCode103phoneLine1Or2Missing);
                        break;
                    }
                // Restoral counterpart of code 103. Like every case here, it reads a single
                // property with no reference to the missing-state case.
                case "eventcode104phoneline1or2restoral":
                    {
                        returnStuff = converter.ToString(EventCode104phoneLine1Or2Restoral);
                        break;
                    }
                // "allsdidevices" here and "individualsdidevice" in the next case are distinct
                // keys. A caller must name the exact variant to get its value.
                case "eventcode105allsdidevicesmissing":
                    {
                        returnStuff = converter.ToString(EventCode105allSdiDevicesMissing);
                        break;
                    }
                // Singular device wording. "eventcode106individualsdidevicesmissing", with a
                // plural s, matches nothing.
                case "eventcode106individualsdidevicemissing":
                    {
                        returnStuff = converter.ToString(EventCode106individualSdiDeviceMissing);
                        break;
                    }
                // Restoral pair of code 105. The plural "devices" must be present, as in the fail
                // label.
                case "eventcode107allsdidevicesrestoral":
                    {
                        returnStuff = converter.ToString(EventCode107allSdiDevicesRestoral);
                        break;
                    }
                // Restoral pair of code 106, read independently of it.
                case "eventcode108individualsdidevicerestoral":
                    {
                        returnStuff = converter.ToString(EventCode108individualSdiDeviceRestoral);
                        break;
                    }
                // Code 10 sits between 108 and 109. Its position does not affect matching, but
                // check for an existing label before adding one, because a duplicate label fails
                // the build.
                case "eventcode10bypassbysked":
                    {
                        returnStuff = converter.ToString(EventCode10bypassBySked);
                        break;
                    }
                // Trace: "EventCode109AcMainsFail" lowers to "eventcode109acmainsfail" and returns
                // the converted EventCode109acMainsFail.
                case "eventcode109acmainsfail":
                    {
                        returnStuff = converter.ToString(EventCode109acMainsFail);
                        break;
                    }
                // Restore counterpart of code 109, with "restoral" spelled out in the key.
                // "eventcode110acmainsrestore" does not match.
                case "eventcode110acmainsrestoral":
                    {
                        returnStuff = converter.ToString(EventCode110acMainsRestoral);
                        break;
                    }
                // Codes 111 to 113 form a battery group with separate missing, low and restoral
                // keys. Each returns its own property.
                case "eventcode111controlpanelbatterymissing":
                    {
                        returnStuff = converter.ToString(EventCode111controlPanelBatteryMissing);
                        break;
                    }
                // Shares the "controlpanelbattery" stem with its neighbours. Only the final word
                // and the number pick this case.
                case "eventcode112controlpanelbatterylow":
                    {
                        returnStuff = converter.ToString(EventCode112controlPanelBatteryLow);
                        break;
                    }
                // Restoral key for the control panel battery group.
                case "eventcode113controlpanelbatteryrestoral":
                    {
                        returnStuff = converter.ToString(EventCode113controlPanelBatteryRestoral);
                        break;
                    }
                // The full long label must be supplied. A shortened "eventcode114watchdogreset"
                // returns empty.
                case "eventcode114watchdogresetwithsourceidentifier":
                    {
                        returnStuff = converter.ToString(EventCode114watchdogResetWithSourceIdentifier);
                        break;
                    }
                // Converts EventCode115pointSupervisoryCondition. Other supervision keys, such as
                // codes 153, 154 and 160, are separate cases further on.
                case "eventcode115pointsupervisorycondition":
                    {
                        returnStuff = converter.ToString(EventCode115pointSupervisoryCondition);
                        break;
                    }
                // The text "rps" is part of the key as it stands, and code 76,
                // "eventcode76parameterschangedbyrps", is another case that contains it.
                case "eventcode116remoteresetbyrps":
                    {
                        returnStuff = converter.ToString(EventCode116remoteResetByRps);
                        break;
                    }
                // Returns the converted EventCode117romChecksumFail. The configuration-memory
                // checksum key is code 119, a separate case two cases below.
                case "eventcode117romchecksumfail":
                    {
                        returnStuff = converter.ToString(EventCode117romChecksumFail);
                        break;
                    }
                // The property is spelled with "StartUp", and lowering yields "startup", which is
                // the label used here.
                case "eventcode118controlpanelnormalstartup":
                    {
                        returnStuff = converter.ToString(EventCode118controlPanelNormalStartUp);
                        break;
                    }
                // Code 11 is placed between codes 118 and 119 and works exactly like its
                // neighbours.
                case "eventcode11programmerbypass":
                    {
                        returnStuff = converter.ToString(EventCode11programmerBypass);
                        break;
                    }
                // Long label. Case-insensitivity means
                // "EventCode119ChecksumFailureOnConfigurationMemory" in any casing reaches here.
                case "eventcode119checksumfailureonconfigurationmemory":
                    {
                        returnStuff = converter.ToString(EventCode119checksumFailureOnConfigurationMemory);
                        break;
                    }
                // Codes 120 to 123 vary by "force" and by "instant" versus "delay". Each
                // combination is its own key and property.
                case "eventcode120forcearmedperimeterinstant":
                    {
                        returnStuff = converter.ToString(EventCode120forceArmedPerimeterInstant);
                        break;
                    }
                // Differs from code 120 only in the last word and the number.
                case "eventcode121forcearmedperimeterdelay":
                    {
                        returnStuff = converter.ToString(EventCode121forceArmedPerimeterDelay);
                        break;
                    }
                // Same as code 120 without the "force" prefix. "eventcode120armedperimeterinstant"
                // matches nothing, because the number and the words must agree with a single
                // label.
                case "eventcode122armedperimeterinstant":
                    {
                        returnStuff = converter.ToString(EventCode122armedPerimeterInstant);
                        break;
                    }
                // Last of the armed-perimeter group. It returns the converted
                // EventCode123armedPerimeterDelay.
                case "eventcode123armedperimeterdelay":
                    {
                        returnStuff = converter.ToString(EventCode123armedPerimeterDelay);
                        break;
                    }
                // Codes 124 and 125 distinguish who deleted the user by the suffix, "byautomation"
                // or "byuser".
                case "eventcode124deleteuserbyautomation":
                    {
                        returnStuff = converter.ToString(EventCode124deleteUserByAutomation);
                        break;
                    }
                // Trace: "eventCode125DeleteUserByUser" lowers to "eventcode125deleteuserbyuser"
                // and selects this case.
                case "eventcode125deleteuserbyuser":
                    {
                        returnStuff = converter.ToString(EventCode125deleteUserByUser);
                        break;
                    }
                // One of the longest keys. The "or" joining the two alternatives is literal text
                // in the label.
                case "eventcode126pointbusrestoralpowernormalorbusnotmissing":
                    {
                        returnStuff = converter.ToString(EventCode126pointBusRestoralPowerNormalOrBusNotMissing);
                        break;
                    }
                // Pairs with code 128 below. The "rf" prefix is kept lowercase in the label,
                // matching the lowered property name.
                case "eventcode127rftransmitterlowbattery":
                    {
                        returnStuff = converter.ToString(EventCode127rfTransmitterLowBattery);
                        break;
                    }
                // Uses "restore" rather than "restoral". Both endings occur across the labels, so
                // copy each key exactly.
                case "eventcode128rftransmitterlowbatteryrestore":
                    {
                        returnStuff = converter.ToString(EventCode128rfTransmitterLowBatteryRestore);
                        break;
                    }
                // Code 12 is placed between codes 128 and 129.
                case "eventcode12remotebypass":
                    {
                        returnStuff = converter.ToString(EventCode12remoteBypass);
                        break;
                    }
                // The single letter "a" in "toauser" is part of the key.
                // "eventcode129addcardtouser" misses.
                case "eventcode129addcardtoauser":
                    {
                        returnStuff = converter.ToString(EventCode129addCardToAUser);
                        break;
                    }
                // Codes 130 to 138 cover door cycled, unlocked and secured variants. Each suffix,
                // such as "remotely", "byuser" or "bysked", selects a different property.
                case "eventcode130doorcycledremotely":
                    {
                        returnStuff = converter.ToString(EventCode130doorCycledRemotely);
                        break;
                    }
                // Reached only by the exact "doorcycledbyuser" wording with number 131.
                case "eventcode131doorcycledbyuser":
                    {
                        returnStuff = converter.ToString(EventCode131doorCycledByUser);
                        break;
                    }
                // First of the "doorunlocked" keys, codes 132 to 135.
                case "eventcode132doorunlockedremotely":
                    {
                        returnStuff = converter.ToString(EventCode132doorUnlockedRemotely);
                        break;
                    }
                // The long "automaticbyfireoverrideordisarm" suffix must be given in full.
                case "eventcode133doorunlockedautomaticbyfireoverrideordisarm":
                    {
                        returnStuff = converter.ToString(EventCode133doorUnlockedAutomaticByFireOverrideOrDisarm);
                        break;
                    }
                // User variant of the door-unlocked group.
                case "eventcode134doorunlockedbyuser":
                    {
                        returnStuff = converter.ToString(EventCode134doorUnlockedByUser);
                        break;
                    }
                // Schedule variant, keyed with "bysked" as the word stands in the property name.
                case "eventcode135doorunlockedbysked":
                    {
                        returnStuff = converter.ToString(EventCode135doorUnlockedBySked);
                        break;
                    }
                // First of the "doorsecured" keys, codes 136 to 138.
                case "eventcode136doorsecuredremotely":
                    {
                        returnStuff = converter.ToString(EventCode136doorSecuredRemotely);
                        break;
                    }
                // Trace: "EventCode137DoorSecuredByUser" lowers to "eventcode137doorsecuredbyuser"
                // and returns the converted EventCode137doorSecuredByUser.
                case "eventcode137doorsecuredbyuser":
                    {
                        returnStuff = converter.ToString(EventCode137doorSecuredByUser);
                        break;
                    }
                // Last door-secured variant, followed in the switch by code 13.
                case "eventcode138doorsecuredbysked":
                    {
                        returnStuff = converter.ToString(EventCode138doorSecuredBySked);
                        break;
                    }
                // Code 13 is placed between codes 138 and 139.
                case "eventcode13forcedpoint":
                    {
                        returnStuff = converter.ToString(EventCode13forcedPoint);
                        break;
                    }
                // The label reads "bypasscode", the lowered form of "ByPasscode" in the property
                // name. "eventcode139accessdeniednorightsinareabypass" without "code" misses.
                case "eventcode139accessdeniednorightsinareabypasscode":
                    {
                        returnStuff = converter.ToString(EventCode139accessDeniedNoRightsInAreaByPasscode);
                        break;
                    }
                // Card counterpart of code 139. The two labels differ only in the number and in
                // the last word.
                case "eventcode140accessdeniednorightsinareabycard":
                    {
                        returnStuff = converter.ToString(EventCode140accessDeniedNoRightsInAreaByCard);
                        break;
                    }
                // Codes 141 to 143 are separate access-denied reasons, each under its own key.
                case "eventcode141accessdeniedinterlocked":
                    {
                        returnStuff = converter.ToString(EventCode141accessDeniedInterlocked);
                        break;
                    }
                // The lowered "UnknownId" gives "unknownid" in the key.
                case "eventcode142accessdeniedunknownid":
                    {
                        returnStuff = converter.ToString(EventCode142accessDeniedUnknownId);
                        break;
                    }
                // Returns the converted EventCode143accessDeniedDoorSecured. The request-to-enter
                // and request-to-exit denied cases, codes 149 to 152, are separate.
                case "eventcode143accessdenieddoorsecured":
                    {
                        returnStuff = converter.ToString(EventCode143accessDeniedDoorSecured);
                        break;
                    }
                // Codes 144 and 145 differ by "alarm" versus "trouble" after "doorleftopen".
                case "eventcode144doorleftopenalarm":
                    {
                        returnStuff = converter.ToString(EventCode144doorLeftOpenAlarm);
                        break;
                    }
                // Trouble variant of the door-left-open pair.
                case "eventcode145doorleftopentrouble":
                    {
                        returnStuff = converter.ToString(EventCode145doorLeftOpenTrouble);
                        break;
                    }
                // Restoral key for the door-open cases above. It reads its own property.
                case "eventcode146doorclosedrestoral":
                    {
                        returnStuff = converter.ToString(EventCode146doorClosedRestoral);
                        break;
                    }
                // Codes 147 and 148 are the plain request-to-enter and request-to-exit keys. The
                // denied forms appear a few cases below.
                case "eventcode147doorrequesttoenter":
                    {
                        returnStuff = converter.ToString(EventCode147doorRequestToEnter);
                        break;
                    }
                // Exit variant. "eventcode148doorrequesttoenter" matches nothing, because the
                // number and the words must agree with one label.
                case "eventcode148doorrequesttoexit":
                    {
                        returnStuff = converter.ToString(EventCode148doorRequestToExit);
                        break;
                    }
                // Code 14 is placed between codes 148 and 149.
                case "eventcode14firealarm":
                    {
                        returnStuff = converter.ToString(EventCode14fireAlarm);
                        break;
                    }
                // Extends the code-147 wording with "deniedinterlocked". Matching is whole-string,
                // so this label and "eventcode147doorrequesttoenter" never interfere.
                case "eventcode149doorrequesttoenterdeniedinterlocked":
                    {
                        returnStuff = converter.ToString(EventCode149doorRequestToEnterDeniedInterlocked);
                        break;
                    }
                // The key ends in "doorsecure", without the "d" that code 143 has. Copy it
                // exactly.
                case "eventcode150doorrequesttoenterdenieddoorsecure":
                    {
                        returnStuff = converter.ToString(EventCode150doorRequestToEnterDeniedDoorSecure);
                        break;
                    }
                // Exit counterpart of code 149.
                case "eventcode151doorrequesttoexitdeniedinterlocked":
                    {
                        returnStuff = converter.ToString(EventCode151doorRequestToExitDeniedInterlocked);
                        break;
                    }
                // Exit counterpart of code 150. It also ends in "doorsecure".
                case "eventcode152doorrequesttoexitdenieddoorsecure":
                    {
                        returnStuff = converter.ToString(EventCode152doorRequestToExitDeniedDoorSecure);
                        break;
                    }
                // Restore appears here, one number before its alarm-state key, code 154. Numbering
                // alone does not show which key comes first.
                case "eventcode153firesupervisionrestore":
                    {
                        returnStuff = converter.ToString(EventCode153fireSupervisionRestore);
                        break;
                    }
                // Returns the converted EventCode154fireSupervision.
                case "eventcode154firesupervision":
                    {
                        returnStuff = converter.ToString(EventCode154fireSupervision);
                        break;
                    }
                // Codes 155 to 158 form the door-locked group, with the same remote, automatic,
                // user and schedule suffixes used by the other door groups.
                case "eventcode155doorlockedremotely":
                    {
                        returnStuff = converter.ToString(EventCode155doorLockedRemotely);
                        break;
                    }
                // Automatic variant, keyed "automatically". Code 133 uses "automatic", without the
                // "ally".
                case "eventcode156doorlockedautomatically":
                    {
                        returnStuff = converter.ToString(EventCode156doorLockedAutomatically);
                        break;
                    }
                // User variant of the door-locked group.
                case "eventcode157doorlockedbyuser":
                    {
                        returnStuff = converter.ToString(EventCode157doorLockedByUser);
                        break;
                    }
                // Schedule variant of the door-locked group. It is followed in the switch by code
                // 15.
                case "eventcode158doorlockedbysked":
                    {
                        returnStuff = converter.ToString(EventCode158doorLockedBySked);
                        break;
                    }
                // Code 15 is placed between codes 158 and 159.
                case "eventcode15firetrouble":
                    {
                        returnStuff = converter.ToString(EventCode15fireTrouble);
                        break;
                    }
                // Differs from code 160 by the word "fire". Each key returns its own property.
                case "eventcode159missingfiresupervision":
                    {
                        returnStuff = converter.ToString(EventCode159missingFireSupervision);
                        break;
                    }
                // Generic missing-supervision key. The fire form is code 159, and the gas form is
                // code 222, further down.
                case "eventcode160missingsupervision":
                    {
                        returnStuff = converter.ToString(EventCode160missingSupervision);
                        break;
                    }
                // Codes 161 to 170 are "failtoexecute" variants. The rest of each label must match
                // in full, since they share a long common stem.
                case "eventcode161failtoexecutedoorinterlockoutsidewindow":
                    {
                        returnStuff = converter.ToString(EventCode161failToExecuteDoorInterlockOutsideWindow);
                        break;
                    }
                // Same pattern as code 161, with "doorsecured" in place of "doorinterlock".
                case "eventcode162failtoexecutedoorsecuredoutsidewindow":
                    {
                        returnStuff = converter.ToString(EventCode162failToExecuteDoorSecuredOutsideWindow);
                        break;
                    }
                // Returns the converted EventCode163failToExecuteDoorUnlockedInterlock.
                case "eventcode163failtoexecutedoorunlockedinterlock":
                    {
                        returnStuff = converter.ToString(EventCode163failToExecuteDoorUnlockedInterlock);
                        break;
                    }
                // Returns the converted EventCode164failToExecuteDoorUnlockedDoorSecured.
                case "eventcode164failtoexecutedoorunlockeddoorsecured":
                    {
                        returnStuff = converter.ToString(EventCode164failToExecuteDoorUnlockedDoorSecured);
                        break;
                    }
                // A response-based variant of the failtoexecute group, with a "no response"
                // sibling as code 166.
                case "eventcode165failtoexecuteincorrectresponse":
                    {
                        returnStuff = converter.ToString(EventCode165failToExecuteIncorrectResponse);
                        break;
                    }
                // Trace: "EventCode166FailToExecuteNoResponse" lowers to this label.
                case "eventcode166failtoexecutenoresponse":
                    {
                        returnStuff = converter.ToString(EventCode166failToExecuteNoResponse);
                        break;
                    }
                // Codes 167 and 168 end in "wronglevel".
                case "eventcode167failtoexecutedoorinterlockwronglevel":
                    {
                        returnStuff = converter.ToString(EventCode167failToExecuteDoorInterlockWrongLevel);
                        break;
                    }
                // Second of the "wronglevel" pair.
                case "eventcode168failtoexecutedoorsecuredwronglevel":
                    {
                        returnStuff = converter.ToString(EventCode168failToExecuteDoorSecuredWrongLevel);
                        break;
                    }
                // Code 16 is placed between codes 168 and 169.
                case "eventcode16firemissing":
                    {
                        returnStuff = converter.ToString(EventCode16fireMissing);
                        break;
                    }
                // "doorcycled" variants of the failtoexecute group, codes 169 and 170.
                case "eventcode169failtoexecutedoorcycledinterlock":
                    {
                        returnStuff = converter.ToString(EventCode169failToExecuteDoorCycledInterlock);
                        break;
                    }
                // Last of the failtoexecute keys.
                case "eventcode170failtoexecutedoorcycleddoorsecured":
                    {
                        returnStuff = converter.ToString(EventCode170failToExecuteDoorCycledDoorSecured);
                        break;
                    }
                // Returns the converted EventCode171unverifiedEvent.
                case "eventcode171unverifiedevent":
                    {
                        returnStuff = converter.ToString(EventCode171unverifiedEvent);
                        break;
                    }
                // Codes 172 and 173 use "byaccount". The area forms are codes 61 and 67, near the
                // end.
                case "eventcode172openingbyaccount":
                    {
                        returnStuff = converter.ToString(EventCode172openingByAccount);
                        break;
                    }
                // Closing counterpart of code 172.
                case "eventcode173closingbyaccount":
                    {
                        returnStuff = converter.ToString(EventCode173closingByAccount);
                        break;
                    }
                // Codes 174 and 175 are an interference and restore pair.
                case "eventcode174rfinterference":
                    {
                        returnStuff = converter.ToString(EventCode174rfInterference);
                        break;
                    }
                // Restore half of the RF interference pair.
                case "eventcode175rfinterferencerestore":
                    {
                        returnStuff = converter.ToString(EventCode175rfInterferenceRestore);
                        break;
                    }
                // "keyfob" is written as one lowered word in the label, whether the property
                // spells it KeyFob or Keyfob.
                case "eventcode176keyfoblowbattery":
                    {
                        returnStuff = converter.ToString(EventCode176keyFobLowBattery);
                        break;
                    }
                // Restore counterpart of code 176.
                case "eventcode177keyfoblowbatteryrestore":
                    {
                        returnStuff = converter.ToString(EventCode177keyFobLowBatteryRestore);
                        break;
                    }
                // Codes 178 to 195 carry the "sdi2" stem. The digit 2 is literal text, and "sdi"
                // labels without it, such as code 202, are different keys.
                case "eventcode178sdi2busgroundfault":
                    {
                        returnStuff = converter.ToString(EventCode178sdi2BusGroundFault);
                        break;
                    }
                // Code 17 is placed between codes 178 and 179.
                case "eventcode17firerestoralfromalarm":
                    {
                        returnStuff = converter.ToString(EventCode17fireRestoralFromAlarm);
                        break;
                    }
                // Restore half of the ground-fault pair.
                case "eventcode179sdi2busgroundfaultrestore":
                    {
                        returnStuff = converter.ToString(EventCode179sdi2BusGroundFaultRestore);
                        break;
                    }
                // The key is spelled "overcurrent" as one word.
                case "eventcode180sdi2busovercurrent":
                    {
                        returnStuff = converter.ToString(EventCode180sdi2BusOvercurrent);
                        break;
                    }
                // Restore half of the overcurrent pair.
                case "eventcode181sdi2busovercurrentrestore":
                    {
                        returnStuff = converter.ToString(EventCode181sdi2BusOvercurrentRestore);
                        break;
                    }
                // Codes 182 to 191 are sdi2 module conditions, each a separate key.
                case "eventcode182sdi2moduletamper":
                    {
                        returnStuff = converter.ToString(EventCode182sdi2ModuleTamper);
                        break;
                    }
                // Restore half of the module tamper pair.
                case "eventcode183sdi2moduletamperrestore":
                    {
                        returnStuff = converter.ToString(EventCode183sdi2ModuleTamperRestore);
                        break;
                    }
                // Returns the converted EventCode184sdi2ModuleMissing.
                case "eventcode184sdi2modulemissing":
                    {
                        returnStuff = converter.ToString(EventCode184sdi2ModuleMissing);
                        break;
                    }
                // Restore half of the module missing pair.
                case "eventcode185sdi2modulemissingrestore":
                    {
                        returnStuff = converter.ToString(EventCode185sdi2ModuleMissingRestore);
                        break;
                    }
                // Returns the converted EventCode186sdi2ModuleAcFail.
                case "eventcode186sdi2moduleacfail":
                    {
                        returnStuff = converter.ToString(EventCode186sdi2ModuleAcFail);
                        break;
                    }
                // Restore half of the module AC-fail pair.
                case "eventcode187sdi2moduleacfailrestore":
                    {
                        returnStuff = converter.ToString(EventCode187sdi2ModuleAcFailRestore);
                        break;
                    }
                // Returns the converted EventCode188sdi2ModuleTrouble, whose restore is code 189.
                case "eventcode188sdi2moduletrouble":
                    {
                        returnStuff = converter.ToString(EventCode188sdi2ModuleTrouble);
                        break;
                    }
                // Code 18 is placed between codes 188 and 189.
                case "eventcode18firerestoralfromtrouble":
                    {
                        returnStuff = converter.ToString(EventCode18fireRestoralFromTrouble);
                        break;
                    }
                // Restore half of the module trouble pair.
                case "eventcode189sdi2moduletroublerestore":
                    {
                        returnStuff = converter.ToString(EventCode189sdi2ModuleTroubleRestore);
                        break;
                    }
                // Returns the converted EventCode190sdi2ModuleBatteryLow.
                case "eventcode190sdi2modulebatterylow":
                    {
                        returnStuff = converter.ToString(EventCode190sdi2ModuleBatteryLow);
                        break;
                    }
                // Restore half of the module battery pair.
                case "eventcode191sdi2modulebatterylowrestore":
                    {
                        returnStuff = converter.ToString(EventCode191sdi2ModuleBatteryLowRestore);
                        break;
                    }
                // Returns the converted EventCode192sdi2EquipmentFail.
                case "eventcode192sdi2equipmentfail":
                    {
                        returnStuff = converter.ToString(EventCode192sdi2EquipmentFail);
                        break;
                    }
                // Restore half of the equipment-fail pair.
                case "eventcode193sdi2equipmentfailrestore":
                    {
                        returnStuff = converter.ToString(EventCode193sdi2EquipmentFailRestore);
                        break;
                    }
                // Code 202 is the same condition without the "2" after "sdi". The two keys read
                // different properties.
                case "eventcode194sdi2opentrouble":
                    {
                        returnStuff = converter.ToString(EventCode194sdi2OpenTrouble);
                        break;
                    }
                // Restore half of the sdi2 open-trouble pair.
                case "eventcode195sdi2opentroublerestore":
                    {
                        returnStuff = converter.ToString(EventCode195sdi2OpenTroubleRestore);
                        break;
                    }
                // Codes 196 and 197 form the service bypass pair.
                case "eventcode196servicebypass":
                    {
                        returnStuff = converter.ToString(EventCode196serviceBypass);
                        break;
                    }
                // Restore half of the service bypass pair.
                case "eventcode197servicebypassrestore":
                    {
                        returnStuff = converter.ToString(EventCode197serviceBypassRestore);
                        break;
                    }
                // "offline" is the lowered form of "OffLine" in the property name.
                case "eventcode198controlpaneloffline":
                    {
                        returnStuff = converter.ToString(EventCode198controlPanelOffLine);
                        break;
                    }
                // Code 19 is placed between codes 198 and 199.
                case "eventcode19alarm":
                    {
                        returnStuff = converter.ToString(EventCode19alarm);
                        break;
                    }
                // Online counterpart of code 198.
                case "eventcode199controlpanelonline":
                    {
                        returnStuff = converter.ToString(EventCode199controlPanelOnLine);
                        break;
                    }
                // Codes 200 and 201 form the RF transmitter maintenance pair.
                case "eventcode200rftransmittermaintenance":
                    {
                        returnStuff = converter.ToString(EventCode200rfTransmitterMaintenance);
                        break;
                    }
                // Restore half of the maintenance pair.
                case "eventcode201rftransmittermaintenancerestore":
                    {
                        returnStuff = converter.ToString(EventCode201rfTransmitterMaintenanceRestore);
                        break;
                    }
                // Uses the "sdi" stem without the 2, unlike code 194.
                case "eventcode202sdiopentrouble":
                    {
                        returnStuff = converter.ToString(EventCode202sdiOpenTrouble);
                        break;
                    }
                // Restore half of the code-202 pair.
                case "eventcode203sdiopentroublerestore":
                    {
                        returnStuff = converter.ToString(EventCode203sdiOpenTroubleRestore);
                        break;
                    }
                // Pairs with code 205, whose label abbreviates the same words to "devmissingbatt".
                case "eventcode204sdi2devicemissingbattery":
                    {
                        returnStuff = converter.ToString(EventCode204sdi2DeviceMissingBattery);
                        break;
                    }
                // The abbreviated label must be given as it stands.
                // "eventcode205sdi2devicemissingbatteryrestore" does not match.
                case "eventcode205sdi2devmissingbattrestore":
                    {
                        returnStuff = converter.ToString(EventCode205sdi2DevMissingBattRestore);
                        break;
                    }
                // Codes 206 and 207 form the DNS pair.
                case "eventcode206dnsfailure":
                    {
                        returnStuff = converter.ToString(EventCode206dnsFailure);
                        break;
                    }
                // Restore half of the DNS pair.
                case "eventcode207dnsfailurerestore":
                    {
                        returnStuff = converter.ToString(EventCode207dnsFailureRestore);
                        break;
                    }
                // Codes 208 and 209 differ in "disconnected" versus "connected".
                case "eventcode208networkcabledisconnected":
                    {
                        returnStuff = converter.ToString(EventCode208networkCableDisconnected);
                        break;
                    }
                // Code 20 is placed between codes 208 and 209.
                case "eventcode20alarmwithrecentclosing":
                    {
                        returnStuff = converter.ToString(EventCode20alarmWithRecentClosing);
                        break;
                    }
                // Connected counterpart of code 208.
                case "eventcode209networkcableconnected":
                    {
                        returnStuff = converter.ToString(EventCode209networkCableConnected);
                        break;
                    }
                // Codes 210 and 211 form the IP address pair.
                case "eventcode210ipaddresserror":
                    {
                        returnStuff = converter.ToString(EventCode210ipAddressError);
                        break;
                    }
                // Restore half of the IP address pair.
                case "eventcode211ipaddresserrorrestore":
                    {
                        returnStuff = converter.ToString(EventCode211ipAddressErrorRestore);
                        break;
                    }
                // Codes 212 to 214 are add, replace and remove keys for keyfob users.
                case "eventcode212addkeyfobuser":
                    {
                        returnStuff = converter.ToString(EventCode212addKeyfobUser);
                        break;
                    }
                // Replace variant of the keyfob-user group.
                case "eventcode213replacekeyfobuser":
                    {
                        returnStuff = converter.ToString(EventCode213replaceKeyfobUser);
                        break;
                    }
                // Remove variant of the keyfob-user group.
                case "eventcode214removekeyfobuser":
                    {
                        returnStuff = converter.ToString(EventCode214removeKeyfobUser);
                        break;
                    }
                // Codes 215 to 225 are gas keys that mirror the fire keys in wording, but read
                // separate properties.
                case "eventcode215gasalarm":
                    {
                        returnStuff = converter.ToString(EventCode215gasAlarm);
                        break;
                    }
                // Restoral-from-alarm key for gas, the counterpart of the fire key at code 17.
                case "eventcode216gasrestoralfromalarm":
                    {
                        returnStuff = converter.ToString(EventCode216gasRestoralFromAlarm);
                        break;
                    }
                // Returns the converted EventCode217gasTrouble.
                case "eventcode217gastrouble":
                    {
                        returnStuff = converter.ToString(EventCode217gasTrouble);
                        break;
                    }
                // Restoral-from-trouble key for gas.
                case "eventcode218gasrestoralfromtrouble":
                    {
                        returnStuff = converter.ToString(EventCode218gasRestoralFromTrouble);
                        break;
                    }
                // Code 21 is placed between codes 218 and 219.
                case "eventcode21alarmexiterror":
                    {
                        returnStuff = converter.ToString(EventCode21alarmExitError);
                        break;
                    }
                // Returns the converted EventCode219gasSupervision.
                case "eventcode219gassupervision":
                    {
                        returnStuff = converter.ToString(EventCode219gasSupervision);
                        break;
                    }
                // Restore half of the gas supervision pair.
                case "eventcode220gassupervisionrestore":
                    {
                        returnStuff = converter.ToString(EventCode220gasSupervisionRestore);
                        break;
                    }
                // Returns the converted EventCode221gasMissing.
                case "eventcode221gasmissing":
                    {
                        returnStuff = converter.ToString(EventCode221gasMissing);
                        break;
                    }
                // Returns the converted EventCode222missingGasSupervision.
                case "eventcode222missinggassupervision":
                    {
                        returnStuff = converter.ToString(EventCode222missingGasSupervision);
                        break;
                    }
                // Returns the converted EventCode223gasCancel.
                case "eventcode223gascancel":
                    {
                        returnStuff = converter.ToString(EventCode223gasCancel);
                        break;
                    }
                // Codes 224 and 225 form the gas bypass pair.
                case "eventcode224gasbypass":
                    {
                        returnStuff = converter.ToString(EventCode224gasBypass);
                        break;
                    }
                // Restore half of the gas bypass pair.
                case "eventcode225gasbypassrestore":
                    {
                        returnStuff = converter.ToString(EventCode225gasBypassRestore);
                        break;
                    }
                // Codes 226 and 227 are the aux AC point pair. Codes 228 and 229 repeat it with
                // the "fire" prefix.
                case "eventcode226auxacpointfail":
                    {
                        returnStuff = converter.ToString(EventCode226auxAcPointFail);
                        break;
                    }
                // Restore half of the aux AC pair.
                case "eventcode227auxacpointrestore":
                    {
                        returnStuff = converter.ToString(EventCode227auxAcPointRestore);
                        break;
                    }
                // The "fire" prefix turns this into a separate key from code 226.
                case "eventcode228fireauxacpointfail":
                    {
                        returnStuff = converter.ToString(EventCode228fireAuxAcPointFail);
                        break;
                    }
                // Code 22 is placed between codes 228 and 229.
                case "eventcode22alarmcrosspoint":
                    {
                        returnStuff = converter.ToString(EventCode22alarmCrossPoint);
                        break;
                    }
                // Restore half of the fire aux AC pair.
                case "eventcode229fireauxacpointrestore":
                    {
                        returnStuff = converter.ToString(EventCode229fireAuxAcPointRestore);
                        break;
                    }
                // Codes 230 and 231 form the panel tamper pair.
                case "eventcode230paneltamper":
                    {
                        returnStuff = converter.ToString(EventCode230panelTamper);
                        break;
                    }
                // Restore half of the panel tamper pair.
                case "eventcode231paneltamperrestore":
                    {
                        returnStuff = converter.ToString(EventCode231panelTamperRestore);
                        break;
                    }
                // Returns the converted EventCode232keyfobMissing.
                case "eventcode232keyfobmissing":
                    {
                        returnStuff = converter.ToString(EventCode232keyfobMissing);
                        break;
                    }
                // Restore half of the keyfob missing pair.
                case "eventcode233keyfobmissingrestore":
                    {
                        returnStuff = converter.ToString(EventCode233keyfobMissingRestore);
                        break;
                    }
                // Returns the converted EventCode234replaceSensor.
                case "eventcode234replacesensor":
                    {
                        returnStuff = converter.ToString(EventCode234replaceSensor);
                        break;
                    }
                // Restore half of the replace-sensor pair.
                case "eventcode235replacesensorrestore":
                    {
                        returnStuff = converter.ToString(EventCode235replaceSensorRestore);
                        break;
                    }
                // Codes 236 to 243 are keypad and keyfob alarm keys. The device word and the alarm
                // word must both match.
                case "eventcode236keypadmedicalalarm":
                    {
                        returnStuff = converter.ToString(EventCode236keypadMedicalAlarm);
                        break;
                    }
                // Restore half of the keypad medical pair.
                case "eventcode237keypadmedicalalarmrestore":
                    {
                        returnStuff = converter.ToString(EventCode237keypadMedicalAlarmRestore);
                        break;
                    }
                // Returns the converted EventCode238keypadSilentAlarm.
                case "eventcode238keypadsilentalarm":
                    {
                        returnStuff = converter.ToString(EventCode238keypadSilentAlarm);
                        break;
                    }
                // Code 23 is placed between codes 238 and 239.
                case "eventcode23trouble":
                    {
                        returnStuff = converter.ToString(EventCode23trouble);
                        break;
                    }
                // Restore half of the keypad silent pair.
                case "eventcode239keypadsilentalarmrestore":
                    {
                        returnStuff = converter.ToString(EventCode239keypadSilentAlarmRestore);
                        break;
                    }
                // Returns the converted EventCode240keypadPanicAlarm.
                case "eventcode240keypadpanicalarm":
                    {
                        returnStuff = converter.ToString(EventCode240keypadPanicAlarm);
                        break;
                    }
                // Restore half of the keypad panic pair.
                case "eventcode241keypadpanicalarmrestore":
                    {
                        returnStuff = converter.ToString(EventCode241keypadPanicAlarmRestore);
                        break;
                    }
                // The keyfob forms, codes 242 and 243, have no restore keys in this switch, so
                // "eventcode242keyfobsilentalarmrestore" returns empty.
                case "eventcode242keyfobsilentalarm":
                    {
                        returnStuff = converter.ToString(EventCode242keyfobSilentAlarm);
                        break;
                    }
                // Returns the converted EventCode243keyfobPanicAlarm.
                case "eventcode243keyfobpanicalarm":
                    {
                        returnStuff = converter.ToString(EventCode243keyfobPanicAlarm);
                        break;
                    }
                // Codes 244 to 257 are cellular keys that alternate between a condition and its
                // restore.
                case "eventcode244cellularmodulefailure":
                    {
                        returnStuff = converter.ToString(EventCode244cellularModuleFailure);
                        break;
                    }
                // The label is shortened to "failrestore", not "failurerestore", as in the
                // property name.
                case "eventcode245cellularmodulefailrestore":
                    {
                        returnStuff = converter.ToString(EventCode245cellularModuleFailRestore);
                        break;
                    }
                // Returns the converted EventCode246cellularLowSignal.
                case "eventcode246cellularlowsignal":
                    {
                        returnStuff = converter.ToString(EventCode246cellularLowSignal);
                        break;
                    }
                // Restore half of the low-signal pair.
                case "eventcode247cellularlowsignalrestore":
                    {
                        returnStuff = converter.ToString(EventCode247cellularLowSignalRestore);
                        break;
                    }
                // Returns the converted EventCode248cellularNoTower.
                case "eventcode248cellularnotower":
                    {
                        returnStuff = converter.ToString(EventCode248cellularNoTower);
                        break;
                    }
                // Code 24 is placed between codes 248 and 249.
                case "eventcode24troublewithgroundfault":
                    {
                        returnStuff = converter.ToString(EventCode24troubleWithGroundFault);
                        break;
                    }
                // Restore half of the no-tower pair.
                case "eventcode249cellularnotowerrestore":
                    {
                        returnStuff = converter.ToString(EventCode249cellularNoTowerRestore);
                        break;
                    }
                // Returns the converted EventCode250cellularTooFewTowers.
                case "eventcode250cellulartoofewtowers":
                    {
                        returnStuff = converter.ToString(EventCode250cellularTooFewTowers);
                        break;
                    }
                // Restore half of the too-few-towers pair.
                case "eventcode251cellulartoofewtowersrestore":
                    {
                        returnStuff = converter.ToString(EventCode251cellularTooFewTowersRestore);
                        break;
                    }
                // The key uses "comerror" with a single m, as the property name does.
                case "eventcode252personalnotificationcomerror":
                    {
                        returnStuff = converter.ToString(EventCode252personalNotificationComError);
                        break;
                    }
                // Restore half of the personal notification pair.
                case "eventcode253personalnotificationcomrestore":
                    {
                        returnStuff = converter.ToString(EventCode253personalNotificationComRestore);
                        break;
                    }
                // Codes 254 and 255 differ in "notactivated" versus "activated".
                case "eventcode254cellularservicenotactivated":
                    {
                        returnStuff = converter.ToString(EventCode254cellularServiceNotActivated);
                        break;
                    }
                // Activated counterpart of code 254.
                case "eventcode255cellularserviceactivated":
                    {
                        returnStuff = converter.ToString(EventCode255cellularServiceActivated);
                        break;
                    }
                // Returns the converted EventCode256cellularConfigurationError.
                case "eventcode256cellularconfigurationerror":
                    {
                        returnStuff = converter.ToString(EventCode256cellularConfigurationError);
                        break;
                    }
                // Restore half of the configuration pair.
                case "eventcode257cellularconfigurationrestore":
                    {
                        returnStuff = converter.ToString(EventCode257cellularConfigurationRestore);
                        break;
                    }
                // Returns the converted EventCode258invalidModule.
                case "eventcode258invalidmodule":
                    {
                        returnStuff = converter.ToString(EventCode258invalidModule);
                        break;
                    }
                // Code 25 is placed between codes 258 and 259.
                case "eventcode25restoral":
                    {
                        returnStuff = converter.ToString(EventCode25restoral);
                        break;
                    }
                // Restore half of the invalid-module pair.
                case "eventcode259invalidmodulerestore":
                    {
                        returnStuff = converter.ToString(EventCode259invalidModuleRestore);
                        break;
                    }
                // "batt" is abbreviated in both labels of this pair.
                case "eventcode260battchargertrouble":
                    {
                        returnStuff = converter.ToString(EventCode260battChargerTrouble);
                        break;
                    }
                // Restore half of the charger pair. The key ends in "restore".
                case "eventcode261battchargerrestore":
                    {
                        returnStuff = converter.ToString(EventCode261battChargerRestore);
                        break;
                    }
                // Returns the converted EventCode262invalidKeyfob.
                case "eventcode262invalidkeyfob":
                    {
                        returnStuff = converter.ToString(EventCode262invalidKeyfob);
                        break;
                    }
                // Restore half of the invalid-keyfob pair.
                case "eventcode263invalidkeyfobrestore":
                    {
                        returnStuff = converter.ToString(EventCode263invalidKeyfobRestore);
                        break;
                    }
                // Returns the converted EventCode264invalidRfPoint.
                case "eventcode264invalidrfpoint":
                    {
                        returnStuff = converter.ToString(EventCode264invalidRfPoint);
                        break;
                    }
                // Restore half of the invalid-RF-point pair.
                case "eventcode265invalidrfpointrestore":
                    {
                        returnStuff = converter.ToString(EventCode265invalidRfPointRestore);
                        break;
                    }
                // Codes 266 and 267 both end in "localonly".
                case "eventcode266usertextchangedlocalonly":
                    {
                        returnStuff = converter.ToString(EventCode266userTextChangedLocalOnly);
                        break;
                    }
                // Language counterpart of code 266.
                case "eventcode267userlanguagechangedlocalonly":
                    {
                        returnStuff = converter.ToString(EventCode267userLanguageChangedLocalOnly);
                        break;
                    }
                // Pairs with code 269, whose label ends in the shortened "troublerest".
                case "eventcode268cellularsimcardtrouble":
                    {
                        returnStuff = converter.ToString(EventCode268cellularSimCardTrouble);
                        break;
                    }
                // Code 26 is placed between codes 268 and 269.
                case "eventcode26restoralfromgroundfault":
                    {
                        returnStuff = converter.ToString(EventCode26restoralFromGroundFault);
                        break;
                    }
                // The shortened "rest" ending is the whole key.
                // "eventcode269cellularsimcardtroublerestore" matches nothing.
                case "eventcode269cellularsimcardtroublerest":
                    {
                        returnStuff = converter.ToString(EventCode269cellularSimCardTroubleRest);
                        break;
                    }
                // Returns the converted EventCode270cellularInvalidAccessPoint.
                case "eventcode270cellularinvalidaccesspoint":
                    {
                        returnStuff = converter.ToString(EventCode270cellularInvalidAccessPoint);
                        break;
                    }
                // Restore half of the access-point pair.
                case "eventcode271cellularinvalidaccesspointrestore":
                    {
                        returnStuff = converter.ToString(EventCode271cellularInvalidAccessPointRestore);
                        break;
                    }
                // Codes 272 to 275 use the "netmod" stem.
                case "eventcode272netmodswitchposfailure":
                    {
                        returnStuff = converter.ToString(EventCode272netmodSwitchPosFailure);
                        break;
                    }
                // Restore half of the switch-position pair.
                case "eventcode273netmodswitchposrestore":
                    {
                        returnStuff = converter.ToString(EventCode273netmodSwitchPosRestore);
                        break;
                    }
                // Returns the converted EventCode274netmodPluginMissing.
                case "eventcode274netmodpluginmissing":
                    {
                        returnStuff = converter.ToString(EventCode274netmodPluginMissing);
                        break;
                    }
                // Highest code in the switch. The sequence codes 27 to 98 follows, in numeric
                // order.
                case "eventcode275netmodpluginmissingrestore":
                    {
                        returnStuff = converter.ToString(EventCode275netmodPluginMissingRestore);
                        break;
                    }
                // From here to the end, the codes run upward from 27 to 98 without interleaving.
                case "eventcode27missingalarm":
                    {
                        returnStuff = converter.ToString(EventCode27missingAlarm);
                        break;
                    }
                // Trouble variant of code 27.
                case "eventcode28missingtrouble":
                    {
                        returnStuff = converter.ToString(EventCode28missingTrouble);
                        break;
                    }
                // Codes 29 and 30 are the point opening and closing pair.
                case "eventcode29pointopening":
                    {
                        returnStuff = converter.ToString(EventCode29pointOpening);
                        break;
                    }
                // Closing half of the point pair.
                case "eventcode30pointclosing":
                    {
                        returnStuff = converter.ToString(EventCode30pointClosing);
                        break;
                    }
                // Returns the converted EventCode31extraPoint.
                case "eventcode31extrapoint":
                    {
                        returnStuff = converter.ToString(EventCode31extraPoint);
                        break;
                    }
                // The bus restoral key for this condition is code 126, much earlier in the switch.
                case "eventcode32pointbusfail":
                    {
                        returnStuff = converter.ToString(EventCode32pointBusFail);
                        break;
                    }
                // Codes 33 and 34 differ by the "byuser" suffix.
                case "eventcode33allpointstested":
                    {
                        returnStuff = converter.ToString(EventCode33allPointsTested);
                        break;
                    }
                // User variant of code 33.
                case "eventcode34allpointstestedbyuser":
                    {
                        returnStuff = converter.ToString(EventCode34allPointsTestedByUser);
                        break;
                    }
                // Returns the converted EventCode35restoralFromAlarm. The fire and gas restoral
                // keys, codes 17 and 216, are separate cases.
                case "eventcode35restoralfromalarm":
                    {
                        returnStuff = converter.ToString(EventCode35restoralFromAlarm);
                        break;
                    }
                // Fire cancel key. The non-fire cancel is code 60, and gas cancel is code 223.
                case "eventcode36firecancel":
                    {
                        returnStuff = converter.ToString(EventCode36fireCancel);
                        break;
                    }
                // Codes 37 and 38 form the service walk test start and end pair.
                case "eventcode37servicewalkteststart":
                    {
                        returnStuff = converter.ToString(EventCode37serviceWalkTestStart);
                        break;
                    }
                // End half of the service walk test pair.
                case "eventcode38servicewalktestend":
                    {
                        returnStuff = converter.ToString(EventCode38serviceWalkTestEnd);
                        break;
                    }
                // Returns the converted EventCode39sensorReset.
                case "eventcode39sensorreset":
                    {
                        returnStuff = converter.ToString(EventCode39sensorReset);
                        break;
                    }
                // Codes 40 to 47 are relay keys. "set" and "reset" combine with four suffixes,
                // giving eight separate keys.
                case "eventcode40relaysetbyuser":
                    {
                        returnStuff = converter.ToString(EventCode40relaySetByUser);
                        break;
                    }
                // Schedule variant of relay set.
                case "eventcode41relaysetbysked":
                    {
                        returnStuff = converter.ToString(EventCode41relaySetBySked);
                        break;
                    }
                // Programmer variant of relay set.
                case "eventcode42relaysetbyprogrammer":
                    {
                        returnStuff = converter.ToString(EventCode42relaySetByProgrammer);
                        break;
                    }
                // Remote variant of relay set.
                case "eventcode43relaysetbyremote":
                    {
                        returnStuff = converter.ToString(EventCode43relaySetByRemote);
                        break;
                    }
                // "reset" variants start here. "eventcode44relaysetbyuser" does not match, because
                // the number and the verb must both agree with the label.
                case "eventcode44relayresetbyuser":
                    {
                        returnStuff = converter.ToString(EventCode44relayResetByUser);
                        break;
                    }
                // Schedule variant of relay reset.
                case "eventcode45relayresetbysked":
                    {
                        returnStuff = converter.ToString(EventCode45relayResetBySked);
                        break;
                    }
                // Programmer variant of relay reset.
                case "eventcode46relayresetbyprogrammer":
                    {
                        returnStuff = converter.ToString(EventCode46relayResetByProgrammer);
                        break;
                    }
                // Remote variant of relay reset.
                case "eventcode47relayresetbyremote":
                    {
                        returnStuff = converter.ToString(EventCode47relayResetByRemote);
                        break;
                    }
                // Returns the converted EventCode48wasForceArmed.
                case "eventcode48wasforcearmed":
                    {
                        returnStuff = converter.ToString(EventCode48wasForceArmed);
                        break;
                    }
                // Returns the converted EventCode49createStatusReport.
                case "eventcode49createstatusreport":
                    {
                        returnStuff = converter.ToString(EventCode49createStatusReport);
                        break;
                    }
                // Codes 50 to 53 are walk test start and end keys, with and without the "fire"
                // prefix.
                case "eventcode50firewalkteststart":
                    {
                        returnStuff = converter.ToString(EventCode50fireWalkTestStart);
                        break;
                    }
                // End half of the fire walk test pair.
                case "eventcode51firewalktestend":
                    {
                        returnStuff = converter.ToString(EventCode51fireWalkTestEnd);
                        break;
                    }
                // Plain walk test start. Code 37 is the service form.
                case "eventcode52walkteststart":
                    {
                        returnStuff = converter.ToString(EventCode52walkTestStart);
                        break;
                    }
                // End half of the plain walk test pair.
                case "eventcode53walktestend":
                    {
                        returnStuff = converter.ToString(EventCode53walkTestEnd);
                        break;
                    }
                // Codes 54 and 55 differ in "open" versus "close".
                case "eventcode54failtoopenbyarea":
                    {
                        returnStuff = converter.ToString(EventCode54failToOpenByArea);
                        break;
                    }
                // Close variant of code 54.
                case "eventcode55failtoclosebyarea":
                    {
                        returnStuff = converter.ToString(EventCode55failToCloseByArea);
                        break;
                    }
                // Codes 56 and 57 form the area watch start and end pair.
                case "eventcode56areawatchstart":
                    {
                        returnStuff = converter.ToString(EventCode56areaWatchStart);
                        break;
                    }
                // End half of the area watch pair.
                case "eventcode57areawatchend":
                    {
                        returnStuff = converter.ToString(EventCode57areaWatchEnd);
                        break;
                    }
                // Returns the converted EventCode58walkTestPointLocalOnly.
                case "eventcode58walktestpointlocalonly":
                    {
                        returnStuff = converter.ToString(EventCode58walkTestPointLocalOnly);
                        break;
                    }
                // Returns the converted EventCode59extendCloseTimeByArea.
                case "eventcode59extendclosetimebyarea":
                    {
                        returnStuff = converter.ToString(EventCode59extendCloseTimeByArea);
                        break;
                    }
                // Cancel key for non-fire alarms, separate from the fire cancel key at code 36.
                case "eventcode60nonfirecancelalarm":
                    {
                        returnStuff = converter.ToString(EventCode60nonFireCancelAlarm);
                        break;
                    }
                // Codes 61 to 69 are area opening and closing keys, with the early and late
                // variants written before "byarea".
                case "eventcode61openingbyarea":
                    {
                        returnStuff = converter.ToString(EventCode61openingByArea);
                        break;
                    }
                // Early variant of area opening.
                case "eventcode62openingearlybyarea":
                    {
                        returnStuff = converter.ToString(EventCode62openingEarlyByArea);
                        break;
                    }
                // Late variant of area opening.
                case "eventcode63openinglatebyarea":
                    {
                        returnStuff = converter.ToString(EventCode63openingLateByArea);
                        break;
                    }
                // Codes 64 to 66 add the "forced" prefix to the closing keys.
                case "eventcode64forcedclosingbyarea":
                    {
                        returnStuff = converter.ToString(EventCode64forcedClosingByArea);
                        break;
                    }
                // Early forced-closing key.
                case "eventcode65forcedclosingearlybyarea":
                    {
                        returnStuff = converter.ToString(EventCode65forcedClosingEarlyByArea);
                        break;
                    }
                // Late forced-closing key.
                case "eventcode66forcedclosinglatebyarea":
                    {
                        returnStuff = converter.ToString(EventCode66forcedClosingLateByArea);
                        break;
                    }
                // Plain area closing key, without "forced".
                case "eventcode67closingbyarea":
                    {
                        returnStuff = converter.ToString(EventCode67closingByArea);
                        break;
                    }
                // Early area closing key.
                case "eventcode68closingearlybyarea":
                    {
                        returnStuff = converter.ToString(EventCode68closingEarlyByArea);
                        break;
                    }
                // Late area closing key.
                case "eventcode69closinglatebyarea":
                    {
                        returnStuff = converter.ToString(EventCode69closingLateByArea);
                        break;
                    }
                // Codes 70 to 73 differ by "normal" versus "offnormal" and by "nonexpanded" versus
                // "expanded". All four words must match.
                case "eventcode70testreportsystemnormalnonexpandedstatus":
                    {
                        returnStuff = converter.ToString(EventCode70testReportSystemNormalNonExpandedStatus);
                        break;
                    }
                // The "offnormal" and "nonexpanded" combination.
                case "eventcode71testreportsystemoffnormalnonexpandedstatus":
                    {
                        returnStuff = converter.ToString(EventCode71testReportSystemOffNormalNonExpandedStatus);
                        break;
                    }
                // The "normal" and "expanded" combination.
                case "eventcode72testreportsystemnormalexpandedstatus":
                    {
                        returnStuff = converter.ToString(EventCode72testReportSystemNormalExpandedStatus);
                        break;
                    }
                // The "offnormal" and "expanded" combination.
                case "eventcode73testreportsystemoffnormalexpandedstatus":
                    {
                        returnStuff = converter.ToString(EventCode73testReportSystemOffNormalExpandedStatus);
                        break;
                    }
                // Codes 74 and 75 are event log threshold and overflow.
                case "eventcode74eventlogthreshold":
                    {
                        returnStuff = converter.ToString(EventCode74eventLogThreshold);
                        break;
                    }
                // Returns the converted EventCode75eventLogOverflow.
                case "eventcode75eventlogoverflow":
                    {
                        returnStuff = converter.ToString(EventCode75eventLogOverflow);
                        break;
                    }
                // Returns the converted EventCode76parametersChangedByRps.
                case "eventcode76parameterschangedbyrps":
                    {
                        returnStuff = converter.ToString(EventCode76parametersChangedByRps);
                        break;
                    }
                // Returns the converted EventCode77userPasswordTamperTooManyAttempts.
                case "eventcode77userpasswordtampertoomanyattempts":
                    {
                        returnStuff = converter.ToString(EventCode77userPasswordTamperTooManyAttempts);
                        break;
                    }
                // Codes 78 and 79 split password changes into own versus others.
                case "eventcode78changeownpassword":
                    {
                        returnStuff = converter.ToString(EventCode78changeOwnPassword);
                        break;
                    }
                // The "orcard" ending is required in the key.
                case "eventcode79changeotherspasswordorcard":
                    {
                        returnStuff = converter.ToString(EventCode79changeOthersPasswordOrCard);
                        break;
                    }
                // Codes 80 to 84 are sked keys, and each carries its own suffix.
                case "eventcode80skedexecuted":
                    {
                        returnStuff = converter.ToString(EventCode80skedExecuted);
                        break;
                    }
                // Returns the converted EventCode81testReportSkedHasExecuted.
                case "eventcode81testreportskedhasexecuted":
                    {
                        returnStuff = converter.ToString(EventCode81testReportSkedHasExecuted);
                        break;
                    }
                // Codes 82 to 84 vary in who made the change, in the same way as the date and time
                // keys below.
                case "eventcode82skedchangednouseridentified":
                    {
                        returnStuff = converter.ToString(EventCode82skedChangedNoUserIdentified);
                        break;
                    }
                // Returns the converted EventCode83skedChangedByUser.
                case "eventcode83skedchangedbyuser":
                    {
                        returnStuff = converter.ToString(EventCode83skedChangedByUser);
                        break;
                    }
                // Returns the converted EventCode84skedChangedByRemote.
                case "eventcode84skedchangedbyremote":
                    {
                        returnStuff = converter.ToString(EventCode84skedChangedByRemote);
                        break;
                    }
                // Codes 85 and 86 are the date-change pair.
                case "eventcode85datechangednouseridentified":
                    {
                        returnStuff = converter.ToString(EventCode85dateChangedNoUserIdentified);
                        break;
                    }
                // Returns the converted EventCode86dateChangedByUser.
                case "eventcode86datechangedbyuser":
                    {
                        returnStuff = converter.ToString(EventCode86dateChangedByUser);
                        break;
                    }
                // Codes 87 to 89 are time-change keys.
                case "eventcode87timechangednouseridentified":
                    {
                        returnStuff = converter.ToString(EventCode87timeChangedNoUserIdentified);
                        break;
                    }
                // Returns the converted EventCode88timeChangedByUser.
                case "eventcode88timechangedbyuser":
                    {
                        returnStuff = converter.ToString(EventCode88timeChangedByUser);
                        break;
                    }
                // The only time-change key with "byreceiversync".
                case "eventcode89timechangedbyreceiversync":
                    {
                        returnStuff = converter.ToString(EventCode89timeChangedByReceiverSync);
                        break;
                    }
                // Returns the converted EventCode90userAuthorityLevelChanged.
                case "eventcode90userauthoritylevelchanged":
                    {
                        returnStuff = converter.ToString(EventCode90userAuthorityLevelChanged);
                        break;
                    }
                // Codes 91 to 96 combine valid or invalid with local or remote, and the remote
                // forms have "callback" variants.
                case "eventcode91validlocalaccess":
                    {
                        returnStuff = converter.ToString(EventCode91validLocalAccess);
                        break;
                    }
                // Invalid local-access key.
                case "eventcode92invalidlocalaccess":
                    {
                        returnStuff = converter.ToString(EventCode92invalidLocalAccess);
                        break;
                    }
                // Valid remote-access key, without callback.
                case "eventcode93validremoteaccess":
                    {
                        returnStuff = converter.ToString(EventCode93validRemoteAccess);
                        break;
                    }
                // Callback variant of code 93.
                case "eventcode94validremoteaccesscallback":
                    {
                        returnStuff = converter.ToString(EventCode94validRemoteAccessCallback);
                        break;
                    }
                // Invalid remote-access key, without callback.
                case "eventcode95invalidremoteaccess":
                    {
                        returnStuff = converter.ToString(EventCode95invalidRemoteAccess);
                        break;
                    }
                // Callback variant of code 95.
                case "eventcode96invalidremoteaccesscallback":
                    {
                        returnStuff = converter.ToString(EventCode96invalidRemoteAccessCallback);
                        break;
                    }
                // Its restoral key is code 100, near the top of the switch.
                case "eventcode97phonecommtrouble":
                    {
                        returnStuff = converter.ToString(EventCode97phoneCommTrouble);
                        break;
                    }
                // Last case. Its restoral key is code 101, near the top of the switch. Any name
                // not matched by this point skips the rest of the switch body.
                case "eventcode98networkcommtrouble":
                    {
                        returnStuff = converter.ToString(EventCode98networkCommTrouble);
                        break;
                    }
            }

            // Single exit point. It returns the value set by the matched case, or the initial
            // string.Empty when no label matched.
            return returnStuff;
        }
    }
}
