/*
 * Defines the row classes that Entity Framework 6 fills from the RPS database, and the RPSContext
 * through which they are queried and saved. Each class is a plain property bag: Nullable<T>
 * properties stand for columns that may hold null, and virtual navigation properties link
 * Enterprise, Holiday, Schedule, Panel and the panel child rows so that related rows can be
 * reached from a loaded entity. RPSContext exposes a DbSet for each entity type it works with and
 * takes its mapping from metadata named by its connection string, not from these classes. A
 * context built with an explicit connection string turns off automatic change detection, which
 * changes how edits must be saved.
 */
namespace RPSDatabase.EF
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Collections.Generic;

    /// <summary>
    /// Status row tying an account GUID to a panel ID. The three nullable flags and two dates let a
    /// row exist before registration, connection or licensing is known.
    /// </summary>
    public class AccountPanelMapping
    {
        public string AccountGUID { get; set; }
        public string PanelID { get; set; }
        public string RSCToken { get; set; }
        /// <summary>
        /// Nullable bool gives three states: true, false and not yet recorded (null). Callers must
        /// check HasValue rather than treat null as false.
        /// </summary>
        public Nullable<bool> IsRegistered { get; set; }
        public Nullable<bool> IsConnected { get; set; }
        public Nullable<System.DateTime> LicenseExpiration { get; set; }
        public Nullable<System.DateTime> LastStatusDateTime { get; set; }

    }
    /// <summary>
    /// Activity row keyed by a string GUID while also carrying nullable ActivityID and ID numbers.
    /// Code that reads either number must handle rows where it is null.
    /// </summary>
    public class Activity
    {
        public string GUID { get; set; }
        public Nullable<int> ActivityID { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public Nullable<int> ID { get; set; }
        public string Category { get; set; }
        public string Group { get; set; }
        public string Details { get; set; }
        public string PanelName { get; set; }
        public string AccountNum { get; set; }
        public string PanelType { get; set; }
    }

    /// <summary>
    /// Lookup row. ID and CategoryID are non-nullable ints, so a new instance starts at 0 for both
    /// until they are set.
    /// </summary>
    public class ActivityTypes
    {
        public int ID { get; set; }
        public string Identifier { get; set; }
        public Nullable<int> Status { get; set; }
        public string DisplayText { get; set; }
        public int CategoryID { get; set; }
    }
    /// <summary>
    /// Plan settings row. PollRate and the included data and text amounts are strings, while the
    /// wait, retry, operator and plan values are nullable ints, so numeric use of PollRate requires
    /// parsing.
    /// </summary>
    public class CellularDataPlan
    {
        public int DataPlanID { get; set; }
        public string DataPlanName { get; set; }
        public string IncludedData { get; set; }
        public string IncludedText { get; set; }
        public string PollRate { get; set; }
        public Nullable<int> AckWaitTime { get; set; }
        public Nullable<int> RetryCount { get; set; }
        public Nullable<int> CompareOperator { get; set; }
        public Nullable<int> DataPlan { get; set; }
    }

    public class Class1
    {
    }

    /// <summary>
    /// Pairs an init and a reset string under a Type and ID. DetectString has properties with the
    /// same two names, but there they are nullable ints, not text.
    /// </summary>
    public class CommonString
    {
        public string Type { get; set; }
        public int ID { get; set; }
        public string InitString { get; set; }
        public string ResetString { get; set; }
    }

    /// <summary>
    /// A GUID with a single string payload in data. Nothing in this class limits the size or format
    /// of that payload.
    /// </summary>
    public class DAT
    {
        public string GUID { get; set; }
        public string data { get; set; }
    }
    public class DataPlanMap
    {
        public string dataPlanMapKey { get; set; }
        public string dataPlanMapValue { get; set; }
    }
    /// <summary>
    /// Default data keyed by a non-nullable PANELTYPEID int. PIFDATAFILE sits beside it, just as
    /// PIFDataFile does on Panel and PanelTypes.
    /// </summary>
    public class DefaultDat
    {
        public int PANELTYPEID { get; set; }
        public string data { get; set; }
        public string PIFDATAFILE { get; set; }
    }

    /// <summary>
    /// Row keyed by ModemType and PanelType, both non-nullable ints. Its init and reset entries may
    /// be absent (null).
    /// </summary>
    public class DetectString
    {
        public int ModemType { get; set; }
        public int PanelType { get; set; }
        public Nullable<int> InitString { get; set; }
        public Nullable<int> ResetString { get; set; }
    }

    /// <summary>
    /// Root of the schedule hierarchy: holidays, schedules, user groups and users each hang off an
    /// Enterprise through its collections, and Holiday points back through EntId and its Enterprise
    /// property.
    /// </summary>
    public class Enterprise
    {
        /// <summary>
        /// Collections start as empty HashSets, so Add works on a freshly constructed Enterprise
        /// before it is saved or loaded and never hits a null collection.
        /// </summary>
        public Enterprise()
        {
            this.Holidays = new HashSet<Holiday>();
            this.Schedules = new HashSet<Schedule>();
            this.UserGroups = new HashSet<UserGroup>();
            this.Users = new HashSet<User>();
        }
    
        public int EntId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    
        /// <summary>
        /// Virtual, so when EF proxies are in use these collections can be loaded on first access;
        /// outside a live context that access may find them unloaded.
        /// </summary>
        public virtual ICollection<Holiday> Holidays { get; set; }
        public virtual ICollection<Schedule> Schedules { get; set; }
        public virtual ICollection<UserGroup> UserGroups { get; set; }
        public virtual ICollection<User> Users { get; set; }
    }
    /// <summary>
    /// History entry that identifies its panel both by PanelGUID and by a nullable PanelID. It
    /// copies AccountNum, EventName and PanelName as text rather than holding navigation
    /// properties.
    /// </summary>
    public class History
    {
        public string GUID { get; set; }
        public Nullable<int> HistoryID { get; set; }
        public Nullable<int> EventID { get; set; }
        /// <summary>
        /// The event date and time are separate nullable DateTime columns. A caller building one
        /// timestamp must take the date part from EventDate and the time part from EventTime.
        /// </summary>
        public Nullable<System.DateTime> EventDate { get; set; }
        public Nullable<System.DateTime> EventTime { get; set; }
        public string PanelGUID { get; set; }
        public Nullable<int> PanelID { get; set; }
        public string AccountNum { get; set; }
        public string AreaNum { get; set; }
        public string Details { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string EventName { get; set; }
        public string PanelName { get; set; }
    }
    /// <summary>
    /// Event definition. HistProtocolID and EventType are nullable ints carrying the same names as
    /// the keys of HistoryProtocol and HistoryEventType, but no navigation property connects them.
    /// </summary>
    public class HistoryEvent
    {
        public int EventID { get; set; }
        public Nullable<int> HistProtocolID { get; set; }
        public string EventName { get; set; }
        public string EventDescription { get; set; }
        public Nullable<int> EventType { get; set; }
    }

    public class HistoryEventType
    {
        public int EventTypeID { get; set; }
        public Nullable<int> EventGroupID { get; set; }
        public string Name { get; set; }
        public string PanelType { get; set; }
    }

    public class HistoryProtocol
    {
        public int HistProtocolID { get; set; }
        public string ProtocolName { get; set; }
    }

    /// <summary>
    /// Holiday owned by an Enterprise through a non-nullable EntId. It is linked to schedules only
    /// through Holiday_Skd_Relation rows.
    /// </summary>
    public class Holiday
    {
        /// <summary>
        /// The relation collection is created empty so links can be added to an unsaved Holiday.
        /// </summary>
        public Holiday()
        {
            this.Holiday_Skd_Relation = new HashSet<Holiday_Skd_Relation>();
        }

        public int HolidayId { get; set; }
        public int EntId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public Nullable<System.DateTime> HolidayDate { get; set; }
        /// <summary>
        /// Non-nullable flag, so every holiday is either recurring or not. HolidayDate itself may
        /// be null.
        /// </summary>
        public bool Recursive { get; set; }

        public virtual Enterprise Enterprise { get; set; }
        public virtual ICollection<Holiday_Skd_Relation> Holiday_Skd_Relation { get; set; }
    }

    /// <summary>
    /// Join row between a Holiday and a Schedule, with its own HolidaySkdId key. SkdId, HolidayId
    /// and EntID are all nullable, so a row can lack either side, and the matching navigation
    /// property is then null.
    /// </summary>
    public class Holiday_Skd_Relation
    {
        public int HolidaySkdId { get; set; }
        public Nullable<int> SkdId { get; set; }
        public Nullable<int> HolidayId { get; set; }
        public Nullable<int> EntID { get; set; }

        /// <summary>
        /// Navigation counterparts of HolidayId and SkdId. Navigating from either side requires
        /// that id to be set.
        /// </summary>
        public virtual Holiday Holiday { get; set; }
        public virtual Schedule Schedule { get; set; }
    }

    /// <summary>
    /// Pairs a panel GUID with an operator GUID. The class has no key of its own beyond these two
    /// strings.
    /// </summary>
    public class LockPanel
    {
        public string PanelGUID { get; set; }
        public string OperatorGUID { get; set; }
    }

    public class Master_Report
    {
        public int MR_ID { get; set; }
        public Nullable<int> PANEL_TYPE_ID { get; set; }
        public Nullable<int> APP_MODE { get; set; }
        public Nullable<int> LIST_INDEX { get; set; }
        public string LIST_TEXT_ID { get; set; }
        public string TITLE_TEXT_ID { get; set; }
        public string DESCRIPTION { get; set; }
    }
    /// <summary>
    /// GroupID and Order are shorts, so each holds values from -32768 to 32767. Order may be null.
    /// </summary>
    public class ModemGroup
    {
        public short GroupID { get; set; }
        public string Name { get; set; }
        public Nullable<short> Order { get; set; }
    }
    public class ModemProp
    {
        public int ID { get; set; }
        /// <summary>
        /// BaudRate is a nullable short, so it can hold values only up to 32767. StopBits is a
        /// nullable byte (0 to 255).
        /// </summary>
        public Nullable<short> BaudRate { get; set; }
        public string Parity { get; set; }
        public Nullable<short> DataBits { get; set; }
        public Nullable<byte> StopBits { get; set; }
    }
    /// <summary>
    /// The ATI0, ATI1 and ATI3 strings are stored per modem entry. List is a nullable flag, so null
    /// is distinct from false.
    /// </summary>
    public class ModemSearch
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string ATI0 { get; set; }
        public string ATI1 { get; set; }
        public string ATI3 { get; set; }
        public Nullable<bool> List { get; set; }
    }
    public class Module_Details
    {
        public int Module_ID { get; set; }
        public string Module_Name { get; set; }
        public Nullable<int> Device_Type_Code { get; set; }
        public string Firmware_Type { get; set; }
        public string Firmware_Sub_Type { get; set; }
        public string Display_Name { get; set; }
        public string Description { get; set; }
    }
    public class Multilang
    {
        public int StringType { get; set; }
        public string StringValue { get; set; }
    }
    /// <summary>
    /// Link entry tied to an operator both by GUID and by a nullable numeric OperatorID, with a Key
    /// and a Caption string.
    /// </summary>
    public class OperatorLink
    {
        public string GUID { get; set; }
        public string OperatorGUID { get; set; }
        public Nullable<int> LinkID { get; set; }
        public Nullable<int> OperatorID { get; set; }
        public string Key { get; set; }
        public string Caption { get; set; }
    }
    /// <summary>
    /// Web service login details for one operator GUID. WebServiceType is a non-nullable int stored
    /// next to the virtual WebServices navigation property.
    /// </summary>
    public class OperatorWSCredentials
    {
        public string OperatorGUID { get; set; }
        public string WSUserName { get; set; }
        public string WSPassword { get; set; }
        public string WSDealerdID { get; set; }
        public int WebServiceType { get; set; }
        public virtual WebServices WebServices { get; set; }
    }
    /// <summary>
    /// Main panel record. It carries both a nullable numeric PanelID and a string GUID, and
    /// PanelCellularData, PanelCloudData and PhoneNumbers rows each hold a PanelGUID string next to
    /// their Panel navigation property.
    /// </summary>
    public class Panel
    {
        /// <summary>
        /// The three child collections start empty, so cellular, cloud and phone rows can be
        /// attached to a new Panel before it is saved.
        /// </summary>
        public Panel()
        {
            this.PanelCellularData = new HashSet<PanelCellularData>();
            this.PanelCloudData = new HashSet<PanelCloudData>();
            this.PhoneNumbers = new HashSet<PhoneNumbers>();
        }

        /// <summary>
        /// Nullable even though it is an ID, so a Panel instance can exist without a numeric id;
        /// GUID is the other identifier on the row.
        /// </summary>
        public Nullable<int> PanelID { get; set; }
        public Nullable<int> PanelType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Alias { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string Contact { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public Nullable<System.DateTime> LastModified { get; set; }
        public Nullable<int> Active { get; set; }
        public Nullable<System.DateTime> LastCommunication { get; set; }
        public string VoicePhone { get; set; }
        public string Dataphone { get; set; }
        public Nullable<int> Template { get; set; }
        public string RomRevision { get; set; }
        public string PIFDataFile { get; set; }
        /// <summary>
        /// Locked is a nullable short, not a bool, so code testing it must handle null as well as
        /// any numeric value.
        /// </summary>
        public Nullable<short> Locked { get; set; }
        public Nullable<int> ModemID { get; set; }
        public string TempPassCode { get; set; }
        public string Category { get; set; }
        public string AccountID { get; set; }
        public Nullable<System.DateTime> LastReceive { get; set; }
        public Nullable<System.DateTime> LastSend { get; set; }
        public string TwoFishKey { get; set; }
        public Nullable<short> EncryptionType { get; set; }
        public Nullable<short> UnattendedStatus { get; set; }
        public Nullable<short> ZoneOffset { get; set; }
        public string GUID { get; set; }
        public Nullable<short> EncryptionKeyID { get; set; }
        public Nullable<short> DatalockID { get; set; }
        public Nullable<int> EntId { get; set; }
        public Nullable<int> ConnectionType { get; set; }
        public string Destinationpath1 { get; set; }
        public Nullable<bool> is_remote_user_supported { get; set; }
        public string ProductID { get; set; }
        public string DeviceID { get; set; }

        /// <summary>
        /// Virtual child collections. Reading them outside an open context, or with lazy loading
        /// off, returns only what was explicitly loaded.
        /// </summary>
        public virtual ICollection<PanelCellularData> PanelCellularData { get; set; }
        public virtual ICollection<PanelCloudData> PanelCloudData { get; set; }
        public virtual ICollection<PhoneNumbers> PhoneNumbers { get; set; }
    }

    /// <summary>
    /// Cellular details for one panel, with its own int key and a PanelGUID string. DataPlanID is a
    /// string here, while CellularDataPlan.DataPlanID is an int, so comparing the two requires
    /// conversion.
    /// </summary>
    public class PanelCellularData
    {
        public int PanelCellularID { get; set; }
        public string PanelGUID { get; set; }
        public string MEID { get; set; }
        public string PhoneNumber { get; set; }
        public string IPAddress { get; set; }
        public Nullable<int> Port { get; set; }
        public Nullable<bool> UseVPN { get; set; }
        public string DataPlanID { get; set; }
        public string DataPlanName { get; set; }
        public string SimpleName { get; set; }
        public Nullable<int> DataPlanMax { get; set; }
        public Nullable<int> SMSMax { get; set; }
        public string Description { get; set; }
        public string ConnectionID { get; set; }

        /// <summary>
        /// Back-reference to the owning Panel; it is populated only when the related Panel is
        /// loaded or tracked.
        /// </summary>
        public virtual Panel Panel { get; set; }
    }
    /// <summary>
    /// Cloud details for one panel, with an int key, the PanelGUID string and a product ID string.
    /// </summary>
    public class PanelCloudData
    {
        public int PanelCloudID { get; set; }
        public string PanelGUID { get; set; }
        public string PanelProductID { get; set; }

        public virtual Panel Panel { get; set; }
    }

    public class PanelHelp
    {
        public int PanelTypeID { get; set; }
        public int LanguageID { get; set; }
        public string HelpFile { get; set; }
    }

    /// <summary>
    /// Note attached to a panel by GUID and by a nullable PanelID. NoteTypeID is non-nullable and
    /// shares the key name of PNoteType.
    /// </summary>
    public class PanelNote
    {
        public string PanelGUID { get; set; }
        public Nullable<int> PanelID { get; set; }
        public int NoteTypeID { get; set; }
        public string NoteHeader { get; set; }
        public string Memo { get; set; }
    }

    /// <summary>
    /// Panel type definition. It has bool support flags that are always set and nullable counts and
    /// ids, plus a virtual tblPanelCapacity navigation property.
    /// </summary>
    public class PanelTypes
    {
        public int PanelTypeID { get; set; }
        public Nullable<int> ManID { get; set; }
        public string Name { get; set; }
        public Nullable<int> PifID { get; set; }
        public string Description { get; set; }
        public string PegDefinition { get; set; }
        public string PifDefinition { get; set; }
        public string PIFDataFile { get; set; }
        public Nullable<short> ProductID { get; set; }
        public string CommDLL { get; set; }
        public string ReportDLL { get; set; }
        public string HistoryDLL { get; set; }
        public string HelpFile { get; set; }
        public Nullable<short> PanelSource { get; set; }
        public Nullable<short> NoOfAreas { get; set; }
        public Nullable<short> GroupID { get; set; }
        /// <summary>
        /// IsCellularSupported is a plain bool, while CellularCount is nullable, so a type can be
        /// marked supported with no count recorded.
        /// </summary>
        public bool IsCellularSupported { get; set; }
        public Nullable<int> CellularCount { get; set; }
        public bool IsCloudSupported { get; set; }
        public virtual tblPanelCapacity tblPanelCapacity { get; set; }
    }

    /// <summary>
    /// Pairs a panel ID with a module ID. Both are non-nullable ints, so neither side can be left
    /// empty.
    /// </summary>
    public class Panel_Module_ID_Grouping
    {
        public int PanelID { get; set; }
        public int ModuleID { get; set; }
    }

    /// <summary>
    /// EF6 context over the RPS tables. Its DbSet properties are the entry points for queries, Add
    /// and Remove, and every change is written by SaveChanges on the same instance.
    /// </summary>
    public class RPSContext : DbContext
    {
        /// <summary>
        /// Passes the given string straight to DbContext, which accepts either a full connection
        /// string or a "name=" reference.
        /// </summary>
        public RPSContext(string connectionString) : base(connectionString)
        {
            // With automatic detection off, edits to tracked entities are not found by
            // SaveChanges, because their scalar properties are not virtual and EF must compare
            // snapshots. Callers must set Entry(entity).State or call
            // ChangeTracker.DetectChanges() before saving. The next statement sets the command
            // timeout to 180 seconds for each command this context runs.
            this.Configuration.AutoDetectChangesEnabled = false;
            ((IObjectContextAdapter)this).ObjectContext.CommandTimeout = 180;
        }

        /// <summary>
        /// Resolves the connection string named RPSContext from the application configuration. This
        /// constructor keeps EF defaults, so automatic change detection stays on and the provider's
        /// default command timeout applies.
        /// </summary>
        public RPSContext()
            : base("name=RPSContext")
        {
        }
    
        /// <summary>
        /// EF calls this only when it builds the model from the classes. Throwing makes that path
        /// fail, so the context works only when its connection string supplies mapping metadata for
        /// the model.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// DbSet properties are virtual, so a derived context can override them; each property name
        /// is how code reaches that entity type's rows.
        /// </summary>
        public virtual DbSet<Operator> Operators { get; set; }
        public virtual DbSet<Panel> Panels { get; set; }
        public virtual DbSet<UMMUser> UMMUsers { get; set; }
        public virtual DbSet<UserMapping> UserMappings { get; set; }
        public virtual DbSet<tblVersion> tblVersions { get; set; }
        public virtual DbSet<UMM> UMMs { get; set; }
        public virtual DbSet<UMMOption> UMMOptions { get; set; }
        public virtual DbSet<UMMChangeLog> UMMChangeLogs { get; set; }
        public virtual DbSet<LockPanel> LockPanels { get; set; }
        public virtual DbSet<WorkList> WorkLists { get; set; }
        public virtual DbSet<DAT> DAT { get; set; }
        public virtual DbSet<DefaultDat> DefaultDat { get; set; }
        public virtual DbSet<PanelTypes> PanelTypes { get; set; }
        public virtual DbSet<tblLottery> tblLottery { get; set; }
        public virtual DbSet<PanelCellularData> PanelCellularData { get; set; }
        public virtual DbSet<PanelCloudData> PanelCloudData { get; set; }
        public virtual DbSet<Activity> Activity { get; set; }
        public virtual DbSet<ActivityTypes> ActivityTypes { get; set; }
        public virtual DbSet<PhoneNumbers> PhoneNumbers { get; set; }
        public virtual DbSet<tPnlActs> tPnlActs { get; set; }
        public virtual DbSet<RSCDealerinfo> RSCDealerinfo { get; set; }
        public virtual DbSet<OperatorWSCredentials> OperatorWSCredentials { get; set; }
        public virtual DbSet<Proxy> Proxy { get; set; }
        public virtual DbSet<WebServices> WebServices { get; set; }
        public virtual DbSet<AccountPanelMapping> AccountPanelMapping { get; set; }
        public virtual DbSet<OperatorProxyCredentials> OperatorProxyCredentials { get; set; }
        public virtual DbSet<tSecurity> tSecurity { get; set; }
        public virtual DbSet<UMMUserArealevelmapping> UMMUserArealevelmapping { get; set; }
        public virtual DbSet<UMMUserAttribute> UMMUserAttributes { get; set; }
        public virtual DbSet<CellularDataPlan> CellularDataPlans { get; set; }
        public virtual DbSet<CommonString> CommonStrings { get; set; }
        public virtual DbSet<CustomTextDetail> CustomTextDetails { get; set; }
        public virtual DbSet<DetectString> DetectStrings { get; set; }
        public virtual DbSet<Enterprise> Enterprises { get; set; }
        public virtual DbSet<History> Histories { get; set; }
        public virtual DbSet<HistoryEventGroup> HistoryEventGroups { get; set; }
        public virtual DbSet<HistoryEvent> HistoryEvents { get; set; }
        public virtual DbSet<HistoryEventType> HistoryEventTypes { get; set; }
        public virtual DbSet<HistoryProtocol> HistoryProtocols { get; set; }
        public virtual DbSet<Holiday> Holidays { get; set; }
        public virtual DbSet<Holiday_Skd_Relation> Holiday_Skd_Relation { get; set; }
        public virtual DbSet<LocalFirmware> LocalFirmwares { get; set; }
        public virtual DbSet<Manufacturer> Manufacturers { get; set; }
        public virtual DbSet<Master_Report> Master_Report { get; set; }
        public virtual DbSet<ModemGroup> ModemGroups { get; set; }
        public virtual DbSet<ModemProp> ModemProps { get; set; }
        public virtual DbSet<ModemSearch> ModemSearches { get; set; }
        public virtual DbSet<Module_Details> Module_Details { get; set; }
        public virtual DbSet<Multilang> Multilangs { get; set; }
        public virtual DbSet<OperatorLink> OperatorLinks { get; set; }
        public virtual DbSet<PanelHelp> PanelHelps { get; set; }
        public virtual DbSet<PanelNote> PanelNotes { get; set; }
        public virtual DbSet<PNoteType> PNoteTypes { get; set; }
        public virtual DbSet<Receiver_Supervision> Receiver_Supervision { get; set; }
        public virtual DbSet<Receiver_Supervision_GV4_V1> Receiver_Supervision_GV4_V1 { get; set; }
        public virtual DbSet<Receiver_Supervision_US1A> Receiver_Supervision_US1A { get; set; }
        public virtual DbSet<Schedule> Schedules { get; set; }
        public virtual DbSet<Sub_Report> Sub_Report { get; set; }
        public virtual DbSet<tblAuthority> tblAuthorities { get; set; }
        public virtual DbSet<tblDataLock> tblDataLocks { get; set; }
        public virtual DbSet<tblEncryptionKey> tblEncryptionKeys { get; set; }
        public virtual DbSet<tblHistoryGroupEvent> tblHistoryGroupEvents { get; set; }
        public virtual DbSet<Temp_UserGrp_PnlActs> Temp_UserGrp_PnlActs { get; set; }
        public virtual DbSet<Temp_UserGrp_PnlActs_Skd> Temp_UserGrp_PnlActs_Skd { get; set; }
        public virtual DbSet<Temp_UserGrp_Skd> Temp_UserGrp_Skd { get; set; }
        public virtual DbSet<Template> Templates { get; set; }
        public virtual DbSet<TimeWindow> TimeWindows { get; set; }
        public virtual DbSet<UnlockPanel> UnlockPanels { get; set; }
        public virtual DbSet<UOM_PnlSettings> UOM_PnlSettings { get; set; }
        public virtual DbSet<UserGroup> UserGroups { get; set; }
        public virtual DbSet<UserGrp_PnlActs_Relation> UserGrp_PnlActs_Relation { get; set; }
        public virtual DbSet<UserGrp_PnlActs_Skd_Relation> UserGrp_PnlActs_Skd_Relation { get; set; }
        public virtual DbSet<UserGrp_Skd_Relation> UserGrp_Skd_Relation { get; set; }
        public virtual DbSet<User> Users { get; set; }
        public virtual DbSet<Users_UserGrp_Relation> Users_UserGrp_Relation { get; set; }
        public virtual DbSet<WorkAction> WorkActions { get; set; }
        public virtual DbSet<WorkActionType> WorkActionTypes { get; set; }
        public virtual DbSet<WorkListAlert> WorkListAlerts { get; set; }
        public virtual DbSet<DataPlanMap> DataPlanMaps { get; set; }
        public virtual DbSet<Panel_Module_ID_Grouping> Panel_Module_ID_Grouping { get; set; }
        public virtual DbSet<tblPanelCapacity> tblPanelCapacities { get; set; }
        public virtual DbSet<PasswordPolicy> PasswordPolicies { get; set; }
        public virtual DbSet<RPSManager> RPSManagers { get; set; }
        public virtual DbSet<PIFUpgrade_Failed_Panel_Records> PIFUpgrade_Failed_Panel_Records { get; set; }
    }
    /// <summary>
    /// Password rules, each stored as an enable flag next to its own value column. All members are
    /// non-nullable, so a new instance starts with every flag false and both lengths at 0.
    /// </summary>
    public class PasswordPolicy
    {
        public int ID { get; set; }
        public bool MinimumLengthEnable { get; set; }
        public int MinimumLength { get; set; }
        public bool ValidityPeriodEnable { get; set; }
        public int ValidityPeriod { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so a newly constructed policy holds DateTime.MinValue here until
        /// it is set.
        /// </summary>
        public System.DateTime ValidityPeriodEnableDate { get; set; }
        public bool SpecialCharacterEnable { get; set; }
        public bool NumericCharacterEnable { get; set; }
        public bool UpperCaseCharacterEnable { get; set; }
        public bool UniquePasswordEnable { get; set; }
    }

    /// <summary>
    /// Phone number row tied to a panel by the PanelGUID string and the Panel navigation property.
    /// </summary>
    public class PhoneNumbers
    {
        public string PanelGUID { get; set; }
        public string PhoneNumber { get; set; }

        public virtual Panel Panel { get; set; }
    }

    /// <summary>
    /// Records a panel GUID together with its old database version, both stored as strings.
    /// </summary>
    public class PIFUpgrade_Failed_Panel_Records
    {
        public string GUID { get; set; }
        public string Old_DBVersionNo { get; set; }
    }

    public class PNoteType
    {
        public int NoteTypeID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Proxy settings row. UseProxy, URL and Port are all optional, so each must be null-checked
    /// before use.
    /// </summary>
    public class Proxy
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public Nullable<bool> UseProxy { get; set; }
        public string URL { get; set; }
        public Nullable<int> Port { get; set; }
    }

    /// <summary>
    /// Supervision timing row with an int key. Supervision_Time is text while the poll, wait and
    /// retry values are nullable ints.
    /// </summary>
    public class Receiver_Supervision
    {
        public int Supervision_ID { get; set; }
        public string Supervision_Time { get; set; }
        public Nullable<int> Poll_Rate { get; set; }
        public Nullable<int> Ack_Wait_Time { get; set; }
        public Nullable<int> Retry_Count { get; set; }
    }
}
