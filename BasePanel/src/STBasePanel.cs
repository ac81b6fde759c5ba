/*
 * Abstract base for a panel driver. It keeps a table of connectors keyed by connector type or by
 * the order they were added, sends command packets over the selected connector, loads stored PIF
 * data from a database source, and validates user records before they are written. Callers
 * register connectors with AddConnector, pick one with ChooseConnector, then call ConnectAsync.
 * ConnectAsync connects, lets the subclass's ValidConnectionAsync check the link, and handshakes
 * before any arm, disarm or status command is used; the arm, disarm, area status and unbypass-all
 * methods throw when the selected link is down. Connector status changes flow through
 * HandleConnectorOnStatusChanged into PanelStatus and the OnStatusChanged event, stamped with the
 * PanelInfo identity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BasePanel.Commands;
using BasePanel.Utils;
using NLog;
using BasePanel.Enums;
using System.Data;
using RPSDatabase.BLL.DTO;
using BasePanel.PanelAbstractions;
using BasePanel.Connectors;
using Newtonsoft.Json;
using BasePanel.Commands.Execute;
using BasePanel.Commands.Reply;
using PIFParameter.Validators;
using BasePanel.Database.Accounts;
using BasePanel.Database.PIF;
using BasePanel.Interfaces;
using RPSCloud;

namespace BasePanel
{
    /// <summary>
    /// Derived panels supply the abstract reads and writes, the limits behind GetAttributes, and
    /// the AREA_COUNT, AREA_LEVEL_COUNT and MAX_USER_GROUP values that the user checks build their
    /// ranges from.
    /// </summary>
    abstract public class STBasePanel : IDisposable
    {
        /// <summary>
        /// Numeric values double as keys into m_Connectors when a connector is added with
        /// AddConnector(ConnectorType, ...) or picked with ChooseConnector.
        /// </summary>
        public enum ConnectorType : int
        {
            USB_CONNECTOR    = 0,
            UDP_CONNECTOR    = 1,
            CLOUD_CONNECTOR  = 2,
            TCP_CONNECTOR    = 3,
            MOBILE_CONNECTOR = 4,
            // Names the scheduler uses.
            UDP = UDP_CONNECTOR,
            /// <summary>
            /// Each short name has the same value as its long form, so either resolves to the same
            /// dictionary key and the same CreateConnector case.
            /// </summary>
            CLOUD = CLOUD_CONNECTOR,
            TCP = TCP_CONNECTOR,
            MOBILE = MOBILE_CONNECTOR
        }


        #region Private Members
        /// <summary>
        /// Backing store for PanelInfo. RaiseStatusChangeEvent reads its identity fields directly,
        /// so it must be set before a status event is raised.
        /// </summary>
        private PanelDTO panel;
        #endregion

        #region Protected Members
        /// <summary>
        /// Key of the active connector in m_Connectors. The default 0 matches both USB_CONNECTOR
        /// and the key given to the first connector added without a type. Command methods read it
        /// through the dictionary indexer, which throws KeyNotFoundException when no connector has
        /// this key.
        /// </summary>
        protected int m_connectorIndex = 0;
        #endregion

        #region Public Members

        public const int EXIT_DELAY_STEP  = 5;
        public const int ENTRY_DELAY_STEP = 5;

        // User limit settings
        public const int MAX_USER_NAME  = 32;    // 32 characters for user name
        public const int MIN_PASSCODE   = 3;     // 3 characters (digit)
        public const int MAX_PASSCODE   = 6;     // 6 characters (digit)
        public const int MIN_KEYFOB     = 11;    // Keyfob limit between 11-167772156
        public const int MAX_KEYFOB     = 167772156;
        
        /// <summary>
        /// Upper bounds used by Check_OutOfRange_UserAttribute for the site code and access code of
        /// each card format. A site code equal to its maximum is accepted only together with an
        /// access code of 0.
        /// </summary>
        public static readonly int SITECODE_26_BIT_MAX = 255;
        public static readonly int SITECODE_37_BIT_WITH_SITECODE_MAX = 65535;
        public static readonly long WIEGAND_37_BIT_MAX = 1099511627774;
        public static readonly uint WIEGAND_26_BIT_MAX = 65534;
        public static readonly long WIEGAND_37_BIT_WITH_SITECODE_MAX = 524287;

        /// <summary>
        /// Cached by GetAttributes and cleared by GetPIFBytesAsync. The user checks refresh it
        /// through GetAttributes before reading limits, so a panel override of GetAttributes is
        /// what they see.
        /// </summary>
        public PanelAbstractions.PanelAttributes attributes;

        #endregion

        #region Destructor
        /// <summary>
        /// Finalizer path: Dispose(false) only marks the object disposed and leaves connectors and
        /// references untouched.
        /// </summary>
        ~STBasePanel()
        {
            Dispose(false);
        }
        #endregion
        #region Events
        /// <summary>
        /// Raised by RaiseStatusChangeEvent after a connector status change; Dispose(true) drops
        /// every subscriber by setting it to null.
        /// </summary>
        public event PanelStatusEvent OnStatusChanged;
        public event ReportProgressEvent OnProgressEvent;
        #endregion

        //Class abstractions
        public PanelDTO PanelInfo { 
            get {
                return panel;
            } 
            set {
                // Account is rebuilt from the new PanelDTO before the field is replaced, so after
                // a set both describe the same panel.
                Account = new Account(value);
                panel = value;
            } 
        }
        public Account Account { get; set; }
        public string RomRevision { get; set; } //Get from panel.
        public string PanelGUID { get; set; }
        public DateTime LastUpdate { get; set; }

        public PanelStatusType PanelStatus { get; set; }

        public RPSEnums.DBPanelTypes PanelType { get; protected set; } //To be deprecated. This should come from panel class

        /// <summary>
        /// Connected copies the active link's state into this flag when a connector exists;
        /// DisconnectAsync clears it.
        /// </summary>
        public Boolean IsSyncing { get; private set; }

        public string OperatorID { get; set; }

        /// <summary>
        /// An IPIFDB; typed dynamic so that callers can also set the connection settings of a PIFDB on it.
        /// </summary>
        public dynamic DBSource { get; set; }

        public readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        public IBasePIFItems Items { get; set; }

        public PIFTools Tools = new PIFTools();

        /// <summary>
        /// Connectors keyed either by ConnectorType value or, for the single-argument AddConnector,
        /// by the dictionary count at the time of adding.
        /// </summary>
        protected readonly Dictionary<int, IPanelConnector> m_Connectors = new Dictionary<int, IPanelConnector>();

        #region Constructors

        public STBasePanel()
        {
            this.LastUpdate = DateTime.Now;
            IsSyncing = false;
        }

        public STBasePanel(int panelType)
            : this()
        {
            // Panel type numbers not defined in the enum are ignored, leaving PanelType at its
            // default value.
            if (Enum.IsDefined(typeof(RPSEnums.DBPanelTypes), panelType))
                this.PanelType = (RPSEnums.DBPanelTypes)panelType;
        }

        #endregion

        #region Connectivity

        public void RemoveConnectors()
        {
            try
            {
                // Each connected link is disconnected before it is disposed. The cast expects
                // every connector to derive from BasePanelConnector. Any exception is logged and
                // ends the loop early, so Clear is skipped and the remaining entries stay in the
                // table.
                foreach (var key in m_Connectors.Keys)
                {
                    if (m_Connectors[key].Connected)
                        m_Connectors[key].Disconnect();
                    ((BasePanelConnector)m_Connectors[key]).Dispose();

                }
                m_Connectors.Clear();
            }
            catch (Exception ex){ Logger.Error(ex); }
        }

        public void AddConnector(IPanelConnector connector)
        {
            // Subscribing here routes every status change of this connector into PanelStatus and
            // OnStatusChanged, whether or not it is the active connector.
            connector.StatusChanged += new PanelStatusEvent(this.HandleConnectorOnStatusChanged);
            // The key is the current count, so with only untyped adds the keys run 0, 1, 2. Mixed
            // with typed adds the key can already be taken. For example, after adding TCP (3) and
            // two untyped connectors at 1 and 2, the next untyped add computes key 3 and
            // Dictionary.Add throws ArgumentException.
            m_Connectors.Add(m_Connectors.Count, connector);
        }
        public void AddConnector(ConnectorType connectorIndex, IPanelConnector connector)
        {
            connector.StatusChanged += new PanelStatusEvent(this.HandleConnectorOnStatusChanged);
            // Adding the same type twice throws ArgumentException from Dictionary.Add; the key
            // must be free, for example after RemoveConnectors.
            m_Connectors.Add((int)connectorIndex, connector);
        }

        public Task HandleConnectorOnStatusChanged(PanelEventArgs e)
        {
            // Stores the latest status from any registered connector, then forwards the event with
            // the panel identity attached.
            PanelStatus = e.StatusType;
            RaiseStatusChangeEvent(e);
            return Task.CompletedTask;
        }

        virtual public async Task<bool> ConnectAsync()
        {
            bool bRet = false;
            // The handler is set before the connector's ConnectAsync, because the connector may
            // call the subclass's ValidConnectionAsync while the link is being set up.
            m_Connectors[m_connectorIndex].SetValidHandler(ValidConnectionAsync);
            //For instance UDP connector has CoreItem to invoke ValidConnection
            bRet = await m_Connectors[m_connectorIndex].ConnectAsync();
            if (bRet)
            {
                // The handshake runs only once the link is up and needs PanelInfo to be set. If it
                // fails, the link is disconnected and false is returned, so a link that did not
                // pass the handshake is not left open.
                bRet = await this.PerformHandshakeAsync(PanelInfo.PanelTypeStr);
                if (bRet)
                {
                    Logger.Info($"Successfully connected to to connect to panel {PanelInfo.Name}.");
                }
                else
                {
                    Logger.Error($"Attempting to connect to panel {PanelInfo.Name}. Connection succeeded. Handshaking failed.");
                    m_Connectors[m_connectorIndex].Disconnect();
                }
            }
            return bRet;
        }
        virtual public async Task<bool> Connect(String port, String IP)
        {
            // The exact-type comparison rejects other connector types and also subclasses of
            // UDPConnector.
            if (m_Connectors[m_connectorIndex].GetType() != typeof(Connectors.UDPConnector))
            {
                throw new ArgumentException("Attempting to connect to the wrong connector type.");
            }
            ((Connectors.UDPConnector)(m_Connectors[m_connectorIndex])).PanelIP = IP;
            ((Connectors.UDPConnector)(m_Connectors[m_connectorIndex])).PanelPort = port;
            // IP and port are written to the connector first, so the connection below uses them.
            return await this.ConnectAsync();
        }

        virtual public async Task DisconnectAsync()
        {
            try
            {
                // Sends the end-communication request before dropping the link. A failure here
                // is logged, the link is still dropped, and the cleanup in finally still runs.
                E0x1EEndCommunication endCommunication = new E0x1EEndCommunication(m_Connectors[m_connectorIndex]);
                endCommunication.BuildPacket(EndCommunicationOption.HangUpWithOKEvent);
                await endCommunication.ExecuteAsync(false);
                m_Connectors[m_connectorIndex].Disconnect();
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                try
                {
                    // TryGetValue avoids a second KeyNotFoundException when the original failure
                    // was a missing connector key.
                    IPanelConnector connector;
                    if (m_Connectors.TryGetValue(m_connectorIndex, out connector) && connector.Connected)
                        connector.Disconnect();
                }
                catch (Exception dex) { Logger.Error(dex); }
            }
            finally
            {
                // SpinUntil with a predicate that is always false blocks the calling thread for
                // the full 1000 ms. It runs on both the success and the failure path.
                System.Threading.SpinWait.SpinUntil(() => false, 1000);//Allow disconnect command to complete.

                this.IsSyncing = false;
            }
        }

        async public Task<E0x3CRetrieveBusModuleDiagnosticsReply> GetBusModuleDiagnosticsAsync(RetrieveBusModuleDiagnosticsOption roption, int index)
        {
            // Unlike the arm and disarm methods, this does not check Connected first. The option
            // and index go straight into the packet, and the reply object is returned as received.
            E0x3CRetrieveBusModuleDiagnostics busModuleDiagnostics = new E0x3CRetrieveBusModuleDiagnostics(m_Connectors[m_connectorIndex]);
            busModuleDiagnostics.BuildPacket(roption, index);
            await busModuleDiagnostics.ExecuteAsync(true);
            return busModuleDiagnostics.Reply;
        }
        virtual public async Task< bool > ArmPanelAreasAsync(byte[] areas, ArmingType armingType)
        {
            if (!m_Connectors[m_connectorIndex].Connected)
            {
                throw new Exception("Panel not connected");
            }
            IPanelConnector connector = m_Connectors[m_connectorIndex];
            // Each arming kind maps to its own command. The method waits for the reply and returns
            // its Success flag.
            switch (armingType)
            {
                case ArmingType.Arm:
                    E0x02ExitArea armRequest = new E0x02ExitArea(connector);
                    armRequest.BuildPacket(areas);
                    
                    await armRequest.ExecuteAsync(true);
                    return armRequest.Reply.Success;

                case ArmingType.DelayArm:
                    E0x03PerimeterDelayExit delayArmRequest = new E0x03PerimeterDelayExit(connector);
                    delayArmRequest.BuildPacket(areas);
                    await delayArmRequest.ExecuteAsync(true);
                    return delayArmRequest.Reply.Success;

                case ArmingType.InstantArm:
                    E0x04PerimeterInstantArm instantArmRequest = new E0x04PerimeterInstantArm(connector);
                    instantArmRequest.BuildPacket(areas);
                    await instantArmRequest.ExecuteAsync(true);
                    return instantArmRequest.Reply.Success;

                // Any other ArmingType sends nothing and reports success.
                default:
                    return true;
            }
        }
        virtual public async Task<bool>DisarmPanelAreasAsync(byte[] areas)
        {
            if (!m_Connectors[m_connectorIndex].Connected)
            {
                throw new Exception("Panel not connected");
            }
            IPanelConnector connector = m_Connectors[m_connectorIndex];
            E0x01DisarmAreas disarmRequest = new E0x01DisarmAreas(connector);
            disarmRequest.BuildPacket(areas);
            await disarmRequest.ExecuteAsync(true);


            return disarmRequest.Reply.Success;
        }

        /// <summary>
        ///  this method return panel areas Status
        /// </summary>
        virtual public async Task<List<PanelAreaStatus>> GetPanelAreaStatusAsync()
        {

            if (!m_Connectors[m_connectorIndex].Connected)
            {
                throw new Exception("Panel not connected");
            }

            IPanelConnector connector = m_Connectors[m_connectorIndex];
           
            E0x44RequestAllAreaStatus areastatusrequest = new E0x44RequestAllAreaStatus(connector);
            // No BuildPacket call precedes ExecuteAsync here; the request is sent as constructed
            // and the reply's status list is returned.
            await areastatusrequest.ExecuteAsync(true);

            return areastatusrequest.Reply.PanelAreaStatuses;
        }

        virtual public async Task<bool> UnbypassPanelAllPointsAsync(byte[] areas )
        {
            if (!m_Connectors[m_connectorIndex].Connected)
            {
                throw new Exception("Panel not connected");
            }
            IPanelConnector connector = m_Connectors[m_connectorIndex];

            // Sends one unbypass-all request for the given areas. Unbypassing single points goes
            // through the abstract UnbypassPanelPointsAsync instead.
            E0x0AUnbypassAllPoints unbypassrequest = new E0x0AUnbypassAllPoints(connector);
            unbypassrequest.BuildPacket(areas);
             await unbypassrequest.ExecuteAsync(true);

            return unbypassrequest.Reply.Success;
        }

        #endregion

        #region PIFHandling

        public async Task<bool> GetPIFBytesAsync(bool ToItem = false)
        {
            bool loaded = false;
            if (Items != null)
            {
                // Attributes are dropped so the next GetAttributes call creates them anew.
                attributes = null;
                // Result is read in the continuation. If the database task faulted, it throws an
                // AggregateException. loaded stays false when Items is null or no record is returned.
                loaded = await DBSource.GetPifAsync(PanelGUID).ContinueWith<bool>(new Func<Task<DATDTO>, bool >(
                    ((Task<DATDTO> DATdto) => {
                        if (DATdto.Result != null)
                        {//Data comes back from DB as an object not a byte array....
                            var test = this.Items.RawPIF;
                            // The record's data replaces RawPIF before FromPIF runs, so parsing
                            // works on the newly loaded bytes.
                            Items.RawPIF = DATdto.Result.data;
                            if (ToItem)
                            {
                                this.Items.FromPIF(true);
                            }
                            return true;
                        }
                        else
                            return false;
                    })));
            }
            return loaded;
        }

        /// <summary>
        /// Loads the stored PIF of the panel named by Account (callers that set DBSource to a PIFDB).
        /// </summary>
        public void GetPIFBytes()
        {
            if (Items != null)
            {
                // (string)Account compiles only through a string conversion that Account defines.
                // DBSource is dynamic, so GetPif is bound at run time and fails there if the
                // object does not provide it.
                Items.RawPIF = DBSource.GetPif((string)Account);
            }
        }

        #endregion PIFHandling

        #region Non-async events
        public virtual PanelAttributes GetAttributes() {
            // Creates default attributes on first use with WirelessType NotAssigned. Later calls
            // return the same object until attributes is cleared.
            if (this.attributes == null)
            {
                this.attributes = new PanelAttributes();
                this.attributes.WirelessType = PanelAttributes.WirelessTypes.NotAssigned;
            }
            return this.attributes; 
        }
        virtual public RPSUser GetUser(int index)
        {
            // The base version returns an empty user. Check_Exist_UserAttribute compares against
            // this result, so duplicate detection compares against a blank user unless a panel
            // overrides it.
            return new RPSUser();
        }

        protected List<byte[]> SplitListIntoByteArrayInGroups(List<int> list, int groupInNumber, int subtraction = 0)
        {
            // Chunks the list by position and subtracts the offset before converting each value to
            // a byte. Example: [1,2,3,4,5] with group 2 and subtraction 1 gives [0,1], [2,3], [4].
            // Convert.ToByte throws OverflowException when a result falls outside 0 to 255.
            return list.Select((value, index) => new { value, index }).GroupBy(x => x.index / groupInNumber).Select(group => group.Select(x => Convert.ToByte(x.value - subtraction)).ToArray()).ToList();
        }

        #region Abstract items
        public abstract Task<bool>             ValidConnectionAsync               ( PanelConnectionEventArgs e );
        public abstract Task                   GetFullPIFFromPanelAsync           ( );
        public abstract Task                   GetPIFDifferencesFromPanelAsync    ( IBasePIFItems PanelItems );
        public abstract Task                   WritePIFDifferencesToPanelAsync    ( IBasePIFItems PanelItems );
        public abstract Task<string>           GetDataLockFromPanelAsync          ( IPanelConnector connector );
        public abstract Task                   BypassPanelPointsAsync             ( List<int> points );
        public abstract Task                   UnbypassPanelPointsAsync           ( List<int> points );
        public abstract Task<List<PanelPointStatus>> GetPanelPointStatusAsync     ( ushort point );

        #endregion
        #region Constant Abstract
        /// <summary>
        /// With these base values of 0, the area count, area level and user group ranges in
        /// Check_OutOfRange_UserAttribute accept only 0.
        /// </summary>
        public virtual int AREA_COUNT { get { return 0; } }
        public virtual int AREA_LEVEL_COUNT { get { return 0; } }
        public virtual int MAX_USER_GROUP { get { return 0; } }
        #endregion
        public virtual bool Check_Index_UserAttribute(int index,out string message) {
            bool ok = true;
            message = string.Empty;
            attributes = this.GetAttributes();
            //index
            PIFParameter.Validators.ParameterTypeValidation pValidator = new PIFParameter.Validators.ParameterTypeValidation();
            // The range pattern is built as text and interpreted by ParameterTypeValidation; for
            // example, MaxUsers 32 yields Rg{[0-32]}.
            if (!pValidator.Validate("Rg{[0-" + attributes.MaxUsers + "]}", index))
            {
                ok = false;
                message = string.Format("Range exception. Setting {0}.UserNumber to [{1}]. Valid range from 0-{2}", this.GetType().Name, index, attributes.MaxUsers);
            }
            return ok;
        }
        /// <summary>
        /// Checks run in a fixed order and each is gated on ok, so the message describes only the
        /// first failure. The order is: index, name, exact passcode length, passcode length range,
        /// area count, area levels, user group, then card data.
        /// </summary>
        public virtual bool Check_OutOfRange_UserAttribute(int index, RPSUser oneUser, out string message)
        {
            bool ok = true;
            message = string.Empty;
            attributes = this.GetAttributes();
            if (!this.Check_Index_UserAttribute(index, out message))
            {
                ok = false;
            }
            //UserName
            if (ok && (string.IsNullOrEmpty(oneUser.UserNameFirstLanguage) || oneUser.UserNameFirstLanguage.Length > MAX_USER_NAME))
            {
                ok = false;
                message = string.Format("Length exception. Setting {0}.UserName to [{1}]. Valid length {2}", this.GetType().Name, oneUser.UserNameFirstLanguage, MAX_USER_NAME);
            }
            //Passcode
            if (ok && attributes.PasscodeLength > 0 && oneUser.Passcode.Length != attributes.PasscodeLength)
            {
                ok = false;
                message = string.Format("Length exception. Setting {0}.Passcode to [{1}]. Valid length {2}", this.GetType().Name, oneUser.Passcode, attributes.PasscodeLength);
            }
            // An empty passcode skips the length range check, so blank passcodes pass unless a
            // fixed length is set.
            if (ok && oneUser.Passcode.Length > 0)
            {
                if (oneUser.Passcode.Length < MIN_PASSCODE || oneUser.Passcode.Length > MAX_PASSCODE)
                {
                    ok = false;
                    message = string.Format("Range exception. Setting {0}.Passcode to [{1}]. Valid range from {2}-{3} digits or Blank", this.GetType().Name, oneUser.Passcode, MIN_PASSCODE, MAX_PASSCODE);
                }
            }
            PIFParameter.Validators.ParameterTypeValidation pValidator = new PIFParameter.Validators.ParameterTypeValidation();
            //AreaLevels
            if (ok)
            {
                if (!pValidator.Validate("Rg{[0-" + AREA_COUNT + "]}", oneUser.AreaLevels.Length))
                {
                    ok = false;
                    message = string.Format("Range exception. Setting {0}.Area Number to [{1}]. Valid number from 0-{2}", this.GetType().Name, oneUser.AreaLevels.Length, AREA_COUNT);
                }
            }
            if (ok)
            {
                var levelcount = AREA_LEVEL_COUNT;
                // The level ceiling depends on oneUser.Index, not the index argument. With
                // AREA_LEVEL_COUNT 8, user 0 gets the pattern Rg{[0-8]} and user 5 gets Rg{[0-7]}.
                if(oneUser.Index >0)
                {//Panel supports the master user = 0
                    levelcount--;//Remove one level for master user. Level NULL
                }
                foreach (int al in oneUser.AreaLevels)
                {
                    if (!pValidator.Validate("Rg{[0-" + levelcount + "]}", al))
                    {
                        ok = false;
                        message = string.Format("Range exception. Setting {0}.AreaLevels to [{1}]. Valid range from 0-{2}", this.GetType().Name, al, levelcount);
                        break;
                    }
                }
            }
            //UserGroup
            if (ok)
            {
                if (!pValidator.Validate("Rg{[0-" + this.MAX_USER_GROUP + "]}", oneUser.UserGroup))
                {
                    ok = false;
                    message = string.Format("Range exception. Setting {0}.UserGroup to [{1}]. Valid range from 0-{2}", this.GetType().Name, oneUser.UserGroup, this.MAX_USER_GROUP);
                }
            }
            //SiteCode AccessCode
            if (ok)
            {
                // Card types other than the three Wiegand formats skip card validation. A break
                // inside an if ends the whole switch, which has the same effect as reaching the
                // case's final break because ok is already false.
                switch (attributes.CardDataType)
                {
                    case PanelAttributes.CardDataTypes.Wiegand26:
                        if (ok)
                        {
                            if (!pValidator.Validate("Rg{[0-" + SITECODE_26_BIT_MAX + "]}", oneUser.SiteCode))
                            {
                                ok = false;
                                message = string.Format("Range exception. Setting {0}.SiteCode to [{1}]. Valid range from 0-{2}", this.GetType().Name, oneUser.SiteCode, SITECODE_26_BIT_MAX);
                                break;
                            }
                        }
                        // Site code 255 is accepted only with AccessCode 0. For example, SiteCode
                        // 255 with AccessCode 10 fails with the SiteCode message.
                        if (ok && oneUser.SiteCode== SITECODE_26_BIT_MAX && (oneUser.AccessCode != 0))
                        {
                            ok = false;
                            message = "Invalid SiteCode. Please enter a valid SiteCode. 26 bit Range(1 - 254).37 bit Range(1 - 65534)";
                            break;
                        }
                        if (ok &&  !(oneUser.AccessCode >= 0 && oneUser.AccessCode <= WIEGAND_26_BIT_MAX))
                        {
                            ok = false;
                            message = string.Format("Range exception. Setting {0}.AccessCode to [{1}]. Valid range from 0-{2}", this.GetType().Name, oneUser.AccessCode, WIEGAND_26_BIT_MAX);
                        }
                        break;
                    case PanelAttributes.CardDataTypes.Wiegand37:
                        // Cards in this format must carry SiteCode 0, and the access code range is
                        // much wider than in the other two formats.
                        if (ok && oneUser.SiteCode != 0)
                        {
                            ok = false;
                            message = string.Format("Value exception. Setting {0}.SiteCode to [{1}]. Value must be 0", this.GetType().Name, oneUser.SiteCode);
                            break;
                        }
                        if (ok && !(oneUser.AccessCode >= 0 && oneUser.AccessCode <= WIEGAND_37_BIT_MAX))
                        {
                            ok = false;
                            message = string.Format("Range exception. Setting {0}.AccessCode to [{1}]. Valid range from 0-{2}", this.GetType().Name, oneUser.AccessCode, WIEGAND_37_BIT_MAX);
                        }
                        break;
                    case PanelAttributes.CardDataTypes.Wiegand37WithSiteCode:
                        if (ok)
                        {
                            if (!pValidator.Validate("Rg{[0-" + SITECODE_37_BIT_WITH_SITECODE_MAX + "]}", oneUser.SiteCode))
                            {
                                ok = false;
                                message = string.Format("Range exception. Setting {0}.SiteCode to [{1}]. Valid range from 0-{2}", this.GetType().Name, oneUser.SiteCode, SITECODE_37_BIT_WITH_SITECODE_MAX);
                                break;
                            }
                        }
                        // The same rule as the 26-bit case, with 65535 as the reserved site code
                        // that requires AccessCode 0.
                        if (ok && oneUser.SiteCode == SITECODE_37_BIT_WITH_SITECODE_MAX && (oneUser.AccessCode != 0))
                        {
                            ok = false;
                            message = "Invalid SiteCode. Please enter a valid SiteCode. 26 bit Range(1 - 254).37 bit Range(1 - 65534)";
                        }
                        else
                        {
                            if (ok)
                            {
                                if (!(oneUser.AccessCode >= 0 && oneUser.AccessCode <= WIEGAND_37_BIT_WITH_SITECODE_MAX))
                                {
                                    ok = false;
                                    message = string.Format("Range exception. Setting {0}.AccessCode to [{1}]. Valid range from 0-{2}", this.GetType().Name, oneUser.AccessCode, WIEGAND_37_BIT_WITH_SITECODE_MAX);
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }

            return ok;
        }

        /// <summary>
        /// Check basic conflicts during add one user.
        /// Panel can override this to do advanced check
        /// </summary>
        public virtual bool Check_Conflict_UserAttribute(int index, RPSUser oneUser, out string message)
        {
            bool ok = true;
            message = string.Empty;
            attributes = this.GetAttributes();
            // The passcode check runs only when the new user has a passcode. The first conflict
            // found sets the message and stops the loop.
            if (ok)
            {
                // GetAllUsers returns an empty list in the base class, so no conflicts are found
                // unless a panel overrides it. The user being set is skipped by comparing each
                // user's Index with the index argument.
                var users = this.GetAllUsers();
                foreach (RPSUser user in users)
                {
                    if (user.Index == index)
                    { continue; }//self has conflict setting

                    // ValidatePasscode returns false on a conflict; for example, existing 1234
                    // against new 1235 conflicts.
                    if (!string.IsNullOrEmpty(oneUser.Passcode) && !this.ValidatePasscode(user.Passcode, oneUser.Passcode))
                    {
                        ok = false;
                        message = string.Format("Conflict exception. Setting {0}.Passcode to user {3} [{1}] conflict with exist user {4} [{2}] Passcode", this.GetType().Name, oneUser.Passcode, user.Passcode, oneUser.Index, user.Index);
                        break;
                    }
                    //check checkCard data.
                    if (ok && oneUser.AccessCode > 0)
                    {
                        if (oneUser.SiteCode.Equals(user.SiteCode))
                        {
                            if (oneUser.AccessCode.Equals(user.AccessCode))
                            {
                                ok = false;
                                message = string.Format("Conflict exception. Setting {0}.CardData to user {3} [{1}] conflict with exist user {4} [{2}] CardData", this.GetType().Name, oneUser.AccessCode, user.AccessCode, oneUser.Index, user.Index);
                                break;
                            }
                        }
                    }
                    //check keyfob
                    if (ok && !string.IsNullOrEmpty(oneUser.KeyFob) && oneUser.KeyFob != "0" && !string.IsNullOrEmpty(user.KeyFob))
                    {
                        // Key fobs are compared as numbers after long.Parse, so 0123 and 123
                        // conflict. An empty or "0" new fob skips this check.
                        if (long.Parse(oneUser.KeyFob).Equals(long.Parse(user.KeyFob)))
                        {
                            ok = false;
                            message = string.Format("Conflict exception. Setting {0}.KeyFob to user {3} [{1}] conflict with exist user {4} [{2}] KeyFob", this.GetType().Name, oneUser.KeyFob, user.KeyFob, oneUser.Index, user.Index);
                            break;
                        }
                    }
                }
            }
            return ok;
        }

        public virtual bool Check_Exist_UserAttribute(int index, RPSUser oneUser,out string message)
        {
            bool ok = true;
            message = string.Empty;
            attributes = this.GetAttributes();
            try
            {
                // Duplicate detection compares the JSON text of the cached user at index with the
                // incoming user. Any property difference counts as a change, while identical text
                // reports a duplicate. Any exception while fetching or serializing leaves ok true
                // and the message empty.
                var cachestr = Newtonsoft.Json.JsonConvert.SerializeObject(this.GetUser(index));
                var onestr = Newtonsoft.Json.JsonConvert.SerializeObject(oneUser);
                if (!onestr.Equals(cachestr))
                {
                    ok = true;
                    message = string.Empty;
                }
                else
                {
                    ok = false;
                    message = string.Format("Exist exception. duplicate setting {0} at same user[{1}] and same attributes", this.GetType().Name, oneUser.UserNameFirstLanguage);
                }
            }
            catch
            { }
            return ok;
        }

        public virtual bool Check_Invalid_UserAttribute(int index, RPSUser oneUser, out string message)
        {
            bool ok = true;
            message = string.Empty;
            attributes = this.GetAttributes();
            //Check Passcode
            int passcodeNumber = 0;
            // A passcode must either parse as an int or be null or empty.
            if (!int.TryParse(oneUser.Passcode, out passcodeNumber) && !string.IsNullOrEmpty(oneUser.Passcode))
            {
                ok = false;
                message = string.Format("Invalid exception. Setting {0}.Passcode to [{1}]. Valid range from {2}-{3} digits or Blank", this.GetType().Name, oneUser.Passcode, MIN_PASSCODE, MAX_PASSCODE);
            }

            //Check Keyfob
            int keyfob = 0;
            // Unlike the passcode, an empty or null KeyFob fails int.TryParse and is reported
            // invalid; "0" is the accepted blank value.
            if (ok && !int.TryParse(oneUser.KeyFob, out keyfob))
            {
                ok = false;
                message = string.Format("Invalid exception. Setting {0}.Keyfob to [{1}]. Valid range from 0, {2}-{3}", this.GetType().Name, oneUser.KeyFob, MIN_KEYFOB, MAX_KEYFOB);
            }
            // keyfob stays 0 when parsing failed or was skipped, so the range and checksum checks
            // run only for a positive parsed fob.
            if (keyfob > 0)
            {
                PIFParameter.Validators.ParameterTypeValidation pValidator = new PIFParameter.Validators.ParameterTypeValidation();
                var checkSumCalculator = new CheckSumCalculator();
                if (ok)
                {
                    // A fob outside MIN_KEYFOB to MAX_KEYFOB returns at once, before the checksum
                    // is computed.
                    if (!pValidator.Validate("Rg{[" + MIN_KEYFOB + "-" + MAX_KEYFOB + "]}", oneUser.KeyFob))
                    {
                        ok = false;
                        message = string.Format("Invalid exception. Setting {0}.Keyfob to [{1}]. Valid range from 0, {2}-{3}", this.GetType().Name, oneUser.KeyFob, MIN_KEYFOB, MAX_KEYFOB);
                        return ok;//exit from here.
                    }
                }
                if (ok && !checkSumCalculator.ValidCheckSumFromString(oneUser.KeyFob))
                {
                    ok = false;
                    message = string.Format("Invalid checksum. Setting {0}.Keyfob to [{1}]. Valid range from 0, {2}-{3}", this.GetType().Name, oneUser.KeyFob, MIN_KEYFOB, MAX_KEYFOB);
                }
            }
            return ok;
        }

        /// <summary>
        /// Returns true when the two passcodes do not conflict. A non-numeric or empty original
        /// never conflicts. newPasscode goes through int.Parse, so it must be numeric whenever the
        /// original is. Example: 1234 and 1235 differ by 1 and both give 123 after dividing by 10,
        /// so the result is false. 1239 and 1240 differ by 1 but give 123 and 124, so the result is
        /// true.
        /// </summary>
        public bool ValidatePasscode(string oriPasscode, string newPasscode)
        {
            int oripin = 0;

            if (int.TryParse(oriPasscode, out oripin))
            {
                int newpin = int.Parse(newPasscode);
                int tdiff = Math.Abs(oripin - newpin);
                
                ///If the difference is greater than 2 then it never conflicts
                if (tdiff > 2)
                    return true;
                
                ///If the difference is 0 then it always conflicts
                if (tdiff == 0)
                    return false;
                
                return !(oripin/10 == newpin/10);
               
            }
            return true;
        }



        /// <summary>
        /// The base version returns no users, which leaves Check_Conflict_UserAttribute with
        /// nothing to compare against.
        /// </summary>
        virtual public List<RPSUser> GetAllUsers() { return new List<RPSUser>(); }

        virtual public void Dispose(bool disposing)
        {
            // Cleanup runs once, guarded by the disposed flag. With disposing true it removes and
            // disposes connectors and drops Account, the panel field, DBSource and the
            // OnStatusChanged subscribers. With false, as from the finalizer, it only sets the
            // flag.
            if (!disposed)
            {
                if (disposing)
                {
                   //dispose on connections here as well.
                    this.RemoveConnectors();

                    if (Account != null)
                    {
                        GC.SuppressFinalize(Account);
                        Account = null;
                    }
                    // Once this is null, RaiseStatusChangeEvent cannot stamp panel identity, so
                    // status events depend on the object not being disposed.
                    panel = null;

                    if (DBSource != null)
                    {
                        GC.SuppressFinalize(DBSource);
                        DBSource = null;
                    }

                    OnStatusChanged = null;
                }
                disposed = true;

            }
        }
        /// <summary>
        /// Set once by Dispose(bool); later calls skip all cleanup.
        /// </summary>
        public bool disposed = false;

        virtual public void Dispose() {
            this.Dispose(true);
            // Suppressing finalization after the full cleanup keeps the finalizer from calling
            // Dispose(false) later.
            GC.SuppressFinalize(this);
        }

        virtual public BasePanelConnector CreateConnector(ConnectorType type)
        { 
            // Creates a connector that is not yet registered; the caller still passes it to
            // AddConnector. Values outside the five cases throw.
            switch (type)
            {
                case ConnectorType.USB_CONNECTOR:
                    return new USBConnector();
                case ConnectorType.UDP_CONNECTOR:
                    return new UDPConnector();
                case ConnectorType.CLOUD_CONNECTOR:
                    return new ECSCloudConnector();
                case ConnectorType.TCP_CONNECTOR:
                    return new TCPConnector();
                case ConnectorType.MOBILE_CONNECTOR:
                    return new MobileWebConnectConnector();
                default:
                    throw new Exception("Connector type not supported.");
            }
        }

        virtual public  bool IsSupportedCloud( ) { return false; }

        #endregion

        #region Non-async methods

        abstract public List<RPSArea> GetAllAreas();
        abstract public List<T> GetAllAreas<T>() where T : RPSArea, new();
        abstract public T GetArea<T>(Int32 id) where T : RPSArea, new();
        abstract public RPSArea GetArea(Int32 id);
        abstract public List<RPSPointProfile> GetAllPointProfiles();
        abstract public RPSPointProfile GetPointProfile(Int32 id);
        abstract public List<T> GetAllPoints<T>() where T : RPSPoint, new();
        abstract public T GetPoint<T>(Int32 id) where T : RPSPoint, new();
        abstract public string GetDataLock();
        abstract public List<RPSUserGroup> GetAllUserGroups();
        abstract public List<RPSAuthorityLevel> GetAllAuthorityLevels();
        abstract public bool SetUser(int index, RPSUser oneUser);
        abstract public RPSLanguage GetLanguageSetting();
        abstract public RPSSupportedLang GetSupportedLanguages();

        abstract public PanelAutomation GetAutomationDeviceInfo();
        abstract public bool ValidateAutomationInfo(PanelAutomation automationDevice);
        abstract public bool SetAutomationDeviceInfo(PanelAutomation automationDevice);

        public void ChooseConnector(ConnectorType connectorIndex)
        {
            // Only stores the key. A missing key surfaces later, when ConnectAsync or a command
            // indexes m_Connectors; GetCurrentConnector reports it with its own exception.
            m_connectorIndex = (int)connectorIndex;
        }

        public void ChooseConnector(int connectorIndex)
        {
            m_connectorIndex = connectorIndex;
        }

        public IPanelConnector GetCurrentConnector()
        {
            IPanelConnector connector = null;
            if (!m_Connectors.TryGetValue(m_connectorIndex, out connector))
            {
                throw new Exception("Can not find connector object, unable to connect to panel");
            }
            return connector;
        }

        async internal Task<bool> PerformHandshakeAsync(String panelTypeStr)
        {
            bool retVal = false;
            try
            {
                // Exceptions from the connector are logged with the panel name and turned into
                // false, so ConnectAsync only sees a boolean.
                retVal =  await m_Connectors[m_connectorIndex].PerformHandShakeAsync(panelTypeStr);
            }
            catch (Exception ex)
            {
                Logger.Error("Failure during handshake with panel " + this.PanelInfo.Name + ": " + ex.Message);
            }
            return retVal;
        }
        public Boolean Connected()
        {
            bool retVal = false;
            // With no connectors, or with key -1, the result is false and IsSyncing is left as it
            // was. Otherwise the active link state is returned and copied into IsSyncing.
            if (   m_Connectors.Count == 0 
                || m_connectorIndex == -1)
            {
                retVal = false;
            }
            else
            {
                retVal = m_Connectors[m_connectorIndex].Connected;
                this.IsSyncing = retVal;
            }

            return retVal;
        }

        public void RaiseStatusChangeEvent(PanelEventArgs e)
        {
            // Account, operator, GUID, name and type are filled in before subscribers run, so
            // PanelInfo must be set.
            e.AccountID = this.panel.AccountID;
            e.OperatorID = OperatorID;
            e.PanelGUID = this.panel.GUID;
            e.PanelName = this.panel.Name;
            e.PanelType = this.panel.PanelTypeStr;
            if (this.OnStatusChanged != null)
            {
                OnStatusChanged(e);
            }
        }

        public void RaiseStatusChangeEvent(PanelEventArgs e, Utils.PanelStatusType s)
        {
            // Replaces the status carried by e before raising it through the identity-stamping
            // overload.
            e.StatusType = s;
            RaiseStatusChangeEvent(e);
        }

        public void RaiseReportProgressMsgEvent( String message )
        {
            if (this.OnProgressEvent != null)
            {
                // A message-only progress report tagged STATUS_MSG and PanelGUID. Nothing is built
                // when no one is subscribed.
                PanelEventArgs e = new PanelEventArgs(message, PanelStatusType.STATUS_MSG);
                e.PanelGUID = this.PanelGUID;
                this.OnProgressEvent(e);
            }
        }

        protected void RaiseReportProgressEvent( int count, int min, int max, int item, int packet, String message )
        {
            if (this.OnProgressEvent != null)
            {
                // count, min and max go into RangeCount, RangeBegin and RangeEnd; item and packet
                // are copied as given, alongside the message and PanelGUID.
                var e = new PanelEventArgs(message, PanelStatusType.STATUS_MSG);
                e.PanelGUID = this.PanelGUID;
                e.Item = item;
                e.Packet = packet;
                e.RangeBegin = min;
                e.RangeEnd = max;
                e.RangeCount = count;
                this.OnProgressEvent(e);
            }
        }
        #endregion
    }
}
