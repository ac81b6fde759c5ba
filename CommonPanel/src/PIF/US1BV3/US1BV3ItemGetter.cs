/*
 * Reads the parsed item tables of a US1BV3 panel from a BasePanel.STBasePanel and turns them into
 * the Ixdalin.PanelConfig model lists, enumerations and option objects. Most getters cast
 * checkPanelPIF.Items to US1BV3Items, walk one table row by row (outputs, users, points, point
 * indexes, keypads, doors, authority levels, areas, destinations), build one model object per row,
 * and often shift zero-based panel slots to one-based model numbers. GetReportingInfo is the one
 * multi-step path: it builds the report catalog and the device groups first, then builds route
 * groups that look up reports and destinations in that partly built result. Apart from one static
 * logger, no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonPanel.PIF.US1BV3
{
    using ServiceStack.Logging;

    /// <summary>
    /// Translator with no instance fields. Every method takes the panel object as an argument, so
    /// one instance can convert several panels and the public getters can be called in any order.
    /// Only GetReportingInfo fixes an order, and it does so among its own private loaders.
    /// </summary>
    internal class US1BV3ItemGetter
    {
        /// <summary>
        /// Logger shared by all instances and named after this class by reflection on the declaring
        /// type. Only the Ethernet destination loader writes to it, at Info level: once for the
        /// destination count and once for each destination built.
        /// </summary>
        public static readonly ILog Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Get panel IO info
        /// </summary>
        /// <param name="checkPanelPIF"></param>
        /// <returns></returns>
        internal List<Ixdalin.PanelConfig.Interfaces.Model.OutputInfo> GetOutputInfo(BasePanel.STBasePanel checkPanelPIF)
        {
            // The cast throws InvalidCastException when Items holds any other items type, so this
            // getter works only on a US1BV3 panel. Every other method here that casts Items
            // depends on the same rule.
            US1BV3Panel.Items.US1BV3Items items = (US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items;
            List<Ixdalin.PanelConfig.Interfaces.Model.OutputInfo> retValue = new List<Ixdalin.PanelConfig.Interfaces.Model.OutputInfo>();
            // Builds one OutputInfo for each entry in Outputs. OutputNameText is read with the
            // same index, so it needs at least as many entries as Outputs, or an
            // IndexOutOfRangeException stops the whole conversion.
            for (int i = 0; i < items.Outputs.Length; i++)
            {
                // Output numbers are one-based and the panel array is zero-based, so slot 0
                // becomes output 1 and slot 7 becomes output 8. OutputSource holds the name that
                // the enum's ToString gives, not its numeric value.
                Ixdalin.PanelConfig.Interfaces.Model.OutputInfo output = new Ixdalin.PanelConfig.Interfaces.Model.OutputInfo()
                {
                    Name = items.OutputNameText[i].OutputNameTextFirstLanguage,
                    Number = i + 1,
                    OutputSource = items.Outputs[i].OutputSource.ToString()
                };
                retValue.Add(output);
            }

            // An empty Outputs array gives an empty list, not null.
            return retValue;
        }

        /// <summary>
        /// Builds one UserInfo for each user slot, up to a capacity that both the configured panel
        /// type and the panel's own attributes allow.
        /// </summary>
        internal List<Ixdalin.PanelConfig.Interfaces.Model.UserInfo> GetUserInfo(
             Ixdalin.PanelConfig.Interfaces.Model.PanelConfiguration panelConfig,
             BasePanel.STBasePanel checkPanelPIF)
        {
            List<Ixdalin.PanelConfig.Interfaces.Model.UserInfo> retValue = new List<Ixdalin.PanelConfig.Interfaces.Model.UserInfo>();
            // Capacity is the smaller of the configured UserCapacity and the panel attribute
            // MaxUsers. For example, a configuration allowing 100 users on a panel that reports 32
            // gives 32 entries, numbered 0 through 31. A capacity of zero or less skips the loop
            // and returns an empty list.
            int userCapacity = panelConfig.PanelType.UserCapacity;
            if (userCapacity > checkPanelPIF.GetAttributes().MaxUsers)
            {
                userCapacity = checkPanelPIF.GetAttributes().MaxUsers;
            }

            // User numbers stay zero-based (Number = i), unlike outputs, points and keypads.
            // Callers that match users by number must not add one.
            for (int i = 0; i < userCapacity; i++)
            {
                // Each user comes from checkPanelPIF.GetUser with the zero-based slot. The
                // initializer also reads UserClass[i].AreaLevels[0] through a fresh cast of Items,
                // so UserClass needs at least userCapacity entries. RemoteAccessibility is true
                // only for RemoteAccessEnabled; any other access type gives false. CardId is the
                // access code rendered with ToString.
                BasePanel.PanelAbstractions.RPSUser user = checkPanelPIF.GetUser(i);
                Ixdalin.PanelConfig.Interfaces.Model.UserInfo userInfo = new Ixdalin.PanelConfig.Interfaces.Model.UserInfo()
                {
                    AuthorityLevelNumber =
                        ((US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items).UserClass[i].AreaLevels[0],
                    Passcode = user.Passcode,
                    CardId = user.AccessCode.ToString(),
                    Name = user.UserNameFirstLanguage,
                    Number = i,
                    RadionKeyfobRfid = user.KeyFob,
                    RemoteAccessibility = user.RemoteAccess
                                          == BasePanel.Enums.RPSEnums.RemoteAccessTypes.RemoteAccessEnabled
                                              ? true
                                              : false,
                    SystemLanguageIndex = user.Language
                };

                // The authority level that ends up in the result is the first entry of the user's
                // own AreaLevels, and it replaces the value the initializer took from UserClass.
                // AreaLevels needs at least one entry, or indexing it throws.
                userInfo.AuthorityLevelNumber = user.AreaLevels[0];

                retValue.Add(userInfo);
            }

            return retValue;
        }

        /// <summary>
        /// Maps the panel's wireless attribute to the model enum. UlteConscious becomes NineT and
        /// Radion stays Radion. Any other wireless type leaves the starting value
        /// WirelessPointTypes.None.
        /// </summary>
        internal Ixdalin.PanelConfig.Interfaces.Enumeration.WirelessPointTypes GetWirelessType(BasePanel.STBasePanel checkPanelPIF)
        {
            Ixdalin.PanelConfig.Interfaces.Enumeration.WirelessPointTypes retValue = Ixdalin.PanelConfig.Interfaces.Enumeration.WirelessPointTypes.None;
            switch (checkPanelPIF.GetAttributes().WirelessType)
            {
                case BasePanel.PanelAbstractions.PanelAttributes.WirelessTypes.UlteConscious:
                    retValue = Ixdalin.PanelConfig.Interfaces.Enumeration.WirelessPointTypes.NineT;
                    break;
                case BasePanel.PanelAbstractions.PanelAttributes.WirelessTypes.Radion:
                    retValue = Ixdalin.PanelConfig.Interfaces.Enumeration.WirelessPointTypes.Radion;
                    break;
            }

            return retValue;
        }

        /// <summary>
        /// Map validation options from PIF.
        /// </summary>
        /// <param name="checkPanelPIF"></param>
        /// <returns></returns>
        internal CommonPanel.Validators.ValidationOptions GetValidationOptions(BasePanel.STBasePanel checkPanelPIF)
        {
            // The duress flags start at whatever the ValidationOptions constructor sets. Both
            // checks below test the same DuressOption field, so at most one of DuressPlusOne and
            // DuressPlusTwo is switched on here. Any other duress option leaves both flags as
            // constructed.
            CommonPanel.Validators.ValidationOptions retValue = new CommonPanel.Validators.ValidationOptions();
            US1BV3Panel.Items.US1BV3Items items = (US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items;
            if (items.Panel.DuressOption == US1BV3Panel.Items.PanelItem.DuressOptionEnum.DuressPlusOne)
            {
                retValue.DuressPlusOne = true;
            }

            if (items.Panel.DuressOption == US1BV3Panel.Items.PanelItem.DuressOptionEnum.DuressPlusTwo)
            {
                retValue.DuressPlusTwo = true;
            }

            return retValue;
        }

        /// <summary>
        /// Finds the panel time zone in two tries: first by the stored region, then, only when that
        /// lookup returns null, by the raw UTC offset. Both tries use the same daylight-saving
        /// calendar.
        /// </summary>
        internal Ixdalin.PanelConfig.Interfaces.Enumeration.TimeZoneData GetTimeZone(
            Ixdalin.PanelConfig.Interfaces.Model.PanelConfiguration panelConfig,
            BasePanel.STBasePanel checkPanelPIF)
        {
            US1BV3Panel.Items.US1BV3Items items = (US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items;
            // The offset is read in minutes and narrowed to short before the fallback lookup. For
            // example, a stored value of -300 passes to the offset lookup as -300.
            short utcOffsetMinutes = (short)items.Panel.TimeZoneOffsetFromUTCInMinutes;
            // TimeZoneHelper.MapDSTFromPanel turns the auxiliary calendar setting into the model's
            // DaylightSavingsTimeCalendars value. That result decides whether the boolean flag
            // below is consulted.
            Ixdalin.PanelConfig.Interfaces.Enumeration.DaylightSavingsTimeCalendars panelDST =
                Helpers.TimeZoneHelper.MapDSTFromPanel(items.AuxParameters.DaylightSavingsTimeCalendar);

            // When the calendar maps to N_A, the panel's DaylightSavingTimeDST flag decides. If it
            // is set, US rules are used. If it is clear, N_A is passed on to both lookups.
            if (panelDST == Ixdalin.PanelConfig.Interfaces.Enumeration.DaylightSavingsTimeCalendars.N_A)
            {
                if (items.Panel.DaylightSavingTimeDST)
                {
                    panelDST = Ixdalin.PanelConfig.Interfaces.Enumeration.DaylightSavingsTimeCalendars.US;
                }
            }

            // The region lookup takes priority. Only its null result triggers the offset lookup.
            // If that also returns null, this method returns null to its caller.
            Ixdalin.PanelConfig.Interfaces.Enumeration.TimeZoneData retValue = Helpers.TimeZoneHelper.GetTimeZone(items.Panel.TimeZoneRegion, panelDST);

            if (retValue == null)
            {
                retValue = Helpers.TimeZoneHelper.GetTimeZone(utcOffsetMinutes, panelDST);
            }

            return retValue;
        }

        /// <summary>
        /// Get system languages
        /// </summary>
        /// <param name="panelConfig"></param>
        /// <param name="checkPanelPIF"></param>
        internal List<Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadLanguages> GetSystemLanguages(
            Ixdalin.PanelConfig.Interfaces.Model.PanelConfiguration panelConfig,
            BasePanel.STBasePanel checkPanelPIF)
        {
            // Always returns exactly two languages: the first panel language, then the second,
            // each translated by LanguageFromPIF. When both settings are equal, or both fall back
            // to English, the list holds the same language twice rather than one entry.
            List<Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadLanguages> retValue = new List<Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadLanguages>();
            US1BV3Panel.Items.US1BV3Items items = (US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items;
            Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadLanguages retValue1 = this.LanguageFromPIF(items.AuxParameters.FirstPanelLanguage);
            retValue.Add(retValue1);
            retValue1 = this.LanguageFromPIF(items.AuxParameters.SecondPanelLanguage);
            retValue.Add(retValue1);
            return retValue;
        }

        /// <summary>
        /// Returns true only when the auxiliary AutomationDevice setting equals SDI2.
        /// GetReportingInfo copies this same result into the reporting model, so both places always
        /// agree.
        /// </summary>
        internal bool GetAutomationDeviceUsesSdi2Address1(BasePanel.STBasePanel checkPanelPIF)
        {
            Boolean retValue = false;
            US1BV3Panel.Items.US1BV3Items items = (US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items;

            retValue = items.AuxParameters.AutomationDevice == US1BV3Panel.Items.AuxParametersItem.AutomationDeviceEnum.SDI2;
            return retValue;
        }

        /// <summary>
        /// Returns true only when the stored UTF-8 setting is exactly 128. Any other value, such as
        /// 0 or 129, gives false.
        /// </summary>
        internal bool GetUtf8EncodingEnforced(BasePanel.STBasePanel checkPanelPIF)
        {
            var retValue = false;
            US1BV3Panel.Items.US1BV3Items items = (US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items;

            retValue = items.AuxParameters.Utf8EncodingEnforced == 128;
            return retValue;
        }

        /// <summary>
        /// Translates one panel language code into the keypad language enum. The result starts as
        /// English, so EnglishAndApprovedFrench and any code not listed both come back as English
        /// rather than raising an error.
        /// </summary>
        private Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadLanguages LanguageFromPIF(US1BV3Panel.Items.AuxParametersItem.PanelLanguageEnum panelLanguage)
        {
            Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadLanguages retValue = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadLanguages.English;
            switch (panelLanguage)
            {
                case US1BV3Panel.Items.AuxParametersItem.PanelLanguageEnum.EnglishAndApprovedFrench:
                    retValue = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadLanguages.English;
                    break;
                case US1BV3Panel.Items.AuxParametersItem.PanelLanguageEnum.FrenchOnly:
                    retValue = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadLanguages.French;
                    break;
                case US1BV3Panel.Items.AuxParametersItem.PanelLanguageEnum.SpanishOnly:
                    retValue = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadLanguages.Spanish;
                    break;
                case US1BV3Panel.Items.AuxParametersItem.PanelLanguageEnum.German:
                    retValue = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadLanguages.German;
                    break;
                case US1BV3Panel.Items.AuxParametersItem.PanelLanguageEnum.Italian:
                    retValue = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadLanguages.Italian;
                    break;
                case US1BV3Panel.Items.AuxParametersItem.PanelLanguageEnum.Dutch:
                    retValue = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadLanguages.Dutch;
                    break;
                case US1BV3Panel.Items.AuxParametersItem.PanelLanguageEnum.Swedish:
                    retValue = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadLanguages.Swedish;
                    break;
                case US1BV3Panel.Items.AuxParametersItem.PanelLanguageEnum.Russian:
                    retValue = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadLanguages.Russian;
                    break;
                case US1BV3Panel.Items.AuxParametersItem.PanelLanguageEnum.Norwegian:
                    retValue = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadLanguages.Norwegian;
                    break;
                // The panel enum member is spelled Czeck, while the model member it maps to is
                // spelled Czech.
                case US1BV3Panel.Items.AuxParametersItem.PanelLanguageEnum.Czeck:
                    retValue = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadLanguages.Czech;
                    break;
                case US1BV3Panel.Items.AuxParametersItem.PanelLanguageEnum.Danish:
                    retValue = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadLanguages.Danish;
                    break;
                case US1BV3Panel.Items.AuxParametersItem.PanelLanguageEnum.Finnish:
                    retValue = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadLanguages.Finnish;
                    break;
            }

            return retValue;
        }

        /// <summary>
        /// Builds descriptions only for point index slots that carry a first-language name. Unnamed
        /// slots are skipped, so the list can be shorter than PointIndexCode and its Number values
        /// can have gaps, for example 0, 1, 4.
        /// </summary>
        internal List<Ixdalin.PanelConfig.Interfaces.Model.PointIndexDescription> GetPointIndexInfo(
            Ixdalin.PanelConfig.Interfaces.Model.PanelConfiguration panelConfig,
            BasePanel.STBasePanel checkPanelPIF)
        {
            US1BV3Panel.Items.US1BV3Items items = (US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items;
            List<Ixdalin.PanelConfig.Interfaces.Model.PointIndexDescription> retValue =
                new List<Ixdalin.PanelConfig.Interfaces.Model.PointIndexDescription>();
            // The loop runs over PointIndexCode, but PointIndexName is read with the same index.
            // The name array therefore needs at least as many entries as the code array.
            for (int i = 0; i < items.PointIndexCode.Length; i++)
            {
                Ixdalin.PanelConfig.Interfaces.Model.PointIndexDescription description =
                    new Ixdalin.PanelConfig.Interfaces.Model.PointIndexDescription();
                // A null, empty or whitespace-only name marks the slot as unused. For such a slot
                // nothing is read from its code entry, so a bad response code in an unnamed slot
                // never throws.
                if (!string.IsNullOrWhiteSpace(items.PointIndexName[i].PointIndexNameTextFirstLanguage))
                {
                    // Number keeps the zero-based array slot, unlike points and outputs, which add
                    // one.
                    description.Number = i;
                    description.Name = items.PointIndexName[i].PointIndexNameTextFirstLanguage;
                    description.AlarmAbort = items.PointIndexCode[i].AlarmAbortSIA;
                    description.AlarmVerify = items.PointIndexCode[i].AlarmVerification;
                    description.AudibleAfterTwoFails = items.PointIndexCode[i].AudibleAfterFail;
                    description.Bypassable = items.PointIndexCode[i].BypassablePoint;
                    description.BypassReturnable = items.PointIndexCode[i].BypassReturnable;
                    description.CrossPoint = items.PointIndexCode[i].CrossZoneEnable;
                    description.DeferBypassReport = items.PointIndexCode[i].BypassReportAtClose;
                    // Three flags are stored in the opposite sense. DisableRestorals, EntryTomeOff
                    // and SilentBell take the negation of Restorals, EntryTone and
                    // BellPowerAkaSilentBell, so a panel value of true becomes false in the model.
                    // All other flags are copied unchanged.
                    description.DisableRestorals = !items.PointIndexCode[i].Restorals;
                    description.DisplayAsDevice = items.PointIndexCode[i].DisplayOnFault;
                    // EntryDelay is cast to int with no scaling, unlike the area exit delay, which
                    // is multiplied by five.
                    description.EntryDelaySeconds = (int)items.PointIndexCode[i].EntryDelay;
                    description.EntryTomeOff = !items.PointIndexCode[i].EntryTone;
                    description.ForceArmReturnable = items.PointIndexCode[i].ForceReturnable;
                    description.InvisiblePoint = items.PointIndexCode[i].Invisible;
                    description.LocalWhileArmed = items.PointIndexCode[i].LocalArmed;
                    description.LocalWhileDisarmed = items.PointIndexCode[i].LocalDisarmed;
                    // PointTypeName repeats the same first-language slot name already assigned to
                    // Name.
                    description.PointTypeName = items.PointIndexName[i].PointIndexNameTextFirstLanguage;
                    description.ReportBypassAtOcccurence = items.PointIndexCode[i].BypassReportAtOccurrence;
                    description.Resettable = items.PointIndexCode[i].Resetable;
                    description.RingUntilRestored = items.PointIndexCode[i].RingUntilRestored;
                    description.SilentBell = !items.PointIndexCode[i].BellPowerAkaSilentBell;
                    description.SwingerBypass = items.PointIndexCode[i].SwingerBypass;
                    description.WatchPoint = items.PointIndexCode[i].WatchPoint;
                    // Output response must be Panel, Area or Point. Any other code throws
                    // NotSupportedException, and this aborts the whole list instead of skipping
                    // just the slot.
                    switch (items.PointIndexCode[i].OutputResponseCode)
                    {
                        case US1BV3Panel.Items.PointIndexCodeItem.PointOutputResponseEnum.Panel:
                            description.OutputResponseBehavior =
                                Ixdalin.PanelConfig.Interfaces.Enumeration.OutputResponseBehaviors.Panel;
                            break;
                        case US1BV3Panel.Items.PointIndexCodeItem.PointOutputResponseEnum.Area:
                            description.OutputResponseBehavior =
                                Ixdalin.PanelConfig.Interfaces.Enumeration.OutputResponseBehaviors.Area;
                            break;
                        case US1BV3Panel.Items.PointIndexCodeItem.PointOutputResponseEnum.Point:
                            description.OutputResponseBehavior =
                                Ixdalin.PanelConfig.Interfaces.Enumeration.OutputResponseBehaviors.Point;
                            break;
                        default:
                            throw new NotSupportedException(
                                string.Format(
                                    "Output response code {0}",
                                    items.PointIndexCode[i].OutputResponseCode));
                    }

                    // Buzz-on-fault accepts only the four listed behaviors and throws
                    // NotSupportedException for anything else. As with output response, one bad
                    // named slot fails the whole call.
                    switch (items.PointIndexCode[i].BuzzOnFaultResponse)
                    {
                        case US1BV3Panel.Items.PointIndexCodeItem.PointBuzzOnFaultEnum.AreaSounder:
                            description.BuzzOnFaultBehavior =
                                Ixdalin.PanelConfig.Interfaces.Enumeration.BuzzOnFaultBehaviors.AreaSounder;
                            break;
                        case US1BV3Panel.Items.PointIndexCodeItem.PointBuzzOnFaultEnum.PanelSounder:
                            description.BuzzOnFaultBehavior =
                                Ixdalin.PanelConfig.Interfaces.Enumeration.BuzzOnFaultBehaviors.PanelSounder;
                            break;
                        case US1BV3Panel.Items.PointIndexCodeItem.PointBuzzOnFaultEnum.PointFaultBuzzer:
                            description.BuzzOnFaultBehavior =
                                Ixdalin.PanelConfig.Interfaces.Enumeration.BuzzOnFaultBehaviors.PointFaultBuzzer;
                            break;
                        case US1BV3Panel.Items.PointIndexCodeItem.PointBuzzOnFaultEnum.PointSounder:
                            description.BuzzOnFaultBehavior =
                                Ixdalin.PanelConfig.Interfaces.Enumeration.BuzzOnFaultBehaviors.PointSounder;
                            break;
                        default:
                            throw new NotSupportedException(
                                string.Format(
                                    "Output response code {0}",
                                    items.PointIndexCode[i].BuzzOnFaultResponse));
                    }

                    // Only named slots that passed both switches reach this point.
                    retValue.Add(description);
                }
            }

            return retValue;
        }

        /// <summary>
        /// Get points from panel PIF
        /// </summary>
        /// <param name="pointCapacity"></param>
        /// <param name="checkPanelPIF"></param>
        /// <returns></returns>
        internal List<Ixdalin.PanelConfig.Interfaces.Model.PointInfo> GetPointInfo(
            int pointCapacity,
            BasePanel.STBasePanel checkPanelPIF)
        {
            // Produces one PointInfo for each entry in the Point array, whether or not the point
            // is in use. Points marked NotUsed still appear, with source None.
            US1BV3Panel.Items.US1BV3Items items = (US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items;
            List<Ixdalin.PanelConfig.Interfaces.Model.PointInfo> retValue =
                new List<Ixdalin.PanelConfig.Interfaces.Model.PointInfo>();
            for (int i = 0; i < items.Point.Length; i++)
            {
                // Area and point numbers are shifted to one-based: AreaNum 0 and slot 0 become
                // area 1 and point 1. PointIndexNumber is copied as stored. The RFID goes through
                // PointHelper.AppendCheckSum and the device type through
                // PointHelper.GetWirelessDeviceType before they are stored.
                Ixdalin.PanelConfig.Interfaces.Model.PointInfo point = new Ixdalin.PanelConfig.Interfaces.Model.PointInfo()
                {
                    AreaNumber = items.Point[i].AreaNum + 1,
                    Number = i + 1,
                    PointIndexNumber = items.Point[i].PointIndexCode,
                    RadionRfid = Helpers.PointHelper.AppendCheckSum(items.Point[i].RfidPoint),
                    RadionDeviceType = Helpers.PointHelper.GetWirelessDeviceType(items.Point[i].WirelessDeviceType),
                    Name = items.Point[i].PointTextFirstLanguage,
                    PointSource = Ixdalin.PanelConfig.Interfaces.Enumeration.PointSources.None
                };
                // PointSource starts as None in the initializer. So NotUsed, LocalIP,
                // DestinationMatch, ProgramModeLost and any value not listed all leave it at None,
                // and the empty cases below do nothing further.
                switch (items.Point[i].PointSource)
                {
                    case US1BV3Panel.Items.PointItem.PointSourceEnum.Hardwired:
                        point.PointSource = Ixdalin.PanelConfig.Interfaces.Enumeration.PointSources.Hardwired;
                        break;
                    case US1BV3Panel.Items.PointItem.PointSourceEnum.NineT:
                        point.PointSource = Ixdalin.PanelConfig.Interfaces.Enumeration.PointSources.NineT;
                        break;
                    // Only Radion points get InputFunctions, which PointHelper reads from the same
                    // items table at this point's index. Every other source leaves InputFunctions
                    // at its default.
                    case US1BV3Panel.Items.PointItem.PointSourceEnum.Radion:
                        point.PointSource = Ixdalin.PanelConfig.Interfaces.Enumeration.PointSources.Radion;
                        point.InputFunctions = Helpers.PointHelper.GetInputFunctionsFromPanel(items, i);
                        break;
                    case US1BV3Panel.Items.PointItem.PointSourceEnum.SDI2:
                        point.PointSource = Ixdalin.PanelConfig.Interfaces.Enumeration.PointSources.SDI2;
                        break;
                    case US1BV3Panel.Items.PointItem.PointSourceEnum.Virtual:
                        point.PointSource = Ixdalin.PanelConfig.Interfaces.Enumeration.PointSources.Virtual;
                        break;
                    case US1BV3Panel.Items.PointItem.PointSourceEnum.Expansion:
                        point.PointSource = Ixdalin.PanelConfig.Interfaces.Enumeration.PointSources.Expansion;
                        break;
                    case US1BV3Panel.Items.PointItem.PointSourceEnum.NotUsed:
                        point.PointSource = Ixdalin.PanelConfig.Interfaces.Enumeration.PointSources.None;
                        break;
                    case US1BV3Panel.Items.PointItem.PointSourceEnum.LocalIP:
                        break;
                    case US1BV3Panel.Items.PointItem.PointSourceEnum.DestinationMatch:
                        break;
                    case US1BV3Panel.Items.PointItem.PointSourceEnum.ProgramModeLost:
                        break;
                }

                retValue.Add(point);
            }

            return retValue;
        }

        /// <summary>
        /// Get the keypad description
        /// </summary>
        /// <param name="checkPanelPIF"></param>
        /// <returns></returns>
        internal List<Ixdalin.PanelConfig.Interfaces.Model.KeypadDescription> GetKeyPadInfo(BasePanel.STBasePanel checkPanelPIF)
        {
            // The keypad count is the shorter of Keypad and KeypadName, so extra rows in either
            // array are dropped rather than causing an index error. For example, 8 keypad rows and
            // 6 name rows give 6 entries.
            US1BV3Panel.Items.US1BV3Items items = (US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items;
            List<Ixdalin.PanelConfig.Interfaces.Model.KeypadDescription> retValue =
                new List<Ixdalin.PanelConfig.Interfaces.Model.KeypadDescription>();
            int count = items.Keypad.Length;
            if (count > items.KeypadName.Length)
            {
                count = items.KeypadName.Length;
            }

            for (int i = 0; i < count; i++)
            {
                // KeypadType starts as None, so a device type not named in the switch stays None
                // in the result.
                Ixdalin.PanelConfig.Interfaces.Model.KeypadDescription keypad =
                    new Ixdalin.PanelConfig.Interfaces.Model.KeypadDescription() { KeypadType = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadTypes.None };
                // The case labels are US1APanel keypad enum values. SDI maps to OnBoard. SDI2Thin
                // and SDI2Plus both become Advanced. The five bus and service types grouped at the
                // end all become SdiDiagnostic.
                switch (items.Keypad[i].KeypadType)
                {
                    case US1APanel.Items.KeypadItem.KeypadTypeEnum.SDI:
                        keypad.KeypadType = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadTypes.OnBoard;
                        break;
                    case US1APanel.Items.KeypadItem.KeypadTypeEnum.SDI2ScreenDevice:
                        keypad.KeypadType = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadTypes.Touchscreen;
                        break;
                    case US1APanel.Items.KeypadItem.KeypadTypeEnum.SDIDigital:
                        keypad.KeypadType = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadTypes.Digital;
                        break;
                    case US1APanel.Items.KeypadItem.KeypadTypeEnum.SDINonSAK:
                        keypad.KeypadType = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadTypes.NonSak;
                        break;
                    case US1APanel.Items.KeypadItem.KeypadTypeEnum.SDISAK:
                        keypad.KeypadType = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadTypes.Sak;
                        break;
                    case US1APanel.Items.KeypadItem.KeypadTypeEnum.SDI2Thin:
                        keypad.KeypadType = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadTypes.Advanced;
                        break;
                    case US1APanel.Items.KeypadItem.KeypadTypeEnum.SDI2Plus:
                        keypad.KeypadType = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadTypes.Advanced;
                        break;
                    case US1APanel.Items.KeypadItem.KeypadTypeEnum.SDI2Multiplex:
                    case US1APanel.Items.KeypadItem.KeypadTypeEnum.SDI2IOUnitDevice:
                    case US1APanel.Items.KeypadItem.KeypadTypeEnum.SDI2BatiSAK:
                    case US1APanel.Items.KeypadItem.KeypadTypeEnum.SDI2RS485:
                    case US1APanel.Items.KeypadItem.KeypadTypeEnum.RPS:
                        keypad.KeypadType = Ixdalin.PanelConfig.Interfaces.Enumeration.KeypadTypes.SdiDiagnostic;
                        break;
                }

                // The name and number are set after the type switch, whatever type it chose.
                // Number is one-based.
                keypad.Name = items.KeypadName[i].KeypadNameTextFirstLanguage;
                keypad.Number = i + 1;
                retValue.Add(keypad);
            }

            return retValue;
        }

        /// <summary>
        /// Get the door infor
        /// </summary>
        /// <param name="checkPanelPIF"></param>
        /// <returns></returns>
        internal List<Ixdalin.PanelConfig.Interfaces.Model.DoorInfo> GetDoorInfo(
            int doorCapacity,
            BasePanel.STBasePanel checkPanelPIF)
        {
            // Builds one DoorInfo for each Door row. DoorName is read with the same index, so it
            // needs at least as many rows as Door.
            US1BV3Panel.Items.US1BV3Items items = (US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items;
            List<Ixdalin.PanelConfig.Interfaces.Model.DoorInfo> retValue =
                new List<Ixdalin.PanelConfig.Interfaces.Model.DoorInfo>();
            for (int i = 0; i < items.Door.Length; i++)
            {
                Ixdalin.PanelConfig.Interfaces.Model.DoorInfo door = new Ixdalin.PanelConfig.Interfaces.Model.DoorInfo()
                {
                    PointNumber = items.Door[i].DoorContactPointNum
                };
                // A contact point number equal to ushort.MaxValue is passed through unchanged. Any
                // other value is shifted to one-based: 0 becomes 1 and 15 becomes 16, while 65535
                // stays 65535.
                if (door.PointNumber != ushort.MaxValue)
                {
                    door.PointNumber += 1;
                }

                // The keypad to follow is copied as stored, with no one-based shift, unlike the
                // door and contact point numbers.
                door.KeypadNumber = items.Door[i].WhichKeypadScopeToFollow;
                door.Name = items.DoorName[i].DoorNameTextFirstLanguage;
                door.Number = i + 1;
                // A DoorSource value of 2 maps to Wireless. Every other value, including 0 and 1,
                // maps to Hardwired.
                door.DoorSource = items.Door[i].DoorSource == 2 ? Ixdalin.PanelConfig.Interfaces.Enumeration.DoorSources.Wireless : Ixdalin.PanelConfig.Interfaces.Enumeration.DoorSources.Hardwired;
                retValue.Add(door);
            }

            return retValue;
        }

        /// <summary>
        /// Builds one AuthorityLevel for each AuthorityLevelName row, numbered from 0 to match the
        /// panel slot.
        /// </summary>
        internal List<Ixdalin.PanelConfig.Interfaces.Model.AuthorityLevel> GetPanelAuthorities(
            Ixdalin.PanelConfig.Interfaces.Model.PanelConfiguration panelConfig,
            BasePanel.STBasePanel checkPanelPIF)
        {
            US1BV3Panel.Items.US1BV3Items items = (US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items;
            List<Ixdalin.PanelConfig.Interfaces.Model.AuthorityLevel> retValue =
                new List<Ixdalin.PanelConfig.Interfaces.Model.AuthorityLevel>();
            for (int i = 0; i < items.AuthorityLevelName.Length; i++)
            {
                Ixdalin.PanelConfig.Interfaces.Model.AuthorityLevel authority =
                    new Ixdalin.PanelConfig.Interfaces.Model.AuthorityLevel()
                        {
                            Name = items.AuthorityLevelName[i].AuthorityLevelNameTextFirstLanguage,
                            Number = i
                        };
                // Slot 0 gets the fixed name "No Authority" in place of its panel text, and its
                // AuthorityLevelRights is left at the default.
                if (i == 0)
                {
                    authority.Name = "No Authority";
                }
                else
                {
                    // Every slot from 1 up keeps its panel name and gets its rights from
                    // AuthorityLevelHelpers.GetGrantedPermissions, which reads the Levels table
                    // for this level index.
                    authority.AuthorityLevelRights = Helpers.AuthorityLevelHelpers.GetGrantedPermissions(items.Levels, i);
                }

                retValue.Add(authority);
            }

            return retValue;
        }

        /// <summary>
        /// Builds one AreaInfo for each Area row, numbered from 1. Each output number field is
        /// copied as stored, with no one-based shift.
        /// </summary>
        internal List<Ixdalin.PanelConfig.Interfaces.Model.AreaInfo> GetPanelAreaOne(BasePanel.STBasePanel checkPanelPIF)
        {
            List<Ixdalin.PanelConfig.Interfaces.Model.AreaInfo> retValue =
                new List<Ixdalin.PanelConfig.Interfaces.Model.AreaInfo>();
            US1BV3Panel.Items.US1BV3Items items = (US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items;
            for (int i = 0; i < items.Area.Length; i++)
            {
                // Each field casts checkPanelPIF.Items again, which is the same object as items,
                // so the values equal items.Area[i]. ExitDelaySeconds is the raw ExitDelay times
                // five: a stored 12 gives 60 seconds and 0 stays 0.
                Ixdalin.PanelConfig.Interfaces.Model.AreaInfo area = new Ixdalin.PanelConfig.Interfaces.Model.AreaInfo()
                {
                    AlarmBellOutputNumber =
                        ((US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items).Area[i].AlarmBellOutput,
                    AreaArmedOutputNumber =
                        ((US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items).Area[i].AreaArmedOutput,
                    AreaFaultOutputNumber =
                        ((US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items).Area[i].AreaFaultOutput,
                    DuressOutputNumber = ((US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items).Area[i].DuressOutput,
                    ExitDelaySeconds = ((US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items).Area[i].ExitDelay * 5,
                    FailToClosePartOnArmedOutputNumber =
                        ((US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items).Area[i].LateToCloseOutputAKAFailToClose,
                    FireBellOutputNumber =
                        ((US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items).Area[i].FireBellOutput,
                    ForceArmedOutputNumber =
                        ((US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items).Area[i].ForcedArmedOutput,
                    GasBellOutputNumber =
                        ((US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items).Area[i].GasBellOutput,
                    Name = ((US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items).Area[i].AreaNameTextFirstLanguage,
                    Number = i + 1,
                    PartOnFaultOutputNumber =
                        ((US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items).Area[i].PerimeterFaultOutput,
                    ResetSensorsOutputNumber =
                        ((US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items).Area[i].ResetSensorsOutput,
                    SilentAlarmOutputNumber =
                        ((US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items).Area[i].SilentAlarmOutput,
                    WatchModeOutputNumber =
                        ((US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items).Area[i].WatchModeOutput
                };
                // A fresh five-byte array is filled for each area, in field order from
                // AccountNumByte1 to AccountNumByte5. The byte order matters because FromByteArray
                // reads them positionally.
                byte[] accountArray = new byte[5];
                accountArray[0] = items.Area[i].AccountNumByte1;
                accountArray[1] = items.Area[i].AccountNumByte2;
                accountArray[2] = items.Area[i].AccountNumByte3;
                accountArray[3] = items.Area[i].AccountNumByte4;
                accountArray[4] = items.Area[i].AccountNumByte5;
                // PanelHelper.FromByteArray turns the five bytes into the AccountNumber value of
                // the model.
                area.AccountNumber = Helpers.PanelHelper.FromByteArray(accountArray);
                retValue.Add(area);
            }

            return retValue;
        }

        /// <summary>
        /// Builds the reporting model in a fixed order: report catalog, supervision times, five
        /// device groups, then route groups and the automation flag. Route groups must come last.
        /// LoadRouteGroups reads AllReports and passes this partly built result to the destination
        /// mapper, so the catalog and device groups must already be present when it runs.
        /// </summary>
        public Ixdalin.PanelConfig.Interfaces.Model.Reporting.ReportingInfo GetReportingInfo(Ixdalin.PanelConfig.Interfaces.Model.PanelConfiguration panelConfig, BasePanel.STBasePanel checkPanelPIF)
        {
            US1BV3Panel.Items.US1BV3Items items = (US1BV3Panel.Items.US1BV3Items)checkPanelPIF.Items;
            Ixdalin.PanelConfig.Interfaces.Model.Reporting.ReportingInfo retValue = new Ixdalin.PanelConfig.Interfaces.Model.Reporting.ReportingInfo();
            // A new ReportGetter is created on each call. BuildCentralStationReports supplies the
            // catalog that AddOneReport later searches by id.
            CommonPanel.PIF.Reports.ReportGetter reportGetter = new Reports.ReportGetter();
            retValue.AllReports = reportGetter.BuildCentralStationReports();

            // Supervision times are filled only when the freshly constructed result holds none,
            // either null or an empty sequence.
            if (retValue.AvailableReceiverSupervisionTimes == null
              || retValue.AvailableReceiverSupervisionTimes.Count() == 0)
            {
                retValue.AvailableReceiverSupervisionTimes = reportGetter.PopulateReceiverSuperVisionTimes();
            }

            // Device groups are appended in this order: None, Cellular, Ethernet, Phone, SDI2.
            // DeviceGroups must already be non-null after construction, because groups are added
            // to it directly.
            Ixdalin.PanelConfig.Interfaces.Model.Reporting.DeviceGroup deviceGroup = new Ixdalin.PanelConfig.Interfaces.Model.Reporting.DeviceGroup()
            {
                DestinationDeviceGroup = Ixdalin.PanelConfig.Interfaces.Enumeration.DestinationDeviceGroups.None,
                Devices = new List<Ixdalin.PanelConfig.Interfaces.Model.Reporting.IDevice>()
            };
            // The None group holds exactly one NoDevice, with destination number 1.
            Ixdalin.PanelConfig.Interfaces.Model.Reporting.NoDevice noDevice = new Ixdalin.PanelConfig.Interfaces.Model.Reporting.NoDevice() { DestinationNumber = 1 };
            deviceGroup.Devices.Add(noDevice);
            retValue.DeviceGroups.Add(deviceGroup);

            // The Cellular, Phone and SDI2 groups always hold four devices each.
            deviceGroup = new Ixdalin.PanelConfig.Interfaces.Model.Reporting.DeviceGroup()
            {
                DestinationDeviceGroup = Ixdalin.PanelConfig.Interfaces.Enumeration.DestinationDeviceGroups.Cellular,
                Devices = this.LoadCellularDestinationDevices(items)
            };
            retValue.DeviceGroups.Add(deviceGroup);

            // The size of the Ethernet group follows the panel's NetworkAddress and Destination
            // arrays.
            deviceGroup = new Ixdalin.PanelConfig.Interfaces.Model.Reporting.DeviceGroup()
            {
                DestinationDeviceGroup = Ixdalin.PanelConfig.Interfaces.Enumeration.DestinationDeviceGroups.Ethernet,
                Devices = this.LoadEthernetDestinationDevices(items)
            };
            retValue.DeviceGroups.Add(deviceGroup);

            deviceGroup = new Ixdalin.PanelConfig.Interfaces.Model.Reporting.DeviceGroup()
            {
                DestinationDeviceGroup = Ixdalin.PanelConfig.Interfaces.Enumeration.DestinationDeviceGroups.Phone,
                Devices = this.LoadPhoneDestinations(items)
            };
            retValue.DeviceGroups.Add(deviceGroup);

            // SDI2 is the last group added. Destination mapping for route groups therefore sees
            // all five groups.
            deviceGroup = new Ixdalin.PanelConfig.Interfaces.Model.Reporting.DeviceGroup()
            {
                DestinationDeviceGroup = Ixdalin.PanelConfig.Interfaces.Enumeration.DestinationDeviceGroups.SDI2,
                Devices = this.LoadSDI2DestinationDevices(items)
            };
            retValue.DeviceGroups.Add(deviceGroup);

            // Route groups are assigned only after all device groups and AllReports are set, as
            // their builders read both from retValue.
            retValue.RouteGroups = this.LoadRouteGroups(items, retValue);

            // Copies the same SDI2 automation check that GetAutomationDeviceUsesSdi2Address1
            // exposes on its own.
            retValue.AutomationDeviceUsesSdi2Address1 = GetAutomationDeviceUsesSdi2Address1(checkPanelPIF);

            return retValue;
        }

        /// <summary>
        /// Returns four CellularDevice entries numbered 1 to 4, with only DestinationNumber set.
        /// </summary>
        private List<Ixdalin.PanelConfig.Interfaces.Model.Reporting.IDevice> LoadCellularDestinationDevices(US1BV3Panel.Items.US1BV3Items items)
        {
            // cellular is not supported at this time. It doesn't actually appear in PIF.  Placeholders appear in retValue.
            List<Ixdalin.PanelConfig.Interfaces.Model.Reporting.IDevice> retValue = new List<Ixdalin.PanelConfig.Interfaces.Model.Reporting.IDevice>();
            for (int i = 0; i < 4; i++)
            {
                Ixdalin.PanelConfig.Interfaces.Model.Reporting.CellularDevice cellular = new Ixdalin.PanelConfig.Interfaces.Model.Reporting.CellularDevice() { DestinationNumber = i + 1 };
                retValue.Add(cellular);
            }

            return retValue;
        }

        /// <summary>
        /// Returns four Sdi2Device entries with destinations 1 to 4. Every entry is fixed at
        /// AddressNumber 1.
        /// </summary>
        private List<Ixdalin.PanelConfig.Interfaces.Model.Reporting.IDevice> LoadSDI2DestinationDevices(US1BV3Panel.Items.US1BV3Items items)
        {
            // US1B has no RG settings of SDI2 devices
            List<Ixdalin.PanelConfig.Interfaces.Model.Reporting.IDevice> retValue = new List<Ixdalin.PanelConfig.Interfaces.Model.Reporting.IDevice>();
            // The count of four is fixed here and does not depend on the panel tables.
            for (int i = 0; i < 4; i++)
            {
                Ixdalin.PanelConfig.Interfaces.Model.Reporting.Sdi2Device device = new Ixdalin.PanelConfig.Interfaces.Model.Reporting.Sdi2Device() { AddressNumber = 1, DestinationNumber = i + 1 };
                retValue.Add(device);
            }

            return retValue;
        }

        /// <summary>
        /// Builds one RouteGroup for each Route row, numbered from 1. The primary, backup, second
        /// backup and third backup paths each map the row's device code through
        /// ReportsHelper.MapFromPIFDestinationDevice, using the reporting model.
        /// </summary>
        private List<Ixdalin.PanelConfig.Interfaces.Model.Reporting.RouteGroup> LoadRouteGroups(
             US1BV3Panel.Items.US1BV3Items items,
             Ixdalin.PanelConfig.Interfaces.Model.Reporting.ReportingInfo reportingInfo)
        {
            List<Ixdalin.PanelConfig.Interfaces.Model.Reporting.RouteGroup> retValue = new List<Ixdalin.PanelConfig.Interfaces.Model.Reporting.RouteGroup>();
            for (int i = 0; i < items.Route.Length; i++)
            {
                // AssignedReports is filled from the row's flags against AllReports.
                // TimeSynchronization passes the zero-based route index together with the panel's
                // single TimeSynchronizationRouteGroup setting, so GetTimeSync decides each group
                // from that one value.
                Ixdalin.PanelConfig.Interfaces.Model.Reporting.RouteGroup routeGroup = new Ixdalin.PanelConfig.Interfaces.Model.Reporting.RouteGroup()
                {
                    Number = i + 1,
                    AssignedReports = this.PopulateAssignedReports(items.Route[i], reportingInfo.AllReports),
                    TimeSynchronization = Helpers.ReportsHelper.GetTimeSync(i, items.Panel.TimeSynchronizationRouteGroup),
                    PrimaryReportDestination = Helpers.ReportsHelper.MapFromPIFDestinationDevice(items.Route[i].PrimaryPathDevice, reportingInfo),
                    BackupReportDestination = Helpers.ReportsHelper.MapFromPIFDestinationDevice(items.Route[i].BackupPathDevice, reportingInfo),
                    SecondaryBackupReportDestination = Helpers.ReportsHelper.MapFromPIFDestinationDevice(items.Route[i].SecondBackupPathDevice, reportingInfo),
                    TertiaryBackupReportDestination = Helpers.ReportsHelper.MapFromPIFDestinationDevice(items.Route[i].ThirdBackupPathDevice, reportingInfo)
                };
                retValue.Add(routeGroup);
            }

            // The same-network flags RG1 to RG4 are copied only when there are exactly four route
            // groups. With any other count, each group keeps its default RgSameNetworkReceiver.
            if (retValue.Count == 4)
            {
                retValue[0].RgSameNetworkReceiver = items.AuxParameters.RG1SameNetwork;
                retValue[1].RgSameNetworkReceiver = items.AuxParameters.RG2SameNetwork;
                retValue[2].RgSameNetworkReceiver = items.AuxParameters.RG3SameNetwork;
                retValue[3].RgSameNetworkReceiver = items.AuxParameters.RG4SameNetwork;
            }

            return retValue;
        }

        /// <summary>
        /// Checks every report flag on one route row in a fixed order and collects the matching
        /// catalog reports. The result follows the call order, in groups: fire, gas, burglar,
        /// personal emergency, user, test, diagnostic, output, auto-function, RPS, point,
        /// user-change and access. Supporting a new report type means one more call here, pairing
        /// its route flag with its PanelReportTypes value.
        /// </summary>
        private IEnumerable<Ixdalin.PanelConfig.Interfaces.Model.Report> PopulateAssignedReports(US1BV3Panel.Items.RouteItem routeItem, Ixdalin.PanelConfig.Interfaces.Model.AllReportsCollection allReport)
        {
            List<Ixdalin.PanelConfig.Interfaces.Model.Report> retValue = new List<Ixdalin.PanelConfig.Interfaces.Model.Report>();
            // Fire flags start the list. Each call adds a report only when the flag is true and
            // the catalog has that report type.
            this.AddOneReport(
                routeItem.FireAlarm0B,
                Reports.ReportGetter.PanelReportTypes.FireReports_Fire_Alarm,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.FireRestorationFromAlarm0E,
                Reports.ReportGetter.PanelReportTypes.FireReports_Fire_Restoral_After_Alarm,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.FireMissing0D,
                Reports.ReportGetter.PanelReportTypes.FireReports_Fire_Missing,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.FireTrouble0C,
                Reports.ReportGetter.PanelReportTypes.FireReports_Fire_Trouble,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.FireSupervisory7C,
                Reports.ReportGetter.PanelReportTypes.FireReports_Fire_Supervision,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.FireRestorationFromTrouble0F,
                Reports.ReportGetter.PanelReportTypes.FireReports_Fire_Restoral_After_trouble,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.FireCancel1B,
                Reports.ReportGetter.PanelReportTypes.FireReports_Fire_Cancel,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.MissingFireSupervisory92,
                Reports.ReportGetter.PanelReportTypes.FireReports_Fire_Supervision_Missing,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.FireSupervisoryRestore7B,
                Reports.ReportGetter.PanelReportTypes.FireReports_Fire_Supervision_Restoral,
                retValue,
                allReport);
            // Gas flags each pair a route field with the GasReports value of the same name. A
            // mismatched pairing would silently route the wrong report.
            this.AddOneReport(
                routeItem.GasAlarmB2,
                Reports.ReportGetter.PanelReportTypes.GasReports_Gas_Alarm,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.GasRestorationFromAlarmB5,
                Reports.ReportGetter.PanelReportTypes.GasReports_Gas_Restoral_After_Alarm,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.GasMissingB4,
                Reports.ReportGetter.PanelReportTypes.GasReports_Gas_Missing,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.GasTroubleB3,
                Reports.ReportGetter.PanelReportTypes.GasReports_Gas_Trouble,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.GasSupervisoryB7,
                Reports.ReportGetter.PanelReportTypes.GasReports_Gas_Supervision,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.GasRestorationFromTroubleB6,
                Reports.ReportGetter.PanelReportTypes.GasReports_Gas_Restoral_from_Trouble,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.GasAlarmCancelB9,
                Reports.ReportGetter.PanelReportTypes.GasReports_Gas_Cancel,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.MissingGasSupervisoryD7,
                Reports.ReportGetter.PanelReportTypes.GasReports_Gas_Supervision_Missing,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.GasSupervisoryRestorationB8,
                Reports.ReportGetter.PanelReportTypes.GasReports_Gas_Supervision_Restoral,
                retValue,
                allReport);
            // Burglar flags. Alarm, trouble, duress, missing, tamper, bus, cancel and supervision
            // reports are added in this sequence.
            this.AddOneReport(
                routeItem.Alarm10,
                Reports.ReportGetter.PanelReportTypes.BurglarReports_Alarm_Report,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.RestorationFromTrouble12,
                Reports.ReportGetter.PanelReportTypes.BurglarReports_Burglar_Restoral_After_Trouble,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.Duress04,
                Reports.ReportGetter.PanelReportTypes.BurglarReports_Duress,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.MissingAlarm13,
                Reports.ReportGetter.PanelReportTypes.BurglarReports_Missing_Alarm,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.MissingTrouble14,
                Reports.ReportGetter.PanelReportTypes.BurglarReports_Missing_Trouble,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.UserCodeTamper37,
                Reports.ReportGetter.PanelReportTypes.BurglarReports_User_Code_Tamper,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.Trouble11,
                Reports.ReportGetter.PanelReportTypes.BurglarReports_Trouble_Report,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.SupervisoryNonFire4E,
                Reports.ReportGetter.PanelReportTypes.BurglarReports_NonFire_Supervision,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.PointBusFail18,
                Reports.ReportGetter.PanelReportTypes.BurglarReports_Point_Bus_Fail,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.PointBusRestore5B,
                Reports.ReportGetter.PanelReportTypes.BurglarReports_Point_Bus_Restoral,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.NonFireCancel2D,
                Reports.ReportGetter.PanelReportTypes.BurglarReports_NonFire_Cancel,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.RestorationFromAlarm1A,
                Reports.ReportGetter.PanelReportTypes.BurglarReports_Alarm_Restore,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.MissingSupervisoryNonFire93,
                Reports.ReportGetter.PanelReportTypes.BurglarReports_Supervision_Missing,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.UnverifiedEventA9,
                Reports.ReportGetter.PanelReportTypes.BurglarReports_Unverified_Event,
                retValue,
                allReport);
            // Personal emergency flags: medical, hold-up and panic alarms, each followed by its
            // restoral.
            this.AddOneReport(
                routeItem.MedicalAlarmBE,
                Reports.ReportGetter.PanelReportTypes.PersonalEmergencyReports_Medical_Alarm,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.MedicalAlarmRestorationBF,
                Reports.ReportGetter.PanelReportTypes.PersonalEmergencyReports_Medical_Alarm_Restoral,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.HoldUpAlarmC0,
                Reports.ReportGetter.PanelReportTypes.PersonalEmergencyReports_Silent_HoldUp_Alarm,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.HoldUpRestorationFromAlarmC3,
                Reports.ReportGetter.PanelReportTypes.PersonalEmergencyReports_Silent_HoldUp_Alarm_Restoral,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.PanicAlarmD5,
                Reports.ReportGetter.PanelReportTypes.PersonalEmergencyReports_Panic_Alarm,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.PanicAlarmRestorationD6,
                Reports.ReportGetter.PanelReportTypes.PersonalEmergencyReports_Panic_Alarm_Restoral,
                retValue,
                allReport);
            // User flags: forced points, openings and closings, force arm, fail and extend times,
            // part-on variants, and user text.
            this.AddOneReport(
                routeItem.ForcedPoint08,
                Reports.ReportGetter.PanelReportTypes.UserReports_Forced_Point,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.PointOpening15,
                Reports.ReportGetter.PanelReportTypes.UserReports_Point_Opening,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.PointClosing16,
                Reports.ReportGetter.PanelReportTypes.UserReports_Point_Closing,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.ForceArm22,
                Reports.ReportGetter.PanelReportTypes.UserReports_Was_Force_Armed,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.FailOpen28,
                Reports.ReportGetter.PanelReportTypes.UserReports_Fial_to_Open,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.FailClose29,
                Reports.ReportGetter.PanelReportTypes.UserReports_Fail_to_Close,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.ExtendCloseTime2C,
                Reports.ReportGetter.PanelReportTypes.UserReports_Extend_Close_Time,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.Opening2F,
                Reports.ReportGetter.PanelReportTypes.UserReports_Opening_Report,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.ForcedClose30,
                Reports.ReportGetter.PanelReportTypes.UserReports_Forced_Close,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.Closing32,
                Reports.ReportGetter.PanelReportTypes.UserReports_Closing_Report,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.ForcePerimeterInstant54,
                Reports.ReportGetter.PanelReportTypes.UserReports_Forced_Close_Part_On_Instant,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.ForcePerimeterDelay55,
                Reports.ReportGetter.PanelReportTypes.UserReports_Forced_Close_Part_On_Delay,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.PerimeterInstant58,
                Reports.ReportGetter.PanelReportTypes.UserReports_Part_On_Instant,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.PerimeterDelay59,
                Reports.ReportGetter.PanelReportTypes.UserReports_Part_On_Delay,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.SendUserText,
                Reports.ReportGetter.PanelReportTypes.UserReports_Send_User_Text,
                retValue,
                allReport);
            // Test flags: status and test reports.
            this.AddOneReport(
                routeItem.CreateStatusReport23,
                Reports.ReportGetter.PanelReportTypes.TestReports_Status_Report,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.TestReport33,
                Reports.ReportGetter.PanelReportTypes.TestReports_Test_Report,
                retValue,
                allReport);
            // Diagnostic flags. This is the longest group, covering device, phone, AC, battery,
            // communication, network, RF, equipment, smoke detector and personal notification
            // events.
            this.AddOneReport(
                routeItem.SDIDeviceFail46,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_SDI2_Device_Failure,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.SDIDeviceRestoration47,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_SDI2_Device_Restoral,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.WatchDogReset4D,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Watchdog_Reset,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.ParameterChecksumFail53,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Parameter_Checksum_Fail,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.ReBoot52,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Reboot,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.PhoneFail44,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Phone_Line_Fail,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.PhoneRestoration45,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Phone_Line_Restoral,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.ACFail48,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_AC_Failure,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.ACRestoration49,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_AC_Restoral,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.BatteryMissing4A,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Battery_Missing,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.BatteryLow4B,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Battery_Low,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.BatteryRestoration4C,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Battery_Restoral,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.CommFail42,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Route_Comm_Fail,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.CommRestoration43,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Route_Comm_Restore,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.ChecksumFail50,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Checksum_Fail,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.NetworkFail76,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Network_Fail,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.NetworkRestore77,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Network_Restoral,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.NetworkCondition78,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Network_Condition,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.RFInterference67,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_RF_Interference,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.RFInterferenceRestoration87,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_RF_Interference_Restore,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.EquipmentFail79,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Equipment_Fail,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.EquipmentRestoration6D,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Equipment_Fail_Restore,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.AnalogServiceA0,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Service_Smoke_Detector,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.AnalogRestoreA1,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Service_Smoke_Detector_Restore,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.PersonalNotificationCommTrouble,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Personal_Notification_Comm_Trouble,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.PersonalNotificationCommRestore,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Personal_Notification_Comm_Trouble_Restore,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.SendVersionText,
                Reports.ReportGetter.PanelReportTypes.DiagnosticReports_Send_Version_Text,
                retValue,
                allReport);
            // Output flags: sensor reset, output set and reset, and output name text.
            this.AddOneReport(
                routeItem.SensorReset1F,
                Reports.ReportGetter.PanelReportTypes.OutputReports_Sensor_Reset,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.OutputSet20,
                Reports.ReportGetter.PanelReportTypes.OutputReports_Output_Set,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.OutputReset21,
                Reports.ReportGetter.PanelReportTypes.OutputReports_Output_Reset,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.SendOutputText,
                Reports.ReportGetter.PanelReportTypes.OutputReports_Send_Output_Name_Text,
                retValue,
                allReport);
            // Auto-function flags for sked execution, sked changes and failed execution.
            this.AddOneReport(
                routeItem.SkedExecute39,
                Reports.ReportGetter.PanelReportTypes.AutoFunctionReports_Sked_Executed,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.SkedChange3A,
                Reports.ReportGetter.PanelReportTypes.AutoFunctionReports_Sked_Changed,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.FailToExecute97,
                Reports.ReportGetter.PanelReportTypes.AutoFunctionReports_Failed_to_Execute,
                retValue,
                allReport);
            // RPS flags: log threshold and overflow, parameter change, remote and program access
            // results, and remote reset.
            this.AddOneReport(
                routeItem.LogThreshold34,
                Reports.ReportGetter.PanelReportTypes.RPSReports_Event_Log_Threshold,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.LogOverflow35,
                Reports.ReportGetter.PanelReportTypes.RPSReports_Event_Log_Overflow,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.ParameterChange36,
                Reports.ReportGetter.PanelReportTypes.RPSReports_Parameters_Changed,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.ValidRemote40,
                Reports.ReportGetter.PanelReportTypes.RPSReports_RPS_Access_OK,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.RPSFail02,
                Reports.ReportGetter.PanelReportTypes.RPSReports_RPS_Access_Fail,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.RemoteReset4F,
                Reports.ReportGetter.PanelReportTypes.RPSReports_Remote_Reset,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.ValidAccess3E,
                Reports.ReportGetter.PanelReportTypes.RPSReports_Program_Access_OK,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.InvalidAccess3F,
                Reports.ReportGetter.PanelReportTypes.RPSReports_Program_Access_Fail,
                retValue,
                allReport);
            // Point flags: service and walk tests, extra point, point text, RF battery, and bypass
            // events.
            this.AddOneReport(
                routeItem.ServiceStart1D,
                Reports.ReportGetter.PanelReportTypes.PointReports_Service_Start,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.ServiceEnd1E,
                Reports.ReportGetter.PanelReportTypes.PointReports_Service_End,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.FireWalkStart24,
                Reports.ReportGetter.PanelReportTypes.PointReports_Fire_Walk_Start,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.FireWalkEnd25,
                Reports.ReportGetter.PanelReportTypes.PointReports_Fire_Walk_End,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.WalkTestStart26,
                Reports.ReportGetter.PanelReportTypes.PointReports_Walk_Test_Start,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.WalkTestEnd27,
                Reports.ReportGetter.PanelReportTypes.PointReports_Walk_Test_End,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.ExtraPoint17,
                Reports.ReportGetter.PanelReportTypes.PointReports_Extra_Point,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.SendPointText,
                Reports.ReportGetter.PanelReportTypes.PointReports_Send_Point_Text,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.RFBatteryLow5D,
                Reports.ReportGetter.PanelReportTypes.PointReports_RF_Low_Battery,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.RFBatteryRestore5E,
                Reports.ReportGetter.PanelReportTypes.PointReports_RF_Battery_Restore,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.BypassPoint07,
                Reports.ReportGetter.PanelReportTypes.PointReports_Bypass,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.BypassRestoreAF,
                Reports.ReportGetter.PanelReportTypes.PointReports_Bypass_Restore,
                retValue,
                allReport);
            // User-change flags: date and time changes, user deletion, code and level changes,
            // area watch, and keyfob changes.
            this.AddOneReport(
                routeItem.DateChange3B,
                Reports.ReportGetter.PanelReportTypes.User_ChangeReports_Date_Changed,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.TimeChange3C,
                Reports.ReportGetter.PanelReportTypes.User_ChangeReports_Time_Changed,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.DeleteUser5A,
                Reports.ReportGetter.PanelReportTypes.User_ChangeReports_Delete_User,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.UserCodeChange38,
                Reports.ReportGetter.PanelReportTypes.User_ChangeReports_User_Code_Change,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.AreaWatch2A,
                Reports.ReportGetter.PanelReportTypes.User_ChangeReports_Area_Watch,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.AssignCard6E,
                Reports.ReportGetter.PanelReportTypes.User_ChangeReports_Keyfob_Assigned,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.DeleteCard6F,
                Reports.ReportGetter.PanelReportTypes.User_ChangeReports_Keyfob_Removed,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.UserLevelSet3D,
                Reports.ReportGetter.PanelReportTypes.User_ChangeReports_Change_Level,
                retValue,
                allReport);
            // Access flags complete the list.
            this.AddOneReport(
                routeItem.AccessGranted03,
                Reports.ReportGetter.PanelReportTypes.AccessReports_Access_Granted,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.NoEntryAccessDenied73,
                Reports.ReportGetter.PanelReportTypes.AccessReports_No_Entry,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.DoorLeftOpen74,
                Reports.ReportGetter.PanelReportTypes.AccessReports_Door_Left_Open,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.CycleDoor70,
                Reports.ReportGetter.PanelReportTypes.AccessReports_Cycle_Door,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.DoorUnlocked71,
                Reports.ReportGetter.PanelReportTypes.AccessReports_Door_Unlocked,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.DoorSecured72,
                Reports.ReportGetter.PanelReportTypes.AccessReports_Door_Secure,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.DoorRequest75,
                Reports.ReportGetter.PanelReportTypes.AccessReports_Door_Request,
                retValue,
                allReport);
            this.AddOneReport(
                routeItem.DoorLocked91,
                Reports.ReportGetter.PanelReportTypes.AccessReports_Door_Locked,
                retValue,
                allReport);
            // The list is empty when the route sets no flags, or when none of its set flags has a
            // report in the catalog.
            return retValue;
        }

        /// <summary>
        /// Adds the catalog report whose Id equals the integer value of modelReportType, but only
        /// when the route flag is true. A false flag returns at once without searching.
        /// </summary>
        private void AddOneReport(bool panelReportType, Reports.ReportGetter.PanelReportTypes modelReportType, List<Ixdalin.PanelConfig.Interfaces.Model.Report> reports, Ixdalin.PanelConfig.Interfaces.Model.AllReportsCollection allReport)
        {
            if (panelReportType)
            {
                // The explicit cast needs allReport to be a List of Report at run time. Find
                // returns the first report with a matching Id, or null when there is none.
                Ixdalin.PanelConfig.Interfaces.Model.Report existingReport = ((List<Ixdalin.PanelConfig.Interfaces.Model.Report>)allReport).Find(p => p.Id == (int)modelReportType);
                // A missing report type is skipped without logging. The catalog object itself is
                // added, not a copy, so route groups that set the same flag share one Report
                // instance.
                if (existingReport != null)
                {
                    reports.Add(existingReport);
                }
            }
        }

        /// <summary>
        /// Reads only the first Phone row, which holds all four numbers and formats. Destinations 1
        /// to 4 follow PhoneNum1 to PhoneNum4 in order. Phone needs at least one row, or indexing
        /// it throws.
        /// </summary>
        private List<Ixdalin.PanelConfig.Interfaces.Model.Reporting.IDevice> LoadPhoneDestinations(US1BV3Panel.Items.US1BV3Items items)
        {
            List<Ixdalin.PanelConfig.Interfaces.Model.Reporting.IDevice> retValue = new List<Ixdalin.PanelConfig.Interfaces.Model.Reporting.IDevice>();
            // Each number goes through PhoneNumberHelper.GetPhoneNumber and each format through
            // GetPhoneFormat before it is stored.
            Ixdalin.PanelConfig.Interfaces.Model.Reporting.PhoneDevice phone = new Ixdalin.PanelConfig.Interfaces.Model.Reporting.PhoneDevice()
            {
                DestinationNumber = 1,
                PhoneNumber = Helpers.PhoneNumberHelper.GetPhoneNumber(items.Phone[0].PhoneNum1),
                ReportingFormat = Helpers.PhoneNumberHelper.GetPhoneFormat(items.Phone[0].Phone1Format)
            };
            retValue.Add(phone);
            phone = new Ixdalin.PanelConfig.Interfaces.Model.Reporting.PhoneDevice()
            {
                DestinationNumber = 2,
                PhoneNumber = Helpers.PhoneNumberHelper.GetPhoneNumber(items.Phone[0].PhoneNum2),
                ReportingFormat = Helpers.PhoneNumberHelper.GetPhoneFormat(items.Phone[0].Phone2Format)
            };
            retValue.Add(phone);
            phone = new Ixdalin.PanelConfig.Interfaces.Model.Reporting.PhoneDevice()
            {
                DestinationNumber = 3,
                PhoneNumber = Helpers.PhoneNumberHelper.GetPhoneNumber(items.Phone[0].PhoneNum3),
                ReportingFormat = Helpers.PhoneNumberHelper.GetPhoneFormat(items.Phone[0].Phone3Format)
            };
            retValue.Add(phone);
            phone = new Ixdalin.PanelConfig.Interfaces.Model.Reporting.PhoneDevice()
            {
                DestinationNumber = 4,
                PhoneNumber = Helpers.PhoneNumberHelper.GetPhoneNumber(items.Phone[0].PhoneNum4),
                ReportingFormat = Helpers.PhoneNumberHelper.GetPhoneFormat(items.Phone[0].Phone4Format)
            };
            retValue.Add(phone);
            return retValue;
        }

        /// <summary>
        /// US1B has NetworkAddress (SIP Address) and Destination Item (Port number).  Other differences in US1B
        /// are simpler to make them structually similar.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        private List<Ixdalin.PanelConfig.Interfaces.Model.Reporting.IDevice> LoadEthernetDestinationDevices(US1BV3Panel.Items.US1BV3Items items)
        {
            // Builds one EthernetDevice for each paired row of NetworkAddress and Destination.
            List<Ixdalin.PanelConfig.Interfaces.Model.Reporting.IDevice> retValue = new List<Ixdalin.PanelConfig.Interfaces.Model.Reporting.IDevice>();
            // The device count is the shorter of the two arrays, so unpaired rows are dropped. For
            // example, 4 addresses and 3 destinations give 3 devices, numbered 1 to 3.
            int count = items.NetworkAddress.Length;
            if (count > items.Destination.Length)
            {
                count = items.Destination.Length;
            }

            // Logs the clamped count before the loop, so the log shows how many rows were actually
            // paired.
            Logger.Info(string.Format("LoadEthernetDestinationDevices; count = {0}", count));
            for (int i = 0; i < count; i++)
            {
                // Takes the host address from NetworkAddress row i and the port, acknowledgment
                // wait, poll rate, supervision time id and receiver number from Destination row i.
                // All of these are copied as stored, with no unit conversion.
                Ixdalin.PanelConfig.Interfaces.Model.Reporting.EthernetDevice dest = new Ixdalin.PanelConfig.Interfaces.Model.Reporting.EthernetDevice()
                {
                    Port = items.Destination[i].PortNumber,
                    AckWaitSeconds = items.Destination[i].AckWaitTime,
                    HostAddress = items.NetworkAddress[i].NetworkAddressDestination,
                    PollRateSeconds = items.Destination[i].PollRateHeartbeat,
                    ReceiverSupervisionTimeId = items.Destination[i].ReceiverSupervisionTime,
                    ReceiverNumber = (int)items.Destination[i].ReceiverNumber
                };
                US1BV3Panel.Items.DestinationItem destination = items.Destination[i];
                // One Info line is written per destination, with its index, address, port, raw
                // reporting format and receiver number. Only the raw format is logged, not the
                // model format chosen below.
                Logger.Info(
                    string.Format("i={0}; Address={1}; Port={2}; ", i, items.NetworkAddress[i].NetworkAddressDestination, destination.PortNumber) +
                    string.Format("ReportFormat={0}; ReceiverNumber={1}", destination.ReportingFormat, destination.ReceiverNumber));

                // Reporting format is translated case by case: SiaIP becomes SiafastIp, and the
                // two supplementary SIA IP values become Siaip2 and Siaip3.
                switch (items.Destination[i].ReportingFormat)
                {
                    case US1BV3Panel.Items.DestinationItem.ReportingFormatEnum.ContactId:
                        dest.ReportingFormat = Ixdalin.PanelConfig.Interfaces.Enumeration.ReportingFormats.ContactId;
                        break;
                    case US1BV3Panel.Items.DestinationItem.ReportingFormatEnum.SIA:
                        dest.ReportingFormat = Ixdalin.PanelConfig.Interfaces.Enumeration.ReportingFormats.Sia;
                        break;
                    case US1BV3Panel.Items.DestinationItem.ReportingFormatEnum.SiaIP:
                        dest.ReportingFormat = Ixdalin.PanelConfig.Interfaces.Enumeration.ReportingFormats.SiafastIp;
                        break;
                    case US1BV3Panel.Items.DestinationItem.ReportingFormatEnum.SiaIPsupp1:
                        dest.ReportingFormat = Ixdalin.PanelConfig.Interfaces.Enumeration.ReportingFormats.Siaip2;
                        break;
                    case US1BV3Panel.Items.DestinationItem.ReportingFormatEnum.SiaIPsupp2:
                        dest.ReportingFormat = Ixdalin.PanelConfig.Interfaces.Enumeration.ReportingFormats.Siaip3;
                        break;
                    case US1BV3Panel.Items.DestinationItem.ReportingFormatEnum.ModemIIIcsv:
                        dest.ReportingFormat = Ixdalin.PanelConfig.Interfaces.Enumeration.ReportingFormats.ModemIIICsv;
                        break;
                    // Scip125k maps to the model's NetIp format.
                    case US1BV3Panel.Items.DestinationItem.ReportingFormatEnum.Scip125k:
                        dest.ReportingFormat = Ixdalin.PanelConfig.Interfaces.Enumeration.ReportingFormats.NetIp;
                        break;
                    // Any format not listed falls back to Sia rather than throwing, unlike the
                    // point index switches, which reject unknown codes.
                    default:
                        dest.ReportingFormat = Ixdalin.PanelConfig.Interfaces.Enumeration.ReportingFormats.Sia;
                        break;
                }

                // RetryCount comes from the heartbeat retry setting, cast to int.
                // DestinationNumber is one-based, so row 0 becomes destination 1.
                dest.RetryCount = (int)items.Destination[i].RetryCountHeartbeat;
                dest.DestinationNumber = i + 1;
                retValue.Add(dest);
            }

            return retValue;
        }
    }
}
