/*
 * Holds one panel-wide block of configuration values. Each value lives in a private field behind a
 * property and has a public Changed flag of the same name, which the setter turns on unless
 * LoadingFromPIF is set. Some setters first check a numeric range or a string length; a failure is
 * logged through m_RPSLog and thrown as ValidationException unless IgnoreLoadException is set.
 * XPathGetter and XPathSetter map a lower-cased property name to the matching property and convert
 * values to and from text through converter. Because XPathSetter assigns through the properties,
 * the same checks and flags apply on that path. Dispose drops the three byte arrays and then calls
 * the base.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace US1BV3Panel
{
    namespace Items
    {
        /// <summary>
        /// PanelItem extends BaseSubItem and relies on four members that are used here but declared
        /// elsewhere. LoadingFromPIF decides whether a setter records a change. IgnoreLoadException
        /// decides whether a failed range or length check throws. converter does the text
        /// conversion for the XPath methods, and disposed guards Dispose. Each getter returns its
        /// m_ field unchanged. The Changed flags show which settings were assigned while
        /// LoadingFromPIF was false, independently of whether the value actually differs from
        /// before.
        /// </summary>
        public class PanelItem : BaseSubItem
        {
            #region enums

            /// <summary>
            /// Byte-backed, so each value fits in one byte. The four members take 0 to 3 in
            /// declaration order, and each Description string is the member's own name.
            /// SixHr12HrACFailReport stores this type without a membership check, so a byte above 3
            /// cast to the enum is kept as it is.
            /// </summary>
            public enum SixTwelveACFailReportEnum : byte
            {
                [Description("ReportNone")] ReportNone,
                [Description("Report6Hours")] Report6Hours,
                [Description("Report12Hours")] Report12Hours,
                [Description("Unused")] Unused
            }
            /// <summary>
            /// Members take 0 to 3 in declaration order. DuressPlusTwo, declared below, is a second
            /// name for value 2, so DuressPlus2 == DuressPlusTwo is true and both names store the
            /// same byte. Because two names share one value, this enum does not fix which name is
            /// produced when 2 is turned back into text.
            /// </summary>
            public enum DuressOptionEnum : byte
            {
                [Description("DuressNone")] DuressNone,
                [Description("DuressPlusOne")] DuressPlusOne,
                [Description("DuressPlus2")] DuressPlus2,
                [Description("DuressSIA_CP01")] DuressSIA_CP01,
            // Names the configuration code uses: aliases where this enum has the same setting, else values of their own.
            DuressPlusTwo = DuressPlus2,
            }
            /// <summary>
            /// Values run 0 to 2, with Trouble at 0, so a new item's SystemTamperOption reads as
            /// Trouble until it is assigned. The setter that stores this type accepts any cast byte
            /// without checking that it names a member.
            /// </summary>
            public enum SystemTamerOptionEnum : byte
            {
                [Description("Trouble")] Trouble,
                [Description("AlwaysAlarm")] AlwaysAlarm,
                [Description("AlarmWhileDisarmed")] AlarmWhileDisarmed,
            }
            /// <remarks>
            /// Valid values are 0 - 2
            /// </remarks>
            public enum WirelessModuleTypeEnum : byte
            {
                /// <summary>
                /// NotAssigned is 0, so a freshly built item reads as NotAssigned, because
                /// m_WirelessModuleType starts at the default 0. The other two members are 1 and 2,
                /// which matches the range in the remark. The WirelessModuleType setter itself
                /// checks nothing, so the remark is not enforced on assignment.
                /// </summary>
                [Description("NotAssigned")] NotAssigned,
                [Description("B810RadionWireless")] B810RadionWireless,
                [Description("B820RadioWireless")] B820RadioWireless
            }

            /// <summary>
            /// Values 0 to 2 with Disabled first, so the zero default of
            /// m_WirelessKeyfobPanicOptions reads as Disabled until WirelessKeyfobPanicOptions is
            /// assigned.
            /// </summary>
            public enum KeyfobPanicEnum : byte
            {
                [Description("Disabled")] Disabled,
                [Description("EnabledAndAudible")] EnabledAndAudible,
                [Description("EnabledAndSilent")] EnabledAndSilent,
            }
            /// <summary>
            /// One type serves the A, B and C key responses. Disabled is 0, which is what all three
            /// response fields hold until set. Each response has its own byte custom-function
            /// property that is range-checked to 0 to 32, while the response itself is stored
            /// without any check.
            /// </summary>
            public enum KeyResponseEnum : byte
            {
                [Description("Disabled")] Disabled,
                [Description("ManualFireAlarm")] ManualFireAlarm,
                [Description("KeyCustomFunction")] KeyCustomFunction,
            }
            /// <summary>
            /// Ten members numbered 0 to 9 by position. Wiegand26Bit is 0 and so is the default
            /// credential type; SetByUser_Reserved is 8 and Former37Bit is 9. Inserting a member
            /// anywhere but at the end would renumber every later member, so a byte stored under
            /// the old numbering would then name a different format.
            /// </summary>
            public enum CredentialTypeFormatEnum : byte
            {
                [Description("Wiegand26Bit")] Wiegand26Bit,
                [Description("Wiegand32Bit0x1")] Wiegand32Bit0x1,
                [Description("Wiegand32Bit0x2")] Wiegand32Bit0x2,
                [Description("Wiegand37Bit")] Wiegand37Bit,
                [Description("Wiegand75Bit")] Wiegand75Bit,
                [Description("Wiegand104Bit")] Wiegand104Bit,
                [Description("Wiegand128Bit")] Wiegand128Bit,
                [Description("Wiegand200Bit")] Wiegand200Bit,
                [Description("SetByUser_Reserved")] SetByUser_Reserved,
                [Description("Former37Bit")] Former37Bit,
            }
            /// <summary>
            /// None is 0, the starting value of m_TimeSynchronizationRouteGroup, and RouteGroup1 to
            /// RouteGroup4 are 1 to 4 in order. Further names with explicit values follow below.
            /// </summary>
            public enum TimeSyncRouteGroupEnum : byte
            {
                [Description("None")] None,
                [Description("RouteGroup1")] RouteGroup1,
                [Description("RouteGroup2")] RouteGroup2,
                [Description("RouteGroup3")] RouteGroup3,
                [Description("RouteGroup4")] RouteGroup4,
            // Names the configuration code uses: aliases where this enum has the same setting, else values of their own.
            Service = 5,
            /// <summary>
            /// Primary, Second, Third and Fourth reuse values 1 to 4. Each equals the RouteGroup
            /// member of the same rank, for example Third == RouteGroup3 == 3. Service, given 5
            /// just above, is one past RouteGroup4 and has no RouteGroup twin. Because the values
            /// are shared, any comparison treats a paired name and its RouteGroup member as the
            /// same setting.
            /// </summary>
            Primary = RouteGroup1,
            Second = RouteGroup2,
            Third = RouteGroup3,
            Fourth = RouteGroup4,
            }
            /// <summary>
            /// The described members run from Noregionselected at 0 to KiritimatiIsland at 137 in
            /// declaration order, 138 members in all. Their numbers come from position alone, so
            /// adding or removing one in the middle would renumber everything after it. A new
            /// item's m_TimeZoneRegion holds 0 and therefore reads as Noregionselected.
            /// </summary>
            public enum TimeZoneRegionEnum : byte
            {
                [Description("Noregionselected")] Noregionselected,
                [Description("InternationalDateLineWest")] InternationalDateLineWest,
                [Description("CoordinatedUniversalTime_11")] CoordinatedUniversalTime_11,
                [Description("Hawaii")] Hawaii,
                [Description("AleutianIslands")] AleutianIslands,
                [Description("MarquesasIslands")] MarquesasIslands,
                [Description("CoordinatedUniversalTime_09")] CoordinatedUniversalTime_09,
                [Description("Alaska")] Alaska,
                [Description("PacificTime_US_Canada")] PacificTime_US_Canada,
                [Description("CoordinatedUniversalTime_08")] CoordinatedUniversalTime_08,
                [Description("BajaCalifornia")] BajaCalifornia,
                [Description("MountainTime_US_Canada")] MountainTime_US_Canada,
                [Description("ChihuahuaLaPazMazatlan")] ChihuahuaLaPazMazatlan,
                [Description("Arizona")] Arizona,
                [Description("Saskatchewan")] Saskatchewan,
                [Description("GuadalajaraMexicoCityMonterrey")] GuadalajaraMexicoCityMonterrey,
                [Description("EasterIsland")] EasterIsland,
                [Description("CentralTime_US_Canada")] CentralTime_US_Canada,
                [Description("CentralAmerica")] CentralAmerica,
                [Description("TurksandCaicos")] TurksandCaicos,
                [Description("Indiana_East")] Indiana_East,
                [Description("Havana")] Havana,
                [Description("Haiti")] Haiti,
                [Description("EasternTime_US_Canada")] EasternTime_US_Canada,
                [Description("Chetumal")] Chetumal,
                [Description("BogotaLimaQuitoRioBranco")] BogotaLimaQuitoRioBranco,
                [Description("Santiago")] Santiago,
                [Description("GeorgetownLaPazManausSanJuan")] GeorgetownLaPazManausSanJuan,
                [Description("Cuiaba")] Cuiaba,
                [Description("Caracas")] Caracas,
                [Description("AtlanticTime_Canada")] AtlanticTime_Canada,
                [Description("Asuncion")] Asuncion,
                [Description("Newfoundland")] Newfoundland,
                [Description("Salvador")] Salvador,
                [Description("SaintPierreandMiquelon")] SaintPierreandMiquelon,
                [Description("PuntaArenas")] PuntaArenas,
                [Description("Montevideo")] Montevideo,
                [Description("Greenland")] Greenland,
                [Description("CityofBuenosAires")] CityofBuenosAires,
                [Description("CayenneFortaleza")] CayenneFortaleza,
                [Description("Brasilia")] Brasilia,
                [Description("Araguaina")] Araguaina,
                [Description("Mid_Atlantic_Old")] Mid_Atlantic_Old,
                [Description("CoordinatedUniversalTime_02")] CoordinatedUniversalTime_02,
                [Description("CaboVerdeIs_")] CaboVerdeIs_,
                [Description("Azores")] Azores,
                [Description("MonroviaReykjavik")] MonroviaReykjavik,
                [Description("DublinEdinburghLisbonLondon")] DublinEdinburghLisbonLondon,
                [Description("Casablanca")] Casablanca,
                [Description("CoordinatedUniversalTime")] CoordinatedUniversalTime,
                [Description("WestCentralAfrica")] WestCentralAfrica,
                [Description("SarajevoSkopjeWarsawZagreb")] SarajevoSkopjeWarsawZagreb,
                [Description("SaoTome")] SaoTome,
                [Description("BrusselsCopenhagenMadridParis")] BrusselsCopenhagenMadridParis,
                [Description("BelgradeBratislavaBudapestLjubljanaPrague")] BelgradeBratislavaBudapestLjubljanaPrague,
                [Description("AmsterdamBerlinBernRomeStockholmVienna")] AmsterdamBerlinBernRomeStockholmVienna,
                [Description("Windhoek")] Windhoek,
                [Description("Tripoli")] Tripoli,
                [Description("Khartoum")] Khartoum,
                [Description("Kaliningrad")] Kaliningrad,
                [Description("Jerusalem")] Jerusalem,
                [Description("HelsinkiKyivRigaSofiaTallinnVilnius")] HelsinkiKyivRigaSofiaTallinnVilnius,
                [Description("HararePretoria")] HararePretoria,
                [Description("GazaHebron")] GazaHebron,
                [Description("Damascus")] Damascus,
                [Description("Chisinau")] Chisinau,
                [Description("Cairo")] Cairo,
                [Description("Beirut")] Beirut,
                [Description("AthensBucharest")] AthensBucharest,
                [Description("Amman")] Amman,
                [Description("Nairobi")] Nairobi,
                [Description("MoscowSt_PetersburgVolgograd")] MoscowSt_PetersburgVolgograd,
                [Description("Minsk")] Minsk,
                [Description("KuwaitRiyadh")] KuwaitRiyadh,
                [Description("Istanbul")] Istanbul,
                [Description("Baghdad")] Baghdad,
                [Description("Tehran")] Tehran,
                [Description("Yerevan")] Yerevan,
                [Description("Tbilisi")] Tbilisi,
                [Description("Saratov")] Saratov,
                [Description("PortLouis")] PortLouis,
                [Description("IzhevskSamara")] IzhevskSamara,
                [Description("Baku")] Baku,
                [Description("AstrakhanUlyanovsk")] AstrakhanUlyanovsk,
                [Description("AbuDhabiMuscat")] AbuDhabiMuscat,
                [Description("Kabul")] Kabul,
                [Description("IslamabadKarachi")] IslamabadKarachi,
                [Description("Ekaterinburg")] Ekaterinburg,
                [Description("AshgabatTashkent")] AshgabatTashkent,
                [Description("SriJayawardenepura")] SriJayawardenepura,
                [Description("ChennaiKolkataMumbaiNewDelhi")] ChennaiKolkataMumbaiNewDelhi,
                [Description("Kathmandu")] Kathmandu,
                [Description("Omsk")] Omsk,
                [Description("Dhaka")] Dhaka,
                [Description("Astana")] Astana,
                [Description("Yangon_Rangoon")] Yangon_Rangoon,
                [Description("Tomsk")] Tomsk,
                [Description("Novosibirsk")] Novosibirsk,
                [Description("Krasnoyarsk")] Krasnoyarsk,
                [Description("Hovd")] Hovd,
                [Description("BarnaulGorno_Altaysk")] BarnaulGorno_Altaysk,
                [Description("BangkokHanoiJakarta")] BangkokHanoiJakarta,
                [Description("Ulaanbaatar")] Ulaanbaatar,
                [Description("Taipei")] Taipei,
                [Description("Perth")] Perth,
                [Description("KualaLumpurSingapore")] KualaLumpurSingapore,
                [Description("Irkutsk")] Irkutsk,
                [Description("BeijingChongqingHongKongUrumqi")] BeijingChongqingHongKongUrumqi,
                [Description("Pyongyang")] Pyongyang,
                [Description("Eucla")] Eucla,
                [Description("Yakutsk")] Yakutsk,
                [Description("Seoul")] Seoul,
                [Description("OsakaSapporoTokyo")] OsakaSapporoTokyo,
                [Description("Chita")] Chita,
                [Description("Darwin")] Darwin,
                [Description("Adelaide")] Adelaide,
                [Description("Vladivostok")] Vladivostok,
                [Description("Hobart")] Hobart,
                [Description("GuamPortMoresby")] GuamPortMoresby,
                [Description("CanberraMelbourneSydney")] CanberraMelbourneSydney,
                [Description("Brisbane")] Brisbane,
                [Description("LordHoweIsland")] LordHoweIsland,
                [Description("SolomonIs_NewCaledonia")] SolomonIs_NewCaledonia,
                [Description("Sakhalin")] Sakhalin,
                [Description("NorfolkIsland")] NorfolkIsland,
                [Description("Magadan")] Magadan,
                [Description("Chokurdakh")] Chokurdakh,
                [Description("BougainvilleIsland")] BougainvilleIsland,
                [Description("Petropavlovsk_Kamchatsky_Old")] Petropavlovsk_Kamchatsky_Old,
                [Description("Fiji")] Fiji,
                [Description("CoordinatedUniversalTime12")] CoordinatedUniversalTime12,
                [Description("AucklandWellington")] AucklandWellington,
                [Description("AnadyrPetropavlovsk_Kamchatsky")] AnadyrPetropavlovsk_Kamchatsky,
                [Description("ChathamIslands")] ChathamIslands,
                [Description("Samoa")] Samoa,
                [Description("Nuku_alofa")] Nuku_alofa,
                [Description("CoordinatedUniversalTime13")] CoordinatedUniversalTime13,
                [Description("KiritimatiIsland")] KiritimatiIsland,
            // Names the configuration code uses: aliases where this enum has the same setting, else values of their own.
            None = 138,
            /// <summary>
            /// These names carry explicit values from 138, where None starts just above, up to 201.
            /// 138 is one past KiritimatiIsland at 137, so none of these 64 values coincides with a
            /// described member. Each is a separate value even where its spelling resembles an
            /// earlier name; for example, PacificTimeUSCanada is 143 while PacificTime_US_Canada is
            /// 8. None of them has a Description attribute.
            /// </summary>
            CoordinatedUniversalTimeMinus11 = 139,
            MalakalIslandAleutians = 140,
            Minus0900 = 141,
            BajaCaliforniaNorthWest = 142,
            PacificTimeUSCanada = 143,
            Minus0800 = 144,
            MountainTimeUSCanada = 145,
            ArizonaSonoraMexico = 146,
            GuadalajaraMexicoCityMonterry = 147,
            EasterIslandChile = 148,
            CentralTimeUSCanada = 149,
            TurksAndCaicosIslands = 150,
            IndianaEast = 151,
            EasternTimeUSCanada = 152,
            SantiagoPatagoniaChile = 153,
            CaraccasLaPazManausSanJuan = 154,
            CuiabaMatoGrossoBrazil = 155,
            VenezuelaCaracas = 156,
            AtlanticTimeCanada = 157,
            PasoBravoChaco = 158,
            NewfoundlandCanada = 159,
            Bahia = 160,
            St_PierreMiquelon = 161,
            PuntaArenaChile = 162,
            MontevideoUruguay = 163,
            BuenosAires = 164,
            Cayenne = 165,
            BrasiliaBrazil = 166,
            MidAtlanticOld = 167,
            Minus0200 = 168,
            CaboVerdeIs = 169,
            DublinLondon = 170,
            CasablancaMarrakech = 171,
            MonroviaIsleOfMan = 172,
            SarajevoWarsaw = 173,
            BrusselsCopenhagen = 174,
            BelgradePregue = 175,
            AmsterdamRome = 176,
            WestCentral = 177,
            HarareLusaka = 178,
            Gaza = 179,
            HelsinkiChisinau = 180,
            MoscowStPetersburgVolgograd = 181,
            PortLouisMauritiusProvidenceIslands = 182,
            IzevskSamara = 183,
            SriJayawardenapura = 184,
            ChennaiKolkataMumaiNewDehli = 185,
            YangonRangoon = 186,
            BarnaulGornoAltaisk = 187,
            Novosibirk = 188,
            BeijingChongqingHongkongUrumchi = 189,
            KualalumpurSingapore = 190,
            Yakutz96 = 191,
            GuamPortMoresbyQueensland = 192,
            SolomonIs = 193,
            NorfolkIslands = 194,
            Bougainvillle = 195,
            PetropaulskKamchatskyOld = 196,
            CoordinatedUniversalTimePlus12 = 197,
            AnadyrPetropaulskKamchatsky = 198,
            ChathamIslandsChaos = 199,
            NukualofaTonga = 200,
            /// <summary>
            /// Plus1300, at 201, is the highest value in the enum, so 202 to 255 of the byte range
            /// have no name.
            /// </summary>
            Plus1300 = 201,
            }
            /// <summary>
            /// Values 0 to 2. MM_DD_YY is 0, so DateFormat reports it until assigned. The separator
            /// character is held apart from this enum, in the byte DateDelimiter.
            /// </summary>
            public enum DateFormatEnum : byte
            {
                [Description("MM_DD_YY")] MM_DD_YY,
                [Description("DD_MM_YY")] DD_MM_YY,
                [Description("YY_MM_DD")] YY_MM_DD
            }
            /// <summary>
            /// TwelveHourWithAMPM is 0, so the default time format is the twelve-hour one;
            /// TwentyFourHour is 1.
            /// </summary>
            public enum TimeFormatEnum : byte
            {
                [Description("TwelveHourWithAMPM")] TwelveHourWithAMPM,
                [Description("TwentyFourHour")] TwentyFourHour
            }
            #endregion // enums

            #region Properties

            /// <summary>
            /// Each Changed flag is set to true by the matching setter whenever LoadingFromPIF is
            /// false. Within this class, nothing sets a flag back to false after the constructor,
            /// although the setters are public, so outside code can clear them. A flag records that
            /// an assignment happened, not that the value differs, so assigning the current value
            /// again still sets it.
            /// </summary>
            public bool ChangedCancelReports { get; set; }
            public bool ChangedEnableULCanadaCompliance { get; set; }
            public bool ChangedExpandedTestReport { get; set; }
            public bool ChangedOnSiteAuthorizationForRemoteFirmwareUpdate { get; set; }
            public bool ChangedACTagAlong { get; set; }
            public bool ChangedBuzzOnACBatFail { get; set; }
            public bool ChangedDuressOption { get; set; }
            public bool ChangedPersonalNotificationAttempts { get; set; }
            public bool ChangedEnclosureTamperEnable { get; set; }
            public bool ChangedSIACP01Compliant { get; set; }
            public bool ChangedGroundFaultDetection { get; set; }
            public bool ChangedCommTroubleSoundOptions { get; set; }
            public bool ChangedUL864FireCompliant { get; set; }
            public bool ChangedAreaTextField { get; set; }
            public bool ChangedACFailRestoralOnOccurrence { get; set; }
            public bool ChangedReservedSecondLanguageCustomText { get; set; }
            public bool ChangedBatteryFailRestoralReport { get; set; }
            public bool ChangedManualSilentAlarmAudibleOnCommTrouble { get; set; }
            public bool ChangedAutoCallIfLogThreshold { get; set; }
            public bool ChangedDaylightSavingTimeDST { get; set; }
            public bool ChangedSixHr12HrACFailReport { get; set; }
            public bool ChangedACFailTime { get; set; }
            public bool ChangedACFailDisplay { get; set; }
            public bool ChangedLogThresholdCount { get; set; }
            public bool ChangedReservedOldRPSPasscode { get; set; }
            public bool ChangedSDIConnector1Protocol { get; set; }
            public bool ChangedReservedForSDIConnector2Protocol { get; set; }
            public bool ChangedReservedForSDIConnector3Protocol { get; set; }
            public bool ChangedWirelessModuleType { get; set; }

            /// <summary>
            /// The keyfob and key flags follow the same rule. For the byte custom-function
            /// properties, the flag is set only when the 0 to 32 check passes, or when
            /// IgnoreLoadException lets a failing value through.
            /// </summary>
            public bool ChangedWirelessKeyfobFunctionACustomFunctionNumber { get; set; }
            public bool ChangedWirelessKeyfobFunctionBCustomFunctionNumber { get; set; }
            public bool ChangedWirelessKeyfobFunctionArmCustomFunctionNumberReserved { get; set; }
            public bool ChangedWirelessKeyfobFunctionDisarmCustomFunctionNumberReserved { get; set; }
            public bool ChangedWirelessKeyfobPanicOptions { get; set; }
            public bool ChangedAKeyResponse { get; set; }
            public bool ChangedAKeyCustomFunction { get; set; }
            public bool ChangedBKeyResponse { get; set; }
            public bool ChangedBKeyCustomFunction { get; set; }
            public bool ChangedCKeyResponse { get; set; }
            public bool ChangedCKeyCustomFunction { get; set; }
            public bool ChangedReservedForSecondLanguage { get; set; }
            /// <summary>
            /// For the two passcode arrays, and for ReservedOldRPSPasscode above, the flag responds
            /// only to replacing the whole array. Writing a single element, as XPathSetter does,
            /// leaves the flag as it was.
            /// </summary>
            public bool ChangedRpsPasscode { get; set; }
            public bool ChangedAutomationPasscode { get; set; }
            public bool ChangedApplicationAkaRSCAppPasscode { get; set; }
            public bool ChangedCallForServiceTextFirstLanguage { get; set; }
            public bool ChangedCallForServiceTextSecondLanguage { get; set; }
            public bool ChangedTimeSynchronizationRouteGroup { get; set; }

            /// <summary>
            /// Flags for the time zone offset, the daylight saving begin and end fields and the
            /// output numbers. Their setters differ only in whether a range check runs before the
            /// flag is set.
            /// </summary>
            public bool ChangedTimeZoneOffsetFromUTCInMinutes { get; set; }
            public bool ChangedDaylightSavingTimeBeginWeek { get; set; }
            public bool ChangedDaylightSavingTimeBeginMonth { get; set; }
            public bool ChangedDaylightSavingTimeBeginDayOfWeek { get; set; }
            public bool ChangedDaylightSavingTimeBeginHour { get; set; }
            public bool ChangedDaylightSavingTimeBeginMinute { get; set; }
            public bool ChangedDaylightSavingTimeEndWeek { get; set; }
            public bool ChangedDaylightSavingTimeEndMonth { get; set; }
            public bool ChangedDaylightSavingTimeEndDayOfWeek { get; set; }
            public bool ChangedDaylightSavingTimeEndHour { get; set; }
            public bool ChangedDaylightSavingTimeEndMinute { get; set; }
            public bool ChangedACFailureOutput { get; set; }
            public bool ChangedBatteryTroubleOutput { get; set; }
            public bool ChangedLogThresholdOutput { get; set; }

            public bool ChangedSummaryFireOutput { get; set; }
            public bool ChangedSummaryAlarmOutput { get; set; }
            public bool ChangedSummaryFireTroubleOutput { get; set; }
            public bool ChangedSummaryFireSupervisoryOutput { get; set; }
            public bool ChangedSummaryTroubleOutput { get; set; }
            public bool ChangedSummaryBurgSupervisoryOutput { get; set; }
            public bool ChangedSummaryGasOutput { get; set; }
            public bool ChangedSummaryGasSupervisoryOutput { get; set; }
            public bool ChangedSummaryGasTroubleOutput { get; set; }

            public bool ChangedSystemWideCredentialType { get; set; }
            public bool ChangedFireDrillDuration { get; set; }

            public bool ChangedDateFormat { get; set; }
            public bool ChangedDateDelimiter { get; set; }
            public bool ChangedTimeFormat { get; set; }
            public bool ChangedTimeZoneRegion { get; set; }
            public bool ChangedSystemTamperOption { get; set; }
            public bool ChangedReservedForFirmwareUpdateCode { get; set; }
            public bool ChangedReservedForFirmwareUpdateType { get; set; }
            public bool ChangedReservedForInstallerUserMode { get; set; }
            public bool ChangedReservedForUserMode { get; set; }
            #endregion

            #region Fields

            /// <summary>
            /// Backing fields start at their type default: false, 0, the enum member numbered 0, or
            /// null. Only the three byte arrays receive values in the constructor; the strings stay
            /// null until they are assigned.
            /// </summary>
            private bool m_CancelReports;
            private bool m_EnableULCanadaCompliance;
            private bool m_ExpandedTestReport;
            private bool m_OnSiteAuthorizationForRemoteFirmwareUpdate;
            private bool m_ACTagAlong;
            private bool m_BuzzOnACBatFail;
            private DuressOptionEnum m_DuressOption;
            /// <summary>
            /// Starts at 0 even though the setter rejects anything below 1. The range check runs
            /// only on assignment, so 1 to 6 is enforced from the first assignment through the
            /// property, not at construction.
            /// </summary>
            private byte m_PersonalNotificationAttempts;
            private bool m_EnclosureTamperEnable;
            private bool m_SIACP01Compliant;
            private bool m_GroundFaultDetection;
            private bool m_CommTroubleSoundOptions;
            private bool m_UL864FireCompliant;
            private bool m_AreaTextField;
            private bool m_ACFailRestoralOnOccurrence;
            private bool m_ReservedSecondLanguageCustomText;
            private bool m_BatteryFailRestoralReport;
            private bool m_ManualSilentAlarmAudibleOnCommTrouble;
            private bool m_AutoCallIfLogThreshold;
            private bool m_DaylightSavingTimeDST;
            private SixTwelveACFailReportEnum m_SixHr12HrACFailReport;
            private int m_ACFailTime;
            private byte m_ACFailDisplay;
            private int m_LogThresholdCount;
            /// <summary>
            /// Five bytes once the constructor has run. The getter returns this same array, so an
            /// element written by a caller changes the stored bytes directly, with no setter
            /// involved.
            /// </summary>
            private byte[] m_ReservedOldRPSPasscode;
            private byte m_SDIConnector1Protocol;
            private byte m_ReservedForSDIConnector2Protocol;
            private byte m_ReservedForSDIConnector3Protocol;
            private WirelessModuleTypeEnum m_WirelessModuleType;

            private byte m_WirelessKeyfobFunctionACustomFunctionNumber;
            private byte m_WirelessKeyfobFunctionBCustomFunctionNumber;
            private byte m_WirelessKeyfobFunctionArmCustomFunctionNumberReserved;
            private byte m_WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved;
            private KeyfobPanicEnum m_WirelessKeyfobPanicOptions;
            private KeyResponseEnum m_AKeyResponse;
            private byte m_AKeyCustomFunction;
            private KeyResponseEnum m_BKeyResponse;
            private byte m_BKeyCustomFunction;
            private KeyResponseEnum m_CKeyResponse;
            private byte m_CKeyCustomFunction;
            private byte m_ReservedForSecondLanguage;
            /// <summary>
            /// RpsPasscode and AutomationPasscode each receive a separate 24-byte array in the
            /// constructor. Index arguments passed to the XPath methods for them must stay within 0
            /// to 23.
            /// </summary>
            private byte[] m_RpsPasscode;
            private byte[] m_AutomationPasscode;
            /// <summary>
            /// The three strings start null. Their setters allow null, empty and whitespace-only
            /// values without applying the length check.
            /// </summary>
            private String m_ApplicationAkaRSCAppPasscode;
            private String m_CallForServiceTextFirstLanguage;
            private String m_CallForServiceTextSecondLanguage;
            private TimeSyncRouteGroupEnum m_TimeSynchronizationRouteGroup;

            /// <summary>
            /// Signed and unchecked, so negative offsets are held as given; for example, -300 and
            /// 330 are both stored unchanged.
            /// </summary>
            private int m_TimeZoneOffsetFromUTCInMinutes;
            /// <summary>
            /// The ten daylight saving bytes start at 0. That value lies inside the day, hour and
            /// minute ranges, but not inside the week and month ranges, which begin at 1.
            /// </summary>
            private byte m_DaylightSavingTimeBeginWeek;
            private byte m_DaylightSavingTimeBeginMonth;
            private byte m_DaylightSavingTimeBeginDayOfWeek;
            private byte m_DaylightSavingTimeBeginHour;
            private byte m_DaylightSavingTimeBeginMinute;
            private byte m_DaylightSavingTimeEndWeek;
            private byte m_DaylightSavingTimeEndMonth;
            private byte m_DaylightSavingTimeEndDayOfWeek;
            private byte m_DaylightSavingTimeEndHour;
            private byte m_DaylightSavingTimeEndMinute;
            /// <summary>
            /// The output numbers are ints that their setters do not check, so any value, including
            /// a negative one, is kept.
            /// </summary>
            private int m_ACFailureOutput;
            private int m_BatteryTroubleOutput;
            private int m_LogThresholdOutput;

            private int m_SummaryFireOutput;
            private int m_SummaryAlarmOutput;
            private int m_SummaryFireTroubleOutput;
            private int m_SummaryFireSupervisoryOutput;
            private int m_SummaryTroubleOutput;
            private int m_SummaryBurgSupervisoryOutput;
            private int m_SummaryGasOutput;
            private int m_SummaryGasSupervisoryOutput;
            private int m_SummaryGasTroubleOutput;

            private CredentialTypeFormatEnum m_SystemWideCredentialType;
            /// <summary>
            /// Starts at 0, which is below the 5 to 30 range the setter accepts on assignment.
            /// </summary>
            private int m_FireDrillDuration;

            private DateFormatEnum m_DateFormat;
            /// <summary>
            /// A raw byte stored with no check.
            /// </summary>
            private byte m_DateDelimiter;
            private TimeFormatEnum m_TimeFormat;
            private TimeZoneRegionEnum m_TimeZoneRegion;
            private SystemTamerOptionEnum m_SystemTamperOption;
            private byte m_ReservedForFirmwareUpdateCode;
            private byte m_ReservedForFirmwareUpdateType;
            private byte m_ReservedForInstallerUserMode;
            private byte m_ReservedForUserMode;

            #endregion

            #region Constructors

            /// <summary>
            /// The base constructor runs first. Every Changed flag is then cleared and the three
            /// byte arrays are created. The array assignments come last and go through the property
            /// setters.
            /// </summary>
            public PanelItem()
                : base()
            {
                // Clearing happens before the array assignments below, so those three assignments
                // are the only steps in the constructor that can turn a flag back on.
                ChangedCancelReports = false;
                ChangedEnableULCanadaCompliance = false;
                ChangedExpandedTestReport = false;
                ChangedOnSiteAuthorizationForRemoteFirmwareUpdate = false;
                ChangedACTagAlong = false;
                ChangedBuzzOnACBatFail = false;
                ChangedDuressOption = false;
                ChangedPersonalNotificationAttempts = false;
                ChangedEnclosureTamperEnable = false;
                ChangedSIACP01Compliant = false;
                ChangedGroundFaultDetection = false;
                ChangedCommTroubleSoundOptions = false;
                ChangedUL864FireCompliant = false;
                ChangedAreaTextField = false;
                ChangedACFailRestoralOnOccurrence = false;
                ChangedReservedSecondLanguageCustomText = false;
                ChangedBatteryFailRestoralReport = false;
                ChangedManualSilentAlarmAudibleOnCommTrouble = false;
                ChangedAutoCallIfLogThreshold = false;
                ChangedDaylightSavingTimeDST = false;
                ChangedSixHr12HrACFailReport = false;
                ChangedACFailTime = false;
                ChangedACFailDisplay = false;
                ChangedLogThresholdCount = false;
                ChangedReservedOldRPSPasscode = false;
                ChangedSDIConnector1Protocol = false;
                ChangedReservedForSDIConnector2Protocol = false;
                ChangedReservedForSDIConnector3Protocol = false;
                ChangedWirelessModuleType = false;
                ChangedWirelessKeyfobFunctionACustomFunctionNumber = false;
                ChangedWirelessKeyfobFunctionBCustomFunctionNumber = false;
                ChangedWirelessKeyfobFunctionArmCustomFunctionNumberReserved = false;
                ChangedWirelessKeyfobFunctionDisarmCustomFunctionNumberReserved = false;
                ChangedWirelessKeyfobPanicOptions = false;
                ChangedAKeyResponse = false;
                ChangedAKeyCustomFunction = false;
                ChangedBKeyResponse = false;
                ChangedBKeyCustomFunction = false;
                ChangedCKeyResponse = false;
                ChangedCKeyCustomFunction = false;
                ChangedReservedForSecondLanguage = false;
                ChangedRpsPasscode = false;
                ChangedAutomationPasscode = false;
                ChangedApplicationAkaRSCAppPasscode = false;
                ChangedCallForServiceTextFirstLanguage = false;
                ChangedCallForServiceTextSecondLanguage = false;
                ChangedTimeSynchronizationRouteGroup = false;
                ChangedTimeZoneOffsetFromUTCInMinutes = false;
                ChangedDaylightSavingTimeBeginWeek = false;
                ChangedDaylightSavingTimeBeginMonth = false;
                ChangedDaylightSavingTimeBeginDayOfWeek = false;
                ChangedDaylightSavingTimeBeginHour = false;
                ChangedDaylightSavingTimeBeginMinute = false;
                ChangedDaylightSavingTimeEndWeek = false;
                ChangedDaylightSavingTimeEndMonth = false;
                ChangedDaylightSavingTimeEndDayOfWeek = false;
                ChangedDaylightSavingTimeEndHour = false;
                ChangedDaylightSavingTimeEndMinute = false;
                ChangedACFailureOutput = false;
                ChangedBatteryTroubleOutput = false;
                ChangedLogThresholdOutput = false;
                ChangedSummaryFireOutput = false;
                ChangedSummaryAlarmOutput = false;
                ChangedSummaryFireTroubleOutput = false;
                ChangedSummaryFireSupervisoryOutput = false;
                ChangedSummaryTroubleOutput = false;
                ChangedSummaryBurgSupervisoryOutput = false;
                ChangedSummaryGasOutput = false;
                ChangedSummaryGasSupervisoryOutput = false;
                ChangedSummaryGasTroubleOutput = false;
                ChangedSystemWideCredentialType = false;
                ChangedFireDrillDuration = false;
                ChangedDateFormat = false;
                ChangedDateDelimiter = false;
                ChangedTimeFormat = false;
                ChangedTimeZoneRegion = false;
                ChangedSystemTamperOption = false;
                ChangedReservedForFirmwareUpdateCode = false;
                ChangedReservedForFirmwareUpdateType = false;
                ChangedReservedForInstallerUserMode = false;
                ChangedReservedForUserMode = false;
                // These assignments go through the setters. If LoadingFromPIF is false at this
                // point, ChangedReservedOldRPSPasscode, ChangedRpsPasscode and
                // ChangedAutomationPasscode end the constructor as true while every other flag is
                // false. The sizes, 5, 24 and 24 bytes, set the valid propertyIndex bounds for the
                // XPath methods.
                ReservedOldRPSPasscode = new byte[5];
                RpsPasscode = new byte[24];
                AutomationPasscode = new byte[24];
            }
            #endregion
            /// <summary>
            /// Unchecked setters such as this one have two steps. First the Changed flag is marked
            /// unless a PIF load is in progress, then the value is stored. Neither step can fail
            /// for a bool, so the flag and the field always change together.
            /// </summary>
            [Description("Cancel Reports: ")]
            public bool CancelReports
            {
                get { return m_CancelReports; }
                set 
                {
                    // During a PIF load the value is stored but the flag is left alone. A load
                    // therefore does not mark settings as changed, and a flag that was already
                    // true stays true.
                    if (!LoadingFromPIF)
                    {
                        ChangedCancelReports = true;
                    }
                    m_CancelReports = value; 
                }
            }

            [Description("Enable UL-Canada compliance: ")]
            public bool EnableULCanadaCompliance
            {
                get { return m_EnableULCanadaCompliance; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedEnableULCanadaCompliance = true;
                    }
                    m_EnableULCanadaCompliance = value; 
                }
            }

            [Description("Expanded Test Report: ")]
            public bool ExpandedTestReport
            {
                get { return m_ExpandedTestReport; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedExpandedTestReport = true;
                    }
                    m_ExpandedTestReport = value; 
                }
            }
            [Description("On-site authorization for remote firmware update: ")]
            public bool OnSiteAuthorizationForRemoteFirmwareUpdate
            {
                get { return m_OnSiteAuthorizationForRemoteFirmwareUpdate; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedOnSiteAuthorizationForRemoteFirmwareUpdate = true;
                    }
                    m_OnSiteAuthorizationForRemoteFirmwareUpdate = value;
                }
            }

            [Description("AC Tag Along: ")]
            public bool ACTagAlong
            {
                get { return m_ACTagAlong; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedACTagAlong = true;
                    }
                    m_ACTagAlong = value; 
                }
            }

            [Description("Buzz on AC / Bat Fail: ")]
            public bool BuzzOnACBatFail
            {
                get { return m_BuzzOnACBatFail; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedBuzzOnACBatFail = true;
                    }
                    m_BuzzOnACBatFail = value; 
                }
            }

            /// <summary>
            /// Enum setters do not check membership. Any byte cast to DuressOptionEnum, for example
            /// (DuressOptionEnum)9, is stored and flagged. DuressPlus2 and DuressPlusTwo both store
            /// the byte 2.
            /// </summary>
            [Description("Duress Option: ")]
            public DuressOptionEnum DuressOption
            {
                get { return m_DuressOption; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedDuressOption = true;
                    }
                    m_DuressOption = value; 
                }
            }

            /// <summary>
            /// A range-checked setter. The value is tested first. On failure, the problem is logged
            /// and, unless IgnoreLoadException is set, thrown as ValidationException before
            /// anything is stored. Only after that does the usual flag-and-store pair run. The
            /// accepted range for this byte is 1 to 6, so 0 and 7 both fail; setting 7 logs "Range
            /// exception. Setting PanelItem.PersonalNotificationAttempts to 7: Valid range from
            /// 1-6."
            /// </summary>
            [Description("Personal notification attempts: ")]
            public byte PersonalNotificationAttempts
            {
                get { return m_PersonalNotificationAttempts; }
                set
                {
                    // A new PIFValidator is created on each assignment. Its pattern holds the same
                    // bounds that the two message strings below repeat as literal text, so
                    // changing the range means editing the pattern and both messages together.
                    if (!(new PIFValidator()).Validate(@"Rg{[1-6]}", value))
                    {
                        // Inside a setter, GetCurrentMethod returns the accessor, whose name
                        // carries the set_ prefix. Removing the first four characters turns
                        // set_PersonalNotificationAttempts into PersonalNotificationAttempts for
                        // the message. A name without that prefix is used as it is.
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        // The log entry is written whether or not the exception follows, so a
                        // failure ignored during a load still leaves a record. GetType().Name
                        // gives the runtime type, so for a subclass instance the subclass's name
                        // appears instead of PanelItem.
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-6.",
                            this.GetType().Name, propertyName, value.ToString()));
                        // If IgnoreLoadException is set, the out-of-range value falls through to
                        // the store below and is kept, with its flag marked when LoadingFromPIF is
                        // false. If it is clear, the throw leaves both the field and its Changed
                        // flag untouched.
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-6.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedPersonalNotificationAttempts = true;
                    }
                    m_PersonalNotificationAttempts = value; 
                }
            }

            [Description("Enclosure Tamper Enable: ")]
            public bool EnclosureTamperEnable
            {
                get { return m_EnclosureTamperEnable; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedEnclosureTamperEnable = true;
                    }
                    m_EnclosureTamperEnable = value; 
                }
            }

            [Description("SIA CP-01 compliant: ")]
            public bool SIACP01Compliant
            {
                get { return m_SIACP01Compliant; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedSIACP01Compliant = true;
                    }
                    m_SIACP01Compliant = value;
                }
            }

            [Description("Ground Fault Detection: ")]
            public bool GroundFaultDetection
            {
                get { return m_GroundFaultDetection; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedGroundFaultDetection = true;
                    }
                    m_GroundFaultDetection = value;
                }
            }

            [Description("Comm trouble sound options: ")]
            public bool CommTroubleSoundOptions
            {
                get { return m_CommTroubleSoundOptions; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedCommTroubleSoundOptions = true;
                    }
                    m_CommTroubleSoundOptions = value;
                }
            }

            [Description("UL864 Fire compliant: ")]
            public bool UL864FireCompliant
            {
                get { return m_UL864FireCompliant; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedUL864FireCompliant = true;
                    }
                    m_UL864FireCompliant = value; 
                }
            }

            [Description("Area Text Field: ")]
            public bool AreaTextField
            {
                get { return m_AreaTextField; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedAreaTextField = true;
                    }
                    m_AreaTextField = value; 
                }
            }

            [Description("AC Fail/Restoral On Occurrence: ")]
            public bool ACFailRestoralOnOccurrence
            {
                get { return m_ACFailRestoralOnOccurrence; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedACFailRestoralOnOccurrence = true;
                    }
                    m_ACFailRestoralOnOccurrence = value;
                }
            }

            [Description("Reserved - Second Language Custom Text: ")]
            public bool ReservedSecondLanguageCustomText
            {
                get { return m_ReservedSecondLanguageCustomText; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedReservedSecondLanguageCustomText = true;
                    }
                    m_ReservedSecondLanguageCustomText = value;
                }
            }

            [Description("Battery Fail/Restoral Report: ")]
            public bool BatteryFailRestoralReport
            {
                get { return m_BatteryFailRestoralReport; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedBatteryFailRestoralReport = true;
                    }
                    m_BatteryFailRestoralReport = value;
                }
            }

            [Description("Manual Silent Alarm Audible on Comm Trouble: ")]
            public bool ManualSilentAlarmAudibleOnCommTrouble
            {
                get { return m_ManualSilentAlarmAudibleOnCommTrouble; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedManualSilentAlarmAudibleOnCommTrouble = true;
                    }
                    m_ManualSilentAlarmAudibleOnCommTrouble = value;
                }
            }

            [Description("Auto Call If Log Threshold: ")]
            public bool AutoCallIfLogThreshold
            {
                get { return m_AutoCallIfLogThreshold; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedAutoCallIfLogThreshold = true;
                    }
                    m_AutoCallIfLogThreshold = value; 
                }
            }

            [Description("Daylight Saving Time DST: ")]
            public bool DaylightSavingTimeDST
            {
                get { return m_DaylightSavingTimeDST; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedDaylightSavingTimeDST = true;
                    }
                    m_DaylightSavingTimeDST = value;
                }
            }
            [Description("6 hr/12 hr AC Fail Report: ")]
            public SixTwelveACFailReportEnum SixHr12HrACFailReport
            {
                get { return m_SixHr12HrACFailReport; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedSixHr12HrACFailReport = true;
                    }
                    m_SixHr12HrACFailReport = value; 
                }
            }

            /// <summary>
            /// Int range 0 to 5400 inclusive. 5400 passes; 5401 and -1 fail. Setting 6000 logs and,
            /// unless the failure is ignored, throws with "Valid range from 0-5400." at the end of
            /// the message.
            /// </summary>
            [Description("AC Fail Time: ")]
            public int ACFailTime
            {
                get { return m_ACFailTime; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[0-5400]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-5400.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-5400.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedACFailTime = true;
                    }

                    m_ACFailTime = value;
                }
            }

            /// <summary>
            /// A byte stored with no range check, so any value from 0 to 255 is accepted.
            /// </summary>
            [Description("AC Fail Display: ")]
            public byte ACFailDisplay
            {
                get { return m_ACFailDisplay; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedACFailDisplay = true;
                    }
                    m_ACFailDisplay = value; 
                }
            }

            /// <summary>
            /// Accepts 0 to 2047, so 2048 is the first value refused even though the int type
            /// allows far more. Negative counts are refused as well.
            /// </summary>
            [Description("Log Threshold Count: ")]
            public int LogThresholdCount
            {
                get { return m_LogThresholdCount; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[0-2047]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2047.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2047.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedLogThresholdCount = true;
                    }
                    m_LogThresholdCount = value; 
                }
            }

            /// <summary>
            /// Stores whatever array reference it is given, with no length or null check. If the
            /// array is shorter or null, the indexed reads and writes in the XPath methods fail for
            /// indexes that the 5-byte default array would allow.
            /// </summary>
            [Description("Reserved Old RPS passcode: ")]
            public byte[] ReservedOldRPSPasscode
            {
                get { return m_ReservedOldRPSPasscode; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedReservedOldRPSPasscode = true;
                    }
                    m_ReservedOldRPSPasscode = value; 
                }
            }

            /// <summary>
            /// Accepts only 0, 1 or 2; 3 is the smallest byte refused. As in every checked setter,
            /// the failure message is built twice, once for the log and once for the exception.
            /// </summary>
            [Description("SDI Connector 1 Protocol: ")]
            public byte SDIConnector1Protocol
            {
                get { return m_SDIConnector1Protocol; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[0-2]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedSDIConnector1Protocol = true;
                    }
                    m_SDIConnector1Protocol = value; 
                }
            }

            /// <summary>
            /// The two reserved connector protocols use the same 0 to 2 check as
            /// SDIConnector1Protocol. The message wording is identical apart from the property
            /// name, which comes from the accessor.
            /// </summary>
            [Description("Reserved for SDI Connector 2 Protocol: ")]
            public byte ReservedForSDIConnector2Protocol
            {
                get { return m_ReservedForSDIConnector2Protocol; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[0-2]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedReservedForSDIConnector2Protocol = true;
                    }
                    m_ReservedForSDIConnector2Protocol = value; 
                }
            }

            /// <summary>
            /// Same 0 to 2 check and message as the connector 2 setter; only the flag and the field
            /// differ.
            /// </summary>
            [Description("Reserved for SDI Connector 3 Protocol: ")]
            public byte ReservedForSDIConnector3Protocol
            {
                get { return m_ReservedForSDIConnector3Protocol; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[0-2]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedReservedForSDIConnector3Protocol = true;
                    }
                    m_ReservedForSDIConnector3Protocol = value; 
                }
            }

            /// <summary>
            /// No check here, even though the enum remark gives 0 to 2. A cast byte such as
            /// (WirelessModuleTypeEnum)5 is stored and flagged.
            /// </summary>
            [Description("Wireless Module Type: ")]
            public WirelessModuleTypeEnum WirelessModuleType
            {
                get { return m_WirelessModuleType; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedWirelessModuleType = true;
                    }
                    m_WirelessModuleType = value; 
                }
            }

            /// <summary>
            /// Accepts 0 to 32, which is thirty-three values; 33 is the first refused. The same
            /// range applies to function B, to the Arm and Disarm numbers, and to the A, B and C
            /// key custom functions.
            /// </summary>
            [Description("Wireless Keyfob Function A Custom Function Number: ")]
            public byte WirelessKeyfobFunctionACustomFunctionNumber
            {
                get { return m_WirelessKeyfobFunctionACustomFunctionNumber; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[0-32]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedWirelessKeyfobFunctionACustomFunctionNumber = true;
                    }
                    m_WirelessKeyfobFunctionACustomFunctionNumber = value; 
                }
            }

            [Description("Wireless Keyfob Function B Custom Function Number: ")]
            public byte WirelessKeyfobFunctionBCustomFunctionNumber
            {
                get { return m_WirelessKeyfobFunctionBCustomFunctionNumber; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[0-32]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedWirelessKeyfobFunctionBCustomFunctionNumber = true;
                    }
                    m_WirelessKeyfobFunctionBCustomFunctionNumber = value;
                }
            }

            /// <summary>
            /// The Arm and Disarm numbers are checked against 0 to 32 exactly like functions A and
            /// B, so being reserved does not relax their validation.
            /// </summary>
            [Description("Wireless Keyfob Function Arm Custom Function Number reserved: ")]
            public byte WirelessKeyfobFunctionArmCustomFunctionNumberReserved
            {
                get { return m_WirelessKeyfobFunctionArmCustomFunctionNumberReserved; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[0-32]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedWirelessKeyfobFunctionArmCustomFunctionNumberReserved = true;
                    }
                    m_WirelessKeyfobFunctionArmCustomFunctionNumberReserved = value;
                }
            }

            [Description("Wireless Keyfob Function Disarm Custom Function Number reserved: ")]
            public byte WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved
            {
                get { return m_WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[0-32]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedWirelessKeyfobFunctionDisarmCustomFunctionNumberReserved = true;
                    }
                    m_WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved = value;
                }
            }

            /// <summary>
            /// An unchecked enum setter; the value is Disabled, 0, before any assignment.
            /// </summary>
            [Description("Wireless Keyfob Panic Options: ")]
            public KeyfobPanicEnum WirelessKeyfobPanicOptions
            {
                get { return m_WirelessKeyfobPanicOptions; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedWirelessKeyfobPanicOptions = true;
                    }
                    m_WirelessKeyfobPanicOptions = value; 
                }
            }

            /// <summary>
            /// The key response and its custom function are independent properties. Nothing in this
            /// class requires a custom function number when the response is KeyCustomFunction, or
            /// clears one when it is not.
            /// </summary>
            [Description("A Key Response: ")]
            public KeyResponseEnum AKeyResponse
            {
                get { return m_AKeyResponse; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedAKeyResponse = true;
                    }
                    m_AKeyResponse = value; 
                }
            }

            /// <summary>
            /// Same 0 to 32 check as the keyfob function numbers. The message names
            /// AKeyCustomFunction because the name is taken from the accessor.
            /// </summary>
            [Description("A Key Custom Function: ")]
            public byte AKeyCustomFunction
            {
                get { return m_AKeyCustomFunction; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[0-32]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedAKeyCustomFunction = true;
                    }
                    m_AKeyCustomFunction = value; 
                }
            }

            /// <summary>
            /// Same unchecked pattern as AKeyResponse, with its own flag and field.
            /// </summary>
            [Description("B Key Response: ")]
            public KeyResponseEnum BKeyResponse
            {
                get { return m_BKeyResponse; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedBKeyResponse = true;
                    }
                    m_BKeyResponse = value; 
                }
            }

            /// <summary>
            /// Same 0 to 32 check as AKeyCustomFunction; the B and C key custom functions are
            /// validated independently of each other.
            /// </summary>
            [Description("B Key Custom Function: ")]
            public byte BKeyCustomFunction
            {
                get { return m_BKeyCustomFunction; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[0-32]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedBKeyCustomFunction = true;
                    }
                    m_BKeyCustomFunction = value; 
                }
            }

            [Description("C Key Response: ")]
            public KeyResponseEnum CKeyResponse
            {
                get { return m_CKeyResponse; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedCKeyResponse = true;
                    }
                    m_CKeyResponse = value; 
                }
            }

            [Description("C Key Custom Function: ")]
            public byte CKeyCustomFunction
            {
                get { return m_CKeyCustomFunction; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[0-32]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedCKeyCustomFunction = true;
                    }
                    m_CKeyCustomFunction = value; 
                }
            }

            /// <summary>
            /// A byte stored without a check.
            /// </summary>
            [Description("Reserved for Second Language: ")]
            public byte ReservedForSecondLanguage
            {
                get { return m_ReservedForSecondLanguage; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedReservedForSecondLanguage = true;
                    }
                    m_ReservedForSecondLanguage = value; 
                }
            }

            /// <summary>
            /// Like the other array properties, the setter keeps the reference it is given. The
            /// 24-byte array from the constructor is the size the XPath index calls expect.
            /// </summary>
            [Description("Rps Passcode: ")]
            public byte[] RpsPasscode
            {
                get { return m_RpsPasscode; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedRpsPasscode = true;
                    }
                    m_RpsPasscode = value; 
                }
            }

            /// <summary>
            /// A separate 24-byte array from RpsPasscode. Nothing in this class copies between the
            /// two, so writing one leaves the other as it was.
            /// </summary>
            [Description("Automation Passcode: ")]
            public byte[] AutomationPasscode
            {
                get { return m_AutomationPasscode; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedAutomationPasscode = true;
                    }
                    m_AutomationPasscode = value; 
                }
            }

            /// <summary>
            /// A string length check instead of a range check. Text longer than 24 characters is
            /// logged and, unless IgnoreLoadException is set, refused with ValidationException
            /// before the flag or the field changes.
            /// </summary>
            [Description("Application aka RSC app Passcode: ")]
            public String ApplicationAkaRSCAppPasscode
            {
                get { return m_ApplicationAkaRSCAppPasscode; }
                set 
                {
                    // The length test applies only to values that are not null, empty or
                    // whitespace-only. Null and a string of 30 spaces therefore both pass, while a
                    // 24-character value passes and a 25-character one fails.
                    if (!String.IsNullOrWhiteSpace(value) && value.Length > 24)
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        // The message reports the type and property names but not the rejected
                        // text or its length.
                        m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ",
                            this.GetType().Name, propertyName));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ",
                            this.GetType().Name, propertyName));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedApplicationAkaRSCAppPasscode = true;
                    }
                    m_ApplicationAkaRSCAppPasscode = value; 
                }
            }

            /// <summary>
            /// Same length pattern with a limit of 32: 32 characters pass, 33 fail, and null or
            /// whitespace-only text skips the test.
            /// </summary>
            [Description("Call for Service Text First Language: ")]
            public String CallForServiceTextFirstLanguage
            {
                get { return m_CallForServiceTextFirstLanguage; }
                set
                {
                    if (!String.IsNullOrWhiteSpace(value) && value.Length > 32)
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ",
                            this.GetType().Name, propertyName));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ",
                            this.GetType().Name, propertyName));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedCallForServiceTextFirstLanguage = true;
                    }
                    m_CallForServiceTextFirstLanguage = value;
                }
            }

            /// <summary>
            /// Second-language text follows the same 32-character rule as the first language. The
            /// two are checked separately and have separate flags.
            /// </summary>
            [Description("Call for Service Text Second Language: ")]
            public String CallForServiceTextSecondLanguage
            {
                get { return m_CallForServiceTextSecondLanguage; }
                set
                {
                    if (!String.IsNullOrWhiteSpace(value) && value.Length > 32)
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ",
                            this.GetType().Name, propertyName));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ",
                            this.GetType().Name, propertyName));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedCallForServiceTextSecondLanguage = true;
                    }
                    m_CallForServiceTextSecondLanguage = value;
                }
            }

            /// <summary>
            /// Any TimeSyncRouteGroupEnum value is stored without a check, including the alias
            /// names. Assigning Primary stores 1, the same byte as RouteGroup1; Service stores 5.
            /// </summary>
            [Description("Time Synchronization Route Group: ")]
            public TimeSyncRouteGroupEnum TimeSynchronizationRouteGroup
            {
                get { return m_TimeSynchronizationRouteGroup; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedTimeSynchronizationRouteGroup = true;
                    }
                    m_TimeSynchronizationRouteGroup = value; 
                }
            }

            /// <summary>
            /// Signed minutes with no check: -300, 0 and 330 are all kept as given. Nothing in this
            /// class keeps the offset consistent with TimeZoneRegion or with the daylight saving
            /// fields.
            /// </summary>
            [Description("Time Zone Offset from UTC in minutes: ")]
            public int TimeZoneOffsetFromUTCInMinutes
            {
                get { return m_TimeZoneOffsetFromUTCInMinutes; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedTimeZoneOffsetFromUTCInMinutes = true;
                    }
                    m_TimeZoneOffsetFromUTCInMinutes = value; 
                }
            }

            /// <summary>
            /// The week number is checked against 1 to 5. The field's starting value, 0, would
            /// itself be refused if it were assigned.
            /// </summary>
            [Description("Daylight Saving Time Begin Week: ")]
            public byte DaylightSavingTimeBeginWeek
            {
                get { return m_DaylightSavingTimeBeginWeek; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[1-5]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-5.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-5.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedDaylightSavingTimeBeginWeek = true;
                    }
                    m_DaylightSavingTimeBeginWeek = value;
                }
            }

            /// <summary>
            /// The month is checked against 1 to 12; 0 and 13 fail.
            /// </summary>
            [Description("Daylight Saving Time Begin Month: ")]
            public byte DaylightSavingTimeBeginMonth
            {
                get { return m_DaylightSavingTimeBeginMonth; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[1-12]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-12.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-12.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedDaylightSavingTimeBeginMonth = true;
                    }
                    m_DaylightSavingTimeBeginMonth = value;
                }
            }

            /// <summary>
            /// The day of week is checked against 0 to 6, seven values, so 7 fails. This range
            /// starts at 0, while the week and month ranges start at 1.
            /// </summary>
            [Description("Daylight Saving Time Begin Day Of Week: ")]
            public byte DaylightSavingTimeBeginDayOfWeek
            {
                get { return m_DaylightSavingTimeBeginDayOfWeek; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[0-6]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-6.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-6.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedDaylightSavingTimeBeginDayOfWeek = true;
                    }
                    m_DaylightSavingTimeBeginDayOfWeek = value;
                }
            }

            /// <summary>
            /// The hour is checked against 0 to 23; 24 fails.
            /// </summary>
            [Description("Daylight Saving Time Begin Hour: ")]
            public byte DaylightSavingTimeBeginHour
            {
                get { return m_DaylightSavingTimeBeginHour; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[0-23]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-23.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-23.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedDaylightSavingTimeBeginHour = true;
                    }
                    m_DaylightSavingTimeBeginHour = value;
                }
            }

            /// <summary>
            /// The minute is checked against 0 to 59; 60 fails.
            /// </summary>
            [Description("Daylight Saving Time Begin Minute: ")]
            public byte DaylightSavingTimeBeginMinute
            {
                get { return m_DaylightSavingTimeBeginMinute; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[0-59]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-59.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-59.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedDaylightSavingTimeBeginMinute = true;
                    }
                    m_DaylightSavingTimeBeginMinute = value;
                }
            }

            /// <summary>
            /// The end fields repeat the begin fields' ranges: week 1 to 5, month 1 to 12, day 0 to
            /// 6, hour 0 to 23, minute 0 to 59. No check compares begin with end, so an end that
            /// falls before the begin is accepted.
            /// </summary>
            [Description("Daylight Saving Time End Week: ")]
            public byte DaylightSavingTimeEndWeek
            {
                get { return m_DaylightSavingTimeEndWeek; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[1-5]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-5.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-5.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedDaylightSavingTimeEndWeek = true;
                    }
                    m_DaylightSavingTimeEndWeek = value;
                }
            }

            [Description("Daylight Saving Time End Month: ")]
            public byte DaylightSavingTimeEndMonth
            {
                get { return m_DaylightSavingTimeEndMonth; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[1-12]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-12.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-12.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedDaylightSavingTimeEndMonth = true;
                    }
                    m_DaylightSavingTimeEndMonth = value;
                }
            }

            [Description("Daylight Saving Time End Day Of Week: ")]
            public byte DaylightSavingTimeEndDayOfWeek
            {
                get { return m_DaylightSavingTimeEndDayOfWeek; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[0-6]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-6.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-6.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedDaylightSavingTimeEndDayOfWeek = true;
                    }
                    m_DaylightSavingTimeEndDayOfWeek = value;
                }
            }

            [Description("Daylight Saving Time End Hour: ")]
            public byte DaylightSavingTimeEndHour
            {
                get { return m_DaylightSavingTimeEndHour; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[0-23]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-23.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-23.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedDaylightSavingTimeEndHour = true;
                    }
                    m_DaylightSavingTimeEndHour = value;
                }
            }

            [Description("Daylight Saving Time End Minute: ")]
            public byte DaylightSavingTimeEndMinute
            {
                get { return m_DaylightSavingTimeEndMinute; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[0-59]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-59.",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-59.",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedDaylightSavingTimeEndMinute = true;
                    }
                    m_DaylightSavingTimeEndMinute = value;
                }
            }

            /// <summary>
            /// The output numbers are ints with no check; any value, including 0 or a negative
            /// number, is stored as given.
            /// </summary>
            [Description("AC Failure Output: ")]
            public int ACFailureOutput
            {
                get { return m_ACFailureOutput; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedACFailureOutput = true;
                    }
                    m_ACFailureOutput = value; 
                }
            }

            [Description("Battery Trouble Output: ")]
            public int BatteryTroubleOutput
            {
                get { return m_BatteryTroubleOutput; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedBatteryTroubleOutput = true;
                    }
                    m_BatteryTroubleOutput = value; 
                }
            }

            [Description("Log Threshold Output: ")]
            public int LogThresholdOutput
            {
                get { return m_LogThresholdOutput; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedLogThresholdOutput = true;
                    }
                    m_LogThresholdOutput = value; 
                }
            }

            /// <summary>
            /// The nine summary outputs follow the same unchecked pattern as the AC, battery and
            /// log threshold outputs, each with its own flag.
            /// </summary>
            [Description("Summary Fire Output: ")]
            public int SummaryFireOutput
            {
                get { return m_SummaryFireOutput; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedSummaryFireOutput = true;
                    }
                    m_SummaryFireOutput = value; 
                }
            }

            [Description("Summary Alarm Output: ")]
            public int SummaryAlarmOutput
            {
                get { return m_SummaryAlarmOutput; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedSummaryAlarmOutput = true;
                    }
                    m_SummaryAlarmOutput = value; 
                }
            }

            [Description("Summary Fire Trouble Output: ")]
            public int SummaryFireTroubleOutput
            {
                get { return m_SummaryFireTroubleOutput; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedSummaryFireTroubleOutput = true;
                    }
                    m_SummaryFireTroubleOutput = value; 
                }
            }

            [Description("Summary Fire Supervisory Output: ")]
            public int SummaryFireSupervisoryOutput
            {
                get { return m_SummaryFireSupervisoryOutput; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedSummaryFireSupervisoryOutput = true;
                    }
                    m_SummaryFireSupervisoryOutput = value; 
                }
            }

            [Description("Summary Trouble Output: ")]
            public int SummaryTroubleOutput
            {
                get { return m_SummaryTroubleOutput; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedSummaryTroubleOutput = true;
                    }
                    m_SummaryTroubleOutput = value; 
                }
            }

            [Description("Summary Burg Supervisory Output: ")]
            public int SummaryBurgSupervisoryOutput
            {
                get { return m_SummaryBurgSupervisoryOutput; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedSummaryBurgSupervisoryOutput = true;
                    }
                    m_SummaryBurgSupervisoryOutput = value; 
                }
            }

            [Description("Summary Gas Output: ")]
            public int SummaryGasOutput
            {
                get { return m_SummaryGasOutput; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedSummaryGasOutput = true;
                    }
                    m_SummaryGasOutput = value; 
                }
            }

            [Description("Summary Gas Supervisory Output: ")]
            public int SummaryGasSupervisoryOutput
            {
                get { return m_SummaryGasSupervisoryOutput; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedSummaryGasSupervisoryOutput = true;
                    }
                    m_SummaryGasSupervisoryOutput = value; 
                }
            }

            [Description("Summary Gas Trouble Output: ")]
            public int SummaryGasTroubleOutput
            {
                get { return m_SummaryGasTroubleOutput; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedSummaryGasTroubleOutput = true;
                    }
                    m_SummaryGasTroubleOutput = value; 
                }
            }

            /// <summary>
            /// An unchecked enum setter; the value is Wiegand26Bit, 0, until set.
            /// </summary>
            [Description("System Wide Credential Type: ")]
            public CredentialTypeFormatEnum SystemWideCredentialType
            {
                get { return m_SystemWideCredentialType; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedSystemWideCredentialType = true;
                    }
                    m_SystemWideCredentialType = value; 
                }
            }

            /// <summary>
            /// Range 5 to 30; 4 and 31 fail. The message wording differs from the other range
            /// messages: it ends with "Valid range for fire drill duration is 5 - 30" and has no
            /// full stop.
            /// </summary>
            [Description("Fire Drill Duration: ")]
            public int FireDrillDuration
            {
                get { return m_FireDrillDuration; }
                set
                {
                    if (!(new PIFValidator()).Validate(@"Rg{[5-30]}", value))
                    {
                        String propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range for fire drill duration is 5 - 30",
                            this.GetType().Name, propertyName, value.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range for fire drill duration is 5 - 30",
                            this.GetType().Name, propertyName, value.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        ChangedFireDrillDuration = true;
                    }
                    m_FireDrillDuration = value; 
                }
            }

            /// <summary>
            /// An unchecked enum setter; the value is MM_DD_YY, 0, until set.
            /// </summary>
            [Description("Date Format: ")]
            public DateFormatEnum DateFormat
            {
                get { return m_DateFormat; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedDateFormat = true;
                    }
                    m_DateFormat = value; 
                }
            }

            /// <summary>
            /// A byte with no check, kept apart from DateFormat and tracked by its own flag,
            /// ChangedDateDelimiter.
            /// </summary>
            [Description("Date Format: ")]
            public byte DateDelimiter
            {
                get { return m_DateDelimiter; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedDateDelimiter = true;
                    }
                    m_DateDelimiter = value; 
                }
            }

            /// <summary>
            /// An unchecked enum setter; the value is TwelveHourWithAMPM, 0, until set.
            /// </summary>
            [Description("Time Format: ")]
            public TimeFormatEnum TimeFormat
            {
                get { return m_TimeFormat; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedTimeFormat = true;
                    }
                    m_TimeFormat = value; 
                }
            }
            /// <summary>
            /// Accepts the described regions 0 to 137, the explicitly numbered names 138 to 201 and
            /// any other cast byte, without telling them apart.
            /// </summary>
            [Description("RPS Time Zone Region: ")]
            public TimeZoneRegionEnum TimeZoneRegion
            {
                get { return m_TimeZoneRegion; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedTimeZoneRegion = true;
                    }
                    m_TimeZoneRegion = value; 
                }
            }
            /// <summary>
            /// Stores SystemTamerOptionEnum, with the type name spelled as declared, and applies no
            /// check.
            /// </summary>
            [Description("System Tamper Option: ")]
            public SystemTamerOptionEnum SystemTamperOption
            {
                get { return m_SystemTamperOption; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedSystemTamperOption = true;
                    }
                    m_SystemTamperOption = value; 
                }
            }

            /// <summary>
            /// The four reserved byte settings from here to the end of the properties are stored
            /// without checks, each with its own flag.
            /// </summary>
            [Description("Reserved for Firmware Update Code: ")]
            public byte ReservedForFirmwareUpdateCode
            {
                get { return m_ReservedForFirmwareUpdateCode; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedReservedForFirmwareUpdateCode = true;
                    }
                    m_ReservedForFirmwareUpdateCode = value; 
                }
            }

            [Description("Reserved for Firmware Update Type: ")]
            public byte ReservedForFirmwareUpdateType
            {
                get { return m_ReservedForFirmwareUpdateType; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedReservedForFirmwareUpdateType = true;
                    }
                    m_ReservedForFirmwareUpdateType = value; 
                }
            }

            [Description("Reserved for Installer User Mode: ")]
            public byte ReservedForInstallerUserMode
            {
                get { return m_ReservedForInstallerUserMode; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedReservedForInstallerUserMode = true;
                    }
                    m_ReservedForInstallerUserMode = value; 
                }
            }

            [Description("Reserved for User Mode: ")]
            public byte ReservedForUserMode
            {
                get { return m_ReservedForUserMode; }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        ChangedReservedForUserMode = true;
                    }
                    m_ReservedForUserMode = value; 
                }
            }

            #region Log instance

            /// <summary>
            /// Field initializers run before the base constructor, so this reference is set before
            /// any base code runs. Each instance takes RPSLog.LogSingleton, and every failed range
            /// or length check logs through it with Info.
            /// </summary>
            private RPSLog m_RPSLog = RPSLog.LogSingleton;

            #endregion

            #region XML tag IO methods

            /// <summary>
            /// Gets the value of the property "propertyName" as a string.
            /// </summary>
            /// <param name="propertyName">The name of the property.</param>
            /// <param name="propertyIndex">The index into array properties.</param>
            /// <returns>The value of the property as a string.</returns>
            new public virtual String XPathGetter(String propertyName, int propertyIndex)
            {
                // Starts empty, so a name that matches no case returns String.Empty rather than
                // null, and no error is raised. The method is declared new, so code holding a
                // BaseSubItem reference calls the base method instead of this one.
                String value = String.Empty;
                // Lower-casing lets callers pass names in any case; for example, ACFailTime,
                // acfailtime and ACFAILTIME all reach the same case. A null propertyName throws
                // NullReferenceException at this call.
                propertyName = propertyName.ToLower();
                // Each case reads through the property getter, so it returns whatever the field
                // holds, including a value that IgnoreLoadException let through out of range.
                switch (propertyName)
                {
                    // Bools, bytes, ints, enums and strings all go through converter.ToString, so
                    // the text form of every setting is decided in converter rather than here.
                    case "cancelreports": value = converter.ToString(CancelReports); break;
                    case "enableulcanadacompliance": value = converter.ToString(EnableULCanadaCompliance); break;
                    case "expandedtestreport": value = converter.ToString(ExpandedTestReport); break;
                    case "onsiteauthorizationforremotefirmwareupdate": value = converter.ToString(OnSiteAuthorizationForRemoteFirmwareUpdate); break;
                    case "actagalong": value = converter.ToString(ACTagAlong); break;
                    case "buzzonacbatfail": value = converter.ToString(BuzzOnACBatFail); break;
                    case "duressoption": value = converter.ToString(DuressOption); break;
                    case "personalnotificationattempts": value = converter.ToString(PersonalNotificationAttempts); break;
                    case "enclosuretamperenable": value = converter.ToString(EnclosureTamperEnable); break;
                    case "siacp01compliant": value = converter.ToString(SIACP01Compliant); break;
                    case "groundfaultdetection": value = converter.ToString(GroundFaultDetection); break;
                    case "commtroublesoundoptions": value = converter.ToString(CommTroubleSoundOptions); break;
                    case "ul864firecompliant": value = converter.ToString(UL864FireCompliant); break;
                    case "areatextfield": value = converter.ToString(AreaTextField); break;
                    case "acfailrestoralonoccurrence": value = converter.ToString(ACFailRestoralOnOccurrence); break;
                    case "reservedsecondlanguagecustomtext": value = converter.ToString(ReservedSecondLanguageCustomText); break;
                    case "batteryfailrestoralreport": value = converter.ToString(BatteryFailRestoralReport); break;
                    case "manualsilentalarmaudibleoncommtrouble": value = converter.ToString(ManualSilentAlarmAudibleOnCommTrouble); break;
                    case "autocalliflogthreshold": value = converter.ToString(AutoCallIfLogThreshold); break;
                    case "daylightsavingtimedst": value = converter.ToString(DaylightSavingTimeDST); break;
                    case "sixhr12hracfailreport": value = converter.ToString(SixHr12HrACFailReport); break;
                    case "acfailtime": value = converter.ToString(ACFailTime); break;
                    case "acfaildisplay": value = converter.ToString(ACFailDisplay); break;
                    case "logthresholdcount": value = converter.ToString(LogThresholdCount); break;
                    // Array settings are read one element at a time at propertyIndex. For this
                    // 5-byte array the index must be 0 to 4, or an IndexOutOfRangeException
                    // escapes. After Dispose the array is null, and this read throws.
                    case "reservedoldrpspasscode": value = converter.ToString(ReservedOldRPSPasscode[propertyIndex]); break;
                    case "sdiconnector1protocol": value = converter.ToString(SDIConnector1Protocol); break;
                    case "reservedforsdiconnector2protocol": value = converter.ToString(ReservedForSDIConnector2Protocol); break;
                    case "reservedforsdiconnector3protocol": value = converter.ToString(ReservedForSDIConnector3Protocol); break;
                    case "wirelessmoduletype": value = converter.ToString(WirelessModuleType); break;

                    case "wirelesskeyfobfunctionacustomfunctionnumber": value = converter.ToString(WirelessKeyfobFunctionACustomFunctionNumber); break;
                    case "wirelesskeyfobfunctionbcustomfunctionnumber": value = converter.ToString(WirelessKeyfobFunctionBCustomFunctionNumber); break;
                    case "wirelesskeyfobfunctionarmcustomfunctionnumberreserved": value = converter.ToString(WirelessKeyfobFunctionArmCustomFunctionNumberReserved); break;
                    case "wirelesskeyfobfunctiondisarmcustomfunctionnumberreserved": value = converter.ToString(WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved); break;
                    case "wirelesskeyfobpanicoptions": value = converter.ToString(WirelessKeyfobPanicOptions); break;
                    case "akeyresponse": value = converter.ToString(AKeyResponse); break;
                    case "akeycustomfunction": value = converter.ToString(AKeyCustomFunction); break;
                    case "bkeyresponse": value = converter.ToString(BKeyResponse); break;
                    case "bkeycustomfunction": value = converter.ToString(BKeyCustomFunction); break;
                    case "ckeyresponse": value = converter.ToString(CKeyResponse); break;
                    case "ckeycustomfunction": value = converter.ToString(CKeyCustomFunction); break;
                    case "reservedforsecondlanguage": value = converter.ToString(ReservedForSecondLanguage); break;
                    // Indexes 0 to 23 are valid for the two 24-byte passcodes. Every case that is
                    // not an array ignores propertyIndex.
                    case "rpspasscode": value = converter.ToString(RpsPasscode[propertyIndex]); break;
                    case "automationpasscode": value = converter.ToString(AutomationPasscode[propertyIndex]); break;
                    case "applicationakarscapppasscode": value = converter.ToString(ApplicationAkaRSCAppPasscode); break;
                    case "callforservicetextfirstlanguage": value = converter.ToString(CallForServiceTextFirstLanguage); break;
                    case "callforservicetextsecondlanguage": value = converter.ToString(CallForServiceTextSecondLanguage); break;
                    case "timesynchronizationroutegroup": value = converter.ToString(TimeSynchronizationRouteGroup); break;
                    case "timezoneoffsetfromutcinminutes": value = converter.ToString(TimeZoneOffsetFromUTCInMinutes); break;
                    case "daylightsavingtimebeginweek": value = converter.ToString(DaylightSavingTimeBeginWeek); break;
                    case "daylightsavingtimebeginmonth": value = converter.ToString(DaylightSavingTimeBeginMonth); break;
                    case "daylightsavingtimebegindayofweek": value = converter.ToString(DaylightSavingTimeBeginDayOfWeek); break;
                    case "daylightsavingtimebeginhour": value = converter.ToString(DaylightSavingTimeBeginHour); break;
                    case "daylightsavingtimebeginminute": value = converter.ToString(DaylightSavingTimeBeginMinute); break;
                    case "daylightsavingtimeendweek": value = converter.ToString(DaylightSavingTimeEndWeek); break;
                    case "daylightsavingtimeendmonth": value = converter.ToString(DaylightSavingTimeEndMonth); break;
                    case "daylightsavingtimeenddayofweek": value = converter.ToString(DaylightSavingTimeEndDayOfWeek); break;
                    case "daylightsavingtimeendhour": value = converter.ToString(DaylightSavingTimeEndHour); break;
                    case "daylightsavingtimeendminute": value = converter.ToString(DaylightSavingTimeEndMinute); break;
                    case "acfailureoutput": value = converter.ToString(ACFailureOutput); break;
                    case "batterytroubleoutput": value = converter.ToString(BatteryTroubleOutput); break;
                    case "logthresholdoutput": value = converter.ToString(LogThresholdOutput); break;

                    case "summaryfireoutput": value = converter.ToString(SummaryFireOutput); break;
                    case "summaryalarmoutput": value = converter.ToString(SummaryAlarmOutput); break;
                    case "summaryfiretroubleoutput": value = converter.ToString(SummaryFireTroubleOutput); break;
                    case "summaryfiresupervisoryoutput": value = converter.ToString(SummaryFireSupervisoryOutput); break;
                    case "summarytroubleoutput": value = converter.ToString(SummaryTroubleOutput); break;
                    case "summaryburgsupervisoryoutput": value = converter.ToString(SummaryBurgSupervisoryOutput); break;
                    case "summarygasoutput": value = converter.ToString(SummaryGasOutput); break;
                    case "summarygassupervisoryoutput": value = converter.ToString(SummaryGasSupervisoryOutput); break;
                    case "summarygastroubleoutput": value = converter.ToString(SummaryGasTroubleOutput); break;
                    case "systemwidecredentialtype": value = converter.ToString(SystemWideCredentialType); break;
                    case "firedrillduration": value = converter.ToString(FireDrillDuration); break;

                    case "dateformat": value = converter.ToString(DateFormat); break;
                    case "datedelimiter": value = converter.ToString(DateDelimiter); break;
                    case "timeformat": value = converter.ToString(TimeFormat); break;
                    case "timezoneregion": value = converter.ToString(TimeZoneRegion); break;
                    case "systemtamperoption": value = converter.ToString(SystemTamperOption); break;
                    case "reservedforfirmwareupdatecode": value = converter.ToString(ReservedForFirmwareUpdateCode); break;
                    case "reservedforfirmwareupdatetype": value = converter.ToString(ReservedForFirmwareUpdateType); break;
                    case "reservedforinstallerusermode": value = converter.ToString(ReservedForInstallerUserMode); break;
                    case "reservedforusermode": value = converter.ToString(ReservedForUserMode); break;

                }
                return value;
            }

            /// <summary>
            /// Sets the property "propertyName" from its string value.
            /// </summary>
            /// <param name="propertyName">The name of the property.</param>
            /// <param name="propertyIndex">The index into array properties.</param>
            /// <param name="value">The value of type String to parse.</param>
            new public virtual void XPathSetter(String propertyName, int propertyIndex, String value)
            {
                // Uses the same case folding as XPathGetter, so both methods accept the same
                // names. An unknown name changes nothing and reports nothing. Like the getter,
                // this method is declared new, so a call through a BaseSubItem reference does not
                // reach it.
                propertyName = propertyName.ToLower();
                switch (propertyName)
                {
                    // Each case assigns through the public property, so range and length checks,
                    // logging, ValidationException and Changed flags all apply exactly as for a
                    // direct assignment. The current value is passed to converter.FromString,
                    // which ties the call to the property's own type.
                    case "cancelreports": CancelReports = converter.FromString(value, CancelReports); break;
                    case "enableulcanadacompliance": EnableULCanadaCompliance = converter.FromString(value, EnableULCanadaCompliance); break;
                    case "expandedtestreport": ExpandedTestReport = converter.FromString(value, ExpandedTestReport); break;
                    case "onsiteauthorizationforremotefirmwareupdate": OnSiteAuthorizationForRemoteFirmwareUpdate = converter.FromString(value, OnSiteAuthorizationForRemoteFirmwareUpdate); break;
                    case "actagalong": ACTagAlong = converter.FromString(value, ACTagAlong); break;
                    case "buzzonacbatfail": BuzzOnACBatFail = converter.FromString(value, BuzzOnACBatFail); break;
                    case "duressoption": DuressOption = converter.FromString(value, DuressOption); break;
                    // For range-checked properties, a parsed value outside the range throws from
                    // inside this method unless IgnoreLoadException is set. For example, the text
                    // 0 for personalnotificationattempts is refused, because 1 is the lowest
                    // accepted value.
                    case "personalnotificationattempts": PersonalNotificationAttempts = converter.FromString(value, PersonalNotificationAttempts); break;
                    case "enclosuretamperenable": EnclosureTamperEnable = converter.FromString(value, EnclosureTamperEnable); break;
                    case "siacp01compliant": SIACP01Compliant = converter.FromString(value, SIACP01Compliant); break;
                    case "groundfaultdetection": GroundFaultDetection = converter.FromString(value, GroundFaultDetection); break;
                    case "commtroublesoundoptions": CommTroubleSoundOptions = converter.FromString(value, CommTroubleSoundOptions); break;
                    case "ul864firecompliant": UL864FireCompliant = converter.FromString(value, UL864FireCompliant); break;
                    case "areatextfield": AreaTextField = converter.FromString(value, AreaTextField); break;
                    case "acfailrestoralonoccurrence": ACFailRestoralOnOccurrence = converter.FromString(value, ACFailRestoralOnOccurrence); break;
                    case "reservedsecondlanguagecustomtext": ReservedSecondLanguageCustomText = converter.FromString(value, ReservedSecondLanguageCustomText); break;
                    case "batteryfailrestoralreport": BatteryFailRestoralReport = converter.FromString(value, BatteryFailRestoralReport); break;
                    case "manualsilentalarmaudibleoncommtrouble": ManualSilentAlarmAudibleOnCommTrouble = converter.FromString(value, ManualSilentAlarmAudibleOnCommTrouble); break;
                    case "autocalliflogthreshold": AutoCallIfLogThreshold = converter.FromString(value, AutoCallIfLogThreshold); break;
                    case "daylightsavingtimedst": DaylightSavingTimeDST = converter.FromString(value, DaylightSavingTimeDST); break;
                    case "sixhr12hracfailreport": SixHr12HrACFailReport = converter.FromString(value, SixHr12HrACFailReport); break;
                    case "acfailtime": ACFailTime = converter.FromString(value, ACFailTime); break;
                    case "acfaildisplay": ACFailDisplay = converter.FromString(value, ACFailDisplay); break;
                    case "logthresholdcount": LogThresholdCount = converter.FromString(value, LogThresholdCount); break;
                    // Array elements are written in place through the array the getter returns.
                    // The property setter therefore does not run, and
                    // ChangedReservedOldRPSPasscode is not set even outside a PIF load.
                    case "reservedoldrpspasscode": ReservedOldRPSPasscode[propertyIndex] = converter.FromString(value, ReservedOldRPSPasscode[propertyIndex]); break;
                    case "sdiconnector1protocol": SDIConnector1Protocol = converter.FromString(value, SDIConnector1Protocol); break;
                    case "reservedforsdiconnector2protocol": ReservedForSDIConnector2Protocol = converter.FromString(value, ReservedForSDIConnector2Protocol); break;
                    case "reservedforsdiconnector3protocol": ReservedForSDIConnector3Protocol = converter.FromString(value, ReservedForSDIConnector3Protocol); break;
                    case "wirelessmoduletype": WirelessModuleType = converter.FromString(value, WirelessModuleType); break;

                    case "wirelesskeyfobfunctionacustomfunctionnumber": WirelessKeyfobFunctionACustomFunctionNumber = converter.FromString(value, WirelessKeyfobFunctionACustomFunctionNumber); break;
                    case "wirelesskeyfobfunctionbcustomfunctionnumber": WirelessKeyfobFunctionBCustomFunctionNumber = converter.FromString(value, WirelessKeyfobFunctionBCustomFunctionNumber); break;
                    case "wirelesskeyfobfunctionarmcustomfunctionnumberreserved": WirelessKeyfobFunctionArmCustomFunctionNumberReserved = converter.FromString(value, WirelessKeyfobFunctionArmCustomFunctionNumberReserved); break;
                    case "wirelesskeyfobfunctiondisarmcustomfunctionnumberreserved": WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved = converter.FromString(value, WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved); break;
                    case "wirelesskeyfobpanicoptions": WirelessKeyfobPanicOptions = converter.FromString(value, WirelessKeyfobPanicOptions); break;
                    case "akeyresponse": AKeyResponse = converter.FromString(value, AKeyResponse); break;
                    case "akeycustomfunction": AKeyCustomFunction = converter.FromString(value, AKeyCustomFunction); break;
                    case "bkeyresponse": BKeyResponse = converter.FromString(value, BKeyResponse); break;
                    case "bkeycustomfunction": BKeyCustomFunction = converter.FromString(value, BKeyCustomFunction); break;
                    case "ckeyresponse": CKeyResponse = converter.FromString(value, CKeyResponse); break;
                    case "ckeycustomfunction": CKeyCustomFunction = converter.FromString(value, CKeyCustomFunction); break;
                    case "reservedforsecondlanguage": ReservedForSecondLanguage = converter.FromString(value, ReservedForSecondLanguage); break;
                    // Same in-place element write for the 24-byte passcodes; ChangedRpsPasscode
                    // and ChangedAutomationPasscode stay as they were.
                    case "rpspasscode": RpsPasscode[propertyIndex] = converter.FromString(value, RpsPasscode[propertyIndex]); break;
                    case "automationpasscode": AutomationPasscode[propertyIndex] = converter.FromString(value, AutomationPasscode[propertyIndex]); break;
                    // String values pass through the length checks in their setters, so parsed
                    // text longer than 24 or 32 characters is refused here too, unless
                    // IgnoreLoadException is set.
                    case "applicationakarscapppasscode": ApplicationAkaRSCAppPasscode = converter.FromString(value, ApplicationAkaRSCAppPasscode); break;
                    case "callforservicetextfirstlanguage": CallForServiceTextFirstLanguage = converter.FromString(value, CallForServiceTextFirstLanguage); break;
                    case "callforservicetextsecondlanguage": CallForServiceTextSecondLanguage = converter.FromString(value, CallForServiceTextSecondLanguage); break;
                    case "timesynchronizationroutegroup": TimeSynchronizationRouteGroup = converter.FromString(value, TimeSynchronizationRouteGroup); break;
                    case "timezoneoffsetfromutcinminutes": TimeZoneOffsetFromUTCInMinutes = converter.FromString(value, TimeZoneOffsetFromUTCInMinutes); break;
                    case "daylightsavingtimebeginweek": DaylightSavingTimeBeginWeek = converter.FromString(value, DaylightSavingTimeBeginWeek); break;
                    case "daylightsavingtimebeginmonth": DaylightSavingTimeBeginMonth = converter.FromString(value, DaylightSavingTimeBeginMonth); break;
                    case "daylightsavingtimebegindayofweek": DaylightSavingTimeBeginDayOfWeek = converter.FromString(value, DaylightSavingTimeBeginDayOfWeek); break;
                    case "daylightsavingtimebeginhour": DaylightSavingTimeBeginHour = converter.FromString(value, DaylightSavingTimeBeginHour); break;
                    case "daylightsavingtimebeginminute": DaylightSavingTimeBeginMinute = converter.FromString(value, DaylightSavingTimeBeginMinute); break;
                    case "daylightsavingtimeendweek": DaylightSavingTimeEndWeek = converter.FromString(value, DaylightSavingTimeEndWeek); break;
                    case "daylightsavingtimeendmonth": DaylightSavingTimeEndMonth = converter.FromString(value, DaylightSavingTimeEndMonth); break;
                    case "daylightsavingtimeenddayofweek": DaylightSavingTimeEndDayOfWeek = converter.FromString(value, DaylightSavingTimeEndDayOfWeek); break;
                    case "daylightsavingtimeendhour": DaylightSavingTimeEndHour = converter.FromString(value, DaylightSavingTimeEndHour); break;
                    case "daylightsavingtimeendminute": DaylightSavingTimeEndMinute = converter.FromString(value, DaylightSavingTimeEndMinute); break;
                    case "acfailureoutput": ACFailureOutput = converter.FromString(value, ACFailureOutput); break;
                    case "batterytroubleoutput": BatteryTroubleOutput = converter.FromString(value, BatteryTroubleOutput); break;
                    case "logthresholdoutput": LogThresholdOutput = converter.FromString(value, LogThresholdOutput); break;

                    case "summaryfireoutput": SummaryFireOutput = converter.FromString(value, SummaryFireOutput); break;
                    case "summaryalarmoutput": SummaryAlarmOutput = converter.FromString(value, SummaryAlarmOutput); break;
                    case "summaryfiretroubleoutput": SummaryFireTroubleOutput = converter.FromString(value, SummaryFireTroubleOutput); break;
                    case "summaryfiresupervisoryoutput": SummaryFireSupervisoryOutput = converter.FromString(value, SummaryFireSupervisoryOutput); break;
                    case "summarytroubleoutput": SummaryTroubleOutput = converter.FromString(value, SummaryTroubleOutput); break;
                    case "summaryburgsupervisoryoutput": SummaryBurgSupervisoryOutput = converter.FromString(value, SummaryBurgSupervisoryOutput); break;
                    case "summarygasoutput": SummaryGasOutput = converter.FromString(value, SummaryGasOutput); break;
                    case "summarygassupervisoryoutput": SummaryGasSupervisoryOutput = converter.FromString(value, SummaryGasSupervisoryOutput); break;
                    case "summarygastroubleoutput": SummaryGasTroubleOutput = converter.FromString(value, SummaryGasTroubleOutput); break;
                    case "systemwidecredentialtype": SystemWideCredentialType = converter.FromString(value, SystemWideCredentialType); break;
                    case "firedrillduration": FireDrillDuration = converter.FromString(value, FireDrillDuration); break;

                    case "dateformat": DateFormat = converter.FromString(value, DateFormat); break;
                    case "datedelimiter": DateDelimiter = converter.FromString(value, DateDelimiter); break;
                    case "timeformat": TimeFormat = converter.FromString(value, TimeFormat); break;
                    case "timezoneregion": TimeZoneRegion = converter.FromString(value, TimeZoneRegion); break;
                    case "systemtamperoption": SystemTamperOption = converter.FromString(value, SystemTamperOption); break;
                    case "reservedforfirmwareupdatecode": ReservedForFirmwareUpdateCode = converter.FromString(value, ReservedForFirmwareUpdateCode); break;
                    case "reservedforfirmwareupdatetype": ReservedForFirmwareUpdateType = converter.FromString(value, ReservedForFirmwareUpdateType); break;
                    case "reservedforinstallerusermode": ReservedForInstallerUserMode = converter.FromString(value, ReservedForInstallerUserMode); break;
                    case "reservedforusermode": ReservedForUserMode = converter.FromString(value, ReservedForUserMode); break;

                }
                return;
            }
            #endregion

            #region IDisposable members

            /// <summary>
            /// Drops the three byte arrays once, then calls the base class on every call.
            /// Afterwards the array getters return null, so indexed XPath access to any of the
            /// three throws.
            /// </summary>
            public override void Dispose(bool disposing)
            {
                // The disposed flag is read but not set here. A second call skips the nulling and
                // still reaches base.Dispose.
                if (false == this.disposed)
                {
                    m_ReservedOldRPSPasscode = null;
                    m_RpsPasscode = null;
                    m_AutomationPasscode = null;
                }
                // Called on every path, so base cleanup runs even when this instance was already
                // disposed.
                base.Dispose(disposing);
            }
            #endregion
        }
    }
}
