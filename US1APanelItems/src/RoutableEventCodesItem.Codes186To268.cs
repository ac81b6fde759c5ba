/*
 * Holds one on/off setting per event code, numbers 186 through 268, each exposed as a bool
 * property with a DescriptionAttribute label. Every setter does the same two steps: unless
 * LoadingFromPIF is true, it first sets a matching Changed flag to true, and then it stores the
 * value in a matching m_ field. Every getter just returns that field. LoadingFromPIF, the Changed
 * flags and the m_ fields are class members that these properties share. The setters only read
 * LoadingFromPIF and never clear a flag, so LoadingFromPIF must be in the intended state before
 * values are assigned: assignments made while it is true update the values without marking them
 * changed.
 */
using BasePanel;
using System.ComponentModel;


namespace US1APanel.Items
{
    public partial class RoutableEventCodesItem : BaseSubItem
    {

        /// <summary>
        /// Display text for EventCode186sdi2ModuleAcFail. TypeDescriptor returns it verbatim as the
        /// property's Description, including the trailing colon and space, and it has no effect on
        /// get or set.
        /// </summary>
        [DescriptionAttribute("EventCode186sdi2 module ac fail: ")]
        public bool EventCode186sdi2ModuleAcFail
        {
            set
            {
                // Only LoadingFromPIF is tested, not whether the value differs, so assigning the
                // value already held still raises the flag when not loading.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode186sdi2ModuleAcFail = true;
                }
                // Runs in both branches, so a value assigned while LoadingFromPIF is true is still
                // what the getter returns afterwards.
                this.m_EventCode186sdi2ModuleAcFail = value;
            }
            get
            {
                return (m_EventCode186sdi2ModuleAcFail);
            }
        }
        /// <summary>
        /// Trace: with LoadingFromPIF false, setting true gives a flag of true and a value of true.
        /// Then, with LoadingFromPIF true, setting false gives a value of false while
        /// ChangedEventCode187sdi2ModuleAcFailRestore stays true, as nothing here resets it.
        /// </summary>
        [DescriptionAttribute("EventCode187sdi2 module ac fail restore: ")]
        public bool EventCode187sdi2ModuleAcFailRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode187sdi2ModuleAcFailRestore = true;
                }
                this.m_EventCode187sdi2ModuleAcFailRestore = value;
            }
            get
            {
                return (m_EventCode187sdi2ModuleAcFailRestore);
            }
        }
        /// <summary>
        /// Each code has its own field and flag, so setting EventCode188sdi2ModuleTrouble leaves
        /// EventCode189sdi2ModuleTroubleRestore as it was, and both may be true together.
        /// </summary>
        [DescriptionAttribute("EventCode188sdi2 module trouble: ")]
        public bool EventCode188sdi2ModuleTrouble
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode188sdi2ModuleTrouble = true;
                }
                this.m_EventCode188sdi2ModuleTrouble = value;
            }
            // Reading has no side effect: the getter neither checks LoadingFromPIF nor touches the
            // Changed flag, and it returns the field even during loading.
            get
            {
                return (m_EventCode188sdi2ModuleTrouble);
            }
        }
        /// <summary>
        /// The setter and getter reach ChangedEventCode189sdi2ModuleTroubleRestore and
        /// m_EventCode189sdi2ModuleTroubleRestore by exact name, so a rename must change all three
        /// names together.
        /// </summary>
        [DescriptionAttribute("EventCode189sdi2 module trouble restore: ")]
        public bool EventCode189sdi2ModuleTroubleRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode189sdi2ModuleTroubleRestore = true;
                }
                this.m_EventCode189sdi2ModuleTroubleRestore = value;
            }
            get
            {
                return (m_EventCode189sdi2ModuleTroubleRestore);
            }
        }
        /// <summary>
        /// Flag first, then value: both are plain bool assignments inside the one setter call, and
        /// no branch skips the store.
        /// </summary>
        [DescriptionAttribute("EventCode190sdi2 module battery low: ")]
        public bool EventCode190sdi2ModuleBatteryLow
        {
            set
            {
                // LoadingFromPIF is read once per assignment, so its state at that moment decides;
                // switching it afterwards neither raises nor clears this flag.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode190sdi2ModuleBatteryLow = true;
                }
                this.m_EventCode190sdi2ModuleBatteryLow = value;
            }
            get
            {
                return (m_EventCode190sdi2ModuleBatteryLow);
            }
        }
        /// <summary>
        /// Setting true and then false outside loading leaves
        /// EventCode191sdi2ModuleBatteryLowRestore false but its flag true. The flag records that
        /// an assignment happened, not that the value differs from before.
        /// </summary>
        [DescriptionAttribute("EventCode191sdi2 module battery low restore: ")]
        public bool EventCode191sdi2ModuleBatteryLowRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode191sdi2ModuleBatteryLowRestore = true;
                }
                this.m_EventCode191sdi2ModuleBatteryLowRestore = value;
            }
            get
            {
                return (m_EventCode191sdi2ModuleBatteryLowRestore);
            }
        }
        /// <summary>
        /// The loading state governs only ChangedEventCode192sdi2EquipmentFail, while
        /// m_EventCode192sdi2EquipmentFail takes every assigned value.
        /// </summary>
        [DescriptionAttribute("EventCode192sdi2 equipment fail: ")]
        public bool EventCode192sdi2EquipmentFail
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode192sdi2EquipmentFail = true;
                }
                this.m_EventCode192sdi2EquipmentFail = value;
            }
            get
            {
                return (m_EventCode192sdi2EquipmentFail);
            }
        }
        /// <summary>
        /// Independent of EventCode192sdi2EquipmentFail: assigning true here does not clear or
        /// alter that code's value or its Changed flag.
        /// </summary>
        [DescriptionAttribute("EventCode193sdi2 equipment fail restore: ")]
        public bool EventCode193sdi2EquipmentFailRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode193sdi2EquipmentFailRestore = true;
                }
                this.m_EventCode193sdi2EquipmentFailRestore = value;
            }
            get
            {
                return (m_EventCode193sdi2EquipmentFailRestore);
            }
        }
        /// <summary>
        /// Example: with LoadingFromPIF true, assigning true makes the getter return true and
        /// leaves ChangedEventCode194sdi2OpenTrouble at whatever it held before the call.
        /// </summary>
        [DescriptionAttribute("EventCode194sdi2 open trouble: ")]
        public bool EventCode194sdi2OpenTrouble
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode194sdi2OpenTrouble = true;
                }
                // Storing false is handled exactly like storing true; either value raises the flag
                // when not loading.
                this.m_EventCode194sdi2OpenTrouble = value;
            }
            get
            {
                return (m_EventCode194sdi2OpenTrouble);
            }
        }
        /// <summary>
        /// Both false and true are accepted and no value is rejected, so this setter has no failure
        /// path.
        /// </summary>
        [DescriptionAttribute("EventCode195sdi2 open trouble restore: ")]
        public bool EventCode195sdi2OpenTroubleRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode195sdi2OpenTroubleRestore = true;
                }
                this.m_EventCode195sdi2OpenTroubleRestore = value;
            }
            get
            {
                return (m_EventCode195sdi2OpenTroubleRestore);
            }
        }
        /// <summary>
        /// The 196 in the description matches the one in the property name. The attribute is read
        /// only as metadata and takes no part in get or set.
        /// </summary>
        [DescriptionAttribute("EventCode196service bypass: ")]
        public bool EventCode196serviceBypass
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode196serviceBypass = true;
                }
                this.m_EventCode196serviceBypass = value;
            }
            get
            {
                return (m_EventCode196serviceBypass);
            }
        }
        /// <summary>
        /// ChangedEventCode197serviceBypassRestore is only ever assigned true in this setter, never
        /// false, so once it is raised outside loading, later sets here leave it raised.
        /// </summary>
        [DescriptionAttribute("EventCode197service bypass restore: ")]
        public bool EventCode197serviceBypassRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode197serviceBypassRestore = true;
                }
                this.m_EventCode197serviceBypassRestore = value;
            }
            get
            {
                return (m_EventCode197serviceBypassRestore);
            }
        }
        /// <summary>
        /// EventCode198controlPanelOffLine and EventCode199controlPanelOnLine are separate bools;
        /// setting one true does not make the other false.
        /// </summary>
        [DescriptionAttribute("EventCode198control panel off line: ")]
        public bool EventCode198controlPanelOffLine
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode198controlPanelOffLine = true;
                }
                this.m_EventCode198controlPanelOffLine = value;
            }
            // The getter applies no default, conversion or caching; it returns the stored bool as
            // is.
            get
            {
                return (m_EventCode198controlPanelOffLine);
            }
        }
        /// <summary>
        /// For EventCode199controlPanelOnLine, the sequence false, true, false assigned while not
        /// loading ends with a value of false and a flag of true.
        /// </summary>
        [DescriptionAttribute("EventCode199control panel on line: ")]
        public bool EventCode199controlPanelOnLine
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode199controlPanelOnLine = true;
                }
                this.m_EventCode199controlPanelOnLine = value;
            }
            get
            {
                return (m_EventCode199controlPanelOnLine);
            }
        }
        /// <summary>
        /// m_EventCode200rfTransmitterMaintenance receives the value last and unconditionally, so
        /// the most recent assignment wins regardless of loading state.
        /// </summary>
        [DescriptionAttribute("EventCode200rf transmitter maintenance: ")]
        public bool EventCode200rfTransmitterMaintenance
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode200rfTransmitterMaintenance = true;
                }
                this.m_EventCode200rfTransmitterMaintenance = value;
            }
            get
            {
                return (m_EventCode200rfTransmitterMaintenance);
            }
        }
        /// <summary>
        /// Setting this restore code during loading changes only
        /// m_EventCode201rfTransmitterMaintenanceRestore;
        /// ChangedEventCode201rfTransmitterMaintenanceRestore keeps its earlier state.
        /// </summary>
        [DescriptionAttribute("EventCode201rf transmitter maintenance restore: ")]
        public bool EventCode201rfTransmitterMaintenanceRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode201rfTransmitterMaintenanceRestore = true;
                }
                this.m_EventCode201rfTransmitterMaintenanceRestore = value;
            }
            get
            {
                return (m_EventCode201rfTransmitterMaintenanceRestore);
            }
        }
        /// <summary>
        /// EventCode202sdiOpenTrouble is distinct from EventCode194sdi2OpenTrouble. They have
        /// different names, fields and flags, and setting one leaves the other alone.
        /// </summary>
        [DescriptionAttribute("EventCode202sdi open trouble: ")]
        public bool EventCode202sdiOpenTrouble
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode202sdiOpenTrouble = true;
                }
                this.m_EventCode202sdiOpenTrouble = value;
            }
            get
            {
                return (m_EventCode202sdiOpenTrouble);
            }
        }
        /// <summary>
        /// Trace with LoadingFromPIF false: assigning true makes the flag true and the value true,
        /// and reading it back gives true. Assigning true again leaves the flag true and the value
        /// unchanged.
        /// </summary>
        [DescriptionAttribute("EventCode203sdi open trouble restore: ")]
        public bool EventCode203sdiOpenTroubleRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode203sdiOpenTroubleRestore = true;
                }
                this.m_EventCode203sdiOpenTroubleRestore = value;
            }
            get
            {
                return (m_EventCode203sdiOpenTroubleRestore);
            }
        }
        /// <summary>
        /// The label wording is kept as written. The attribute affects only how the property is
        /// described, never what is stored.
        /// </summary>
        [DescriptionAttribute("EventCode204sdi2 device missing battery: ")]
        public bool EventCode204sdi2DeviceMissingBattery
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode204sdi2DeviceMissingBattery = true;
                }
                this.m_EventCode204sdi2DeviceMissingBattery = value;
            }
            get
            {
                return (m_EventCode204sdi2DeviceMissingBattery);
            }
        }
        /// <summary>
        /// Name and label both use the shortened DevMissingBatt wording. The setter refers to
        /// ChangedEventCode205sdi2DevMissingBattRestore and m_EventCode205sdi2DevMissingBattRestore
        /// under that same spelling.
        /// </summary>
        [DescriptionAttribute("EventCode205sdi2 dev missing batt restore: ")]
        public bool EventCode205sdi2DevMissingBattRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode205sdi2DevMissingBattRestore = true;
                }
                this.m_EventCode205sdi2DevMissingBattRestore = value;
            }
            get
            {
                return (m_EventCode205sdi2DevMissingBattRestore);
            }
        }
        /// <summary>
        /// Apart from reading LoadingFromPIF, the setter for EventCode206dnsFailure calls nothing
        /// and raises no event; it only writes the flag and the field.
        /// </summary>
        [DescriptionAttribute("EventCode206dns failure: ")]
        public bool EventCode206dnsFailure
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode206dnsFailure = true;
                }
                this.m_EventCode206dnsFailure = value;
            }
            get
            {
                return (m_EventCode206dnsFailure);
            }
        }
        /// <summary>
        /// Setting the restore code does not clear EventCode206dnsFailure. If both are assigned
        /// true outside loading, both values and both flags end up true.
        /// </summary>
        [DescriptionAttribute("EventCode207dns failure restore: ")]
        public bool EventCode207dnsFailureRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode207dnsFailureRestore = true;
                }
                this.m_EventCode207dnsFailureRestore = value;
            }
            get
            {
                return (m_EventCode207dnsFailureRestore);
            }
        }
        /// <summary>
        /// EventCode208networkCableDisconnected and EventCode209networkCableConnected can both be
        /// true at once, since neither setter touches the other's field.
        /// </summary>
        [DescriptionAttribute("EventCode208network cable disconnected: ")]
        public bool EventCode208networkCableDisconnected
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode208networkCableDisconnected = true;
                }
                this.m_EventCode208networkCableDisconnected = value;
            }
            get
            {
                return (m_EventCode208networkCableDisconnected);
            }
        }
        /// <summary>
        /// Outside loading, assigning EventCode209networkCableConnected its current value still
        /// marks it changed. A caller that wants to avoid that has to compare before setting.
        /// </summary>
        [DescriptionAttribute("EventCode209network cable connected: ")]
        public bool EventCode209networkCableConnected
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode209networkCableConnected = true;
                }
                this.m_EventCode209networkCableConnected = value;
            }
            get
            {
                return (m_EventCode209networkCableConnected);
            }
        }
        /// <summary>
        /// Worked case: with LoadingFromPIF true, set true; then with LoadingFromPIF false, set
        /// true again. The value is true throughout, and the flag is raised only by the second
        /// assignment.
        /// </summary>
        [DescriptionAttribute("EventCode210ip address error: ")]
        public bool EventCode210ipAddressError
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode210ipAddressError = true; 
                }
                this.m_EventCode210ipAddressError = value;
            }
            get
            {
                return (m_EventCode210ipAddressError);
            }
        }
        /// <summary>
        /// Unlike the getter, the setter consults LoadingFromPIF, so only this half of the property
        /// depends on loading state.
        /// </summary>
        [DescriptionAttribute("EventCode211ip address error restore: ")]
        public bool EventCode211ipAddressErrorRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode211ipAddressErrorRestore = true; 
                }
                this.m_EventCode211ipAddressErrorRestore = value;
            }
            get
            {
                return (m_EventCode211ipAddressErrorRestore);
            }
        }
        /// <summary>
        /// Codes 212 to 214 are three independent keyfob-user codes. Setting add, replace or remove
        /// affects only that code's own field and flag.
        /// </summary>
        [DescriptionAttribute("EventCode212add keyfob user: ")]
        public bool EventCode212addKeyfobUser
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode212addKeyfobUser = true; 
                }
                this.m_EventCode212addKeyfobUser = value;
            }
            get
            {
                return (m_EventCode212addKeyfobUser);
            }
        }
        /// <summary>
        /// m_EventCode213replaceKeyfobUser holds the value the getter returns.
        /// ChangedEventCode213replaceKeyfobUser is a separate bool that records assignments made
        /// outside loading.
        /// </summary>
        [DescriptionAttribute("EventCode213replace keyfob user: ")]
        public bool EventCode213replaceKeyfobUser
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode213replaceKeyfobUser = true; 
                }
                this.m_EventCode213replaceKeyfobUser = value;
            }
            get
            {
                return (m_EventCode213replaceKeyfobUser);
            }
        }
        /// <summary>
        /// Assigning false here while not loading is still recorded:
        /// ChangedEventCode214removeKeyfobUser becomes true even though the stored value is false.
        /// </summary>
        [DescriptionAttribute("EventCode214remove keyfob user: ")]
        public bool EventCode214removeKeyfobUser
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode214removeKeyfobUser = true; 
                }
                this.m_EventCode214removeKeyfobUser = value;
            }
            get
            {
                return (m_EventCode214removeKeyfobUser);
            }
        }
        /// <summary>
        /// A run of gas codes, 215 through 225, begins here. They share no field or flag, and each
        /// uses the same flag-then-store setter.
        /// </summary>
        [DescriptionAttribute("EventCode215gas alarm: ")]
        public bool EventCode215gasAlarm
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode215gasAlarm = true; 
                }
                this.m_EventCode215gasAlarm = value;
            }
            get
            {
                return (m_EventCode215gasAlarm);
            }
        }
        /// <summary>
        /// Restoral code 216 does not alter EventCode215gasAlarm. Turning both on outside loading
        /// leaves both values and both flags true.
        /// </summary>
        [DescriptionAttribute("EventCode216gas restoral from alarm: ")]
        public bool EventCode216gasRestoralFromAlarm
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode216gasRestoralFromAlarm = true; 
                }
                this.m_EventCode216gasRestoralFromAlarm = value;
            }
            get
            {
                return (m_EventCode216gasRestoralFromAlarm);
            }
        }
        /// <summary>
        /// During loading, m_EventCode217gasTrouble is overwritten on each call, and
        /// ChangedEventCode217gasTrouble is left exactly as it was before those calls.
        /// </summary>
        [DescriptionAttribute("EventCode217gas trouble: ")]
        public bool EventCode217gasTrouble
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode217gasTrouble = true; 
                }
                this.m_EventCode217gasTrouble = value;
            }
            get
            {
                return (m_EventCode217gasTrouble);
            }
        }
        /// <summary>
        /// For EventCode218gasRestoralFromTrouble, the getter result depends only on the latest
        /// assignment, never on LoadingFromPIF or the Changed flag.
        /// </summary>
        [DescriptionAttribute("EventCode218gas restoral from trouble: ")]
        public bool EventCode218gasRestoralFromTrouble
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode218gasRestoralFromTrouble = true; 
                }
                this.m_EventCode218gasRestoralFromTrouble = value;
            }
            get
            {
                return (m_EventCode218gasRestoralFromTrouble);
            }
        }
        /// <summary>
        /// Example: with the flag false, LoadingFromPIF false and the value false, assigning false
        /// leaves the value false and makes ChangedEventCode219gasSupervision true, so a flag can
        /// rise with no value change.
        /// </summary>
        [DescriptionAttribute("EventCode219gas supervision: ")]
        public bool EventCode219gasSupervision
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode219gasSupervision = true; 
                }
                this.m_EventCode219gasSupervision = value;
            }
            get
            {
                return (m_EventCode219gasSupervision);
            }
        }
        /// <summary>
        /// This restore code is a plain bool with no link to the state of
        /// EventCode219gasSupervision.
        /// </summary>
        [DescriptionAttribute("EventCode220gas supervision restore: ")]
        public bool EventCode220gasSupervisionRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode220gasSupervisionRestore = true; 
                }
                this.m_EventCode220gasSupervisionRestore = value;
            }
            get
            {
                return (m_EventCode220gasSupervisionRestore);
            }
        }
        /// <summary>
        /// EventCode221gasMissing and EventCode222missingGasSupervision differ in word order and
        /// are separate codes with separate fields. Renaming either must keep its Changed and m_
        /// names matched.
        /// </summary>
        [DescriptionAttribute("EventCode221gas missing: ")]
        public bool EventCode221gasMissing
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode221gasMissing = true; 
                }
                this.m_EventCode221gasMissing = value;
            }
            get
            {
                return (m_EventCode221gasMissing);
            }
        }
        /// <summary>
        /// The Changed flag for 222 is written only inside the not-loading branch; no other path in
        /// this setter reaches it.
        /// </summary>
        [DescriptionAttribute("EventCode222missing gas supervision: ")]
        public bool EventCode222missingGasSupervision
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode222missingGasSupervision = true; 
                }
                this.m_EventCode222missingGasSupervision = value;
            }
            get
            {
                return (m_EventCode222missingGasSupervision);
            }
        }
        /// <summary>
        /// EventCode223gasCancel is stored as a bool like every other code here, and setting it
        /// triggers no further action in this setter.
        /// </summary>
        [DescriptionAttribute("EventCode223gas cancel: ")]
        public bool EventCode223gasCancel
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode223gasCancel = true; 
                }
                this.m_EventCode223gasCancel = value;
            }
            get
            {
                return (m_EventCode223gasCancel);
            }
        }
        /// <summary>
        /// Bypass code 224 and its restore 225 are independent: setting either one leaves its
        /// partner unchanged.
        /// </summary>
        [DescriptionAttribute("EventCode224gas bypass: ")]
        public bool EventCode224gasBypass
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode224gasBypass = true; 
                }
                this.m_EventCode224gasBypass = value;
            }
            get
            {
                return (m_EventCode224gasBypass);
            }
        }
        /// <summary>
        /// Trace for EventCode225gasBypassRestore: with loading false, setting true raises the
        /// flag. With loading true, setting true again only rewrites the same value.
        /// </summary>
        [DescriptionAttribute("EventCode225gas bypass restore: ")]
        public bool EventCode225gasBypassRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode225gasBypassRestore = true; 
                }
                this.m_EventCode225gasBypassRestore = value;
            }
            get
            {
                return (m_EventCode225gasBypassRestore);
            }
        }
        /// <summary>
        /// Codes 226 and 228 have similar wording but are distinct properties with distinct fields
        /// and flags.
        /// </summary>
        [DescriptionAttribute("EventCode226aux ac point fail: ")]
        public bool EventCode226auxAcPointFail
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode226auxAcPointFail = true; 
                }
                this.m_EventCode226auxAcPointFail = value;
            }
            get
            {
                return (m_EventCode226auxAcPointFail);
            }
        }
        /// <summary>
        /// Setting EventCode227auxAcPointRestore outside loading marks only its own flag; the flag
        /// of 226 stays as it was.
        /// </summary>
        [DescriptionAttribute("EventCode227aux ac point restore: ")]
        public bool EventCode227auxAcPointRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode227auxAcPointRestore = true; 
                }
                this.m_EventCode227auxAcPointRestore = value;
            }
            get
            {
                return (m_EventCode227auxAcPointRestore);
            }
        }
        /// <summary>
        /// Codes 228 and 229 store and flag their values independently of codes 226 and 227.
        /// </summary>
        [DescriptionAttribute("EventCode228fire aux ac point fail: ")]
        public bool EventCode228fireAuxAcPointFail
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode228fireAuxAcPointFail = true; 
                }
                this.m_EventCode228fireAuxAcPointFail = value;
            }
            get
            {
                return (m_EventCode228fireAuxAcPointFail);
            }
        }
        /// <summary>
        /// After any number of assignments during loading, this getter returns the last one, and
        /// none of them changed ChangedEventCode229fireAuxAcPointRestore.
        /// </summary>
        [DescriptionAttribute("EventCode229fire aux ac point restore: ")]
        public bool EventCode229fireAuxAcPointRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode229fireAuxAcPointRestore = true; 
                }
                this.m_EventCode229fireAuxAcPointRestore = value;
            }
            get
            {
                return (m_EventCode229fireAuxAcPointRestore);
            }
        }
        /// <summary>
        /// EventCode230panelTamper has no range or state check, so any bool is accepted at any
        /// time, loading or not.
        /// </summary>
        [DescriptionAttribute("EventCode230panel tamper: ")]
        public bool EventCode230panelTamper
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode230panelTamper = true; 
                }
                this.m_EventCode230panelTamper = value;
            }
            get
            {
                return (m_EventCode230panelTamper);
            }
        }
        /// <summary>
        /// ChangedEventCode231panelTamperRestore rises on the first assignment made outside
        /// loading, and no later assignment in this setter lowers it.
        /// </summary>
        [DescriptionAttribute("EventCode231panel tamper restore: ")]
        public bool EventCode231panelTamperRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode231panelTamperRestore = true; 
                }
                this.m_EventCode231panelTamperRestore = value;
            }
            get
            {
                return (m_EventCode231panelTamperRestore);
            }
        }
        /// <summary>
        /// Codes 232 and 233 keep separate state; assigning one never reads or writes the other.
        /// </summary>
        [DescriptionAttribute("EventCode232keyfob missing: ")]
        public bool EventCode232keyfobMissing
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode232keyfobMissing = true; 
                }
                this.m_EventCode232keyfobMissing = value;
            }
            get
            {
                return (m_EventCode232keyfobMissing);
            }
        }
        /// <summary>
        /// Outside loading, setting this restore code true and then false records a change even
        /// though the value ends where it started.
        /// </summary>
        [DescriptionAttribute("EventCode233keyfob missing restore: ")]
        public bool EventCode233keyfobMissingRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode233keyfobMissingRestore = true; 
                }
                this.m_EventCode233keyfobMissingRestore = value;
            }
            get
            {
                return (m_EventCode233keyfobMissingRestore);
            }
        }
        /// <summary>
        /// The setter's only branch is the LoadingFromPIF test; the store line below runs on every
        /// call.
        /// </summary>
        [DescriptionAttribute("EventCode234replace sensor: ")]
        public bool EventCode234replaceSensor
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode234replaceSensor = true; 
                }
                this.m_EventCode234replaceSensor = value;
            }
            get
            {
                return (m_EventCode234replaceSensor);
            }
        }
        /// <summary>
        /// Example: with LoadingFromPIF true, setting EventCode235replaceSensorRestore true makes
        /// the getter return true, and the Changed flag records nothing for this call.
        /// </summary>
        [DescriptionAttribute("EventCode235replace sensor restore: ")]
        public bool EventCode235replaceSensorRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode235replaceSensorRestore = true; 
                }
                this.m_EventCode235replaceSensorRestore = value;
            }
            get
            {
                return (m_EventCode235replaceSensorRestore);
            }
        }
        /// <summary>
        /// Codes 236 through 241 form three alarm/restore pairs (medical, silent and panic), and
        /// each pair is stored as two independent bools.
        /// </summary>
        [DescriptionAttribute("EventCode236keypad medical alarm: ")]
        public bool EventCode236keypadMedicalAlarm
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode236keypadMedicalAlarm = true; 
                }
                this.m_EventCode236keypadMedicalAlarm = value;
            }
            get
            {
                return (m_EventCode236keypadMedicalAlarm);
            }
        }
        /// <summary>
        /// The medical alarm restore flag is independent of the alarm's own flag, so an assignment
        /// to one is not reflected in the other.
        /// </summary>
        [DescriptionAttribute("EventCode237keypad medical alarm restore: ")]
        public bool EventCode237keypadMedicalAlarmRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode237keypadMedicalAlarmRestore = true; 
                }
                this.m_EventCode237keypadMedicalAlarmRestore = value;
            }
            get
            {
                return (m_EventCode237keypadMedicalAlarmRestore);
            }
        }
        /// <summary>
        /// The getter for code 238 is a direct field read with no computation.
        /// </summary>
        [DescriptionAttribute("EventCode238keypad silent alarm: ")]
        public bool EventCode238keypadSilentAlarm
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode238keypadSilentAlarm = true; 
                }
                this.m_EventCode238keypadSilentAlarm = value;
            }
            get
            {
                return (m_EventCode238keypadSilentAlarm);
            }
        }
        /// <summary>
        /// Nothing in this restore setter consults EventCode238keypadSilentAlarm, so the order of
        /// assignments between the two does not matter.
        /// </summary>
        [DescriptionAttribute("EventCode239keypad silent alarm restore: ")]
        public bool EventCode239keypadSilentAlarmRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode239keypadSilentAlarmRestore = true; 
                }
                this.m_EventCode239keypadSilentAlarmRestore = value;
            }
            get
            {
                return (m_EventCode239keypadSilentAlarmRestore);
            }
        }
        /// <summary>
        /// Code 240 is separate from code 243 below; they share wording but not fields or flags.
        /// </summary>
        [DescriptionAttribute("EventCode240keypad panic alarm: ")]
        public bool EventCode240keypadPanicAlarm
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode240keypadPanicAlarm = true; 
                }
                this.m_EventCode240keypadPanicAlarm = value;
            }
            get
            {
                return (m_EventCode240keypadPanicAlarm);
            }
        }
        /// <summary>
        /// An assignment made while LoadingFromPIF is true leaves
        /// ChangedEventCode241keypadPanicAlarmRestore untouched but still updates the value.
        /// </summary>
        [DescriptionAttribute("EventCode241keypad panic alarm restore: ")]
        public bool EventCode241keypadPanicAlarmRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode241keypadPanicAlarmRestore = true; 
                }
                this.m_EventCode241keypadPanicAlarmRestore = value;
            }
            get
            {
                return (m_EventCode241keypadPanicAlarmRestore);
            }
        }
        /// <summary>
        /// Codes 242 and 243 are two separate keyfob codes, not a fault/restore pair.
        /// </summary>
        [DescriptionAttribute("EventCode242keyfob silent alarm: ")]
        public bool EventCode242keyfobSilentAlarm
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode242keyfobSilentAlarm = true; 
                }
                this.m_EventCode242keyfobSilentAlarm = value;
            }
            get
            {
                return (m_EventCode242keyfobSilentAlarm);
            }
        }
        /// <summary>
        /// The getter returns m_EventCode243keyfobPanicAlarm unchanged.
        /// </summary>
        [DescriptionAttribute("EventCode243keyfob panic alarm: ")]
        public bool EventCode243keyfobPanicAlarm
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode243keyfobPanicAlarm = true; 
                }
                this.m_EventCode243keyfobPanicAlarm = value;
            }
            get
            {
                return (m_EventCode243keyfobPanicAlarm);
            }
        }
        /// <summary>
        /// Codes 244 to 251 are four cellular pairs (module failure, low signal, no tower and too
        /// few towers), each split into a fault bool and a restore bool.
        /// </summary>
        [DescriptionAttribute("EventCode244cellular module failure: ")]
        public bool EventCode244cellularModuleFailure
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode244cellularModuleFailure = true; 
                }
                this.m_EventCode244cellularModuleFailure = value;
            }
            get
            {
                return (m_EventCode244cellularModuleFailure);
            }
        }
        /// <summary>
        /// Setting EventCode245cellularModuleFailRestore during loading overwrites the field only;
        /// its flag keeps the state it had before.
        /// </summary>
        [DescriptionAttribute("EventCode245cellular module fail restore: ")]
        public bool EventCode245cellularModuleFailRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode245cellularModuleFailRestore = true; 
                }
                this.m_EventCode245cellularModuleFailRestore = value;
            }
            get
            {
                return (m_EventCode245cellularModuleFailRestore);
            }
        }
        /// <summary>
        /// Assigning true repeatedly outside loading keeps both the flag and the value true;
        /// assignments after the first change nothing further.
        /// </summary>
        [DescriptionAttribute("EventCode246cellular low signal: ")]
        public bool EventCode246cellularLowSignal
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode246cellularLowSignal = true; 
                }
                this.m_EventCode246cellularLowSignal = value;
            }
            get
            {
                return (m_EventCode246cellularLowSignal);
            }
        }
        /// <summary>
        /// Example: start with the value false and the flag false. With loading true, set true;
        /// then with loading false, set false. The value ends false and the flag ends true.
        /// </summary>
        [DescriptionAttribute("EventCode247cellular low signal restore: ")]
        public bool EventCode247cellularLowSignalRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode247cellularLowSignalRestore = true; 
                }
                this.m_EventCode247cellularLowSignalRestore = value;
            }
            get
            {
                return (m_EventCode247cellularLowSignalRestore);
            }
        }
        /// <summary>
        /// Code 248 and its restore 249 do not share state, and the restore setter does not clear
        /// the fault value.
        /// </summary>
        [DescriptionAttribute("EventCode248cellular no tower: ")]
        public bool EventCode248cellularNoTower
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode248cellularNoTower = true; 
                }
                this.m_EventCode248cellularNoTower = value;
            }
            get
            {
                return (m_EventCode248cellularNoTower);
            }
        }
        /// <summary>
        /// The getter reads only m_EventCode249cellularNoTowerRestore. Whether the code was changed
        /// has to be read from ChangedEventCode249cellularNoTowerRestore separately.
        /// </summary>
        [DescriptionAttribute("EventCode249cellular no tower restore: ")]
        public bool EventCode249cellularNoTowerRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode249cellularNoTowerRestore = true; 
                }
                this.m_EventCode249cellularNoTowerRestore = value;
            }
            get
            {
                return (m_EventCode249cellularNoTowerRestore);
            }
        }
        /// <summary>
        /// Code 250 uses the same flag-then-store order, and only the flag step is conditional.
        /// </summary>
        [DescriptionAttribute("EventCode250cellular too few towers: ")]
        public bool EventCode250cellularTooFewTowers
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode250cellularTooFewTowers = true; 
                }
                this.m_EventCode250cellularTooFewTowers = value;
            }
            get
            {
                return (m_EventCode250cellularTooFewTowers);
            }
        }
        /// <summary>
        /// The value is stored last, so whether or not the flag was raised, the stored value is
        /// always the one just assigned.
        /// </summary>
        [DescriptionAttribute("EventCode251cellular too few towers restore: ")]
        public bool EventCode251cellularTooFewTowersRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode251cellularTooFewTowersRestore = true; 
                }
                this.m_EventCode251cellularTooFewTowersRestore = value;
            }
            get
            {
                return (m_EventCode251cellularTooFewTowersRestore);
            }
        }
        /// <summary>
        /// Codes 252 and 253 are an error/restore pair stored independently, like the cellular
        /// pairs around them.
        /// </summary>
        [DescriptionAttribute("EventCode252personal notification com error: ")]
        public bool EventCode252personalNotificationComError
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode252personalNotificationComError = true; 
                }
                this.m_EventCode252personalNotificationComError = value;
            }
            get
            {
                return (m_EventCode252personalNotificationComError);
            }
        }
        /// <summary>
        /// This restore setter writes only ChangedEventCode253personalNotificationComRestore, never
        /// the error code's flag.
        /// </summary>
        [DescriptionAttribute("EventCode253personal notification com restore: ")]
        public bool EventCode253personalNotificationComRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode253personalNotificationComRestore = true; 
                }
                this.m_EventCode253personalNotificationComRestore = value;
            }
            get
            {
                return (m_EventCode253personalNotificationComRestore);
            }
        }
        /// <summary>
        /// Codes 254 and 255 are separate bools. Setting 255 true leaves 254 as it was, so both can
        /// read true.
        /// </summary>
        [DescriptionAttribute("EventCode254cellular service not activated: ")]
        public bool EventCode254cellularServiceNotActivated
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode254cellularServiceNotActivated = true; 
                }
                this.m_EventCode254cellularServiceNotActivated = value;
            }
            get
            {
                return (m_EventCode254cellularServiceNotActivated);
            }
        }
        /// <summary>
        /// With LoadingFromPIF false, setting code 255 marks it changed even if the stored value
        /// was already true.
        /// </summary>
        [DescriptionAttribute("EventCode255cellular service activated: ")]
        public bool EventCode255cellularServiceActivated
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode255cellularServiceActivated = true; 
                }
                this.m_EventCode255cellularServiceActivated = value;
            }
            get
            {
                return (m_EventCode255cellularServiceActivated);
            }
        }
        /// <summary>
        /// Configuration error 256 and its restore 257 are independent bools, like the other pairs.
        /// </summary>
        [DescriptionAttribute("EventCode256cellular configuration error: ")]
        public bool EventCode256cellularConfigurationError
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode256cellularConfigurationError = true; 
                }
                this.m_EventCode256cellularConfigurationError = value;
            }
            get
            {
                return (m_EventCode256cellularConfigurationError);
            }
        }
        /// <summary>
        /// Nothing in the getter for 257 is conditional; the stored bool is returned whatever the
        /// loading state.
        /// </summary>
        [DescriptionAttribute("EventCode257cellular configuration restore: ")]
        public bool EventCode257cellularConfigurationRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode257cellularConfigurationRestore = true; 
                }
                this.m_EventCode257cellularConfigurationRestore = value;
            }
            get
            {
                return (m_EventCode257cellularConfigurationRestore);
            }
        }
        /// <summary>
        /// Codes 258 to 265 form four fault/restore pairs: invalid module, batt charger, invalid
        /// keyfob and invalid rf point.
        /// </summary>
        [DescriptionAttribute("EventCode258invalid module: ")]
        public bool EventCode258invalidModule
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode258invalidModule = true; 
                }
                this.m_EventCode258invalidModule = value;
            }
            get
            {
                return (m_EventCode258invalidModule);
            }
        }
        /// <summary>
        /// Outside loading, each assignment to 259 sets its flag to true, so a true flag means at
        /// least one such assignment happened.
        /// </summary>
        [DescriptionAttribute("EventCode259invalid module restore: ")]
        public bool EventCode259invalidModuleRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode259invalidModuleRestore = true; 
                }
                this.m_EventCode259invalidModuleRestore = value;
            }
            get
            {
                return (m_EventCode259invalidModuleRestore);
            }
        }
        /// <summary>
        /// The shortened batt spelling is used the same way in the name, the field and the flag of
        /// codes 260 and 261.
        /// </summary>
        [DescriptionAttribute("EventCode260batt charger trouble: ")]
        public bool EventCode260battChargerTrouble
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode260battChargerTrouble = true; 
                }
                this.m_EventCode260battChargerTrouble = value;
            }
            get
            {
                return (m_EventCode260battChargerTrouble);
            }
        }
        /// <summary>
        /// Example: with loading false, setting true makes the flag for 261 true, and it stays true
        /// through any later set here.
        /// </summary>
        [DescriptionAttribute("EventCode261batt charger restore: ")]
        public bool EventCode261battChargerRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode261battChargerRestore = true; 
                }
                this.m_EventCode261battChargerRestore = value;
            }
            get
            {
                return (m_EventCode261battChargerRestore);
            }
        }
        /// <summary>
        /// For code 262, the description text is display metadata only and plays no part in the
        /// stored value.
        /// </summary>
        [DescriptionAttribute("EventCode262invalid keyfob: ")]
        public bool EventCode262invalidKeyfob
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode262invalidKeyfob = true; 
                }
                this.m_EventCode262invalidKeyfob = value;
            }
            get
            {
                return (m_EventCode262invalidKeyfob);
            }
        }
        /// <summary>
        /// Restore code 263 does not read or change the invalid keyfob code's value or flag.
        /// </summary>
        [DescriptionAttribute("EventCode263invalid keyfob restore: ")]
        public bool EventCode263invalidKeyfobRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode263invalidKeyfobRestore = true; 
                }
                this.m_EventCode263invalidKeyfobRestore = value;
            }
            get
            {
                return (m_EventCode263invalidKeyfobRestore);
            }
        }
        /// <summary>
        /// Code 264 stores and flags its value independently of the rf transmitter maintenance
        /// codes 200 and 201.
        /// </summary>
        [DescriptionAttribute("EventCode264invalid rf point: ")]
        public bool EventCode264invalidRfPoint
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode264invalidRfPoint = true; 
                }
                this.m_EventCode264invalidRfPoint = value;
            }
            get
            {
                return (m_EventCode264invalidRfPoint);
            }
        }
        /// <summary>
        /// For code 265, an assignment during loading replaces the stored value and records nothing
        /// in the flag.
        /// </summary>
        [DescriptionAttribute("EventCode265invalid rf point restore: ")]
        public bool EventCode265invalidRfPointRestore
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode265invalidRfPointRestore = true; 
                }
                this.m_EventCode265invalidRfPointRestore = value;
            }
            get
            {
                return (m_EventCode265invalidRfPointRestore);
            }
        }
        /// <summary>
        /// Codes 266 and 267 both carry LocalOnly in their names. Here they are plain bools with
        /// the same flag-then-store setter as the rest.
        /// </summary>
        [DescriptionAttribute("EventCode266user text changed local only: ")]
        public bool EventCode266userTextChangedLocalOnly
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode266userTextChangedLocalOnly = true; 
                }
                this.m_EventCode266userTextChangedLocalOnly = value;
            }
            get
            {
                return (m_EventCode266userTextChangedLocalOnly);
            }
        }
        /// <summary>
        /// Code 267 is distinct from code 266, and setting one flags only itself.
        /// </summary>
        [DescriptionAttribute("EventCode267user language changed local only: ")]
        public bool EventCode267userLanguageChangedLocalOnly
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEventCode267userLanguageChangedLocalOnly = true; 
                }
                this.m_EventCode267userLanguageChangedLocalOnly = value;
            }
            get
            {
                return (m_EventCode267userLanguageChangedLocalOnly);
            }
        }
        /// <summary>
        /// Code 268 ends the range. It is a single bool with no restore partner among codes 186 to
        /// 268.
        /// </summary>
        [DescriptionAttribute("EventCode268cellular sim card trouble: ")]
        public bool EventCode268cellularSimCardTrouble
        {
            set
            {
                if (!this.LoadingFromPIF)
                {
                    // As in every other setter here, this flag is raised only when LoadingFromPIF
                    // is false at the moment of the call.
                    this.ChangedEventCode268cellularSimCardTrouble = true; 
                }
                this.m_EventCode268cellularSimCardTrouble = value;
            }
            get
            {
                // Returns the last value assigned, whichever loading state it was assigned in.
                return (m_EventCode268cellularSimCardTrouble);
            }
        }
    }
}
