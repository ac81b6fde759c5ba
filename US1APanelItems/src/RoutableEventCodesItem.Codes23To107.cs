using System.ComponentModel;
using System.Linq;
using BasePanel;

namespace US1APanel.Items
{
    public partial class RoutableEventCodesItem : BaseSubItem
    {
        /// <summary>
        /// Every property here follows the same pattern. The getter returns the backing field. The
        /// setter raises the matching Changed flag unless LoadingFromPIF is true, then stores the
        /// value. Codes 23 through 107 each have their own property and flag, with no gap in the
        /// numbering. The Description text, including its trailing colon and space, is what
        /// DescriptionAttribute hands back, so anything that reads it gets the string exactly as
        /// written.
        /// </summary>
        [Description("EventCode23trouble: ")]
        public bool EventCode23trouble
        {
            // The getter does not consult LoadingFromPIF. A read in the middle of a load returns
            // whatever has been stored so far.
            get { return this.m_EventCode23trouble; }
            set
            {
                // Values read from a stored panel file must not count as user edits, so only a set
                // made while LoadingFromPIF is false marks code 23 as changed. During a load this
                // flag is neither raised nor cleared, so a change already recorded before the load
                // is kept afterwards.
                if (!this.LoadingFromPIF)
                {
                    // The flag is raised on every user set, even one that writes the value already
                    // held. A true flag therefore means the property was assigned, not that its
                    // value differs. No setter in this class ever sets a Changed flag back to
                    // false.
                    this.ChangedEventCode23trouble = true;
                }

                // The value is stored whether or not the guard passed. A load from the file and a
                // user edit both update the setting; they differ only in whether the Changed flag
                // is touched. Keep the assignment outside the guard, or loaded values would be
                // dropped.
                this.m_EventCode23trouble = value;
            }
        }

        [Description("EventCode24trouble with ground fault: ")]
        public bool EventCode24troubleWithGroundFault
        {
            get { return this.m_EventCode24troubleWithGroundFault; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Code 24 keeps its own flag apart from code 23. A user edit here leaves
                    // ChangedEventCode23trouble as it was, and the reverse is also true.
                    this.ChangedEventCode24troubleWithGroundFault = true;
                }

                this.m_EventCode24troubleWithGroundFault = value;
            }
        }

        [Description("EventCode25restoral: ")]
        public bool EventCode25restoral
        {
            get { return this.m_EventCode25restoral; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Restorals are routed by settings of their own. Turning on code 23 does not
                    // turn on code 25, and each setter marks only its own flag.
                    this.ChangedEventCode25restoral = true;
                }

                this.m_EventCode25restoral = value;
            }
        }

        [Description("EventCode26restoral from ground fault: ")]
        public bool EventCode26restoralFromGroundFault
        {
            get { return this.m_EventCode26restoralFromGroundFault; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Codes 24 and 26 are related by name only. Each is stored and flagged
                    // independently, so routing one does not route the other.
                    this.ChangedEventCode26restoralFromGroundFault = true;
                }

                this.m_EventCode26restoralFromGroundFault = value;
            }
        }

        [Description("EventCode27missing alarm: ")]
        public bool EventCode27missingAlarm
        {
            get { return this.m_EventCode27missingAlarm; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Codes 27 and 28 are separate settings with separate flags. Setting the alarm
                    // case has no effect on the trouble case.
                    this.ChangedEventCode27missingAlarm = true;
                }

                this.m_EventCode27missingAlarm = value;
            }
        }

        [Description("EventCode28missing trouble: ")]
        public bool EventCode28missingTrouble
        {
            get { return this.m_EventCode28missingTrouble; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode28missingTrouble = true;
                }

                this.m_EventCode28missingTrouble = value;
            }
        }

        [Description("EventCode29point opening: ")]
        public bool EventCode29pointOpening
        {
            get { return this.m_EventCode29pointOpening; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Code 29 and code 30 are independent. Enabling the opening does not enable
                    // the closing, so a caller that wants both must assign both.
                    this.ChangedEventCode29pointOpening = true;
                }

                this.m_EventCode29pointOpening = value;
            }
        }

        [Description("EventCode30point closing: ")]
        public bool EventCode30pointClosing
        {
            get { return this.m_EventCode30pointClosing; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode30pointClosing = true;
                }

                this.m_EventCode30pointClosing = value;
            }
        }

        [Description("EventCode31extra point: ")]
        public bool EventCode31extraPoint
        {
            get { return this.m_EventCode31extraPoint; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode31extraPoint = true;
                }

                this.m_EventCode31extraPoint = value;
            }
        }

        [Description("EventCode32point bus fail: ")]
        public bool EventCode32pointBusFail
        {
            get { return this.m_EventCode32pointBusFail; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode32pointBusFail = true;
                }

                this.m_EventCode32pointBusFail = value;
            }
        }

        [Description("EventCode33all points tested: ")]
        public bool EventCode33allPointsTested
        {
            get { return this.m_EventCode33allPointsTested; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Codes 33 and 34 are two distinct settings. A user edit to one marks only
                    // that one as changed.
                    this.ChangedEventCode33allPointsTested = true;
                }

                this.m_EventCode33allPointsTested = value;
            }
        }

        [Description("EventCode34all points tested by user: ")]
        public bool EventCode34allPointsTestedByUser
        {
            get { return this.m_EventCode34allPointsTestedByUser; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode34allPointsTestedByUser = true;
                }

                this.m_EventCode34allPointsTestedByUser = value;
            }
        }

        [Description("EventCode35restoral from alarm: ")]
        public bool EventCode35restoralFromAlarm
        {
            get { return this.m_EventCode35restoralFromAlarm; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Code 35 is independent of the trouble restoral at code 25. Each keeps its
                    // own value and flag.
                    this.ChangedEventCode35restoralFromAlarm = true;
                }

                this.m_EventCode35restoralFromAlarm = value;
            }
        }

        [Description("EventCode36fire cancel: ")]
        public bool EventCode36fireCancel
        {
            get { return this.m_EventCode36fireCancel; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode36fireCancel = true;
                }

                this.m_EventCode36fireCancel = value;
            }
        }

        [Description("EventCode37service walk test start: ")]
        public bool EventCode37serviceWalkTestStart
        {
            get { return this.m_EventCode37serviceWalkTestStart; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // The start and end of the service walk test are separate settings. Enabling
                    // code 37 does not enable code 38, and each carries its own Changed flag.
                    this.ChangedEventCode37serviceWalkTestStart = true;
                }

                this.m_EventCode37serviceWalkTestStart = value;
            }
        }

        [Description("EventCode38service walk test end: ")]
        public bool EventCode38serviceWalkTestEnd
        {
            get { return this.m_EventCode38serviceWalkTestEnd; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode38serviceWalkTestEnd = true;
                }

                this.m_EventCode38serviceWalkTestEnd = value;
            }
        }

        [Description("EventCode39sensor reset: ")]
        public bool EventCode39sensorReset
        {
            get { return this.m_EventCode39sensorReset; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode39sensorReset = true;
                }

                this.m_EventCode39sensorReset = value;
            }
        }

        [Description("EventCode40relay set by user: ")]
        public bool EventCode40relaySetByUser
        {
            get { return this.m_EventCode40relaySetByUser; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Codes 40 through 47 are eight separate settings: set and reset, each by
                    // user, sked, programmer and remote. Every setter touches only its own field
                    // and flag, so a group edit must assign all eight.
                    this.ChangedEventCode40relaySetByUser = true;
                }

                this.m_EventCode40relaySetByUser = value;
            }
        }

        [Description("EventCode41relay set by sked: ")]
        public bool EventCode41relaySetBySked
        {
            get { return this.m_EventCode41relaySetBySked; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode41relaySetBySked = true;
                }

                this.m_EventCode41relaySetBySked = value;
            }
        }

        [Description("EventCode42relay set by programmer: ")]
        public bool EventCode42relaySetByProgrammer
        {
            get { return this.m_EventCode42relaySetByProgrammer; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode42relaySetByProgrammer = true;
                }

                this.m_EventCode42relaySetByProgrammer = value;
            }
        }

        [Description("EventCode43relay set by remote: ")]
        public bool EventCode43relaySetByRemote
        {
            get { return this.m_EventCode43relaySetByRemote; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode43relaySetByRemote = true;
                }

                this.m_EventCode43relaySetByRemote = value;
            }
        }

        [Description("EventCode44relay reset by user: ")]
        public bool EventCode44relayResetByUser
        {
            get { return this.m_EventCode44relayResetByUser; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // A reset is flagged on its own. Changing code 44 does not mark code 40, even
                    // though the names pair them.
                    this.ChangedEventCode44relayResetByUser = true;
                }

                this.m_EventCode44relayResetByUser = value;
            }
        }

        [Description("EventCode45relay reset by sked: ")]
        public bool EventCode45relayResetBySked
        {
            get { return this.m_EventCode45relayResetBySked; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode45relayResetBySked = true;
                }

                this.m_EventCode45relayResetBySked = value;
            }
        }

        [Description("EventCode46relay reset by programmer: ")]
        public bool EventCode46relayResetByProgrammer
        {
            get { return this.m_EventCode46relayResetByProgrammer; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode46relayResetByProgrammer = true;
                }

                this.m_EventCode46relayResetByProgrammer = value;
            }
        }

        [Description("EventCode47relay reset by remote: ")]
        public bool EventCode47relayResetByRemote
        {
            get { return this.m_EventCode47relayResetByRemote; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode47relayResetByRemote = true;
                }

                this.m_EventCode47relayResetByRemote = value;
            }
        }

        [Description("EventCode48was force armed: ")]
        public bool EventCode48wasForceArmed
        {
            get { return this.m_EventCode48wasForceArmed; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode48wasForceArmed = true;
                }

                this.m_EventCode48wasForceArmed = value;
            }
        }

        [Description("EventCode49create status report: ")]
        public bool EventCode49createStatusReport
        {
            get { return this.m_EventCode49createStatusReport; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode49createStatusReport = true;
                }

                this.m_EventCode49createStatusReport = value;
            }
        }

        [Description("EventCode50fire walk test start: ")]
        public bool EventCode50fireWalkTestStart
        {
            get { return this.m_EventCode50fireWalkTestStart; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // The fire walk test start and end at codes 50 and 51 are separate from the
                    // service walk test at codes 37 and 38. Editing one pair never marks the
                    // other.
                    this.ChangedEventCode50fireWalkTestStart = true;
                }

                this.m_EventCode50fireWalkTestStart = value;
            }
        }

        [Description("EventCode51fire walk test end: ")]
        public bool EventCode51fireWalkTestEnd
        {
            get { return this.m_EventCode51fireWalkTestEnd; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode51fireWalkTestEnd = true;
                }

                this.m_EventCode51fireWalkTestEnd = value;
            }
        }

        [Description("EventCode52walk test start: ")]
        public bool EventCode52walkTestStart
        {
            get { return this.m_EventCode52walkTestStart; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Codes 52 and 53 are another independent start and end pair, and each side
                    // must be assigned on its own.
                    this.ChangedEventCode52walkTestStart = true;
                }

                this.m_EventCode52walkTestStart = value;
            }
        }

        [Description("EventCode53walk test end: ")]
        public bool EventCode53walkTestEnd
        {
            get { return this.m_EventCode53walkTestEnd; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode53walkTestEnd = true;
                }

                this.m_EventCode53walkTestEnd = value;
            }
        }

        [Description("EventCode54fail to open by area: ")]
        public bool EventCode54failToOpenByArea
        {
            get { return this.m_EventCode54failToOpenByArea; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Codes 54 and 55 are separate settings. A user edit to one leaves the other's
                    // flag alone.
                    this.ChangedEventCode54failToOpenByArea = true;
                }

                this.m_EventCode54failToOpenByArea = value;
            }
        }

        [Description("EventCode55fail to close by area: ")]
        public bool EventCode55failToCloseByArea
        {
            get { return this.m_EventCode55failToCloseByArea; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode55failToCloseByArea = true;
                }

                this.m_EventCode55failToCloseByArea = value;
            }
        }

        [Description("EventCode56area watch start: ")]
        public bool EventCode56areaWatchStart
        {
            get { return this.m_EventCode56areaWatchStart; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Codes 56 and 57 are flagged independently. Setting the start alone leaves
                    // the end at its stored value.
                    this.ChangedEventCode56areaWatchStart = true;
                }

                this.m_EventCode56areaWatchStart = value;
            }
        }

        [Description("EventCode57area watch end: ")]
        public bool EventCode57areaWatchEnd
        {
            get { return this.m_EventCode57areaWatchEnd; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode57areaWatchEnd = true;
                }

                this.m_EventCode57areaWatchEnd = value;
            }
        }

        [Description("EventCode58walk test point local only: ")]
        public bool EventCode58walkTestPointLocalOnly
        {
            get { return this.m_EventCode58walkTestPointLocalOnly; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode58walkTestPointLocalOnly = true;
                }

                this.m_EventCode58walkTestPointLocalOnly = value;
            }
        }

        [Description("EventCode59extend close time by area: ")]
        public bool EventCode59extendCloseTimeByArea
        {
            get { return this.m_EventCode59extendCloseTimeByArea; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode59extendCloseTimeByArea = true;
                }

                this.m_EventCode59extendCloseTimeByArea = value;
            }
        }

        [Description("EventCode60non fire cancel alarm: ")]
        public bool EventCode60nonFireCancelAlarm
        {
            get { return this.m_EventCode60nonFireCancelAlarm; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode60nonFireCancelAlarm = true;
                }

                this.m_EventCode60nonFireCancelAlarm = value;
            }
        }

        [Description("EventCode61opening by area: ")]
        public bool EventCode61openingByArea
        {
            get { return this.m_EventCode61openingByArea; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Codes 61 through 69 form nine separate opening, forced closing and closing
                    // settings. Each setter marks only its own flag, so routing a whole group
                    // means assigning each member.
                    this.ChangedEventCode61openingByArea = true;
                }

                this.m_EventCode61openingByArea = value;
            }
        }

        [Description("EventCode62opening early by area: ")]
        public bool EventCode62openingEarlyByArea
        {
            get { return this.m_EventCode62openingEarlyByArea; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode62openingEarlyByArea = true;
                }

                this.m_EventCode62openingEarlyByArea = value;
            }
        }

        [Description("EventCode63opening late by area: ")]
        public bool EventCode63openingLateByArea
        {
            get { return this.m_EventCode63openingLateByArea; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode63openingLateByArea = true;
                }

                this.m_EventCode63openingLateByArea = value;
            }
        }

        [Description("EventCode64forced closing by area: ")]
        public bool EventCode64forcedClosingByArea
        {
            get { return this.m_EventCode64forcedClosingByArea; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode64forcedClosingByArea = true;
                }

                this.m_EventCode64forcedClosingByArea = value;
            }
        }

        [Description("EventCode65forced closing early by area: ")]
        public bool EventCode65forcedClosingEarlyByArea
        {
            get { return this.m_EventCode65forcedClosingEarlyByArea; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode65forcedClosingEarlyByArea = true;
                }

                this.m_EventCode65forcedClosingEarlyByArea = value;
            }
        }

        [Description("EventCode66forced closing late by area: ")]
        public bool EventCode66forcedClosingLateByArea
        {
            get { return this.m_EventCode66forcedClosingLateByArea; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode66forcedClosingLateByArea = true;
                }

                this.m_EventCode66forcedClosingLateByArea = value;
            }
        }

        [Description("EventCode67closing by area: ")]
        public bool EventCode67closingByArea
        {
            get { return this.m_EventCode67closingByArea; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode67closingByArea = true;
                }

                this.m_EventCode67closingByArea = value;
            }
        }

        [Description("EventCode68closing early by area: ")]
        public bool EventCode68closingEarlyByArea
        {
            get { return this.m_EventCode68closingEarlyByArea; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode68closingEarlyByArea = true;
                }

                this.m_EventCode68closingEarlyByArea = value;
            }
        }

        [Description("EventCode69closing late by area: ")]
        public bool EventCode69closingLateByArea
        {
            get { return this.m_EventCode69closingLateByArea; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode69closingLateByArea = true;
                }

                this.m_EventCode69closingLateByArea = value;
            }
        }

        [Description("EventCode70test report system normal non expanded status: ")]
        public bool EventCode70testReportSystemNormalNonExpandedStatus
        {
            get { return this.m_EventCode70testReportSystemNormalNonExpandedStatus; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Codes 70 through 73 are four separate test report settings, split by normal
                    // or off normal and by expanded or non expanded. Each is stored and flagged on
                    // its own.
                    this.ChangedEventCode70testReportSystemNormalNonExpandedStatus = true;
                }

                this.m_EventCode70testReportSystemNormalNonExpandedStatus = value;
            }
        }

        [Description("EventCode71test report system off normal non expanded status: ")]
        public bool EventCode71testReportSystemOffNormalNonExpandedStatus
        {
            get { return this.m_EventCode71testReportSystemOffNormalNonExpandedStatus; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode71testReportSystemOffNormalNonExpandedStatus = true;
                }

                this.m_EventCode71testReportSystemOffNormalNonExpandedStatus = value;
            }
        }

        [Description("EventCode72test report system normal expanded status: ")]
        public bool EventCode72testReportSystemNormalExpandedStatus
        {
            get { return this.m_EventCode72testReportSystemNormalExpandedStatus; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode72testReportSystemNormalExpandedStatus = true;
                }

                this.m_EventCode72testReportSystemNormalExpandedStatus = value;
            }
        }

        [Description("EventCode73test report system off normal expanded status: ")]
        public bool EventCode73testReportSystemOffNormalExpandedStatus
        {
            get { return this.m_EventCode73testReportSystemOffNormalExpandedStatus; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode73testReportSystemOffNormalExpandedStatus = true;
                }

                this.m_EventCode73testReportSystemOffNormalExpandedStatus = value;
            }
        }

        [Description("EventCode74event log threshold: ")]
        public bool EventCode74eventLogThreshold
        {
            get { return this.m_EventCode74eventLogThreshold; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Codes 74 and 75 are independent. Enabling code 74 does not imply code 75.
                    this.ChangedEventCode74eventLogThreshold = true;
                }

                this.m_EventCode74eventLogThreshold = value;
            }
        }

        [Description("EventCode75event log overflow: ")]
        public bool EventCode75eventLogOverflow
        {
            get { return this.m_EventCode75eventLogOverflow; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode75eventLogOverflow = true;
                }

                this.m_EventCode75eventLogOverflow = value;
            }
        }

        [Description("EventCode76parameters changed by rps: ")]
        public bool EventCode76parametersChangedByRps
        {
            get { return this.m_EventCode76parametersChangedByRps; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode76parametersChangedByRps = true;
                }

                this.m_EventCode76parametersChangedByRps = value;
            }
        }

        [Description("EventCode77user password tamper too many attempts: ")]
        public bool EventCode77userPasswordTamperTooManyAttempts
        {
            get { return this.m_EventCode77userPasswordTamperTooManyAttempts; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode77userPasswordTamperTooManyAttempts = true;
                }

                this.m_EventCode77userPasswordTamperTooManyAttempts = value;
            }
        }

        [Description("EventCode78change own password: ")]
        public bool EventCode78changeOwnPassword
        {
            get { return this.m_EventCode78changeOwnPassword; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Codes 78 and 79 are separate settings with separate flags. A change to one
                    // is not recorded against the other.
                    this.ChangedEventCode78changeOwnPassword = true;
                }

                this.m_EventCode78changeOwnPassword = value;
            }
        }

        [Description("EventCode79change others password or card: ")]
        public bool EventCode79changeOthersPasswordOrCard
        {
            get { return this.m_EventCode79changeOthersPasswordOrCard; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode79changeOthersPasswordOrCard = true;
                }

                this.m_EventCode79changeOthersPasswordOrCard = value;
            }
        }

        [Description("EventCode80sked executed: ")]
        public bool EventCode80skedExecuted
        {
            get { return this.m_EventCode80skedExecuted; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Codes 80 and 81 are distinct. A user edit to code 80 does not mark code 81
                    // as changed.
                    this.ChangedEventCode80skedExecuted = true;
                }

                this.m_EventCode80skedExecuted = value;
            }
        }

        [Description("EventCode81test report sked has executed: ")]
        public bool EventCode81testReportSkedHasExecuted
        {
            get { return this.m_EventCode81testReportSkedHasExecuted; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode81testReportSkedHasExecuted = true;
                }

                this.m_EventCode81testReportSkedHasExecuted = value;
            }
        }

        [Description("EventCode82sked changed no user identified: ")]
        public bool EventCode82skedChangedNoUserIdentified
        {
            get { return this.m_EventCode82skedChangedNoUserIdentified; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Codes 82, 83 and 84 split the same sked change by who made it. Each of the
                    // three is set and flagged on its own.
                    this.ChangedEventCode82skedChangedNoUserIdentified = true;
                }

                this.m_EventCode82skedChangedNoUserIdentified = value;
            }
        }

        [Description("EventCode83sked changed by user: ")]
        public bool EventCode83skedChangedByUser
        {
            get { return this.m_EventCode83skedChangedByUser; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode83skedChangedByUser = true;
                }

                this.m_EventCode83skedChangedByUser = value;
            }
        }

        [Description("EventCode84sked changed by remote: ")]
        public bool EventCode84skedChangedByRemote
        {
            get { return this.m_EventCode84skedChangedByRemote; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode84skedChangedByRemote = true;
                }

                this.m_EventCode84skedChangedByRemote = value;
            }
        }

        [Description("EventCode85date changed no user identified: ")]
        public bool EventCode85dateChangedNoUserIdentified
        {
            get { return this.m_EventCode85dateChangedNoUserIdentified; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // The date and time change codes 85 to 89 are five separate settings. Editing
                    // the date codes does not mark any time code as changed.
                    this.ChangedEventCode85dateChangedNoUserIdentified = true;
                }

                this.m_EventCode85dateChangedNoUserIdentified = value;
            }
        }

        [Description("EventCode86date changed by user: ")]
        public bool EventCode86dateChangedByUser
        {
            get { return this.m_EventCode86dateChangedByUser; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode86dateChangedByUser = true;
                }

                this.m_EventCode86dateChangedByUser = value;
            }
        }

        [Description("EventCode87time changed no user identified: ")]
        public bool EventCode87timeChangedNoUserIdentified
        {
            get { return this.m_EventCode87timeChangedNoUserIdentified; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode87timeChangedNoUserIdentified = true;
                }

                this.m_EventCode87timeChangedNoUserIdentified = value;
            }
        }

        [Description("EventCode88time changed by user: ")]
        public bool EventCode88timeChangedByUser
        {
            get { return this.m_EventCode88timeChangedByUser; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode88timeChangedByUser = true;
                }

                this.m_EventCode88timeChangedByUser = value;
            }
        }

        [Description("EventCode89time changed by receiver sync: ")]
        public bool EventCode89timeChangedByReceiverSync
        {
            get { return this.m_EventCode89timeChangedByReceiverSync; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode89timeChangedByReceiverSync = true;
                }

                this.m_EventCode89timeChangedByReceiverSync = value;
            }
        }

        [Description("EventCode90user authority level changed: ")]
        public bool EventCode90userAuthorityLevelChanged
        {
            get { return this.m_EventCode90userAuthorityLevelChanged; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode90userAuthorityLevelChanged = true;
                }

                this.m_EventCode90userAuthorityLevelChanged = value;
            }
        }

        [Description("EventCode91valid local access: ")]
        public bool EventCode91validLocalAccess
        {
            get { return this.m_EventCode91validLocalAccess; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Codes 91 to 96 keep the valid, invalid and callback access cases apart. Each
                    // setter affects only its own value and flag.
                    this.ChangedEventCode91validLocalAccess = true;
                }

                this.m_EventCode91validLocalAccess = value;
            }
        }

        [Description("EventCode92invalid local access: ")]
        public bool EventCode92invalidLocalAccess
        {
            get { return this.m_EventCode92invalidLocalAccess; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode92invalidLocalAccess = true;
                }

                this.m_EventCode92invalidLocalAccess = value;
            }
        }

        [Description("EventCode93valid remote access: ")]
        public bool EventCode93validRemoteAccess
        {
            get { return this.m_EventCode93validRemoteAccess; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode93validRemoteAccess = true;
                }

                this.m_EventCode93validRemoteAccess = value;
            }
        }

        [Description("EventCode94valid remote access callback: ")]
        public bool EventCode94validRemoteAccessCallback
        {
            get { return this.m_EventCode94validRemoteAccessCallback; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode94validRemoteAccessCallback = true;
                }

                this.m_EventCode94validRemoteAccessCallback = value;
            }
        }

        [Description("EventCode95invalid remote access: ")]
        public bool EventCode95invalidRemoteAccess
        {
            get { return this.m_EventCode95invalidRemoteAccess; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode95invalidRemoteAccess = true;
                }

                this.m_EventCode95invalidRemoteAccess = value;
            }
        }

        [Description("EventCode96invalid remote access callback: ")]
        public bool EventCode96invalidRemoteAccessCallback
        {
            get { return this.m_EventCode96invalidRemoteAccessCallback; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode96invalidRemoteAccessCallback = true;
                }

                this.m_EventCode96invalidRemoteAccessCallback = value;
            }
        }

        [Description("EventCode97phone comm trouble: ")]
        public bool EventCode97phoneCommTrouble
        {
            get { return this.m_EventCode97phoneCommTrouble; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Codes 97 to 99 are separate from their restorals at codes 100 to 102.
                    // Enabling a trouble does not enable the matching restoral.
                    this.ChangedEventCode97phoneCommTrouble = true;
                }

                this.m_EventCode97phoneCommTrouble = value;
            }
        }

        [Description("EventCode98network comm trouble: ")]
        public bool EventCode98networkCommTrouble
        {
            get { return this.m_EventCode98networkCommTrouble; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode98networkCommTrouble = true;
                }

                this.m_EventCode98networkCommTrouble = value;
            }
        }

        [Description("EventCode99route group comm fail: ")]
        public bool EventCode99routeGroupCommFail
        {
            get { return this.m_EventCode99routeGroupCommFail; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode99routeGroupCommFail = true;
                }

                this.m_EventCode99routeGroupCommFail = value;
            }
        }

        [Description("EventCode100phone comm trouble restoral: ")]
        public bool EventCode100phoneCommTroubleRestoral
        {
            get { return this.m_EventCode100phoneCommTroubleRestoral; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // A restoral is flagged independently of its trouble. Code 100 can be changed
                    // without code 97 being marked.
                    this.ChangedEventCode100phoneCommTroubleRestoral = true;
                }

                this.m_EventCode100phoneCommTroubleRestoral = value;
            }
        }

        [Description("EventCode101network comm trouble restoral: ")]
        public bool EventCode101networkCommTroubleRestoral
        {
            get { return this.m_EventCode101networkCommTroubleRestoral; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode101networkCommTroubleRestoral = true;
                }

                this.m_EventCode101networkCommTroubleRestoral = value;
            }
        }

        [Description("EventCode102route group comm fail restoral: ")]
        public bool EventCode102routeGroupCommFailRestoral
        {
            get { return this.m_EventCode102routeGroupCommFailRestoral; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode102routeGroupCommFailRestoral = true;
                }

                this.m_EventCode102routeGroupCommFailRestoral = value;
            }
        }

        [Description("EventCode103phone line 1 or 2 missing: ")]
        public bool EventCode103phoneLine1Or2Missing
        {
            get { return this.m_EventCode103phoneLine1Or2Missing; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Codes 103 and 104 are a missing and restoral pair with separate values and
                    // flags.
                    this.ChangedEventCode103phoneLine1Or2Missing = true;
                }

                this.m_EventCode103phoneLine1Or2Missing = value;
            }
        }

        [Description("EventCode104phone line 1 or 2 restoral: ")]
        public bool EventCode104phoneLine1Or2Restoral
        {
            get { return this.m_EventCode104phoneLine1Or2Restoral; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode104phoneLine1Or2Restoral = true;
                }

                this.m_EventCode104phoneLine1Or2Restoral = value;
            }
        }

        [Description("EventCode105all sdi devices missing: ")]
        public bool EventCode105allSdiDevicesMissing
        {
            get { return this.m_EventCode105allSdiDevicesMissing; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // Codes 105, 106 and 107 are three separate settings. A user edit to any one
                    // marks only that one as changed.
                    this.ChangedEventCode105allSdiDevicesMissing = true;
                }

                this.m_EventCode105allSdiDevicesMissing = value;
            }
        }

        [Description("EventCode106individual sdi device missing: ")]
        public bool EventCode106individualSdiDeviceMissing
        {
            get { return this.m_EventCode106individualSdiDeviceMissing; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode106individualSdiDeviceMissing = true;
                }

                this.m_EventCode106individualSdiDeviceMissing = value;
            }
        }

        [Description("EventCode107all sdi devices restoral: ")]
        public bool EventCode107allSdiDevicesRestoral
        {
            get { return this.m_EventCode107allSdiDevicesRestoral; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode107allSdiDevicesRestoral = true;
                }

                this.m_EventCode107allSdiDevicesRestoral = value;
            }
        }
    }
}
