/*
 * Holds one block of panel settings as typed properties, each kept in a private m_ field next to a
 * public Changed flag, and converts them to and from text by name through XPathGetter and
 * XPathSetter. Every setter raises its Changed flag unless the inherited LoadingFromPIF switch is
 * on, so values filled in during a PIF load are not reported as edits. Some setters first check
 * the value against a PIFValidator range pattern. On failure they log through the RPSLog field and
 * throw ValidationException, unless IgnoreLoadException is set, in which case the value is stored
 * anyway. XPathSetter writes through these same setters, so validation and change tracking apply
 * to text input too, while XPathGetter only reads.
 */
using BasePanel;
using BasePanel.EntityBase;
using BasePanel.PifLoader;
using System;
using System.ComponentModel;
using System.Linq;
using RPS_Database.BLL;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using BasePanel.ExceptionHandling;
using BasePanel.Log;
using AutoMapper;
using BasePanel.Utils;
using System.Globalization;

namespace GV3Step1Panel.Items
{
    /// <summary>
    /// Derives from BaseSubItem. LoadingFromPIF, IgnoreLoadException and converter are used
    /// throughout but not declared in this class, so they come from that base. Each setting can be
    /// reached through its typed property or by name through the two overrides at the end, and both
    /// routes end in the same getters and setters.
    /// </summary>
    public class AuxParametersItem : BaseSubItem
    {
        #region Enums

        /// <summary>
        /// Byte-backed choices that serve as the type of DTRControlForHomeAutomation; each member's
        /// Description string repeats its own name. The explicit values run from 0 to 4 with no
        /// gaps, so Mode1usingonboardconnectionwithTLS is stored as 3 and Mode2 as 4.
        /// </summary>
        public enum AutomationDeviceEnum : byte
        {
            /// <summary>
            /// Because this member is 0, it is what m_DTRControlForHomeAutomation holds before
            /// anything is assigned, since an enum field starts at its zero value.
            /// </summary>
            [Description("Noautomationdefault")]
            Noautomationdefault=0,
            [Description("Mode1usingonboardconnectionwithoutTLS")]
            Mode1usingonboardconnectionwithoutTLS=1,
            [Description("Mode1usingB420moduleatsdi2address1")]
            Mode1usingB420moduleatsdi2address1=2,
            [Description("Mode1usingonboardconnectionwithTLS")]
            Mode1usingonboardconnectionwithTLS=3,
            [Description("Mode2")]
            Mode2=4,
        }
        /// <summary>
        /// Byte-backed values 0 to 3 that serve as the type of
        /// DTRControlForAlternateCommunicationsPath; each Description string matches its member
        /// name.
        /// </summary>
        public enum LowBatteryResoundEnum : byte
        {
            /// <summary>
            /// As the zero member, Never is the value of m_DTRControlForAlternateCommunicationsPath
            /// until its setter runs.
            /// </summary>
            [Description("Never")]
            Never=0,
            [Description("Hours4")]
            Hours4 = 1,
            [Description("Hours24")]
            Hours24 =2,
            [Description("Unused")]
            Unused=3,
        }
        /// <summary>
        /// Two byte-backed values, Unique as 0 and Any as 1, each with a Description equal to its
        /// name.
        /// </summary>
        public enum SecondAmbushCodeEnum : byte
        {
            [Description("Unique")]
            Unique=0,
            [Description("Any")]
            Any=1,
        }
        /// <summary>
        /// Type of FireSupervisionRestoralType. The members are numbered 0 to 3 and their
        /// Description strings equal their names.
        /// </summary>
        public enum FireSupervisionRestoralTypeEnum : byte
        {
            /// <summary>
            /// This is the zero value, so it is the restoral type an item reports before
            /// FireSupervisionRestoralType is ever set.
            /// </summary>
            [Description("FireTroubleRestoral")]
            FireTroubleRestoral=0,
            [Description("FireAlarmRestoral")]
            FireAlarmRestoral=1,
            [Description("FireSupervisionRestoral")]
            FireSupervisionRestoral=2,
            /// <summary>
            /// Value 3 is also named, so every whole number from 0 to 3 maps to a member of this
            /// enum.
            /// </summary>
            [Description("Reserved")]
            Reserved=3,
        }
        #endregion //Enums

        #region Constructors

        /// <summary>
        /// Sets each Changed flag to false, in the same order as the Fields region. No property
        /// setter is called here, so LoadingFromPIF plays no part and no validation runs. The m_
        /// backing fields keep their type defaults (false, 0, null or the zero enum member) until
        /// something assigns them.
        /// </summary>
        public AuxParametersItem()
        {

            // The home automation flags come first; the backing fields below follow the same
            // order.
            ChangedEnableHomeAutomation = false;

            ChangedBaudRateForHomeAutomation = false;

            ChangedParityStopBitForHomeAutomation = false;

            ChangedSuperviseHomeAutomation = false;

            ChangedD7212PanelID = false;

            ChangedRTSControlForHomeAutomation = false;

            ChangedDTRControlForHomeAutomation = false;

            ChangedDefaultStatusPollRateForHomeAutomation = false;

            ChangedEnableHighSpeed = false;

            ChangedRPSCallBackForHighSpeedRPS = false;

            ChangedEnableExternalModem = false;

            ChangedModemInitString = false;

            ChangedAnswerArmedForHighSpeedRPS = false;

            ChangedAnswerDisArmedForHighSpeedRPS = false;

            // The backing field for EarlyAmbushTime still starts at 0 after this. Only a write
            // through the property is checked against its 5-30 range.
            ChangedEarlyAmbushTime = false;

            ChangedEnableAlternateCommunications = false;

            ChangedBaudRateforAlternateCommPath = false;

            ChangedParityStopBitforAlternateCommPath = false;

            ChangedSecondAmbushCode = false;

            ChangedRTSControlForAlternateCommunicationsPath = false;

            ChangedDTRControlForAlternateCommunicationsPath = false;

            ChangedSuperviseCommDeviceAtSDI88 = false;

            ChangedSuperviseCommDeviceAtSDI92 = false;

            ChangedModemDialStringforHighSPeedRPS = false;

            // The poll rate, ACK wait and retry count flags come in fours, one for each of paths 1
            // to 4.
            ChangedPollRateHeartbeatForPath1 = false;

            ChangedPollRateHeartbeatForPath2 = false;

            ChangedPollRateHeartbeatForPath3 = false;

            ChangedPollRateHeartbeatForPath4 = false;

            ChangedACKWaitTimeForPath1 = false;

            ChangedACKWaitTimeForPath2 = false;

            ChangedACKWaitTimeForPath3 = false;

            ChangedACKWaitTimeForPath4 = false;

            ChangedRetryCountHeartbeatForPath1 = false;

            ChangedRetryCountHeartbeatForPath2 = false;

            ChangedRetryCountHeartbeatForPath3 = false;

            ChangedRetryCountHeartbeatForPath4 = false;

            // The four alternate-route IP flags and the two RPS flags after them all belong to int
            // settings whose setters do no range check.
            ChangedIPForCentralAlternatePathRoute1 = false;

            ChangedIPForCentralAlternatePathRoute2 = false;

            ChangedIPForCentralAlternatePathRoute3 = false;

            ChangedIPForCentralAlternatePathRoute4 = false;

            ChangedRPSIPForCmd43Callback = false;

            ChangedRPSPathPortNumber = false;

            ChangedCrossZoneTimer = false;

            // Thirty-one point-group flags follow, one for each eight-point block from
            // Point1Thru8_Group1 through Point241Thru248_Group31.
            ChangedPoint1Thru8_Group1 = false;

            ChangedPoint9Thru16_Group2 = false;

            ChangedPoint17Thru24_Group3 = false;

            ChangedPoint25Thru32_Group4 = false;

            ChangedPoint33Thru40_Group5 = false;

            ChangedPoint41Thru48_Group6 = false;

            ChangedPoint49Thru56_Group7 = false;

            ChangedPoint57Thru64_Group8 = false;

            ChangedPoint65hru72_Group9 = false;

            ChangedPoint73Thru80_Group10 = false;

            ChangedPoint81Thru88_Group11 = false;

            ChangedPoint89Thru96_Group12 = false;

            ChangedPoint97Thru104_Group13 = false;

            ChangedPoint105Thru112_Group14 = false;

            ChangedPoint113Thru120_Group15 = false;

            ChangedPoint121Thru128_Group16 = false;

            ChangedPoint129Thru136_Group17 = false;

            ChangedPoint137Thru144_Group18 = false;

            ChangedPoint145Thru152_Group19 = false;

            ChangedPoint153Thru160_Group20 = false;

            ChangedPoint161Thru168_Group21 = false;

            ChangedPoint169Thru176_Group22 = false;

            ChangedPoint177Thru184_Group23 = false;

            ChangedPoint185Thru192_Group24 = false;

            ChangedPoint193Thru200_Group25 = false;

            ChangedPoint201Thru208_Group26 = false;

            ChangedPoint209Thru216_Group27 = false;

            ChangedPoint217Thru224_Group28 = false;

            ChangedPoint225Thru232_Group29 = false;

            ChangedPoint233Thru240_Group30 = false;

            ChangedPoint241Thru248_Group31 = false;

            ChangedTwoWireSmokePoint = false;

            // DST settings: calendar, advance hour and reverse hour. Each is range-checked when
            // set through its property.
            ChangedDSTCalendar = false;

            ChangedDSTAdvanceHour = false;

            ChangedDSTReverseHour = false;

            ChangedCrystalTimeAdjust = false;

            ChangedPerimeterArmedOutput = false;

            ChangedEarlyAreaArmedOutput = false;

            ChangedFireSummaryOutputSustain = false;

            // Per-path flags for the RG1 to RG4 faster rate, followed by the protocol type flag
            // and the four anti-replay flags.
            ChangedRG1FasterRate = false;

            ChangedRG2FasterRate = false;

            ChangedRG3FasterRate = false;

            ChangedRG4FasterRate = false;

            ChangedEnableProtocolType = false;

            ChangedEnableRG1AntiReplay = false;

            ChangedEnableRG2AntiReplay = false;

            ChangedEnableRG3AntiReplay = false;

            ChangedEnableRG4AntiReplay = false;

            ChangedRemoteWarning = false;

            ChangedFireSupervisionRestoralType = false;

            ChangedFireTroubleResound = false;

            ChangedRoutingMode = false;

            // Eight AutoReArm flags, A1 to A8, each paired with a byte field whose setter checks
            // no range.
            ChangedA1AutoReArm = false;

            ChangedA2AutoReArm = false;

            ChangedA3AutoReArm = false;

            ChangedA4AutoReArm = false;

            ChangedA5AutoReArm = false;

            ChangedA6AutoReArm = false;

            ChangedA7AutoReArm = false;

            ChangedA8AutoReArm = false;

            ChangedPath1PortNumber = false;

            ChangedPath2PortNumber = false;

            ChangedPath3PortNumber = false;

            ChangedPath4PortNumber = false;

            // The last three flags cover the SIA settings, whose setters check fixed ranges.
            ChangedPasscodeLengthSIA = false;

            ChangedSwingerBypassCountSIA = false;

            ChangedAlarmEventAbortWindowSIA = false;

        }
        #endregion //Constructors
        #region Fields

        /// <summary>
        /// Each setting below is a pair: a public auto-property flag, which the matching setter
        /// raises and the constructor clears, and a private m_ field that holds the value. Nothing
        /// in this class sets a flag back to false after construction, so once raised it stays
        /// raised unless outside code writes it.
        /// </summary>
        public bool ChangedEnableHomeAutomation { get; set; }
      
        /// <summary>
        /// Read and written only through EnableHomeAutomation; starts as false.
        /// </summary>
        private bool m_EnableHomeAutomation;

        public bool ChangedBaudRateForHomeAutomation { get; set; }
      
        /// <summary>
        /// Raw byte for the home automation baud rate. It is 0 until set, and 0 is inside the 0-5
        /// range the setter accepts.
        /// </summary>
        private byte m_BaudRateForHomeAutomation;

        public bool ChangedParityStopBitForHomeAutomation { get; set; }
      
        private byte m_ParityStopBitForHomeAutomation;

        public bool ChangedSuperviseHomeAutomation { get; set; }
      
        private bool m_SuperviseHomeAutomation;

        public bool ChangedD7212PanelID { get; set; }
      
        private bool m_D7212PanelID;

        public bool ChangedRTSControlForHomeAutomation { get; set; }
      
        private byte m_RTSControlForHomeAutomation;

        public bool ChangedDTRControlForHomeAutomation { get; set; }
      
        /// <summary>
        /// Typed as AutomationDeviceEnum, so it starts at Noautomationdefault (0).
        /// </summary>
        private AutomationDeviceEnum m_DTRControlForHomeAutomation;

        public bool ChangedDefaultStatusPollRateForHomeAutomation { get; set; }
      
        private byte m_DefaultStatusPollRateForHomeAutomation;

        public bool ChangedEnableHighSpeed { get; set; }
      
        private bool m_EnableHighSpeed;

        public bool ChangedRPSCallBackForHighSpeedRPS { get; set; }
      
        private bool m_RPSCallBackForHighSpeedRPS;

        public bool ChangedEnableExternalModem { get; set; }
      
        private bool m_EnableExternalModem;

        public bool ChangedModemInitString { get; set; }
      
        /// <summary>
        /// Strings start as null, so ModemInitString returns null until it is assigned. The setter
        /// accepts null or any text, with no check on length or content.
        /// </summary>
        private string m_ModemInitString;

        public bool ChangedAnswerArmedForHighSpeedRPS { get; set; }
      
        private byte m_AnswerArmedForHighSpeedRPS;

        public bool ChangedAnswerDisArmedForHighSpeedRPS { get; set; }
      
        private byte m_AnswerDisArmedForHighSpeedRPS;

        public bool ChangedEarlyAmbushTime { get; set; }
      
        /// <summary>
        /// Starts at 0. The property's setter accepts only 5-30, but the field itself is never
        /// checked, so a get before the first set returns 0.
        /// </summary>
        private byte m_EarlyAmbushTime;

        public bool ChangedEnableAlternateCommunications { get; set; }
      
        private bool m_EnableAlternateCommunications;

        public bool ChangedBaudRateforAlternateCommPath { get; set; }
      
        private byte m_BaudRateforAlternateCommPath;

        public bool ChangedParityStopBitforAlternateCommPath { get; set; }
      
        private byte m_ParityStopBitforAlternateCommPath;

        public bool ChangedSecondAmbushCode { get; set; }
      
        private bool m_SecondAmbushCode;

        public bool ChangedRTSControlForAlternateCommunicationsPath { get; set; }
      
        private byte m_RTSControlForAlternateCommunicationsPath;

        public bool ChangedDTRControlForAlternateCommunicationsPath { get; set; }
      
        /// <summary>
        /// Typed as LowBatteryResoundEnum, so it starts at Never (0).
        /// </summary>
        private LowBatteryResoundEnum m_DTRControlForAlternateCommunicationsPath;

        public bool ChangedSuperviseCommDeviceAtSDI88 { get; set; }
      
        private bool m_SuperviseCommDeviceAtSDI88;

        public bool ChangedSuperviseCommDeviceAtSDI92 { get; set; }
      
        private bool m_SuperviseCommDeviceAtSDI92;

        public bool ChangedModemDialStringforHighSPeedRPS { get; set; }
      
        /// <summary>
        /// Follows the same null-until-set rule as m_ModemInitString.
        /// </summary>
        private string m_ModemDialStringforHighSPeedRPS;

        public bool ChangedPollRateHeartbeatForPath1 { get; set; }
      
        /// <summary>
        /// Int-backed, and its setter does no range check, so any int is stored, including negative
        /// values.
        /// </summary>
        private int m_PollRateHeartbeatForPath1;

        public bool ChangedPollRateHeartbeatForPath2 { get; set; }
      
        private int m_PollRateHeartbeatForPath2;

        public bool ChangedPollRateHeartbeatForPath3 { get; set; }
      
        private int m_PollRateHeartbeatForPath3;

        public bool ChangedPollRateHeartbeatForPath4 { get; set; }
      
        private int m_PollRateHeartbeatForPath4;

        public bool ChangedACKWaitTimeForPath1 { get; set; }
      
        private int m_ACKWaitTimeForPath1;

        public bool ChangedACKWaitTimeForPath2 { get; set; }
      
        private int m_ACKWaitTimeForPath2;

        public bool ChangedACKWaitTimeForPath3 { get; set; }
      
        private int m_ACKWaitTimeForPath3;

        public bool ChangedACKWaitTimeForPath4 { get; set; }
      
        private int m_ACKWaitTimeForPath4;

        public bool ChangedRetryCountHeartbeatForPath1 { get; set; }
      
        /// <summary>
        /// Retry counts are bytes, so no value above 255 can reach the setter, whose pattern spans
        /// 0-255.
        /// </summary>
        private byte m_RetryCountHeartbeatForPath1;

        public bool ChangedRetryCountHeartbeatForPath2 { get; set; }
      
        private byte m_RetryCountHeartbeatForPath2;

        public bool ChangedRetryCountHeartbeatForPath3 { get; set; }
      
        private byte m_RetryCountHeartbeatForPath3;

        public bool ChangedRetryCountHeartbeatForPath4 { get; set; }
      
        private byte m_RetryCountHeartbeatForPath4;

        public bool ChangedIPForCentralAlternatePathRoute1 { get; set; }
      
        /// <summary>
        /// The IP for alternate route 1 is held as an int; the setter checks neither format nor
        /// range.
        /// </summary>
        private int m_IPForCentralAlternatePathRoute1;

        public bool ChangedIPForCentralAlternatePathRoute2 { get; set; }
      
        private int m_IPForCentralAlternatePathRoute2;

        public bool ChangedIPForCentralAlternatePathRoute3 { get; set; }
      
        private int m_IPForCentralAlternatePathRoute3;

        public bool ChangedIPForCentralAlternatePathRoute4 { get; set; }
      
        private int m_IPForCentralAlternatePathRoute4;

        public bool ChangedRPSIPForCmd43Callback { get; set; }
      
        private int m_RPSIPForCmd43Callback;

        public bool ChangedRPSPathPortNumber { get; set; }
      
        /// <summary>
        /// The RPS path port is an int, and its setter does not check it.
        /// </summary>
        private int m_RPSPathPortNumber;

        public bool ChangedCrossZoneTimer { get; set; }
      
        private byte m_CrossZoneTimer;

        public bool ChangedPoint1Thru8_Group1 { get; set; }
      
        /// <summary>
        /// Point-group bytes. Their setters limit each one to 0-15, the sixteen values four bits
        /// can hold.
        /// </summary>
        private byte m_Point1Thru8_Group1;

        public bool ChangedPoint9Thru16_Group2 { get; set; }
      
        private byte m_Point9Thru16_Group2;

        public bool ChangedPoint17Thru24_Group3 { get; set; }
      
        private byte m_Point17Thru24_Group3;

        public bool ChangedPoint25Thru32_Group4 { get; set; }
      
        private byte m_Point25Thru32_Group4;

        public bool ChangedPoint33Thru40_Group5 { get; set; }
      
        private byte m_Point33Thru40_Group5;

        public bool ChangedPoint41Thru48_Group6 { get; set; }
      
        private byte m_Point41Thru48_Group6;

        public bool ChangedPoint49Thru56_Group7 { get; set; }
      
        private byte m_Point49Thru56_Group7;

        public bool ChangedPoint57Thru64_Group8 { get; set; }
      
        private byte m_Point57Thru64_Group8;

        public bool ChangedPoint65hru72_Group9 { get; set; }
      
        private byte m_Point65hru72_Group9;

        public bool ChangedPoint73Thru80_Group10 { get; set; }
      
        private byte m_Point73Thru80_Group10;

        public bool ChangedPoint81Thru88_Group11 { get; set; }
      
        private byte m_Point81Thru88_Group11;

        public bool ChangedPoint89Thru96_Group12 { get; set; }
      
        private byte m_Point89Thru96_Group12;

        public bool ChangedPoint97Thru104_Group13 { get; set; }
      
        private byte m_Point97Thru104_Group13;

        public bool ChangedPoint105Thru112_Group14 { get; set; }
      
        private byte m_Point105Thru112_Group14;

        public bool ChangedPoint113Thru120_Group15 { get; set; }
      
        private byte m_Point113Thru120_Group15;

        public bool ChangedPoint121Thru128_Group16 { get; set; }
      
        private byte m_Point121Thru128_Group16;

        public bool ChangedPoint129Thru136_Group17 { get; set; }
      
        private byte m_Point129Thru136_Group17;

        public bool ChangedPoint137Thru144_Group18 { get; set; }
      
        private byte m_Point137Thru144_Group18;

        public bool ChangedPoint145Thru152_Group19 { get; set; }
      
        private byte m_Point145Thru152_Group19;

        public bool ChangedPoint153Thru160_Group20 { get; set; }
      
        private byte m_Point153Thru160_Group20;

        public bool ChangedPoint161Thru168_Group21 { get; set; }
      
        private byte m_Point161Thru168_Group21;

        public bool ChangedPoint169Thru176_Group22 { get; set; }
      
        private byte m_Point169Thru176_Group22;

        public bool ChangedPoint177Thru184_Group23 { get; set; }
      
        private byte m_Point177Thru184_Group23;

        public bool ChangedPoint185Thru192_Group24 { get; set; }
      
        private byte m_Point185Thru192_Group24;

        public bool ChangedPoint193Thru200_Group25 { get; set; }
      
        private byte m_Point193Thru200_Group25;

        public bool ChangedPoint201Thru208_Group26 { get; set; }
      
        private byte m_Point201Thru208_Group26;

        public bool ChangedPoint209Thru216_Group27 { get; set; }
      
        private byte m_Point209Thru216_Group27;

        public bool ChangedPoint217Thru224_Group28 { get; set; }
      
        private byte m_Point217Thru224_Group28;

        public bool ChangedPoint225Thru232_Group29 { get; set; }
      
        private byte m_Point225Thru232_Group29;

        public bool ChangedPoint233Thru240_Group30 { get; set; }
      
        private byte m_Point233Thru240_Group30;

        public bool ChangedPoint241Thru248_Group31 { get; set; }
      
        private byte m_Point241Thru248_Group31;

        public bool ChangedTwoWireSmokePoint { get; set; }
      
        /// <summary>
        /// Two-wire smoke point byte; its setter accepts 0-247.
        /// </summary>
        private byte m_TwoWireSmokePoint;

        public bool ChangedDSTCalendar { get; set; }
      
        private byte m_DSTCalendar;

        public bool ChangedDSTAdvanceHour { get; set; }
      
        private byte m_DSTAdvanceHour;

        public bool ChangedDSTReverseHour { get; set; }
      
        private byte m_DSTReverseHour;

        public bool ChangedCrystalTimeAdjust { get; set; }
      
        private bool m_CrystalTimeAdjust;

        public bool ChangedPerimeterArmedOutput { get; set; }
      
        private bool m_PerimeterArmedOutput;

        public bool ChangedEarlyAreaArmedOutput { get; set; }
      
        private bool m_EarlyAreaArmedOutput;

        public bool ChangedFireSummaryOutputSustain { get; set; }
      
        private bool m_FireSummaryOutputSustain;

        public bool ChangedRG1FasterRate { get; set; }
      
        private bool m_RG1FasterRate;

        public bool ChangedRG2FasterRate { get; set; }
      
        private bool m_RG2FasterRate;

        public bool ChangedRG3FasterRate { get; set; }
      
        private bool m_RG3FasterRate;

        public bool ChangedRG4FasterRate { get; set; }
      
        private bool m_RG4FasterRate;

        public bool ChangedEnableProtocolType { get; set; }
      
        private bool m_EnableProtocolType;

        public bool ChangedEnableRG1AntiReplay { get; set; }
      
        private bool m_EnableRG1AntiReplay;

        public bool ChangedEnableRG2AntiReplay { get; set; }
      
        private bool m_EnableRG2AntiReplay;

        public bool ChangedEnableRG3AntiReplay { get; set; }
      
        private bool m_EnableRG3AntiReplay;

        public bool ChangedEnableRG4AntiReplay { get; set; }
      
        private bool m_EnableRG4AntiReplay;

        public bool ChangedRemoteWarning { get; set; }
      
        private bool m_RemoteWarning;

        public bool ChangedFireSupervisionRestoralType { get; set; }
      
        /// <summary>
        /// Starts at FireTroubleRestoral, the zero member.
        /// </summary>
        private FireSupervisionRestoralTypeEnum m_FireSupervisionRestoralType;

        public bool ChangedFireTroubleResound { get; set; }
      
        private byte m_FireTroubleResound;

        public bool ChangedRoutingMode { get; set; }
      
        private byte m_RoutingMode;

        public bool ChangedA1AutoReArm { get; set; }
      
        /// <summary>
        /// The AutoReArm bytes A1 to A8 accept any byte; their setters check no range.
        /// </summary>
        private byte m_A1AutoReArm;

        public bool ChangedA2AutoReArm { get; set; }
      
        private byte m_A2AutoReArm;

        public bool ChangedA3AutoReArm { get; set; }
      
        private byte m_A3AutoReArm;

        public bool ChangedA4AutoReArm { get; set; }
      
        private byte m_A4AutoReArm;

        public bool ChangedA5AutoReArm { get; set; }
      
        private byte m_A5AutoReArm;

        public bool ChangedA6AutoReArm { get; set; }
      
        private byte m_A6AutoReArm;

        public bool ChangedA7AutoReArm { get; set; }
      
        private byte m_A7AutoReArm;

        public bool ChangedA8AutoReArm { get; set; }
      
        private byte m_A8AutoReArm;

        public bool ChangedPath1PortNumber { get; set; }
      
        /// <summary>
        /// Path port numbers are ints with no range check in their setters.
        /// </summary>
        private int m_Path1PortNumber;

        public bool ChangedPath2PortNumber { get; set; }
      
        private int m_Path2PortNumber;

        public bool ChangedPath3PortNumber { get; set; }
      
        private int m_Path3PortNumber;

        public bool ChangedPath4PortNumber { get; set; }
      
        private int m_Path4PortNumber;

        public bool ChangedPasscodeLengthSIA { get; set; }
      
        /// <summary>
        /// SIA passcode length. Its setter accepts 0 or 3 through 6, and the field starts at 0,
        /// which is one of the accepted values.
        /// </summary>
        private byte m_PasscodeLengthSIA;

        public bool ChangedSwingerBypassCountSIA { get; set; }
      
        /// <summary>
        /// Starts at 0, which is outside the 1-4 range the setter checks.
        /// </summary>
        private byte m_SwingerBypassCountSIA;

        public bool ChangedAlarmEventAbortWindowSIA { get; set; }
      
        /// <summary>
        /// Starts at 0, which is outside the 15-45 range the setter checks.
        /// </summary>
        private byte m_AlarmEventAbortWindowSIA;


        /// <summary>
        /// Logger taken from RPSLog.LogSingleton when the instance is created. Each range failure
        /// in the setters below is written to it at Info level before any throw.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        #endregion



        #region Properties

        /// <summary>
        /// The Description text, including its trailing colon and space, is the label this setting
        /// carries. The setter checks nothing, so any bool is stored and only the change tracking
        /// runs.
        /// </summary>
        [Description("Enable Home Automation: ")]
        public bool EnableHomeAutomation
        {
            get 
            { 
                     // Returns the stored field directly. Reading never touches the Changed flag.
                     return this.m_EnableHomeAutomation; 
            }
            set
            {
              // Skipped while LoadingFromPIF is true, so values filled in from a PIF load leave
              // ChangedEnableHomeAutomation as it was. Outside a load, even writing back the same
              // value marks it changed, because no comparison is made.
              if (!this.LoadingFromPIF)
              {
                  ChangedEnableHomeAutomation = true;
              }
              // The store comes after the flag update and runs in both modes, so a load still
              // fills the field.
              this.m_EnableHomeAutomation = value; 
            }
        }
        
        /// <summary>
        /// Byte setting checked against a 0-5 range on every write. Its error message ends at the
        /// colon and carries no range text.
        /// </summary>
        [Description("Baud Rate for Home Automation: ")]
        public byte BaudRateForHomeAutomation
        {
            get
            {
                return this.m_BaudRateForHomeAutomation;
            }
            
            set 
            {
                // A new PIFValidator is built on each set and checks the value against the pattern
                // for 0-5. With 7 the check fails and the block below runs; with 3 it passes
                // straight to the change tracking.
                if (!new PIFValidator().Validate(@"Rg{[0-5]}", value))
                {
                    // Inside a property setter, GetCurrentMethod reports the accessor's method
                    // name, set_BaudRateForHomeAutomation. The prefix test below therefore strips
                    // four characters and leaves BaudRateForHomeAutomation for the message.
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // The guard keeps Substring from running on a name shorter than the prefix or
                    // without it. A name that does not start with set_ is used as it stands.
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // Logged first, so the attempt is recorded even when the exception is
                    // suppressed. GetType().Name gives the runtime class name, so an instance of a
                    // derived class would report the derived name.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    // When IgnoreLoadException is false, the throw leaves the setter before the
                    // flag and the field are touched, so the old value survives. When it is true,
                    // execution falls through and the out-of-range value is stored and tracked
                    // like any other.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // This runs only after the range step has passed or been waived, so a rejected
                // value never raises the flag.
                if (!this.LoadingFromPIF)
                {
                    ChangedBaudRateForHomeAutomation = true;
                }
                // Stores the byte as given. Nothing here clamps or maps it.
                this.m_BaudRateForHomeAutomation = value; 
            }
        }
        
        /// <summary>
        /// Byte setting checked against 0-3. Its message, like the baud rate one, has no range text
        /// after the colon.
        /// </summary>
        [Description("Parity/Stop Bit for Home Automation: ")]
        public byte ParityStopBitForHomeAutomation
        {
            get
            {
                return this.m_ParityStopBitForHomeAutomation;
            }
            
            set 
            {
                // The pattern allows 0 to 3. A value of 4 fails and goes to the
                // log-and-maybe-throw path.
                if (!new PIFValidator().Validate(@"Rg{[0-3]}", value))
                {
                    // Yields set_ParityStopBitForHomeAutomation, which is trimmed to the bare
                    // property name for the message.
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // Example message for 9: "Range exception. Setting
                    // AuxParametersItem.ParityStopBitForHomeAutomation to 9: ".
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    // Throwing here keeps both the field and the Changed flag unchanged; with
                    // IgnoreLoadException on, the 9 would be stored.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // The flag is raised only for edits made outside a PIF load.
                if (!this.LoadingFromPIF)
                {
                    ChangedParityStopBitForHomeAutomation = true;
                }
                this.m_ParityStopBitForHomeAutomation = value; 
            }
        }
        
        /// <summary>
        /// Plain bool setting; any value is stored and the only logic is change tracking.
        /// </summary>
        [Description("Supervise Home Automation: ")]
        public bool SuperviseHomeAutomation
        {
            get 
            { 
                     return this.m_SuperviseHomeAutomation; 
            }
            set
            {
              // As in every setter here, LoadingFromPIF decides whether the write counts as an
              // edit. The value is stored either way.
              if (!this.LoadingFromPIF)
              {
                  ChangedSuperviseHomeAutomation = true;
              }
              this.m_SuperviseHomeAutomation = value; 
            }
        }
        
        /// <summary>
        /// Held as a bool even though the label says Panel ID; the setter stores true or false with
        /// no further logic.
        /// </summary>
        [Description("D7212 Panel ID: ")]
        public bool D7212PanelID
        {
            get 
            { 
                     return this.m_D7212PanelID; 
            }
            set
            {
              // Raises ChangedD7212PanelID only for writes made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedD7212PanelID = true;
              }
              this.m_D7212PanelID = value; 
            }
        }
        
        /// <summary>
        /// Byte setting checked against 0-3. Unlike the two settings above it, its message names
        /// the valid range.
        /// </summary>
        [Description("RTS Control for Home Automation: ")]
        public byte RTSControlForHomeAutomation
        {
            get
            {
                return this.m_RTSControlForHomeAutomation;
            }
            
            set 
            {
                // With 2 the check passes. With 4 it fails, and the message below reports "Valid
                // range from 0-3.".
                if (!new PIFValidator().Validate(@"Rg{[0-3]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // The range text is written into the message itself, so it must be edited by
                    // hand if the pattern changes.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.",
                          this.GetType().Name, propertyName, value.ToString()));
                    // The same text goes into the ValidationException, so callers see the stated
                    // range in the exception message.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Reached only when the value passed or IgnoreLoadException let it through.
                if (!this.LoadingFromPIF)
                {
                    ChangedRTSControlForHomeAutomation = true;
                }
                this.m_RTSControlForHomeAutomation = value; 
            }
        }
        
        /// <summary>
        /// Uses AutomationDeviceEnum and applies no range check, so any value cast to that enum is
        /// stored, even one with no named member.
        /// </summary>
        [Description("DTR Control For Home Automation: ")]
        public AutomationDeviceEnum DTRControlForHomeAutomation
        {
            get 
            { 
                     return this.m_DTRControlForHomeAutomation; 
            }
            set
            {
              // Enum writes follow the same LoadingFromPIF rule as the plain types.
              if (!this.LoadingFromPIF)
              {
                  ChangedDTRControlForHomeAutomation = true;
              }
              // Stores the enum as given; the setter does not test it against the defined members.
              this.m_DTRControlForHomeAutomation = value; 
            }
        }
        
        /// <summary>
        /// Byte setting whose pattern spans 0-255; its message states that range.
        /// </summary>
        [Description("Default Status Poll Rate for Home Automation: ")]
        public byte DefaultStatusPollRateForHomeAutomation
        {
            get
            {
                return this.m_DefaultStatusPollRateForHomeAutomation;
            }
            
            set 
            {
                // The pattern covers 0 to 255. The log and throw below run only if PIFValidator
                // rejects the value.
                if (!new PIFValidator().Validate(@"Rg{[0-255]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // Example message for a rejected write: "Range exception. Setting
                    // AuxParametersItem.DefaultStatusPollRateForHomeAutomation to N: Valid range
                    // from 0-255.".
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                          this.GetType().Name, propertyName, value.ToString()));
                    // As elsewhere, throwing here leaves the old value in place, and the check is
                    // skipped when IgnoreLoadException is true.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Change tracking happens after the range step.
                if (!this.LoadingFromPIF)
                {
                    ChangedDefaultStatusPollRateForHomeAutomation = true;
                }
                this.m_DefaultStatusPollRateForHomeAutomation = value; 
            }
        }
        
        /// <summary>
        /// Plain bool; the setter only tracks the change and stores it.
        /// </summary>
        [Description("Enable High Speed: ")]
        public bool EnableHighSpeed
        {
            get 
            { 
                     return this.m_EnableHighSpeed; 
            }
            set
            {
              // Writes during a PIF load leave ChangedEnableHighSpeed alone.
              if (!this.LoadingFromPIF)
              {
                  ChangedEnableHighSpeed = true;
              }
              this.m_EnableHighSpeed = value; 
            }
        }
        
        /// <summary>
        /// Plain bool for the RPS callback, stored with no checking.
        /// </summary>
        [Description("RPS CallBack for High Speed: ")]
        public bool RPSCallBackForHighSpeedRPS
        {
            get 
            { 
                     return this.m_RPSCallBackForHighSpeedRPS; 
            }
            set
            {
              // A write outside a load raises ChangedRPSCallBackForHighSpeedRPS even if the value
              // is unchanged.
              if (!this.LoadingFromPIF)
              {
                  ChangedRPSCallBackForHighSpeedRPS = true;
              }
              this.m_RPSCallBackForHighSpeedRPS = value; 
            }
        }
        
        /// <summary>
        /// Plain bool for the external modem, stored as given.
        /// </summary>
        [Description("Enable External Modem: ")]
        public bool EnableExternalModem
        {
            get 
            { 
                     return this.m_EnableExternalModem; 
            }
            set
            {
              // Only writes made outside a PIF load count as edits.
              if (!this.LoadingFromPIF)
              {
                  ChangedEnableExternalModem = true;
              }
              this.m_EnableExternalModem = value; 
            }
        }
        
        /// <summary>
        /// String setting with no validation, so null, empty or any length is accepted.
        /// </summary>
        [Description("Modem Initialization String: ")]
        public string ModemInitString
        {
            get 
            { 
                     return this.m_ModemInitString; 
            }
            set
            {
              // Assigning null outside a load still raises ChangedModemInitString.
              if (!this.LoadingFromPIF)
              {
                  ChangedModemInitString = true;
              }
              // Stores the reference it is given; the string itself is immutable, so later changes
              // by the caller cannot alter it.
              this.m_ModemInitString = value; 
            }
        }
        
        /// <summary>
        /// Byte with no range check, so any value from 0 to 255 is stored.
        /// </summary>
        [Description("Answer Armed fro High Speed RPS: ")]
        public byte AnswerArmedForHighSpeedRPS
        {
            get 
            { 
                     return this.m_AnswerArmedForHighSpeedRPS; 
            }
            set
            {
              // Tracks edits made outside a PIF load; there is no range step before it.
              if (!this.LoadingFromPIF)
              {
                  ChangedAnswerArmedForHighSpeedRPS = true;
              }
              this.m_AnswerArmedForHighSpeedRPS = value; 
            }
        }
        
        /// <summary>
        /// Byte with no range check, paired with the armed setting above.
        /// </summary>
        [Description("Answer Disarmed for High Speed RPS: ")]
        public byte AnswerDisArmedForHighSpeedRPS
        {
            get 
            { 
                     return this.m_AnswerDisArmedForHighSpeedRPS; 
            }
            set
            {
              // Same change-tracking rule as AnswerArmedForHighSpeedRPS.
              if (!this.LoadingFromPIF)
              {
                  ChangedAnswerDisArmedForHighSpeedRPS = true;
              }
              this.m_AnswerDisArmedForHighSpeedRPS = value; 
            }
        }
        
        /// <summary>
        /// Byte setting limited to 5-30; its message states that range.
        /// </summary>
        [Description("Early Ambush Time: ")]
        public byte EarlyAmbushTime
        {
            get
            {
                return this.m_EarlyAmbushTime;
            }
            
            set 
            {
                // This pattern has a lower bound above zero: 5 and 30 pass, while 4, 0 and 31
                // fail.
                if (!new PIFValidator().Validate(@"Rg{[5-30]}", value))
                {
                    // Gives set_EarlyAmbushTime, which becomes EarlyAmbushTime after the
                    // four-character prefix is removed.
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // For a write of 40 the log reads "Range exception. Setting
                    // AuxParametersItem.EarlyAmbushTime to 40: Valid range from 5-30.".
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 5-30.",
                          this.GetType().Name, propertyName, value.ToString()));
                    // The throw keeps m_EarlyAmbushTime at its previous value. With
                    // IgnoreLoadException on, the 40 is stored.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 5-30.",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Raised only after the 5-30 step, and only outside a PIF load.
                if (!this.LoadingFromPIF)
                {
                    ChangedEarlyAmbushTime = true;
                }
                // Stores the value; a value stored during a suppressed failure remains out of
                // range.
                this.m_EarlyAmbushTime = value; 
            }
        }
        
        /// <summary>
        /// Plain bool switch for alternate communications.
        /// </summary>
        [Description("Enable Alternate Communications: ")]
        public bool EnableAlternateCommunications
        {
            get 
            { 
                     return this.m_EnableAlternateCommunications; 
            }
            set
            {
              // Loads leave ChangedEnableAlternateCommunications alone; other writes raise it.
              if (!this.LoadingFromPIF)
              {
                  ChangedEnableAlternateCommunications = true;
              }
              this.m_EnableAlternateCommunications = value; 
            }
        }
        
        /// <summary>
        /// Byte with no range check, unlike BaudRateForHomeAutomation.
        /// </summary>
        [Description("Baud Rate for Alternate Comm Path: ")]
        public byte BaudRateforAlternateCommPath
        {
            get 
            { 
                     return this.m_BaudRateforAlternateCommPath; 
            }
            set
            {
              // Any byte is accepted, so this flag is raised for every write made outside a load.
              if (!this.LoadingFromPIF)
              {
                  ChangedBaudRateforAlternateCommPath = true;
              }
              this.m_BaudRateforAlternateCommPath = value; 
            }
        }
        
        /// <summary>
        /// Byte with no range check, unlike ParityStopBitForHomeAutomation.
        /// </summary>
        [Description("ParityStop Bit for Alternate Communications Path: ")]
        public byte ParityStopBitforAlternateCommPath
        {
            get 
            { 
                     return this.m_ParityStopBitforAlternateCommPath; 
            }
            set
            {
              // Change tracking is the only logic in this setter.
              if (!this.LoadingFromPIF)
              {
                  ChangedParityStopBitforAlternateCommPath = true;
              }
              this.m_ParityStopBitforAlternateCommPath = value; 
            }
        }
        
        /// <summary>
        /// Held as a bool; the setter stores it as given.
        /// </summary>
        [Description("Second Ambush Code: ")]
        public bool SecondAmbushCode
        {
            get 
            { 
                     return this.m_SecondAmbushCode; 
            }
            set
            {
              // A write outside a PIF load raises ChangedSecondAmbushCode.
              if (!this.LoadingFromPIF)
              {
                  ChangedSecondAmbushCode = true;
              }
              this.m_SecondAmbushCode = value; 
            }
        }
        
        /// <summary>
        /// Byte with no range check, unlike RTSControlForHomeAutomation.
        /// </summary>
        [Description("RTS Control for Alternate Communications Path: ")]
        public byte RTSControlForAlternateCommunicationsPath
        {
            get 
            { 
                     return this.m_RTSControlForAlternateCommunicationsPath; 
            }
            set
            {
              // Only the change flag and the store run here.
              if (!this.LoadingFromPIF)
              {
                  ChangedRTSControlForAlternateCommunicationsPath = true;
              }
              this.m_RTSControlForAlternateCommunicationsPath = value; 
            }
        }
        
        /// <summary>
        /// Typed as LowBatteryResoundEnum and not range-checked, so a cast value with no named
        /// member is stored as it is.
        /// </summary>
        [Description("DTR Control for Alternate Communications Path: ")]
        public LowBatteryResoundEnum DTRControlForAlternateCommunicationsPath
        {
            get 
            { 
                     return this.m_DTRControlForAlternateCommunicationsPath; 
            }
            set
            {
              // Enum writes are tracked under the same LoadingFromPIF rule.
              if (!this.LoadingFromPIF)
              {
                  ChangedDTRControlForAlternateCommunicationsPath = true;
              }
              this.m_DTRControlForAlternateCommunicationsPath = value; 
            }
        }
        
        /// <summary>
        /// Plain bool for supervising the comm device at SDI88.
        /// </summary>
        [Description("Supervise Comm Device at SDI88: ")]
        public bool SuperviseCommDeviceAtSDI88
        {
            get 
            { 
                     return this.m_SuperviseCommDeviceAtSDI88; 
            }
            set
            {
              // Loads leave ChangedSuperviseCommDeviceAtSDI88 as it was.
              if (!this.LoadingFromPIF)
              {
                  ChangedSuperviseCommDeviceAtSDI88 = true;
              }
              this.m_SuperviseCommDeviceAtSDI88 = value; 
            }
        }
        
        /// <summary>
        /// Plain bool for supervising the comm device at SDI92.
        /// </summary>
        [Description("Supervise Comm Device At SDI92: ")]
        public bool SuperviseCommDeviceAtSDI92
        {
            get 
            { 
                     return this.m_SuperviseCommDeviceAtSDI92; 
            }
            set
            {
              // Raised for any write made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedSuperviseCommDeviceAtSDI92 = true;
              }
              this.m_SuperviseCommDeviceAtSDI92 = value; 
            }
        }
        
        /// <summary>
        /// String setting with no validation, like ModemInitString.
        /// </summary>
        [Description("Modem Dial String for HighSPeedRPS: ")]
        public string ModemDialStringforHighSPeedRPS
        {
            get 
            { 
                     return this.m_ModemDialStringforHighSPeedRPS; 
            }
            set
            {
              // Assigning null or an empty string outside a load still counts as an edit.
              if (!this.LoadingFromPIF)
              {
                  ChangedModemDialStringforHighSPeedRPS = true;
              }
              this.m_ModemDialStringforHighSPeedRPS = value; 
            }
        }
        
        /// <summary>
        /// Int heartbeat poll rate for path 1. No range check, so negative numbers are stored as
        /// well.
        /// </summary>
        [Description("Poll Rate heartbeat for path 1: ")]
        public int PollRateHeartbeatForPath1
        {
            get 
            { 
                     return this.m_PollRateHeartbeatForPath1; 
            }
            set
            {
              // The only logic before the store.
              if (!this.LoadingFromPIF)
              {
                  ChangedPollRateHeartbeatForPath1 = true;
              }
              this.m_PollRateHeartbeatForPath1 = value; 
            }
        }
        
        /// <summary>
        /// Int heartbeat poll rate for path 2, unchecked.
        /// </summary>
        [Description("Poll Rate heartbeat for path 2: ")]
        public int PollRateHeartbeatForPath2
        {
            get 
            { 
                     return this.m_PollRateHeartbeatForPath2; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedPollRateHeartbeatForPath2 = true;
              }
              this.m_PollRateHeartbeatForPath2 = value; 
            }
        }
        
        /// <summary>
        /// Int heartbeat poll rate for path 3, unchecked.
        /// </summary>
        [Description("Poll Rate heartbeat for path 3: ")]
        public int PollRateHeartbeatForPath3
        {
            get 
            { 
                     return this.m_PollRateHeartbeatForPath3; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedPollRateHeartbeatForPath3 = true;
              }
              this.m_PollRateHeartbeatForPath3 = value; 
            }
        }
        
        /// <summary>
        /// Int heartbeat poll rate for path 4, unchecked.
        /// </summary>
        [Description("Poll Rate heartbeat for path 4: ")]
        public int PollRateHeartbeatForPath4
        {
            get 
            { 
                     return this.m_PollRateHeartbeatForPath4; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedPollRateHeartbeatForPath4 = true;
              }
              this.m_PollRateHeartbeatForPath4 = value; 
            }
        }
        
        /// <summary>
        /// Int ACK wait time for path 1 with no range check.
        /// </summary>
        [Description("ACK Wait Time for path 1: ")]
        public int ACKWaitTimeForPath1
        {
            get 
            { 
                     return this.m_ACKWaitTimeForPath1; 
            }
            set
            {
              // The flag is raised even if the same time is written again.
              if (!this.LoadingFromPIF)
              {
                  ChangedACKWaitTimeForPath1 = true;
              }
              this.m_ACKWaitTimeForPath1 = value; 
            }
        }
        
        /// <summary>
        /// Int ACK wait time for path 2 with no range check.
        /// </summary>
        [Description("ACK Wait Time for path 2: ")]
        public int ACKWaitTimeForPath2
        {
            get 
            { 
                     return this.m_ACKWaitTimeForPath2; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedACKWaitTimeForPath2 = true;
              }
              this.m_ACKWaitTimeForPath2 = value; 
            }
        }
        
        /// <summary>
        /// Int ACK wait time for path 3 with no range check.
        /// </summary>
        [Description("ACK Wait Time for path 3: ")]
        public int ACKWaitTimeForPath3
        {
            get 
            { 
                     return this.m_ACKWaitTimeForPath3; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedACKWaitTimeForPath3 = true;
              }
              this.m_ACKWaitTimeForPath3 = value; 
            }
        }
        
        /// <summary>
        /// Int ACK wait time for path 4 with no range check.
        /// </summary>
        [Description("ACK Wait Time for path 4: ")]
        public int ACKWaitTimeForPath4
        {
            get 
            { 
                     return this.m_ACKWaitTimeForPath4; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedACKWaitTimeForPath4 = true;
              }
              this.m_ACKWaitTimeForPath4 = value; 
            }
        }
        
        /// <summary>
        /// Byte retry count for path 1, checked with the 0-255 pattern; unlike the poll rates and
        /// ACK waits for the same path, it goes through PIFValidator.
        /// </summary>
        [Description("Retry Count heartbeat for path 1: ")]
        public byte RetryCountHeartbeatForPath1
        {
            get
            {
                return this.m_RetryCountHeartbeatForPath1;
            }
            
            set 
            {
                // The pattern spans 0-255. A rejection leads to the log and optional throw below.
                if (!new PIFValidator().Validate(@"Rg{[0-255]}", value))
                {
                    // Yields set_RetryCountHeartbeatForPath1, which is trimmed for the message.
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // The message names this class, the property and the attempted value, followed
                    // by the 0-255 range text.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                          this.GetType().Name, propertyName, value.ToString()));
                    // When this throws, the retry count keeps its previous value.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Reached after the range step passes or is waived.
                if (!this.LoadingFromPIF)
                {
                    ChangedRetryCountHeartbeatForPath1 = true;
                }
                this.m_RetryCountHeartbeatForPath1 = value; 
            }
        }
        
        /// <summary>
        /// Path 2 retry count; it follows the same checks as path 1.
        /// </summary>
        [Description("Retry Count heartbeat for path 2: ")]
        public byte RetryCountHeartbeatForPath2
        {
            get
            {
                return this.m_RetryCountHeartbeatForPath2;
            }
            
            set 
            {
                // Same 0-255 pattern as the path 1 retry count.
                if (!new PIFValidator().Validate(@"Rg{[0-255]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // The logged name is RetryCountHeartbeatForPath2, taken from the accessor name
                    // at run time.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                          this.GetType().Name, propertyName, value.ToString()));
                    // Suppressed when IgnoreLoadException is true, in which case the value is
                    // stored.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Raises ChangedRetryCountHeartbeatForPath2 for writes made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedRetryCountHeartbeatForPath2 = true;
                }
                this.m_RetryCountHeartbeatForPath2 = value; 
            }
        }
        
        /// <summary>
        /// Path 3 retry count; it follows the same checks as paths 1 and 2.
        /// </summary>
        [Description("Retry Count heartbeat for path 3: ")]
        public byte RetryCountHeartbeatForPath3
        {
            get
            {
                return this.m_RetryCountHeartbeatForPath3;
            }
            
            set 
            {
                // Same 0-255 pattern.
                if (!new PIFValidator().Validate(@"Rg{[0-255]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // The logged text ends with "Valid range from 0-255.".
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                          this.GetType().Name, propertyName, value.ToString()));
                    // A throw here leaves both m_RetryCountHeartbeatForPath3 and its flag
                    // untouched.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Raises ChangedRetryCountHeartbeatForPath3 for writes made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedRetryCountHeartbeatForPath3 = true;
                }
                this.m_RetryCountHeartbeatForPath3 = value; 
            }
        }
        
        /// <summary>
        /// Path 4 retry count, the last of the four, with the same checks.
        /// </summary>
        [Description("Retry Count heartbeat for path 4: ")]
        public byte RetryCountHeartbeatForPath4
        {
            get
            {
                return this.m_RetryCountHeartbeatForPath4;
            }
            
            set 
            {
                // Same 0-255 pattern.
                if (!new PIFValidator().Validate(@"Rg{[0-255]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // The logged name comes from the accessor name,
                    // set_RetryCountHeartbeatForPath4, with the prefix removed.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                          this.GetType().Name, propertyName, value.ToString()));
                    // Throws unless IgnoreLoadException is set.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Raises ChangedRetryCountHeartbeatForPath4 for writes made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedRetryCountHeartbeatForPath4 = true;
                }
                this.m_RetryCountHeartbeatForPath4 = value; 
            }
        }
        
        /// <summary>
        /// Central station IP for alternate route 1, held as an int with no validation.
        /// </summary>
        [Description("IP Address of central for Alternate Route 1: ")]
        public int IPForCentralAlternatePathRoute1
        {
            get 
            { 
                     return this.m_IPForCentralAlternatePathRoute1; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedIPForCentralAlternatePathRoute1 = true;
              }
              this.m_IPForCentralAlternatePathRoute1 = value; 
            }
        }
        
        /// <summary>
        /// IP for alternate route 2, held as an unchecked int.
        /// </summary>
        [Description("IP Address of central for Alternate Route 2: ")]
        public int IPForCentralAlternatePathRoute2
        {
            get 
            { 
                     return this.m_IPForCentralAlternatePathRoute2; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedIPForCentralAlternatePathRoute2 = true;
              }
              this.m_IPForCentralAlternatePathRoute2 = value; 
            }
        }
        
        /// <summary>
        /// IP for alternate route 3, held as an unchecked int.
        /// </summary>
        [Description("IP Address of central for Alternate Route 3: ")]
        public int IPForCentralAlternatePathRoute3
        {
            get 
            { 
                     return this.m_IPForCentralAlternatePathRoute3; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedIPForCentralAlternatePathRoute3 = true;
              }
              this.m_IPForCentralAlternatePathRoute3 = value; 
            }
        }
        
        /// <summary>
        /// IP for alternate route 4, held as an unchecked int.
        /// </summary>
        [Description("IP Address of central for Alternate Route 4: ")]
        public int IPForCentralAlternatePathRoute4
        {
            get 
            { 
                     return this.m_IPForCentralAlternatePathRoute4; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedIPForCentralAlternatePathRoute4 = true;
              }
              this.m_IPForCentralAlternatePathRoute4 = value; 
            }
        }
        
        /// <summary>
        /// Int IP used for the Cmd 43 callback; the setter checks nothing.
        /// </summary>
        [Description("RPS IP for Cmd 43 Callback: ")]
        public int RPSIPForCmd43Callback
        {
            get 
            { 
                     return this.m_RPSIPForCmd43Callback; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedRPSIPForCmd43Callback = true;
              }
              this.m_RPSIPForCmd43Callback = value; 
            }
        }
        
        /// <summary>
        /// Int port number for the RPS path, stored without a range check.
        /// </summary>
        [Description("RPS Path Port Number: ")]
        public int RPSPathPortNumber
        {
            get 
            { 
                     return this.m_RPSPathPortNumber; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedRPSPathPortNumber = true;
              }
              this.m_RPSPathPortNumber = value; 
            }
        }
        
        /// <summary>
        /// Byte cross zone timer checked with the 0-255 pattern; its message states that range.
        /// </summary>
        [Description("Cross Zone Timer: ")]
        public byte CrossZoneTimer
        {
            get
            {
                return this.m_CrossZoneTimer;
            }
            
            set 
            {
                // Validated before the change tracking, like the retry counts.
                if (!new PIFValidator().Validate(@"Rg{[0-255]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // The log is written even when IgnoreLoadException later lets the value
                    // through.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                          this.GetType().Name, propertyName, value.ToString()));
                    // The throw carries the same text that was logged.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Raised only for writes that passed, or were allowed past, the range step.
                if (!this.LoadingFromPIF)
                {
                    ChangedCrossZoneTimer = true;
                }
                this.m_CrossZoneTimer = value; 
            }
        }
        
        /// <summary>
        /// First of 31 point-group bytes. Group n names points 8n-7 to 8n, so group 1 covers 1 to
        /// 8. Each group setter accepts 0-15, and on failure its message has no range text.
        /// </summary>
        [Description("Points 1-8 group1: ")]
        public byte Point1Thru8_Group1
        {
            get
            {
                return this.m_Point1Thru8_Group1;
            }
            
            set 
            {
                // Values 0-15 pass. A 16 fails, is logged, and throws unless IgnoreLoadException
                // is set.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 1 made outside a PIF load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint1Thru8_Group1 = true;
                }
                this.m_Point1Thru8_Group1 = value; 
            }
        }
        
        /// <summary>
        /// Group 2: 2 x 8 - 7 = 9 to 2 x 8 = 16, matching its Description. It accepts 0-15 like
        /// group 1.
        /// </summary>
        [Description("Points 9-16 group2: ")]
        public byte Point9Thru16_Group2
        {
            get
            {
                return this.m_Point9Thru16_Group2;
            }
            
            set 
            {
                // The same 0-15 pattern applies to every point group.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 2 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint9Thru16_Group2 = true;
                }
                this.m_Point9Thru16_Group2 = value; 
            }
        }
        
        /// <summary>
        /// Group 3 covers points 17 to 24 (3 x 8 - 7 to 3 x 8); range 0-15.
        /// </summary>
        [Description("Points 17-24 group3: ")]
        public byte Point17Thru24_Group3
        {
            get
            {
                return this.m_Point17Thru24_Group3;
            }
            
            set 
            {
                // A value of 15 passes and 20 fails.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 3 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint17Thru24_Group3 = true;
                }
                this.m_Point17Thru24_Group3 = value; 
            }
        }
        
        /// <summary>
        /// Group 4 covers points 25 to 32; range 0-15.
        /// </summary>
        [Description("Points 25-32 group4: ")]
        public byte Point25Thru32_Group4
        {
            get
            {
                return this.m_Point25Thru32_Group4;
            }
            
            set 
            {
                // Rejected values go to the shared log before any throw.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 4 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint25Thru32_Group4 = true;
                }
                this.m_Point25Thru32_Group4 = value; 
            }
        }
        
        /// <summary>
        /// Group 5 covers points 33 to 40; range 0-15.
        /// </summary>
        [Description("Points 33-40 group5: ")]
        public byte Point33Thru40_Group5
        {
            get
            {
                return this.m_Point33Thru40_Group5;
            }
            
            set 
            {
                // Same 0-15 check as the earlier groups.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 5 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint33Thru40_Group5 = true;
                }
                this.m_Point33Thru40_Group5 = value; 
            }
        }
        
        /// <summary>
        /// Group 6 covers points 41 to 48; range 0-15.
        /// </summary>
        [Description("Points 41-48 group6: ")]
        public byte Point41Thru48_Group6
        {
            get
            {
                return this.m_Point41Thru48_Group6;
            }
            
            set 
            {
                // A failure here throws before m_Point41Thru48_Group6 changes, unless
                // IgnoreLoadException is set.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 6 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint41Thru48_Group6 = true;
                }
                this.m_Point41Thru48_Group6 = value; 
            }
        }
        
        /// <summary>
        /// Group 7 covers points 49 to 56 (7 x 8 - 7 = 49, 7 x 8 = 56); range 0-15.
        /// </summary>
        [Description("Points 49-56 group7: ")]
        public byte Point49Thru56_Group7
        {
            get
            {
                return this.m_Point49Thru56_Group7;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 7 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint49Thru56_Group7 = true;
                }
                this.m_Point49Thru56_Group7 = value; 
            }
        }
        
        /// <summary>
        /// Group 8 covers points 57 to 64; range 0-15.
        /// </summary>
        [Description("Points 57-64 group8: ")]
        public byte Point57Thru64_Group8
        {
            get
            {
                return this.m_Point57Thru64_Group8;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 8 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint57Thru64_Group8 = true;
                }
                this.m_Point57Thru64_Group8 = value; 
            }
        }
        
        /// <summary>
        /// Group 9 covers points 65 to 72, and its property name is spelled Point65hru72_Group9.
        /// That spelling is what the text lookups below must match.
        /// </summary>
        [Description("Points 65-72 group9: ")]
        public byte Point65hru72_Group9
        {
            get
            {
                return this.m_Point65hru72_Group9;
            }
            
            set 
            {
                // Same 0-15 check as the other groups.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 9 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint65hru72_Group9 = true;
                }
                this.m_Point65hru72_Group9 = value; 
            }
        }
        
        /// <summary>
        /// Group 10 covers points 73 to 80; range 0-15.
        /// </summary>
        [Description("Points 73-80 group10: ")]
        public byte Point73Thru80_Group10
        {
            get
            {
                return this.m_Point73Thru80_Group10;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 10 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint73Thru80_Group10 = true;
                }
                this.m_Point73Thru80_Group10 = value; 
            }
        }
        
        /// <summary>
        /// Group 11 covers points 81 to 88; range 0-15.
        /// </summary>
        [Description("Points 81-88 group11: ")]
        public byte Point81Thru88_Group11
        {
            get
            {
                return this.m_Point81Thru88_Group11;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 11 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint81Thru88_Group11 = true;
                }
                this.m_Point81Thru88_Group11 = value; 
            }
        }
        
        /// <summary>
        /// Group 12 covers points 89 to 96; range 0-15.
        /// </summary>
        [Description("Points 89-96 group12: ")]
        public byte Point89Thru96_Group12
        {
            get
            {
                return this.m_Point89Thru96_Group12;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 12 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint89Thru96_Group12 = true;
                }
                this.m_Point89Thru96_Group12 = value; 
            }
        }
        
        /// <summary>
        /// Group 13 covers points 97 to 104 (13 x 8 = 104); range 0-15.
        /// </summary>
        [Description("Points 97-104 group13: ")]
        public byte Point97Thru104_Group13
        {
            get
            {
                return this.m_Point97Thru104_Group13;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 13 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint97Thru104_Group13 = true;
                }
                this.m_Point97Thru104_Group13 = value; 
            }
        }
        
        /// <summary>
        /// Group 14 covers points 105 to 112; range 0-15.
        /// </summary>
        [Description("Points 105-112 group14: ")]
        public byte Point105Thru112_Group14
        {
            get
            {
                return this.m_Point105Thru112_Group14;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 14 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint105Thru112_Group14 = true;
                }
                this.m_Point105Thru112_Group14 = value; 
            }
        }
        
        /// <summary>
        /// Group 15 covers points 113 to 120; range 0-15.
        /// </summary>
        [Description("Points 113-120 group15: ")]
        public byte Point113Thru120_Group15
        {
            get
            {
                return this.m_Point113Thru120_Group15;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 15 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint113Thru120_Group15 = true;
                }
                this.m_Point113Thru120_Group15 = value; 
            }
        }
        
        /// <summary>
        /// Group 16 covers points 121 to 128; range 0-15.
        /// </summary>
        [Description("Points 121-128 group16: ")]
        public byte Point121Thru128_Group16
        {
            get
            {
                return this.m_Point121Thru128_Group16;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 16 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint121Thru128_Group16 = true;
                }
                this.m_Point121Thru128_Group16 = value; 
            }
        }
        
        /// <summary>
        /// Group 17 covers points 129 to 136; range 0-15.
        /// </summary>
        [Description("Points 129-136 group17: ")]
        public byte Point129Thru136_Group17
        {
            get
            {
                return this.m_Point129Thru136_Group17;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 17 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint129Thru136_Group17 = true;
                }
                this.m_Point129Thru136_Group17 = value; 
            }
        }
        
        /// <summary>
        /// Group 18 covers points 137 to 144; range 0-15.
        /// </summary>
        [Description("Points 137-144 group18: ")]
        public byte Point137Thru144_Group18
        {
            get
            {
                return this.m_Point137Thru144_Group18;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 18 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint137Thru144_Group18 = true;
                }
                this.m_Point137Thru144_Group18 = value; 
            }
        }
        
        /// <summary>
        /// Group 19 covers points 145 to 152; range 0-15.
        /// </summary>
        [Description("Points 145-152 group19: ")]
        public byte Point145Thru152_Group19
        {
            get
            {
                return this.m_Point145Thru152_Group19;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 19 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint145Thru152_Group19 = true;
                }
                this.m_Point145Thru152_Group19 = value; 
            }
        }
        
        /// <summary>
        /// Group 20 covers points 153 to 160 (20 x 8 = 160); range 0-15.
        /// </summary>
        [Description("Points 153-160 group20: ")]
        public byte Point153Thru160_Group20
        {
            get
            {
                return this.m_Point153Thru160_Group20;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 20 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint153Thru160_Group20 = true;
                }
                this.m_Point153Thru160_Group20 = value; 
            }
        }
        
        /// <summary>
        /// Group 21 covers points 161 to 168; range 0-15.
        /// </summary>
        [Description("Points 161-168 group21: ")]
        public byte Point161Thru168_Group21
        {
            get
            {
                return this.m_Point161Thru168_Group21;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 21 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint161Thru168_Group21 = true;
                }
                this.m_Point161Thru168_Group21 = value; 
            }
        }
        
        /// <summary>
        /// Group 22 covers points 169 to 176; range 0-15.
        /// </summary>
        [Description("Points 169-176 group22: ")]
        public byte Point169Thru176_Group22
        {
            get
            {
                return this.m_Point169Thru176_Group22;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 22 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint169Thru176_Group22 = true;
                }
                this.m_Point169Thru176_Group22 = value; 
            }
        }
        
        /// <summary>
        /// Group 23 covers points 177 to 184; range 0-15.
        /// </summary>
        [Description("Points 177-184 group23: ")]
        public byte Point177Thru184_Group23
        {
            get
            {
                return this.m_Point177Thru184_Group23;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 23 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint177Thru184_Group23 = true;
                }
                this.m_Point177Thru184_Group23 = value; 
            }
        }
        
        /// <summary>
        /// Group 24 covers points 185 to 192; range 0-15.
        /// </summary>
        [Description("Points 185-192 group24: ")]
        public byte Point185Thru192_Group24
        {
            get
            {
                return this.m_Point185Thru192_Group24;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 24 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint185Thru192_Group24 = true;
                }
                this.m_Point185Thru192_Group24 = value; 
            }
        }
        
        /// <summary>
        /// Group 25 covers points 193 to 200; range 0-15.
        /// </summary>
        [Description("Points 193-200 group25: ")]
        public byte Point193Thru200_Group25
        {
            get
            {
                return this.m_Point193Thru200_Group25;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 25 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint193Thru200_Group25 = true;
                }
                this.m_Point193Thru200_Group25 = value; 
            }
        }
        
        /// <summary>
        /// Group 26 covers points 201 to 208; range 0-15.
        /// </summary>
        [Description("Points 201-208 group26: ")]
        public byte Point201Thru208_Group26
        {
            get
            {
                return this.m_Point201Thru208_Group26;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 26 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint201Thru208_Group26 = true;
                }
                this.m_Point201Thru208_Group26 = value; 
            }
        }
        
        /// <summary>
        /// Group 27 covers points 209 to 216; range 0-15.
        /// </summary>
        [Description("Points 209-216 group27: ")]
        public byte Point209Thru216_Group27
        {
            get
            {
                return this.m_Point209Thru216_Group27;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 27 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint209Thru216_Group27 = true;
                }
                this.m_Point209Thru216_Group27 = value; 
            }
        }
        
        /// <summary>
        /// Group 28 covers points 217 to 224; range 0-15.
        /// </summary>
        [Description("Points 217-224 group28: ")]
        public byte Point217Thru224_Group28
        {
            get
            {
                return this.m_Point217Thru224_Group28;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 28 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint217Thru224_Group28 = true;
                }
                this.m_Point217Thru224_Group28 = value; 
            }
        }
        
        /// <summary>
        /// Group 29 covers points 225 to 232; range 0-15.
        /// </summary>
        [Description("Points 225-232 group29: ")]
        public byte Point225Thru232_Group29
        {
            get
            {
                return this.m_Point225Thru232_Group29;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 29 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint225Thru232_Group29 = true;
                }
                this.m_Point225Thru232_Group29 = value; 
            }
        }
        
        /// <summary>
        /// Group 30 covers points 233 to 240; range 0-15.
        /// </summary>
        [Description("Points 233-240 group30: ")]
        public byte Point233Thru240_Group30
        {
            get
            {
                return this.m_Point233Thru240_Group30;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 30 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint233Thru240_Group30 = true;
                }
                this.m_Point233Thru240_Group30 = value; 
            }
        }
        
        /// <summary>
        /// Group 31, the last one, covers points 241 to 248 (31 x 8 = 248); range 0-15.
        /// </summary>
        [Description("Points 241-248 group31: ")]
        public byte Point241Thru248_Group31
        {
            get
            {
                return this.m_Point241Thru248_Group31;
            }
            
            set 
            {
                // Same 0-15 check.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits to group 31 made outside a load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPoint241Thru248_Group31 = true;
                }
                this.m_Point241Thru248_Group31 = value; 
            }
        }
        
        /// <summary>
        /// Byte for the two-wire smoke point, checked against 0-247. Its message has no range text.
        /// </summary>
        [Description("2 Wire Smoke Point: ")]
        public byte TwoWireSmokePoint
        {
            get
            {
                return this.m_TwoWireSmokePoint;
            }
            
            set 
            {
                // A value of 247 passes and 248 fails.
                if (!new PIFValidator().Validate(@"Rg{[0-247]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // Logged with the same range-exception text as the point groups.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    // Throws unless IgnoreLoadException is set; the field keeps its old value when
                    // it throws.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits made outside a PIF load.
                if (!this.LoadingFromPIF)
                {
                    ChangedTwoWireSmokePoint = true;
                }
                this.m_TwoWireSmokePoint = value; 
            }
        }
        
        /// <summary>
        /// Byte for the DST calendar, checked against 0-5.
        /// </summary>
        [Description("DST Calendar : ")]
        public byte DSTCalendar
        {
            get
            {
                return this.m_DSTCalendar;
            }
            
            set 
            {
                // A value of 5 passes and 6 fails; the message names no range.
                if (!new PIFValidator().Validate(@"Rg{[0-5]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits made outside a PIF load.
                if (!this.LoadingFromPIF)
                {
                    ChangedDSTCalendar = true;
                }
                this.m_DSTCalendar = value; 
            }
        }
        
        /// <summary>
        /// Byte for the DST advance hour, checked against 0-22.
        /// </summary>
        [Description("DST Advance Hour: ")]
        public byte DSTAdvanceHour
        {
            get
            {
                return this.m_DSTAdvanceHour;
            }
            
            set 
            {
                // A value of 22 passes and 23 fails.
                if (!new PIFValidator().Validate(@"Rg{[0-22]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits made outside a PIF load.
                if (!this.LoadingFromPIF)
                {
                    ChangedDSTAdvanceHour = true;
                }
                this.m_DSTAdvanceHour = value; 
            }
        }
        
        /// <summary>
        /// Byte for the DST reverse hour, checked against the same 0-22 pattern as the advance
        /// hour.
        /// </summary>
        [Description("DST Reverse Hour: ")]
        public byte DSTReverseHour
        {
            get
            {
                return this.m_DSTReverseHour;
            }
            
            set 
            {
                // The two DST hours are checked separately. Nothing here compares one with the
                // other.
                if (!new PIFValidator().Validate(@"Rg{[0-22]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                          this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: ",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits made outside a PIF load.
                if (!this.LoadingFromPIF)
                {
                    ChangedDSTReverseHour = true;
                }
                this.m_DSTReverseHour = value; 
            }
        }
        
        /// <summary>
        /// Plain bool for crystal time adjust.
        /// </summary>
        [Description("Crystal Time Adjust: ")]
        public bool CrystalTimeAdjust
        {
            get 
            { 
                     return this.m_CrystalTimeAdjust; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedCrystalTimeAdjust = true;
              }
              this.m_CrystalTimeAdjust = value; 
            }
        }
        
        /// <summary>
        /// Plain bool for the perimeter armed output.
        /// </summary>
        [Description("Permiter Armed Output: ")]
        public bool PerimeterArmedOutput
        {
            get 
            { 
                     return this.m_PerimeterArmedOutput; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedPerimeterArmedOutput = true;
              }
              this.m_PerimeterArmedOutput = value; 
            }
        }
        
        /// <summary>
        /// Plain bool for the early area armed output.
        /// </summary>
        [Description("Early Area Armed Output: ")]
        public bool EarlyAreaArmedOutput
        {
            get 
            { 
                     return this.m_EarlyAreaArmedOutput; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedEarlyAreaArmedOutput = true;
              }
              this.m_EarlyAreaArmedOutput = value; 
            }
        }
        
        /// <summary>
        /// Plain bool for sustaining the fire summary output.
        /// </summary>
        [Description("Fire Summary Output Sustain: ")]
        public bool FireSummaryOutputSustain
        {
            get 
            { 
                     return this.m_FireSummaryOutputSustain; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedFireSummaryOutputSustain = true;
              }
              this.m_FireSummaryOutputSustain = value; 
            }
        }
        
        /// <summary>
        /// Plain bool for the RG1 faster rate; RG2 to RG4 below work the same way.
        /// </summary>
        [Description("RG1 Faster Rate: ")]
        public bool RG1FasterRate
        {
            get 
            { 
                     return this.m_RG1FasterRate; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedRG1FasterRate = true;
              }
              this.m_RG1FasterRate = value; 
            }
        }
        
        /// <summary>
        /// Plain bool for the RG2 faster rate.
        /// </summary>
        [Description("RG2 Faster Rate: ")]
        public bool RG2FasterRate
        {
            get 
            { 
                     return this.m_RG2FasterRate; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedRG2FasterRate = true;
              }
              this.m_RG2FasterRate = value; 
            }
        }
        
        /// <summary>
        /// Plain bool for the RG3 faster rate.
        /// </summary>
        [Description("RG3 Faster Rate: ")]
        public bool RG3FasterRate
        {
            get 
            { 
                     return this.m_RG3FasterRate; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedRG3FasterRate = true;
              }
              this.m_RG3FasterRate = value; 
            }
        }
        
        /// <summary>
        /// Plain bool for the RG4 faster rate.
        /// </summary>
        [Description("RG4 Faster Rate: ")]
        public bool RG4FasterRate
        {
            get 
            { 
                     return this.m_RG4FasterRate; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedRG4FasterRate = true;
              }
              this.m_RG4FasterRate = value; 
            }
        }
        
        /// <summary>
        /// Held as a bool; the setter stores it as given.
        /// </summary>
        [Description("Enable Protocol Type: ")]
        public bool EnableProtocolType
        {
            get 
            { 
                     return this.m_EnableProtocolType; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedEnableProtocolType = true;
              }
              this.m_EnableProtocolType = value; 
            }
        }
        
        /// <summary>
        /// Bool anti-replay switch for RG1; its Description calls it Path 1.
        /// </summary>
        [Description("Enable Antireplay Path 1: ")]
        public bool EnableRG1AntiReplay
        {
            get 
            { 
                     return this.m_EnableRG1AntiReplay; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedEnableRG1AntiReplay = true;
              }
              this.m_EnableRG1AntiReplay = value; 
            }
        }
        
        /// <summary>
        /// Bool anti-replay switch for RG2. The label says Reserved, but the setter still stores
        /// and tracks the value like the others.
        /// </summary>
        [Description("Reserved - Enable Antireplay Path 2: ")]
        public bool EnableRG2AntiReplay
        {
            get 
            { 
                     return this.m_EnableRG2AntiReplay; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedEnableRG2AntiReplay = true;
              }
              this.m_EnableRG2AntiReplay = value; 
            }
        }
        
        /// <summary>
        /// Bool anti-replay switch for RG3, labelled Reserved, with the same setter logic.
        /// </summary>
        [Description("Reserved - Enable Antireplay Path 3: ")]
        public bool EnableRG3AntiReplay
        {
            get 
            { 
                     return this.m_EnableRG3AntiReplay; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedEnableRG3AntiReplay = true;
              }
              this.m_EnableRG3AntiReplay = value; 
            }
        }
        
        /// <summary>
        /// Bool anti-replay switch for RG4, labelled Reserved, with the same setter logic.
        /// </summary>
        [Description("Reserved - Enable Antireplay Path 4: ")]
        public bool EnableRG4AntiReplay
        {
            get 
            { 
                     return this.m_EnableRG4AntiReplay; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedEnableRG4AntiReplay = true;
              }
              this.m_EnableRG4AntiReplay = value; 
            }
        }
        
        /// <summary>
        /// Plain bool for the remote warning.
        /// </summary>
        [Description("Remote Warning: ")]
        public bool RemoteWarning
        {
            get 
            { 
                     return this.m_RemoteWarning; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedRemoteWarning = true;
              }
              this.m_RemoteWarning = value; 
            }
        }
        
        /// <summary>
        /// Typed as FireSupervisionRestoralTypeEnum with no range check, so a cast value outside
        /// 0-3 is stored as given.
        /// </summary>
        [Description("Fire Supervision Restoral Type: ")]
        public FireSupervisionRestoralTypeEnum FireSupervisionRestoralType
        {
            get 
            { 
                     return this.m_FireSupervisionRestoralType; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedFireSupervisionRestoralType = true;
              }
              // Stores the enum value unchanged.
              this.m_FireSupervisionRestoralType = value; 
            }
        }
        
        /// <summary>
        /// Byte for the fire trouble resound, checked against 0-3; its message states that range.
        /// </summary>
        [Description("Fire trouble resound: ")]
        public byte FireTroubleResound
        {
            get
            {
                return this.m_FireTroubleResound;
            }
            
            set 
            {
                // A value of 3 passes and 4 fails, giving "Valid range from 0-3." in both the log
                // and the exception.
                if (!new PIFValidator().Validate(@"Rg{[0-3]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // Written before the optional throw, so the rejected value is on record either
                    // way.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.",
                          this.GetType().Name, propertyName, value.ToString()));
                    // The throw leaves m_FireTroubleResound as it was.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits made outside a PIF load.
                if (!this.LoadingFromPIF)
                {
                    ChangedFireTroubleResound = true;
                }
                this.m_FireTroubleResound = value; 
            }
        }
        
        /// <summary>
        /// Byte routing mode with no range check.
        /// </summary>
        [Description("Routing Mode: ")]
        public byte RoutingMode
        {
            get 
            { 
                     return this.m_RoutingMode; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedRoutingMode = true;
              }
              this.m_RoutingMode = value; 
            }
        }
        
        /// <summary>
        /// Byte A1AutoReArm with no range check. All eight AutoReArm properties carry the
        /// Description "Unused: ".
        /// </summary>
        [Description("Unused: ")]
        public byte A1AutoReArm
        {
            get 
            { 
                     return this.m_A1AutoReArm; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedA1AutoReArm = true;
              }
              this.m_A1AutoReArm = value; 
            }
        }
        
        /// <summary>
        /// Byte A2AutoReArm, unchecked.
        /// </summary>
        [Description("Unused: ")]
        public byte A2AutoReArm
        {
            get 
            { 
                     return this.m_A2AutoReArm; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedA2AutoReArm = true;
              }
              this.m_A2AutoReArm = value; 
            }
        }
        
        /// <summary>
        /// Byte A3AutoReArm, unchecked.
        /// </summary>
        [Description("Unused: ")]
        public byte A3AutoReArm
        {
            get 
            { 
                     return this.m_A3AutoReArm; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedA3AutoReArm = true;
              }
              this.m_A3AutoReArm = value; 
            }
        }
        
        /// <summary>
        /// Byte A4AutoReArm, unchecked.
        /// </summary>
        [Description("Unused: ")]
        public byte A4AutoReArm
        {
            get 
            { 
                     return this.m_A4AutoReArm; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedA4AutoReArm = true;
              }
              this.m_A4AutoReArm = value; 
            }
        }
        
        /// <summary>
        /// Byte A5AutoReArm, unchecked.
        /// </summary>
        [Description("Unused: ")]
        public byte A5AutoReArm
        {
            get 
            { 
                     return this.m_A5AutoReArm; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedA5AutoReArm = true;
              }
              this.m_A5AutoReArm = value; 
            }
        }
        
        /// <summary>
        /// Byte A6AutoReArm, unchecked.
        /// </summary>
        [Description("Unused: ")]
        public byte A6AutoReArm
        {
            get 
            { 
                     return this.m_A6AutoReArm; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedA6AutoReArm = true;
              }
              this.m_A6AutoReArm = value; 
            }
        }
        
        /// <summary>
        /// Byte A7AutoReArm, unchecked.
        /// </summary>
        [Description("Unused: ")]
        public byte A7AutoReArm
        {
            get 
            { 
                     return this.m_A7AutoReArm; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedA7AutoReArm = true;
              }
              this.m_A7AutoReArm = value; 
            }
        }
        
        /// <summary>
        /// Byte A8AutoReArm, the last of the eight, unchecked.
        /// </summary>
        [Description("Unused: ")]
        public byte A8AutoReArm
        {
            get 
            { 
                     return this.m_A8AutoReArm; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedA8AutoReArm = true;
              }
              this.m_A8AutoReArm = value; 
            }
        }
        
        /// <summary>
        /// Int port for path 1 with no range check, so values outside any port range are stored
        /// too.
        /// </summary>
        [Description("Path 1 Port Number: ")]
        public int Path1PortNumber
        {
            get 
            { 
                     return this.m_Path1PortNumber; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedPath1PortNumber = true;
              }
              this.m_Path1PortNumber = value; 
            }
        }
        
        /// <summary>
        /// Int port for path 2, unchecked.
        /// </summary>
        [Description("Path 2 Port Number: ")]
        public int Path2PortNumber
        {
            get 
            { 
                     return this.m_Path2PortNumber; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedPath2PortNumber = true;
              }
              this.m_Path2PortNumber = value; 
            }
        }
        
        /// <summary>
        /// Int port for path 3, unchecked.
        /// </summary>
        [Description("Path 3 Port Number: ")]
        public int Path3PortNumber
        {
            get 
            { 
                     return this.m_Path3PortNumber; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedPath3PortNumber = true;
              }
              this.m_Path3PortNumber = value; 
            }
        }
        
        /// <summary>
        /// Int port for path 4, unchecked.
        /// </summary>
        [Description("Path 4 Port Number: ")]
        public int Path4PortNumber
        {
            get 
            { 
                     return this.m_Path4PortNumber; 
            }
            set
            {
              // Tracks edits made outside a PIF load.
              if (!this.LoadingFromPIF)
              {
                  ChangedPath4PortNumber = true;
              }
              this.m_Path4PortNumber = value; 
            }
        }
        
        /// <summary>
        /// Byte SIA passcode length. Its pattern joins two ranges, so the accepted set is not a
        /// single span.
        /// </summary>
        [Description("Passcode Length SIA: ")]
        public byte PasscodeLengthSIA
        {
            get
            {
                return this.m_PasscodeLengthSIA;
            }
            
            set 
            {
                // The pattern joins [0-0] and [3-6], which the message gives as 0 and 3 to 6. So
                // 0, 3, 4, 5 and 6 are the accepted values, and 1, 2 or 7 would be reported.
                if (!new PIFValidator().Validate(@"Rg{[0-0]|[3-6]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // The message text ends "Valid range from 0, 3-6" with no closing period,
                    // unlike the other range messages.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0, 3-6",
                          this.GetType().Name, propertyName, value.ToString()));
                    // Throws unless IgnoreLoadException is set; on a throw the length keeps its
                    // old value.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0, 3-6",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits made outside a PIF load.
                if (!this.LoadingFromPIF)
                {
                    ChangedPasscodeLengthSIA = true;
                }
                this.m_PasscodeLengthSIA = value; 
            }
        }
        
        /// <summary>
        /// Byte SIA swinger bypass count, checked against 1-4.
        /// </summary>
        [Description("Swinger Bypass Count SIA: ")]
        public byte SwingerBypassCountSIA
        {
            get
            {
                return this.m_SwingerBypassCountSIA;
            }
            
            set 
            {
                // Zero fails this pattern, as do 5 and above; 1 through 4 pass.
                if (!new PIFValidator().Validate(@"Rg{[1-4]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // Example for 0: "Range exception. Setting
                    // AuxParametersItem.SwingerBypassCountSIA to 0: Valid range from 1-4.".
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-4.",
                          this.GetType().Name, propertyName, value.ToString()));
                    // Throws unless IgnoreLoadException is set.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-4.",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits made outside a PIF load.
                if (!this.LoadingFromPIF)
                {
                    ChangedSwingerBypassCountSIA = true;
                }
                this.m_SwingerBypassCountSIA = value; 
            }
        }
        
        /// <summary>
        /// Byte SIA alarm event abort window, checked against 15-45.
        /// </summary>
        [Description("Alarm Event Abort Window SIA: ")]
        public byte AlarmEventAbortWindowSIA
        {
            get
            {
                return this.m_AlarmEventAbortWindowSIA;
            }
            
            set 
            {
                // A value of 15 passes and 14 fails; 45 passes and 46 fails.
                if (!new PIFValidator().Validate(@"Rg{[15-45]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // The message states the 15-45 range.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 15-45.",
                          this.GetType().Name, propertyName, value.ToString()));
                    // Throws unless IgnoreLoadException is set, leaving the window unchanged.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 15-45.",
                       this.GetType().Name, propertyName, value.ToString()));
                }

                // Tracks edits made outside a PIF load.
                if (!this.LoadingFromPIF)
                {
                    ChangedAlarmEventAbortWindowSIA = true;
                }
                this.m_AlarmEventAbortWindowSIA = value; 
            }
        }
        #endregion //Properties



        #region XML Getter and Setter

        /// <summary>
        /// Returns one setting as text, chosen by name. The name is lowercased and matched against
        /// the lowercased property names, then the value is passed to the inherited converter's
        /// ToString. For example, "EarlyAmbushTime" becomes "earlyambushtime" and returns the text
        /// form of EarlyAmbushTime. A name with no matching case gives an empty string. A null name
        /// throws NullReferenceException at ToLower.
        /// </summary>
        public override string XPathGetter(string propertyName, int propertyIndex)
        {
            // Stays empty when no case matches, which callers receive as the result for unknown
            // names.
            string returnValue = string.Empty;
            // Lowercasing makes the match ignore case, so "EARLYAMBUSHTIME" and "earlyAmbushTime"
            // both reach the same case.
            propertyName = propertyName.ToLower();
            // Every label is the property's own name lowercased, so the labels change whenever a
            // property is renamed.
            switch (propertyName)
            {
                // Bool values go to the converter as they are; their text form depends on
                // converter.ToString.
                case "enablehomeautomation":
                    returnValue = converter.ToString(this.EnableHomeAutomation);
                    break;
                case "baudrateforhomeautomation":
                    returnValue = converter.ToString(this.BaudRateForHomeAutomation);
                    break;
                case "paritystopbitforhomeautomation":
                    returnValue = converter.ToString(this.ParityStopBitForHomeAutomation);
                    break;
                case "supervisehomeautomation":
                    returnValue = converter.ToString(this.SuperviseHomeAutomation);
                    break;
                case "d7212panelid":
                    returnValue = converter.ToString(this.D7212PanelID);
                    break;
                case "rtscontrolforhomeautomation":
                    returnValue = converter.ToString(this.RTSControlForHomeAutomation);
                    break;
                // The enum value goes to converter.ToString as an enum, so its text form is
                // decided by the converter rather than here.
                case "dtrcontrolforhomeautomation":
                    returnValue = converter.ToString(this.DTRControlForHomeAutomation);
                    break;
                case "defaultstatuspollrateforhomeautomation":
                    returnValue = converter.ToString(this.DefaultStatusPollRateForHomeAutomation);
                    break;
                case "enablehighspeed":
                    returnValue = converter.ToString(this.EnableHighSpeed);
                    break;
                case "rpscallbackforhighspeedrps":
                    returnValue = converter.ToString(this.RPSCallBackForHighSpeedRPS);
                    break;
                case "enableexternalmodem":
                    returnValue = converter.ToString(this.EnableExternalModem);
                    break;
                // ModemInitString may be null when never set, and null goes to the converter as it
                // is.
                case "modeminitstring":
                    returnValue = converter.ToString(this.ModemInitString);
                    break;
                case "answerarmedforhighspeedrps":
                    returnValue = converter.ToString(this.AnswerArmedForHighSpeedRPS);
                    break;
                case "answerdisarmedforhighspeedrps":
                    returnValue = converter.ToString(this.AnswerDisArmedForHighSpeedRPS);
                    break;
                case "earlyambushtime":
                    returnValue = converter.ToString(this.EarlyAmbushTime);
                    break;
                case "enablealternatecommunications":
                    returnValue = converter.ToString(this.EnableAlternateCommunications);
                    break;
                // The label is baudrateforalternatecommpath, matching
                // BaudRateforAlternateCommPath, which spells "for" in lowercase.
                case "baudrateforalternatecommpath":
                    returnValue = converter.ToString(this.BaudRateforAlternateCommPath);
                    break;
                case "paritystopbitforalternatecommpath":
                    returnValue = converter.ToString(this.ParityStopBitforAlternateCommPath);
                    break;
                case "secondambushcode":
                    returnValue = converter.ToString(this.SecondAmbushCode);
                    break;
                case "rtscontrolforalternatecommunicationspath":
                    returnValue = converter.ToString(this.RTSControlForAlternateCommunicationsPath);
                    break;
                case "dtrcontrolforalternatecommunicationspath":
                    returnValue = converter.ToString(this.DTRControlForAlternateCommunicationsPath);
                    break;
                case "supervisecommdeviceatsdi88":
                    returnValue = converter.ToString(this.SuperviseCommDeviceAtSDI88);
                    break;
                case "supervisecommdeviceatsdi92":
                    returnValue = converter.ToString(this.SuperviseCommDeviceAtSDI92);
                    break;
                // The label matches ModemDialStringforHighSPeedRPS once lowercased, so the
                // mixed-case "SPeed" in the property name causes no mismatch.
                case "modemdialstringforhighspeedrps":
                    returnValue = converter.ToString(this.ModemDialStringforHighSPeedRPS);
                    break;
                case "pollrateheartbeatforpath1":
                    returnValue = converter.ToString(this.PollRateHeartbeatForPath1);
                    break;
                case "pollrateheartbeatforpath2":
                    returnValue = converter.ToString(this.PollRateHeartbeatForPath2);
                    break;
                case "pollrateheartbeatforpath3":
                    returnValue = converter.ToString(this.PollRateHeartbeatForPath3);
                    break;
                case "pollrateheartbeatforpath4":
                    returnValue = converter.ToString(this.PollRateHeartbeatForPath4);
                    break;
                case "ackwaittimeforpath1":
                    returnValue = converter.ToString(this.ACKWaitTimeForPath1);
                    break;
                case "ackwaittimeforpath2":
                    returnValue = converter.ToString(this.ACKWaitTimeForPath2);
                    break;
                case "ackwaittimeforpath3":
                    returnValue = converter.ToString(this.ACKWaitTimeForPath3);
                    break;
                case "ackwaittimeforpath4":
                    returnValue = converter.ToString(this.ACKWaitTimeForPath4);
                    break;
                case "retrycountheartbeatforpath1":
                    returnValue = converter.ToString(this.RetryCountHeartbeatForPath1);
                    break;
                case "retrycountheartbeatforpath2":
                    returnValue = converter.ToString(this.RetryCountHeartbeatForPath2);
                    break;
                case "retrycountheartbeatforpath3":
                    returnValue = converter.ToString(this.RetryCountHeartbeatForPath3);
                    break;
                case "retrycountheartbeatforpath4":
                    returnValue = converter.ToString(this.RetryCountHeartbeatForPath4);
                    break;
                case "ipforcentralalternatepathroute1":
                    returnValue = converter.ToString(this.IPForCentralAlternatePathRoute1);
                    break;
                case "ipforcentralalternatepathroute2":
                    returnValue = converter.ToString(this.IPForCentralAlternatePathRoute2);
                    break;
                case "ipforcentralalternatepathroute3":
                    returnValue = converter.ToString(this.IPForCentralAlternatePathRoute3);
                    break;
                case "ipforcentralalternatepathroute4":
                    returnValue = converter.ToString(this.IPForCentralAlternatePathRoute4);
                    break;
                case "rpsipforcmd43callback":
                    returnValue = converter.ToString(this.RPSIPForCmd43Callback);
                    break;
                case "rpspathportnumber":
                    returnValue = converter.ToString(this.RPSPathPortNumber);
                    break;
                case "crosszonetimer":
                    returnValue = converter.ToString(this.CrossZoneTimer);
                    break;
                // The 31 point-group cases start here, one per property, in the same order as the
                // properties.
                case "point1thru8_group1":
                    returnValue = converter.ToString(this.Point1Thru8_Group1);
                    break;
                case "point9thru16_group2":
                    returnValue = converter.ToString(this.Point9Thru16_Group2);
                    break;
                case "point17thru24_group3":
                    returnValue = converter.ToString(this.Point17Thru24_Group3);
                    break;
                case "point25thru32_group4":
                    returnValue = converter.ToString(this.Point25Thru32_Group4);
                    break;
                case "point33thru40_group5":
                    returnValue = converter.ToString(this.Point33Thru40_Group5);
                    break;
                case "point41thru48_group6":
                    returnValue = converter.ToString(this.Point41Thru48_Group6);
                    break;
                case "point49thru56_group7":
                    returnValue = converter.ToString(this.Point49Thru56_Group7);
                    break;
                case "point57thru64_group8":
                    returnValue = converter.ToString(this.Point57Thru64_Group8);
                    break;
                // The label keeps the property's spelling point65hru72_group9, so
                // "point65thru72_group9" falls through to the empty result.
                case "point65hru72_group9":
                    returnValue = converter.ToString(this.Point65hru72_Group9);
                    break;
                case "point73thru80_group10":
                    returnValue = converter.ToString(this.Point73Thru80_Group10);
                    break;
                case "point81thru88_group11":
                    returnValue = converter.ToString(this.Point81Thru88_Group11);
                    break;
                case "point89thru96_group12":
                    returnValue = converter.ToString(this.Point89Thru96_Group12);
                    break;
                case "point97thru104_group13":
                    returnValue = converter.ToString(this.Point97Thru104_Group13);
                    break;
                case "point105thru112_group14":
                    returnValue = converter.ToString(this.Point105Thru112_Group14);
                    break;
                case "point113thru120_group15":
                    returnValue = converter.ToString(this.Point113Thru120_Group15);
                    break;
                case "point121thru128_group16":
                    returnValue = converter.ToString(this.Point121Thru128_Group16);
                    break;
                case "point129thru136_group17":
                    returnValue = converter.ToString(this.Point129Thru136_Group17);
                    break;
                case "point137thru144_group18":
                    returnValue = converter.ToString(this.Point137Thru144_Group18);
                    break;
                case "point145thru152_group19":
                    returnValue = converter.ToString(this.Point145Thru152_Group19);
                    break;
                case "point153thru160_group20":
                    returnValue = converter.ToString(this.Point153Thru160_Group20);
                    break;
                case "point161thru168_group21":
                    returnValue = converter.ToString(this.Point161Thru168_Group21);
                    break;
                case "point169thru176_group22":
                    returnValue = converter.ToString(this.Point169Thru176_Group22);
                    break;
                case "point177thru184_group23":
                    returnValue = converter.ToString(this.Point177Thru184_Group23);
                    break;
                case "point185thru192_group24":
                    returnValue = converter.ToString(this.Point185Thru192_Group24);
                    break;
                case "point193thru200_group25":
                    returnValue = converter.ToString(this.Point193Thru200_Group25);
                    break;
                case "point201thru208_group26":
                    returnValue = converter.ToString(this.Point201Thru208_Group26);
                    break;
                case "point209thru216_group27":
                    returnValue = converter.ToString(this.Point209Thru216_Group27);
                    break;
                case "point217thru224_group28":
                    returnValue = converter.ToString(this.Point217Thru224_Group28);
                    break;
                case "point225thru232_group29":
                    returnValue = converter.ToString(this.Point225Thru232_Group29);
                    break;
                case "point233thru240_group30":
                    returnValue = converter.ToString(this.Point233Thru240_Group30);
                    break;
                case "point241thru248_group31":
                    returnValue = converter.ToString(this.Point241Thru248_Group31);
                    break;
                // From here on the cases follow the order of the Properties region through to the
                // SIA settings.
                case "twowiresmokepoint":
                    returnValue = converter.ToString(this.TwoWireSmokePoint);
                    break;
                case "dstcalendar":
                    returnValue = converter.ToString(this.DSTCalendar);
                    break;
                case "dstadvancehour":
                    returnValue = converter.ToString(this.DSTAdvanceHour);
                    break;
                case "dstreversehour":
                    returnValue = converter.ToString(this.DSTReverseHour);
                    break;
                case "crystaltimeadjust":
                    returnValue = converter.ToString(this.CrystalTimeAdjust);
                    break;
                case "perimeterarmedoutput":
                    returnValue = converter.ToString(this.PerimeterArmedOutput);
                    break;
                case "earlyareaarmedoutput":
                    returnValue = converter.ToString(this.EarlyAreaArmedOutput);
                    break;
                case "firesummaryoutputsustain":
                    returnValue = converter.ToString(this.FireSummaryOutputSustain);
                    break;
                case "rg1fasterrate":
                    returnValue = converter.ToString(this.RG1FasterRate);
                    break;
                case "rg2fasterrate":
                    returnValue = converter.ToString(this.RG2FasterRate);
                    break;
                case "rg3fasterrate":
                    returnValue = converter.ToString(this.RG3FasterRate);
                    break;
                case "rg4fasterrate":
                    returnValue = converter.ToString(this.RG4FasterRate);
                    break;
                case "enableprotocoltype":
                    returnValue = converter.ToString(this.EnableProtocolType);
                    break;
                case "enablerg1antireplay":
                    returnValue = converter.ToString(this.EnableRG1AntiReplay);
                    break;
                case "enablerg2antireplay":
                    returnValue = converter.ToString(this.EnableRG2AntiReplay);
                    break;
                case "enablerg3antireplay":
                    returnValue = converter.ToString(this.EnableRG3AntiReplay);
                    break;
                case "enablerg4antireplay":
                    returnValue = converter.ToString(this.EnableRG4AntiReplay);
                    break;
                case "remotewarning":
                    returnValue = converter.ToString(this.RemoteWarning);
                    break;
                // The restoral type is passed as FireSupervisionRestoralTypeEnum, like the other
                // enum settings.
                case "firesupervisionrestoraltype":
                    returnValue = converter.ToString(this.FireSupervisionRestoralType);
                    break;
                case "firetroubleresound":
                    returnValue = converter.ToString(this.FireTroubleResound);
                    break;
                case "routingmode":
                    returnValue = converter.ToString(this.RoutingMode);
                    break;
                case "a1autorearm":
                    returnValue = converter.ToString(this.A1AutoReArm);
                    break;
                case "a2autorearm":
                    returnValue = converter.ToString(this.A2AutoReArm);
                    break;
                case "a3autorearm":
                    returnValue = converter.ToString(this.A3AutoReArm);
                    break;
                case "a4autorearm":
                    returnValue = converter.ToString(this.A4AutoReArm);
                    break;
                case "a5autorearm":
                    returnValue = converter.ToString(this.A5AutoReArm);
                    break;
                case "a6autorearm":
                    returnValue = converter.ToString(this.A6AutoReArm);
                    break;
                case "a7autorearm":
                    returnValue = converter.ToString(this.A7AutoReArm);
                    break;
                case "a8autorearm":
                    returnValue = converter.ToString(this.A8AutoReArm);
                    break;
                case "path1portnumber":
                    returnValue = converter.ToString(this.Path1PortNumber);
                    break;
                case "path2portnumber":
                    returnValue = converter.ToString(this.Path2PortNumber);
                    break;
                case "path3portnumber":
                    returnValue = converter.ToString(this.Path3PortNumber);
                    break;
                case "path4portnumber":
                    returnValue = converter.ToString(this.Path4PortNumber);
                    break;
                case "passcodelengthsia":
                    returnValue = converter.ToString(this.PasscodeLengthSIA);
                    break;
                case "swingerbypasscountsia":
                    returnValue = converter.ToString(this.SwingerBypassCountSIA);
                    break;
                case "alarmeventabortwindowsia":
                    returnValue = converter.ToString(this.AlarmEventAbortWindowSIA);
                    break;

            }
            // Holds either the converted text or the empty string set at the start.
            return returnValue;
        }

        /// <summary>
        /// Parses text into one setting, chosen by name, using the same lowercased matching as
        /// XPathGetter. Each case passes the text and the current value to converter.FromString,
        /// casts the result to the property's type and assigns it through the public setter, so
        /// range checks, logging and change tracking all apply. An unmatched name does nothing. A
        /// null name throws NullReferenceException at ToLower.
        /// </summary>
        public override void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lowercasing here and in XPathGetter keeps both lookups in step, so a name that reads
            // a setting also writes it.
            propertyName = propertyName.ToLower();
            // The switch picks the single property to assign; no other setting is touched.
            switch (propertyName)
            {
                // Each cast unboxes the converter's object result. It works only if that object is
                // a bool here; any other type throws InvalidCastException, and null throws
                // NullReferenceException.
                case "enablehomeautomation":
                    this.EnableHomeAutomation = (bool)converter.FromString(value, this.EnableHomeAutomation);
                    break;
                case "baudrateforhomeautomation":
                    // Going through BaudRateForHomeAutomation means a parsed 7 hits the 0-5 check
                    // and throws, unless IgnoreLoadException is set.
                    this.BaudRateForHomeAutomation = (byte)converter.FromString(value, this.BaudRateForHomeAutomation);
                    break;
                case "paritystopbitforhomeautomation":
                    this.ParityStopBitForHomeAutomation = (byte)converter.FromString(value, this.ParityStopBitForHomeAutomation);
                    break;
                case "supervisehomeautomation":
                    this.SuperviseHomeAutomation = (bool)converter.FromString(value, this.SuperviseHomeAutomation);
                    break;
                case "d7212panelid":
                    this.D7212PanelID = (bool)converter.FromString(value, this.D7212PanelID);
                    break;
                case "rtscontrolforhomeautomation":
                    this.RTSControlForHomeAutomation = (byte)converter.FromString(value, this.RTSControlForHomeAutomation);
                    break;
                case "dtrcontrolforhomeautomation":
                    // Cast to AutomationDeviceEnum. The setter stores whatever enum value comes
                    // back, with no check against the named members.
                    this.DTRControlForHomeAutomation = (AutomationDeviceEnum)converter.FromString(value, this.DTRControlForHomeAutomation);
                    break;
                case "defaultstatuspollrateforhomeautomation":
                    this.DefaultStatusPollRateForHomeAutomation = (byte)converter.FromString(value, this.DefaultStatusPollRateForHomeAutomation);
                    break;
                case "enablehighspeed":
                    this.EnableHighSpeed = (bool)converter.FromString(value, this.EnableHighSpeed);
                    break;
                case "rpscallbackforhighspeedrps":
                    this.RPSCallBackForHighSpeedRPS = (bool)converter.FromString(value, this.RPSCallBackForHighSpeedRPS);
                    break;
                case "enableexternalmodem":
                    this.EnableExternalModem = (bool)converter.FromString(value, this.EnableExternalModem);
                    break;
                case "modeminitstring":
                    // A string cast accepts a null result, so ModemInitString can be set to null
                    // this way.
                    this.ModemInitString = (string)converter.FromString(value, this.ModemInitString);
                    break;
                case "answerarmedforhighspeedrps":
                    this.AnswerArmedForHighSpeedRPS = (byte)converter.FromString(value, this.AnswerArmedForHighSpeedRPS);
                    break;
                case "answerdisarmedforhighspeedrps":
                    this.AnswerDisArmedForHighSpeedRPS = (byte)converter.FromString(value, this.AnswerDisArmedForHighSpeedRPS);
                    break;
                case "earlyambushtime":
                    // If the converter yields 40, the EarlyAmbushTime setter rejects it against
                    // 5-30. It then logs and throws, or stores 40 when IgnoreLoadException is on.
                    this.EarlyAmbushTime = (byte)converter.FromString(value, this.EarlyAmbushTime);
                    break;
                case "enablealternatecommunications":
                    this.EnableAlternateCommunications = (bool)converter.FromString(value, this.EnableAlternateCommunications);
                    break;
                case "baudrateforalternatecommpath":
                    this.BaudRateforAlternateCommPath = (byte)converter.FromString(value, this.BaudRateforAlternateCommPath);
                    break;
                case "paritystopbitforalternatecommpath":
                    this.ParityStopBitforAlternateCommPath = (byte)converter.FromString(value, this.ParityStopBitforAlternateCommPath);
                    break;
                case "secondambushcode":
                    this.SecondAmbushCode = (bool)converter.FromString(value, this.SecondAmbushCode);
                    break;
                case "rtscontrolforalternatecommunicationspath":
                    this.RTSControlForAlternateCommunicationsPath = (byte)converter.FromString(value, this.RTSControlForAlternateCommunicationsPath);
                    break;
                case "dtrcontrolforalternatecommunicationspath":
                    // Cast to LowBatteryResoundEnum, the declared type of
                    // DTRControlForAlternateCommunicationsPath, so the converter must return that
                    // enum type.
                    this.DTRControlForAlternateCommunicationsPath = (LowBatteryResoundEnum)converter.FromString(value, this.DTRControlForAlternateCommunicationsPath);
                    break;
                case "supervisecommdeviceatsdi88":
                    this.SuperviseCommDeviceAtSDI88 = (bool)converter.FromString(value, this.SuperviseCommDeviceAtSDI88);
                    break;
                case "supervisecommdeviceatsdi92":
                    this.SuperviseCommDeviceAtSDI92 = (bool)converter.FromString(value, this.SuperviseCommDeviceAtSDI92);
                    break;
                case "modemdialstringforhighspeedrps":
                    this.ModemDialStringforHighSPeedRPS = (string)converter.FromString(value, this.ModemDialStringforHighSPeedRPS);
                    break;
                case "pollrateheartbeatforpath1":
                    // Int settings such as the poll rates need a boxed int back from the converter
                    // for this cast to work.
                    this.PollRateHeartbeatForPath1 = (int)converter.FromString(value, this.PollRateHeartbeatForPath1);
                    break;
                case "pollrateheartbeatforpath2":
                    this.PollRateHeartbeatForPath2 = (int)converter.FromString(value, this.PollRateHeartbeatForPath2);
                    break;
                case "pollrateheartbeatforpath3":
                    this.PollRateHeartbeatForPath3 = (int)converter.FromString(value, this.PollRateHeartbeatForPath3);
                    break;
                case "pollrateheartbeatforpath4":
                    this.PollRateHeartbeatForPath4 = (int)converter.FromString(value, this.PollRateHeartbeatForPath4);
                    break;
                case "ackwaittimeforpath1":
                    this.ACKWaitTimeForPath1 = (int)converter.FromString(value, this.ACKWaitTimeForPath1);
                    break;
                case "ackwaittimeforpath2":
                    this.ACKWaitTimeForPath2 = (int)converter.FromString(value, this.ACKWaitTimeForPath2);
                    break;
                case "ackwaittimeforpath3":
                    this.ACKWaitTimeForPath3 = (int)converter.FromString(value, this.ACKWaitTimeForPath3);
                    break;
                case "ackwaittimeforpath4":
                    this.ACKWaitTimeForPath4 = (int)converter.FromString(value, this.ACKWaitTimeForPath4);
                    break;
                case "retrycountheartbeatforpath1":
                    this.RetryCountHeartbeatForPath1 = (byte)converter.FromString(value, this.RetryCountHeartbeatForPath1);
                    break;
                case "retrycountheartbeatforpath2":
                    this.RetryCountHeartbeatForPath2 = (byte)converter.FromString(value, this.RetryCountHeartbeatForPath2);
                    break;
                case "retrycountheartbeatforpath3":
                    this.RetryCountHeartbeatForPath3 = (byte)converter.FromString(value, this.RetryCountHeartbeatForPath3);
                    break;
                case "retrycountheartbeatforpath4":
                    this.RetryCountHeartbeatForPath4 = (byte)converter.FromString(value, this.RetryCountHeartbeatForPath4);
                    break;
                case "ipforcentralalternatepathroute1":
                    this.IPForCentralAlternatePathRoute1 = (int)converter.FromString(value, this.IPForCentralAlternatePathRoute1);
                    break;
                case "ipforcentralalternatepathroute2":
                    this.IPForCentralAlternatePathRoute2 = (int)converter.FromString(value, this.IPForCentralAlternatePathRoute2);
                    break;
                case "ipforcentralalternatepathroute3":
                    this.IPForCentralAlternatePathRoute3 = (int)converter.FromString(value, this.IPForCentralAlternatePathRoute3);
                    break;
                case "ipforcentralalternatepathroute4":
                    this.IPForCentralAlternatePathRoute4 = (int)converter.FromString(value, this.IPForCentralAlternatePathRoute4);
                    break;
                case "rpsipforcmd43callback":
                    this.RPSIPForCmd43Callback = (int)converter.FromString(value, this.RPSIPForCmd43Callback);
                    break;
                case "rpspathportnumber":
                    this.RPSPathPortNumber = (int)converter.FromString(value, this.RPSPathPortNumber);
                    break;
                case "crosszonetimer":
                    this.CrossZoneTimer = (byte)converter.FromString(value, this.CrossZoneTimer);
                    break;
                // Point-group writes go through setters that check 0-15, so text that parses to 16
                // is rejected here.
                case "point1thru8_group1":
                    this.Point1Thru8_Group1 = (byte)converter.FromString(value, this.Point1Thru8_Group1);
                    break;
                case "point9thru16_group2":
                    this.Point9Thru16_Group2 = (byte)converter.FromString(value, this.Point9Thru16_Group2);
                    break;
                case "point17thru24_group3":
                    this.Point17Thru24_Group3 = (byte)converter.FromString(value, this.Point17Thru24_Group3);
                    break;
                case "point25thru32_group4":
                    this.Point25Thru32_Group4 = (byte)converter.FromString(value, this.Point25Thru32_Group4);
                    break;
                case "point33thru40_group5":
                    this.Point33Thru40_Group5 = (byte)converter.FromString(value, this.Point33Thru40_Group5);
                    break;
                case "point41thru48_group6":
                    this.Point41Thru48_Group6 = (byte)converter.FromString(value, this.Point41Thru48_Group6);
                    break;
                case "point49thru56_group7":
                    this.Point49Thru56_Group7 = (byte)converter.FromString(value, this.Point49Thru56_Group7);
                    break;
                case "point57thru64_group8":
                    this.Point57Thru64_Group8 = (byte)converter.FromString(value, this.Point57Thru64_Group8);
                    break;
                // Matches only the spelling point65hru72_group9; any other spelling assigns
                // nothing.
                case "point65hru72_group9":
                    this.Point65hru72_Group9 = (byte)converter.FromString(value, this.Point65hru72_Group9);
                    break;
                case "point73thru80_group10":
                    this.Point73Thru80_Group10 = (byte)converter.FromString(value, this.Point73Thru80_Group10);
                    break;
                case "point81thru88_group11":
                    this.Point81Thru88_Group11 = (byte)converter.FromString(value, this.Point81Thru88_Group11);
                    break;
                case "point89thru96_group12":
                    this.Point89Thru96_Group12 = (byte)converter.FromString(value, this.Point89Thru96_Group12);
                    break;
                case "point97thru104_group13":
                    this.Point97Thru104_Group13 = (byte)converter.FromString(value, this.Point97Thru104_Group13);
                    break;
                case "point105thru112_group14":
                    this.Point105Thru112_Group14 = (byte)converter.FromString(value, this.Point105Thru112_Group14);
                    break;
                case "point113thru120_group15":
                    this.Point113Thru120_Group15 = (byte)converter.FromString(value, this.Point113Thru120_Group15);
                    break;
                case "point121thru128_group16":
                    this.Point121Thru128_Group16 = (byte)converter.FromString(value, this.Point121Thru128_Group16);
                    break;
                case "point129thru136_group17":
                    this.Point129Thru136_Group17 = (byte)converter.FromString(value, this.Point129Thru136_Group17);
                    break;
                case "point137thru144_group18":
                    this.Point137Thru144_Group18 = (byte)converter.FromString(value, this.Point137Thru144_Group18);
                    break;
                case "point145thru152_group19":
                    this.Point145Thru152_Group19 = (byte)converter.FromString(value, this.Point145Thru152_Group19);
                    break;
                case "point153thru160_group20":
                    this.Point153Thru160_Group20 = (byte)converter.FromString(value, this.Point153Thru160_Group20);
                    break;
                case "point161thru168_group21":
                    this.Point161Thru168_Group21 = (byte)converter.FromString(value, this.Point161Thru168_Group21);
                    break;
                case "point169thru176_group22":
                    this.Point169Thru176_Group22 = (byte)converter.FromString(value, this.Point169Thru176_Group22);
                    break;
                case "point177thru184_group23":
                    this.Point177Thru184_Group23 = (byte)converter.FromString(value, this.Point177Thru184_Group23);
                    break;
                case "point185thru192_group24":
                    this.Point185Thru192_Group24 = (byte)converter.FromString(value, this.Point185Thru192_Group24);
                    break;
                case "point193thru200_group25":
                    this.Point193Thru200_Group25 = (byte)converter.FromString(value, this.Point193Thru200_Group25);
                    break;
                case "point201thru208_group26":
                    this.Point201Thru208_Group26 = (byte)converter.FromString(value, this.Point201Thru208_Group26);
                    break;
                case "point209thru216_group27":
                    this.Point209Thru216_Group27 = (byte)converter.FromString(value, this.Point209Thru216_Group27);
                    break;
                case "point217thru224_group28":
                    this.Point217Thru224_Group28 = (byte)converter.FromString(value, this.Point217Thru224_Group28);
                    break;
                case "point225thru232_group29":
                    this.Point225Thru232_Group29 = (byte)converter.FromString(value, this.Point225Thru232_Group29);
                    break;
                case "point233thru240_group30":
                    this.Point233Thru240_Group30 = (byte)converter.FromString(value, this.Point233Thru240_Group30);
                    break;
                case "point241thru248_group31":
                    this.Point241Thru248_Group31 = (byte)converter.FromString(value, this.Point241Thru248_Group31);
                    break;
                case "twowiresmokepoint":
                    // A parsed 248 fails the two-wire smoke point's 0-247 check.
                    this.TwoWireSmokePoint = (byte)converter.FromString(value, this.TwoWireSmokePoint);
                    break;
                case "dstcalendar":
                    this.DSTCalendar = (byte)converter.FromString(value, this.DSTCalendar);
                    break;
                case "dstadvancehour":
                    this.DSTAdvanceHour = (byte)converter.FromString(value, this.DSTAdvanceHour);
                    break;
                case "dstreversehour":
                    this.DSTReverseHour = (byte)converter.FromString(value, this.DSTReverseHour);
                    break;
                case "crystaltimeadjust":
                    this.CrystalTimeAdjust = (bool)converter.FromString(value, this.CrystalTimeAdjust);
                    break;
                case "perimeterarmedoutput":
                    this.PerimeterArmedOutput = (bool)converter.FromString(value, this.PerimeterArmedOutput);
                    break;
                case "earlyareaarmedoutput":
                    this.EarlyAreaArmedOutput = (bool)converter.FromString(value, this.EarlyAreaArmedOutput);
                    break;
                case "firesummaryoutputsustain":
                    this.FireSummaryOutputSustain = (bool)converter.FromString(value, this.FireSummaryOutputSustain);
                    break;
                case "rg1fasterrate":
                    this.RG1FasterRate = (bool)converter.FromString(value, this.RG1FasterRate);
                    break;
                case "rg2fasterrate":
                    this.RG2FasterRate = (bool)converter.FromString(value, this.RG2FasterRate);
                    break;
                case "rg3fasterrate":
                    this.RG3FasterRate = (bool)converter.FromString(value, this.RG3FasterRate);
                    break;
                case "rg4fasterrate":
                    this.RG4FasterRate = (bool)converter.FromString(value, this.RG4FasterRate);
                    break;
                case "enableprotocoltype":
                    this.EnableProtocolType = (bool)converter.FromString(value, this.EnableProtocolType);
                    break;
                case "enablerg1antireplay":
                    this.EnableRG1AntiReplay = (bool)converter.FromString(value, this.EnableRG1AntiReplay);
                    break;
                case "enablerg2antireplay":
                    this.EnableRG2AntiReplay = (bool)converter.FromString(value, this.EnableRG2AntiReplay);
                    break;
                case "enablerg3antireplay":
                    this.EnableRG3AntiReplay = (bool)converter.FromString(value, this.EnableRG3AntiReplay);
                    break;
                case "enablerg4antireplay":
                    this.EnableRG4AntiReplay = (bool)converter.FromString(value, this.EnableRG4AntiReplay);
                    break;
                case "remotewarning":
                    this.RemoteWarning = (bool)converter.FromString(value, this.RemoteWarning);
                    break;
                case "firesupervisionrestoraltype":
                    // Cast to FireSupervisionRestoralTypeEnum; the value is stored even if it has
                    // no named member.
                    this.FireSupervisionRestoralType = (FireSupervisionRestoralTypeEnum)converter.FromString(value, this.FireSupervisionRestoralType);
                    break;
                case "firetroubleresound":
                    this.FireTroubleResound = (byte)converter.FromString(value, this.FireTroubleResound);
                    break;
                case "routingmode":
                    this.RoutingMode = (byte)converter.FromString(value, this.RoutingMode);
                    break;
                case "a1autorearm":
                    this.A1AutoReArm = (byte)converter.FromString(value, this.A1AutoReArm);
                    break;
                case "a2autorearm":
                    this.A2AutoReArm = (byte)converter.FromString(value, this.A2AutoReArm);
                    break;
                case "a3autorearm":
                    this.A3AutoReArm = (byte)converter.FromString(value, this.A3AutoReArm);
                    break;
                case "a4autorearm":
                    this.A4AutoReArm = (byte)converter.FromString(value, this.A4AutoReArm);
                    break;
                case "a5autorearm":
                    this.A5AutoReArm = (byte)converter.FromString(value, this.A5AutoReArm);
                    break;
                case "a6autorearm":
                    this.A6AutoReArm = (byte)converter.FromString(value, this.A6AutoReArm);
                    break;
                case "a7autorearm":
                    this.A7AutoReArm = (byte)converter.FromString(value, this.A7AutoReArm);
                    break;
                case "a8autorearm":
                    this.A8AutoReArm = (byte)converter.FromString(value, this.A8AutoReArm);
                    break;
                case "path1portnumber":
                    this.Path1PortNumber = (int)converter.FromString(value, this.Path1PortNumber);
                    break;
                case "path2portnumber":
                    this.Path2PortNumber = (int)converter.FromString(value, this.Path2PortNumber);
                    break;
                case "path3portnumber":
                    this.Path3PortNumber = (int)converter.FromString(value, this.Path3PortNumber);
                    break;
                case "path4portnumber":
                    this.Path4PortNumber = (int)converter.FromString(value, this.Path4PortNumber);
                    break;
                case "passcodelengthsia":
                    // The passcode length setter accepts only 0 or 3-6, so text that parses to 2
                    // ends in the range exception path.
                    this.PasscodeLengthSIA = (byte)converter.FromString(value, this.PasscodeLengthSIA);
                    break;
                case "swingerbypasscountsia":
                    // A parsed 0 is rejected by the 1-4 swinger bypass check.
                    this.SwingerBypassCountSIA = (byte)converter.FromString(value, this.SwingerBypassCountSIA);
                    break;
                case "alarmeventabortwindowsia":
                    // A parsed value below 15 or above 45 is rejected by the abort window check.
                    this.AlarmEventAbortWindowSIA = (byte)converter.FromString(value, this.AlarmEventAbortWindowSIA);
                    break;

            }
        }
        #endregion // XML Getter and Setter
    }
}
