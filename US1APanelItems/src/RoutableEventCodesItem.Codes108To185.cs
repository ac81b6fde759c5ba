/*
 * Exposes routing switches for panel event codes 108 through 185 as one bool property per code,
 * each tagged with a DescriptionAttribute whose text is the code number, a label and a trailing ":
 * ". Every getter just returns its m_ backing field. Every setter stores the new value and, unless
 * LoadingFromPIF is true, first sets the matching Changed member to true. Values assigned while
 * LoadingFromPIF is true are therefore kept but not marked, while later assignments are marked.
 * These properties only ever set the Changed members to true, never compare old and new values,
 * and never touch another code's state.
 */
using System.ComponentModel;

namespace US1APanel.Items
{
    public partial class RoutableEventCodesItem : BasePanel.BaseSubItem
    {
        #region Properties

        /// <summary>
        /// First of a contiguous run with one property per code from 108 up to 185, which makes 78
        /// properties with no gaps between neighbouring numbers.
        /// </summary>
        [Description("EventCode108individual sdi device restoral: ")]
        public bool EventCode108individualSdiDeviceRestoral
        {
            // Reads only the backing field, so neither LoadingFromPIF nor the Changed member
            // affects what a getter returns.
            get { return m_EventCode108individualSdiDeviceRestoral; }
            set
            {
                // Worked trace: with LoadingFromPIF true, assigning true stores true and leaves
                // ChangedEventCode108individualSdiDeviceRestoral as it was. With LoadingFromPIF
                // false, the same assignment sets that member true and then stores true.
                if (!LoadingFromPIF) ChangedEventCode108individualSdiDeviceRestoral = true;
                // The store runs whichever way the guard goes, so a value assigned during loading
                // still takes effect even though it is not marked as changed.
                m_EventCode108individualSdiDeviceRestoral = value;
            }
        }

        /// <summary>
        /// Fail half of a pair with code 110. The two have separate fields and Changed members, so
        /// setting one never alters the other.
        /// </summary>
        [Description("EventCode109ac mains fail: ")]
        public bool EventCode109acMainsFail
        {
            get { return m_EventCode109acMainsFail; }
            set
            {
                // There is no comparison with the current value, so assigning false over false
                // while LoadingFromPIF is false still marks this code as changed.
                if (!LoadingFromPIF) ChangedEventCode109acMainsFail = true;
                m_EventCode109acMainsFail = value;
            }
        }

        /// <summary>
        /// Restoral partner of 109. The fail and its restoral are switched independently, so
        /// routing one does not route the other.
        /// </summary>
        [Description("EventCode110ac mains restoral: ")]
        public bool EventCode110acMainsRestoral
        {
            get { return m_EventCode110acMainsRestoral; }
            set
            {
                // Once these setters make a Changed member true, they never set it back to false.
                if (!LoadingFromPIF) ChangedEventCode110acMainsRestoral = true;
                m_EventCode110acMainsRestoral = value;
            }
        }

        /// <summary>
        /// Codes 111 to 113 form a missing, low and restoral trio for the panel battery, and each
        /// is a separate switch.
        /// </summary>
        [Description("EventCode111control panel battery missing: ")]
        public bool EventCode111controlPanelBatteryMissing
        {
            get { return m_EventCode111controlPanelBatteryMissing; }
            set
            {
                // LoadingFromPIF is read on every assignment, so any change to it between two
                // assignments changes which of them get marked.
                if (!LoadingFromPIF) ChangedEventCode111controlPanelBatteryMissing = true;
                m_EventCode111controlPanelBatteryMissing = value;
            }
        }

        /// <summary>
        /// Setting 112 has no effect on 111 or 113. A caller that wants all three routed must
        /// assign each one.
        /// </summary>
        [Description("EventCode112control panel battery low: ")]
        public bool EventCode112controlPanelBatteryLow
        {
            get { return m_EventCode112controlPanelBatteryLow; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode112controlPanelBatteryLow = true;
                m_EventCode112controlPanelBatteryLow = value;
            }
        }

        /// <summary>
        /// Closes the battery trio. Like every label here, its Description ends with ": ", so any
        /// reader of the attribute text receives that suffix as well.
        /// </summary>
        [Description("EventCode113control panel battery restoral: ")]
        public bool EventCode113controlPanelBatteryRestoral
        {
            get { return m_EventCode113controlPanelBatteryRestoral; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode113controlPanelBatteryRestoral = true;
                m_EventCode113controlPanelBatteryRestoral = value;
            }
        }

        /// <summary>
        /// The property name reuses the label's words, with the code digits joined directly to the
        /// first word and each later word capitalised.
        /// </summary>
        [Description("EventCode114watchdog reset with source identifier: ")]
        public bool EventCode114watchdogResetWithSourceIdentifier
        {
            get { return m_EventCode114watchdogResetWithSourceIdentifier; }
            set
            {
                // This mark is the only side effect of the setter, and it is skipped entirely
                // while LoadingFromPIF is true.
                if (!LoadingFromPIF) ChangedEventCode114watchdogResetWithSourceIdentifier = true;
                m_EventCode114watchdogResetWithSourceIdentifier = value;
            }
        }

        /// <summary>
        /// No code in this run carries a restoral label for this condition, so it stands alone
        /// rather than in a pair.
        /// </summary>
        [Description("EventCode115point supervisory condition: ")]
        public bool EventCode115pointSupervisoryCondition
        {
            get { return m_EventCode115pointSupervisoryCondition; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode115pointSupervisoryCondition = true;
                m_EventCode115pointSupervisoryCondition = value;
            }
        }

        /// <summary>
        /// The name keeps the label's letters as written and only raises the first letter of each
        /// word, so rps appears as Rps.
        /// </summary>
        [Description("EventCode116remote reset by rps: ")]
        public bool EventCode116remoteResetByRps
        {
            get { return m_EventCode116remoteResetByRps; }
            set
            {
                // Like every setter here, this one takes any bool without validation, since both
                // true and false are accepted routing states.
                if (!LoadingFromPIF) ChangedEventCode116remoteResetByRps = true;
                m_EventCode116remoteResetByRps = value;
            }
        }

        /// <summary>
        /// Labels mention a checksum failure at both 117 and 119. These are two unrelated switches
        /// with their own fields and Changed members.
        /// </summary>
        [Description("EventCode117rom checksum fail: ")]
        public bool EventCode117romChecksumFail
        {
            get { return m_EventCode117romChecksumFail; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode117romChecksumFail = true;
                m_EventCode117romChecksumFail = value;
            }
        }

        /// <summary>
        /// Each property routes exactly one code, and no member here covers several codes at once,
        /// so a bulk change needs one assignment per code.
        /// </summary>
        [Description("EventCode118control panel normal start up: ")]
        public bool EventCode118controlPanelNormalStartUp
        {
            get { return m_EventCode118controlPanelNormalStartUp; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode118controlPanelNormalStartUp = true;
                m_EventCode118controlPanelNormalStartUp = value;
            }
        }

        /// <summary>
        /// The Description text matches the label exactly, so tools that read DescriptionAttribute
        /// through reflection or TypeDescriptor show this wording, not the property name.
        /// </summary>
        [Description("EventCode119checksum failure on configuration memory: ")]
        public bool EventCode119checksumFailureOnConfigurationMemory
        {
            get { return m_EventCode119checksumFailureOnConfigurationMemory; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode119checksumFailureOnConfigurationMemory = true;
                m_EventCode119checksumFailureOnConfigurationMemory = value;
            }
        }

        /// <summary>
        /// Codes 120 to 123 cover forced and normal arming, each with instant and delay variants:
        /// 120 and 122 are instant, 121 and 123 are delay.
        /// </summary>
        [Description("EventCode120force armed perimeter instant: ")]
        public bool EventCode120forceArmedPerimeterInstant
        {
            get { return m_EventCode120forceArmedPerimeterInstant; }
            set
            {
                // Routing 120 does not imply 122. Each of the four arming codes is marked only by
                // its own setter.
                if (!LoadingFromPIF) ChangedEventCode120forceArmedPerimeterInstant = true;
                m_EventCode120forceArmedPerimeterInstant = value;
            }
        }

        [Description("EventCode121force armed perimeter delay: ")]
        public bool EventCode121forceArmedPerimeterDelay
        {
            get { return m_EventCode121forceArmedPerimeterDelay; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode121forceArmedPerimeterDelay = true;
                m_EventCode121forceArmedPerimeterDelay = value;
            }
        }

        /// <summary>
        /// Differs from 120 only by the missing "force" in the label, and the two keep entirely
        /// separate state.
        /// </summary>
        [Description("EventCode122armed perimeter instant: ")]
        public bool EventCode122armedPerimeterInstant
        {
            get { return m_EventCode122armedPerimeterInstant; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode122armedPerimeterInstant = true;
                m_EventCode122armedPerimeterInstant = value;
            }
        }

        /// <summary>
        /// Last of the arming four. Its setter follows the same guard-then-store pattern as 120 to
        /// 122.
        /// </summary>
        [Description("EventCode123armed perimeter delay: ")]
        public bool EventCode123armedPerimeterDelay
        {
            get { return m_EventCode123armedPerimeterDelay; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode123armedPerimeterDelay = true;
                m_EventCode123armedPerimeterDelay = value;
            }
        }

        /// <summary>
        /// 124 and 125 differ only in the deleting source named in the label, and each keeps its
        /// own flag.
        /// </summary>
        [Description("EventCode124delete user by automation: ")]
        public bool EventCode124deleteUserByAutomation
        {
            get { return m_EventCode124deleteUserByAutomation; }
            set
            {
                // Worked trace: when LoadingFromPIF is false, assigning true marks
                // ChangedEventCode124deleteUserByAutomation and stores true. A second assignment
                // of true marks it again, which changes nothing further.
                if (!LoadingFromPIF) ChangedEventCode124deleteUserByAutomation = true;
                m_EventCode124deleteUserByAutomation = value;
            }
        }

        /// <summary>
        /// Partner of 124 by label only, since nothing in the code ties the two together.
        /// </summary>
        [Description("EventCode125delete user by user: ")]
        public bool EventCode125deleteUserByUser
        {
            get { return m_EventCode125deleteUserByUser; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode125deleteUserByUser = true;
                m_EventCode125deleteUserByUser = value;
            }
        }

        /// <summary>
        /// This is the longest name in the group. Because the Description carries the label
        /// independently, renaming the property would leave the text read from the attribute
        /// unchanged.
        /// </summary>
        [Description("EventCode126point bus restoral power normal or bus not missing: ")]
        public bool EventCode126pointBusRestoralPowerNormalOrBusNotMissing
        {
            get { return m_EventCode126pointBusRestoralPowerNormalOrBusNotMissing; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode126pointBusRestoralPowerNormalOrBusNotMissing = true;
                m_EventCode126pointBusRestoralPowerNormalOrBusNotMissing = value;
            }
        }

        /// <summary>
        /// Low-battery pair 127 and 128 for the rf transmitter. The key fob pair at 176 and 177 is
        /// separate and unaffected by these.
        /// </summary>
        [Description("EventCode127rf transmitter low battery: ")]
        public bool EventCode127rfTransmitterLowBattery
        {
            get { return m_EventCode127rfTransmitterLowBattery; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode127rfTransmitterLowBattery = true;
                m_EventCode127rfTransmitterLowBattery = value;
            }
        }

        /// <summary>
        /// Restore half of the 127 pair. Routing only this one leaves the low-battery event itself
        /// unrouted.
        /// </summary>
        [Description("EventCode128rf transmitter low battery restore: ")]
        public bool EventCode128rfTransmitterLowBatteryRestore
        {
            get { return m_EventCode128rfTransmitterLowBatteryRestore; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode128rfTransmitterLowBatteryRestore = true;
                m_EventCode128rfTransmitterLowBatteryRestore = value;
            }
        }

        /// <summary>
        /// This is a single code with no counterpart in this run, so it has no removal partner
        /// here.
        /// </summary>
        [Description("EventCode129add card to a user: ")]
        public bool EventCode129addCardToAUser
        {
            get { return m_EventCode129addCardToAUser; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode129addCardToAUser = true;
                m_EventCode129addCardToAUser = value;
            }
        }

        /// <summary>
        /// Codes 130 to 138 group door actions by kind and source: cycled at 130 and 131, unlocked
        /// at 132 to 135, and secured at 136 to 138.
        /// </summary>
        [Description("EventCode130door cycled remotely: ")]
        public bool EventCode130doorCycledRemotely
        {
            get { return m_EventCode130doorCycledRemotely; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode130doorCycledRemotely = true;
                m_EventCode130doorCycledRemotely = value;
            }
        }

        /// <summary>
        /// Cycled by user, as opposed to the remote variant at 130, and the two switch separately.
        /// </summary>
        [Description("EventCode131door cycled by user: ")]
        public bool EventCode131doorCycledByUser
        {
            get { return m_EventCode131doorCycledByUser; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode131doorCycledByUser = true;
                m_EventCode131doorCycledByUser = value;
            }
        }

        /// <summary>
        /// First of four unlock codes, 132 to 135, which differ by the source named in each label.
        /// </summary>
        [Description("EventCode132door unlocked remotely: ")]
        public bool EventCode132doorUnlockedRemotely
        {
            get { return m_EventCode132doorUnlockedRemotely; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode132doorUnlockedRemotely = true;
                m_EventCode132doorUnlockedRemotely = value;
            }
        }

        /// <summary>
        /// Its label joins two triggers with "or", but it is still one bool, so both triggers share
        /// a single routing switch.
        /// </summary>
        [Description("EventCode133door unlocked automatic by fire override or disarm: ")]
        public bool EventCode133doorUnlockedAutomaticByFireOverrideOrDisarm
        {
            get { return m_EventCode133doorUnlockedAutomaticByFireOverrideOrDisarm; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode133doorUnlockedAutomaticByFireOverrideOrDisarm = true;
                m_EventCode133doorUnlockedAutomaticByFireOverrideOrDisarm = value;
            }
        }

        /// <summary>
        /// The user source in the unlock family matches 131 for cycling and 137 for securing, yet
        /// all three are independent.
        /// </summary>
        [Description("EventCode134door unlocked by user: ")]
        public bool EventCode134doorUnlockedByUser
        {
            get { return m_EventCode134doorUnlockedByUser; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode134doorUnlockedByUser = true;
                m_EventCode134doorUnlockedByUser = value;
            }
        }

        /// <summary>
        /// "sked" is the label's own word and stays unchanged in both the property name and the
        /// Description text.
        /// </summary>
        [Description("EventCode135door unlocked by sked: ")]
        public bool EventCode135doorUnlockedBySked
        {
            get { return m_EventCode135doorUnlockedBySked; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode135doorUnlockedBySked = true;
                m_EventCode135doorUnlockedBySked = value;
            }
        }

        /// <summary>
        /// Codes 136 to 138 are secured remotely, by user and by sked, which mirrors the sources
        /// used for unlocking.
        /// </summary>
        [Description("EventCode136door secured remotely: ")]
        public bool EventCode136doorSecuredRemotely
        {
            get { return m_EventCode136doorSecuredRemotely; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode136doorSecuredRemotely = true;
                m_EventCode136doorSecuredRemotely = value;
            }
        }

        /// <summary>
        /// The middle of the secured trio is marked only by its own setter. The other two are not
        /// affected.
        /// </summary>
        [Description("EventCode137door secured by user: ")]
        public bool EventCode137doorSecuredByUser
        {
            get { return m_EventCode137doorSecuredByUser; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode137doorSecuredByUser = true;
                m_EventCode137doorSecuredByUser = value;
            }
        }

        /// <summary>
        /// Closes the door-action block that began at 130.
        /// </summary>
        [Description("EventCode138door secured by sked: ")]
        public bool EventCode138doorSecuredBySked
        {
            get { return m_EventCode138doorSecuredBySked; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode138doorSecuredBySked = true;
                m_EventCode138doorSecuredBySked = value;
            }
        }

        /// <summary>
        /// Access-denied codes run from 139 to 143, and each gives a distinct reason with its own
        /// switch.
        /// </summary>
        [Description("EventCode139access denied no rights in area by passcode: ")]
        public bool EventCode139accessDeniedNoRightsInAreaByPasscode
        {
            get { return m_EventCode139accessDeniedNoRightsInAreaByPasscode; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode139accessDeniedNoRightsInAreaByPasscode = true;
                m_EventCode139accessDeniedNoRightsInAreaByPasscode = value;
            }
        }

        /// <summary>
        /// Differs from 139 only in passcode versus card, so a site that routes both must set both
        /// properties.
        /// </summary>
        [Description("EventCode140access denied no rights in area by card: ")]
        public bool EventCode140accessDeniedNoRightsInAreaByCard
        {
            get { return m_EventCode140accessDeniedNoRightsInAreaByCard; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode140accessDeniedNoRightsInAreaByCard = true;
                m_EventCode140accessDeniedNoRightsInAreaByCard = value;
            }
        }

        /// <summary>
        /// Interlocked denial here is separate from the interlocked request denials at 149 and 151.
        /// </summary>
        [Description("EventCode141access denied interlocked: ")]
        public bool EventCode141accessDeniedInterlocked
        {
            get { return m_EventCode141accessDeniedInterlocked; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode141accessDeniedInterlocked = true;
                m_EventCode141accessDeniedInterlocked = value;
            }
        }

        /// <summary>
        /// Unknown-id denial has no passcode or card split, unlike 139 and 140.
        /// </summary>
        [Description("EventCode142access denied unknown id: ")]
        public bool EventCode142accessDeniedUnknownId
        {
            get { return m_EventCode142accessDeniedUnknownId; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode142accessDeniedUnknownId = true;
                m_EventCode142accessDeniedUnknownId = value;
            }
        }

        /// <summary>
        /// Last access-denied code, distinct by label from the door-secured request denials at 150
        /// and 152.
        /// </summary>
        [Description("EventCode143access denied door secured: ")]
        public bool EventCode143accessDeniedDoorSecured
        {
            get { return m_EventCode143accessDeniedDoorSecured; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode143accessDeniedDoorSecured = true;
                m_EventCode143accessDeniedDoorSecured = value;
            }
        }

        /// <summary>
        /// A left-open door has an alarm code at 144 and a trouble code at 145, with 146 as the
        /// closed restoral by label, but the setters do not link them.
        /// </summary>
        [Description("EventCode144door left open alarm: ")]
        public bool EventCode144doorLeftOpenAlarm
        {
            get { return m_EventCode144doorLeftOpenAlarm; }
            set
            {
                // Worked trace: after loading, assigning true here marks only
                // ChangedEventCode144doorLeftOpenAlarm and leaves the 145 and 146 members
                // unchanged.
                if (!LoadingFromPIF) ChangedEventCode144doorLeftOpenAlarm = true;
                m_EventCode144doorLeftOpenAlarm = value;
            }
        }

        /// <summary>
        /// Trouble variant of 144. Routing the alarm does not route the trouble, and the reverse is
        /// also true.
        /// </summary>
        [Description("EventCode145door left open trouble: ")]
        public bool EventCode145doorLeftOpenTrouble
        {
            get { return m_EventCode145doorLeftOpenTrouble; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode145doorLeftOpenTrouble = true;
                m_EventCode145doorLeftOpenTrouble = value;
            }
        }

        /// <summary>
        /// A single restoral label follows both 144 and 145, but it is one switch rather than one
        /// per condition.
        /// </summary>
        [Description("EventCode146door closed restoral: ")]
        public bool EventCode146doorClosedRestoral
        {
            get { return m_EventCode146doorClosedRestoral; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode146doorClosedRestoral = true;
                m_EventCode146doorClosedRestoral = value;
            }
        }

        /// <summary>
        /// Plain requests are 147 to enter and 148 to exit. Their denied variants follow from 149
        /// to 152.
        /// </summary>
        [Description("EventCode147door request to enter: ")]
        public bool EventCode147doorRequestToEnter
        {
            get { return m_EventCode147doorRequestToEnter; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode147doorRequestToEnter = true;
                m_EventCode147doorRequestToEnter = value;
            }
        }

        /// <summary>
        /// Exit counterpart of 147, with separate state.
        /// </summary>
        [Description("EventCode148door request to exit: ")]
        public bool EventCode148doorRequestToExit
        {
            get { return m_EventCode148doorRequestToExit; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode148doorRequestToExit = true;
                m_EventCode148doorRequestToExit = value;
            }
        }

        /// <summary>
        /// Codes 149 to 152 cross enter or exit with interlocked or door-secure denial, which gives
        /// four combinations and four properties.
        /// </summary>
        [Description("EventCode149door request to enter denied interlocked: ")]
        public bool EventCode149doorRequestToEnterDeniedInterlocked
        {
            get { return m_EventCode149doorRequestToEnterDeniedInterlocked; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode149doorRequestToEnterDeniedInterlocked = true;
                m_EventCode149doorRequestToEnterDeniedInterlocked = value;
            }
        }

        /// <summary>
        /// Enter denied because the door is secure. Compare 149, which is the interlocked case for
        /// the same direction.
        /// </summary>
        [Description("EventCode150door request to enter denied door secure: ")]
        public bool EventCode150doorRequestToEnterDeniedDoorSecure
        {
            get { return m_EventCode150doorRequestToEnterDeniedDoorSecure; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode150doorRequestToEnterDeniedDoorSecure = true;
                m_EventCode150doorRequestToEnterDeniedDoorSecure = value;
            }
        }

        /// <summary>
        /// Exit denied by interlock, the exit mirror of 149.
        /// </summary>
        [Description("EventCode151door request to exit denied interlocked: ")]
        public bool EventCode151doorRequestToExitDeniedInterlocked
        {
            get { return m_EventCode151doorRequestToExitDeniedInterlocked; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode151doorRequestToExitDeniedInterlocked = true;
                m_EventCode151doorRequestToExitDeniedInterlocked = value;
            }
        }

        /// <summary>
        /// Last of the four request-denial combinations.
        /// </summary>
        [Description("EventCode152door request to exit denied door secure: ")]
        public bool EventCode152doorRequestToExitDeniedDoorSecure
        {
            get { return m_EventCode152doorRequestToExitDeniedDoorSecure; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode152doorRequestToExitDeniedDoorSecure = true;
                m_EventCode152doorRequestToExitDeniedDoorSecure = value;
            }
        }

        /// <summary>
        /// Here the restore code 153 comes before its condition at 154, which reverses the
        /// fail-then-restore order used by most pairs. Only the numbers differ, and the setters
        /// behave the same.
        /// </summary>
        [Description("EventCode153fire supervision restore: ")]
        public bool EventCode153fireSupervisionRestore
        {
            get { return m_EventCode153fireSupervisionRestore; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode153fireSupervisionRestore = true;
                m_EventCode153fireSupervisionRestore = value;
            }
        }

        /// <summary>
        /// Condition half of the 153 pair. A missing fire supervision is a separate code at 159.
        /// </summary>
        [Description("EventCode154fire supervision: ")]
        public bool EventCode154fireSupervision
        {
            get { return m_EventCode154fireSupervision; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode154fireSupervision = true;
                m_EventCode154fireSupervision = value;
            }
        }

        /// <summary>
        /// Lock codes 155 to 158 run remotely, automatically, by user and by sked, following the
        /// same source order as the unlock codes 132 to 135.
        /// </summary>
        [Description("EventCode155door locked remotely: ")]
        public bool EventCode155doorLockedRemotely
        {
            get { return m_EventCode155doorLockedRemotely; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode155doorLockedRemotely = true;
                m_EventCode155doorLockedRemotely = value;
            }
        }

        /// <summary>
        /// The automatic lock label names no trigger, unlike the automatic unlock at 133, which
        /// names two.
        /// </summary>
        [Description("EventCode156door locked automatically: ")]
        public bool EventCode156doorLockedAutomatically
        {
            get { return m_EventCode156doorLockedAutomatically; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode156doorLockedAutomatically = true;
                m_EventCode156doorLockedAutomatically = value;
            }
        }

        /// <summary>
        /// Locked by user, which is independent of 157's unlock and secure counterparts at 134 and
        /// 137.
        /// </summary>
        [Description("EventCode157door locked by user: ")]
        public bool EventCode157doorLockedByUser
        {
            get { return m_EventCode157doorLockedByUser; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode157doorLockedByUser = true;
                m_EventCode157doorLockedByUser = value;
            }
        }

        /// <summary>
        /// Sked source again, closing the lock block.
        /// </summary>
        [Description("EventCode158door locked by sked: ")]
        public bool EventCode158doorLockedBySked
        {
            get { return m_EventCode158doorLockedBySked; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode158doorLockedBySked = true;
                m_EventCode158doorLockedBySked = value;
            }
        }

        /// <summary>
        /// Codes 159 and 160 split missing supervision into fire and general cases, and neither has
        /// a restore in this run.
        /// </summary>
        [Description("EventCode159missing fire supervision: ")]
        public bool EventCode159missingFireSupervision
        {
            get { return m_EventCode159missingFireSupervision; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode159missingFireSupervision = true;
                m_EventCode159missingFireSupervision = value;
            }
        }

        /// <summary>
        /// General missing supervision, switched separately from 159.
        /// </summary>
        [Description("EventCode160missing supervision: ")]
        public bool EventCode160missingSupervision
        {
            get { return m_EventCode160missingSupervision; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode160missingSupervision = true;
                m_EventCode160missingSupervision = value;
            }
        }

        /// <summary>
        /// Ten fail-to-execute codes follow, from 161 to 170, each naming a command and a reason.
        /// </summary>
        [Description("EventCode161fail to execute door interlock outside window: ")]
        public bool EventCode161failToExecuteDoorInterlockOutsideWindow
        {
            get { return m_EventCode161failToExecuteDoorInterlockOutsideWindow; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode161failToExecuteDoorInterlockOutsideWindow = true;
                m_EventCode161failToExecuteDoorInterlockOutsideWindow = value;
            }
        }

        /// <summary>
        /// Secured command outside a window. Compare 162 with 161, which is the interlock command
        /// for the same reason.
        /// </summary>
        [Description("EventCode162fail to execute door secured outside window: ")]
        public bool EventCode162failToExecuteDoorSecuredOutsideWindow
        {
            get { return m_EventCode162failToExecuteDoorSecuredOutsideWindow; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode162failToExecuteDoorSecuredOutsideWindow = true;
                m_EventCode162failToExecuteDoorSecuredOutsideWindow = value;
            }
        }

        /// <summary>
        /// Unlock command refused because of interlock. Code 164 is the door-secured reason for the
        /// same command.
        /// </summary>
        [Description("EventCode163fail to execute door unlocked interlock: ")]
        public bool EventCode163failToExecuteDoorUnlockedInterlock
        {
            get { return m_EventCode163failToExecuteDoorUnlockedInterlock; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode163failToExecuteDoorUnlockedInterlock = true;
                m_EventCode163failToExecuteDoorUnlockedInterlock = value;
            }
        }

        /// <summary>
        /// Second unlock failure reason, with its own switch.
        /// </summary>
        [Description("EventCode164fail to execute door unlocked door secured: ")]
        public bool EventCode164failToExecuteDoorUnlockedDoorSecured
        {
            get { return m_EventCode164failToExecuteDoorUnlockedDoorSecured; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode164failToExecuteDoorUnlockedDoorSecured = true;
                m_EventCode164failToExecuteDoorUnlockedDoorSecured = value;
            }
        }

        /// <summary>
        /// Codes 165 and 166 name only a response problem and no door command, unlike their
        /// neighbours.
        /// </summary>
        [Description("EventCode165fail to execute incorrect response: ")]
        public bool EventCode165failToExecuteIncorrectResponse
        {
            get { return m_EventCode165failToExecuteIncorrectResponse; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode165failToExecuteIncorrectResponse = true;
                m_EventCode165failToExecuteIncorrectResponse = value;
            }
        }

        /// <summary>
        /// No-response failure, separate from the incorrect-response case at 165.
        /// </summary>
        [Description("EventCode166fail to execute no response: ")]
        public bool EventCode166failToExecuteNoResponse
        {
            get { return m_EventCode166failToExecuteNoResponse; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode166failToExecuteNoResponse = true;
                m_EventCode166failToExecuteNoResponse = value;
            }
        }

        /// <summary>
        /// Codes 167 and 168 give wrong-level failures for the interlock and secured commands.
        /// </summary>
        [Description("EventCode167fail to execute door interlock wrong level: ")]
        public bool EventCode167failToExecuteDoorInterlockWrongLevel
        {
            get { return m_EventCode167failToExecuteDoorInterlockWrongLevel; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode167failToExecuteDoorInterlockWrongLevel = true;
                m_EventCode167failToExecuteDoorInterlockWrongLevel = value;
            }
        }

        /// <summary>
        /// Wrong level on a secured command.
        /// </summary>
        [Description("EventCode168fail to execute door secured wrong level: ")]
        public bool EventCode168failToExecuteDoorSecuredWrongLevel
        {
            get { return m_EventCode168failToExecuteDoorSecuredWrongLevel; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode168failToExecuteDoorSecuredWrongLevel = true;
                m_EventCode168failToExecuteDoorSecuredWrongLevel = value;
            }
        }

        /// <summary>
        /// Codes 169 and 170 cover cycle-command failures, for interlock and then door secured.
        /// </summary>
        [Description("EventCode169fail to execute door cycled interlock: ")]
        public bool EventCode169failToExecuteDoorCycledInterlock
        {
            get { return m_EventCode169failToExecuteDoorCycledInterlock; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode169failToExecuteDoorCycledInterlock = true;
                m_EventCode169failToExecuteDoorCycledInterlock = value;
            }
        }

        /// <summary>
        /// Last of the fail-to-execute block that began at 161.
        /// </summary>
        [Description("EventCode170fail to execute door cycled door secured: ")]
        public bool EventCode170failToExecuteDoorCycledDoorSecured
        {
            get { return m_EventCode170failToExecuteDoorCycledDoorSecured; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode170failToExecuteDoorCycledDoorSecured = true;
                m_EventCode170failToExecuteDoorCycledDoorSecured = value;
            }
        }

        /// <summary>
        /// This is a single code with no partner in this run.
        /// </summary>
        [Description("EventCode171unverified event: ")]
        public bool EventCode171unverifiedEvent
        {
            get { return m_EventCode171unverifiedEvent; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode171unverifiedEvent = true;
                m_EventCode171unverifiedEvent = value;
            }
        }

        /// <summary>
        /// Codes 172 and 173 pair opening and closing by account, and each is routed separately.
        /// </summary>
        [Description("EventCode172opening by account: ")]
        public bool EventCode172openingByAccount
        {
            get { return m_EventCode172openingByAccount; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode172openingByAccount = true;
                m_EventCode172openingByAccount = value;
            }
        }

        /// <summary>
        /// Closing counterpart of 172.
        /// </summary>
        [Description("EventCode173closing by account: ")]
        public bool EventCode173closingByAccount
        {
            get { return m_EventCode173closingByAccount; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode173closingByAccount = true;
                m_EventCode173closingByAccount = value;
            }
        }

        /// <summary>
        /// An rf interference pair is formed by 174 and its restore at 175.
        /// </summary>
        [Description("EventCode174rf interference: ")]
        public bool EventCode174rfInterference
        {
            get { return m_EventCode174rfInterference; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode174rfInterference = true;
                m_EventCode174rfInterference = value;
            }
        }

        /// <summary>
        /// Restore half of 174.
        /// </summary>
        [Description("EventCode175rf interference restore: ")]
        public bool EventCode175rfInterferenceRestore
        {
            get { return m_EventCode175rfInterferenceRestore; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode175rfInterferenceRestore = true;
                m_EventCode175rfInterferenceRestore = value;
            }
        }

        /// <summary>
        /// Key fob low battery, with 177 as its restore. This pair is separate from the rf
        /// transmitter pair at 127 and 128.
        /// </summary>
        [Description("EventCode176key fob low battery: ")]
        public bool EventCode176keyFobLowBattery
        {
            get { return m_EventCode176keyFobLowBattery; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode176keyFobLowBattery = true;
                m_EventCode176keyFobLowBattery = value;
            }
        }

        /// <summary>
        /// Restore half of 176.
        /// </summary>
        [Description("EventCode177key fob low battery restore: ")]
        public bool EventCode177keyFobLowBatteryRestore
        {
            get { return m_EventCode177keyFobLowBatteryRestore; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode177keyFobLowBatteryRestore = true;
                m_EventCode177keyFobLowBatteryRestore = value;
            }
        }

        /// <summary>
        /// Codes 178 to 185 form four fault-and-restore pairs for sdi2: ground fault, overcurrent,
        /// module tamper and module missing.
        /// </summary>
        [Description("EventCode178sdi2 bus ground fault: ")]
        public bool EventCode178sdi2BusGroundFault
        {
            get { return m_EventCode178sdi2BusGroundFault; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode178sdi2BusGroundFault = true;
                m_EventCode178sdi2BusGroundFault = value;
            }
        }

        /// <summary>
        /// Ground fault restore. Assigning it never changes the 178 state.
        /// </summary>
        [Description("EventCode179sdi2 bus ground fault restore: ")]
        public bool EventCode179sdi2BusGroundFaultRestore
        {
            get { return m_EventCode179sdi2BusGroundFaultRestore; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode179sdi2BusGroundFaultRestore = true;
                m_EventCode179sdi2BusGroundFaultRestore = value;
            }
        }

        /// <summary>
        /// Overcurrent fault half of its pair.
        /// </summary>
        [Description("EventCode180sdi2 bus overcurrent: ")]
        public bool EventCode180sdi2BusOvercurrent
        {
            get { return m_EventCode180sdi2BusOvercurrent; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode180sdi2BusOvercurrent = true;
                m_EventCode180sdi2BusOvercurrent = value;
            }
        }

        /// <summary>
        /// Overcurrent restore.
        /// </summary>
        [Description("EventCode181sdi2 bus overcurrent restore: ")]
        public bool EventCode181sdi2BusOvercurrentRestore
        {
            get { return m_EventCode181sdi2BusOvercurrentRestore; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode181sdi2BusOvercurrentRestore = true;
                m_EventCode181sdi2BusOvercurrentRestore = value;
            }
        }

        /// <summary>
        /// Module tamper fault half of its pair.
        /// </summary>
        [Description("EventCode182sdi2 module tamper: ")]
        public bool EventCode182sdi2ModuleTamper
        {
            get { return m_EventCode182sdi2ModuleTamper; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode182sdi2ModuleTamper = true;
                m_EventCode182sdi2ModuleTamper = value;
            }
        }

        /// <summary>
        /// Module tamper restore.
        /// </summary>
        [Description("EventCode183sdi2 module tamper restore: ")]
        public bool EventCode183sdi2ModuleTamperRestore
        {
            get { return m_EventCode183sdi2ModuleTamperRestore; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode183sdi2ModuleTamperRestore = true;
                m_EventCode183sdi2ModuleTamperRestore = value;
            }
        }

        /// <summary>
        /// Module missing fault half of the final pair.
        /// </summary>
        [Description("EventCode184sdi2 module missing: ")]
        public bool EventCode184sdi2ModuleMissing
        {
            get { return m_EventCode184sdi2ModuleMissing; }
            set
            {
                if (!LoadingFromPIF) ChangedEventCode184sdi2ModuleMissing = true;
                m_EventCode184sdi2ModuleMissing = value;
            }
        }

        /// <summary>
        /// Last code in the run, pairing with 184 as its restore.
        /// </summary>
        [Description("EventCode185sdi2 module missing restore: ")]
        public bool EventCode185sdi2ModuleMissingRestore
        {
            get { return m_EventCode185sdi2ModuleMissingRestore; }
            set
            {
                // The final setter uses the same guard-then-store shape as all the others, so
                // change marking is uniform from 108 to 185.
                if (!LoadingFromPIF) ChangedEventCode185sdi2ModuleMissingRestore = true;
                m_EventCode185sdi2ModuleMissingRestore = value;
            }
        }

        #endregion
    }
}
