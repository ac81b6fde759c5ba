/*
 * Holds part of the route settings of RouteItem, a BaseSubItem. Most are on/off flags, each tied
 * by its name and Description to an event code from 0x7A through 0x97, plus 0xA9, alongside a few
 * comm-fail and text options, one of them a byte. Every property follows one pattern: the getter
 * returns its m_ backing field, and the setter raises the matching Changed flag unless
 * LoadingFromPIF is true, then stores the new value. Because they share the LoadingFromPIF switch,
 * values assigned while it is true arrive unmarked, and only assignments made while it is false
 * are recorded as changes.
 */
using System.ComponentModel;

using BasePanel;

namespace GV3Step1Panel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        /// <summary>
        /// The System.ComponentModel Description attribute attaches this label text to the
        /// property. The hex prefix in the text matches the code in the property name, so keep the
        /// two in step if either is edited.
        /// </summary>
        [Description("0x7A S: supervision evt : ")]
        public bool Hex7ASSupervisionEvt
        {
            // Reading returns the stored value only and never touches the Changed flag.
            get { return m_Hex7ASSupervisionEvt; }
            // The setter does not compare against the old value, so assigning the value the
            // property already holds still marks it as changed whenever LoadingFromPIF is false.
            set
            {
                // Worked case: with LoadingFromPIF true, assigning true stores true and leaves
                // ChangedHex7ASSupervisionEvt as it was. Later, with LoadingFromPIF false,
                // assigning false sets that flag to true and stores false.
                if (!LoadingFromPIF) ChangedHex7ASSupervisionEvt = true;
                // The value is stored on both paths, loading and editing; only the flag depends on
                // LoadingFromPIF.
                m_Hex7ASSupervisionEvt = value;
            }
        }

        /// <summary>
        /// Nothing in this property clears its Changed flag. Once raised it stays raised through
        /// any later assignment, including one that puts the original value back.
        /// </summary>
        [Description("0x7B fire supervision restoral: ")]
        public bool Hex7BFireSupervisionRestoral
        {
            get { return m_Hex7BFireSupervisionRestoral; }
            set
            {
                if (!LoadingFromPIF) ChangedHex7BFireSupervisionRestoral = true;
                m_Hex7BFireSupervisionRestoral = value;
            }
        }

        [Description("0x7C fire supervision event : ")]
        public bool Hex7CFireSupervisionEvent
        {
            get { return m_Hex7CFireSupervisionEvent; }
            set
            {
                if (!LoadingFromPIF) ChangedHex7CFireSupervisionEvent = true;
                m_Hex7CFireSupervisionEvent = value;
            }
        }

        /// <summary>
        /// Codes 0x7D through 0x7F carry the label Unused, and their setters store the value and
        /// raise their own flags exactly like the other codes.
        /// </summary>
        [Description("0x7D Unused: ")]
        public bool Hex7DUnused
        {
            get { return m_Hex7DUnused; }
            set
            {
                if (!LoadingFromPIF) ChangedHex7DUnused = true;
                m_Hex7DUnused = value;
            }
        }

        [Description("0x7E Unused: ")]
        public bool Hex7EUnused
        {
            get { return m_Hex7EUnused; }
            set
            {
                if (!LoadingFromPIF) ChangedHex7EUnused = true;
                m_Hex7EUnused = value;
            }
        }

        [Description("0x7F Unused: ")]
        public bool Hex7FUnused
        {
            get { return m_Hex7FUnused; }
            set
            {
                if (!LoadingFromPIF) ChangedHex7FUnused = true;
                m_Hex7FUnused = value;
            }
        }

        /// <summary>
        /// 0x80 has its own field and flag, separate from 0x7C even though the two descriptions
        /// read alike. Setting one leaves the other's value and Changed flag untouched.
        /// </summary>
        [Description("0x80 S: fire supervision event : ")]
        public bool Hex80SFireSupervisionEvent
        {
            get { return m_Hex80SFireSupervisionEvent; }
            set
            {
                if (!LoadingFromPIF) ChangedHex80SFireSupervisionEvent = true;
                m_Hex80SFireSupervisionEvent = value;
            }
        }

        [Description("0x81 extra account event : ")]
        public bool Hex81ExtraAccountEvent
        {
            get { return m_Hex81ExtraAccountEvent; }
            set
            {
                if (!LoadingFromPIF) ChangedHex81ExtraAccountEvent = true;
                m_Hex81ExtraAccountEvent = value;
            }
        }

        /// <summary>
        /// Each event code maps to exactly one property, one m_ field and one Changed flag sharing
        /// the same name stem. Renaming the property means renaming all three together.
        /// </summary>
        [Description("0x82 low signal strength event : ")]
        public bool Hex82LowSignalStrengthEvent
        {
            get { return m_Hex82LowSignalStrengthEvent; }
            set
            {
                if (!LoadingFromPIF) ChangedHex82LowSignalStrengthEvent = true;
                m_Hex82LowSignalStrengthEvent = value;
            }
        }

        [Description("0x83 RF receiver tamper event : ")]
        public bool Hex83RFReceiverTamperEvent
        {
            get { return m_Hex83RFReceiverTamperEvent; }
            set
            {
                if (!LoadingFromPIF) ChangedHex83RFReceiverTamperEvent = true;
                m_Hex83RFReceiverTamperEvent = value;
            }
        }

        [Description("0x84 RF rcvr restore from tamper evt: ")]
        public bool Hex84RFRcvrRestoreFromTamperEvt
        {
            get { return m_Hex84RFRcvrRestoreFromTamperEvt; }
            set
            {
                if (!LoadingFromPIF) ChangedHex84RFRcvrRestoreFromTamperEvt = true;
                m_Hex84RFRcvrRestoreFromTamperEvt = value;
            }
        }

        /// <summary>
        /// Setting this flag during a load, with LoadingFromPIF true, gives a value that later
        /// change tracking cannot tell apart from the loaded state. Only edits made afterwards
        /// raise ChangedHex85SFireAlarmEvent.
        /// </summary>
        [Description("0x85 S: fire alarm event : ")]
        public bool Hex85SFireAlarmEvent
        {
            get { return m_Hex85SFireAlarmEvent; }
            set
            {
                if (!LoadingFromPIF) ChangedHex85SFireAlarmEvent = true;
                m_Hex85SFireAlarmEvent = value;
            }
        }

        [Description("0x86 S: fire trouble event : ")]
        public bool Hex86SFireTroubleEvent
        {
            get { return m_Hex86SFireTroubleEvent; }
            set
            {
                if (!LoadingFromPIF) ChangedHex86SFireTroubleEvent = true;
                m_Hex86SFireTroubleEvent = value;
            }
        }

        [Description("0x87 RF interface restore event: ")]
        public bool Hex87RFInterfaceRestoreEvent
        {
            get { return m_Hex87RFInterfaceRestoreEvent; }
            set
            {
                if (!LoadingFromPIF) ChangedHex87RFInterfaceRestoreEvent = true;
                m_Hex87RFInterfaceRestoreEvent = value;
            }
        }

        [Description("0x88 S: RF Battery low event: ")]
        public bool Hex88SRFBatteryLowEvent
        {
            get { return m_Hex88SRFBatteryLowEvent; }
            set
            {
                if (!LoadingFromPIF) ChangedHex88SRFBatteryLowEvent = true;
                m_Hex88SRFBatteryLowEvent = value;
            }
        }

        [Description("0x89 S: RF Tamper alarm evt: ")]
        public bool Hex89SRFTamperAlarmEvt
        {
            get { return m_Hex89SRFTamperAlarmEvt; }
            set
            {
                if (!LoadingFromPIF) ChangedHex89SRFTamperAlarmEvt = true;
                m_Hex89SRFTamperAlarmEvt = value;
            }
        }

        [Description("0x8A S: RF Tamper trouble evt: ")]
        public bool Hex8ASRFTamperTroubleEvt
        {
            get { return m_Hex8ASRFTamperTroubleEvt; }
            set
            {
                if (!LoadingFromPIF) ChangedHex8ASRFTamperTroubleEvt = true;
                m_Hex8ASRFTamperTroubleEvt = value;
            }
        }

        /// <summary>
        /// 0x8B and 0x8C are described as available for use, and they behave as ordinary flags with
        /// separate storage and separate Changed flags.
        /// </summary>
        [Description("0x8B undefined available for use: ")]
        public bool Hex8BUndefinedAvailableForUse
        {
            get { return m_Hex8BUndefinedAvailableForUse; }
            set
            {
                if (!LoadingFromPIF) ChangedHex8BUndefinedAvailableForUse = true;
                m_Hex8BUndefinedAvailableForUse = value;
            }
        }

        [Description("0x8C undefined available for use: ")]
        public bool Hex8CUndefinedAvailableForUse
        {
            get { return m_Hex8CUndefinedAvailableForUse; }
            set
            {
                if (!LoadingFromPIF) ChangedHex8CUndefinedAvailableForUse = true;
                m_Hex8CUndefinedAvailableForUse = value;
            }
        }

        [Description("0x8D S: fire missing event : ")]
        public bool Hex8DSFireMissingEvent
        {
            get { return m_Hex8DSFireMissingEvent; }
            set
            {
                if (!LoadingFromPIF) ChangedHex8DSFireMissingEvent = true;
                m_Hex8DSFireMissingEvent = value;
            }
        }

        /// <summary>
        /// The extra space after the hex code in this description is part of the label string and
        /// appears as written wherever the text is shown.
        /// </summary>
        [Description("0x8E  S: missing alarm event : ")]
        public bool Hex8ESMissingAlarmEvent
        {
            get { return m_Hex8ESMissingAlarmEvent; }
            set
            {
                if (!LoadingFromPIF) ChangedHex8ESMissingAlarmEvent = true;
                m_Hex8ESMissingAlarmEvent = value;
            }
        }

        [Description("0x8F  S: missing trouble event : ")]
        public bool Hex8FSMissingTroubleEvent
        {
            get { return m_Hex8FSMissingTroubleEvent; }
            set
            {
                if (!LoadingFromPIF) ChangedHex8FSMissingTroubleEvent = true;
                m_Hex8FSMissingTroubleEvent = value;
            }
        }

        /// <summary>
        /// The property name spells out the description text, digits included. The m_ field and
        /// Changed flag use the same long stem, so all three must match exactly for the accessors
        /// to refer to the right members.
        /// </summary>
        [Description("0x90 reserved door forced future access panels not 9000/5000.: ")]
        public bool Hex90ReservedDoorForcedFutureAccessPanelSNot90005000
        {
            get { return m_Hex90ReservedDoorForcedFutureAccessPanelSNot90005000; }
            set
            {
                if (!LoadingFromPIF) ChangedHex90ReservedDoorForcedFutureAccessPanelSNot90005000 = true;
                m_Hex90ReservedDoorForcedFutureAccessPanelSNot90005000 = value;
            }
        }

        [Description("0x91 door locked event : ")]
        public bool Hex91DoorLockedEvent
        {
            get { return m_Hex91DoorLockedEvent; }
            set
            {
                if (!LoadingFromPIF) ChangedHex91DoorLockedEvent = true;
                m_Hex91DoorLockedEvent = value;
            }
        }

        [Description("0x92 missing fire supv event : ")]
        public bool Hex92MissingFireSupvEvent
        {
            get { return m_Hex92MissingFireSupvEvent; }
            set
            {
                if (!LoadingFromPIF) ChangedHex92MissingFireSupvEvent = true;
                m_Hex92MissingFireSupvEvent = value;
            }
        }

        /// <summary>
        /// Like 0x92 above it, this is a plain bool. The two properties do not affect each other's
        /// values or flags.
        /// </summary>
        [Description("0x93 missing burg  supv event : ")]
        public bool Hex93MissingBurgSupvEvent
        {
            get { return m_Hex93MissingBurgSupvEvent; }
            set
            {
                if (!LoadingFromPIF) ChangedHex93MissingBurgSupvEvent = true;
                m_Hex93MissingBurgSupvEvent = value;
            }
        }

        [Description("0x94 S: msng fire supv event : ")]
        public bool Hex94SMsngFireSupvEvent
        {
            get { return m_Hex94SMsngFireSupvEvent; }
            set
            {
                if (!LoadingFromPIF) ChangedHex94SMsngFireSupvEvent = true;
                m_Hex94SMsngFireSupvEvent = value;
            }
        }

        [Description("0x95 S: msng supv non-fir evt: ")]
        public bool Hex95SMsngSupvNonFirEvt
        {
            get { return m_Hex95SMsngSupvNonFirEvt; }
            set
            {
                if (!LoadingFromPIF) ChangedHex95SMsngSupvNonFirEvt = true;
                m_Hex95SMsngSupvNonFirEvt = value;
            }
        }

        [Description("0x96 S: door left open event : ")]
        public bool Hex96SDoorLeftOpenEvent
        {
            get { return m_Hex96SDoorLeftOpenEvent; }
            set
            {
                if (!LoadingFromPIF) ChangedHex96SDoorLeftOpenEvent = true;
                m_Hex96SDoorLeftOpenEvent = value;
            }
        }

        [Description("0x97 Fail to execute event : ")]
        public bool Hex97FailToExecuteEvent
        {
            get { return m_Hex97FailToExecuteEvent; }
            set
            {
                if (!LoadingFromPIF) ChangedHex97FailToExecuteEvent = true;
                m_Hex97FailToExecuteEvent = value;
            }
        }

        /// <summary>
        /// CommFailRelay is the only non-bool value in this part. As a byte it holds 0 through 255,
        /// and the setter stores whatever it receives with no range check.
        /// </summary>
        [Description("Comm Fail Relay: ")]
        public byte CommFailRelay
        {
            get { return m_CommFailRelay; }
            set
            {
                // Example: 300 cannot be assigned directly, but unchecked((byte)300) yields 44,
                // which is stored and flagged like any other value.
                if (!LoadingFromPIF) ChangedCommFailRelay = true;
                m_CommFailRelay = value;
            }
        }

        /// <summary>
        /// This flag and CommFailRelay above are separate values with separate Changed flags.
        /// Setting one does not set or mark the other.
        /// </summary>
        [Description("Buzz on Comm Fail: ")]
        public bool BuzzOnCommFail
        {
            get { return m_BuzzOnCommFail; }
            set
            {
                if (!LoadingFromPIF) ChangedBuzzOnCommFail = true;
                m_BuzzOnCommFail = value;
            }
        }

        /// <summary>
        /// CommFailRteNum is declared bool, so it holds only true or false, and it is stored and
        /// flagged by the same rule as the rest.
        /// </summary>
        [Description("Comm Fail Rte : ")]
        public bool CommFailRteNum
        {
            get { return m_CommFailRteNum; }
            set
            {
                if (!LoadingFromPIF) ChangedCommFailRteNum = true;
                m_CommFailRteNum = value;
            }
        }

        /// <summary>
        /// This accessor does not handle the default or the visibility named in the description; it
        /// only stores the value and raises ChangedSendUserText when not loading.
        /// </summary>
        [Description("Send User Text Default to YES visible for Radx invisible for HW: ")]
        public bool SendUserText
        {
            get { return m_SendUserText; }
            set
            {
                if (!LoadingFromPIF) ChangedSendUserText = true;
                m_SendUserText = value;
            }
        }

        /// <summary>
        /// SendPointText is independent of SendUserText. Each has its own field and Changed flag,
        /// so they can be set and tracked separately.
        /// </summary>
        [Description("Send Point Text Default to YES visible for Radx invisible for HW: ")]
        public bool SendPointText
        {
            get { return m_SendPointText; }
            set
            {
                if (!LoadingFromPIF) ChangedSendPointText = true;
                m_SendPointText = value;
            }
        }

        [Description("Custom: ")]
        public bool Custom
        {
            get { return m_Custom; }
            set
            {
                if (!LoadingFromPIF) ChangedCustom = true;
                m_Custom = value;
            }
        }

        /// <summary>
        /// The 0x42 in this name and description comes from the label text. Here the property is
        /// just a bool, stored with its own Changed flag and not linked in this code to any other
        /// property.
        /// </summary>
        [Description("Comm Trouble modifier of Comm fail 0x42: ")]
        public bool CommTroubleModifierOfCommFail0x42
        {
            get { return m_CommTroubleModifierOfCommFail0x42; }
            set
            {
                if (!LoadingFromPIF) ChangedCommTroubleModifierOfCommFail0x42 = true;
                m_CommTroubleModifierOfCommFail0x42 = value;
            }
        }

        /// <summary>
        /// The pair of modifiers, this one and the one for 0x42, follow identical rules, and
        /// changing one never marks the other as changed.
        /// </summary>
        [Description("Comm Trouble Restore modifier of Comm Restore 0x43: ")]
        public bool CommTroubleRestoreModifierOfCommRestore0x43
        {
            get { return m_CommTroubleRestoreModifierOfCommRestore0x43; }
            set
            {
                if (!LoadingFromPIF) ChangedCommTroubleRestoreModifierOfCommRestore0x43 = true;
                m_CommTroubleRestoreModifierOfCommRestore0x43 = value;
            }
        }

        /// <summary>
        /// 0xA9 comes after the non-code settings rather than beside the other event codes, and
        /// keeps the same getter and setter pattern.
        /// </summary>
        [Description("0xA9 Unverified Event: ")]
        public bool HexA9UnverifiedEvent
        {
            get { return m_HexA9UnverifiedEvent; }
            set
            {
                // As with every setter here, the edit is tracked through
                // ChangedHexA9UnverifiedEvent only when LoadingFromPIF is false; during a load the
                // value is stored silently.
                if (!LoadingFromPIF) ChangedHexA9UnverifiedEvent = true;
                m_HexA9UnverifiedEvent = value;
            }
        }
    }
}
