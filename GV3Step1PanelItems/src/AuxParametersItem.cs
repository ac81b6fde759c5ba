/*
 * Holds one block of auxiliary panel settings as typed properties and moves them to and from text
 * by property name. Each setting has a private backing field, a public Changed flag and a property
 * whose setter stores the value, in many cases after a range check through PIFValidator. A failed
 * check is logged and throws ValidationException unless the inherited IgnoreLoadException is set.
 * The Changed flag is raised only while the inherited LoadingFromPIF is false. XPathGetter turns a
 * lowercased property name into text with PIFStringConverter.ToString, and XPathSetter parses text
 * with PIFStringConverter.FromString and assigns it through the same setters. Loaded values and
 * edited values therefore pass the same checks, and all setters share one RPSLog instance for
 * their range messages.
 */
#pragma warning disable 1591

namespace GV3Step1Panel.Items
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using BasePanel.Utils;
    using BasePanel;
    using BasePanel.Log;
    using BasePanel.PIF;

    /// <summary>
    /// Derives from BasePanel.BaseSubItem, which supplies the LoadingFromPIF and
    /// IgnoreLoadException members read by the setters. The item has no constructor arguments and
    /// no collections: every setting is a scalar field reached through a property, a Changed flag
    /// and one case in each XPath switch. After the constructor, nothing in this class sets a flag
    /// back to false. Callers can clear flags only through their public setters, so the flags
    /// record every assignment made outside a load since the item was built or last reset by a
    /// caller.
    /// </summary>
    public class AuxParametersItem : BasePanel.BaseSubItem
    {
        
        // Has to be changed manually whenever a new field or parameter is created.
        // Change: (1) Add new "Changed" flag
        //         (2) Add new case inside XPathGetter method
        //         (3) Add new case inside XPathSetter method
        #region Member Fields

        private bool m_EnableHomeAutomation; 
        /// <summary>
        /// Backing byte for BaudRateForHomeAutomation, written only through its setter, whose range
        /// check accepts the pattern range 0-5. A fresh item holds 0 here, which lies inside that
        /// range.
        /// </summary>
        private byte m_BaudRateForHomeAutomation; 
        /// <summary>
        /// Backing byte for ParityStopBitForHomeAutomation. Its setter checks the pattern range
        /// 0-3, so a value such as 4 takes the range-exception branch before it can be stored.
        /// </summary>
        private byte m_ParityStopBitForHomeAutomation; 
        /// <summary>
        /// Boolean backing field for SuperviseHomeAutomation. Boolean settings in this class have
        /// no range check, so their setters only manage the Changed flag and store the value.
        /// </summary>
        private bool m_SuperviseHomeAutomation; 
        /// <summary>
        /// Boolean backing field for D7212PanelID, read and written as true or false with no other
        /// state attached.
        /// </summary>
        private bool m_D7212PanelID; 
        /// <summary>
        /// Backing byte for RTSControlForHomeAutomation, limited by its setter to the pattern range
        /// 0-3, the same limit spelled out in its exception message.
        /// </summary>
        private byte m_RTSControlForHomeAutomation; 
        /// <summary>
        /// Stored as AutomationDeviceEnum, whose underlying type is byte. The setter does no range
        /// check, so a cast such as (AutomationDeviceEnum)9 would be stored unchanged even though
        /// no member carries that value.
        /// </summary>
        private AutomationDeviceEnum m_DTRControlForHomeAutomation; 
        /// <summary>
        /// Backing byte for DefaultStatusPollRateForHomeAutomation. The setter's range of 0-255
        /// spans the whole byte type, so every value a caller can pass lies inside the written
        /// range.
        /// </summary>
        private byte m_DefaultStatusPollRateForHomeAutomation;
        /// <summary>
        /// Boolean backing field for EnableHighSpeed, with no validation beyond the bool type
        /// itself.
        /// </summary>
        private bool m_EnableHighSpeed; 
        /// <summary>
        /// Boolean backing field for RPSCallBackForHighSpeedRPS, stored exactly as assigned.
        /// </summary>
        private bool m_RPSCallBackForHighSpeedRPS; 
        /// <summary>
        /// Boolean backing field for EnableExternalModem, stored exactly as assigned.
        /// </summary>
        private bool m_EnableExternalModem; 
        /// <summary>
        /// String backing field for ModemInitString. It is null on a fresh item until a setter call
        /// assigns it, and the setter accepts any string, including null or empty, without checking
        /// length or content.
        /// </summary>
        private string m_ModemInitString; 
        /// <summary>
        /// Backing byte for AnswerArmedForHighSpeedRPS. Its setter has no range check, so any value
        /// from 0 to 255 is kept.
        /// </summary>
        private byte m_AnswerArmedForHighSpeedRPS; 
        /// <summary>
        /// Backing byte for AnswerDisArmedForHighSpeedRPS, unchecked like its armed counterpart
        /// above.
        /// </summary>
        private byte m_AnswerDisArmedForHighSpeedRPS;
        /// <summary>
        /// Backing byte for EarlyAmbushTime. Its setter accepts only the pattern range 5-30, but a
        /// fresh item holds 0 here until a value is assigned, because the check runs only on
        /// assignment.
        /// </summary>
        private byte m_EarlyAmbushTime;
        /// <summary>
        /// Boolean backing field for EnableAlternateCommunications.
        /// </summary>
        private bool m_EnableAlternateCommunications; 
        /// <summary>
        /// Backing byte for BaudRateforAlternateCommPath. Unlike the home-automation baud rate, its
        /// setter performs no range check.
        /// </summary>
        private byte m_BaudRateforAlternateCommPath; 
        /// <summary>
        /// Backing byte for ParityStopBitforAlternateCommPath, also stored without a range check.
        /// </summary>
        private byte m_ParityStopBitforAlternateCommPath;
        /// <summary>
        /// Boolean backing field for SecondAmbushCode. The property is typed bool, not
        /// SecondAmbushCodeEnum, so text conversion goes through the Boolean cast in XPathSetter.
        /// </summary>
        private bool m_SecondAmbushCode; 
        /// <summary>
        /// Backing byte for RTSControlForAlternateCommunicationsPath. Its setter has no range
        /// check, so values above 3 are stored here as given.
        /// </summary>
        private byte m_RTSControlForAlternateCommunicationsPath; 
        /// <summary>
        /// Stored as LowBatteryResoundEnum, a byte-based enum with members 0 to 3. Its setter does
        /// no check, so any byte cast to the enum is kept.
        /// </summary>
        private LowBatteryResoundEnum m_DTRControlForAlternateCommunicationsPath;
        /// <summary>
        /// Boolean backing field for SuperviseCommDeviceAtSDI88.
        /// </summary>
        private bool m_SuperviseCommDeviceAtSDI88; 
        /// <summary>
        /// Boolean backing field for SuperviseCommDeviceAtSDI92.
        /// </summary>
        private bool m_SuperviseCommDeviceAtSDI92; 
        /// <summary>
        /// String backing field for ModemDialStringforHighSPeedRPS. It is null on a fresh item, and
        /// its name keeps the capital P, which the lowercased switch key absorbs.
        /// </summary>
        private string m_ModemDialStringforHighSPeedRPS;
        /// <summary>
        /// The four PollRateHeartbeatForPath fields are Int32 values with unchecked setters, so
        /// negative numbers and values above any byte range are stored as given.
        /// </summary>
        private int m_PollRateHeartbeatForPath1; 
        private int m_PollRateHeartbeatForPath2; 
        private int m_PollRateHeartbeatForPath3; 
        private int m_PollRateHeartbeatForPath4; 
        /// <summary>
        /// The four ACKWaitTimeForPath fields are Int32 and unchecked, so their setters keep any
        /// int, including 0 and negative values.
        /// </summary>
        private int m_ACKWaitTimeForPath1; 
        private int m_ACKWaitTimeForPath2; 
        private int m_ACKWaitTimeForPath3; 
        private int m_ACKWaitTimeForPath4; 
        /// <summary>
        /// The four RetryCountHeartbeatForPath fields are bytes whose setters check the range
        /// 0-255, which covers every byte value.
        /// </summary>
        private byte m_RetryCountHeartbeatForPath1; 
        private byte m_RetryCountHeartbeatForPath2; 
        private byte m_RetryCountHeartbeatForPath3; 
        private byte m_RetryCountHeartbeatForPath4;
        /// <summary>
        /// The four IPForCentralAlternatePathRoute fields hold each route as a single Int32. They
        /// are stored without validation and converted to and from text only by PIFStringConverter.
        /// </summary>
        private int m_IPForCentralAlternatePathRoute1; 
        private int m_IPForCentralAlternatePathRoute2; 
        private int m_IPForCentralAlternatePathRoute3; 
        private int m_IPForCentralAlternatePathRoute4; 
        /// <summary>
        /// Int32 backing field for RPSIPForCmd43Callback. It uses the same unchecked int handling
        /// as the route fields above.
        /// </summary>
        private int m_RPSIPForCmd43Callback; 
        /// <summary>
        /// Int32 backing field for RPSPathPortNumber. No range check limits it to any port
        /// interval, so any int is stored.
        /// </summary>
        private int m_RPSPathPortNumber;
        /// <summary>
        /// Backing byte for CrossZoneTimer. The setter's range of 0-255 spans the full byte type.
        /// </summary>
        private byte m_CrossZoneTimer; 
        /// <summary>
        /// The fields from here to m_Point241Thru248_Group31 are 31 bytes, one per eight-point
        /// group. The names step by 8, from points 1-8 to points 241-248, and each setter accepts
        /// the pattern range 0-15.
        /// </summary>
        private byte m_Point1Thru8_Group1; 
        private byte m_Point9Thru16_Group2; 
        private byte m_Point17Thru24_Group3; 
        private byte m_Point25Thru32_Group4; 
        private byte m_Point33Thru40_Group5; 
        private byte m_Point41Thru48_Group6; 
        private byte m_Point49Thru56_Group7; 
        private byte m_Point57Thru64_Group8; 
        /// <summary>
        /// The name reads Point65hru72 without the T. The property and both switch keys use this
        /// same spelling, so callers must pass point65hru72_group9 to reach it.
        /// </summary>
        private byte m_Point65hru72_Group9; 
        private byte m_Point73Thru80_Group10; 
        private byte m_Point81Thru88_Group11; 
        private byte m_Point89Thru96_Group12; 
        private byte m_Point97Thru104_Group13; 
        private byte m_Point105Thru112_Group14; 
        private byte m_Point113Thru120_Group15; 
        private byte m_Point121Thru128_Group16; 
        private byte m_Point129Thru136_Group17; 
        private byte m_Point137Thru144_Group18; 
        private byte m_Point145Thru152_Group19; 
        private byte m_Point153Thru160_Group20; 
        private byte m_Point161Thru168_Group21; 
        private byte m_Point169Thru176_Group22; 
        private byte m_Point177Thru184_Group23; 
        private byte m_Point185Thru192_Group24; 
        private byte m_Point193Thru200_Group25; 
        private byte m_Point201Thru208_Group26; 
        private byte m_Point209Thru216_Group27; 
        private byte m_Point217Thru224_Group28; 
        private byte m_Point225Thru232_Group29; 
        private byte m_Point233Thru240_Group30; 
        private byte m_Point241Thru248_Group31; 
        /// <summary>
        /// Backing byte for TwoWireSmokePoint. Its setter accepts the pattern range 0-247, so 248
        /// through 255 take the range-exception branch.
        /// </summary>
        private byte m_TwoWireSmokePoint;
        /// <summary>
        /// DSTCalendar is checked against the range 0-5, and the two hour fields that follow are
        /// each checked against 0-22.
        /// </summary>
        private byte m_DSTCalendar; 
        private byte m_DSTAdvanceHour; 
        private byte m_DSTReverseHour; 
        /// <summary>
        /// Boolean backing field for CrystalTimeAdjust, stored without any check.
        /// </summary>
        private bool m_CrystalTimeAdjust;
        /// <summary>
        /// Boolean backing field for PerimeterArmedOutput. Its Description text keeps the spelling
        /// Permiter.
        /// </summary>
        private bool m_PerimeterArmedOutput; 
        private bool m_EarlyAreaArmedOutput; 
        private bool m_FireSummaryOutputSustain;
        /// <summary>
        /// The four RGnFasterRate booleans are independent: setting one never touches another or
        /// its flag.
        /// </summary>
        private bool m_RG1FasterRate; 
        private bool m_RG2FasterRate; 
        private bool m_RG3FasterRate; 
        private bool m_RG4FasterRate;
        /// <summary>
        /// Boolean backing field for EnableProtocolType.
        /// </summary>
        private bool m_EnableProtocolType; 
        /// <summary>
        /// The four EnableRGnAntiReplay booleans are independent. Paths 2-4 carry Description text
        /// that begins with Reserved, but their setters behave like the one for path 1.
        /// </summary>
        private bool m_EnableRG1AntiReplay; 
        private bool m_EnableRG2AntiReplay; 
        private bool m_EnableRG3AntiReplay; 
        private bool m_EnableRG4AntiReplay;
        /// <summary>
        /// Boolean backing field for RemoteWarning.
        /// </summary>
        private bool m_RemoteWarning;
        /// <summary>
        /// Stored as FireSupervisionRestoralTypeEnum, a byte-based enum with members 0 to 3,
        /// assigned without a range check.
        /// </summary>
        private FireSupervisionRestoralTypeEnum m_FireSupervisionRestoralType;
        /// <summary>
        /// Backing byte for FireTroubleResound, checked by its setter against the range 0-3.
        /// </summary>
        private byte m_FireTroubleResound;
        /// <summary>
        /// Backing byte for RoutingMode, stored without a range check.
        /// </summary>
        private byte m_RoutingMode;
        /// <summary>
        /// A1AutoReArm through A8AutoReArm are eight unchecked bytes. Each property carries the
        /// Description text Unused, yet each still has a Changed flag and both switch cases.
        /// </summary>
        private byte m_A1AutoReArm; 
        private byte m_A2AutoReArm; 
        private byte m_A3AutoReArm; 
        private byte m_A4AutoReArm; 
        private byte m_A5AutoReArm; 
        private byte m_A6AutoReArm; 
        private byte m_A7AutoReArm; 
        private byte m_A8AutoReArm;
        /// <summary>
        /// The four PathnPortNumber fields are Int32 and unchecked, so any int, including 0 or a
        /// negative value, is stored.
        /// </summary>
        private int m_Path1PortNumber; 
        private int m_Path2PortNumber; 
        private int m_Path3PortNumber; 
        private int m_Path4PortNumber;
        /// <summary>
        /// PasscodeLengthSIA accepts 0 or 3-6, SwingerBypassCountSIA accepts 1-4, and
        /// AlarmEventAbortWindowSIA accepts 15-45. A fresh item holds 0 in each until assigned.
        /// </summary>
        private byte m_PasscodeLengthSIA; 
        private byte m_SwingerBypassCountSIA; 
        private byte m_AlarmEventAbortWindowSIA;
        #endregion //Member Fields

        #region Changed Flags

        /// <summary>
        /// This flag is set to true whenever the Enable Home Automation field is modified
        /// </summary>
        public bool ChangedEnableHomeAutomation { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Baud Rate For Home Automation field is modified
        /// </summary>
        public bool ChangedBaudRateForHomeAutomation { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Parity Stop Bit For Home Automation field is modified
        /// </summary>
        public bool ChangedParityStopBitForHomeAutomation { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Supervise Home Automation field is modified
        /// </summary>
        public bool ChangedSuperviseHomeAutomation { get; set; }

        /// <summary>
        /// This flag is set to true whenever the D 7212 Panel ID field is modified
        /// </summary>
        public bool ChangedD7212PanelID { get; set; }

        /// <summary>
        /// This flag is set to true whenever the RTS Control For Home Automation field is modified
        /// </summary>
        public bool ChangedRTSControlForHomeAutomation { get; set; }

        /// <summary>
        /// This flag is set to true whenever the DTR Control For Home Automation field is modified
        /// </summary>
        public bool ChangedDTRControlForHomeAutomation { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Default Status Poll Rate For Home Automation field is modified
        /// </summary>
        public bool ChangedDefaultStatusPollRateForHomeAutomation { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Enable High Speed field is modified
        /// </summary>
        public bool ChangedEnableHighSpeed { get; set; }

        /// <summary>
        /// This flag is set to true whenever the RPS Call Back For High Speed RPS field is modified
        /// </summary>
        public bool ChangedRPSCallBackForHighSpeedRPS { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Enable External Modem field is modified
        /// </summary>
        public bool ChangedEnableExternalModem { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Modem Init String field is modified
        /// </summary>
        public bool ChangedModemInitString { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Answer Armed For High Speed RPS field is modified
        /// </summary>
        public bool ChangedAnswerArmedForHighSpeedRPS { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Answer Dis Armed For High Speed RPS field is modified
        /// </summary>
        public bool ChangedAnswerDisArmedForHighSpeedRPS { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Early Ambush Time field is modified
        /// </summary>
        public bool ChangedEarlyAmbushTime { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Enable Alternate Communications field is modified
        /// </summary>
        public bool ChangedEnableAlternateCommunications { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Baud Rate for Alternate Comm Path field is modified
        /// </summary>
        public bool ChangedBaudRateforAlternateCommPath { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Parity Stop Bitfor Alternate Comm Path field is modified
        /// </summary>
        public bool ChangedParityStopBitforAlternateCommPath { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Second Ambush Code field is modified
        /// </summary>
        public bool ChangedSecondAmbushCode { get; set; }

        /// <summary>
        /// This flag is set to true whenever the RTS Control for Alternate Communications Path field is modified
        /// </summary>
        public bool ChangedRTSControlForAlternateCommunicationsPath { get; set; }

        /// <summary>
        /// This flag is set to true whenever the DTR Control for Alternate Communications Path field is modified
        /// </summary>
        public bool ChangedDTRControlForAlternateCommunicationsPath { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Supervise Comm Device At SDI88 field is modified
        /// </summary>
        public bool ChangedSuperviseCommDeviceAtSDI88 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Supervise Comm Device At SDI92 field is modified
        /// </summary>
        public bool ChangedSuperviseCommDeviceAtSDI92 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Modem Dial String for High SPeed RPS field is modified
        /// </summary>
        public bool ChangedModemDialStringforHighSPeedRPS { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Poll Rate heartbeat for path 1 field is modified
        /// </summary>
        public bool ChangedPollRateHeartbeatForPath1 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Poll Rate heartbeat for path 2 field is modified
        /// </summary>
        public bool ChangedPollRateHeartbeatForPath2 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Poll Rate heartbeat for path 3 field is modified
        /// </summary>
        public bool ChangedPollRateHeartbeatForPath3 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Poll Rate heartbeat for path 4 field is modified
        /// </summary>
        public bool ChangedPollRateHeartbeatForPath4 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the ACK Wait Time for path 1 field is modified
        /// </summary>
        public bool ChangedACKWaitTimeForPath1 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the ACK Wait Time for path 2 field is modified
        /// </summary>
        public bool ChangedACKWaitTimeForPath2 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the ACK Wait Time for path 3 field is modified
        /// </summary>
        public bool ChangedACKWaitTimeForPath3 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the ACK Wait Time for path 4 field is modified
        /// </summary>
        public bool ChangedACKWaitTimeForPath4 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Retry Count heartbeat for path 1 field is modified
        /// </summary>
        public bool ChangedRetryCountHeartbeatForPath1 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Retry Count heartbeat for path 2 field is modified
        /// </summary>
        public bool ChangedRetryCountHeartbeatForPath2 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Retry Count heartbeat for path 3 field is modified
        /// </summary>
        public bool ChangedRetryCountHeartbeatForPath3 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Retry Count heartbeat for path 4 field is modified
        /// </summary>
        public bool ChangedRetryCountHeartbeatForPath4 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the IP Address of central for Alternate Route 1 field is modified
        /// </summary>
        public bool ChangedIPForCentralAlternatePathRoute1 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the IP Address of central for Alternate Route 2 field is modified
        /// </summary>
        public bool ChangedIPForCentralAlternatePathRoute2 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the IP Address of central for Alternate Route 3 field is modified
        /// </summary>
        public bool ChangedIPForCentralAlternatePathRoute3 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the IP Address of central for Alternate Route 4 field is modified
        /// </summary>
        public bool ChangedIPForCentralAlternatePathRoute4 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the RPS IP for Cmd 43 Callback field is modified
        /// </summary>
        public bool ChangedRPSIPForCmd43Callback { get; set; }

        /// <summary>
        /// This flag is set to true whenever the RPS Path Port Number field is modified
        /// </summary>
        public bool ChangedRPSPathPortNumber { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Cross Zone Timer field is modified
        /// </summary>
        public bool ChangedCrossZoneTimer { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 1-8 group1 field is modified
        /// </summary>
        public bool ChangedPoint1Thru8_Group1 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 9-16 group2 field is modified
        /// </summary>
        public bool ChangedPoint9Thru16_Group2 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 17-24 group3 field is modified
        /// </summary>
        public bool ChangedPoint17Thru24_Group3 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 25-32 group4 field is modified
        /// </summary>
        public bool ChangedPoint25Thru32_Group4 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 33-40 group5 field is modified
        /// </summary>
        public bool ChangedPoint33Thru40_Group5 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 41-48 group6 field is modified
        /// </summary>
        public bool ChangedPoint41Thru48_Group6 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 49-56 group7 field is modified
        /// </summary>
        public bool ChangedPoint49Thru56_Group7 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 57-64 group8 field is modified
        /// </summary>
        public bool ChangedPoint57Thru64_Group8 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 65-72 group9 field is modified
        /// </summary>
        public bool ChangedPoint65hru72_Group9 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 73-80 group10 field is modified
        /// </summary>
        public bool ChangedPoint73Thru80_Group10 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 81-88 group11 field is modified
        /// </summary>
        public bool ChangedPoint81Thru88_Group11 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 89-96 group12 field is modified
        /// </summary>
        public bool ChangedPoint89Thru96_Group12 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 97-104 group13 field is modified
        /// </summary>
        public bool ChangedPoint97Thru104_Group13 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 105-112 group14 field is modified
        /// </summary>
        public bool ChangedPoint105Thru112_Group14 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 113-120 group15 field is modified
        /// </summary>
        public bool ChangedPoint113Thru120_Group15 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 121-128 group16 field is modified
        /// </summary>
        public bool ChangedPoint121Thru128_Group16 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 129-136 group17 field is modified
        /// </summary>
        public bool ChangedPoint129Thru136_Group17 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 137-144 group18 field is modified
        /// </summary>
        public bool ChangedPoint137Thru144_Group18 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 145-152 group19 field is modified
        /// </summary>
        public bool ChangedPoint145Thru152_Group19 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 153-160 group20 field is modified
        /// </summary>
        public bool ChangedPoint153Thru160_Group20 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 161-168 group21 field is modified
        /// </summary>
        public bool ChangedPoint161Thru168_Group21 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 169-176 group22 field is modified
        /// </summary>
        public bool ChangedPoint169Thru176_Group22 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 177-184 group23 field is modified
        /// </summary>
        public bool ChangedPoint177Thru184_Group23 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 185-192 group24 field is modified
        /// </summary>
        public bool ChangedPoint185Thru192_Group24 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 193-200 group25 field is modified
        /// </summary>
        public bool ChangedPoint193Thru200_Group25 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 201-208 group26 field is modified
        /// </summary>
        public bool ChangedPoint201Thru208_Group26 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 209-216 group27 field is modified
        /// </summary>
        public bool ChangedPoint209Thru216_Group27 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 217-224 group28 field is modified
        /// </summary>
        public bool ChangedPoint217Thru224_Group28 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 225-232 group29 field is modified
        /// </summary>
        public bool ChangedPoint225Thru232_Group29 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 233-240 group30 field is modified
        /// </summary>
        public bool ChangedPoint233Thru240_Group30 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Points 241-248 group31 field is modified
        /// </summary>
        public bool ChangedPoint241Thru248_Group31 { get; set; }

        /// <summary>
        /// This flag is set to true whenever the 2 Wire Smoke Point field is modified
        /// </summary>
        public bool ChangedTwoWireSmokePoint { get; set; }

        /// <summary>
        /// This flag is set to true whenever the DST Calendar  field is modified
        /// </summary>
        public bool ChangedDSTCalendar { get; set; }

        /// <summary>
        /// This flag is set to true whenever the DST Advance Hour field is modified
        /// </summary>
        public bool ChangedDSTAdvanceHour { get; set; }

        /// <summary>
        /// This flag is set to true whenever the DST Reverse Hour field is modified
        /// </summary>
        public bool ChangedDSTReverseHour { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Crystal Time Adjust field is modified
        /// </summary>
        public bool ChangedCrystalTimeAdjust { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Permiter Armed Output field is modified
        /// </summary>
        public bool ChangedPerimeterArmedOutput { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Early Area Armed Output field is modified
        /// </summary>
        public bool ChangedEarlyAreaArmedOutput { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Fire Summary Output Sustain field is modified
        /// </summary>
        public bool ChangedFireSummaryOutputSustain { get; set; }

        /// <summary>
        /// This flag is set to true whenever the RG1 Faster Rate field is modified
        /// </summary>
        public bool ChangedRG1FasterRate { get; set; }

        /// <summary>
        /// This flag is set to true whenever the RG2 Faster Rate field is modified
        /// </summary>
        public bool ChangedRG2FasterRate { get; set; }

        /// <summary>
        /// This flag is set to true whenever the RG3 Faster Rate field is modified
        /// </summary>
        public bool ChangedRG3FasterRate { get; set; }

        /// <summary>
        /// This flag is set to true whenever the RG4 Faster Rate field is modified
        /// </summary>
        public bool ChangedRG4FasterRate { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Enable Protocol Type field is modified
        /// </summary>
        public bool ChangedEnableProtocolType { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Enable Antireplay Path 1 field is modified
        /// </summary>
        public bool ChangedEnableRG1AntiReplay { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Reserved - Enable Antireplay Path 2 field is modified
        /// </summary>
        public bool ChangedEnableRG2AntiReplay { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Reserved - Enable Antireplay Path 3 field is modified
        /// </summary>
        public bool ChangedEnableRG3AntiReplay { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Reserved - Enable Antireplay Path 4 field is modified
        /// </summary>
        public bool ChangedEnableRG4AntiReplay { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Remote Warning field is modified
        /// </summary>
        public bool ChangedRemoteWarning { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Fire Supervision Restoral Type field is modified
        /// </summary>
        public bool ChangedFireSupervisionRestoralType { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Fire trouble resound field is modified
        /// </summary>
        public bool ChangedFireTroubleResound { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Routing Mode field is modified
        /// </summary>
        public bool ChangedRoutingMode { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Unused field is modified
        /// </summary>
        public bool ChangedA1AutoReArm { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Unused field is modified
        /// </summary>
        public bool ChangedA2AutoReArm { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Unused field is modified
        /// </summary>
        public bool ChangedA3AutoReArm { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Unused field is modified
        /// </summary>
        public bool ChangedA4AutoReArm { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Unused field is modified
        /// </summary>
        public bool ChangedA5AutoReArm { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Unused field is modified
        /// </summary>
        public bool ChangedA6AutoReArm { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Unused field is modified
        /// </summary>
        public bool ChangedA7AutoReArm { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Unused field is modified
        /// </summary>
        public bool ChangedA8AutoReArm { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Path 1 Port Number field is modified
        /// </summary>
        public bool ChangedPath1PortNumber { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Path 2 Port Number field is modified
        /// </summary>
        public bool ChangedPath2PortNumber { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Path 3 Port Number field is modified
        /// </summary>
        public bool ChangedPath3PortNumber { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Path 4 Port Number field is modified
        /// </summary>
        public bool ChangedPath4PortNumber { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Passcode Length SIA field is modified
        /// </summary>
        public bool ChangedPasscodeLengthSIA { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Swinger Bypass Count SIA field is modified
        /// </summary>
        public bool ChangedSwingerBypassCountSIA { get; set; }

        /// <summary>
        /// This flag is set to true whenever the Alarm Event Abort Window SIA field is modified
        /// </summary>
        public bool ChangedAlarmEventAbortWindowSIA { get; set; }

        /// <summary>
        /// Shared logger taken from RPSLog.LogSingleton when the item is created. Range-checking
        /// setters write their Info line through it before any throw, so the message is logged even
        /// when the exception is suppressed.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds an item with every backing field at its type default (false, 0, null or the zero
        /// enum member) and every Changed flag false.
        /// </summary>
        public AuxParametersItem()
        {
            // Each flag is cleared in the same order as the flag declarations. A new item
            // therefore reports no changed settings until a setter runs while LoadingFromPIF is
            // false.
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
            ChangedIPForCentralAlternatePathRoute1 = false;
            ChangedIPForCentralAlternatePathRoute2 = false;
            ChangedIPForCentralAlternatePathRoute3 = false;
            ChangedIPForCentralAlternatePathRoute4 = false;
            ChangedRPSIPForCmd43Callback = false;
            ChangedRPSPathPortNumber = false;
            ChangedCrossZoneTimer = false;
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
            ChangedDSTCalendar = false;
            ChangedDSTAdvanceHour = false;
            ChangedDSTReverseHour = false;
            ChangedCrystalTimeAdjust = false;
            ChangedPerimeterArmedOutput = false;
            ChangedEarlyAreaArmedOutput = false;
            ChangedFireSummaryOutputSustain = false;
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
            ChangedPasscodeLengthSIA = false;
            ChangedSwingerBypassCountSIA = false;
            ChangedAlarmEventAbortWindowSIA = false;
        }
        #endregion //Constructor

        #region AutomationDeviceEnum
        /// <summary>
        /// Byte-based enum for the DTR control of home automation, with values 0 to 4. Each
        /// DescriptionAttribute repeats its member name as text, so XPath round trips go through
        /// PIFStringConverter, not these descriptions.
        /// </summary>
        public enum AutomationDeviceEnum : byte
        {
            /// <summary>
            /// Value 0 is also the default for m_DTRControlForHomeAutomation on a fresh item.
            /// </summary>
            [Description("Noautomationdefault")]
            Noautomationdefault = 0,
            [Description("Mode1usingonboardconnectionwithoutTLS")]
            Mode1usingonboardconnectionwithoutTLS = 1,
            /// <summary>
            /// Value 2 sits between the two onboard modes: 1 is without TLS and 3 is with TLS.
            /// </summary>
            [Description("Mode1usingB420moduleatsdi2address1")]
            Mode1usingB420moduleatsdi2address1 = 2,
            [Description("Mode1usingonboardconnectionwithTLS")]
            Mode1usingonboardconnectionwithTLS = 3,
            /// <summary>
            /// Mode2 is the highest defined member, at 4. Any byte above 4 can still be cast to
            /// this enum type.
            /// </summary>
            [Description("Mode2")]
            Mode2 = 4,
        }
        #endregion //AutomationDeviceEnum
        #region FireSupervisionRestoralTypeEnum
        /// <summary>
        /// Byte-based enum for the restoral type, with members 0 to 3. Value 0,
        /// FireTroubleRestoral, is what a fresh item holds.
        /// </summary>
        public enum FireSupervisionRestoralTypeEnum : byte
        {
            [Description("FireTroubleRestoral")]
            FireTroubleRestoral = 0,
            [Description("FireAlarmRestoral")]
            FireAlarmRestoral = 1,
            [Description("FireSupervisionRestoral")]
            FireSupervisionRestoral = 2,
            /// <summary>
            /// Value 3 is a defined member named Reserved, so assigning 3 is not out of range for
            /// this enum.
            /// </summary>
            [Description("Reserved")]
            Reserved = 3,
        }
        #endregion //FireSupervisionRestoralTypeEnum
        #region LowBatteryResoundEnum
        /// <summary>
        /// Byte-based enum with members 0 to 3. In this class it types
        /// DTRControlForAlternateCommunicationsPath.
        /// </summary>
        public enum LowBatteryResoundEnum : byte
        {
            [Description("Never")]
            Never = 0,
            /// <summary>
            /// Values 1 and 2 are named for 4 and 24 hours. The enum's numeric value is the member
            /// index, not the hour count.
            /// </summary>
            [Description("Hours4")]
            Hours4 = 1,
            [Description("Hours24")]
            Hours24 = 2,
            [Description("Unused")]
            Unused = 3,
        }
        #endregion //LowBatteryResoundEnum
        #region SecondAmbushCodeEnum
        /// <summary>
        /// Byte-based enum with two members, 0 and 1. No property in this class is typed with it;
        /// SecondAmbushCode is a bool.
        /// </summary>
        public enum SecondAmbushCodeEnum : byte
        {
            [Description("Unique")]
            Unique = 0,
            [Description("Any")]
            Any = 1,
        }
        #endregion //SecondAmbushCodeEnum
        #region Properties
        /// <summary>
        /// The DescriptionAttribute text on each property ends in a colon and space. It is
        /// attribute metadata only; the XPath methods key on the property name instead.
        /// </summary>
        [Description("Enable Home Automation: ")]
        public bool EnableHomeAutomation
        {
            // The getter returns the backing field directly, with no flag change or conversion.
            get { return m_EnableHomeAutomation; }
            set 
            { 
            	// Tests the inherited LoadingFromPIF before touching the flag. During a load the
            	// flag keeps whatever value it had, and outside a load it becomes true even if the
            	// new value equals the old one.
            	if (!LoadingFromPIF)
                {
            	    ChangedEnableHomeAutomation = true;
                }
                // The value is stored whether or not the flag was raised, so loads and edits both
                // update the field.
                m_EnableHomeAutomation = value;
            }
        }

        [Description("Baud Rate for Home Automation: ")]
        public byte BaudRateForHomeAutomation
        {
            // Returns the stored byte; because of the setter's check, it is in 0-5 unless an
            // out-of-range value was let through while IgnoreLoadException was set.
            get { return m_BaudRateForHomeAutomation; }
            set
            {
                // Checks the value against the range pattern 0-5. For value 3 the check passes,
                // skipping to the flag step, while value 7 enters the branch that logs and may
                // throw.
                if (!PIFValidator.Validate(@"Rg{[0-5]}", value))
                {
                    // Inside a property setter the reflected method name is the accessor name, for
                    // example set_BaudRateForHomeAutomation.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // The guard keeps Substring from running on a null, blank or unexpected name.
                    // Only names that really start with set_ are shortened.
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        // Drops the four characters of set_. For example,
                        // set_BaudRateForHomeAutomation becomes BaudRateForHomeAutomation for the
                        // message.
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs before deciding whether to throw, so every range miss leaves a trace.
                    // For value 7 the text reads: Range exception. Setting
                    // AuxParametersItem.BaudRateForHomeAutomation to 7:
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // When IgnoreLoadException is true, no exception is raised and execution falls
                    // through to the flag and assignment steps, so the out-of-range value is
                    // stored.
                    if(!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // The flag step runs only after the range check has passed or been excused, so a
                // thrown ValidationException leaves both flag and field unchanged.
                if(!LoadingFromPIF)
                {
                    ChangedBaudRateForHomeAutomation = true;
                }
                // The assignment comes last, after validation and flag handling.
                m_BaudRateForHomeAutomation = value;
            }
        }

        [Description("Parity/Stop Bit for Home Automation: ")]
        public byte ParityStopBitForHomeAutomation
        {
            // Returns the stored parity and stop-bit byte.
            get { return m_ParityStopBitForHomeAutomation; }
            set 
            {
                // Checks against 0-3. Value 2 passes, while value 4 triggers the log line and,
                // unless IgnoreLoadException is set, a ValidationException.
                if (!PIFValidator.Validate(@"Rg{[0-3]}", value))
                {
                    // Uses the same accessor-name lookup as the other checked setters, yielding
                    // set_ParityStopBitForHomeAutomation.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // This message ends after the colon without stating the range, unlike the
                    // setters that append Valid range text.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // A suppressed exception lets the invalid value continue to the assignment
                    // below.
                    if(!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Outside a load, a valid assignment marks this setting as changed.
                if(!LoadingFromPIF)
                {
            	    ChangedParityStopBitForHomeAutomation = true;
                }
                // Stores the checked, or excused, value.
                m_ParityStopBitForHomeAutomation = value; 
            }
        }

        [Description("Supervise Home Automation: ")]
        public bool SuperviseHomeAutomation
        {
            // Returns the supervision flag as stored.
            get { return m_SuperviseHomeAutomation; }
            set 
            { 
                // A load through XPathSetter with LoadingFromPIF set stores the value silently,
                // while a user assignment raises ChangedSuperviseHomeAutomation.
                if (!LoadingFromPIF)
                {
            	    ChangedSuperviseHomeAutomation = true;
                }
                // Stores the new bool with no range check, since bool has only two values.
                m_SuperviseHomeAutomation = value;
            }
        }

        [Description("D7212 Panel ID: ")]
        public bool D7212PanelID
        {
            // Returns the stored D7212PanelID bool.
            get { return m_D7212PanelID; }
            set 
            {
                // The flag is raised on every non-load assignment, including one that writes the
                // same value again.
                if (!LoadingFromPIF)
                {
                    ChangedD7212PanelID = true;
                }
                // Stores the value unconditionally.
                m_D7212PanelID = value; 
            }
        }

        [Description("RTS Control for Home Automation: ")]
        public byte RTSControlForHomeAutomation
        {
            // Returns the RTS control byte for home automation.
            get { return m_RTSControlForHomeAutomation; }
            set 
            {
                // Checks against 0-3. Value 3 passes, and value 5 fails with a message that names
                // the valid range 0-3.
                if (!PIFValidator.Validate(@"Rg{[0-3]}", value))
                {
                    // Reflection yields set_RTSControlForHomeAutomation here, and the prefix is
                    // stripped below.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // This message appends the range text, for example: Setting
                    // AuxParametersItem.RTSControlForHomeAutomation to 5: Valid range from 0-3.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.", this.GetType().Name, MethodName, value.ToString()));
                    // The throw below uses the same formatted text as the log line.
                    if(!IgnoreLoadException)                        
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.", this.GetType().Name, MethodName, value.ToString()));
                }
                // Outside a load, the flag records the edit.
                if(!LoadingFromPIF)
                {
            	    ChangedRTSControlForHomeAutomation = true;
                }
                // The value is stored after the check and the flag step.
                m_RTSControlForHomeAutomation = value; 
            }
        }

        [Description("DTR Control For Home Automation: ")]
        public AutomationDeviceEnum DTRControlForHomeAutomation
        {
            // Returns the enum value, which XPathGetter passes to PIFStringConverter.ToString.
            get { return m_DTRControlForHomeAutomation; }
            set 
            {
                // Enum setters have no range check, so only the flag logic runs before storing.
                if (!LoadingFromPIF)
                {
            	    ChangedDTRControlForHomeAutomation = true;
                }
                // Stores the enum as given, including numeric values that match no member.
                m_DTRControlForHomeAutomation = value;
            }
        }

        [Description("Default Status Poll Rate for Home Automation: ")]
        public byte DefaultStatusPollRateForHomeAutomation
        {
            // Returns the poll-rate byte.
            get { return m_DefaultStatusPollRateForHomeAutomation; }
            set 
            {
                // The range 0-255 equals the byte type's span. For example, 0, 128 and 255 all lie
                // inside the written pattern.
                if (!PIFValidator.Validate(@"Rg{[0-255]}", value))
                {
                    // The accessor name resolves to set_DefaultStatusPollRateForHomeAutomation.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // The message states the range 0-255 together with the value and property
                    // name.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, MethodName, value.ToString()));
                    // With IgnoreLoadException set, no throw happens and the value proceeds to
                    // assignment.
                    if(!IgnoreLoadException)      
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, MethodName, value.ToString()));
                }
                // The flag is raised only when not loading.
                if(!LoadingFromPIF)
                {
            	    ChangedDefaultStatusPollRateForHomeAutomation = true;
                }
                // Stores the poll rate.
                m_DefaultStatusPollRateForHomeAutomation = value; 
            }
        }

        [Description("Enable High Speed: ")]
        public bool EnableHighSpeed
        {
            // Returns the high-speed enable flag.
            get { return m_EnableHighSpeed; }
            set 
            {
            	// Same load test as the other boolean setters: no flag during a load, flag raised
            	// otherwise.
            	if (!LoadingFromPIF)
                {
            	    ChangedEnableHighSpeed = true;
                }
                // Stores the bool.
                m_EnableHighSpeed = value; 
            }
        }

        [Description("RPS CallBack for High Speed: ")]
        public bool RPSCallBackForHighSpeedRPS
        {
            // Returns the stored callback bool.
            get { return m_RPSCallBackForHighSpeedRPS; }
            set 
            {
                // Skips the Changed flag while LoadingFromPIF is true.
                if (!LoadingFromPIF)
                {
                    ChangedRPSCallBackForHighSpeedRPS = true;
                }
                // Stores the bool.
                m_RPSCallBackForHighSpeedRPS = value;
            }
        }

        [Description("Enable External Modem: ")]
        public bool EnableExternalModem
        {
            // Returns the external-modem enable flag.
            get { return m_EnableExternalModem; }
            set 
            {
            	// Load-aware flag step, identical in effect to the other unchecked setters.
            	if (!LoadingFromPIF)
                {
            	    ChangedEnableExternalModem = true;
                }
                // Stores the bool.
                m_EnableExternalModem = value; 
            }
        }

        [Description("Modem Initialization String: ")]
        public string ModemInitString
        {
            // Returns the stored string, which is null on a fresh item until a value is assigned.
            get { return m_ModemInitString; }
            set
            {
                // No validation of length or characters takes place; only the flag logic precedes
                // the store.
                if (!LoadingFromPIF)
                {
                    ChangedModemInitString = true;
                }
                // The string reference is stored as passed, so null and empty values are both
                // kept.
                m_ModemInitString = value;
            }
        }

        [Description("Answer Armed fro High Speed RPS: ")]
        public byte AnswerArmedForHighSpeedRPS
        {
            // Returns the armed answer byte.
            get { return m_AnswerArmedForHighSpeedRPS; }
            set
            {
                // Unchecked setter: any byte from 0 to 255 reaches the store below.
                if (!LoadingFromPIF)
                {
                    ChangedAnswerArmedForHighSpeedRPS = true;
                }
                // Stores the byte.
                m_AnswerArmedForHighSpeedRPS = value;
            }
        }

        [Description("Answer Disarmed for High Speed RPS: ")]
        public byte AnswerDisArmedForHighSpeedRPS
        {
            // Returns the disarmed answer byte.
            get { return m_AnswerDisArmedForHighSpeedRPS; }
            set
            {
                // Unchecked like the armed variant; only the flag step runs.
                if (!LoadingFromPIF)
                {
                    ChangedAnswerDisArmedForHighSpeedRPS = true;
                }
                // Stores the byte.
                m_AnswerDisArmedForHighSpeedRPS = value;
            }
        }

        [Description("Early Ambush Time: ")]
        public byte EarlyAmbushTime
        {
            // Returns the ambush time, which is 0 on a fresh item even though 0 lies below the
            // setter's minimum.
            get { return m_EarlyAmbushTime; }
            set 
            {
                // Checks against 5-30. For example, 5 and 30 pass, while 4 and 31 enter the error
                // branch.
                if (!PIFValidator.Validate(@"Rg{[5-30]}", value))
                {
                    // The accessor name is set_EarlyAmbushTime before stripping.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // The log text includes Valid range from 5-30, so a value of 40 is reported
                    // with that range.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 5-30.", this.GetType().Name, MethodName, value.ToString()));
                    // When the exception is suppressed, the out-of-range time is still assigned
                    // below.
                    if(!IgnoreLoadException)  
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 5-30.", this.GetType().Name, MethodName, value.ToString()));
                }
                // Raises the flag only for non-load assignments.
                if(!LoadingFromPIF)
                {
            	    ChangedEarlyAmbushTime = true;
                }
                // Stores the time.
                m_EarlyAmbushTime = value;
            }
        }

        [Description("Enable Alternate Communications: ")]
        public bool EnableAlternateCommunications
        {
            // Returns the alternate-communications enable flag.
            get { return m_EnableAlternateCommunications; }
            set 
            {
            	// Load-aware flag step.
            	if (!LoadingFromPIF)
                {
    	            ChangedEnableAlternateCommunications = true;
                }
                // Stores the bool.
                m_EnableAlternateCommunications = value; 
            }
        }

        [Description("Baud Rate for Alternate Comm Path: ")]
        public byte BaudRateforAlternateCommPath
        {
            // Returns the alternate path baud byte.
            get { return m_BaudRateforAlternateCommPath; }
            set 
            {
            	// No range check applies here, unlike BaudRateForHomeAutomation, so 6 or higher is
            	// stored as given.
            	if (!LoadingFromPIF)
                {
            	    ChangedBaudRateforAlternateCommPath = true;
                }
                // Stores the byte.
                m_BaudRateforAlternateCommPath = value; 
            }
        }

        [Description("ParityStop Bit for Alternate Communications Path: ")]
        public byte ParityStopBitforAlternateCommPath
        {
            // Returns the alternate path parity byte.
            get { return m_ParityStopBitforAlternateCommPath; }
            set 
            {
            	// No range check; any byte is kept.
            	if (!LoadingFromPIF)
                {
    	            ChangedParityStopBitforAlternateCommPath = true;
                }
                // Stores the byte.
                m_ParityStopBitforAlternateCommPath = value; 
            }
        }

        [Description("Second Ambush Code: ")]
        public bool SecondAmbushCode
        {
            // Returns the second ambush code as a bool.
            get { return m_SecondAmbushCode; }
            set 
            {
            	// Load-aware flag step.
            	if (!LoadingFromPIF)
                {
            	    ChangedSecondAmbushCode = true;
                }
                // Stores the bool.
                m_SecondAmbushCode = value; 
            }
        }

        [Description("RTS Control for Alternate Communications Path: ")]
        public byte RTSControlForAlternateCommunicationsPath
        {
            // Returns the alternate path RTS byte.
            get { return m_RTSControlForAlternateCommunicationsPath; }
            set 
            {
            	// No range check here, unlike the 0-3 check on the home-automation RTS setting.
            	if (!LoadingFromPIF)
                {
    	            ChangedRTSControlForAlternateCommunicationsPath = true;
                }
                // Stores the byte.
                m_RTSControlForAlternateCommunicationsPath = value; 
            }
        }

        [Description("DTR Control for Alternate Communications Path: ")]
        public LowBatteryResoundEnum DTRControlForAlternateCommunicationsPath
        {
            // Returns the value typed as LowBatteryResoundEnum.
            get { return m_DTRControlForAlternateCommunicationsPath; }
            set 
            {
            	// No enum range check; only the flag logic runs.
            	if (!LoadingFromPIF)
                {
    	            ChangedDTRControlForAlternateCommunicationsPath = true;
                }
                // Stores the enum value.
                m_DTRControlForAlternateCommunicationsPath = value; 
            }
        }

        [Description("Supervise Comm Device at SDI88: ")]
        public bool SuperviseCommDeviceAtSDI88
        {
            // Returns the SDI88 supervision bool.
            get { return m_SuperviseCommDeviceAtSDI88; }
            set
            {
                // Load-aware flag step.
                if (!LoadingFromPIF)
                {
            	    ChangedSuperviseCommDeviceAtSDI88 = true;
                }
                // Stores the bool.
                m_SuperviseCommDeviceAtSDI88 = value;
            }
        }

        [Description("Supervise Comm Device At SDI92: ")]
        public bool SuperviseCommDeviceAtSDI92
        {
            // Returns the SDI92 supervision bool.
            get { return m_SuperviseCommDeviceAtSDI92; }
            set 
            {
            	// Load-aware flag step.
            	if (!LoadingFromPIF)
                {
    	            ChangedSuperviseCommDeviceAtSDI92 = true;
                }
                // Stores the bool.
                m_SuperviseCommDeviceAtSDI92 = value; 
            }
        }

        [Description("Modem Dial String for HighSPeedRPS: ")]
        public string ModemDialStringforHighSPeedRPS
        {
            // Returns the dial string, which is null until first assigned.
            get { return m_ModemDialStringforHighSPeedRPS; }
            set
            {
                // No validation; only the flag step precedes the store.
                if (!LoadingFromPIF)
                {
                    ChangedModemDialStringforHighSPeedRPS = true;
                }
                // Stores the string reference as passed.
                m_ModemDialStringforHighSPeedRPS = value;
            }
        }

        [Description("Poll Rate heartbeat for path 1: ")]
        public int PollRateHeartbeatForPath1
        {
            // Returns the path 1 poll rate as an int.
            get { return m_PollRateHeartbeatForPath1; }
            set
            {
                // No range check, so negative or very large ints are stored.
                if (!LoadingFromPIF)
                {
                    ChangedPollRateHeartbeatForPath1 = true;
                }
                // Stores the int.
                m_PollRateHeartbeatForPath1 = value;
            }
        }

        [Description("Poll Rate heartbeat for path 2: ")]
        public int PollRateHeartbeatForPath2
        {
            // Returns the path 2 poll rate.
            get { return m_PollRateHeartbeatForPath2; }
            set
            {
                // Same unchecked pattern as path 1.
                if (!LoadingFromPIF)
                {
                    ChangedPollRateHeartbeatForPath2 = true;
                }
                // Stores the int.
                m_PollRateHeartbeatForPath2 = value;
            }
        }

        [Description("Poll Rate heartbeat for path 3: ")]
        public int PollRateHeartbeatForPath3
        {
            // Returns the path 3 poll rate.
            get { return m_PollRateHeartbeatForPath3; }
            set
            {
                // Unchecked; the flag is skipped during a load.
                if (!LoadingFromPIF)
                {
                    ChangedPollRateHeartbeatForPath3 = true;
                }
                // Stores the int.
                m_PollRateHeartbeatForPath3 = value;
            }
        }

        [Description("Poll Rate heartbeat for path 4: ")]
        public int PollRateHeartbeatForPath4
        {
            // Returns the path 4 poll rate.
            get { return m_PollRateHeartbeatForPath4; }
            set
            {
                // Unchecked; the flag is skipped during a load.
                if (!LoadingFromPIF)
                {
                    ChangedPollRateHeartbeatForPath4 = true;
                }
                // Stores the int.
                m_PollRateHeartbeatForPath4 = value;
            }
        }

        [Description("ACK Wait Time for path 1: ")]
        public int ACKWaitTimeForPath1
        {
            // Returns the path 1 ACK wait time.
            get { return m_ACKWaitTimeForPath1; }
            set
            {
                // Unchecked int setter: only the flag logic runs.
                if (!LoadingFromPIF)
                {
                    ChangedACKWaitTimeForPath1 = true;
                }
                // Stores the int.
                m_ACKWaitTimeForPath1 = value;
            }
        }

        [Description("ACK Wait Time for path 2: ")]
        public int ACKWaitTimeForPath2
        {
            // Returns the path 2 ACK wait time.
            get { return m_ACKWaitTimeForPath2; }
            set
            {
                // Unchecked, as for path 1.
                if (!LoadingFromPIF)
                {
                    ChangedACKWaitTimeForPath2 = true;
                }
                // Stores the int.
                m_ACKWaitTimeForPath2 = value;
            }
        }

        [Description("ACK Wait Time for path 3: ")]
        public int ACKWaitTimeForPath3
        {
            // Returns the path 3 ACK wait time.
            get { return m_ACKWaitTimeForPath3; }
            set
            {
                // Unchecked, as for path 1.
                if (!LoadingFromPIF)
                {
                    ChangedACKWaitTimeForPath3 = true;
                }
                // Stores the int.
                m_ACKWaitTimeForPath3 = value;
            }
        }

        [Description("ACK Wait Time for path 4: ")]
        public int ACKWaitTimeForPath4
        {
            // Returns the path 4 ACK wait time.
            get { return m_ACKWaitTimeForPath4; }
            set
            {
                // Unchecked, as for path 1.
                if (!LoadingFromPIF)
                {
                    ChangedACKWaitTimeForPath4 = true;
                }
                // Stores the int.
                m_ACKWaitTimeForPath4 = value;
            }
        }

        [Description("Retry Count heartbeat for path 1: ")]
        public byte RetryCountHeartbeatForPath1
        {
            // Returns the path 1 retry count byte.
            get { return m_RetryCountHeartbeatForPath1; }
            set
            {
                // The range 0-255 matches the byte type. A retry count of 3 or of 255 lies inside
                // the written pattern.
                if (!PIFValidator.Validate(@"Rg{[0-255]}", value))
                {
                    // The accessor name is set_RetryCountHeartbeatForPath1.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // The log line includes Valid range from 0-255 for any reported value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, MethodName, value.ToString()));
                    // If suppressed, execution continues to the flag and store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, MethodName, value.ToString()));
                }
                // The flag is raised outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedRetryCountHeartbeatForPath1 = true;
                }
                // Stores the count.
                m_RetryCountHeartbeatForPath1 = value;
            }
        }

        [Description("Retry Count heartbeat for path 2: ")]
        public byte RetryCountHeartbeatForPath2
        {
            // Returns the path 2 retry count.
            get { return m_RetryCountHeartbeatForPath2; }
            set
            {
                // Same 0-255 check as path 1.
                if (!PIFValidator.Validate(@"Rg{[0-255]}", value))
                {
                    // The reflected name is set_RetryCountHeartbeatForPath2, shortened below.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Same message shape as path 1, with this property's name.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression continues to the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedRetryCountHeartbeatForPath2 = true;
                }
                // Stores the count.
                m_RetryCountHeartbeatForPath2 = value;
            }
        }

        [Description("Retry Count heartbeat for path 3: ")]
        public byte RetryCountHeartbeatForPath3
        {
            // Returns the path 3 retry count.
            get { return m_RetryCountHeartbeatForPath3; }
            set
            {
                // Same 0-255 check.
                if (!PIFValidator.Validate(@"Rg{[0-255]}", value))
                {
                    // The reflected name is set_RetryCountHeartbeatForPath3.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and value with the 0-255 range.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression continues to the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedRetryCountHeartbeatForPath3 = true;
                }
                // Stores the count.
                m_RetryCountHeartbeatForPath3 = value;
            }
        }

        [Description("Retry Count heartbeat for path 4: ")]
        public byte RetryCountHeartbeatForPath4
        {
            // Returns the path 4 retry count.
            get { return m_RetryCountHeartbeatForPath4; }
            set
            {
                // Same 0-255 check.
                if (!PIFValidator.Validate(@"Rg{[0-255]}", value))
                {
                    // The reflected name is set_RetryCountHeartbeatForPath4.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and value with the 0-255 range.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression continues to the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedRetryCountHeartbeatForPath4 = true;
                }
                // Stores the count.
                m_RetryCountHeartbeatForPath4 = value;
            }
        }

        [Description("IP Address of central for Alternate Route 1: ")]
        public int IPForCentralAlternatePathRoute1
        {
            // Returns the route 1 central address as stored in an int.
            get { return m_IPForCentralAlternatePathRoute1; }
            set 
            {
            	// No validation of the int; only the flag step runs.
            	if (!LoadingFromPIF)
                {
                    ChangedIPForCentralAlternatePathRoute1 = true;
                }
                // Stores the int.
                m_IPForCentralAlternatePathRoute1 = value;
            }
        }

        [Description("IP Address of central for Alternate Route 2: ")]
        public int IPForCentralAlternatePathRoute2
        {
            // Returns the route 2 address int.
            get { return m_IPForCentralAlternatePathRoute2; }
            set 
            {
                // Unchecked, as for route 1.
                if (!LoadingFromPIF)
                {
                    ChangedIPForCentralAlternatePathRoute2 = true;
                }
                // Stores the int.
                m_IPForCentralAlternatePathRoute2 = value; 
            }
        }

        [Description("IP Address of central for Alternate Route 3: ")]
        public int IPForCentralAlternatePathRoute3
        {
            // Returns the route 3 address int.
            get { return m_IPForCentralAlternatePathRoute3; }
            set
            {
                // Unchecked, as for route 1.
                if (!LoadingFromPIF)
                {
                    ChangedIPForCentralAlternatePathRoute3 = true;
                }
                // Stores the int.
                m_IPForCentralAlternatePathRoute3 = value;
            }
        }

        [Description("IP Address of central for Alternate Route 4: ")]
        public int IPForCentralAlternatePathRoute4
        {
            // Returns the route 4 address int.
            get { return m_IPForCentralAlternatePathRoute4; }
            set
            {
                // Unchecked, as for route 1.
                if (!LoadingFromPIF)
                {
                    ChangedIPForCentralAlternatePathRoute4 = true;
                }
                // Stores the int.
                m_IPForCentralAlternatePathRoute4 = value;
            }
        }

        [Description("RPS IP for Cmd 43 Callback: ")]
        public int RPSIPForCmd43Callback
        {
            // Returns the callback address int.
            get { return m_RPSIPForCmd43Callback; }
            set 
            {
            	// Unchecked int setter.
            	if (!LoadingFromPIF)
                {
                    ChangedRPSIPForCmd43Callback = true;
                }
                // Stores the int.
                m_RPSIPForCmd43Callback = value;
            }
        }

        [Description("RPS Path Port Number: ")]
        public int RPSPathPortNumber
        {
            // Returns the RPS path port int.
            get { return m_RPSPathPortNumber; }
            set 
            {
                // No port range check; 0, negatives and values above 65535 are all stored.
                if (!LoadingFromPIF)
                {
                    ChangedRPSPathPortNumber = true;
                }
                // Stores the int.
                m_RPSPathPortNumber = value;
            }
        }

        [Description("Cross Zone Timer: ")]
        public byte CrossZoneTimer
        {
            // Returns the cross-zone timer byte.
            get { return m_CrossZoneTimer; }
            set
            {
                // The range 0-255 spans the byte type. Values like 0 and 200 lie inside it.
                if (!PIFValidator.Validate(@"Rg{[0-255]}", value))
                {
                    // The accessor name is set_CrossZoneTimer.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // The message states the 0-255 range.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, MethodName, value.ToString()));
                    // If suppressed, the value is still stored.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedCrossZoneTimer = true;
                }
                // Stores the timer.
                m_CrossZoneTimer = value;
            }
        }

        [Description("Points 1-8 group1: ")]
        public byte Point1Thru8_Group1
        {
            // Returns the group 1 value. After a checked assignment it lies in 0-15, a range that
            // fits in four bits.
            get { return m_Point1Thru8_Group1; }
            set
            {
                // Each point-group setter checks 0-15. Value 15 passes, while 16 fails and is
                // logged as: Range exception. Setting AuxParametersItem.Point1Thru8_Group1 to 16:
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The accessor name is set_Point1Thru8_Group1 before the prefix is removed.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Point-group messages end after the colon and do not restate the 0-15 range.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // With IgnoreLoadException true, a value such as 20 passes through to the
                    // field.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // The flag is raised outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint1Thru8_Group1 = true;
                }
                // Stores the group value.
                m_Point1Thru8_Group1 = value;
            }
        }

        [Description("Points 9-16 group2: ")]
        public byte Point9Thru16_Group2
        {
            // Returns the group 2 value.
            get { return m_Point9Thru16_Group2; }
            set
            {
                // Same 0-15 check as group 1. For example, 0 passes and 255 fails.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point9Thru16_Group2, shortened below.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Same message form as group 1, naming this property.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint9Thru16_Group2 = true;
                }
                // Stores the group value.
                m_Point9Thru16_Group2 = value;
            }
        }

        [Description("Points 17-24 group3: ")]
        public byte Point17Thru24_Group3
        {
            // Returns the group 3 value.
            get { return m_Point17Thru24_Group3; }
            set
            {
                // Checks 0-15. For example, 8 passes.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point17Thru24_Group3.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint17Thru24_Group3 = true;
                }
                // Stores the group value.
                m_Point17Thru24_Group3 = value;
            }
        }

        [Description("Points 25-32 group4: ")]
        public byte Point25Thru32_Group4
        {
            // Returns the group 4 value.
            get { return m_Point25Thru32_Group4; }
            set
            {
                // Checks 0-15. For example, 12 passes and 17 fails.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point25Thru32_Group4.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint25Thru32_Group4 = true;
                }
                // Stores the group value.
                m_Point25Thru32_Group4 = value;
            }
        }

        [Description("Points 33-40 group5: ")]
        public byte Point33Thru40_Group5
        {
            // Returns the group 5 value.
            get { return m_Point33Thru40_Group5; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point33Thru40_Group5.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint33Thru40_Group5 = true;
                }
                // Stores the group value.
                m_Point33Thru40_Group5 = value;
            }
        }

        [Description("Points 41-48 group6: ")]
        public byte Point41Thru48_Group6
        {
            // Returns the group 6 value.
            get { return m_Point41Thru48_Group6; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point41Thru48_Group6.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint41Thru48_Group6 = true;
                }
                // Stores the group value.
                m_Point41Thru48_Group6 = value;
            }
        }

        [Description("Points 49-56 group7: ")]
        public byte Point49Thru56_Group7
        {
            // Returns the group 7 value.
            get { return m_Point49Thru56_Group7; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point49Thru56_Group7.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint49Thru56_Group7 = true;
                }
                // Stores the group value.
                m_Point49Thru56_Group7 = value;
            }
        }

        [Description("Points 57-64 group8: ")]
        public byte Point57Thru64_Group8
        {
            // Returns the group 8 value.
            get { return m_Point57Thru64_Group8; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point57Thru64_Group8.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint57Thru64_Group8 = true;
                }
                // Stores the group value.
                m_Point57Thru64_Group8 = value;
            }
        }

        [Description("Points 65-72 group9: ")]
        public byte Point65hru72_Group9
        {
            // Returns the group 9 value under the Point65hru72 spelling.
            get { return m_Point65hru72_Group9; }
            set
            {
                // Checks 0-15, like the other groups.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point65hru72_Group9, so log lines show the same
                    // spelling.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint65hru72_Group9 = true;
                }
                // Stores the group value.
                m_Point65hru72_Group9 = value;
            }
        }

        [Description("Points 73-80 group10: ")]
        public byte Point73Thru80_Group10
        {
            // Returns the group 10 value.
            get { return m_Point73Thru80_Group10; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point73Thru80_Group10.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint73Thru80_Group10 = true;
                }
                // Stores the group value.
                m_Point73Thru80_Group10 = value;
            }
        }

        [Description("Points 81-88 group11: ")]
        public byte Point81Thru88_Group11
        {
            // Returns the group 11 value.
            get { return m_Point81Thru88_Group11; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point81Thru88_Group11.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint81Thru88_Group11 = true;
                }
                // Stores the group value.
                m_Point81Thru88_Group11 = value;
            }
        }

        [Description("Points 89-96 group12: ")]
        public byte Point89Thru96_Group12
        {
            // Returns the group 12 value.
            get { return m_Point89Thru96_Group12; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point89Thru96_Group12.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint89Thru96_Group12 = true;
                }
                // Stores the group value.
                m_Point89Thru96_Group12 = value;
            }
        }

        [Description("Points 97-104 group13: ")]
        public byte Point97Thru104_Group13
        {
            // Returns the group 13 value.
            get { return m_Point97Thru104_Group13; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point97Thru104_Group13.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint97Thru104_Group13 = true;
                }
                // Stores the group value.
                m_Point97Thru104_Group13 = value;
            }
        }

        [Description("Points 105-112 group14: ")]
        public byte Point105Thru112_Group14
        {
            // Returns the group 14 value.
            get { return m_Point105Thru112_Group14; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point105Thru112_Group14.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint105Thru112_Group14 = true;
                }
                // Stores the group value.
                m_Point105Thru112_Group14 = value;
            }
        }

        [Description("Points 113-120 group15: ")]
        public byte Point113Thru120_Group15
        {
            // Returns the group 15 value.
            get { return m_Point113Thru120_Group15; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point113Thru120_Group15.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint113Thru120_Group15 = true;
                }
                // Stores the group value.
                m_Point113Thru120_Group15 = value;
            }
        }

        [Description("Points 121-128 group16: ")]
        public byte Point121Thru128_Group16
        {
            // Returns the group 16 value.
            get { return m_Point121Thru128_Group16; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point121Thru128_Group16.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint121Thru128_Group16 = true;
                }
                // Stores the group value.
                m_Point121Thru128_Group16 = value;
            }
        }

        [Description("Points 129-136 group17: ")]
        public byte Point129Thru136_Group17
        {
            // Returns the group 17 value.
            get { return m_Point129Thru136_Group17; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point129Thru136_Group17.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint129Thru136_Group17 = true;
                }
                // Stores the group value.
                m_Point129Thru136_Group17 = value;
            }
        }

        [Description("Points 137-144 group18: ")]
        public byte Point137Thru144_Group18
        {
            // Returns the group 18 value.
            get { return m_Point137Thru144_Group18; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point137Thru144_Group18.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint137Thru144_Group18 = true;
                }
                // Stores the group value.
                m_Point137Thru144_Group18 = value;
            }
        }

        [Description("Points 145-152 group19: ")]
        public byte Point145Thru152_Group19
        {
            // Returns the group 19 value.
            get { return m_Point145Thru152_Group19; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point145Thru152_Group19.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint145Thru152_Group19 = true;
                }
                // Stores the group value.
                m_Point145Thru152_Group19 = value;
            }
        }

        [Description("Points 153-160 group20: ")]
        public byte Point153Thru160_Group20
        {
            // Returns the group 20 value.
            get { return m_Point153Thru160_Group20; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point153Thru160_Group20.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint153Thru160_Group20 = true;
                }
                // Stores the group value.
                m_Point153Thru160_Group20 = value;
            }
        }

        [Description("Points 161-168 group21: ")]
        public byte Point161Thru168_Group21
        {
            // Returns the group 21 value.
            get { return m_Point161Thru168_Group21; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point161Thru168_Group21.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint161Thru168_Group21 = true;
                }
                // Stores the group value.
                m_Point161Thru168_Group21 = value;
            }
        }

        [Description("Points 169-176 group22: ")]
        public byte Point169Thru176_Group22
        {
            // Returns the group 22 value.
            get { return m_Point169Thru176_Group22; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point169Thru176_Group22.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint169Thru176_Group22 = true;
                }
                // Stores the group value.
                m_Point169Thru176_Group22 = value;
            }
        }

        [Description("Points 177-184 group23: ")]
        public byte Point177Thru184_Group23
        {
            // Returns the group 23 value.
            get { return m_Point177Thru184_Group23; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point177Thru184_Group23.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint177Thru184_Group23 = true;
                }
                // Stores the group value.
                m_Point177Thru184_Group23 = value;
            }
        }

        [Description("Points 185-192 group24: ")]
        public byte Point185Thru192_Group24
        {
            // Returns the group 24 value.
            get { return m_Point185Thru192_Group24; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point185Thru192_Group24.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint185Thru192_Group24 = true;
                }
                // Stores the group value.
                m_Point185Thru192_Group24 = value;
            }
        }

        [Description("Points 193-200 group25: ")]
        public byte Point193Thru200_Group25
        {
            // Returns the group 25 value.
            get { return m_Point193Thru200_Group25; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point193Thru200_Group25.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint193Thru200_Group25 = true;
                }
                // Stores the group value.
                m_Point193Thru200_Group25 = value;
            }
        }

        [Description("Points 201-208 group26: ")]
        public byte Point201Thru208_Group26
        {
            // Returns the group 26 value.
            get { return m_Point201Thru208_Group26; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point201Thru208_Group26.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint201Thru208_Group26 = true;
                }
                // Stores the group value.
                m_Point201Thru208_Group26 = value;
            }
        }

        [Description("Points 209-216 group27: ")]
        public byte Point209Thru216_Group27
        {
            // Returns the group 27 value.
            get { return m_Point209Thru216_Group27; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point209Thru216_Group27.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint209Thru216_Group27 = true;
                }
                // Stores the group value.
                m_Point209Thru216_Group27 = value;
            }
        }

        [Description("Points 217-224 group28: ")]
        public byte Point217Thru224_Group28
        {
            // Returns the group 28 value.
            get { return m_Point217Thru224_Group28; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point217Thru224_Group28.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint217Thru224_Group28 = true;
                }
                // Stores the group value.
                m_Point217Thru224_Group28 = value;
            }
        }

        [Description("Points 225-232 group29: ")]
        public byte Point225Thru232_Group29
        {
            // Returns the group 29 value.
            get { return m_Point225Thru232_Group29; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point225Thru232_Group29.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint225Thru232_Group29 = true;
                }
                // Stores the group value.
                m_Point225Thru232_Group29 = value;
            }
        }

        [Description("Points 233-240 group30: ")]
        public byte Point233Thru240_Group30
        {
            // Returns the group 30 value.
            get { return m_Point233Thru240_Group30; }
            set
            {
                // Checks 0-15.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point233Thru240_Group30.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint233Thru240_Group30 = true;
                }
                // Stores the group value.
                m_Point233Thru240_Group30 = value;
            }
        }

        [Description("Points 241-248 group31: ")]
        public byte Point241Thru248_Group31
        {
            // Returns the group 31 value, the last of the eight-point groups.
            get { return m_Point241Thru248_Group31; }
            set
            {
                // Checks 0-15, like every other group.
                if (!PIFValidator.Validate(@"Rg{[0-15]}", value))
                {
                    // The reflected name is set_Point241Thru248_Group31.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the property name and the rejected value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if (!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedPoint241Thru248_Group31 = true;
                }
                // Stores the group value.
                m_Point241Thru248_Group31 = value;
            }
        }

        [Description("2 Wire Smoke Point: ")]
        public byte TwoWireSmokePoint
        {
            // Returns the two-wire smoke point byte.
            get { return m_TwoWireSmokePoint; }
            set 
            {
                // Checks 0-247. For example, 247 passes and 248 fails, so the top eight byte
                // values are rejected.
                if (!PIFValidator.Validate(@"Rg{[0-247]}", value))
                {
                    // The reflected name is set_TwoWireSmokePoint.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // The message names the property and value but not the range.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets a value such as 250 be stored.
                    if(!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if(!LoadingFromPIF)
                {
            	    ChangedTwoWireSmokePoint = true;
                }
                // Stores the point byte.
                m_TwoWireSmokePoint = value; 
            }
        }

        [Description("DST Calendar : ")]
        public byte DSTCalendar
        {
            // Returns the DST calendar selector.
            get { return m_DSTCalendar; }
            set 
            {
                // Checks 0-5. For example, 5 passes and 6 fails.
                if (!PIFValidator.Validate(@"Rg{[0-5]}", value))
                {
                    // The reflected name is set_DSTCalendar.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the rejected calendar value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if(!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if(!LoadingFromPIF)
                {
            	    ChangedDSTCalendar = true;
                }
                // Stores the selector.
                m_DSTCalendar = value; 
            }
        }

        [Description("DST Advance Hour: ")]
        public byte DSTAdvanceHour
        {
            // Returns the DST advance hour.
            get { return m_DSTAdvanceHour; }
            set 
            {
                // Checks 0-22. For example, 22 passes and 23 fails, so 23 is not accepted as an
                // hour here.
                if (!PIFValidator.Validate(@"Rg{[0-22]}", value))
                {
                    // The reflected name is set_DSTAdvanceHour.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the rejected hour.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if(!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if(!LoadingFromPIF)
                {
            	    ChangedDSTAdvanceHour = true;
                }
                // Stores the hour.
                m_DSTAdvanceHour = value; 
            }
        }

        [Description("DST Reverse Hour: ")]
        public byte DSTReverseHour
        {
            // Returns the DST reverse hour.
            get { return m_DSTReverseHour; }
            set 
            {
                // Same 0-22 check as the advance hour.
                if (!PIFValidator.Validate(@"Rg{[0-22]}", value))
                {
                    // The reflected name is set_DSTReverseHour.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the rejected hour.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if(!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if(!LoadingFromPIF)
                {
            	    ChangedDSTReverseHour = true;
                }
                // Stores the hour.
                m_DSTReverseHour = value; 
            }
        }

        [Description("Crystal Time Adjust: ")]
        public bool CrystalTimeAdjust
        {
            // Returns the crystal time adjust bool.
            get { return m_CrystalTimeAdjust; }
            set 
            {
            	// Load-aware flag step.
            	if (!LoadingFromPIF)
                {
	                ChangedCrystalTimeAdjust = true;
                }
                // Stores the bool.
                m_CrystalTimeAdjust = value; 
            }
        }

        [Description("Permiter Armed Output: ")]
        public bool PerimeterArmedOutput
        {
            // Returns the perimeter armed output bool.
            get { return m_PerimeterArmedOutput; }
            set 
            {
            	// Load-aware flag step.
            	if (!LoadingFromPIF)
                {
    	            ChangedPerimeterArmedOutput = true;
                }
                // Stores the bool.
                m_PerimeterArmedOutput = value; 
            }
        }

        [Description("Early Area Armed Output: ")]
        public bool EarlyAreaArmedOutput
        {
            // Returns the early area armed output bool.
            get { return m_EarlyAreaArmedOutput; }
            set 
            {
            	// Load-aware flag step.
            	if (!LoadingFromPIF)
                {
            	    ChangedEarlyAreaArmedOutput = true;
                }
                // Stores the bool.
                m_EarlyAreaArmedOutput = value; 
            }
        }

        [Description("Fire Summary Output Sustain: ")]
        public bool FireSummaryOutputSustain
        {
            // Returns the fire summary sustain bool.
            get { return m_FireSummaryOutputSustain; }
            set 
            {
            	// Load-aware flag step.
            	if (!LoadingFromPIF)
                {
    	            ChangedFireSummaryOutputSustain = true;
                }
                // Stores the bool.
                m_FireSummaryOutputSustain = value; 
            }
        }

        [Description("RG1 Faster Rate: ")]
        public bool RG1FasterRate
        {
            // Returns the RG1 faster rate bool.
            get { return m_RG1FasterRate; }
            set 
            {
            	// Each RGn setter raises only its own flag.
            	if (!LoadingFromPIF)
                {
            	    ChangedRG1FasterRate = true;
                }
                // Stores the bool.
                m_RG1FasterRate = value; 
            }
        }

        [Description("RG2 Faster Rate: ")]
        public bool RG2FasterRate
        {
            // Returns the RG2 faster rate bool.
            get { return m_RG2FasterRate; }
            set 
            {
            	// Raises only ChangedRG2FasterRate, and only outside a load.
            	if (!LoadingFromPIF)
                {
            	    ChangedRG2FasterRate = true;
                }
                // Stores the bool.
                m_RG2FasterRate = value; 
            }
        }

        [Description("RG3 Faster Rate: ")]
        public bool RG3FasterRate
        {
            // Returns the RG3 faster rate bool.
            get { return m_RG3FasterRate; }
            set 
            {
            	// Raises only ChangedRG3FasterRate, and only outside a load.
            	if (!LoadingFromPIF)
                {
	                ChangedRG3FasterRate = true;
                }
                // Stores the bool.
                m_RG3FasterRate = value; 
            }
        }

        [Description("RG4 Faster Rate: ")]
        public bool RG4FasterRate
        {
            // Returns the RG4 faster rate bool.
            get { return m_RG4FasterRate; }
            set 
            {
            	// Raises only ChangedRG4FasterRate, and only outside a load.
            	if (!LoadingFromPIF)
                {
    	            ChangedRG4FasterRate = true;
                }
                // Stores the bool.
                m_RG4FasterRate = value; 
            }
        }

        [Description("Enable Protocol Type: ")]
        public bool EnableProtocolType
        {
            // Returns the protocol type enable bool.
            get { return m_EnableProtocolType; }
            set 
            {
            	// Load-aware flag step.
            	if (!LoadingFromPIF)
                {
            	    ChangedEnableProtocolType = true;
                }
                // Stores the bool.
                m_EnableProtocolType = value; 
            }
        }

        [Description("Enable Antireplay Path 1: ")]
        public bool EnableRG1AntiReplay
        {
            // Returns the RG1 anti-replay bool.
            get { return m_EnableRG1AntiReplay; }
            set 
            {
            	// Load-aware flag step.
            	if (!LoadingFromPIF)
                {
            	    ChangedEnableRG1AntiReplay = true;
                }
                // Stores the bool.
                m_EnableRG1AntiReplay = value; 
            }
        }

        [Description("Reserved - Enable Antireplay Path 2: ")]
        public bool EnableRG2AntiReplay
        {
            // Returns the RG2 anti-replay bool.
            get { return m_EnableRG2AntiReplay; }
            set 
            {
            	// No extra rule applies despite the Reserved description; it follows the same flag
            	// logic.
            	if (!LoadingFromPIF)
                {
	                ChangedEnableRG2AntiReplay = true;
                }
                // Stores the bool.
                m_EnableRG2AntiReplay = value; 
            }
        }

        [Description("Reserved - Enable Antireplay Path 3: ")]
        public bool EnableRG3AntiReplay
        {
            // Returns the RG3 anti-replay bool.
            get { return m_EnableRG3AntiReplay; }
            set 
            {
            	// Load-aware flag step.
            	if (!LoadingFromPIF)
                {
            	    ChangedEnableRG3AntiReplay = true;
                }
                // Stores the bool.
                m_EnableRG3AntiReplay = value; 
            }
        }

        [Description("Reserved - Enable Antireplay Path 4: ")]
        public bool EnableRG4AntiReplay
        {
            // Returns the RG4 anti-replay bool.
            get { return m_EnableRG4AntiReplay; }
            set 
            {
            	// Load-aware flag step.
            	if (!LoadingFromPIF)
                {
            	    ChangedEnableRG4AntiReplay = true;
                }
                // Stores the bool.
                m_EnableRG4AntiReplay = value; 
            }
        }

        [Description("Remote Warning: ")]
        public bool RemoteWarning
        {
            // Returns the remote warning bool.
            get { return m_RemoteWarning; }
            set 
            {
            	// Load-aware flag step.
            	if (!LoadingFromPIF)
                {
            	    ChangedRemoteWarning = true;
                }
                // Stores the bool.
                m_RemoteWarning = value;
            }
        }

        [Description("Fire Supervision Restoral Type: ")]
        public FireSupervisionRestoralTypeEnum FireSupervisionRestoralType
        {
            // Returns the restoral type enum.
            get { return m_FireSupervisionRestoralType; }
            set
            {
                // Enum setter without a range check; only the flag logic runs.
                if (!LoadingFromPIF)
                {
    	            ChangedFireSupervisionRestoralType = true;
                }
                // Stores the enum, including numeric values that match no member.
                m_FireSupervisionRestoralType = value;
            }
        }

        [Description("Fire trouble resound: ")]
        public byte FireTroubleResound
        {
            // Returns the fire trouble resound byte.
            get { return m_FireTroubleResound; }
            set 
            {
                // Checks 0-3. For example, 3 passes and 4 fails with a message naming the 0-3
                // range.
                if (!PIFValidator.Validate(@"Rg{[0-3]}", value))
                {
                    // The reflected name is set_FireTroubleResound.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the value with the Valid range from 0-3 text.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if(!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if(!LoadingFromPIF)
                {
            	    ChangedFireTroubleResound = true;
                }
                // Stores the byte.
                m_FireTroubleResound = value; 
            }
        }

        [Description("Routing Mode: ")]
        public byte RoutingMode
        {
            // Returns the routing mode byte.
            get { return m_RoutingMode; }
            set 
            {
            	// No range check; only the flag logic runs.
            	if (!LoadingFromPIF)
                {
            	    ChangedRoutingMode = true;
                }
                // Stores the byte.
                m_RoutingMode = value;
            }
        }

        [Description("Unused: ")]
        public byte A1AutoReArm
        {
            // Returns the A1 byte.
            get { return m_A1AutoReArm; }
            set 
            {
            	// Unchecked byte setter with the standard load-aware flag.
            	if (!LoadingFromPIF)
                {
            	    ChangedA1AutoReArm = true;
                }
                // Stores the byte.
                m_A1AutoReArm = value;
            }
        }

        [Description("Unused: ")]
        public byte A2AutoReArm
        {
            // Returns the A2 byte.
            get { return m_A2AutoReArm; }
            set 
            {
            	// Unchecked, as for A1.
            	if (!LoadingFromPIF)
                {
            	    ChangedA2AutoReArm = true;
                }
                // Stores the byte.
                m_A2AutoReArm = value;
            }
        }

        [Description("Unused: ")]
        public byte A3AutoReArm
        {
            // Returns the A3 byte.
            get { return m_A3AutoReArm; }
            set 
            {
            	// Unchecked, as for A1.
            	if (!LoadingFromPIF)
                {
            	    ChangedA3AutoReArm = true;
                }
                // Stores the byte.
                m_A3AutoReArm = value;
            }
        }

        [Description("Unused: ")]
        public byte A4AutoReArm
        {
            // Returns the A4 byte.
            get { return m_A4AutoReArm; }
            set 
            {
            	// Unchecked, as for A1.
            	if (!LoadingFromPIF)
                {
    	            ChangedA4AutoReArm = true;
                }
                // Stores the byte.
                m_A4AutoReArm = value;
            }
        }

        [Description("Unused: ")]
        public byte A5AutoReArm
        {
            // Returns the A5 byte.
            get { return m_A5AutoReArm; }
            set 
            {
            	// Unchecked, as for A1.
            	if (!LoadingFromPIF)
                {
    	            ChangedA5AutoReArm = true;
                }
                // Stores the byte.
                m_A5AutoReArm = value;
            }
        }

        [Description("Unused: ")]
        public byte A6AutoReArm
        {
            // Returns the A6 byte.
            get { return m_A6AutoReArm; }
            set 
            {
            	// Unchecked, as for A1.
            	if (!LoadingFromPIF)
                {
            	    ChangedA6AutoReArm = true;
                }
                // Stores the byte.
                m_A6AutoReArm = value;
            }
        }

        [Description("Unused: ")]
        public byte A7AutoReArm
        {
            // Returns the A7 byte.
            get { return m_A7AutoReArm; }
            set 
            {
            	// Unchecked, as for A1.
            	if (!LoadingFromPIF)
                {
            	    ChangedA7AutoReArm = true;
                }
                // Stores the byte.
                m_A7AutoReArm = value;
            }
        }

        [Description("Unused: ")]
        public byte A8AutoReArm
        {
            // Returns the A8 byte.
            get { return m_A8AutoReArm; }
            set 
            {
            	// Unchecked, as for A1.
            	if (!LoadingFromPIF)
                {
    	            ChangedA8AutoReArm = true;
                }
                // Stores the byte.
                m_A8AutoReArm = value;
            }
        }

        [Description("Path 1 Port Number: ")]
        public int Path1PortNumber
        {
            // Returns the path 1 port int.
            get { return m_Path1PortNumber; }
            set 
            {
            	// No port range check; only the flag logic runs.
            	if (!LoadingFromPIF)
                {
            	    ChangedPath1PortNumber = true;
                }
                // Stores the int.
                m_Path1PortNumber = value;
            }
        }

        [Description("Path 2 Port Number: ")]
        public int Path2PortNumber
        {
            // Returns the path 2 port int.
            get { return m_Path2PortNumber; }
            set 
            {
            	// Unchecked, as for path 1.
            	if (!LoadingFromPIF)
                {
	                ChangedPath2PortNumber = true;
                }
                // Stores the int.
                m_Path2PortNumber = value;
            }
        }

        [Description("Path 3 Port Number: ")]
        public int Path3PortNumber
        {
            // Returns the path 3 port int.
            get { return m_Path3PortNumber; }
            set 
            {
            	// Unchecked, as for path 1.
            	if (!LoadingFromPIF)
                {
            	    ChangedPath3PortNumber = true;
                }
                // Stores the int.
                m_Path3PortNumber = value;
            }
        }

        [Description("Path 4 Port Number: ")]
        public int Path4PortNumber
        {
            // Returns the path 4 port int.
            get { return m_Path4PortNumber; }
            set 
            {
            	// Unchecked, as for path 1.
            	if (!LoadingFromPIF)
                {
    	            ChangedPath4PortNumber = true;
                }
                // Stores the int.
                m_Path4PortNumber = value;
            }
        }

        [Description("Passcode Length SIA: ")]
        public byte PasscodeLengthSIA
        {
            // Returns the passcode length byte.
            get { return m_PasscodeLengthSIA; }
            set 
            {
                // The pattern joins two ranges with a bar, 0-0 and 3-6, matching the message text
                // 0, 3-6. For example, 0 and 4 pass, while 1, 2 and 7 fail.
                if (!PIFValidator.Validate(@"Rg{[0-0]|[3-6]}", value))
                {
                    // The reflected name is set_PasscodeLengthSIA.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // This message ends without a period, giving Valid range from 0, 3-6 after the
                    // value.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0, 3-6", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets a value such as 2 be stored.
                    if(!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0, 3-6", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if(!LoadingFromPIF)
                {
            	    ChangedPasscodeLengthSIA = true;
                }
                // Stores the length.
                m_PasscodeLengthSIA = value;
            }
        }

        [Description("Swinger Bypass Count SIA: ")]
        public byte SwingerBypassCountSIA
        {
            // Returns the swinger bypass count, which is 0 on a fresh item.
            get { return m_SwingerBypassCountSIA; }
            set 
            {
                // Checks 1-4. For example, 1 and 4 pass, while 0 and 5 fail, so zero cannot be
                // assigned unless suppressed.
                if (!PIFValidator.Validate(@"Rg{[1-4]}", value))
                {
                    // The reflected name is set_SwingerBypassCountSIA.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the value with the 1-4 range text.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-4.", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if(!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-4.", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if(!LoadingFromPIF)
                {
            	    ChangedSwingerBypassCountSIA = true;
                }
                // Stores the count.
                m_SwingerBypassCountSIA = value;
            }
        }

        [Description("Alarm Event Abort Window SIA: ")]
        public byte AlarmEventAbortWindowSIA
        {
            // Returns the abort window byte, which is 0 on a fresh item.
            get { return m_AlarmEventAbortWindowSIA; }
            set 
            {
                // Checks 15-45. For example, 15 and 45 pass, while 14 and 46 fail.
                if (!PIFValidator.Validate(@"Rg{[15-45]}", value))
                {
                    // The reflected name is set_AlarmEventAbortWindowSIA.
                    string MethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(MethodName) && MethodName.StartsWith("set_"))
                    {
                        MethodName = MethodName.Substring(4);
                    }
                    // Logs the value with the 15-45 range text.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 15-45.", this.GetType().Name, MethodName, value.ToString()));
                    // Suppression lets the value reach the store.
                    if(!IgnoreLoadException)
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 15-45.", this.GetType().Name, MethodName, value.ToString()));
                }
                // Flag only outside a load.
                if(!LoadingFromPIF)
                {
            	    ChangedAlarmEventAbortWindowSIA = true;
                }
                // Stores the window, the last setting handled by this class.
                m_AlarmEventAbortWindowSIA = value;
            }
        }
        #endregion //Properties

        #region XPathGetter
        /// <summary>
        /// Returns the text form of one setting chosen by name. The name is matched without regard
        /// to letter case, and the property's getter value is passed to
        /// PIFStringConverter.ToString. Virtual, so a subclass can replace the lookup.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Starts as String.Empty, which is what the caller receives when the name matches no
            // case below.
            string val = String.Empty;
            // Lowercasing lets EnableHomeAutomation, ENABLEHOMEAUTOMATION and enablehomeautomation
            // all reach the same case. A null propertyName throws NullReferenceException here.
            propertyName = propertyName.ToLower();
            // Each case label is the property name in lowercase, so a new setting must use its
            // exact lowercased name as the label.
            switch (propertyName)
            {
                // Boolean settings are passed to the converter overload for bool, and the
                // resulting text is returned unchanged.
                case "enablehomeautomation":
                    val = PIFStringConverter.ToString(EnableHomeAutomation);
                    break;
                // Byte settings use the converter's byte overload; the getter returns the stored
                // value without validating it again.
                case "baudrateforhomeautomation":
                    val = PIFStringConverter.ToString(BaudRateForHomeAutomation);
                    break;
                case "paritystopbitforhomeautomation":
                    val = PIFStringConverter.ToString(ParityStopBitForHomeAutomation);
                    break;
                case "supervisehomeautomation":
                    val = PIFStringConverter.ToString(SuperviseHomeAutomation);
                    break;
                case "d7212panelid":
                    val = PIFStringConverter.ToString(D7212PanelID);
                    break;
                case "rtscontrolforhomeautomation":
                    val = PIFStringConverter.ToString(RTSControlForHomeAutomation);
                    break;
                // Enum settings are handed to the converter as their enum type, not as a raw byte.
                case "dtrcontrolforhomeautomation":
                    val = PIFStringConverter.ToString(DTRControlForHomeAutomation);
                    break;
                case "defaultstatuspollrateforhomeautomation":
                    val = PIFStringConverter.ToString(DefaultStatusPollRateForHomeAutomation);
                    break;
                case "enablehighspeed":
                    val = PIFStringConverter.ToString(EnableHighSpeed);
                    break;
                case "rpscallbackforhighspeedrps":
                    val = PIFStringConverter.ToString(RPSCallBackForHighSpeedRPS);
                    break;
                case "enableexternalmodem":
                    val = PIFStringConverter.ToString(EnableExternalModem);
                    break;
                // String settings pass the stored reference, which is null on a fresh item until
                // assigned.
                case "modeminitstring":
                    val = PIFStringConverter.ToString(ModemInitString);
                    break;
                case "answerarmedforhighspeedrps":
                    val = PIFStringConverter.ToString(AnswerArmedForHighSpeedRPS);
                    break;
                case "answerdisarmedforhighspeedrps":
                    val = PIFStringConverter.ToString(AnswerDisArmedForHighSpeedRPS);
                    break;
                case "earlyambushtime":
                    val = PIFStringConverter.ToString(EarlyAmbushTime);
                    break;
                case "enablealternatecommunications":
                    val = PIFStringConverter.ToString(EnableAlternateCommunications);
                    break;
                case "baudrateforalternatecommpath":
                    val = PIFStringConverter.ToString(BaudRateforAlternateCommPath);
                    break;
                case "paritystopbitforalternatecommpath":
                    val = PIFStringConverter.ToString(ParityStopBitforAlternateCommPath);
                    break;
                case "secondambushcode":
                    val = PIFStringConverter.ToString(SecondAmbushCode);
                    break;
                case "rtscontrolforalternatecommunicationspath":
                    val = PIFStringConverter.ToString(RTSControlForAlternateCommunicationsPath);
                    break;
                case "dtrcontrolforalternatecommunicationspath":
                    val = PIFStringConverter.ToString(DTRControlForAlternateCommunicationsPath);
                    break;
                case "supervisecommdeviceatsdi88":
                    val = PIFStringConverter.ToString(SuperviseCommDeviceAtSDI88);
                    break;
                case "supervisecommdeviceatsdi92":
                    val = PIFStringConverter.ToString(SuperviseCommDeviceAtSDI92);
                    break;
                // The label is all lowercase, so it matches the property
                // ModemDialStringforHighSPeedRPS once the input is lowercased.
                case "modemdialstringforhighspeedrps":
                    val = PIFStringConverter.ToString(ModemDialStringforHighSPeedRPS);
                    break;
                // The int settings from here on, such as poll rates, ACK times, routes and ports,
                // use the converter's Int32 overload.
                case "pollrateheartbeatforpath1":
                    val = PIFStringConverter.ToString(PollRateHeartbeatForPath1);
                    break;
                case "pollrateheartbeatforpath2":
                    val = PIFStringConverter.ToString(PollRateHeartbeatForPath2);
                    break;
                case "pollrateheartbeatforpath3":
                    val = PIFStringConverter.ToString(PollRateHeartbeatForPath3);
                    break;
                case "pollrateheartbeatforpath4":
                    val = PIFStringConverter.ToString(PollRateHeartbeatForPath4);
                    break;
                case "ackwaittimeforpath1":
                    val = PIFStringConverter.ToString(ACKWaitTimeForPath1);
                    break;
                case "ackwaittimeforpath2":
                    val = PIFStringConverter.ToString(ACKWaitTimeForPath2);
                    break;
                case "ackwaittimeforpath3":
                    val = PIFStringConverter.ToString(ACKWaitTimeForPath3);
                    break;
                case "ackwaittimeforpath4":
                    val = PIFStringConverter.ToString(ACKWaitTimeForPath4);
                    break;
                case "retrycountheartbeatforpath1":
                    val = PIFStringConverter.ToString(RetryCountHeartbeatForPath1);
                    break;
                case "retrycountheartbeatforpath2":
                    val = PIFStringConverter.ToString(RetryCountHeartbeatForPath2);
                    break;
                case "retrycountheartbeatforpath3":
                    val = PIFStringConverter.ToString(RetryCountHeartbeatForPath3);
                    break;
                case "retrycountheartbeatforpath4":
                    val = PIFStringConverter.ToString(RetryCountHeartbeatForPath4);
                    break;
                case "ipforcentralalternatepathroute1":
                    val = PIFStringConverter.ToString(IPForCentralAlternatePathRoute1);
                    break;
                case "ipforcentralalternatepathroute2":
                    val = PIFStringConverter.ToString(IPForCentralAlternatePathRoute2);
                    break;
                case "ipforcentralalternatepathroute3":
                    val = PIFStringConverter.ToString(IPForCentralAlternatePathRoute3);
                    break;
                case "ipforcentralalternatepathroute4":
                    val = PIFStringConverter.ToString(IPForCentralAlternatePathRoute4);
                    break;
                case "rpsipforcmd43callback":
                    val = PIFStringConverter.ToString(RPSIPForCmd43Callback);
                    break;
                case "rpspathportnumber":
                    val = PIFStringConverter.ToString(RPSPathPortNumber);
                    break;
                case "crosszonetimer":
                    val = PIFStringConverter.ToString(CrossZoneTimer);
                    break;
                // The 31 point-group cases follow in order from group 1 to group 31, each reading
                // its own property.
                case "point1thru8_group1":
                    val = PIFStringConverter.ToString(Point1Thru8_Group1);
                    break;
                case "point9thru16_group2":
                    val = PIFStringConverter.ToString(Point9Thru16_Group2);
                    break;
                case "point17thru24_group3":
                    val = PIFStringConverter.ToString(Point17Thru24_Group3);
                    break;
                case "point25thru32_group4":
                    val = PIFStringConverter.ToString(Point25Thru32_Group4);
                    break;
                case "point33thru40_group5":
                    val = PIFStringConverter.ToString(Point33Thru40_Group5);
                    break;
                case "point41thru48_group6":
                    val = PIFStringConverter.ToString(Point41Thru48_Group6);
                    break;
                case "point49thru56_group7":
                    val = PIFStringConverter.ToString(Point49Thru56_Group7);
                    break;
                case "point57thru64_group8":
                    val = PIFStringConverter.ToString(Point57Thru64_Group8);
                    break;
                // This label keeps the Point65hru72 spelling, so a name spelled with Thru finds no
                // case and returns the empty string.
                case "point65hru72_group9":
                    val = PIFStringConverter.ToString(Point65hru72_Group9);
                    break;
                case "point73thru80_group10":
                    val = PIFStringConverter.ToString(Point73Thru80_Group10);
                    break;
                case "point81thru88_group11":
                    val = PIFStringConverter.ToString(Point81Thru88_Group11);
                    break;
                case "point89thru96_group12":
                    val = PIFStringConverter.ToString(Point89Thru96_Group12);
                    break;
                case "point97thru104_group13":
                    val = PIFStringConverter.ToString(Point97Thru104_Group13);
                    break;
                case "point105thru112_group14":
                    val = PIFStringConverter.ToString(Point105Thru112_Group14);
                    break;
                case "point113thru120_group15":
                    val = PIFStringConverter.ToString(Point113Thru120_Group15);
                    break;
                case "point121thru128_group16":
                    val = PIFStringConverter.ToString(Point121Thru128_Group16);
                    break;
                case "point129thru136_group17":
                    val = PIFStringConverter.ToString(Point129Thru136_Group17);
                    break;
                case "point137thru144_group18":
                    val = PIFStringConverter.ToString(Point137Thru144_Group18);
                    break;
                case "point145thru152_group19":
                    val = PIFStringConverter.ToString(Point145Thru152_Group19);
                    break;
                case "point153thru160_group20":
                    val = PIFStringConverter.ToString(Point153Thru160_Group20);
                    break;
                case "point161thru168_group21":
                    val = PIFStringConverter.ToString(Point161Thru168_Group21);
                    break;
                case "point169thru176_group22":
                    val = PIFStringConverter.ToString(Point169Thru176_Group22);
                    break;
                case "point177thru184_group23":
                    val = PIFStringConverter.ToString(Point177Thru184_Group23);
                    break;
                case "point185thru192_group24":
                    val = PIFStringConverter.ToString(Point185Thru192_Group24);
                    break;
                case "point193thru200_group25":
                    val = PIFStringConverter.ToString(Point193Thru200_Group25);
                    break;
                case "point201thru208_group26":
                    val = PIFStringConverter.ToString(Point201Thru208_Group26);
                    break;
                case "point209thru216_group27":
                    val = PIFStringConverter.ToString(Point209Thru216_Group27);
                    break;
                case "point217thru224_group28":
                    val = PIFStringConverter.ToString(Point217Thru224_Group28);
                    break;
                case "point225thru232_group29":
                    val = PIFStringConverter.ToString(Point225Thru232_Group29);
                    break;
                case "point233thru240_group30":
                    val = PIFStringConverter.ToString(Point233Thru240_Group30);
                    break;
                case "point241thru248_group31":
                    val = PIFStringConverter.ToString(Point241Thru248_Group31);
                    break;
                // From here the cases cover the remaining single settings, in declaration order.
                case "twowiresmokepoint":
                    val = PIFStringConverter.ToString(TwoWireSmokePoint);
                    break;
                case "dstcalendar":
                    val = PIFStringConverter.ToString(DSTCalendar);
                    break;
                case "dstadvancehour":
                    val = PIFStringConverter.ToString(DSTAdvanceHour);
                    break;
                case "dstreversehour":
                    val = PIFStringConverter.ToString(DSTReverseHour);
                    break;
                case "crystaltimeadjust":
                    val = PIFStringConverter.ToString(CrystalTimeAdjust);
                    break;
                case "perimeterarmedoutput":
                    val = PIFStringConverter.ToString(PerimeterArmedOutput);
                    break;
                case "earlyareaarmedoutput":
                    val = PIFStringConverter.ToString(EarlyAreaArmedOutput);
                    break;
                case "firesummaryoutputsustain":
                    val = PIFStringConverter.ToString(FireSummaryOutputSustain);
                    break;
                case "rg1fasterrate":
                    val = PIFStringConverter.ToString(RG1FasterRate);
                    break;
                case "rg2fasterrate":
                    val = PIFStringConverter.ToString(RG2FasterRate);
                    break;
                case "rg3fasterrate":
                    val = PIFStringConverter.ToString(RG3FasterRate);
                    break;
                case "rg4fasterrate":
                    val = PIFStringConverter.ToString(RG4FasterRate);
                    break;
                case "enableprotocoltype":
                    val = PIFStringConverter.ToString(EnableProtocolType);
                    break;
                case "enablerg1antireplay":
                    val = PIFStringConverter.ToString(EnableRG1AntiReplay);
                    break;
                case "enablerg2antireplay":
                    val = PIFStringConverter.ToString(EnableRG2AntiReplay);
                    break;
                case "enablerg3antireplay":
                    val = PIFStringConverter.ToString(EnableRG3AntiReplay);
                    break;
                case "enablerg4antireplay":
                    val = PIFStringConverter.ToString(EnableRG4AntiReplay);
                    break;
                case "remotewarning":
                    val = PIFStringConverter.ToString(RemoteWarning);
                    break;
                // The restoral type is passed as FireSupervisionRestoralTypeEnum.
                case "firesupervisionrestoraltype":
                    val = PIFStringConverter.ToString(FireSupervisionRestoralType);
                    break;
                case "firetroubleresound":
                    val = PIFStringConverter.ToString(FireTroubleResound);
                    break;
                case "routingmode":
                    val = PIFStringConverter.ToString(RoutingMode);
                    break;
                // The eight AnRearm cases read their own bytes independently.
                case "a1autorearm":
                    val = PIFStringConverter.ToString(A1AutoReArm);
                    break;
                case "a2autorearm":
                    val = PIFStringConverter.ToString(A2AutoReArm);
                    break;
                case "a3autorearm":
                    val = PIFStringConverter.ToString(A3AutoReArm);
                    break;
                case "a4autorearm":
                    val = PIFStringConverter.ToString(A4AutoReArm);
                    break;
                case "a5autorearm":
                    val = PIFStringConverter.ToString(A5AutoReArm);
                    break;
                case "a6autorearm":
                    val = PIFStringConverter.ToString(A6AutoReArm);
                    break;
                case "a7autorearm":
                    val = PIFStringConverter.ToString(A7AutoReArm);
                    break;
                case "a8autorearm":
                    val = PIFStringConverter.ToString(A8AutoReArm);
                    break;
                case "path1portnumber":
                    val = PIFStringConverter.ToString(Path1PortNumber);
                    break;
                case "path2portnumber":
                    val = PIFStringConverter.ToString(Path2PortNumber);
                    break;
                case "path3portnumber":
                    val = PIFStringConverter.ToString(Path3PortNumber);
                    break;
                case "path4portnumber":
                    val = PIFStringConverter.ToString(Path4PortNumber);
                    break;
                // The three SIA cases come last, matching the last three properties.
                case "passcodelengthsia":
                    val = PIFStringConverter.ToString(PasscodeLengthSIA);
                    break;
                case "swingerbypasscountsia":
                    val = PIFStringConverter.ToString(SwingerBypassCountSIA);
                    break;
                case "alarmeventabortwindowsia":
                    val = PIFStringConverter.ToString(AlarmEventAbortWindowSIA);
                    break;
            }
            // Returns the converted text, or String.Empty if no case matched.
            return val;
        } 
        #endregion //XPathGetter

        #region XPathSetter
        /// <summary>
        /// Parses text into one setting chosen by name and assigns it through the property setter.
        /// Range checks, logging and Changed-flag rules therefore apply exactly as for a direct
        /// assignment. An unknown name leaves the item untouched and raises no error.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lowercased for the same case-insensitive match as XPathGetter. A null propertyName
            // throws NullReferenceException before any setting changes.
            propertyName = propertyName.ToLower();
            // Only the one matching case runs, so a call changes at most one setting.
            switch (propertyName)
            {
                // FromString receives the text together with the current property value, and the
                // result is cast to the property's type before assignment.
                case "enablehomeautomation":
                    EnableHomeAutomation = (Boolean)PIFStringConverter.FromString(value, EnableHomeAutomation);
                    break;
                // Assigning through BaudRateForHomeAutomation runs its 0-5 check. Text that
                // converts to 7 therefore logs and throws unless IgnoreLoadException is set.
                case "baudrateforhomeautomation":
                    BaudRateForHomeAutomation = (Byte)PIFStringConverter.FromString(value, BaudRateForHomeAutomation);
                    break;
                case "paritystopbitforhomeautomation":
                    ParityStopBitForHomeAutomation = (Byte)PIFStringConverter.FromString(value, ParityStopBitForHomeAutomation);
                    break;
                case "supervisehomeautomation":
                    SuperviseHomeAutomation = (Boolean)PIFStringConverter.FromString(value, SuperviseHomeAutomation);
                    break;
                case "d7212panelid":
                    D7212PanelID = (Boolean)PIFStringConverter.FromString(value, D7212PanelID);
                    break;
                case "rtscontrolforhomeautomation":
                    RTSControlForHomeAutomation = (Byte)PIFStringConverter.FromString(value, RTSControlForHomeAutomation);
                    break;
                // The result is cast to AutomationDeviceEnum. The enum setter does no range check,
                // so the cast value is stored as is.
                case "dtrcontrolforhomeautomation":
                    DTRControlForHomeAutomation = (AutomationDeviceEnum)PIFStringConverter.FromString(value, DTRControlForHomeAutomation);
                    break;
                case "defaultstatuspollrateforhomeautomation":
                    DefaultStatusPollRateForHomeAutomation = (Byte)PIFStringConverter.FromString(value, DefaultStatusPollRateForHomeAutomation);
                    break;
                case "enablehighspeed":
                    EnableHighSpeed = (Boolean)PIFStringConverter.FromString(value, EnableHighSpeed);
                    break;
                case "rpscallbackforhighspeedrps":
                    RPSCallBackForHighSpeedRPS = (Boolean)PIFStringConverter.FromString(value, RPSCallBackForHighSpeedRPS);
                    break;
                case "enableexternalmodem":
                    EnableExternalModem = (Boolean)PIFStringConverter.FromString(value, EnableExternalModem);
                    break;
                // The String cast accepts a null result from the converter, and the setter stores
                // it.
                case "modeminitstring":
                    ModemInitString = (String)PIFStringConverter.FromString(value, ModemInitString);
                    break;
                case "answerarmedforhighspeedrps":
                    AnswerArmedForHighSpeedRPS = (Byte)PIFStringConverter.FromString(value, AnswerArmedForHighSpeedRPS);
                    break;
                case "answerdisarmedforhighspeedrps":
                    AnswerDisArmedForHighSpeedRPS = (Byte)PIFStringConverter.FromString(value, AnswerDisArmedForHighSpeedRPS);
                    break;
                // A parsed time outside 5-30 trips the EarlyAmbushTime setter's check.
                case "earlyambushtime":
                    EarlyAmbushTime = (Byte)PIFStringConverter.FromString(value, EarlyAmbushTime);
                    break;
                case "enablealternatecommunications":
                    EnableAlternateCommunications = (Boolean)PIFStringConverter.FromString(value, EnableAlternateCommunications);
                    break;
                case "baudrateforalternatecommpath":
                    BaudRateforAlternateCommPath = (Byte)PIFStringConverter.FromString(value, BaudRateforAlternateCommPath);
                    break;
                case "paritystopbitforalternatecommpath":
                    ParityStopBitforAlternateCommPath = (Byte)PIFStringConverter.FromString(value, ParityStopBitforAlternateCommPath);
                    break;
                case "secondambushcode":
                    SecondAmbushCode = (Boolean)PIFStringConverter.FromString(value, SecondAmbushCode);
                    break;
                case "rtscontrolforalternatecommunicationspath":
                    RTSControlForAlternateCommunicationsPath = (Byte)PIFStringConverter.FromString(value, RTSControlForAlternateCommunicationsPath);
                    break;
                // The cast type here is LowBatteryResoundEnum, matching the property's declared
                // type.
                case "dtrcontrolforalternatecommunicationspath":
                    DTRControlForAlternateCommunicationsPath = (LowBatteryResoundEnum)PIFStringConverter.FromString(value, DTRControlForAlternateCommunicationsPath);
                    break;
                case "supervisecommdeviceatsdi88":
                    SuperviseCommDeviceAtSDI88 = (Boolean)PIFStringConverter.FromString(value, SuperviseCommDeviceAtSDI88);
                    break;
                case "supervisecommdeviceatsdi92":
                    SuperviseCommDeviceAtSDI92 = (Boolean)PIFStringConverter.FromString(value, SuperviseCommDeviceAtSDI92);
                    break;
                case "modemdialstringforhighspeedrps":
                    ModemDialStringforHighSPeedRPS = (String)PIFStringConverter.FromString(value, ModemDialStringforHighSPeedRPS);
                    break;
                // Int32 casts feed the unchecked int setters, so any parsed int is stored.
                case "pollrateheartbeatforpath1":
                    PollRateHeartbeatForPath1 = (Int32)PIFStringConverter.FromString(value, PollRateHeartbeatForPath1);
                    break;
                case "pollrateheartbeatforpath2":
                    PollRateHeartbeatForPath2 = (Int32)PIFStringConverter.FromString(value, PollRateHeartbeatForPath2);
                    break;
                case "pollrateheartbeatforpath3":
                    PollRateHeartbeatForPath3 = (Int32)PIFStringConverter.FromString(value, PollRateHeartbeatForPath3);
                    break;
                case "pollrateheartbeatforpath4":
                    PollRateHeartbeatForPath4 = (Int32)PIFStringConverter.FromString(value, PollRateHeartbeatForPath4);
                    break;
                case "ackwaittimeforpath1":
                    ACKWaitTimeForPath1 = (Int32)PIFStringConverter.FromString(value, ACKWaitTimeForPath1);
                    break;
                case "ackwaittimeforpath2":
                    ACKWaitTimeForPath2 = (Int32)PIFStringConverter.FromString(value, ACKWaitTimeForPath2);
                    break;
                case "ackwaittimeforpath3":
                    ACKWaitTimeForPath3 = (Int32)PIFStringConverter.FromString(value, ACKWaitTimeForPath3);
                    break;
                case "ackwaittimeforpath4":
                    ACKWaitTimeForPath4 = (Int32)PIFStringConverter.FromString(value, ACKWaitTimeForPath4);
                    break;
                // The retry counts pass through setters with the 0-255 check.
                case "retrycountheartbeatforpath1":
                    RetryCountHeartbeatForPath1 = (Byte)PIFStringConverter.FromString(value, RetryCountHeartbeatForPath1);
                    break;
                case "retrycountheartbeatforpath2":
                    RetryCountHeartbeatForPath2 = (Byte)PIFStringConverter.FromString(value, RetryCountHeartbeatForPath2);
                    break;
                case "retrycountheartbeatforpath3":
                    RetryCountHeartbeatForPath3 = (Byte)PIFStringConverter.FromString(value, RetryCountHeartbeatForPath3);
                    break;
                case "retrycountheartbeatforpath4":
                    RetryCountHeartbeatForPath4 = (Byte)PIFStringConverter.FromString(value, RetryCountHeartbeatForPath4);
                    break;
                case "ipforcentralalternatepathroute1":
                    IPForCentralAlternatePathRoute1 = (Int32)PIFStringConverter.FromString(value, IPForCentralAlternatePathRoute1);
                    break;
                case "ipforcentralalternatepathroute2":
                    IPForCentralAlternatePathRoute2 = (Int32)PIFStringConverter.FromString(value, IPForCentralAlternatePathRoute2);
                    break;
                case "ipforcentralalternatepathroute3":
                    IPForCentralAlternatePathRoute3 = (Int32)PIFStringConverter.FromString(value, IPForCentralAlternatePathRoute3);
                    break;
                case "ipforcentralalternatepathroute4":
                    IPForCentralAlternatePathRoute4 = (Int32)PIFStringConverter.FromString(value, IPForCentralAlternatePathRoute4);
                    break;
                case "rpsipforcmd43callback":
                    RPSIPForCmd43Callback = (Int32)PIFStringConverter.FromString(value, RPSIPForCmd43Callback);
                    break;
                case "rpspathportnumber":
                    RPSPathPortNumber = (Int32)PIFStringConverter.FromString(value, RPSPathPortNumber);
                    break;
                case "crosszonetimer":
                    CrossZoneTimer = (Byte)PIFStringConverter.FromString(value, CrossZoneTimer);
                    break;
                // Each point-group case routes through a setter with the 0-15 check. A value of 16
                // is rejected, or stored under IgnoreLoadException.
                case "point1thru8_group1":
                    Point1Thru8_Group1 = (Byte)PIFStringConverter.FromString(value, Point1Thru8_Group1);
                    break;
                case "point9thru16_group2":
                    Point9Thru16_Group2 = (Byte)PIFStringConverter.FromString(value, Point9Thru16_Group2);
                    break;
                case "point17thru24_group3":
                    Point17Thru24_Group3 = (Byte)PIFStringConverter.FromString(value, Point17Thru24_Group3);
                    break;
                case "point25thru32_group4":
                    Point25Thru32_Group4 = (Byte)PIFStringConverter.FromString(value, Point25Thru32_Group4);
                    break;
                case "point33thru40_group5":
                    Point33Thru40_Group5 = (Byte)PIFStringConverter.FromString(value, Point33Thru40_Group5);
                    break;
                case "point41thru48_group6":
                    Point41Thru48_Group6 = (Byte)PIFStringConverter.FromString(value, Point41Thru48_Group6);
                    break;
                case "point49thru56_group7":
                    Point49Thru56_Group7 = (Byte)PIFStringConverter.FromString(value, Point49Thru56_Group7);
                    break;
                case "point57thru64_group8":
                    Point57Thru64_Group8 = (Byte)PIFStringConverter.FromString(value, Point57Thru64_Group8);
                    break;
                // The key must use the Point65hru72 spelling to reach this setter.
                case "point65hru72_group9":
                    Point65hru72_Group9 = (Byte)PIFStringConverter.FromString(value, Point65hru72_Group9);
                    break;
                case "point73thru80_group10":
                    Point73Thru80_Group10 = (Byte)PIFStringConverter.FromString(value, Point73Thru80_Group10);
                    break;
                case "point81thru88_group11":
                    Point81Thru88_Group11 = (Byte)PIFStringConverter.FromString(value, Point81Thru88_Group11);
                    break;
                case "point89thru96_group12":
                    Point89Thru96_Group12 = (Byte)PIFStringConverter.FromString(value, Point89Thru96_Group12);
                    break;
                case "point97thru104_group13":
                    Point97Thru104_Group13 = (Byte)PIFStringConverter.FromString(value, Point97Thru104_Group13);
                    break;
                case "point105thru112_group14":
                    Point105Thru112_Group14 = (Byte)PIFStringConverter.FromString(value, Point105Thru112_Group14);
                    break;
                case "point113thru120_group15":
                    Point113Thru120_Group15 = (Byte)PIFStringConverter.FromString(value, Point113Thru120_Group15);
                    break;
                case "point121thru128_group16":
                    Point121Thru128_Group16 = (Byte)PIFStringConverter.FromString(value, Point121Thru128_Group16);
                    break;
                case "point129thru136_group17":
                    Point129Thru136_Group17 = (Byte)PIFStringConverter.FromString(value, Point129Thru136_Group17);
                    break;
                case "point137thru144_group18":
                    Point137Thru144_Group18 = (Byte)PIFStringConverter.FromString(value, Point137Thru144_Group18);
                    break;
                case "point145thru152_group19":
                    Point145Thru152_Group19 = (Byte)PIFStringConverter.FromString(value, Point145Thru152_Group19);
                    break;
                case "point153thru160_group20":
                    Point153Thru160_Group20 = (Byte)PIFStringConverter.FromString(value, Point153Thru160_Group20);
                    break;
                case "point161thru168_group21":
                    Point161Thru168_Group21 = (Byte)PIFStringConverter.FromString(value, Point161Thru168_Group21);
                    break;
                case "point169thru176_group22":
                    Point169Thru176_Group22 = (Byte)PIFStringConverter.FromString(value, Point169Thru176_Group22);
                    break;
                case "point177thru184_group23":
                    Point177Thru184_Group23 = (Byte)PIFStringConverter.FromString(value, Point177Thru184_Group23);
                    break;
                case "point185thru192_group24":
                    Point185Thru192_Group24 = (Byte)PIFStringConverter.FromString(value, Point185Thru192_Group24);
                    break;
                case "point193thru200_group25":
                    Point193Thru200_Group25 = (Byte)PIFStringConverter.FromString(value, Point193Thru200_Group25);
                    break;
                case "point201thru208_group26":
                    Point201Thru208_Group26 = (Byte)PIFStringConverter.FromString(value, Point201Thru208_Group26);
                    break;
                case "point209thru216_group27":
                    Point209Thru216_Group27 = (Byte)PIFStringConverter.FromString(value, Point209Thru216_Group27);
                    break;
                case "point217thru224_group28":
                    Point217Thru224_Group28 = (Byte)PIFStringConverter.FromString(value, Point217Thru224_Group28);
                    break;
                case "point225thru232_group29":
                    Point225Thru232_Group29 = (Byte)PIFStringConverter.FromString(value, Point225Thru232_Group29);
                    break;
                case "point233thru240_group30":
                    Point233Thru240_Group30 = (Byte)PIFStringConverter.FromString(value, Point233Thru240_Group30);
                    break;
                case "point241thru248_group31":
                    Point241Thru248_Group31 = (Byte)PIFStringConverter.FromString(value, Point241Thru248_Group31);
                    break;
                // The parsed smoke point goes through the 0-247 check.
                case "twowiresmokepoint":
                    TwoWireSmokePoint = (Byte)PIFStringConverter.FromString(value, TwoWireSmokePoint);
                    break;
                // The three DST cases pass through setters with the 0-5 and 0-22 checks.
                case "dstcalendar":
                    DSTCalendar = (Byte)PIFStringConverter.FromString(value, DSTCalendar);
                    break;
                case "dstadvancehour":
                    DSTAdvanceHour = (Byte)PIFStringConverter.FromString(value, DSTAdvanceHour);
                    break;
                case "dstreversehour":
                    DSTReverseHour = (Byte)PIFStringConverter.FromString(value, DSTReverseHour);
                    break;
                case "crystaltimeadjust":
                    CrystalTimeAdjust = (Boolean)PIFStringConverter.FromString(value, CrystalTimeAdjust);
                    break;
                case "perimeterarmedoutput":
                    PerimeterArmedOutput = (Boolean)PIFStringConverter.FromString(value, PerimeterArmedOutput);
                    break;
                case "earlyareaarmedoutput":
                    EarlyAreaArmedOutput = (Boolean)PIFStringConverter.FromString(value, EarlyAreaArmedOutput);
                    break;
                case "firesummaryoutputsustain":
                    FireSummaryOutputSustain = (Boolean)PIFStringConverter.FromString(value, FireSummaryOutputSustain);
                    break;
                case "rg1fasterrate":
                    RG1FasterRate = (Boolean)PIFStringConverter.FromString(value, RG1FasterRate);
                    break;
                case "rg2fasterrate":
                    RG2FasterRate = (Boolean)PIFStringConverter.FromString(value, RG2FasterRate);
                    break;
                case "rg3fasterrate":
                    RG3FasterRate = (Boolean)PIFStringConverter.FromString(value, RG3FasterRate);
                    break;
                case "rg4fasterrate":
                    RG4FasterRate = (Boolean)PIFStringConverter.FromString(value, RG4FasterRate);
                    break;
                case "enableprotocoltype":
                    EnableProtocolType = (Boolean)PIFStringConverter.FromString(value, EnableProtocolType);
                    break;
                case "enablerg1antireplay":
                    EnableRG1AntiReplay = (Boolean)PIFStringConverter.FromString(value, EnableRG1AntiReplay);
                    break;
                case "enablerg2antireplay":
                    EnableRG2AntiReplay = (Boolean)PIFStringConverter.FromString(value, EnableRG2AntiReplay);
                    break;
                case "enablerg3antireplay":
                    EnableRG3AntiReplay = (Boolean)PIFStringConverter.FromString(value, EnableRG3AntiReplay);
                    break;
                case "enablerg4antireplay":
                    EnableRG4AntiReplay = (Boolean)PIFStringConverter.FromString(value, EnableRG4AntiReplay);
                    break;
                case "remotewarning":
                    RemoteWarning = (Boolean)PIFStringConverter.FromString(value, RemoteWarning);
                    break;
                // Cast to FireSupervisionRestoralTypeEnum before the unchecked enum setter stores
                // it.
                case "firesupervisionrestoraltype":
                    FireSupervisionRestoralType = (FireSupervisionRestoralTypeEnum)PIFStringConverter.FromString(value, FireSupervisionRestoralType);
                    break;
                // A parsed resound value above 3 trips the setter's check.
                case "firetroubleresound":
                    FireTroubleResound = (Byte)PIFStringConverter.FromString(value, FireTroubleResound);
                    break;
                case "routingmode":
                    RoutingMode = (Byte)PIFStringConverter.FromString(value, RoutingMode);
                    break;
                case "a1autorearm":
                    A1AutoReArm = (Byte)PIFStringConverter.FromString(value, A1AutoReArm);
                    break;
                case "a2autorearm":
                    A2AutoReArm = (Byte)PIFStringConverter.FromString(value, A2AutoReArm);
                    break;
                case "a3autorearm":
                    A3AutoReArm = (Byte)PIFStringConverter.FromString(value, A3AutoReArm);
                    break;
                case "a4autorearm":
                    A4AutoReArm = (Byte)PIFStringConverter.FromString(value, A4AutoReArm);
                    break;
                case "a5autorearm":
                    A5AutoReArm = (Byte)PIFStringConverter.FromString(value, A5AutoReArm);
                    break;
                case "a6autorearm":
                    A6AutoReArm = (Byte)PIFStringConverter.FromString(value, A6AutoReArm);
                    break;
                case "a7autorearm":
                    A7AutoReArm = (Byte)PIFStringConverter.FromString(value, A7AutoReArm);
                    break;
                case "a8autorearm":
                    A8AutoReArm = (Byte)PIFStringConverter.FromString(value, A8AutoReArm);
                    break;
                case "path1portnumber":
                    Path1PortNumber = (Int32)PIFStringConverter.FromString(value, Path1PortNumber);
                    break;
                case "path2portnumber":
                    Path2PortNumber = (Int32)PIFStringConverter.FromString(value, Path2PortNumber);
                    break;
                case "path3portnumber":
                    Path3PortNumber = (Int32)PIFStringConverter.FromString(value, Path3PortNumber);
                    break;
                case "path4portnumber":
                    Path4PortNumber = (Int32)PIFStringConverter.FromString(value, Path4PortNumber);
                    break;
                // The parsed passcode length must be 0 or 3-6 to pass the setter's check.
                case "passcodelengthsia":
                    PasscodeLengthSIA = (Byte)PIFStringConverter.FromString(value, PasscodeLengthSIA);
                    break;
                // The parsed bypass count must be 1-4 to pass the setter's check.
                case "swingerbypasscountsia":
                    SwingerBypassCountSIA = (Byte)PIFStringConverter.FromString(value, SwingerBypassCountSIA);
                    break;
                // The parsed abort window must be 15-45 to pass the setter's check. This is the
                // last case, so a name after it in the list would need its own case.
                case "alarmeventabortwindowsia":
                    AlarmEventAbortWindowSIA = (Byte)PIFStringConverter.FromString(value, AlarmEventAbortWindowSIA);
                    break;
            }
        } 
        #endregion //XPathSetter
    }
}
#pragma warning restore 1591
