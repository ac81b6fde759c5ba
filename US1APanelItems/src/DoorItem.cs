/*
 * Holds one door's settings as typed properties and records which of them have been edited. Each
 * setter sets a matching Changed flag to true unless LoadingFromPIF is set, so values stored
 * during a PIF load stay unmarked while later edits are recorded. Nothing in this class sets a
 * flag back to false after the constructor. Three byte settings are range-checked through
 * PIFValidator before they are stored; an out-of-range value is logged and, unless
 * IgnoreLoadException is set, rejected with a ValidationException. XPathGetter and XPathSetter map
 * lower-cased property names to these properties through PIFStringConverter, and XPathSetter
 * assigns through the public setters, so string writes get the same flagging and range checks.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using BasePanel.PIF;

namespace US1APanel.Items
{
    /// <summary>
    /// Each setting has a private m_ field, a public property with a Description label, and a
    /// Changed flag. The XPath methods reach the same properties by name. A new setting needs all
    /// of these: a field, a property whose setter flags it, a flag cleared in the constructor, and
    /// a case in both switches. A setting left out of a switch cannot be read or written by name.
    /// </summary>
    public class DoorItem : BaseSubItem
    {
        #region PropertyChanged

        /// <summary>
        /// Each Changed flag becomes true the first time its property is assigned outside a PIF
        /// load, even when the new value equals the old one. It stays true afterwards, so it means
        /// "written since construction" and not "differs from the loaded value".
        /// </summary>
        public bool ChangedRTEStrikeShuntEnable { get; set; }

        public bool ChangedHoldDoorOpenAtDisarmAutoDoor { get; set; }

        public bool ChangedReserved { get; set; }

        public bool ChangedDeactivateStrikeOnOpen { get; set; }

        public bool ChangedRTXStrikeShuntEnable { get; set; }

        public bool ChangedFireUnlock { get; set; }

        public bool ChangedAccessGrantedEvents { get; set; }

        public bool ChangedAccessDenyEvents { get; set; }

        public bool ChangedDoorLeftOpenEvents { get; set; }

        /// <summary>
        /// Reserved1 has its own flag, separate from ChangedReserved, even though both properties
        /// carry the same "reserved: " description.
        /// </summary>
        public bool ChangedReserved1 { get; set; }

        public bool ChangedRTEShuntOnly { get; set; }

        public bool ChangedRTEEvent { get; set; }

        public bool ChangedREXEvent { get; set; }

        public bool ChangedREXShuntOnly { get; set; }

        /// <summary>
        /// The flags from here down follow non-bool properties (byte, int and the credential enum),
        /// but they are plain bools marked the same way as the ones above.
        /// </summary>
        public bool ChangedDoorPointDebounceCount { get; set; }

        public bool ChangedReader1AreaEntry { get; set; }

        public bool ChangedDoorStrikePeriod { get; set; }

        public bool ChangedDoorBuzzPeriod { get; set; }

        public bool ChangedDoorEntryPeriod { get; set; }

        public bool ChangedDoorWarnEntryPeriod { get; set; }

        public bool ChangedFollowKeypadScopeEnable { get; set; }

        public bool ChangedFailureMode { get; set; }

        public bool ChangedDoorEnclosureTamper { get; set; }

        /// <summary>
        /// Matches InterlockPointNum, the only int-typed setting in the class; every other numeric
        /// setting is a byte.
        /// </summary>
        public bool ChangedInterlockPointNum { get; set; }

        public bool ChangedWhichKeypadScopeToFollow { get; set; }

        public bool ChangedRTEInputDebounceCount { get; set; }

        public bool ChangedRTXInputDebounceCount { get; set; }

        public bool ChangedCustomFunctionWhenUnlockedLocked { get; set; }

        public bool ChangedCustomFunctionWhenLockedFromInsideZrfOnly { get; set; }

        public bool ChangedCustomFunctionWhenLockedFromOutsideZrfOnly { get; set; }

        public bool ChangedDisarmOnOpen { get; set; }

        public bool ChangedZrfDeviceId { get; set; }

        public bool ChangedDoorSource { get; set; }

        public bool ChangedDoorReaderCredentialType { get; set; }

        #endregion //PropertyChanged
        /// <summary>
        /// The log instance is taken once, from the shared singleton, when the item is created.
        /// Only the three range-checked setters write to it.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;
        //Public constructor.
        public DoorItem()
			: base()
        {
            // The constructor clears every flag so a new item starts with no settings marked as
            // edited. The auto-properties would default to false anyway; the explicit assignments
            // keep the list complete when a setting is added.
            ChangedRTEStrikeShuntEnable = false;

            ChangedHoldDoorOpenAtDisarmAutoDoor = false;

            ChangedReserved = false;

            ChangedDeactivateStrikeOnOpen = false;

            ChangedRTXStrikeShuntEnable = false;

            ChangedFireUnlock = false;

            ChangedAccessGrantedEvents = false;

            ChangedAccessDenyEvents = false;

            ChangedDoorLeftOpenEvents = false;

            ChangedReserved1 = false;

            ChangedRTEShuntOnly = false;

            ChangedRTEEvent = false;

            ChangedREXEvent = false;

            ChangedREXShuntOnly = false;

            ChangedDoorPointDebounceCount = false;

            ChangedReader1AreaEntry = false;

            ChangedDoorStrikePeriod = false;

            ChangedDoorBuzzPeriod = false;

            ChangedDoorEntryPeriod = false;

            ChangedDoorWarnEntryPeriod = false;

            ChangedFollowKeypadScopeEnable = false;

            ChangedFailureMode = false;

            ChangedDoorEnclosureTamper = false;

            ChangedInterlockPointNum = false;

            ChangedWhichKeypadScopeToFollow = false;

            ChangedRTEInputDebounceCount = false;

            ChangedRTXInputDebounceCount = false;

            ChangedCustomFunctionWhenUnlockedLocked = false;

            ChangedCustomFunctionWhenLockedFromInsideZrfOnly = false;

            ChangedCustomFunctionWhenLockedFromOutsideZrfOnly = false;

            ChangedDisarmOnOpen = false;

            ChangedZrfDeviceId = false;

            ChangedDoorSource = false;

            // Runs after base(), so any flag a base constructor could set through these properties
            // is overwritten with false here.
            ChangedDoorReaderCredentialType = false;
        }

		/// <summary>
		/// Backing fields are only written inside their setters, so the flagging and range checks
		/// cannot be skipped from outside the class.
		/// </summary>
		private bool m_RTEStrikeShuntEnable;
         /// <summary>
         /// The Description text, trailing ": " included, is the label attached to the property;
         /// the XPath methods use the property name and not this text.
         /// </summary>
         [Description("RTE Strike/Shunt Enable: ")]
         public bool RTEStrikeShuntEnable
         {
        	get {  return m_RTEStrikeShuntEnable; }
			set { 
									// During a PIF load the value is stored but not flagged, so
									// loading does not count as an edit. The same setter called
									// with LoadingFromPIF false, for example from the UI or from
									// XPathSetter, marks the setting as changed.
									if (!LoadingFromPIF)
		        				    {
							            ChangedRTEStrikeShuntEnable = true;
						          	}
                										// The value is stored whether or not the flag was
                										// set; the flag only records that a write happened.
                										m_RTEStrikeShuntEnable = value;
        								}
		 }//RTEStrikeShuntEnable

		private bool m_HoldDoorOpenAtDisarmAutoDoor;
         [Description("Hold door open at disarm Auto Door: ")]
         public bool HoldDoorOpenAtDisarmAutoDoor
         {
        	get {  return m_HoldDoorOpenAtDisarmAutoDoor; }
			set { 
									// Same pattern as RTEStrikeShuntEnable: the flag is marked
									// outside a load, and the value is always stored.
									if (!LoadingFromPIF)
		        				    {
							            ChangedHoldDoorOpenAtDisarmAutoDoor = true;
						          	}
                										m_HoldDoorOpenAtDisarmAutoDoor = value;
        								}
		 }//HoldDoorOpenAtDisarmAutoDoor

		/// <summary>
		/// A bool setting that carries the same description text as Reserved1; the two are told
		/// apart only by property name.
		/// </summary>
		private bool m_Reserved;
         [Description("reserved: ")]
         public bool Reserved
         {
        	get {  return m_Reserved; }
			set { 
									// Any bool is accepted with no validation, so writing false
									// still marks ChangedReserved when not loading.
									if (!LoadingFromPIF)
		        				    {
							            ChangedReserved = true;
						          	}
                										m_Reserved = value;
        								}
		 }//Reserved

		private bool m_DeactivateStrikeOnOpen;
         [Description("Deactivate Strike on Open: ")]
         public bool DeactivateStrikeOnOpen
         {
        	get {  return m_DeactivateStrikeOnOpen; }
			set { 
									// Flag before store: both statements run on every assignment,
									// so the order changes nothing observable here.
									if (!LoadingFromPIF)
		        				    {
							            ChangedDeactivateStrikeOnOpen = true;
						          	}
                										m_DeactivateStrikeOnOpen = value;
        								}
		 }//DeactivateStrikeOnOpen

		private bool m_RTXStrikeShuntEnable;
         [Description("RTX Strike/shunt Enable: ")]
         public bool RTXStrikeShuntEnable
         {
        	get {  return m_RTXStrikeShuntEnable; }
			set { 
									// RTX counterpart of RTEStrikeShuntEnable, with its own flag
									// and backing field.
									if (!LoadingFromPIF)
		        				    {
							            ChangedRTXStrikeShuntEnable = true;
						          	}
                										m_RTXStrikeShuntEnable = value;
        								}
		 }//RTXStrikeShuntEnable

		private bool m_FireUnlock;
         [Description("Fire Unlock: ")]
         public bool FireUnlock
         {
        	get {  return m_FireUnlock; }
			set { 
									// Accepts either bool value with no check; assigning the
									// current value again still marks the setting as changed when
									// not loading.
									if (!LoadingFromPIF)
		        				    {
							            ChangedFireUnlock = true;
						          	}
                										m_FireUnlock = value;
        								}
		 }//FireUnlock

		private bool m_AccessGrantedEvents;
         [Description("Access granted events: ")]
         public bool AccessGrantedEvents
         {
        	get {  return m_AccessGrantedEvents; }
			set { 
									// Same flag-then-store pattern as the other bool settings.
									if (!LoadingFromPIF)
		        				    {
							            ChangedAccessGrantedEvents = true;
						          	}
                										m_AccessGrantedEvents = value;
        								}
		 }//AccessGrantedEvents

		private bool m_AccessDenyEvents;
         [Description("Access deny events: ")]
         public bool AccessDenyEvents
         {
        	get {  return m_AccessDenyEvents; }
			set { 
									// No range or consistency check against AccessGrantedEvents;
									// each event setting is stored on its own.
									if (!LoadingFromPIF)
		        				    {
							            ChangedAccessDenyEvents = true;
						          	}
                										m_AccessDenyEvents = value;
        								}
		 }//AccessDenyEvents

		private bool m_DoorLeftOpenEvents;
         [Description("Door left open events: ")]
         public bool DoorLeftOpenEvents
         {
        	get {  return m_DoorLeftOpenEvents; }
			set { 
									// Same flag-then-store pattern; outside a load, any write
									// marks ChangedDoorLeftOpenEvents.
									if (!LoadingFromPIF)
		        				    {
							            ChangedDoorLeftOpenEvents = true;
						          	}
                										m_DoorLeftOpenEvents = value;
        								}
		 }//DoorLeftOpenEvents

		private bool m_Reserved1;
         [Description("reserved: ")]
         public bool Reserved1
         {
        	get {  return m_Reserved1; }
			set { 
									if (!LoadingFromPIF)
		        				    {
							            // Sets ChangedReserved1, not ChangedReserved, keeping the
							            // two reserved bits tracked separately.
							            ChangedReserved1 = true;
						          	}
                										m_Reserved1 = value;
        								}
		 }//Reserved1

		private bool m_RTEShuntOnly;
         [Description("RTE shunt only: ")]
         public bool RTEShuntOnly
         {
        	get {  return m_RTEShuntOnly; }
			set { 
									// Stored independently of RTEStrikeShuntEnable; no combination
									// of the RTE settings is enforced here.
									if (!LoadingFromPIF)
		        				    {
							            ChangedRTEShuntOnly = true;
						          	}
                										m_RTEShuntOnly = value;
        								}
		 }//RTEShuntOnly

		private bool m_RTEEvent;
         [Description("RTE event: ")]
         public bool RTEEvent
         {
        	get {  return m_RTEEvent; }
			set { 
									// Same flag-then-store pattern as the other RTE settings.
									if (!LoadingFromPIF)
		        				    {
							            ChangedRTEEvent = true;
						          	}
                										m_RTEEvent = value;
        								}
		 }//RTEEvent

		private bool m_REXEvent;
         [Description("REX event: ")]
         public bool REXEvent
         {
        	get {  return m_REXEvent; }
			set { 
									// Same flag-then-store pattern; no relation to RTEEvent is
									// checked.
									if (!LoadingFromPIF)
		        				    {
							            ChangedREXEvent = true;
						          	}
                										m_REXEvent = value;
        								}
		 }//REXEvent

		private bool m_REXShuntOnly;
         [Description("REX shunt only: ")]
         public bool REXShuntOnly
         {
        	get {  return m_REXShuntOnly; }
			set { 
									// Same flag-then-store pattern; no relation to REXEvent is
									// checked.
									if (!LoadingFromPIF)
		        				    {
							            ChangedREXShuntOnly = true;
						          	}
                										m_REXShuntOnly = value;
        								}
		 }//REXShuntOnly

		/// <summary>
		/// Unlike RTEInputDebounceCount and RTXInputDebounceCount, this debounce count has no range
		/// check, so any byte from 0 to 255 is stored.
		/// </summary>
		private byte m_DoorPointDebounceCount;
         [Description("Door point debounce count: ")]
         public byte DoorPointDebounceCount
         {
        	get {  return m_DoorPointDebounceCount; }
			set { 
									// No validation runs here; the byte type alone bounds the
									// value to 0-255.
									if (!LoadingFromPIF)
		        				    {
							            ChangedDoorPointDebounceCount = true;
						          	}
                										m_DoorPointDebounceCount = value;
        								}
		 }//DoorPointDebounceCount

		private byte m_Reader1AreaEntry;
         [Description("Reader 1 Area Entry: ")]
         public byte Reader1AreaEntry
         {
        	get {  return m_Reader1AreaEntry; }
			set { 
									// Any byte value is stored unchecked and flagged when not
									// loading.
									if (!LoadingFromPIF)
		        				    {
							            ChangedReader1AreaEntry = true;
						          	}
                										m_Reader1AreaEntry = value;
        								}
		 }//Reader1AreaEntry

		/// <summary>
		/// The period is a byte, so it holds 0-255; no unit or range is enforced by this setter.
		/// </summary>
		private byte m_DoorStrikePeriod;
         [Description("Door strike period: ")]
         public byte DoorStrikePeriod
         {
        	get {  return m_DoorStrikePeriod; }
			set { 
									if (!LoadingFromPIF)
		        				    {
							            ChangedDoorStrikePeriod = true;
						          	}
                										m_DoorStrikePeriod = value;
        								}
		 }//DoorStrikePeriod

		private byte m_DoorBuzzPeriod;
         [Description("Door buzz period: ")]
         public byte DoorBuzzPeriod
         {
        	get {  return m_DoorBuzzPeriod; }
			set { 
									if (!LoadingFromPIF)
		        				    {
							            // Unchecked byte, flagged when not loading, like
							            // DoorStrikePeriod.
							            ChangedDoorBuzzPeriod = true;
						          	}
                										m_DoorBuzzPeriod = value;
        								}
		 }//DoorBuzzPeriod

		private byte m_DoorEntryPeriod;
         [Description("Door entry period: ")]
         public byte DoorEntryPeriod
         {
        	get {  return m_DoorEntryPeriod; }
			set { 
									if (!LoadingFromPIF)
		        				    {
							            // Unchecked byte, flagged when not loading.
							            ChangedDoorEntryPeriod = true;
						          	}
                										m_DoorEntryPeriod = value;
        								}
		 }//DoorEntryPeriod

		private byte m_DoorWarnEntryPeriod;
         [Description("Door warn/entry period: ")]
         public byte DoorWarnEntryPeriod
         {
        	get {  return m_DoorWarnEntryPeriod; }
			set { 
									if (!LoadingFromPIF)
		        				    {
							            // Stored independently of DoorEntryPeriod; no ordering
							            // between the two periods is enforced.
							            ChangedDoorWarnEntryPeriod = true;
						          	}
                										m_DoorWarnEntryPeriod = value;
        								}
		 }//DoorWarnEntryPeriod

		private bool m_FollowKeypadScopeEnable;
         [Description("Follow Keypad scope enable: ")]
         public bool FollowKeypadScopeEnable
         {
        	get {  return m_FollowKeypadScopeEnable; }
			set { 
									if (!LoadingFromPIF)
		        				    {
							            // Stored independently of WhichKeypadScopeToFollow; the
							            // two are not checked against each other.
							            ChangedFollowKeypadScopeEnable = true;
						          	}
                										m_FollowKeypadScopeEnable = value;
        								}
		 }//FollowKeypadScopeEnable

		private bool m_FailureMode;
         [Description("Failure Mode: ")]
         public bool FailureMode
         {
        	get {  return m_FailureMode; }
			set { 
									if (!LoadingFromPIF)
		        				    {
							            // A bool, so only two failure modes can be held.
							            ChangedFailureMode = true;
						          	}
                										m_FailureMode = value;
        								}
		 }//FailureMode

		private bool m_DoorEnclosureTamper;
         [Description("Door enclosure tamper: ")]
         public bool DoorEnclosureTamper
         {
        	get {  return m_DoorEnclosureTamper; }
			set { 
									if (!LoadingFromPIF)
		        				    {
							            // Same flag-then-store pattern as the other bool settings.
							            ChangedDoorEnclosureTamper = true;
						          	}
                										m_DoorEnclosureTamper = value;
        								}
		 }//DoorEnclosureTamper

		/// <summary>
		/// The only int setting. The setter accepts any int, negative values included, with no
		/// range check.
		/// </summary>
		private int m_InterlockPointNum;
         [Description("Interlock point : ")]
         public int InterlockPointNum
         {
        	get {  return m_InterlockPointNum; }
			set { 
									if (!LoadingFromPIF)
		        				    {
							            // Flagged like the byte settings; the wider type changes
							            // nothing in how edits are tracked.
							            ChangedInterlockPointNum = true;
						          	}
                										m_InterlockPointNum = value;
        								}
		 }//InterlockPointNum

		/// <summary>
		/// One of three range-checked settings. Its log and exception text give the accepted values
		/// as 0-31 and 255.
		/// </summary>
		private byte m_WhichKeypadScopeToFollow;
         [Description("Which keypad scope to follow: ")]
         public byte WhichKeypadScopeToFollow
         {
        	get {  return m_WhichKeypadScopeToFollow; }
			set { 
												// The check runs before anything is flagged or
												// stored. If it throws, the old value and the
												// Changed flag both stay as they were. For example,
												// setting 40 with IgnoreLoadException false throws
												// and leaves the property unchanged.
												if (!PIFValidator.Validate( "Rg{[0-31]|[255-255]}", value ))
					      	        {
					      	            // GetCurrentMethod inside a property setter returns the
					      	            // accessor name, for example
					      	            // "set_WhichKeypadScopeToFollow".
					      	            string currentMethodName =  System.Reflection.MethodBase.GetCurrentMethod().Name;
					                    // Removes the compiler's "set_" accessor prefix so the
					                    // message shows the property name.
					                    // "set_WhichKeypadScopeToFollow" becomes
					                    // "WhichKeypadScopeToFollow" after Substring(4).
					                    if (!string.IsNullOrWhiteSpace( currentMethodName ) && currentMethodName.StartsWith( "set_" ))
					                    {
					                        currentMethodName = currentMethodName.Substring( 4 );
					                    }
					                    // The message is logged at Info level whether or not the
					                    // exception follows. For 40 it reads "Range exception.
					                    // Setting DoorItem.WhichKeypadScopeToFollow to 40: Valid
					                    // range from 0-31,255.", with GetType().Name giving the
					                    // runtime type's name.
					                    m_RPSLog.Info( string.Format( "Range exception. Setting {0}.{1} to {2}: Valid range from 0-31,255.",
					                               this.GetType().Name, currentMethodName, value.ToString() ) );
					      	            // With IgnoreLoadException set, control falls through: the
					      	            // out-of-range value is flagged, if not loading, and
					      	            // stored, with only the log entry left behind.
					      	            if (!IgnoreLoadException)
					      	            {
					      	                // The exception text is rebuilt with the same
					      	                // arguments, so it matches the logged message word for
					      	                // word.
					      	                throw new System.ComponentModel.DataAnnotations.ValidationException( string.Format( "Range exception. Setting {0}.{1} to {2}: Valid range from 0-31,255.",
					                               this.GetType().Name, currentMethodName, value.ToString() ) );
					      	            }
					      	        }
         							

							    // Flagging comes only after validation passes, or after a failure
							    // that IgnoreLoadException lets through.
							    if (!LoadingFromPIF)
		        				    {
							            ChangedWhichKeypadScopeToFollow = true;
						          	}
                										// A value of 255 passes the stated range, as do
                										// 0-31; values 32-254 reach this store only when
                										// IgnoreLoadException is set.
                										m_WhichKeypadScopeToFollow = value;
        								}
		 }//WhichKeypadScopeToFollow

		/// <summary>
		/// Range-checked setting whose messages give 0-15 as valid, unlike the unchecked
		/// DoorPointDebounceCount.
		/// </summary>
		private byte m_RTEInputDebounceCount;
         [Description("RTE input debounce count: ")]
         public byte RTEInputDebounceCount
         {
        	get {  return m_RTEInputDebounceCount; }
			set { 
												// Same sequence as WhichKeypadScopeToFollow:
												// validate, then log and maybe throw, then flag and
												// store. Setting 20 with IgnoreLoadException false
												// throws and leaves the old value in place.
												if (!PIFValidator.Validate( "Rg{[0-15]}", value ))
					      	        {
					      	            string currentMethodName =  System.Reflection.MethodBase.GetCurrentMethod().Name;
					                    if (!string.IsNullOrWhiteSpace( currentMethodName ) && currentMethodName.StartsWith( "set_" ))
					                    {
					                        currentMethodName = currentMethodName.Substring( 4 );
					                    }
					                    // Logs, for 20, "Range exception. Setting
					                    // DoorItem.RTEInputDebounceCount to 20: Valid range from
					                    // 0-15."
					                    m_RPSLog.Info( string.Format( "Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.",
					                               this.GetType().Name, currentMethodName, value.ToString() ) );
					      	            // When ignored, the invalid value is still stored below;
					      	            // the log entry is the only trace of the rejection.
					      	            if (!IgnoreLoadException)
					      	            {
					      	                throw new System.ComponentModel.DataAnnotations.ValidationException( string.Format( "Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.",
					                               this.GetType().Name, currentMethodName, value.ToString() ) );
					      	            }
					      	        }
         							

							    // Reached only if validation passed or the failure was ignored.
							    if (!LoadingFromPIF)
		        				    {
							            ChangedRTEInputDebounceCount = true;
						          	}
                										m_RTEInputDebounceCount = value;
        								}
		 }//RTEInputDebounceCount

		/// <summary>
		/// Range-checked like RTEInputDebounceCount, but its messages give 0-14 as valid, one less
		/// than the RTE count.
		/// </summary>
		private byte m_RTXInputDebounceCount;
         [Description("RTX input debounce count: ")]
         public byte RTXInputDebounceCount
         {
        	get {  return m_RTXInputDebounceCount; }
			set { 
												// Setting 15 here fails the check, while the same
												// value passes on RTEInputDebounceCount.
												if (!PIFValidator.Validate( "Rg{[0-14]}", value ))
					      	        {
					      	            // The accessor name is "set_RTXInputDebounceCount"; the
					      	            // prefix is stripped below before it goes into the
					      	            // message.
					      	            string currentMethodName =  System.Reflection.MethodBase.GetCurrentMethod().Name;
					                    if (!string.IsNullOrWhiteSpace( currentMethodName ) && currentMethodName.StartsWith( "set_" ))
					                    {
					                        currentMethodName = currentMethodName.Substring( 4 );
					                    }
					                    m_RPSLog.Info( string.Format( "Range exception. Setting {0}.{1} to {2}: Valid range from 0-14.",
					                               this.GetType().Name, currentMethodName, value.ToString() ) );
					      	            // Without IgnoreLoadException the throw below skips the
					      	            // flag and the store.
					      	            if (!IgnoreLoadException)
					      	            {
					      	                // The exception type comes from
					      	                // System.ComponentModel.DataAnnotations, so callers
					      	                // that catch it must reference that namespace.
					      	                throw new System.ComponentModel.DataAnnotations.ValidationException( string.Format( "Range exception. Setting {0}.{1} to {2}: Valid range from 0-14.",
					                               this.GetType().Name, currentMethodName, value.ToString() ) );
					      	            }
					      	        }
         							

							    if (!LoadingFromPIF)
		        				    {
							            ChangedRTXInputDebounceCount = true;
						          	}
                										// Stores the value after validation passes or after
                										// an ignored failure.
                										m_RTXInputDebounceCount = value;
        								}
		 }//RTXInputDebounceCount

		/// <summary>
		/// Unchecked byte; any value 0-255 is stored and flagged when not loading.
		/// </summary>
		private byte m_CustomFunctionWhenUnlockedLocked;
         [Description("Custom Function when Unlocked/Locked: ")]
         public byte CustomFunctionWhenUnlockedLocked
         {
        	get {  return m_CustomFunctionWhenUnlockedLocked; }
			set { 
									if (!LoadingFromPIF)
		        				    {
							            ChangedCustomFunctionWhenUnlockedLocked = true;
						          	}
                										m_CustomFunctionWhenUnlockedLocked = value;
        								}
		 }//CustomFunctionWhenUnlockedLocked

		private byte m_CustomFunctionWhenLockedFromInsideZrfOnly;
         [Description("Custom Function when Locked from Inside Zrf only: ")]
         public byte CustomFunctionWhenLockedFromInsideZrfOnly
         {
        	get {  return m_CustomFunctionWhenLockedFromInsideZrfOnly; }
			set { 
									if (!LoadingFromPIF)
		        				    {
							            // Unchecked byte, tracked separately from the outside-only
							            // custom function.
							            ChangedCustomFunctionWhenLockedFromInsideZrfOnly = true;
						          	}
                										m_CustomFunctionWhenLockedFromInsideZrfOnly = value;
        								}
		 }//CustomFunctionWhenLockedFromInsideZrfOnly

		private byte m_CustomFunctionWhenLockedFromOutsideZrfOnly;
         [Description("Custom Function when Locked from Outside Zrf only: ")]
         public byte CustomFunctionWhenLockedFromOutsideZrfOnly
         {
        	get {  return m_CustomFunctionWhenLockedFromOutsideZrfOnly; }
			set { 
									if (!LoadingFromPIF)
		        				    {
							            // Unchecked byte, flagged when not loading.
							            ChangedCustomFunctionWhenLockedFromOutsideZrfOnly = true;
						          	}
                										m_CustomFunctionWhenLockedFromOutsideZrfOnly = value;
        								}
		 }//CustomFunctionWhenLockedFromOutsideZrfOnly

		/// <summary>
		/// A byte rather than a bool like the other on-open settings; any value 0-255 is accepted.
		/// </summary>
		private byte m_DisarmOnOpen;
         [Description("Disarm on open: ")]
         public byte DisarmOnOpen
         {
        	get {  return m_DisarmOnOpen; }
			set { 
									if (!LoadingFromPIF)
		        				    {
							            ChangedDisarmOnOpen = true;
						          	}
                										m_DisarmOnOpen = value;
        								}
		 }//DisarmOnOpen

		private byte m_ZrfDeviceId;
         [Description("Zrf Device Id: ")]
         public byte ZrfDeviceId
         {
        	get {  return m_ZrfDeviceId; }
			set { 
									if (!LoadingFromPIF)
		        				    {
							            // Unchecked byte; the ID is not checked against any device
							            // list here.
							            ChangedZrfDeviceId = true;
						          	}
                										m_ZrfDeviceId = value;
        								}
		 }//ZrfDeviceId

		private byte m_DoorSource;
         [Description("Door Source: ")]
         public byte DoorSource
         {
        	get {  return m_DoorSource; }
			set { 
									if (!LoadingFromPIF)
		        				    {
							            // Unchecked byte, flagged when not loading.
							            ChangedDoorSource = true;
						          	}
                										m_DoorSource = value;
        								}
		 }//DoorSource

		/// <summary>
		/// Backed by CardTypeEnum. Its default value is Wiegand26Bit, because that member is 0.
		/// </summary>
		private CardTypeEnum m_DoorReaderCredentialType;
         [Description("Door Reader Credential type: ")]
         public CardTypeEnum DoorReaderCredentialType
         {
        	get {  return m_DoorReaderCredentialType; }
			set { 
									// No Enum.IsDefined check: a cast value such as
									// (CardTypeEnum)8, which matches no member, is stored and
									// flagged like a valid one.
									if (!LoadingFromPIF)
		        				    {
							            ChangedDoorReaderCredentialType = true;
						          	}
                										m_DoorReaderCredentialType = value;
        								}
		 }//DoorReaderCredentialType

        #region Enums
        /// <summary>
        /// Byte-backed, so each credential type fits in a single byte; the values are 0-7 and then
        /// 9.
        /// </summary>
        public enum CardTypeEnum : byte
        {
            [Description("Wiegand26Bit")]
            Wiegand26Bit	= 0,		//0
    		[Description("Wiegand32Bit0x1")]
            Wiegand32Bit0x1	= 1,		//1
    		[Description("Wiegand32Bit0x2")]
            Wiegand32Bit0x2	= 2,		//2
    		[Description("Fidelity37Bit")]
            Fidelity37Bit	= 3,		//3
    		[Description("Wiegand75Bit")]
            Wiegand75Bit	= 4,		//4
    		[Description("Wiegand104Bit")]
            Wiegand104Bit	= 5,		//5
    		[Description("Wiegand128Bit")]
            Wiegand128Bit	= 6,		//6
    		[Description("Wiegand200Bit")]
            Wiegand200Bit	= 7,		//7
    		/// <summary>
    		/// 8 is skipped, so Former37Bit is 9 and no member has the value 8.
    		/// </summary>
    		[Description("Former37Bit")]
            Former37Bit	= 9,		//9
        }
        #endregion //Enums

        #region XPath
    	
    	///<summary>
		/// Returns the property value as a string.  Uses a switch statement to support lookup by property name, ignoring case.
		///</summary>
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
    		// Stays empty when the name matches no case, so an unknown name returns "" rather than
    		// throwing.
    		string propertyValue = string.Empty;
    		// Lower-casing makes the lookup case-insensitive, so "FireUnlock" and "FIREUNLOCK"
    		// both match "fireunlock". A null name throws here. ToLower follows the current
    		// culture.
    		propertyName = propertyName.ToLower();
            // Each case reads through the public getter and formats the value with the
            // PIFStringConverter.ToString overload for that property's type (bool, byte, int or
            // CardTypeEnum).
            switch (propertyName)
            {
                //Property name		Property type
                case "rtestrikeshuntenable":
            		// The first case; every case after it follows this pattern: read the property,
            		// convert it, break.
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(RTEStrikeShuntEnable);
        			break;
                case "holddooropenatdisarmautodoor":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(HoldDoorOpenAtDisarmAutoDoor);
        			break;
                case "reserved":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(Reserved);
        			break;
                case "deactivatestrikeonopen":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(DeactivateStrikeOnOpen);
        			break;
                case "rtxstrikeshuntenable":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(RTXStrikeShuntEnable);
        			break;
                case "fireunlock":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(FireUnlock);
        			break;
                case "accessgrantedevents":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(AccessGrantedEvents);
        			break;
                case "accessdenyevents":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(AccessDenyEvents);
        			break;
                case "doorleftopenevents":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(DoorLeftOpenEvents);
        			break;
                case "reserved1":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(Reserved1);
        			break;
                case "rteshuntonly":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(RTEShuntOnly);
        			break;
                case "rteevent":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(RTEEvent);
        			break;
                case "rexevent":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(REXEvent);
        			break;
                case "rexshuntonly":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(REXShuntOnly);
        			break;
                case "doorpointdebouncecount":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(DoorPointDebounceCount);
        			break;
                case "reader1areaentry":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(Reader1AreaEntry);
        			break;
                case "doorstrikeperiod":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(DoorStrikePeriod);
        			break;
                case "doorbuzzperiod":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(DoorBuzzPeriod);
        			break;
                case "doorentryperiod":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(DoorEntryPeriod);
        			break;
                case "doorwarnentryperiod":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(DoorWarnEntryPeriod);
        			break;
                case "followkeypadscopeenable":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(FollowKeypadScopeEnable);
        			break;
                case "failuremode":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(FailureMode);
        			break;
                case "doorenclosuretamper":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(DoorEnclosureTamper);
        			break;
                case "interlockpointnum":
            		// InterlockPointNum goes through the int overload, the only int among these
            		// cases.
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(InterlockPointNum);
        			break;
                case "whichkeypadscopetofollow":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(WhichKeypadScopeToFollow);
        			break;
                case "rteinputdebouncecount":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(RTEInputDebounceCount);
        			break;
                case "rtxinputdebouncecount":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(RTXInputDebounceCount);
        			break;
                case "customfunctionwhenunlockedlocked":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(CustomFunctionWhenUnlockedLocked);
        			break;
                case "customfunctionwhenlockedfrominsidezrfonly":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(CustomFunctionWhenLockedFromInsideZrfOnly);
        			break;
                case "customfunctionwhenlockedfromoutsidezrfonly":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(CustomFunctionWhenLockedFromOutsideZrfOnly);
        			break;
                case "disarmonopen":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(DisarmOnOpen);
        			break;
                case "zrfdeviceid":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(ZrfDeviceId);
        			break;
                case "doorsource":
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(DoorSource);
        			break;
                case "doorreadercredentialtype":
            		// The enum value is passed as CardTypeEnum, so the overload for that type or
            		// for its object form is chosen, not a byte one.
            		propertyValue = BasePanel.PIF.PIFStringConverter.ToString(DoorReaderCredentialType);
        			break;
            }
            // Reading has no side effects: no Changed flag is touched.
            return propertyValue;
    	}//XPathGetter

    	
    	///<summary>
		/// Allows property values to be set by string value.  Uses a switch statement to support lookup by property name, ignoring case.
		///</summary>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
    		// Lower-cased the same way as in XPathGetter, so the two methods accept the same
    		// spellings.
    		propertyName = propertyName.ToLower();
            // A name that matches no case leaves every property unchanged, and nothing reports the
            // miss.
            switch (propertyName)
    		{
                //Property name		Property type
                case "rtestrikeshuntenable":
    	    		// FromString receives the string and the property's current value, and the
    	    		// object it returns is unboxed to the property's type. If that object is not a
    	    		// boxed value of that type, the cast throws InvalidCastException before the
    	    		// setter runs.
    	    		RTEStrikeShuntEnable = (bool)PIFStringConverter.FromString(value, RTEStrikeShuntEnable);
        			break;
                case "holddooropenatdisarmautodoor":
    	    		HoldDoorOpenAtDisarmAutoDoor = (bool)PIFStringConverter.FromString(value, HoldDoorOpenAtDisarmAutoDoor);
        			break;
                case "reserved":
    	    		Reserved = (bool)PIFStringConverter.FromString(value, Reserved);
        			break;
                case "deactivatestrikeonopen":
    	    		DeactivateStrikeOnOpen = (bool)PIFStringConverter.FromString(value, DeactivateStrikeOnOpen);
        			break;
                case "rtxstrikeshuntenable":
    	    		RTXStrikeShuntEnable = (bool)PIFStringConverter.FromString(value, RTXStrikeShuntEnable);
        			break;
                case "fireunlock":
    	    		FireUnlock = (bool)PIFStringConverter.FromString(value, FireUnlock);
        			break;
                case "accessgrantedevents":
    	    		AccessGrantedEvents = (bool)PIFStringConverter.FromString(value, AccessGrantedEvents);
        			break;
                case "accessdenyevents":
    	    		AccessDenyEvents = (bool)PIFStringConverter.FromString(value, AccessDenyEvents);
        			break;
                case "doorleftopenevents":
    	    		DoorLeftOpenEvents = (bool)PIFStringConverter.FromString(value, DoorLeftOpenEvents);
        			break;
                case "reserved1":
    	    		Reserved1 = (bool)PIFStringConverter.FromString(value, Reserved1);
        			break;
                case "rteshuntonly":
    	    		RTEShuntOnly = (bool)PIFStringConverter.FromString(value, RTEShuntOnly);
        			break;
                case "rteevent":
    	    		RTEEvent = (bool)PIFStringConverter.FromString(value, RTEEvent);
        			break;
                case "rexevent":
    	    		REXEvent = (bool)PIFStringConverter.FromString(value, REXEvent);
        			break;
                case "rexshuntonly":
    	    		REXShuntOnly = (bool)PIFStringConverter.FromString(value, REXShuntOnly);
        			break;
                case "doorpointdebouncecount":
    	    		// Assigns through the setter, so outside a PIF load this marks
    	    		// ChangedDoorPointDebounceCount, even if the parsed value equals the current
    	    		// one.
    	    		DoorPointDebounceCount = (byte)PIFStringConverter.FromString(value, DoorPointDebounceCount);
        			break;
                case "reader1areaentry":
    	    		Reader1AreaEntry = (byte)PIFStringConverter.FromString(value, Reader1AreaEntry);
        			break;
                case "doorstrikeperiod":
    	    		DoorStrikePeriod = (byte)PIFStringConverter.FromString(value, DoorStrikePeriod);
        			break;
                case "doorbuzzperiod":
    	    		DoorBuzzPeriod = (byte)PIFStringConverter.FromString(value, DoorBuzzPeriod);
        			break;
                case "doorentryperiod":
    	    		DoorEntryPeriod = (byte)PIFStringConverter.FromString(value, DoorEntryPeriod);
        			break;
                case "doorwarnentryperiod":
    	    		DoorWarnEntryPeriod = (byte)PIFStringConverter.FromString(value, DoorWarnEntryPeriod);
        			break;
                case "followkeypadscopeenable":
    	    		FollowKeypadScopeEnable = (bool)PIFStringConverter.FromString(value, FollowKeypadScopeEnable);
        			break;
                case "failuremode":
    	    		FailureMode = (bool)PIFStringConverter.FromString(value, FailureMode);
        			break;
                case "doorenclosuretamper":
    	    		DoorEnclosureTamper = (bool)PIFStringConverter.FromString(value, DoorEnclosureTamper);
        			break;
                case "interlockpointnum":
    	    		// Unboxed to int; a boxed value of another numeric type would fail this cast.
    	    		InterlockPointNum = (int)PIFStringConverter.FromString(value, InterlockPointNum);
        			break;
                case "whichkeypadscopetofollow":
    	    		// Goes through the range-checked setter: a parsed 40 is logged and throws a
    	    		// ValidationException unless IgnoreLoadException is set.
    	    		WhichKeypadScopeToFollow = (byte)PIFStringConverter.FromString(value, WhichKeypadScopeToFollow);
        			break;
                case "rteinputdebouncecount":
    	    		// Range-checked on the way in, 0-15 per its message.
    	    		RTEInputDebounceCount = (byte)PIFStringConverter.FromString(value, RTEInputDebounceCount);
        			break;
                case "rtxinputdebouncecount":
    	    		// Range-checked on the way in, 0-14 per its message.
    	    		RTXInputDebounceCount = (byte)PIFStringConverter.FromString(value, RTXInputDebounceCount);
        			break;
                case "customfunctionwhenunlockedlocked":
    	    		CustomFunctionWhenUnlockedLocked = (byte)PIFStringConverter.FromString(value, CustomFunctionWhenUnlockedLocked);
        			break;
                case "customfunctionwhenlockedfrominsidezrfonly":
    	    		CustomFunctionWhenLockedFromInsideZrfOnly = (byte)PIFStringConverter.FromString(value, CustomFunctionWhenLockedFromInsideZrfOnly);
        			break;
                case "customfunctionwhenlockedfromoutsidezrfonly":
    	    		CustomFunctionWhenLockedFromOutsideZrfOnly = (byte)PIFStringConverter.FromString(value, CustomFunctionWhenLockedFromOutsideZrfOnly);
        			break;
                case "disarmonopen":
    	    		DisarmOnOpen = (byte)PIFStringConverter.FromString(value, DisarmOnOpen);
        			break;
                case "zrfdeviceid":
    	    		ZrfDeviceId = (byte)PIFStringConverter.FromString(value, ZrfDeviceId);
        			break;
                case "doorsource":
    	    		DoorSource = (byte)PIFStringConverter.FromString(value, DoorSource);
        			break;
                case "doorreadercredentialtype":
    	    		// The result is cast to CardTypeEnum. A number matching no member, such as 8,
    	    		// would be stored unchecked by the setter.
    	    		DoorReaderCredentialType = (CardTypeEnum)PIFStringConverter.FromString(value, DoorReaderCredentialType);
        			break;
            }
        }//XPathSetter
    #endregion XPath
    }

}
