using System;
using System.Collections.Generic;
using BasePanel.Commands.Execute;
using BasePanel.Commands.Reply;
using BasePanel.Connectors;
using BasePanel.Database.PIF;
using BasePanel.Interfaces;
using BasePanel.PanelAbstractions;
using BasePanel.Utils;
using Newtonsoft.Json;

namespace BasePanel
{
    /// <summary>
    /// A class definition holding generic Single Threaded methods to work with Ixdalin panels.  Methods that 
    /// require a reference to a particular Panel Type need to be extended in an extended partial class.
    /// </summary>
    public class STBasePanel
    {
        /// <summary>
        /// A site code equal to this maximum is accepted only with AccessCode 0, as the Wiegand26
        /// case of Check_OutOfRange_UserAttrubute shows.
        /// </summary>
        public static readonly int SITECODE_26_BIT_MAX = 255;

        /// <summary>
        /// A site code equal to this maximum is accepted only with AccessCode 0, as the
        /// Wiegand37WithSiteCode case shows.
        /// </summary>
        public static readonly int SITECODE_37_BIT_WITH_SITECODE_MAX = 65535;

        public static readonly long WIEGAND_37_BIT_MAX = 1099511627774;

        public static readonly uint WIEGAND_26_BIT_MAX = 65534;

        public static readonly long WIEGAND_37_BIT_WITH_SITECODE_MAX = 524287;

        public const int EXIT_DELAY_STEP = 5;

        public const int ENTRY_DELAY_STEP = 5;

        public const int MAX_USER_NAME = 32;

        public const int MIN_PASSCODE = 3;

        public const int MAX_PASSCODE = 6;

        /// <summary>
        /// The key fob range applies only to values above 0. A fob of 0 means none and skips both
        /// the range and checksum checks.
        /// </summary>
        public const int MIN_KEYFOB = 11;
        public const int MAX_KEYFOB = 167772156;

        #region Members

        /// <summary>
        /// An event to fire whenever progress is made to communicate to a panel.  Fires once per item.
        /// It has 2 arguments how many items are in the PIF and the 0 based item index in PIF items.
        /// </summary>
        public  event PanelStatusEvent OnStatusChanged;

        /// <summary>
        /// An event to fire whenever progress is made to communicate to a panel.  Fires once per packet sent or received.
        /// It has 3 arguments -- items in PIF, 0 based item index in PIF items, and 0 based packet index.
        /// </summary>
        public event ReportProgressEvent OnProgressEvent;

        /// <summary>
        /// An array of connectors.  For instance a connection via Serial and Ethernet.  It can manage multiple connectors.
        /// The need to do this currently is not needed.  This class just abstracts connectors in case we need to support
        /// more than one connector at a time to the physical panel.
        /// </summary>
        protected readonly Dictionary<int, IPanelConnector> m_Connectors;

	    /// <summary>
	    /// This defaults to 0. Connected() treats -1 as "none chosen", while every other use
	    /// indexes m_Connectors directly, so an index that was never added throws
	    /// KeyNotFoundException.
	    /// </summary>
	    protected int m_connectorIndex;

        /// <summary>
        /// A PIF Database instance to work with.
        /// </summary>
	    public PIFDB DBSource { get; set; }

        /// <summary>
        /// A class based on the IBasePIFItems abstract class that will have a loaded PIF that can be interrogated for information.
        /// </summary>
        public IBasePIFItems Items { get; set; }

        /// <summary>
        /// Identifies the account or ATS from the DB to refer to for PIF information.
        /// </summary>
	    public string Account { get; set; }

        /// <summary>
        /// The guid of the Panel to log against.
        /// </summary>
	    public string PanelGUID { get; set; }

        // FS Controller Operator Id string.
	    public string OperatorID { get; set; }

        #endregion

        /// <summary>
        /// The default constructor initializes the class to a post state with no data in the connectors.
        /// </summary>
        public STBasePanel()
        {
            m_Connectors = new Dictionary<int, IPanelConnector>();
        }

        #region Connector Management Methods

        /// <summary>
        /// A method to remove all connectors to the panel.
        /// </summary>
        public void RemoveConnectors()
        {
            try
            {
                // Only connectors reporting Connected get Disconnect. Any exception is swallowed,
                // and if one occurs before Clear, the connectors stay in the dictionary.
                foreach (var connector in m_Connectors.Keys)
                {
                    if (m_Connectors[connector].Connected)
                    {
                        m_Connectors[connector].Disconnect();
                    }
                }
                m_Connectors.Clear();
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Add an IPanelConnector to the internal list of connectors.
        /// </summary>
        /// <param name="connector">An IPanelConnector to add.</param>
        public void AddConnector(IPanelConnector connector)
        {
            connector.StatusChanged += HandleConnectorOnStatusChanged;
            // The key is the current Count, giving 0, 1, 2 in add order. Mixing overloads can
            // collide: after AddConnector(ConnectorType.UDP_CONENCTOR, x), this overload picks key
            // 1 and Dictionary.Add throws ArgumentException.
            m_Connectors.Add(m_Connectors.Count, connector);
        }

        /// <summary>
        /// Add an IPanelConnector to the internal list of connectors.
        /// </summary>
        /// <param name="connectorIndex">A 0 based index of the IPanelConnector to add.</param>
        /// <param name="connector">An IPanelConnector to add.</param>
        public void AddConnector(ConnectorType connectorIndex, IPanelConnector connector)
        {
            connector.StatusChanged += HandleConnectorOnStatusChanged;
            // The key is the enum's numeric value, so adding the same ConnectorType twice throws
            // ArgumentException.
            m_Connectors.Add((int)connectorIndex, connector);
        }

        /// <summary>
        /// A handler installed at each connector to raise events to any observers that status has changed.
        /// </summary>
        /// <param name="e">A PanelConnectionEventArgs passed up from connector events.</param>
        public void HandleConnectorOnStatusChanged(EventArgs e)
        {
            // Every added connector routes its status through here, so observers subscribe once on
            // the panel rather than per connector.
            RaiseStatusChangeEvent(e);
        }

        /// <summary>
        /// A singular entrypoint to raise events to status observers.  Will copy in Panel GUID prior to relaying to observers.
        /// </summary>
        /// <param name="e">A PanelConnectionEventArgs object passed up from connector.</param>
        public void RaiseStatusChangeEvent(EventArgs e)
        {
			// Move this handler assignment to a temp variable to guard against a race condition if this event suddenly becomes unsubscribed.
			var tempOnStatusChanged = OnStatusChanged;

            // The cast runs only when someone is subscribed. Args that are not PanelEventArgs
            // throw InvalidCastException. PanelGUID and OperatorID are written onto the caller's
            // own args object.
            if (tempOnStatusChanged != null)
            {
                ((PanelEventArgs)e).PanelGUID = PanelGUID;
                ((PanelEventArgs)e).OperatorID = OperatorID;
                tempOnStatusChanged(e);
            }
        }

        /// <summary>
        /// A singular entrypoint to raise events to status observers.  Will copy in Panel GUID prior to relaying to observers.
        /// </summary>
        /// <param name="e">A PanelConnectionEventArgs object passed up from connector.</param>
        /// <param name="s">The type of event that has been fired.</param>
        public void RaiseStatusChangeEvent(EventArgs e, PanelStatusType s)
        {
            ((PanelEventArgs)e).StatusType = s;
            // This overload casts before checking for subscribers, so args that are not
            // PanelEventArgs throw even with nobody listening.
            RaiseStatusChangeEvent(e);
        }
        #endregion

        #region Upload/Download Methods

        /// <summary>
        /// Raises either a OnPIFItemReceived event or OnPIFItemSent event depending on the DataTransferType parameter.
        /// </summary>
        /// <param name="count">A 0 based count of the number of items in the PIF.</param>
        /// <param name="min">The 0 based beginning range of the counter.</param>
        /// <param name="max">The 0 based ending range of the counter.</param>
        /// <param name="item">An overall running 0 based count of the items sent/received.</param>
        /// <param name="packet">An overall running 0 based count of the packets of an item sent/received.</param>
        /// <param name="message"></param>
        protected void RaiseReportProgressEvent(int count, int min, int max, int item, int packet, string message)
        {		
			var tempOnProgressEvent = OnProgressEvent;

            if (tempOnProgressEvent != null)
            {
                // A fresh args object is built for every report. Unlike status events, PanelGUID
                // and OperatorID are not set here.
                var args = new PanelEventArgs
                    {
                        Item = item,
                        Packet = packet,
                        RangeBegin = min,
                        RangeEnd = max,
                        RangeCount = count,
                        Message = message
                    };
                tempOnProgressEvent(args);
            }
        }

        #endregion

        #region Connection Methods

        /// <summary>
        /// A virtual method to disconnect from a Panel.
        /// </summary>
        public virtual void Disconnect()
        {
            // The end-communication command has to go out over the still-open link. Closing the
            // connector first would leave nothing to carry it.
            var command = new E0x1EEndCommunication(m_Connectors[m_connectorIndex]);
            command.BuildPacket(EndCommunicationOption.HangUpWithOKEvent);
            command.Execute(false);
            m_Connectors[m_connectorIndex].Disconnect();
        }
        #endregion

        #region Common Commands
        /// <summary>
        /// Get bus module diagnostics from the panel if the panel supports it.  Can support modules and on-board DACs.
        /// </summary>
        /// <returns>An E0x3CRetrieveBusModuleDiagnosticsReply command which contains the data retrieved from the panel.</returns>
        public E0x3CRetrieveBusModuleDiagnosticsReply GetBusModuleDiagnostics(RetrieveBusModuleDiagnosticsOption roption, int index)
        {
            // This uses the chosen connector, which must already have been added under
            // m_connectorIndex.
            var command = new E0x3CRetrieveBusModuleDiagnostics(m_Connectors[m_connectorIndex]);
            command.BuildPacket(roption, index);
            command.Execute();
            return command.Reply;
        }

        #endregion
        #region Connection Methods

        /// <summary>
        /// Determines if the Panel Class instance is current connected to a panel or not.
        /// </summary>
        /// <returns></returns> 
        public bool Connected()
        {
            var retVal = false;

            // An empty dictionary or an index of -1 returns false without a lookup. Any other
            // index that was never added throws KeyNotFoundException.
            if (m_Connectors.Count == 0 || m_connectorIndex == -1)
            {
                retVal = false;
            }
            else
            {
                retVal = m_Connectors[m_connectorIndex].Connected;
            }

            return retVal;
        }

        /// <summary>
        /// Returns the IPanelConnector object currently being used internally.
        /// </summary>
        /// <returns></returns>
        public IPanelConnector GetCurrentConnector()
        {
            return m_Connectors[m_connectorIndex];
        }

        /// <summary>
        /// A method to set up the panel handshake after connecting to a panel.
        /// </summary>
        /// <returns></returns>
        internal bool PerformHandshake()
        {
            return m_Connectors[m_connectorIndex].PerformHandShake();
        }

        /// <summary>
        /// Sets the internal current connector that will be used for the next connection attempt.
        /// </summary>
        /// <param name="connectorIndex">The connector to be used next.  Must have been added/assigned using AddConnector method.</param>
        public void ChooseConnector(ConnectorType connectorIndex)
        {
            m_connectorIndex = (int)connectorIndex;
        }

        /// <summary>
        /// Sets the internal current connector that will be used for the next connection attempt.
        /// </summary>
        /// <param name="connectorIndex">The connector to be used next.  Must have been added/assigned using AddConnector method.</param>
        public void ChooseConnector(int connectorIndex)
        {
            m_connectorIndex = connectorIndex;
        }

        /// <summary>
        /// A method to connect to a panel.  Will try to connect to the available IPanelConnector provided.  
        /// </summary>
        /// <returns></returns>
        public virtual bool Connect()
        {
            var retVal = false;

            // We want to know if the connection is valid.  For each instance of this class, determine if the connection is valid
            m_Connectors[m_connectorIndex].SetValidHandler(ValidConnection);

            // ValidConnection is installed before Connect so the connector can consult it while it
            // detects a device.
            retVal = m_Connectors[m_connectorIndex].Connect();

            if (retVal)
            {
                // The handshake runs only after the link opened. A failure in either step returns
                // false.
                retVal = PerformHandshake();
            }

            return retVal;
		}

        /// <summary>
        /// Convenience method that sets the IP and Port of a connector that supports survey capability.
        /// </summary>
        /// <param name="port">The port to connect to.</param>
        /// <param name="IP">The IP address to connect to.</param>
        /// <returns>True if connected.</returns>
        public virtual bool Connect(string port, string IP)
        {
            // This is an exact type comparison, so a subclass of UDPConnector is rejected too.
            if (m_Connectors[m_connectorIndex].GetType() != typeof(UDPConnector))
            {
                throw new ArgumentException("Attempting to connect to the wrong connector type.");
            }

            // Assign the IP and port, then connect.
            ((UDPConnector)m_Connectors[m_connectorIndex]).PanelIP = IP;
            ((UDPConnector)m_Connectors[m_connectorIndex]).PanelPort = port;

            // Delegate to what subclasses deem fit to do.
            return Connect();
        }
        #endregion

        /// <summary>
        /// A virtual method that not every panel has to implement.  It is a last ditch effort to ensure
        /// that the panel is a valid panel for a given type.  Used as an event sink installed at the
        /// connector to call when a device has been detected that appears to be a DalleLix.
        /// </summary>
        public virtual void ValidConnection (PanelConnectionEventArgs e, out bool result)
        {
            // By default every detected device is accepted. A panel type overrides this to reject
            // devices.
            result =  true;
        }

        // This method calls the GetPIFCRC(IPanelConnector connector) overloaded method and passes it the 
        // class' Busy and Connected connectors to make decisions as to what it needs to attempt to do.
        public virtual uint GetPIFCRC()
        {
            // The base versions of these operations throw, so each panel type must override the
            // ones it uses.
            throw new NotImplementedException("The STBasePanel:GetPIFCRC method must be invoked from a derived class only.");
        }

        public virtual void GetFullPIFFromPanel()
        {
            throw new NotImplementedException("The STBasePanel:GetFullPIFFromPanel method must be invoked from a derived class only.");
        }

        public virtual void GetPIFDifferencesFromPanel(IBasePIFItems PanelItems)
        {
            throw new NotImplementedException("The STBasePanel:GetPIFDifferencesFromPanel method must be invoked from a derived class only.");
        }

        public virtual void WritePIFDifferencesToPanel(IBasePIFItems PanelItems)
        {
            throw new NotImplementedException("The STBasePanel:WritePIFDifferencesToPanel method must be invoked from a derived class only.");
        }

        public virtual string GetDataLockFromPanel(IPanelConnector connector)
        {
            throw new NotImplementedException("The STBasePanel:GetDataLockFromPanel method must be invoked from a derived class only.");
        }

        /// <summary>
        /// Gets the PIF bytes from the file and assigns them to the rawPIF variable within Items.
        /// </summary>
        public void GetPIFBytes()
        {
            if (Items != null)
            {
                // Nothing happens when Items is null. Otherwise DBSource must be set, and Account
                // selects the record whose bytes are loaded.
                Items.RawPIF = DBSource.GetPif(Account);
            }
        }

        public virtual PanelAttributes GetAttributes()
        {
            return new PanelAttributes()
            {
                WirelessType = PanelAttributes.WirelessTypes.NotAssigned
            };
        }

        public virtual bool SetAttributes(PanelAttributes atts)
        {
            return true;
        }

        public virtual RPSUser GetUser(int index)
        {
            return new RPSUser();
        }

        public virtual bool SetUser(int index, RPSUser oneUser)
        {
            // each panel overwrites this method
            return true;
        }

        /// <summary>
        /// The base counts are 0, so unless overridden, the range patterns built from them in
        /// Check_OutOfRange_UserAttrubute become "[0-0]".
        /// </summary>
        public virtual int AREA_COUNT
        {
            get
            {
                return 0;
            }
        }

        public virtual int AREA_LEVEL_COUNT
        {
            get
            {
                return 0;
            }
        }

        public virtual int MAX_USER_GROUP
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The checks run in a fixed order and each is guarded by retVal, so the first failure wins
        /// and message describes only that one. It returns true with an empty message when all
        /// pass.
        /// </summary>
        public bool Check_OutOfRange_UserAttrubute(int index, RPSUser oneUser , out String message)
        {
            var retVal = true;
            message = String.Empty;

            var atts = GetAttributes();
			
            // Check user index
            if (retVal)
            {
                // With MaxUsers 32 the pattern becomes "Rg{[0-32]}".
                if (!PIFValidator.Validate("Rg{[0-" + atts.MaxUsers + "]}", index))
                {
                    retVal = false;
                    message = String.Format("Range exception. Setting {0}.UserNumber to [{1}]. Valid range from 0-{2}", GetType().Name, index, atts.MaxUsers);
                }
            }


            // Check user name
            if (retVal && (String.IsNullOrEmpty(oneUser.UserNameFirstLanguage) || oneUser.UserNameFirstLanguage.Length > MAX_USER_NAME))
            {
                // A missing name is rejected as well as one longer than MAX_USER_NAME characters.
                retVal = false;
                message = String.Format("Length exception. Setting {0}.UserName to [{1}]. Valid length {2}", GetType().Name, oneUser.UserNameFirstLanguage, MAX_USER_NAME);
            }

			// Handle 4-6 digit passcode length. 
	        if (retVal && atts.PasscodeLength > 0)
	        {
		        // When the panel fixes a passcode length, the length must match exactly, and
		        // Passcode must not be null here. With PasscodeLength 4, "1234" passes and "123"
		        // fails before the 3–6 digit check. With PasscodeLength 0, a blank passcode passes
		        // both checks.
		        if (oneUser.Passcode.Length != atts.PasscodeLength)
		        {
			        retVal = false;
					message = String.Format("Length exception. Setting {0}.Passcode to [{1}]. Valid length {2}", GetType().Name, oneUser.Passcode, atts.PasscodeLength);
				}
	        }

            // Check user passcode
			if (retVal && !String.IsNullOrEmpty(oneUser.Passcode))
			{
				if (oneUser.Passcode.Length < MIN_PASSCODE ||
				    oneUser.Passcode.Length > MAX_PASSCODE)
				{
					retVal = false;
					message = String.Format("Range exception. Setting {0}.Passcode to [{1}]. Valid range from {2}-{3} digits or Blank", GetType().Name, oneUser.Passcode, MIN_PASSCODE, MAX_PASSCODE);
				}
			}

            if (retVal)
            {
                // This compares the number of AreaLevels entries, not their values.
                if (!PIFValidator.Validate("Rg{[0-" + AREA_COUNT + "]}", oneUser.AreaLevels.Length))
                {
                    retVal = false;
                    message = String.Format("Range exception. Setting {0}.Area Number to [{1}]. Valid number from 0-{2}", GetType().Name, oneUser.AreaLevels.Length, AREA_COUNT);
                }
            }

            if (retVal)
            {
                // The limit depends on oneUser.Index, not the index parameter. With
                // AREA_LEVEL_COUNT 3, the user with Index 0 may use levels 0–3 and every other
                // user 0–2.
                int max = AREA_LEVEL_COUNT;

                // Master is 00, so max for an area is 02.
                if (oneUser.Index > 0)
                {
                    max--;
                }

                foreach (var level in oneUser.AreaLevels)
                {
                    if (!PIFValidator.Validate("Rg{[0-" + max + "]}", level))
                    {
                        retVal = false;
                        message = String.Format("Range exception. Setting {0}.AreaLevels to [{1}]. Valid range from 0-{2}", GetType().Name, level, max);
                        break;
                    }
                }
            }

            if (retVal)
            {
                if (!PIFValidator.Validate("Rg{[0-" + MAX_USER_GROUP + "]}", oneUser.UserGroup))
                {
                    retVal = false;
                    message = String.Format("Range exception. Setting {0}.UserGroup to [{1}]. Valid range from 0-{2}", GetType().Name, oneUser.UserGroup, MAX_USER_GROUP);
                }
            }
			
			
			// Check AccessCard

	        switch (atts.CardDataType)
	        {
		        // Card checks depend on the panel's CardDataType. Any other type skips site code
		        // and card ID checks entirely.
		        case PanelAttributes.CardDataTypes.Wiegand26:
			        // Check sitecode
			        if (retVal)
			        {
				        if (!PIFValidator.Validate("Rg{[0-" + SITECODE_26_BIT_MAX + "]}", oneUser.SiteCode))
				        {
					        retVal = false;
					        message = String.Format("Range exception. Setting {0}.SiteCode to [{1}]. Valid range from 0-{2}", GetType().Name, oneUser.SiteCode, SITECODE_26_BIT_MAX);
				        }
			        }
			        // site code max 
			        if (retVal && oneUser.SiteCode == SITECODE_26_BIT_MAX && oneUser.AccessCode != 0)
			        {
				        // Site code 255 passes the range check but is refused here unless there is
				        // no card (AccessCode 0).
				        retVal = false;
				        message = "Invalid SiteCode. Please enter a valid SiteCode. 26 bit Range(1 - 254).37 bit Range(1 - 65534)";
			        }
			        // Check card id 
			        if (retVal)
			        {
				        if (oneUser.AccessCode < 0 || oneUser.AccessCode > WIEGAND_26_BIT_MAX)
				        {
					        retVal = false;
					        message = String.Format("Range exception. Setting {0}.AccessCode to [{1}]. Valid range from 0-{2}", GetType().Name, oneUser.AccessCode, WIEGAND_26_BIT_MAX);
				        }
			        }
			        break;
		        case PanelAttributes.CardDataTypes.Wiegand37:
			        // Check sitecode, must be 0
			        if (retVal)
			        {
				        // Without a site code in the format, SiteCode must be exactly 0.
				        if (oneUser.SiteCode != 0)
				        {
					        retVal = false;
					        message = String.Format("Value exception. Setting {0}.SiteCode to [{1}]. Value must be 0", GetType().Name, oneUser.SiteCode);
				        }
			        }
			        // Check card id 
			        if (retVal)
			        {
				        if (oneUser.AccessCode < 0 || oneUser.AccessCode > WIEGAND_37_BIT_MAX)
				        {
					        retVal = false;
					        message = String.Format("Range exception. Setting {0}.AccessCode to [{1}]. Valid range from 0-{2}", GetType().Name, oneUser.AccessCode, WIEGAND_37_BIT_MAX);
				        }
			        }
			        break;
		        case PanelAttributes.CardDataTypes.Wiegand37WithSiteCode:
			        // Check sitecode, must be between 0 and 65535
			        if (retVal)
			        {
				        if (!PIFValidator.Validate("Rg{[0-" + SITECODE_37_BIT_WITH_SITECODE_MAX + "]}", oneUser.SiteCode))
				        {
					        retVal = false;
					        message = String.Format("Range exception. Setting {0}.SiteCode to [{1}]. Valid range from 0-{2}", GetType().Name, oneUser.SiteCode, SITECODE_37_BIT_WITH_SITECODE_MAX);
				        }
			        }
			        // site code max 
			        if (retVal && oneUser.SiteCode == SITECODE_37_BIT_WITH_SITECODE_MAX && oneUser.AccessCode != 0)
			        {
				        // Site code 65535 is refused unless AccessCode is 0. Otherwise the card ID
				        // range check below applies.
				        retVal = false;
				        message = "Invalid SiteCode. Please enter a valid SiteCode. 26 bit Range(1 - 254).37 bit Range(1 - 65534)";
			        }
			        // Check Card ID
			        else if(retVal)
			        {
				        if (oneUser.AccessCode < 0 || oneUser.AccessCode > WIEGAND_37_BIT_WITH_SITECODE_MAX)
				        {
					        retVal = false;
					        message = String.Format("Range exception. Setting {0}.AccessCode to [{1}]. Valid range from 0-{2}", GetType().Name, oneUser.AccessCode, WIEGAND_37_BIT_WITH_SITECODE_MAX);
				        }
			        }
			        break;
	        }



			return retVal;
        }

        /// <summary>
        /// The new settings are compared against every user from GetAllUsers except the slot being
        /// edited. The base list is empty, so the base always returns true. The passcode check
        /// runs only when the new user has a passcode; the name, card and key fob checks always run.
        /// </summary>
        public bool Check_Conflict_UserAttrubute(int index, RPSUser oneUser, out String message)
        {
            var retVal = true;
            message = String.Empty;

            var atts = GetAttributes();


            // Check passcode conflict
            if (retVal)
            {
                var list = GetAllUsers();
                foreach (RPSUser user in list)
                {
                    // Skipping the same Index keeps a user re-saved with unchanged values from
                    // conflicting with itself.
                    if (user.Index != index)
                    {
                        // ValidatePasscode also rejects nearby passcodes, not only equal ones.
                        if (!String.IsNullOrEmpty(oneUser.Passcode) && !String.IsNullOrEmpty(user.Passcode) && !ValidatePasscode(user.Passcode, oneUser.Passcode))
                        {
                            retVal = false;
                            message = String.Format("Conflict exception. Setting {0}.Passcode to [{1}]. Conflict with exist [{2}] passcode", GetType().Name, oneUser.Passcode, user.Passcode);
                            break;
                        }

                        if (retVal && !String.IsNullOrEmpty(oneUser.UserNameFirstLanguage) && !String.IsNullOrEmpty(user.UserNameFirstLanguage))
                        {
                            // string.Equals is ordinal and case-sensitive, so "ABC" and "abc" do
                            // not conflict.
                            if (oneUser.UserNameFirstLanguage.Equals(user.UserNameFirstLanguage))
                            {
                                retVal = false;
                                message = String.Format("Conflict exception. Setting {0}.UserName to [{1}]. Conflict with exist [{2}] userName", GetType().Name, oneUser.UserNameFirstLanguage, user.UserNameFirstLanguage);
                                break;
                            }
                        }
						
						// Global check for cardData conflict
						if (retVal)
						{
							// An AccessCode of 0 means no card. A conflict needs both SiteCode and
							// AccessCode to match, so site 10 card 500 clashes only with another
							// site 10 card 500.
							if (oneUser.AccessCode > 0)
							{
								if (oneUser.SiteCode.Equals(user.SiteCode))
								{
									if (oneUser.AccessCode.Equals(user.AccessCode))
									{
										retVal = false;
										message = String.Format("Conflict exception. Setting {0}.CardData to [{1}]. Conflict with exist [{2}] cardData", GetType().Name, oneUser.AccessCode, user.AccessCode);
										break;
									}
								}
							}
						}

						// Global check for KeyFob conflict
						if (retVal)
						{
							// An empty fob or "0" means none. Fobs are compared as numbers, so
							// "00123" and "123" conflict.
							if (!string.IsNullOrEmpty(oneUser.KeyFob) && oneUser.KeyFob != "0")
							{
								if (!string.IsNullOrEmpty(user.KeyFob))
								{
									if (long.Parse(oneUser.KeyFob).Equals(long.Parse(user.KeyFob)))
									{
										retVal = false;
										message = String.Format("Conflict exception. Setting {0}.KeyFob to [{1}]. Conflict with exist [{2}] keyfob", GetType().Name, oneUser.KeyFob, user.KeyFob);
										break;
									} 
								}
							}
						}
					}
                }
            }

            return retVal;
        }

        public bool Check_Exist_UserAttrubute(int index, RPSUser oneUser, out String message)
        {
            var retVal = true;
            message = String.Empty;

            var atts = GetAttributes();

            // Any exception is swallowed and leaves retVal true, so a failed lookup counts as "not
            // a duplicate".
            try
            {
                var temp = GetUser(index);
                // A duplicate means the Newtonsoft JSON of the new user is identical to that of
                // GetUser(index). Members marked JsonIgnore take no part in the comparison.
                String oString = JsonConvert.SerializeObject(oneUser);
                String moString = JsonConvert.SerializeObject(temp);
                if (!oString.Equals(moString))
                {
                    retVal = true;
                    message = String.Empty;
                }
                else
                {
                    retVal = false;
                    message = String.Format("Exist exception. duplicate setting {0} at same user[{1}] and same attributes", GetType().Name, oneUser.UserNameFirstLanguage);
                }
            }
            catch
            {
                
            }

            return retVal;
        }

        public bool Check_Invalid_UserAttrubute(int index, RPSUser oneUser, out String message)
        {
            var retVal = true;
            message = String.Empty;

            var atts = GetAttributes();
            int temp = 0;
			int tempKeyFob = 0;

            // Passcode must parse as an Int32, so a blank or non-numeric passcode fails here.
            if (retVal && !int.TryParse(oneUser.Passcode, out temp))
            {
                retVal = false;
                message = String.Format("Invalid exception. Setting {0}.Passcode to [{1}]. Valid range from {2}-{3} digits or Blank", GetType().Name, oneUser.Passcode, MIN_PASSCODE, MAX_PASSCODE);
            }


			// KeyFob must parse as an Int32, and MAX_KEYFOB fits in one. On a failed parse
			// tempKeyFob stays 0, so the range and checksum block below is skipped.
			if (retVal && !int.TryParse(oneUser.KeyFob, out tempKeyFob))
			{
				retVal = false;
				message = String.Format("Invalid exception. Setting {0}.Keyfob to [{1}]. Valid range from 0, {2}-{3}", GetType().Name, oneUser.KeyFob, MIN_KEYFOB, MAX_KEYFOB);
			}


			// Keyfob Zero must be allowed.
	        if (tempKeyFob > 0)
	        {
				if (retVal)
				{
					// For example, "5" parses and is above 0, but it is below MIN_KEYFOB 11, so it
					// fails here.
					if (!PIFValidator.Validate("Rg{[" + MIN_KEYFOB + "-" + MAX_KEYFOB + "]}", oneUser.KeyFob))
					{
						retVal = false;
						message = String.Format("Invalid exception. Setting {0}.Keyfob to [{1}]. Valid range from 0, {2}-{3}", GetType().Name, oneUser.KeyFob, MIN_KEYFOB, MAX_KEYFOB);
					}
				}


				if (retVal)
				{
					// The checksum is tested only after the range check has passed.
					if (!CheckSumCalculator.ValidCheckSumFromString(oneUser.KeyFob))
					{
					retVal = false;
						message = String.Format("Invalid checksum. Setting {0}.Keyfob to [{1}]. Valid range from 0, {2}-{3}", GetType().Name, oneUser.KeyFob, MIN_KEYFOB, MAX_KEYFOB);
					}
				}
	        }
	        

			return retVal;
        }

        /// <summary>
        /// This returns false when newPasscode falls in a window of up to two on each side of
        /// oriPasscode that never crosses into another tens decade. For "1234" the window is
        /// 1232–1236, for "1230" it is 1230–1232, and for "1239" it is 1237–1239. oriPasscode must
        /// be non-empty and numeric, or int.Parse or the last-character index throws.
        /// </summary>
        public bool ValidatePasscode(String oriPasscode, String newPasscode)
        {
            bool retVal = true;
            int oriUint = 0;
            int oriInt = 0;
            int newUint = 0;
            int newInt = 0;
            int oriLast = 0;

            oriInt = int.Parse(oriPasscode);
            oriLast = oriPasscode[oriPasscode.Length - 1];

            // oriLast holds the character code, which is why the cases are written as digit + '0'.
            // oriUint becomes the lower bound of the window.
            switch (oriLast)
            {
                case 0 + '0':
                    oriUint = oriInt - 0;
                    break;
                case 1 + '0':
                    oriUint = oriInt - 1;
                    break;
                default:
                    oriUint = oriInt - 2;
                    break;
            }

            // newUint becomes the upper bound. It stops at the decade's 9, so "1238" gives 1239.
            switch (oriLast)
            {
                case 9 + '0':
                    newUint = oriInt - 0;
                    break;
                case 8 + '0':
                    newUint = oriInt + 1;
                    break;
                default:
                    newUint = oriInt + 2;
                    break;
            }

            newInt = 0;
            // A new passcode that does not parse counts as 0, which falls in the window only when
            // oriPasscode is "0", "1" or "2".
            int.TryParse(newPasscode, out newInt);
            // Both bounds are inclusive and the comparison is numeric, so "0123" conflicts with
            // "123".
            if (newInt >= oriUint && newInt <= newUint)
            {
                retVal = false;
            }
            return retVal;
        }

        public virtual List<RPSUser> GetAllUsers()
        {
            return new List<RPSUser>();
        }

		public virtual List<RPSPoint> GetAllPoints()
		{
			throw new NotImplementedException("STBasePanel - GetAllPoints()");
		}

		public virtual RPSPoint GetPoint(int id)
		{
			throw new NotImplementedException("STBasePanel - GetPoint(int id)");
		}

		public virtual List<RPSArea> GetAllAreas()
		{
			throw new NotImplementedException("STBasePanel - GetAllAreas()");
		}

		public virtual RPSArea GetArea(int id)
		{
			throw new NotImplementedException("STBasePanel - GetArea(int id)");
		}

		public virtual List<RPSPointProfile> GetAllPointProfiles()
		{
			throw new NotImplementedException("STBasePanel - GetAllPointProfiles()");
		}

		public virtual RPSPointProfile GetPointProfile(int id)
		{
			throw new NotImplementedException("STBasePanel - GetPointProfile(int id)");
		}

		public virtual string GetDataLock()
		{
			throw new NotImplementedException("STBasePanel - CheckDataLock(string dataLock)");
		}

        /// <summary>
        /// A numeric value outside the defined enum members reaches the default case and throws.
        /// </summary>
        public virtual BasePanelConnector CreateConnector(STBasePanel.ConnectorType type)
        {
            switch (type)
            {
                case ConnectorType.USB_CONNECTOR:
                    return new USBConnector();
                case ConnectorType.UDP_CONENCTOR:
                    return new UDPConnector();
                case ConnectorType.CLOUD_CONNECTOR:
                    return new CloudConnector();
                default:
                    throw new Exception("Connector type not supported.");
            }
        }

        // Return false if the panel does not support cloud connection.
        virtual public bool IsSupportedCloud()
        {
            // Panels are treated as having no cloud connection unless a panel type overrides this.
            return false;
        }

        /// <summary>
        /// These numeric values are the m_Connectors keys used by AddConnector(ConnectorType, …)
        /// and ChooseConnector(ConnectorType). Renumbering them moves every connector to a
        /// different slot.
        /// </summary>
        public enum ConnectorType
        {
            USB_CONNECTOR = 0,
            UDP_CONENCTOR = 1,
            CLOUD_CONNECTOR = 2
        }
    }
}
