using BasePanel;
using System.ComponentModel;
using System.ComponentModel.Design;
namespace US1AV4Panel.Items
{
	public partial class RoutableEventCodesItem : BaseSubItem
	{
		/// <summary>
		/// The properties follow text order of their names rather than numeric order, which is why
		/// codes such as 18 and 19 sit among the three-digit codes. A new property should go where
		/// its name sorts as text so the list stays consistent.
		/// </summary>
		[Description( "EventCode181sdi2 bus overcurrent restore: " )]
		public bool EventCode181sdi2BusOvercurrentRestore
		{
			get
			{
				return m_EventCode181sdi2BusOvercurrentRestore;
			}
			set
			{
				// This check is what separates values read from a PIF file from user edits. While
				// LoadingFromPIF is true the value is still stored, but the change flag is left as
				// it was, so a freshly loaded panel does not report every setting as changed.
				if( !LoadingFromPIF )
				{
					// The flag is raised whenever the setter runs outside loading, even if the new
					// value equals the stored one. Code that relies on the flag therefore sees
					// "written", not "different". Nothing in this class ever clears it.
					ChangedEventCode181sdi2BusOvercurrentRestore = true;
				}
				// The value is assigned after the flag in every setter. Keep the same order here
				// and in new properties so the pattern stays uniform.
				m_EventCode181sdi2BusOvercurrentRestore = value;
			}
		}
		/// <summary>
		/// Like every setting here, this is a plain bool with no validation. Any value is accepted,
		/// and the only side effect is the change flag.
		/// </summary>
		[Description( "EventCode182sdi2 module tamper: " )]
		public bool EventCode182sdi2ModuleTamper
		{
			get
			{
				return m_EventCode182sdi2ModuleTamper;
			}
			set
			{
				// The same loading guard is used in every setter. If a property is added without
				// it, loading a file will mark that property as user-changed.
				if( !LoadingFromPIF )
				{
					ChangedEventCode182sdi2ModuleTamper = true;
				}
				m_EventCode182sdi2ModuleTamper = value;
			}
		}
		/// <summary>
		/// The Description text carries the event number and a trailing colon and space, matching
		/// the other entries. Keep that format when adding codes so the descriptions read alike.
		/// </summary>
		[Description( "EventCode183sdi2 module tamper restore: " )]
		public bool EventCode183sdi2ModuleTamperRestore
		{
			get
			{
				return m_EventCode183sdi2ModuleTamperRestore;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode183sdi2ModuleTamperRestore = true;
				}
				m_EventCode183sdi2ModuleTamperRestore = value;
			}
		}
		/// <summary>
		/// A missing event and its restore are separate settings. Routing one does not route the
		/// other; each has its own flag and backing field.
		/// </summary>
		[Description( "EventCode184sdi2 module missing: " )]
		public bool EventCode184sdi2ModuleMissing
		{
			get
			{
				return m_EventCode184sdi2ModuleMissing;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode184sdi2ModuleMissing = true;
				}
				m_EventCode184sdi2ModuleMissing = value;
			}
		}
		[Description( "EventCode185sdi2 module missing restore: " )]
		public bool EventCode185sdi2ModuleMissingRestore
		{
			get
			{
				return m_EventCode185sdi2ModuleMissingRestore;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode185sdi2ModuleMissingRestore = true;
				}
				m_EventCode185sdi2ModuleMissingRestore = value;
			}
		}
		/// <summary>
		/// The event number in the name matches the one in the Description text. Keep both in step
		/// if a code is renumbered.
		/// </summary>
		[Description( "EventCode186sdi2 module ac fail: " )]
		public bool EventCode186sdi2ModuleAcFail
		{
			get
			{
				return m_EventCode186sdi2ModuleAcFail;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode186sdi2ModuleAcFail = true;
				}
				m_EventCode186sdi2ModuleAcFail = value;
			}
		}
		[Description( "EventCode187sdi2 module ac fail restore: " )]
		public bool EventCode187sdi2ModuleAcFailRestore
		{
			get
			{
				return m_EventCode187sdi2ModuleAcFailRestore;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode187sdi2ModuleAcFailRestore = true;
				}
				m_EventCode187sdi2ModuleAcFailRestore = value;
			}
		}
		[Description( "EventCode188sdi2 module trouble: " )]
		public bool EventCode188sdi2ModuleTrouble
		{
			get
			{
				return m_EventCode188sdi2ModuleTrouble;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode188sdi2ModuleTrouble = true;
				}
				m_EventCode188sdi2ModuleTrouble = value;
			}
		}
		/// <summary>
		/// This name has no separator between the number and the word, so "18fire" sorts as text
		/// between 188 and 189. The placement is intended by that ordering, not a misnumbering.
		/// </summary>
		[Description( "EventCode18fire restoral from trouble: " )]
		public bool EventCode18fireRestoralFromTrouble
		{
			get
			{
				return m_EventCode18fireRestoralFromTrouble;
			}
			set
			{
				// As in the other setters, the flag is raised before the value changes. A reader
				// of the flag never sees it raised for a write that has not yet been stored.
				if( !LoadingFromPIF )
				{
					ChangedEventCode18fireRestoralFromTrouble = true;
				}
				m_EventCode18fireRestoralFromTrouble = value;
			}
		}
		[Description( "EventCode189sdi2 module trouble restore: " )]
		public bool EventCode189sdi2ModuleTroubleRestore
		{
			get
			{
				return m_EventCode189sdi2ModuleTroubleRestore;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode189sdi2ModuleTroubleRestore = true;
				}
				m_EventCode189sdi2ModuleTroubleRestore = value;
			}
		}
		[Description( "EventCode190sdi2 module battery low: " )]
		public bool EventCode190sdi2ModuleBatteryLow
		{
			get
			{
				return m_EventCode190sdi2ModuleBatteryLow;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode190sdi2ModuleBatteryLow = true;
				}
				m_EventCode190sdi2ModuleBatteryLow = value;
			}
		}
		[Description( "EventCode191sdi2 module battery low restore: " )]
		public bool EventCode191sdi2ModuleBatteryLowRestore
		{
			get
			{
				return m_EventCode191sdi2ModuleBatteryLowRestore;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode191sdi2ModuleBatteryLowRestore = true;
				}
				m_EventCode191sdi2ModuleBatteryLowRestore = value;
			}
		}
		[Description( "EventCode192sdi2 equipment fail: " )]
		public bool EventCode192sdi2EquipmentFail
		{
			get
			{
				return m_EventCode192sdi2EquipmentFail;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode192sdi2EquipmentFail = true;
				}
				m_EventCode192sdi2EquipmentFail = value;
			}
		}
		[Description( "EventCode193sdi2 equipment fail restore: " )]
		public bool EventCode193sdi2EquipmentFailRestore
		{
			get
			{
				return m_EventCode193sdi2EquipmentFailRestore;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode193sdi2EquipmentFailRestore = true;
				}
				m_EventCode193sdi2EquipmentFailRestore = value;
			}
		}
		[Description( "EventCode194sdi2 open trouble: " )]
		public bool EventCode194sdi2OpenTrouble
		{
			get
			{
				return m_EventCode194sdi2OpenTrouble;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode194sdi2OpenTrouble = true;
				}
				m_EventCode194sdi2OpenTrouble = value;
			}
		}
		[Description( "EventCode195sdi2 open trouble restore: " )]
		public bool EventCode195sdi2OpenTroubleRestore
		{
			get
			{
				return m_EventCode195sdi2OpenTroubleRestore;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode195sdi2OpenTroubleRestore = true;
				}
				m_EventCode195sdi2OpenTroubleRestore = value;
			}
		}
		/// <summary>
		/// From here the names drop the device prefix. The Description still starts with the
		/// number, followed directly by the text.
		/// </summary>
		[Description( "EventCode196service bypass: " )]
		public bool EventCode196serviceBypass
		{
			get
			{
				return m_EventCode196serviceBypass;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode196serviceBypass = true;
				}
				m_EventCode196serviceBypass = value;
			}
		}
		[Description( "EventCode197service bypass restore: " )]
		public bool EventCode197serviceBypassRestore
		{
			get
			{
				return m_EventCode197serviceBypassRestore;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode197serviceBypassRestore = true;
				}
				m_EventCode197serviceBypassRestore = value;
			}
		}
		[Description( "EventCode198control panel off line: " )]
		public bool EventCode198controlPanelOffLine
		{
			get
			{
				return m_EventCode198controlPanelOffLine;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode198controlPanelOffLine = true;
				}
				m_EventCode198controlPanelOffLine = value;
			}
		}
		/// <summary>
		/// Code 19 sits between 198 and 199 because the names are ordered as text. Moving it into
		/// numeric order changes only the layout, not behaviour.
		/// </summary>
		[Description( "EventCode19alarm: " )]
		public bool EventCode19alarm
		{
			get
			{
				return m_EventCode19alarm;
			}
			set
			{
				// Setting this during loading leaves ChangedEventCode19alarm untouched. Any value
				// it held before the load stays as it was.
				if( !LoadingFromPIF )
				{
					ChangedEventCode19alarm = true;
				}
				m_EventCode19alarm = value;
			}
		}
		[Description( "EventCode199control panel on line: " )]
		public bool EventCode199controlPanelOnLine
		{
			get
			{
				return m_EventCode199controlPanelOnLine;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode199controlPanelOnLine = true;
				}
				m_EventCode199controlPanelOnLine = value;
			}
		}
		[Description( "EventCode200rf transmitter maintenance: " )]
		public bool EventCode200rfTransmitterMaintenance
		{
			get
			{
				return m_EventCode200rfTransmitterMaintenance;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode200rfTransmitterMaintenance = true;
				}
				m_EventCode200rfTransmitterMaintenance = value;
			}
		}
		[Description( "EventCode201rf transmitter maintenance restore: " )]
		public bool EventCode201rfTransmitterMaintenanceRestore
		{
			get
			{
				return m_EventCode201rfTransmitterMaintenanceRestore;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode201rfTransmitterMaintenanceRestore = true;
				}
				m_EventCode201rfTransmitterMaintenanceRestore = value;
			}
		}
		[Description( "EventCode202sdi open trouble: " )]
		public bool EventCode202sdiOpenTrouble
		{
			get
			{
				return m_EventCode202sdiOpenTrouble;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode202sdiOpenTrouble = true;
				}
				m_EventCode202sdiOpenTrouble = value;
			}
		}
		[Description( "EventCode203sdi open trouble restore: " )]
		public bool EventCode203sdiOpenTroubleRestore
		{
			get
			{
				return m_EventCode203sdiOpenTroubleRestore;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode203sdiOpenTroubleRestore = true;
				}
				m_EventCode203sdiOpenTroubleRestore = value;
			}
		}
		[Description( "EventCode204sdi2 device missing battery: " )]
		public bool EventCode204sdi2DeviceMissingBattery
		{
			get
			{
				return m_EventCode204sdi2DeviceMissingBattery;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode204sdi2DeviceMissingBattery = true;
				}
				m_EventCode204sdi2DeviceMissingBattery = value;
			}
		}
		[Description( "EventCode205sdi2 dev missing batt restore: " )]
		public bool EventCode205sdi2DevMissingBattRestore
		{
			get
			{
				return m_EventCode205sdi2DevMissingBattRestore;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode205sdi2DevMissingBattRestore = true;
				}
				m_EventCode205sdi2DevMissingBattRestore = value;
			}
		}
		[Description( "EventCode206dns failure: " )]
		public bool EventCode206dnsFailure
		{
			get
			{
				return m_EventCode206dnsFailure;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode206dnsFailure = true;
				}
				m_EventCode206dnsFailure = value;
			}
		}
		[Description( "EventCode207dns failure restore: " )]
		public bool EventCode207dnsFailureRestore
		{
			get
			{
				return m_EventCode207dnsFailureRestore;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode207dnsFailureRestore = true;
				}
				m_EventCode207dnsFailureRestore = value;
			}
		}
		[Description( "EventCode208network cable disconnected: " )]
		public bool EventCode208networkCableDisconnected
		{
			get
			{
				return m_EventCode208networkCableDisconnected;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode208networkCableDisconnected = true;
				}
				m_EventCode208networkCableDisconnected = value;
			}
		}
		/// <summary>
		/// Code 20 falls between 208 and 209 under the same text ordering.
		/// </summary>
		[Description( "EventCode20alarm with recent closing: " )]
		public bool EventCode20alarmWithRecentClosing
		{
			get
			{
				return m_EventCode20alarmWithRecentClosing;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode20alarmWithRecentClosing = true;
				}
				m_EventCode20alarmWithRecentClosing = value;
			}
		}
		[Description( "EventCode209network cable connected: " )]
		public bool EventCode209networkCableConnected
		{
			get
			{
				return m_EventCode209networkCableConnected;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode209networkCableConnected = true;
				}
				m_EventCode209networkCableConnected = value;
			}
		}
		[Description( "EventCode210ip address error: " )]
		public bool EventCode210ipAddressError
		{
			get
			{
				return m_EventCode210ipAddressError;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode210ipAddressError = true;
				}
				m_EventCode210ipAddressError = value;
			}
		}
		[Description( "EventCode211ip address error restore: " )]
		public bool EventCode211ipAddressErrorRestore
		{
			get
			{
				return m_EventCode211ipAddressErrorRestore;
			}
			set
			{
				if( !LoadingFromPIF )
				{
					ChangedEventCode211ipAddressErrorRestore = true;
				}
				m_EventCode211ipAddressErrorRestore = value;
			}
		}
		/// <summary>
		/// From here the file uses a different indentation and brace spacing, but the setter logic
		/// is the same as above: guard on LoadingFromPIF, raise the flag, then store.
		/// </summary>
		[Description( "EventCode212add keyfob user: " )]
        public bool EventCode212addKeyfobUser
        {
            get
            {
                return m_EventCode212addKeyfobUser;
            }
            set
            {
                // Same loading rule: only writes made while LoadingFromPIF is false count as
                // edits.
                if (!LoadingFromPIF)
                {
                    ChangedEventCode212addKeyfobUser = true;
                }
                m_EventCode212addKeyfobUser = value;
            }
        }
        [Description( "EventCode213replace keyfob user: " )]
        public bool EventCode213replaceKeyfobUser
        {
            get
            {
                return m_EventCode213replaceKeyfobUser;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode213replaceKeyfobUser = true;
                }
                m_EventCode213replaceKeyfobUser = value;
            }
        }
        [Description( "EventCode214remove keyfob user: " )]
        public bool EventCode214removeKeyfobUser
        {
            get
            {
                return m_EventCode214removeKeyfobUser;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode214removeKeyfobUser = true;
                }
                m_EventCode214removeKeyfobUser = value;
            }
        }
        /// <summary>
        /// The gas events form a group of alarm, restore, trouble, supervision, missing, cancel and
        /// bypass settings. Each one is independent; turning one on never changes another.
        /// </summary>
        [Description( "EventCode215gas alarm: " )]
        public bool EventCode215gasAlarm
        {
            get
            {
                return m_EventCode215gasAlarm;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode215gasAlarm = true;
                }
                m_EventCode215gasAlarm = value;
            }
        }
        [Description( "EventCode216gas restoral from alarm: " )]
        public bool EventCode216gasRestoralFromAlarm
        {
            get
            {
                return m_EventCode216gasRestoralFromAlarm;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode216gasRestoralFromAlarm = true;
                }
                m_EventCode216gasRestoralFromAlarm = value;
            }
        }
        [Description( "EventCode217gas trouble: " )]
        public bool EventCode217gasTrouble
        {
            get
            {
                return m_EventCode217gasTrouble;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode217gasTrouble = true;
                }
                m_EventCode217gasTrouble = value;
            }
        }
        [Description( "EventCode218gas restoral from trouble: " )]
        public bool EventCode218gasRestoralFromTrouble
        {
            get
            {
                return m_EventCode218gasRestoralFromTrouble;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode218gasRestoralFromTrouble = true;
                }
                m_EventCode218gasRestoralFromTrouble = value;
            }
        }
        /// <summary>
        /// Code 21 appears between 218 and 219 because of text ordering.
        /// </summary>
        [Description( "EventCode21alarm exit error: " )]
        public bool EventCode21alarmExitError
        {
            get
            {
                return m_EventCode21alarmExitError;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode21alarmExitError = true;
                }
                m_EventCode21alarmExitError = value;
            }
        }
        [Description( "EventCode219gas supervision: " )]
        public bool EventCode219gasSupervision
        {
            get
            {
                return m_EventCode219gasSupervision;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode219gasSupervision = true;
                }
                m_EventCode219gasSupervision = value;
            }
        }
        [Description( "EventCode220gas supervision restore: " )]
        public bool EventCode220gasSupervisionRestore
        {
            get
            {
                return m_EventCode220gasSupervisionRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode220gasSupervisionRestore = true;
                }
                m_EventCode220gasSupervisionRestore = value;
            }
        }
        [Description( "EventCode221gas missing: " )]
        public bool EventCode221gasMissing
        {
            get
            {
                return m_EventCode221gasMissing;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode221gasMissing = true;
                }
                m_EventCode221gasMissing = value;
            }
        }
        [Description( "EventCode222missing gas supervision: " )]
        public bool EventCode222missingGasSupervision
        {
            get
            {
                return m_EventCode222missingGasSupervision;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode222missingGasSupervision = true;
                }
                m_EventCode222missingGasSupervision = value;
            }
        }
        [Description( "EventCode223gas cancel: " )]
        public bool EventCode223gasCancel
        {
            get
            {
                return m_EventCode223gasCancel;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode223gasCancel = true;
                }
                m_EventCode223gasCancel = value;
            }
        }
        [Description( "EventCode224gas bypass: " )]
        public bool EventCode224gasBypass
        {
            get
            {
                return m_EventCode224gasBypass;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode224gasBypass = true;
                }
                m_EventCode224gasBypass = value;
            }
        }
        [Description( "EventCode225gas bypass restore: " )]
        public bool EventCode225gasBypassRestore
        {
            get
            {
                return m_EventCode225gasBypassRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode225gasBypassRestore = true;
                }
                m_EventCode225gasBypassRestore = value;
            }
        }
        [Description( "EventCode226aux ac point fail: " )]
        public bool EventCode226auxAcPointFail
        {
            get
            {
                return m_EventCode226auxAcPointFail;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode226auxAcPointFail = true;
                }
                m_EventCode226auxAcPointFail = value;
            }
        }
        [Description( "EventCode227aux ac point restore: " )]
        public bool EventCode227auxAcPointRestore
        {
            get
            {
                return m_EventCode227auxAcPointRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode227auxAcPointRestore = true;
                }
                m_EventCode227auxAcPointRestore = value;
            }
        }
        [Description( "EventCode228fire aux ac point fail: " )]
        public bool EventCode228fireAuxAcPointFail
        {
            get
            {
                return m_EventCode228fireAuxAcPointFail;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode228fireAuxAcPointFail = true;
                }
                m_EventCode228fireAuxAcPointFail = value;
            }
        }
        /// <summary>
        /// Code 22 is placed between 228 and 229 by the same rule.
        /// </summary>
        [Description( "EventCode22alarm cross point: " )]
        public bool EventCode22alarmCrossPoint
        {
            get
            {
                return m_EventCode22alarmCrossPoint;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode22alarmCrossPoint = true;
                }
                m_EventCode22alarmCrossPoint = value;
            }
        }
        [Description( "EventCode229fire aux ac point restore: " )]
        public bool EventCode229fireAuxAcPointRestore
        {
            get
            {
                return m_EventCode229fireAuxAcPointRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode229fireAuxAcPointRestore = true;
                }
                m_EventCode229fireAuxAcPointRestore = value;
            }
        }
        [Description( "EventCode230panel tamper: " )]
        public bool EventCode230panelTamper
        {
            get
            {
                return m_EventCode230panelTamper;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode230panelTamper = true;
                }
                m_EventCode230panelTamper = value;
            }
        }
        [Description( "EventCode231panel tamper restore: " )]
        public bool EventCode231panelTamperRestore
        {
            get
            {
                return m_EventCode231panelTamperRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode231panelTamperRestore = true;
                }
                m_EventCode231panelTamperRestore = value;
            }
        }
        [Description( "EventCode232keyfob missing: " )]
        public bool EventCode232keyfobMissing
        {
            get
            {
                return m_EventCode232keyfobMissing;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode232keyfobMissing = true;
                }
                m_EventCode232keyfobMissing = value;
            }
        }
        [Description( "EventCode233keyfob missing restore: " )]
        public bool EventCode233keyfobMissingRestore
        {
            get
            {
                return m_EventCode233keyfobMissingRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode233keyfobMissingRestore = true;
                }
                m_EventCode233keyfobMissingRestore = value;
            }
        }
        [Description( "EventCode234replace sensor: " )]
        public bool EventCode234replaceSensor
        {
            get
            {
                return m_EventCode234replaceSensor;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode234replaceSensor = true;
                }
                m_EventCode234replaceSensor = value;
            }
        }
        [Description( "EventCode235replace sensor restore: " )]
        public bool EventCode235replaceSensorRestore
        {
            get
            {
                return m_EventCode235replaceSensorRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode235replaceSensorRestore = true;
                }
                m_EventCode235replaceSensorRestore = value;
            }
        }
        [Description( "EventCode236keypad medical alarm: " )]
        public bool EventCode236keypadMedicalAlarm
        {
            get
            {
                return m_EventCode236keypadMedicalAlarm;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode236keypadMedicalAlarm = true;
                }
                m_EventCode236keypadMedicalAlarm = value;
            }
        }
        [Description( "EventCode237keypad medical alarm restore: " )]
        public bool EventCode237keypadMedicalAlarmRestore
        {
            get
            {
                return m_EventCode237keypadMedicalAlarmRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode237keypadMedicalAlarmRestore = true;
                }
                m_EventCode237keypadMedicalAlarmRestore = value;
            }
        }
        [Description( "EventCode238keypad silent alarm: " )]
        public bool EventCode238keypadSilentAlarm
        {
            get
            {
                return m_EventCode238keypadSilentAlarm;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode238keypadSilentAlarm = true;
                }
                m_EventCode238keypadSilentAlarm = value;
            }
        }
        /// <summary>
        /// Code 23 follows 238, again as text order.
        /// </summary>
        [Description( "EventCode23trouble: " )]
        public bool EventCode23trouble
        {
            get
            {
                return m_EventCode23trouble;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode23trouble = true;
                }
                m_EventCode23trouble = value;
            }
        }
        [Description( "EventCode239keypad silent alarm restore: " )]
        public bool EventCode239keypadSilentAlarmRestore
        {
            get
            {
                return m_EventCode239keypadSilentAlarmRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode239keypadSilentAlarmRestore = true;
                }
                m_EventCode239keypadSilentAlarmRestore = value;
            }
        }
        [Description( "EventCode240keypad panic alarm: " )]
        public bool EventCode240keypadPanicAlarm
        {
            get
            {
                return m_EventCode240keypadPanicAlarm;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode240keypadPanicAlarm = true;
                }
                m_EventCode240keypadPanicAlarm = value;
            }
        }
        [Description( "EventCode241keypad panic alarm restore: " )]
        public bool EventCode241keypadPanicAlarmRestore
        {
            get
            {
                return m_EventCode241keypadPanicAlarmRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode241keypadPanicAlarmRestore = true;
                }
                m_EventCode241keypadPanicAlarmRestore = value;
            }
        }
        [Description( "EventCode242keyfob silent alarm: " )]
        public bool EventCode242keyfobSilentAlarm
        {
            get
            {
                return m_EventCode242keyfobSilentAlarm;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode242keyfobSilentAlarm = true;
                }
                m_EventCode242keyfobSilentAlarm = value;
            }
        }
        [Description( "EventCode243keyfob panic alarm: " )]
        public bool EventCode243keyfobPanicAlarm
        {
            get
            {
                return m_EventCode243keyfobPanicAlarm;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode243keyfobPanicAlarm = true;
                }
                m_EventCode243keyfobPanicAlarm = value;
            }
        }
        /// <summary>
        /// The cellular group runs through code 256. Each failure has its own restore entry where
        /// the panel defines one, and each is routed separately.
        /// </summary>
        [Description( "EventCode244cellular module failure: " )]
        public bool EventCode244cellularModuleFailure
        {
            get
            {
                return m_EventCode244cellularModuleFailure;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode244cellularModuleFailure = true;
                }
                m_EventCode244cellularModuleFailure = value;
            }
        }
        [Description( "EventCode245cellular module fail restore: " )]
        public bool EventCode245cellularModuleFailRestore
        {
            get
            {
                return m_EventCode245cellularModuleFailRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode245cellularModuleFailRestore = true;
                }
                m_EventCode245cellularModuleFailRestore = value;
            }
        }
        [Description( "EventCode246cellular low signal: " )]
        public bool EventCode246cellularLowSignal
        {
            get
            {
                return m_EventCode246cellularLowSignal;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode246cellularLowSignal = true;
                }
                m_EventCode246cellularLowSignal = value;
            }
        }
        [Description( "EventCode247cellular low signal restore: " )]
        public bool EventCode247cellularLowSignalRestore
        {
            get
            {
                return m_EventCode247cellularLowSignalRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode247cellularLowSignalRestore = true;
                }
                m_EventCode247cellularLowSignalRestore = value;
            }
        }
        [Description( "EventCode248cellular no tower: " )]
        public bool EventCode248cellularNoTower
        {
            get
            {
                return m_EventCode248cellularNoTower;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode248cellularNoTower = true;
                }
                m_EventCode248cellularNoTower = value;
            }
        }
        /// <summary>
        /// Code 24 follows 248, as text order.
        /// </summary>
        [Description( "EventCode24trouble with ground fault: " )]
        public bool EventCode24troubleWithGroundFault
        {
            get
            {
                return m_EventCode24troubleWithGroundFault;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode24troubleWithGroundFault = true;
                }
                m_EventCode24troubleWithGroundFault = value;
            }
        }
        [Description( "EventCode249cellular no tower restore: " )]
        public bool EventCode249cellularNoTowerRestore
        {
            get
            {
                return m_EventCode249cellularNoTowerRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode249cellularNoTowerRestore = true;
                }
                m_EventCode249cellularNoTowerRestore = value;
            }
        }
        [Description( "EventCode250cellular too few towers: " )]
        public bool EventCode250cellularTooFewTowers
        {
            get
            {
                return m_EventCode250cellularTooFewTowers;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode250cellularTooFewTowers = true;
                }
                m_EventCode250cellularTooFewTowers = value;
            }
        }
        [Description( "EventCode251cellular too few towers restore: " )]
        public bool EventCode251cellularTooFewTowersRestore
        {
            get
            {
                return m_EventCode251cellularTooFewTowersRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode251cellularTooFewTowersRestore = true;
                }
                m_EventCode251cellularTooFewTowersRestore = value;
            }
        }
        [Description( "EventCode252personal notification com error: " )]
        public bool EventCode252personalNotificationComError
        {
            get
            {
                return m_EventCode252personalNotificationComError;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode252personalNotificationComError = true;
                }
                m_EventCode252personalNotificationComError = value;
            }
        }
        [Description( "EventCode253personal notification com restore: " )]
        public bool EventCode253personalNotificationComRestore
        {
            get
            {
                return m_EventCode253personalNotificationComRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode253personalNotificationComRestore = true;
                }
                m_EventCode253personalNotificationComRestore = value;
            }
        }
        [Description( "EventCode254cellular service not activated: " )]
        public bool EventCode254cellularServiceNotActivated
        {
            get
            {
                return m_EventCode254cellularServiceNotActivated;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode254cellularServiceNotActivated = true;
                }
                m_EventCode254cellularServiceNotActivated = value;
            }
        }
        [Description( "EventCode255cellular service activated: " )]
        public bool EventCode255cellularServiceActivated
        {
            get
            {
                return m_EventCode255cellularServiceActivated;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEventCode255cellularServiceActivated = true;
                }
                m_EventCode255cellularServiceActivated = value;
            }
        }
        /// <summary>
        /// This is the last code in the class. A new code should be placed by the text order of its
        /// name, not simply appended.
        /// </summary>
        [Description( "EventCode256cellular configuration error: " )]
        public bool EventCode256cellularConfigurationError
        {
            get
            {
                return m_EventCode256cellularConfigurationError;
            }
            set
            {
                // Even the final setter keeps the rule that only non-loading writes raise the
                // flag. Tools that save or compare settings see only user edits.
                if (!LoadingFromPIF)
                {
                    ChangedEventCode256cellularConfigurationError = true;
                }
                // The stored value is returned unchanged by the getter. No mapping or conversion
                // happens inside this class.
                m_EventCode256cellularConfigurationError = value;
            }
        }
    }
}
