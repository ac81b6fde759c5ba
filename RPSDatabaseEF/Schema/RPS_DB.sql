-- Schema of the RPS database: the tables that RPSContext (RPS_DB_Model) maps, the tables and
-- columns that only raw SQL uses, and the rows the programs read at start.
-- Plain T-SQL in one batch (no GO); run it on an empty database.

CREATE TABLE [Operator] (
    [GUID] nvarchar(128) NOT NULL PRIMARY KEY,
    [OperatorID] int NULL,
    [Name] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [Address] nvarchar(max) NULL,
    [City] nvarchar(max) NULL,
    [State] nvarchar(max) NULL,
    [ZipCode] nvarchar(max) NULL,
    [UserName] nvarchar(max) NULL,
    [Password] nvarchar(max) NULL,
    [CreateDate] datetime NULL,
    [LastModified] datetime NULL,
    [Active] bit NULL,
    [Notes] nvarchar(max) NULL,
    [Phone] nvarchar(max) NULL,
    [AuthorityLevel] smallint NULL,
    [BuiltIn] bit NULL,
    [CheckSum] nvarchar(max) NULL,
    [LangID] int NULL,
    [DefaultPanelViewerID] int NOT NULL,
    [HideIntroPages] bit NOT NULL
);

CREATE TABLE [Panel] (
    [GUID] nvarchar(128) NOT NULL PRIMARY KEY,
    [PanelID] int NULL,
    [PanelType] int NULL,
    [Name] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [Alias] nvarchar(max) NULL,
    [Address] nvarchar(max) NULL,
    [City] nvarchar(max) NULL,
    [State] nvarchar(max) NULL,
    [ZipCode] nvarchar(max) NULL,
    [Contact] nvarchar(max) NULL,
    [CreateDate] datetime NULL,
    [LastModified] datetime NULL,
    [Active] int NULL,
    [LastCommunication] datetime NULL,
    [VoicePhone] nvarchar(max) NULL,
    [Dataphone] nvarchar(max) NULL,
    [Template] int NULL,
    [RomRevision] nvarchar(max) NULL,
    [PIFDataFile] nvarchar(max) NULL,
    [Locked] smallint NULL,
    [ModemID] int NULL,
    [TempPassCode] nvarchar(max) NULL,
    [Category] nvarchar(max) NULL,
    [AccountID] nvarchar(max) NULL,
    [LastReceive] datetime NULL,
    [LastSend] datetime NULL,
    [TwoFishKey] nvarchar(max) NULL,
    [EncryptionType] smallint NULL,
    [UnattendedStatus] smallint NULL,
    [ZoneOffset] smallint NULL,
    [EncryptionKeyID] smallint NULL,
    [DatalockID] smallint NULL,
    [EntId] int NULL,
    [ConnectionType] int NULL,
    [Destinationpath1] nvarchar(max) NULL,
    [is_remote_user_supported] bit NULL,
    [ProductID] nvarchar(max) NULL,
    [DeviceID] nvarchar(max) NULL
);

CREATE TABLE [PanelCellularData] (
    [PanelCellularID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PanelGUID] nvarchar(128) NULL,
    [MEID] nvarchar(max) NULL,
    [PhoneNumber] nvarchar(max) NULL,
    [IPAddress] nvarchar(max) NULL,
    [Port] int NULL,
    [UseVPN] bit NULL,
    [DataPlanID] nvarchar(max) NULL,
    [DataPlanName] nvarchar(max) NULL,
    [SimpleName] nvarchar(max) NULL,
    [DataPlanMax] int NULL,
    [SMSMax] int NULL,
    [Description] nvarchar(max) NULL,
    [ConnectionID] nvarchar(max) NULL
);

CREATE TABLE [PanelCloudData] (
    [PanelCloudID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PanelGUID] nvarchar(128) NULL,
    [PanelProductID] nvarchar(max) NULL
);

CREATE TABLE [PhoneNumbers] (
    [PanelGUID] nvarchar(128) NOT NULL,
    [PhoneNumber] nvarchar(128) NOT NULL,
    PRIMARY KEY ([PanelGUID], [PhoneNumber])
);

CREATE TABLE [UMMUser] (
    [UserID] nvarchar(128) NOT NULL PRIMARY KEY,
    [FirstName] nvarchar(max) NULL,
    [LastName] nvarchar(max) NULL,
    [MiddleInitial] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL
);

CREATE TABLE [UserMapping] (
    [UserID] nvarchar(128) NOT NULL,
    [PanelName] nvarchar(128) NOT NULL,
    [UserNumber] int NOT NULL,
    PRIMARY KEY ([UserID], [PanelName])
);

CREATE TABLE [tblVersion] (
    [VersionNo] nvarchar(128) NOT NULL PRIMARY KEY,
    [LastOperation] int NULL,
    [LastOperation_DateTime] datetime NULL,
    [BackupResult] int NULL,
    [IsScriptRun] int NULL,
    [Old_DBVersionNo] nvarchar(max) NULL,
    [PIF_Upgrade_Success_Count] int NULL,
    [PIF_Upgrade_Total_Count] int NULL,
    [DatabaseCreateResult] int NULL,
    [RPSDataMigrateResult] int NULL,
    [MachineName] nvarchar(max) NULL
);

CREATE TABLE [UMM] (
    [UMMVersion] nvarchar(128) NOT NULL PRIMARY KEY,
    [MinimumSecurityLevel] nvarchar(max) NULL
);

CREATE TABLE [UMMOption] (
    [OptionName] nvarchar(128) NOT NULL PRIMARY KEY,
    [OptionType] nvarchar(max) NULL,
    [OptionValue] nvarchar(max) NULL,
    [DefaultValue] nvarchar(max) NULL
);

CREATE TABLE [UMMChangeLog] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TimeOfChange] datetime NOT NULL,
    [ChangedBy] nvarchar(max) NULL,
    [PanelName] nvarchar(max) NULL,
    [ItemChanged] nvarchar(max) NULL,
    [ItemIndex] int NOT NULL,
    [PropertyChanged] nvarchar(max) NULL,
    [PropertyIndex] int NOT NULL,
    [FromValue] nvarchar(max) NULL,
    [ToValue] nvarchar(max) NULL
);

CREATE TABLE [LockPanel] (
    [PanelGUID] nvarchar(128) NOT NULL PRIMARY KEY,
    [OperatorGUID] nvarchar(max) NULL
);

CREATE TABLE [WorkList] (
    [GUID] nvarchar(128) NOT NULL PRIMARY KEY,
    [ID] int NULL,
    [PanelGUID] nvarchar(max) NULL,
    [PanelID] int NULL,
    [TimeWindowGUID] nvarchar(max) NULL,
    [TimeWindowID] int NULL,
    [ProcessDate] datetime NULL,
    [Priority] smallint NULL,
    [ActionMask] int NULL,
    [Status] smallint NULL,
    [State] smallint NULL,
    [VPNID] nvarchar(max) NULL,
    [UnattendedCloud] bit NULL
);

CREATE TABLE [DAT] (
    [GUID] nvarchar(128) NOT NULL PRIMARY KEY,
    [data] nvarchar(max) NULL
);

CREATE TABLE [DefaultDat] (
    [PANELTYPEID] int NOT NULL PRIMARY KEY,
    [data] nvarchar(max) NULL,
    [PIFDATAFILE] nvarchar(max) NULL
);

CREATE TABLE [PanelTypes] (
    [PanelTypeID] int NOT NULL PRIMARY KEY,
    [ManID] int NULL,
    [Name] nvarchar(max) NULL,
    [PifID] int NULL,
    [Description] nvarchar(max) NULL,
    [PegDefinition] nvarchar(max) NULL,
    [PifDefinition] nvarchar(max) NULL,
    [PIFDataFile] nvarchar(max) NULL,
    [ProductID] smallint NULL,
    [CommDLL] nvarchar(max) NULL,
    [ReportDLL] nvarchar(max) NULL,
    [HistoryDLL] nvarchar(max) NULL,
    [HelpFile] nvarchar(max) NULL,
    [PanelSource] smallint NULL,
    [NoOfAreas] smallint NULL,
    [GroupID] smallint NULL,
    [IsCellularSupported] bit NOT NULL,
    [CellularCount] int NULL,
    [IsCloudSupported] bit NOT NULL
);

CREATE TABLE [tblPanelCapacity] (
    [PanelID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FeatureName] nvarchar(max) NULL,
    [MaxCount] int NULL
);

CREATE TABLE [tblLottery] (
    [OperatorID] int NOT NULL PRIMARY KEY,
    [PanelID] int NULL,
    [TemplateID] int NULL,
    [GroupID] int NULL,
    [HistoryID] int NULL,
    [AccountID] int NULL,
    [ActivityID] int NULL,
    [LinkID] int NULL,
    [FileID] int NULL,
    [TimeWindowID] int NULL,
    [WorkListID] int NULL,
    [WorkActionID] int NULL,
    [EntID] int NULL,
    [UserID] int NULL,
    [HolidayID] int NULL,
    [ScheduleID] int NULL,
    [UserGrpID] int NULL,
    [UserGrpPnlAcctsId] int NULL
);

CREATE TABLE [Activity] (
    [GUID] nvarchar(128) NOT NULL PRIMARY KEY,
    [ActivityID] int NULL,
    [CreateDate] datetime NULL,
    [ID] int NULL,
    [Category] nvarchar(max) NULL,
    [Group] nvarchar(max) NULL,
    [Details] nvarchar(max) NULL,
    [PanelName] nvarchar(max) NULL,
    [AccountNum] nvarchar(max) NULL,
    [PanelType] nvarchar(max) NULL
);

CREATE TABLE [ActivityTypes] (
    [ID] int NOT NULL PRIMARY KEY,
    [Identifier] nvarchar(max) NULL,
    [Status] int NULL,
    [DisplayText] nvarchar(max) NULL,
    [CategoryID] int NOT NULL
);

CREATE TABLE [tPnlActs] (
    [PanelGUID] nvarchar(128) NOT NULL,
    [AreaNumber] smallint NOT NULL,
    [PanelID] int NULL,
    [AccountID] nvarchar(max) NULL,
    PRIMARY KEY ([PanelGUID], [AreaNumber])
);

CREATE TABLE [RSCDealerinfo] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(max) NULL,
    [Phone] nvarchar(max) NULL,
    [Address] nvarchar(max) NULL,
    [Email] nvarchar(max) NULL,
    [WebSite] nvarchar(max) NULL,
    [ContactName] nvarchar(max) NULL,
    [LogoByteArray] varbinary(max) NULL
);

CREATE TABLE [OperatorWSCredentials] (
    [OperatorGUID] nvarchar(128) NOT NULL,
    [WebServiceType] int NOT NULL,
    [WSUserName] nvarchar(max) NULL,
    [WSPassword] nvarchar(max) NULL,
    [WSDealerdID] nvarchar(max) NULL,
    [WebServices_ID] int NULL,
    PRIMARY KEY ([OperatorGUID], [WebServiceType])
);

CREATE TABLE [WebServices] (
    [ID] int NOT NULL PRIMARY KEY,
    [Name] nvarchar(max) NULL,
    [URL] nvarchar(max) NULL,
    [Port] int NULL,
    [DefaultURL] nvarchar(max) NULL
);

CREATE TABLE [Proxy] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(max) NULL,
    [UseProxy] bit NULL,
    [URL] nvarchar(max) NULL,
    [Port] int NULL
);

CREATE TABLE [AccountPanelMapping] (
    [AccountGUID] nvarchar(128) NOT NULL PRIMARY KEY,
    [PanelID] nvarchar(max) NULL,
    [RSCToken] nvarchar(max) NULL,
    [IsRegistered] bit NULL,
    [IsConnected] bit NULL,
    [LicenseExpiration] datetime NULL,
    [LastStatusDateTime] datetime NULL
);

CREATE TABLE [OperatorProxyCredentials] (
    [OperatorGUID] nvarchar(128) NOT NULL PRIMARY KEY,
    [UseDefault] bit NULL,
    [User] nvarchar(max) NULL,
    [Password] nvarchar(max) NULL,
    [Domain] nvarchar(max) NULL
);

CREATE TABLE [tSecurity] (
    [ID] int NOT NULL PRIMARY KEY,
    [SettingName] nvarchar(max) NULL,
    [MinLevel] smallint NULL
);

CREATE TABLE [UMMUserArealevelmapping] (
    [UserArealevelMappingID] int NOT NULL,
    [UserID] nvarchar(128) NOT NULL,
    [AreaLevels] nvarchar(max) NULL,
    PRIMARY KEY ([UserArealevelMappingID], [UserID])
);

CREATE TABLE [UMMUserAttribute] (
    [UserID] nvarchar(128) NOT NULL PRIMARY KEY,
    [Passcode] nvarchar(max) NULL,
    [Sitecode] int NULL,
    [Carddata] nvarchar(max) NULL,
    [CardType] nvarchar(max) NULL,
    [Keydata] nvarchar(max) NULL,
    [KeyType] nvarchar(max) NULL
);

CREATE TABLE [CellularDataPlan] (
    [DataPlanID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DataPlanName] nvarchar(max) NULL,
    [IncludedData] nvarchar(max) NULL,
    [IncludedText] nvarchar(max) NULL,
    [PollRate] nvarchar(max) NULL,
    [AckWaitTime] int NULL,
    [RetryCount] int NULL,
    [CompareOperator] int NULL,
    [DataPlan] int NULL
);

CREATE TABLE [CommonString] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Type] nvarchar(max) NULL,
    [InitString] nvarchar(max) NULL,
    [ResetString] nvarchar(max) NULL
);

CREATE TABLE [DetectString] (
    [ModemType] int NOT NULL,
    [PanelType] int NOT NULL,
    [InitString] int NULL,
    [ResetString] int NULL,
    PRIMARY KEY ([ModemType], [PanelType])
);

CREATE TABLE [Enterprise] (
    [EntId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL
);

CREATE TABLE [Holiday] (
    [HolidayId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [EntId] int NOT NULL,
    [Name] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [HolidayDate] datetime NULL,
    [Recursive] bit NOT NULL
);

CREATE TABLE [Holiday_Skd_Relation] (
    [HolidaySkdId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SkdId] int NULL,
    [HolidayId] int NULL,
    [EntID] int NULL
);

CREATE TABLE [Schedule] (
    [SkdId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [EntId] int NULL,
    [Name] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [MondayStartTime] datetime NULL,
    [MondayEndTime] datetime NULL,
    [TuesdayStartTime] datetime NULL,
    [TuesdayEndTime] datetime NULL,
    [WednesdayStartTime] datetime NULL,
    [WednesdayEndTime] datetime NULL,
    [ThursdayStartTime] datetime NULL,
    [ThursdayEndTime] datetime NULL,
    [FridayStartTime] datetime NULL,
    [FridayEndTime] datetime NULL,
    [SaturdayStartTime] datetime NULL,
    [SaturdayEndTime] datetime NULL,
    [SundayStartTime] datetime NULL,
    [SundayEndTime] datetime NULL,
    [DayOfWeek] tinyint NULL,
    [SingleSlot] bit NOT NULL
);

CREATE TABLE [UserGrp_PnlActs_Skd_Relation] (
    [UsergrpPnlAcctsSkdId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UsergrpPnlAcctsId] int NULL,
    [SkdId] int NULL
);

CREATE TABLE [UserGrp_PnlActs_Relation] (
    [UsergrpPnlAcctsId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserGrpId] int NULL,
    [PanelID] nvarchar(max) NULL,
    [AreaNumber] nvarchar(max) NULL,
    [Enable] bit NOT NULL
);

CREATE TABLE [UserGroup] (
    [UserGrpId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(max) NULL,
    [Authority] int NULL,
    [Description] nvarchar(max) NULL,
    [EntId] int NOT NULL
);

CREATE TABLE [UserGrp_Skd_Relation] (
    [UserGrp_SkdId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserGrpId] int NULL,
    [SkdId] int NULL
);

CREATE TABLE [Users_UserGrp_Relation] (
    [Users_UserGrpId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserGrpId] int NULL,
    [UserId] int NULL
);

CREATE TABLE [User] (
    [UserId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [EntId] int NOT NULL,
    [PassCode] nvarchar(max) NULL,
    [AccessCardData] nvarchar(max) NULL,
    [CheckSum] nvarchar(max) NULL
);

CREATE TABLE [History] (
    [GUID] nvarchar(128) NOT NULL PRIMARY KEY,
    [HistoryID] int NULL,
    [EventID] int NULL,
    [EventDate] datetime NULL,
    [EventTime] datetime NULL,
    [PanelGUID] nvarchar(max) NULL,
    [PanelID] int NULL,
    [AccountNum] nvarchar(max) NULL,
    [AreaNum] nvarchar(max) NULL,
    [Details] nvarchar(max) NULL,
    [CreateDate] datetime NULL,
    [EventName] nvarchar(max) NULL,
    [PanelName] nvarchar(max) NULL
);

CREATE TABLE [HistoryEvent] (
    [EventID] int NOT NULL PRIMARY KEY,
    [HistProtocolID] int NULL,
    [EventName] nvarchar(max) NULL,
    [EventDescription] nvarchar(max) NULL,
    [EventType] int NULL
);

CREATE TABLE [HistoryEventType] (
    [EventTypeID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [EventGroupID] int NULL,
    [Name] nvarchar(max) NULL,
    [PanelType] nvarchar(max) NULL
);

CREATE TABLE [HistoryProtocol] (
    [HistProtocolID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProtocolName] nvarchar(max) NULL
);

CREATE TABLE [Master_Report] (
    [MR_ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PANEL_TYPE_ID] int NULL,
    [APP_MODE] int NULL,
    [LIST_INDEX] int NULL,
    [LIST_TEXT_ID] nvarchar(max) NULL,
    [TITLE_TEXT_ID] nvarchar(max) NULL,
    [DESCRIPTION] nvarchar(max) NULL
);

CREATE TABLE [ModemGroup] (
    [GroupID] smallint NOT NULL PRIMARY KEY,
    [Name] nvarchar(max) NULL,
    [Order] smallint NULL
);

CREATE TABLE [ModemProp] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BaudRate] smallint NULL,
    [Parity] nvarchar(max) NULL,
    [DataBits] smallint NULL,
    [StopBits] tinyint NULL
);

CREATE TABLE [ModemSearch] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(max) NULL,
    [ATI0] nvarchar(max) NULL,
    [ATI1] nvarchar(max) NULL,
    [ATI3] nvarchar(max) NULL,
    [List] bit NULL
);

CREATE TABLE [Module_Details] (
    [Module_ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Module_Name] nvarchar(max) NULL,
    [Device_Type_Code] int NULL,
    [Firmware_Type] nvarchar(max) NULL,
    [Firmware_Sub_Type] nvarchar(max) NULL,
    [Display_Name] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL
);

CREATE TABLE [Multilang] (
    [StringType] int NOT NULL PRIMARY KEY,
    [StringValue] nvarchar(max) NULL
);

CREATE TABLE [OperatorLink] (
    [GUID] nvarchar(128) NOT NULL PRIMARY KEY,
    [OperatorGUID] nvarchar(max) NULL,
    [LinkID] int NULL,
    [OperatorID] int NULL,
    [Key] nvarchar(max) NULL,
    [Caption] nvarchar(max) NULL
);

CREATE TABLE [PanelHelp] (
    [PanelTypeID] int NOT NULL,
    [LanguageID] int NOT NULL,
    [HelpFile] nvarchar(max) NULL,
    PRIMARY KEY ([PanelTypeID], [LanguageID])
);

CREATE TABLE [PanelNote] (
    [PanelGUID] nvarchar(128) NOT NULL,
    [NoteTypeID] int NOT NULL,
    [PanelID] int NULL,
    [NoteHeader] nvarchar(max) NULL,
    [Memo] nvarchar(max) NULL,
    PRIMARY KEY ([PanelGUID], [NoteTypeID])
);

CREATE TABLE [PNoteType] (
    [NoteTypeID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(max) NULL
);

CREATE TABLE [Receiver_Supervision] (
    [Supervision_ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Supervision_Time] nvarchar(max) NULL,
    [Poll_Rate] int NULL,
    [Ack_Wait_Time] int NULL,
    [Retry_Count] int NULL
);

CREATE TABLE [Receiver_Supervision_GV4_V1] (
    [Supervision_ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Supervision_Time] nvarchar(max) NULL,
    [Poll_Rate] int NULL,
    [Ack_Wait_Time] int NULL,
    [Retry_Count] int NULL
);

CREATE TABLE [Receiver_Supervision_US1A] (
    [Supervision_ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Supervision_Time] nvarchar(max) NULL,
    [Poll_Rate] int NULL,
    [Ack_Wait_Time] int NULL,
    [Retry_Count] int NULL
);

CREATE TABLE [Sub_Report] (
    [SR_ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MR_ID] int NULL,
    [PAGE_ID] int NOT NULL,
    [OLD_PAGE_ID] nvarchar(max) NULL,
    [SC_ID] nvarchar(max) NULL,
    [SR_INDEX] int NULL,
    [SR_POSITION] nvarchar(max) NULL,
    [DSR_ID] nvarchar(max) NULL
);

CREATE TABLE [tblAuthority] (
    [ID] nvarchar(128) NOT NULL PRIMARY KEY,
    [ViewLevel] int NULL,
    [EditLevel] int NULL
);

CREATE TABLE [tblDataLock] (
    [ID] int NOT NULL PRIMARY KEY,
    [Type] smallint NULL,
    [Value] nvarchar(max) NULL,
    [Name] nvarchar(max) NULL
);

CREATE TABLE [tblHistoryGroupEvents] (
    [GroupID] int NOT NULL,
    [EventID] int NOT NULL,
    [Description] nvarchar(max) NULL,
    PRIMARY KEY ([GroupID], [EventID])
);

CREATE TABLE [Temp_UserGrp_PnlActs] (
    [UsergrpPnlAcctsId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserGrpId] int NULL,
    [PanelID] nvarchar(max) NULL,
    [AreaNumber] nvarchar(max) NULL,
    [Enable] bit NOT NULL
);

CREATE TABLE [Temp_UserGrp_PnlActs_Skd] (
    [UsergrpPnlAcctsSkdId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UsergrpPnlAcctsId] int NULL,
    [SkdId] int NULL
);

CREATE TABLE [Temp_UserGrp_Skd] (
    [UserGrp_SkdId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserGrpId] int NULL,
    [SkdId] int NULL
);

CREATE TABLE [Template] (
    [TemplateID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [Address] nvarchar(max) NULL,
    [City] nvarchar(max) NULL,
    [State] nvarchar(max) NULL,
    [ZipCode] nvarchar(max) NULL,
    [CreateDate] datetime NULL,
    [LastModified] datetime NULL,
    [Active] bit NOT NULL,
    [Notes] nvarchar(max) NULL,
    [DataPhone] nvarchar(max) NULL,
    [Contact] nvarchar(max) NULL,
    [Phone] nvarchar(max) NULL,
    [PanelType] nvarchar(max) NULL,
    [PIFDataFile] nvarchar(max) NULL,
    [Locked] smallint NULL
);

CREATE TABLE [TimeWindow] (
    [GUID] nvarchar(128) NOT NULL PRIMARY KEY,
    [ID] int NULL,
    [Name] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [StartTime] datetime NOT NULL,
    [StopTime] datetime NOT NULL,
    [Type] smallint NULL,
    [Status] smallint NULL,
    [DayOfWeek] tinyint NULL
);

CREATE TABLE [UnlockPanel] (
    [PanelGUID] nvarchar(128) NOT NULL PRIMARY KEY,
    [OperatorGUID] nvarchar(max) NULL,
    [Response] nvarchar(max) NULL,
    [Date] datetime NOT NULL
);

CREATE TABLE [UOM_PnlSettings] (
    [GUID] nvarchar(128) NOT NULL PRIMARY KEY,
    [ActionMask] int NULL,
    [PanelID] int NULL,
    [ZoneOffset] int NULL
);

CREATE TABLE [WorkAction] (
    [GUID] nvarchar(128) NOT NULL PRIMARY KEY,
    [ID] int NULL,
    [WorkGUID] nvarchar(max) NULL,
    [WorkID] int NULL,
    [ActionID] int NULL
);

CREATE TABLE [WorkActionType] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Mask] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [ProcessOrder] int NULL
);

CREATE TABLE [WorkListAlert] (
    [GUID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Alert] bit NOT NULL
);

CREATE TABLE [DataPlanMap] (
    [dataPlanMapKey] nvarchar(128) NOT NULL PRIMARY KEY,
    [dataPlanMapValue] nvarchar(max) NULL
);

CREATE TABLE [Panel_Module_ID_Grouping] (
    [PanelID] int NOT NULL,
    [ModuleID] int NOT NULL,
    PRIMARY KEY ([PanelID], [ModuleID])
);

CREATE TABLE [PasswordPolicy] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MinimumLengthEnable] bit NOT NULL,
    [MinimumLength] int NOT NULL,
    [ValidityPeriodEnable] bit NOT NULL,
    [ValidityPeriod] int NOT NULL,
    [ValidityPeriodEnableDate] datetime NOT NULL,
    [SpecialCharacterEnable] bit NOT NULL,
    [NumericCharacterEnable] bit NOT NULL,
    [UpperCaseCharacterEnable] bit NOT NULL,
    [UniquePasswordEnable] bit NOT NULL
);

CREATE TABLE [RPSManager] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RPSGUID] uniqueidentifier NULL,
    [CIAMEnabled] bit NULL,
    [ServicePortalOnboarded] bit NULL,
    [UseDeviceConnectionService] bit NULL,
    [AllowCBSAuthCloudPanelConnections] bit NULL,
    [OnlineServiceKey] nvarchar(max) NULL,
    [CustomerID] nvarchar(max) NULL,
    [DealerID] nvarchar(max) NULL,
    [OSKMapped] bit NULL,
    [AllowRPSUploadPanelInfo] bit NULL,
    [ServicePortalURL] nvarchar(max) NULL,
    [CIAMSwitchtoUserHub] bit NOT NULL,
    [SSOMyProfilePageURL] nvarchar(max) NULL
);

CREATE TABLE [PIFUpgrade_Failed_Panel_Records] (
    [GUID] nvarchar(128) NOT NULL PRIMARY KEY,
    [Old_DBVersionNo] nvarchar(max) NULL
);

-- Read only through SqlClient (CyveDex VPNService.GetReportingDestinationInstructionDetails).
CREATE TABLE [ReportingDestinationInstruction] (
    [InstructionSetId] int NOT NULL PRIMARY KEY,
    [SourceNetworkAddress] nvarchar(255) NULL,
    [SourcePortNUmber] nvarchar(255) NULL,
    [SourceSupervisionID] nvarchar(255) NULL,
    [SourceSupervisionIDEnabled] bit NULL,
    [NetworkAddressToReplace] nvarchar(255) NULL,
    [PortNumberToReplace] nvarchar(255) NULL,
    [SupervisionIDToReplace] nvarchar(255) NULL,
    [InstructionActiveStatus] bit NULL,
    [AESKeySizeToReplace] nvarchar(255) NULL,
    [AESKeyToReplace] nvarchar(255) NULL,
    [AESKeySizeEnabled] bit NULL,
    [SupervisionIDToReplaceEnabled] bit NULL
);

-- Schema version read by RPSTableVersion.GetVersion (First() needs one row).
INSERT INTO [tblVersion] ([VersionNo]) VALUES (N'6.14.100');

-- File-name counter of RPSLottery.GetNextDat (First() needs one row).
INSERT INTO [tblLottery] ([OperatorID], [FileID]) VALUES (1, 0);

-- One row per WebServiceCredentials.ServiceType (the ID is the enum value); URLs are set later.
INSERT INTO [WebServices] ([ID], [Name]) VALUES (1, N'Wyless'), (2, N'CBS');

-- Activity types that account activities are written with (ActivityHandler, IDs 8 to 12).
INSERT INTO [ActivityTypes] ([ID], [Identifier], [DisplayText], [CategoryID]) VALUES
    (8, N'ACCT_NEW', NULL, 0),
    (9, N'ACCT_DELETE', NULL, 0),
    (10, N'ACCT_OPEN', N'Panel Account opened.', 0),
    (11, N'ACCT_CONTACT', NULL, 0),
    (12, N'ACCT_CHANGE', N'Panel parameters changed.', 0);

-- Minimum operator levels, keyed by OperationType (RPSSecurity); 0 lets every operator through.
INSERT INTO [tSecurity] ([ID], [SettingName], [MinLevel]) VALUES
    (41, N'Config: Cellular', 0),
    (42, N'Config: VPN', 0),
    (43, N'Diagnostics: Area Arming', 0),
    (44, N'Diagnostics: Area Disarming', 0),
    (46, N'Mask User Passcodes', 0),
    (48, N'Cloud', 0),
    (49, N'Config: Call Back Settings', 0),
    (50, N'Config: Web Proxy', 0),
    (51, N'Config: Dealer Info', 0),
    (53, N'Areas: View', 0),
    (54, N'Areas: Status', 0),
    (55, N'Points: View', 0),
    (56, N'Points: Bypass', 0),
    (57, N'Points: Unbypass', 0),
    (58, N'Panels: Account Management', 0),
    (59, N'Panels: Read', 0),
    (60, N'Activities: Read', 0),
    (61, N'Users: Read', 0),
    (62, N'Connection Types: Status', 0),
    (63, N'Scheduled Tasks and Subscriptions', 0),
    (64, N'Access Control', 0),
    (65, N'Operators', 0);

-- Firmware files and the unattended firmware-update records that the BRATEZA database manager (BRATEZAGlobalSettings) reads and writes.
CREATE TABLE [dbo].[Firmware] ([GUID] nvarchar(50) NOT NULL PRIMARY KEY, [FileName] nvarchar(255) NULL, [Version] nvarchar(50) NULL, [Description] nvarchar(255) NULL, [GroupId] int NOT NULL, [data] nvarchar(max) NULL);
CREATE TABLE [dbo].[PanelFirmwareUpdateOverUnattended] ([PanelGUID] nvarchar(50) NOT NULL PRIMARY KEY, [UnattendedPanelFirmwareUpdateEnabled] bit NOT NULL DEFAULT 0, [TargetPanelFirmware] nvarchar(50) NULL, [FwUpdateOverUnattendedStatus] smallint NULL);
