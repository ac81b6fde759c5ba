namespace CommonPanel.PIF.US1BV3 {
  using BasePanel;
  using BasePanel.Enums;
  using BasePanel.PanelAbstractions;
  using Ixdalin.PanelConfig.Interfaces.Enumeration;
  using PointSources = Ixdalin.PanelConfig.Interfaces.Enumeration.PointSources;
  using Ixdalin.PanelConfig.Interfaces.Model;
  using Ixdalin.PanelConfig.Interfaces.Model.Reporting;
  using CommonPanel.Helpers;
  using CommonPanel.PIF.Reports;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using US1BV3Panel.Items;
  using KeypadItem = US1APanel.Items.KeypadItem;

  /// <summary>
  /// A class for setting the Items of a STBasePanel Object based on an intermediate representation of a Panel
  /// </summary>
  public class US1BV3ItemSetter {

    /// <summary>
    /// The logging interface object for this class
    /// </summary>
    public static readonly ServiceStack.Logging.ILog Logger = ServiceStack.Logging.LogManager.GetLogger(
      System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Copies the authority levels to the panel pif.
    /// </summary>
    /// <param name="authorityLevels">The authority levels.</param>
    /// <param name="panelPIF">The panel pif.</param>
    internal void PanelAuthoritiesToPIF(IEnumerable<AuthorityLevel> authorityLevels, STBasePanel panelPIF) {
      // The direct cast throws InvalidCastException if the panel's Items are not US1BV3Items; the
      // same cast opens most methods here.
      US1BV3Items items = (US1BV3Items)panelPIF.Items;

      // Runs to the smaller of the panel's name table and the source count: with 32 name slots and
      // 40 levels, levels 33 to 40 are ignored, and with 10 levels, slots 11 onward keep their old
      // text. Count() is evaluated on every pass and ElementAt(i) reads by position, so the source
      // is taken in its enumeration order.
      for (int i = 0; i < items.AuthorityLevelName.Length
        && i < authorityLevels.Count(); i++) {
        AuthorityLevel level = authorityLevels.ElementAt(i);
        // The chained assignment stores level.Name in the panel's first-language name and then
        // assigns that same value back to level.Name, so the source object ends up unchanged and
        // only the panel is written.
        level.Name =
          items.AuthorityLevelName[i].AuthorityLevelNameTextFirstLanguage = level.Name;
      }
    }

    /// <summary>
    /// Writes users by index through the panel's GetUser/SetUser pair rather than through the Items
    /// tables, so slot i receives the i-th UserInfo.
    /// </summary>
    internal void UserInfoToPIF(IEnumerable<UserInfo> userInfoList,
      PanelConfiguration panelConfig, STBasePanel panelPIF) {
      // The usable user count is the panel type's capacity clamped to the attribute MaxUsers. A
      // capacity of 2000 with MaxUsers 1000 gives 1000, while 500 with MaxUsers 1000 stays 500;
      // the loop then also stops at the list count.
      int panelUserCapacity = panelConfig.PanelType.UserCapacity;
      if (panelUserCapacity > panelPIF.GetAttributes().MaxUsers) {
        panelUserCapacity = panelPIF.GetAttributes().MaxUsers;
      }//end if

      // The loop ends at the clamped capacity or the list length, whichever comes first; users
      // past either are not written, and slots with no matching UserInfo are left alone.
      for (int i = 0; i < panelUserCapacity
        && i < userInfoList.Count(); i++) {
        // The user record for slot i is read first, so any fields this loop does not set are
        // carried over as GetUser returned them when the record is written back.
        RPSUser user = panelPIF.GetUser(i);
        UserInfo userInfo = userInfoList.ElementAt(i);

        user.Passcode = userInfo.Passcode;

        // A CardId that is null, empty or not a whole number makes TryParse return false and leave
        // accessCode at 0, so such users get access code 0 instead of an exception.
        long accessCode = 0;
        long.TryParse(userInfo.CardId, out accessCode);

        user.AccessCode = accessCode;
        user.UserNameFirstLanguage = userInfo.Name;
        user.KeyFob = userInfo.RadionKeyfobRfid;
        // Only the first entry of AreaLevels gets the authority level number; any other entries
        // stay as GetUser returned them.
        user.AreaLevels[0] = userInfo.AuthorityLevelNumber;
        // The boolean maps onto the two remote-access values: true gives Allowed, false gives
        // Denied.
        if (userInfo.RemoteAccessibility) {
          user.RemoteAccess = RPSEnums.RemoteAccessTypes.Allowed;
        }
        else {
          user.RemoteAccess = RPSEnums.RemoteAccessTypes.Denied;
        }//end else
        user.Language = userInfo.SystemLanguageIndex;

        // The modified record is handed back at the same index i through SetUser, completing the
        // read-modify-write for this slot.
        panelPIF.SetUser(i, user);
      }//end for
    }//end method

    /// <summary>
    /// Fills the point table from the source list by index, writing area, point index, RFID,
    /// wireless device type, optional wireless inputs, name and source for each slot, up to the
    /// point table length or the list count, whichever is smaller.
    /// </summary>
    internal void PointInfoToPIF(IEnumerable<PointInfo> pointInfoList,
      int onboardPointCapacity, STBasePanel panelPIF) {
      US1BV3Items items = (US1BV3Items)panelPIF.Items;

      // The slot index is the list position, not any number carried by the PointInfo, so the i-th
      // entry always lands in panel point i.
      for (int i = 0; i < items.Point.Length
        && i < pointInfoList.Count(); i++) {
        PointInfo pointInfo = pointInfoList.ElementAt(i);

        //LOGIC: Areas are one based, the panel is zero based
        int translatedArea = pointInfo.AreaNumber - 1;
        //Handle pseudo areas
        if (translatedArea < 0) {
          // Area 1 maps to 0 and area 3 to 2; an AreaNumber of 0 or below would give a negative
          // value, so it is pinned to 0 before the byte cast.
          translatedArea = 0;
        }//end if
        // The byte cast keeps only the low eight bits, so the area index must be below 256 to be
        // stored as given.
        items.Point[i].AreaNum = (byte)translatedArea;

        // The point index number is stored as a byte, so values must fit 0 to 255 to survive the
        // cast unchanged.
        items.Point[i].PointIndexCode = (byte)pointInfo.PointIndexNumber;
        // The RFID string goes through PointHelper.StripCheckSum before storage, and the radio
        // device type is translated by PointHelper.SetWirelessDeviceType on the next line; both
        // are written for every point, wireless or not.
        items.Point[i].RfidPoint = PointHelper.StripCheckSum(pointInfo.RadionRfid);
        items.Point[i].WirelessDeviceType = PointHelper.SetWirelessDeviceType(pointInfo.RadionDeviceType);

        // Wireless inputs are filled only for wireless-sourced points, and this happens before the
        // name and source fields are written for the slot.
        if (pointInfo.PointSource == PointSources.Wireless) {
          this.SetWirelessInputs(items, i, pointInfo);
        }//end if

        items.Point[i].PointTextFirstLanguage = pointInfo.Name;
        // The slot is first reset to Normal so that a source the switch deliberately leaves alone,
        // such as DCP, ends up Normal rather than keeping the slot's previous source.
        items.Point[i].PointSource = PointItem.PointSourceEnum.Normal;

        // Maps the model's point source onto the panel's source enum; for example Stax_Bus becomes
        // ClassBus, RPS becomes Peripheral and Virtual becomes Time. A value with no case throws
        // NotSupportedException after this slot's area, index code, RFID, device type and name are
        // already written, and earlier slots stay written.
        switch (pointInfo.PointSource) {
          case PointSources.On_Board:
            items.Point[i].PointSource = PointItem.PointSourceEnum.Normal;
            break;
          case PointSources.Stax_Bus:
            items.Point[i].PointSource = PointItem.PointSourceEnum.ClassBus;
            break;
          case PointSources.Wireless:
            items.Point[i].PointSource = PointItem.PointSourceEnum.Wireless;
            break;
          case PointSources.RPS:
            items.Point[i].PointSource = PointItem.PointSourceEnum.Peripheral;
            break;
          case PointSources.WebAdaptor:
            items.Point[i].PointSource = PointItem.PointSourceEnum.Periscope;
            break;
          case PointSources.Virtual:
            items.Point[i].PointSource = PointItem.PointSourceEnum.Time;
            break;
          // DCP has no assignment of its own and relies on the Normal set just before the switch.
          case PointSources.DCP:
            break;
          case PointSources.Redundant_DCP:
            items.Point[i].PointSource = PointItem.PointSourceEnum.HardwiredRedundant;
            break;
          default:
            throw new NotSupportedException(string.Format(
              "Point source {0} is not supported", pointInfo.PointSource));
        }//end switch
      }//end for
    }//end method

    /// <summary>
    /// Forwards to PointHelper.SetWireLessInputs with the same table, slot index and point info,
    /// keeping the wireless input mapping in the helper.
    /// </summary>
    private void SetWirelessInputs(US1BV3Items items, int index, PointInfo pointInfo) {
      PointHelper.SetWireLessInputs(items, index, pointInfo);
    }//end method

    /// <summary>
    /// Sets the first and second panel languages from the first two SystemLanguages entries and
    /// logs what was chosen. With an empty list neither language field is touched, and with one
    /// entry only the first is set.
    /// </summary>
    internal void LanguagesToPIF(PanelInfo panelInfo, STBasePanel panelPIF) {
      US1BV3Items items = (US1BV3Items)panelPIF.Items;

      // The Count checks keep the log lines from indexing past the end of a short list, reporting
      // "none" instead.
      Logger.Info(panelInfo.SystemLanguages.Count > 0
        ? string.Format("Primary lang: {0}", panelInfo.SystemLanguages[0]) : "Primary lang: none");
      Logger.Info(panelInfo.SystemLanguages.Count > 1
        ? string.Format("Secondary lang: {0}", panelInfo.SystemLanguages[1]) : "Secondary lang: none");

      if (panelInfo.SystemLanguages.Count > 0) {
        KeypadLanguages language = panelInfo.SystemLanguages[0];
        Enumerations.Enumeration.FindByValue<Languages>((int)language);
        // Translation goes through SetPanelLanguage, so a keypad language with no matching case is
        // written as English.
        items.AuxParameters.FirstPanelLanguage = SetPanelLanguage(language);
      }//end if

      if (panelInfo.SystemLanguages.Count > 1) {
        Enumerations.Enumeration.FindByValue<Languages>((int)panelInfo.SystemLanguages[1]);
        items.AuxParameters.SecondPanelLanguage = SetPanelLanguage(panelInfo.SystemLanguages[1]);
      }//end if

      // Logs the UTF-8 enforcement flag as it already stands on the panel; this method does not
      // change it.
      Logger.Info(string.Format(
        "UTF8 encoding: {0}", items.AuxParameters.Utf8EncodingEnforced));
    }//end method

    /// <summary>
    /// Maps a keypad language to the panel language enum case by case, starting from English so
    /// that any value without a case, handled by the empty default, returns English; for example
    /// Greek returns Greek.
    /// </summary>
    private AuxParametersItem.PanelLanguageEnum SetPanelLanguage(KeypadLanguages keypadLanguages) {
      AuxParametersItem.PanelLanguageEnum panelLang = AuxParametersItem.PanelLanguageEnum.English;
      switch (keypadLanguages) {
        case KeypadLanguages.English:
          panelLang = AuxParametersItem.PanelLanguageEnum.English;
          break;
        case KeypadLanguages.French:
          panelLang = AuxParametersItem.PanelLanguageEnum.French;
          break;
        case KeypadLanguages.Spanish:
          panelLang = AuxParametersItem.PanelLanguageEnum.Spanish;
          break;
        case KeypadLanguages.German:
          panelLang = AuxParametersItem.PanelLanguageEnum.German;
          break;
        case KeypadLanguages.Danish:
          panelLang = AuxParametersItem.PanelLanguageEnum.Danish;
          break;
        case KeypadLanguages.Swedish:
          panelLang = AuxParametersItem.PanelLanguageEnum.Swedish;
          break;
        case KeypadLanguages.ForFutureUse:
          panelLang = AuxParametersItem.PanelLanguageEnum.ForFutureUse;
          break;
        case KeypadLanguages.Portugese:
          panelLang = AuxParametersItem.PanelLanguageEnum.Portugese;
          break;
        case KeypadLanguages.Greek:
          panelLang = AuxParametersItem.PanelLanguageEnum.Greek;
          break;
        case KeypadLanguages.Turkish:
          panelLang = AuxParametersItem.PanelLanguageEnum.Turkish;
          break;
        case KeypadLanguages.Italian:
          panelLang = AuxParametersItem.PanelLanguageEnum.Italian;
          break;
        case KeypadLanguages.Arabian:
          panelLang = AuxParametersItem.PanelLanguageEnum.Arabian;
          break;
        default:
          break;
      }//end switch

      return panelLang;
    }//end method

    /// <summary>
    /// Copies point index definitions by position, bounded by the PointIndexCode table and the list
    /// count; PointIndexName is indexed with the same i, so it must be at least as long as
    /// PointIndexCode.
    /// </summary>
    internal void PointIndexInfoToPIF(IEnumerable<PointIndexDescription> pointIndexList, STBasePanel panelPIF) {
      US1BV3Items items = (US1BV3Items)panelPIF.Items;

      for (int i = 0; i < items.PointIndexCode.Length
        && i < pointIndexList.Count(); i++) {
        PointIndexDescription pointIndex
          = pointIndexList.ElementAt(i);

        // This first name write is replaced further down by the Name-or-PointTypeName assignment.
        items.PointIndexName[i].PointIndexNameTextFirstLanguage = pointIndex.Name;

        items.PointIndexCode[i].AlarmAbortSIA = pointIndex.AlarmAbort;

        items.PointIndexCode[i].AlarmVerification = pointIndex.AlarmVerify;

        items.PointIndexCode[i].AudibleAfterFail = pointIndex.AudibleAfterTwoFails;

        items.PointIndexCode[i].BypassablePoint = pointIndex.Bypassable;

        items.PointIndexCode[i].BypassReturnable = pointIndex.BypassReturnable;

        items.PointIndexCode[i].CrossZoneEnable = pointIndex.CrossPoint;

        items.PointIndexCode[i].BypassReportAtClose = pointIndex.DeferBypassReport;

        // The source stores the negative sense, so the flag is inverted: DisableRestorals true
        // gives Restorals false.
        items.PointIndexCode[i].Restorals = !(pointIndex.DisableRestorals);

        items.PointIndexCode[i].DisplayOnFault = pointIndex.DisplayAsDevice;

        // Entry delay seconds are stored as a byte, so 30 stays 30, and only values from 0 to 255
        // come through unchanged.
        items.PointIndexCode[i].EntryDelay = (byte)pointIndex.EntryDelaySeconds;

        // Inverted like the restorals flag: an entry tone that is off in the source clears
        // EntryTone here.
        items.PointIndexCode[i].EntryTone = !(pointIndex.EntryTomeOff);

        items.PointIndexCode[i].ForceReturnable = pointIndex.ForceArmReturnable;

        items.PointIndexCode[i].Invisible = pointIndex.InvisiblePoint;

        items.PointIndexCode[i].LocalArmed = pointIndex.LocalWhileArmed;

        items.PointIndexCode[i].LocalDisarmed = pointIndex.LocalWhileDisarmed;

        // The name written from Name above stays; the type name fills in only when Name is null.
        items.PointIndexName[i].PointIndexNameTextFirstLanguage = pointIndex.Name ?? pointIndex.PointTypeName;

        items.PointIndexCode[i].BypassReportAtOccurrence = pointIndex.ReportBypassAtOcccurence;

        items.PointIndexCode[i].Resetable = pointIndex.Resettable;

        items.PointIndexCode[i].RingUntilRestored = pointIndex.RingUntilRestored;

        // The panel flag means bell power, so a silent bell in the source becomes false here and a
        // non-silent one true.
        items.PointIndexCode[i].BellPowerAkaSilentBell = !pointIndex.SilentBell;

        items.PointIndexCode[i].SwingerBypass = pointIndex.SwingerBypass;

        items.PointIndexCode[i].WatchPoint = pointIndex.WatchPoint;

        // Only the three listed output response behaviors are accepted; any other value throws
        // NotSupportedException after this entry's flags and name are already set, leaving earlier
        // entries written.
        switch (pointIndex.OutputResponseBehavior) {
          case OutputResponseBehaviors.Immediate:
            items.PointIndexCode[i].OutputResponseCode
              = PointIndexCodeItem.PointOutputResponseEnum.Immediate;
            break;
          case OutputResponseBehaviors.On_Closing:
            items.PointIndexCode[i].OutputResponseCode
              = PointIndexCodeItem.PointOutputResponseEnum.OnClosing;
            break;
          case OutputResponseBehaviors.On_Restoral:
            items.PointIndexCode[i].OutputResponseCode
              = PointIndexCodeItem.PointOutputResponseEnum.OnRestoral;
            break;
          default:
            throw new NotSupportedException(string.Format(
              "Output response code {0} is not supported", items.PointIndexCode[i].OutputResponseCode));
        }//end switch

        // The four buzz-on-fault behaviors map one to one by name; any other value throws
        // NotSupportedException with this entry otherwise fully written.
        switch (pointIndex.BuzzOnFaultBehavior) {
          case BuzzOnFaultBehaviors.Never:
            items.PointIndexCode[i].BuzzOnFaultResponse
              = PointIndexCodeItem.PointBuzzOnFaultEnum.Never;
            break;
          case BuzzOnFaultBehaviors.On_Closing:
            items.PointIndexCode[i].BuzzOnFaultResponse
              = PointIndexCodeItem.PointBuzzOnFaultEnum.OnClosing;
            break;
          case BuzzOnFaultBehaviors.On_Restoral:
            items.PointIndexCode[i].BuzzOnFaultResponse
              = PointIndexCodeItem.PointBuzzOnFaultEnum.OnRestoral;
            break;
          case BuzzOnFaultBehaviors.Always:
            items.PointIndexCode[i].BuzzOnFaultResponse
              = PointIndexCodeItem.PointBuzzOnFaultEnum.Always;
            break;
          default:
            throw new NotSupportedException(string.Format(
              "Buzz on fault behavior {0} is not supported", pointIndex.BuzzOnFaultBehavior));
        }//end switch

      }//end for
    }//end method

    internal void Add(PanelConfiguration panelConfig, string panelGUID) {
      throw new NotImplementedException("Add panel configuration");
    }//end method

    /// <summary>
    /// Keypads to pif.
    /// </summary>
    /// <param name="keypadDescriptionList">The keypad descriptions.</param>
    /// <param name="panelPIF">The panel pif.</param>
    internal void KeypadInfoToPIF(IEnumerable<KeypadDescription> keypadDescriptionList, STBasePanel panelPIF) {
      US1BV3Items items = (US1BV3Items)panelPIF.Items;

      // The loop bound is the smaller of the Keypad and KeypadName tables, so both can be indexed
      // with i; with 8 keypads and 4 name slots only 4 entries are written.
      int keypadTotal = items.Keypad.Length;
      if (keypadTotal > items.KeypadName.Length) {
        keypadTotal = items.KeypadName.Length;
      }//end if

      for (int i = 0; i < keypadTotal
        && i < keypadDescriptionList.Count(); i++) {
        KeypadDescription keypadDescription
          = keypadDescriptionList.ElementAt(i);
        // KeypadItem is the alias for US1APanel.Items.KeypadItem from the using directives, so its
        // enum supplies the values; Keypad maps to Easy_Entry and LCDKeyFobInterface to
        // LCD_Keyfob.
        switch (keypadDescription.KeypadType) {
          case KeypadTypes.Keypad:
            items.Keypad[i].KeypadType = KeypadItem.KeypadTypeEnum.Easy_Entry;
            break;

          case KeypadTypes.Emulator:
            items.Keypad[i].KeypadType = KeypadItem.KeypadTypeEnum.Emulator;
            break;

          case KeypadTypes.LCDKeyFobInterface:
            items.Keypad[i].KeypadType = KeypadItem.KeypadTypeEnum.LCD_Keyfob;
            break;

          case KeypadTypes.LCDKeypad:
            items.Keypad[i].KeypadType = KeypadItem.KeypadTypeEnum.LCD;
            break;

          case KeypadTypes.EmulatorKeyFobInterface:
            items.Keypad[i].KeypadType = KeypadItem.KeypadTypeEnum.Emulator_Keyfob;
            break;

          case KeypadTypes.VirtualKeypad:
            items.Keypad[i].KeypadType = KeypadItem.KeypadTypeEnum.Virtual;
            break;

          // None, and any type with no case (there is no default), leaves the slot's existing
          // keypad type, while the name is still written below.
          case KeypadTypes.None:
            break;
        }//end switch

        items.KeypadName[i].KeypadNameTextFirstLanguage = keypadDescription.Name;

      }//end for
    }//end method

    /// <summary>
    /// Writes output names and sources by position; the bound is the smallest of outputCapacity,
    /// the Outputs table length and the list count, and OutputNameText is indexed with the same i.
    /// </summary>
    internal void OutputInfoToPIF(IEnumerable<OutputInfo> outputInfoList, int outputCapacity, STBasePanel panelPIF) {
      US1BV3Items items = (US1BV3Items)panelPIF.Items;
      int outputTotal = outputCapacity;
      if (outputTotal > items.Outputs.Length) {
        outputTotal = items.Outputs.Length;
      }//end if
      for (int i = 0; i < outputTotal
        && i < outputInfoList.Count(); i++) {
        OutputInfo outputInfo = outputInfoList.ElementAt(i);
        items.OutputNameText[i].OutputNameTextFirstLanguage = outputInfo.Name;
        int sourceOuput = 0;
        // OutputSource arrives as text: a value that is null or not a whole number leaves
        // sourceOuput at 0, and "3" gives 3. The next line's byte cast keeps the low eight bits.
        int.TryParse(outputInfo.OutputSource, out sourceOuput);
        items.Outputs[i].OutputSource = (byte)sourceOuput;
      }//end for
    }//end method

    /// <summary>
    /// Copies doors by position up to the Door table length or the list count; DoorName is indexed
    /// with the same i.
    /// </summary>
    internal void DoorInfoToPIF(IEnumerable<DoorInfo> doorInfoList,
      int doorCapacity, STBasePanel panelPIF) {
      US1BV3Items items = (US1BV3Items)panelPIF.Items;

      for (int i = 0; i < items.Door.Length
        && i < doorInfoList.Count(); i++) {
        DoorInfo doorInfo = doorInfoList.ElementAt(i);

        // The keypad number is stored as a byte with no range check.
        items.Door[i].WhichKeypadScopeToFollow = (byte)doorInfo.KeypadNumber;

        items.DoorName[i].DoorNameTextFirstLanguage = doorInfo.Name;

        // PointNumber is copied as is and then shifted down by one unless it equals 65535: point 5
        // becomes 4, and 65535 stays 65535.
        items.Door[i].DoorContactPointNum = doorInfo.PointNumber;
        if (items.Door[i].DoorContactPointNum != 65535) {
          items.Door[i].DoorContactPointNum--;
        }//end if

        // Only a wireless door gets source value 2; every other door source is written as 0.
        if (doorInfo.DoorSource == DoorSources.WirelessDoor) {
          items.Door[i].DoorSource = 2;
        }//end if
        else {
          items.Door[i].DoorSource = 0;
        }//end else
      }//end for
    }//end method

    /// <summary>
    /// Copies the area data to the panel.
    /// </summary>
    /// <param name="areaInfoCollection">The area info collection.</param>
    /// <param name="panelPIF">The panel pif.</param>
    internal void PanelAreaOneToPIF(IEnumerable<AreaInfo> areaInfoCollection, STBasePanel panelPIF) {
      // Copies area outputs, account number, exit delay and name by position, bounded by the Area
      // table and the list count. Each field write re-casts panelPIF.Items, which is the same
      // table as items.
      US1BV3Items items = (US1BV3Items)panelPIF.Items;

      // With fewer AreaInfo entries than area slots, the remaining slots keep their previous
      // settings.
      for (int i = 0; i < items.Area.Length
        && i < areaInfoCollection.Count(); i++) {
        AreaInfo areaInfo = areaInfoCollection.ElementAt(i);

        ((US1BV3Items)panelPIF.Items).Area[i].AlarmBellOutput = areaInfo.AlarmBellOutputNumber;

        ((US1BV3Items)panelPIF.Items).Area[i].AreaArmedOutput = areaInfo.AreaArmedOutputNumber;

        ((US1BV3Items)panelPIF.Items).Area[i].AreaFaultOutput = areaInfo.AreaFaultOutputNumber;

        ((US1BV3Items)panelPIF.Items).Area[i].DuressOutput = areaInfo.DuressOutputNumber;

        // The account number is turned into five bytes by PanelHelper.ToByteArray and spread over
        // AccountNumByte1 to AccountNumByte5 in array order; the array must have at least five
        // entries.
        byte[] pifAccountNum = PanelHelper.ToByteArray(areaInfo.AccountNumber, 5);
        ((US1BV3Items)panelPIF.Items).Area[i].AccountNumByte1 = pifAccountNum[0];
        ((US1BV3Items)panelPIF.Items).Area[i].AccountNumByte2 = pifAccountNum[1];
        ((US1BV3Items)panelPIF.Items).Area[i].AccountNumByte3 = pifAccountNum[2];
        ((US1BV3Items)panelPIF.Items).Area[i].AccountNumByte4 = pifAccountNum[3];
        ((US1BV3Items)panelPIF.Items).Area[i].AccountNumByte5 = pifAccountNum[4];

        ((US1BV3Items)panelPIF.Items).Area[i].DuressOutput = areaInfo.DuressOutputNumber;

        //Stored in steps of 5 seconds; other values become zero
        int exitDelayByte = 0;
        // Worked values: 60 seconds gives 12, 45 gives 9, 62 gives 0, and 0 gives 0; the byte cast
        // then keeps the low eight bits of the quotient.
        if (areaInfo.ExitDelaySeconds % 5 == 0) {
          exitDelayByte = areaInfo.ExitDelaySeconds / 5;
        }
        ((US1BV3Items)panelPIF.Items).Area[i].ExitDelay = (byte)exitDelayByte;

        ((US1BV3Items)panelPIF.Items).Area[i].LateToCloseOutputAKAFailToClose = areaInfo.FailToClosePartOnArmedOutputNumber;

        ((US1BV3Items)panelPIF.Items).Area[i].FireBellOutput = areaInfo.FireBellOutputNumber;

        ((US1BV3Items)panelPIF.Items).Area[i].ForcedArmedOutput = areaInfo.ForceArmedOutputNumber;

        ((US1BV3Items)panelPIF.Items).Area[i].GasBellOutput = areaInfo.GasBellOutputNumber;

        ((US1BV3Items)panelPIF.Items).Area[i].AreaNameTextFirstLanguage = areaInfo.Name;

        ((US1BV3Items)panelPIF.Items).Area[i].PerimeterFaultOutput = areaInfo.PartOnFaultOutputNumber;

        ((US1BV3Items)panelPIF.Items).Area[i].ResetSensorsOutput = areaInfo.ResetSensorsOutputNumber;

        ((US1BV3Items)panelPIF.Items).Area[i].SilentAlarmOutput = areaInfo.SilentAlarmOutputNumber;

        ((US1BV3Items)panelPIF.Items).Area[i].WatchModeOutput = areaInfo.WatchModeOutputNumber;
      }//end for

    }//end method

    /// <summary>
    /// Writes reporting settings in a fixed order: route group report flags and paths first, then
    /// the time synchronization route group, then Ethernet devices, then PSTN devices.
    /// </summary>
    public void ReportingInfoToPif(ReportingInfo reportingInfo, PanelConfiguration panelConfig, STBasePanel panelPIF) {
      //Handle Route Groups
      this.WriteRouteGroupReportsToPIF(reportingInfo.RouteGroups, panelPIF);
      US1BV3Items items = (US1BV3Items)panelPIF.Items;
      // The time synchronization route group is derived from the route groups by
      // ReportsHelper.SetTimeSync.
      items.Panel.TimeSynchronizationRouteGroup =
        ReportsHelper.SetTimeSync(reportingInfo.RouteGroups);

      //Handle Ethernet
      DeviceGroup ethernetDeviceGroup = reportingInfo.DeviceGroups
      .FirstOrDefault(t => t.DestinationDeviceGroup == DestinationDeviceGroups.Ethernet);
      // Only the first Ethernet device group is used; with none, the Ethernet settings on the
      // panel are left as they were. The PSTN group below is handled the same way.
      if (ethernetDeviceGroup != null) {
        // Ethernet devices are written together with the available receiver supervision times from
        // the reporting info.
        ReportsHelper.SetEthernet(items, ethernetDeviceGroup.Devices, reportingInfo.AvailableReceiverSupervisionTimes);
      }//end if

      //Handle PSTN
      DeviceGroup pstnDeviceGroup = reportingInfo.DeviceGroups.FirstOrDefault(t => t.DestinationDeviceGroup == DestinationDeviceGroups.PSTN);
      if (pstnDeviceGroup != null) {
        ReportsHelper.SetPSTN(items, pstnDeviceGroup.Devices);
      }//end if
    }//end method

    /// <summary>
    /// Walks the route groups in enumeration order, pairing the n-th group with route slot n;
    /// groups past the Route table are skipped, though the counter keeps counting.
    /// </summary>
    private void WriteRouteGroupReportsToPIF(IEnumerable<RouteGroup> routeGroups, STBasePanel panelPIF) {
      US1BV3Items items = (US1BV3Items)panelPIF.Items;
      int i = 0;
      foreach (RouteGroup routeGroup in routeGroups) {
        if (i < items.Route.Length) {
          // Report flags are set before the four path devices, and each destination is mapped to
          // the panel's device value by ReportsHelper.MapToPIFDestinationDevice.
          this.ToggleRouteGroupReport(routeGroup, items.Route[i]);
          items.Route[i].PrimaryPathDevice = ReportsHelper.MapToPIFDestinationDevice(routeGroup.PrimaryReportDestination);
          items.Route[i].BackupPathDevice = ReportsHelper.MapToPIFDestinationDevice(routeGroup.BackupReportDestination);
          items.Route[i].SecondBackupPathDevice = ReportsHelper.MapToPIFDestinationDevice(routeGroup.SecondaryBackupReportDestination);
          items.Route[i].ThirdBackupPathDevice = ReportsHelper.MapToPIFDestinationDevice(routeGroup.TertiaryBackupReportDestination);
        }//end if
        i++;
      }//end foreach

      // The same-network flags are set only when there are exactly four route groups; with three
      // or five groups these four AuxParameters flags keep their earlier values.
      if (routeGroups.Count() == 4) {
        items.AuxParameters.RG1SameNetwork = routeGroups.ElementAt(0).RgSameNetworkReceiver;
        items.AuxParameters.RG2SameNetwork = routeGroups.ElementAt(1).RgSameNetworkReceiver;
        items.AuxParameters.RG3SameNetwork = routeGroups.ElementAt(2).RgSameNetworkReceiver;
        items.AuxParameters.RG4SameNetwork = routeGroups.ElementAt(3).RgSameNetworkReceiver;
      }
    }//end method

    /// <summary>
    /// Clearing all report flags first and then setting each assigned report leaves the route with
    /// only the assigned reports on; reversing the order would wipe them. A report assigned twice
    /// just sets the same flag twice.
    /// </summary>
    private void ToggleRouteGroupReport(RouteGroup routeGroup,
      RouteItem routeItem) {
      this.ToggleOffAllRouteGroupReports(routeItem);
      foreach (Report report in routeGroup.AssignedReports) {
        this.ToggleSingleRouteGroupReport(report, routeItem);
      }//end foreach
    }//end method

    /// <summary>
    /// Sets the route's report flags to false so a route group rewritten with fewer reports drops
    /// the ones no longer assigned.
    /// </summary>
    private void ToggleOffAllRouteGroupReports(RouteItem routeItem) {
      routeItem.FireAlarm0B = false;
      routeItem.FireRestorationFromAlarm0E = false;
      routeItem.FireMissing0D = false;
      routeItem.FireTrouble0C = false;
      routeItem.FireSupervisory7C = false;
      routeItem.FireRestorationFromTrouble0F = false;
      routeItem.FireCancel1B = false;
      routeItem.MissingFireSupervisory92 = false;
      routeItem.FireSupervisoryRestore7B = false;
      routeItem.GasAlarmB2 = false;
      routeItem.GasRestorationFromAlarmB5 = false;
      routeItem.GasMissingB4 = false;
      routeItem.GasTroubleB3 = false;
      routeItem.GasSupervisoryB7 = false;
      routeItem.GasRestorationFromTroubleB6 = false;
      routeItem.GasAlarmCancelB9 = false;
      routeItem.MissingGasSupervisoryD7 = false;
      routeItem.GasSupervisoryRestorationB8 = false;
      routeItem.Alarm10 = false;
      routeItem.RestorationFromTrouble12 = false;
      routeItem.Duress04 = false;
      routeItem.MissingAlarm13 = false;
      routeItem.MissingTrouble14 = false;
      routeItem.UserCodeTamper37 = false;
      routeItem.Trouble11 = false;
      routeItem.SupervisoryNonFire4E = false;
      routeItem.PointBusFail18 = false;
      routeItem.PointBusRestore5B = false;
      routeItem.NonFireCancel2D = false;
      routeItem.RestorationFromAlarm1A = false;
      routeItem.MissingSupervisoryNonFire93 = false;
      routeItem.UnverifiedEventA9 = false;
      routeItem.MedicalAlarmBE = false;
      routeItem.MedicalAlarmRestorationBF = false;
      routeItem.HoldUpAlarmC0 = false;
      routeItem.HoldUpRestorationFromAlarmC3 = false;
      routeItem.PanicAlarmD5 = false;
      routeItem.PanicAlarmRestorationD6 = false;
      routeItem.ForcedPoint08 = false;
      routeItem.PointOpening15 = false;
      routeItem.PointClosing16 = false;
      routeItem.ForceArm22 = false;
      routeItem.FailOpen28 = false;
      routeItem.FailClose29 = false;
      routeItem.ExtendCloseTime2C = false;
      routeItem.Opening2F = false;
      routeItem.ForcedClose30 = false;
      routeItem.Closing32 = false;
      routeItem.ForcePerimeterInstant54 = false;
      routeItem.ForcePerimeterDelay55 = false;
      routeItem.PerimeterInstant58 = false;
      routeItem.PerimeterDelay59 = false;
      routeItem.SendUserText = false;
      routeItem.CreateStatusReport23 = false;
      routeItem.TestReport33 = false;
      routeItem.SDIDeviceFail46 = false;
      routeItem.SDIDeviceRestoration47 = false;
      routeItem.WatchDogReset4D = false;
      routeItem.ParameterChecksumFail53 = false;
      routeItem.ReBoot52 = false;
      routeItem.PhoneFail44 = false;
      routeItem.PhoneRestoration45 = false;
      routeItem.ACFail48 = false;
      routeItem.ACRestoration49 = false;
      routeItem.BatteryMissing4A = false;
      routeItem.BatteryLow4B = false;
      routeItem.BatteryRestoration4C = false;
      routeItem.CommFail42 = false;
      routeItem.CommRestoration43 = false;
      routeItem.ChecksumFail50 = false;
      routeItem.NetworkFail76 = false;
      routeItem.NetworkRestore77 = false;
      routeItem.NetworkCondition78 = false;
      routeItem.RFInterference67 = false;
      routeItem.RFInterferenceRestoration87 = false;
      routeItem.EquipmentFail79 = false;
      routeItem.EquipmentRestoration6D = false;
      routeItem.AnalogServiceA0 = false;
      routeItem.AnalogRestoreA1 = false;
      routeItem.PersonalNotificationCommTrouble = false;
      routeItem.PersonalNotificationCommRestore = false;
      routeItem.SendVersionText = false;
      routeItem.SensorReset1F = false;
      routeItem.OutputSet20 = false;
      routeItem.OutputReset21 = false;
      routeItem.SendOutputText = false;
      routeItem.SkedExecute39 = false;
      routeItem.SkedChange3A = false;
      routeItem.FailToExecute97 = false;
      routeItem.LogThreshold34 = false;
      routeItem.LogOverflow35 = false;
      routeItem.ParameterChange36 = false;
      routeItem.ValidRemote40 = false;
      routeItem.RPSFail02 = false;
      routeItem.RemoteReset4F = false;
      routeItem.ValidAccess3E = false;
      routeItem.InvalidAccess3F = false;
      routeItem.ServiceStart1D = false;
      routeItem.ServiceEnd1E = false;
      routeItem.FireWalkStart24 = false;
      routeItem.FireWalkEnd25 = false;
      routeItem.WalkTestStart26 = false;
      routeItem.WalkTestEnd27 = false;
      routeItem.ExtraPoint17 = false;
      routeItem.SendPointText = false;
      routeItem.RFBatteryLow5D = false;
      routeItem.RFBatteryRestore5E = false;
      routeItem.BypassPoint07 = false;
      routeItem.BypassRestoreAF = false;
      routeItem.DateChange3B = false;
      routeItem.TimeChange3C = false;
      routeItem.DeleteUser5A = false;
      routeItem.UserCodeChange38 = false;
      routeItem.AreaWatch2A = false;
      routeItem.AssignCard6E = false;
      routeItem.DeleteCard6F = false;
      routeItem.UserLevelSet3D = false;
      routeItem.AccessGranted03 = false;
      routeItem.NoEntryAccessDenied73 = false;
      routeItem.DoorLeftOpen74 = false;
      routeItem.CycleDoor70 = false;
      routeItem.DoorUnlocked71 = false;
      routeItem.DoorSecured72 = false;
      routeItem.DoorRequest75 = false;
      routeItem.DoorLocked91 = false;
    }//end method

    /// <summary>
    /// Casts the report Id to ReportGetter.PanelReportTypes and turns on the matching route flag;
    /// for example FireReports_Fire_Alarm sets FireAlarm0B. An Id with no case matches nothing and
    /// is ignored without an exception, unlike the point and point index mappings.
    /// </summary>
    private void ToggleSingleRouteGroupReport(Report assignedReport,
      RouteItem routeItem) {
      switch ((ReportGetter.PanelReportTypes)assignedReport.Id) {
        case ReportGetter.PanelReportTypes.FireReports_Fire_Alarm:
          routeItem.FireAlarm0B = true;
          break;
        case ReportGetter.PanelReportTypes.FireReports_Fire_Restoral_After_Alarm:
          routeItem.FireRestorationFromAlarm0E = true;
          break;
        case ReportGetter.PanelReportTypes.FireReports_Fire_Missing:
          routeItem.FireMissing0D = true;
          break;
        case ReportGetter.PanelReportTypes.FireReports_Fire_Trouble:
          routeItem.FireTrouble0C = true;
          break;
        case ReportGetter.PanelReportTypes.FireReports_Fire_Supervision:
          routeItem.FireSupervisory7C = true;
          break;
        case ReportGetter.PanelReportTypes.FireReports_Fire_Restoral_After_trouble:
          routeItem.FireRestorationFromTrouble0F = true;
          break;
        case ReportGetter.PanelReportTypes.FireReports_Fire_Cancel:
          routeItem.FireCancel1B = true;
          break;
        case ReportGetter.PanelReportTypes.FireReports_Fire_Supervision_Missing:
          routeItem.MissingFireSupervisory92 = true;
          break;
        case ReportGetter.PanelReportTypes.FireReports_Fire_Supervision_Restoral:
          routeItem.FireSupervisoryRestore7B = true;
          break;

        case ReportGetter.PanelReportTypes.GasReports_Gas_Alarm:
          routeItem.GasAlarmB2 = true;
          break;
        case ReportGetter.PanelReportTypes.GasReports_Gas_Restoral_After_Alarm:
          routeItem.GasRestorationFromAlarmB5 = true;
          break;
        case ReportGetter.PanelReportTypes.GasReports_Gas_Missing:
          routeItem.GasMissingB4 = true;
          break;
        case ReportGetter.PanelReportTypes.GasReports_Gas_Trouble:
          routeItem.GasTroubleB3 = true;
          break;
        case ReportGetter.PanelReportTypes.GasReports_Gas_Supervision:
          routeItem.GasSupervisoryB7 = true;
          break;
        case ReportGetter.PanelReportTypes.GasReports_Gas_Restoral_from_Trouble:
          routeItem.GasRestorationFromTroubleB6 = true;
          break;
        case ReportGetter.PanelReportTypes.GasReports_Gas_Cancel:
          routeItem.GasAlarmCancelB9 = true;
          break;
        case ReportGetter.PanelReportTypes.GasReports_Gas_Supervision_Missing:
          routeItem.MissingGasSupervisoryD7 = true;
          break;
        case ReportGetter.PanelReportTypes.GasReports_Gas_Supervision_Restoral:
          routeItem.GasSupervisoryRestorationB8 = true;
          break;

        case ReportGetter.PanelReportTypes.BurglarReports_Alarm_Report:
          routeItem.Alarm10 = true;
          break;
        case ReportGetter.PanelReportTypes.BurglarReports_Burglar_Restoral_After_Trouble:
          routeItem.RestorationFromTrouble12 = true;
          break;
        case ReportGetter.PanelReportTypes.BurglarReports_Duress:
          routeItem.Duress04 = true;
          break;
        case ReportGetter.PanelReportTypes.BurglarReports_Missing_Alarm:
          routeItem.MissingAlarm13 = true;
          break;
        case ReportGetter.PanelReportTypes.BurglarReports_User_Code_Tamper:
          routeItem.UserCodeTamper37 = true;
          break;
        case ReportGetter.PanelReportTypes.BurglarReports_Trouble_Report:
          routeItem.Trouble11 = true;
          break;
        case ReportGetter.PanelReportTypes.BurglarReports_Missing_Trouble:
          routeItem.MissingTrouble14 = true;
          break;
        case ReportGetter.PanelReportTypes.BurglarReports_NonFire_Supervision:
          routeItem.SupervisoryNonFire4E = true;
          break;
        case ReportGetter.PanelReportTypes.BurglarReports_Point_Bus_Fail:
          routeItem.PointBusFail18 = true;
          break;
        case ReportGetter.PanelReportTypes.BurglarReports_Point_Bus_Restoral:
          routeItem.PointBusRestore5B = true;
          break;
        case ReportGetter.PanelReportTypes.BurglarReports_NonFire_Cancel:
          routeItem.NonFireCancel2D = true;
          break;
        case ReportGetter.PanelReportTypes.BurglarReports_Alarm_Restore:
          routeItem.RestorationFromAlarm1A = true;
          break;
        case ReportGetter.PanelReportTypes.BurglarReports_Supervision_Missing:
          routeItem.MissingSupervisoryNonFire93 = true;
          break;
        case ReportGetter.PanelReportTypes.BurglarReports_Unverified_Event:
          routeItem.UnverifiedEventA9 = true;
          break;

        case ReportGetter.PanelReportTypes.PersonalEmergencyReports_Medical_Alarm:
          routeItem.MedicalAlarmBE = true;
          break;
        case ReportGetter.PanelReportTypes.PersonalEmergencyReports_Medical_Alarm_Restoral:
          routeItem.MedicalAlarmRestorationBF = true;
          break;
        case ReportGetter.PanelReportTypes.PersonalEmergencyReports_Silent_HoldUp_Alarm:
          routeItem.HoldUpAlarmC0 = true;
          break;
        case ReportGetter.PanelReportTypes.PersonalEmergencyReports_Silent_HoldUp_Alarm_Restoral:
          routeItem.HoldUpRestorationFromAlarmC3 = true;
          break;
        case ReportGetter.PanelReportTypes.PersonalEmergencyReports_Panic_Alarm:
          routeItem.PanicAlarmD5 = true;
          break;
        case ReportGetter.PanelReportTypes.PersonalEmergencyReports_Panic_Alarm_Restoral:
          routeItem.PanicAlarmRestorationD6 = true;
          break;

        case ReportGetter.PanelReportTypes.UserReports_Forced_Point:
          routeItem.ForcedPoint08 = true;
          break;
        case ReportGetter.PanelReportTypes.UserReports_Point_Opening:
          routeItem.PointOpening15 = true;
          break;
        case ReportGetter.PanelReportTypes.UserReports_Point_Closing:
          routeItem.PointClosing16 = true;
          break;
        case ReportGetter.PanelReportTypes.UserReports_Was_Force_Armed:
          routeItem.ForceArm22 = true;
          break;
        case ReportGetter.PanelReportTypes.UserReports_Fial_to_Open:
          routeItem.FailOpen28 = true;
          break;
        case ReportGetter.PanelReportTypes.UserReports_Fail_to_Close:
          routeItem.FailClose29 = true;
          break;
        case ReportGetter.PanelReportTypes.UserReports_Extend_Close_Time:
          routeItem.ExtendCloseTime2C = true;
          break;
        case ReportGetter.PanelReportTypes.UserReports_Opening_Report:
          routeItem.Opening2F = true;
          break;
        case ReportGetter.PanelReportTypes.UserReports_Forced_Close:
          routeItem.ForcedClose30 = true;
          break;
        case ReportGetter.PanelReportTypes.UserReports_Closing_Report:
          routeItem.Closing32 = true;
          break;
        case ReportGetter.PanelReportTypes.UserReports_Forced_Close_Part_On_Instant:
          routeItem.ForcePerimeterInstant54 = true;
          break;
        case ReportGetter.PanelReportTypes.UserReports_Forced_Close_Part_On_Delay:
          routeItem.ForcePerimeterDelay55 = true;
          break;
        case ReportGetter.PanelReportTypes.UserReports_Part_On_Instant:
          routeItem.PerimeterInstant58 = true;
          break;
        case ReportGetter.PanelReportTypes.UserReports_Part_On_Delay:
          routeItem.PerimeterDelay59 = true;
          break;
        case ReportGetter.PanelReportTypes.UserReports_Send_User_Text:
          routeItem.SendUserText = true;
          break;

        case ReportGetter.PanelReportTypes.TestReports_Status_Report:
          routeItem.CreateStatusReport23 = true;
          break;
        case ReportGetter.PanelReportTypes.TestReports_Test_Report:
          routeItem.TestReport33 = true;
          break;

        case ReportGetter.PanelReportTypes.DiagnosticReports_SDI2_Device_Failure:
          routeItem.SDIDeviceFail46 = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_SDI2_Device_Restoral:
          routeItem.SDIDeviceRestoration47 = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Watchdog_Reset:
          routeItem.WatchDogReset4D = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Parameter_Checksum_Fail:
          routeItem.ParameterChecksumFail53 = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Reboot:
          routeItem.ReBoot52 = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Phone_Line_Fail:
          routeItem.PhoneFail44 = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Phone_Line_Restoral:
          routeItem.PhoneRestoration45 = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_AC_Failure:
          routeItem.ACFail48 = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_AC_Restoral:
          routeItem.ACRestoration49 = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Battery_Missing:
          routeItem.BatteryMissing4A = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Battery_Low:
          routeItem.BatteryLow4B = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Battery_Restoral:
          routeItem.BatteryRestoration4C = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Route_Comm_Fail:
          routeItem.CommFail42 = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Route_Comm_Restore:
          routeItem.CommRestoration43 = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Checksum_Fail:
          routeItem.ChecksumFail50 = true;
          break;

        case ReportGetter.PanelReportTypes.DiagnosticReports_Network_Fail:
          routeItem.NetworkFail76 = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Network_Restoral:
          routeItem.NetworkRestore77 = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Network_Condition:
          routeItem.NetworkCondition78 = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_RF_Interference:
          routeItem.RFInterference67 = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_RF_Interference_Restore:
          routeItem.RFInterferenceRestoration87 = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Equipment_Fail:
          routeItem.EquipmentFail79 = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Equipment_Fail_Restore:
          routeItem.EquipmentRestoration6D = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Service_Smoke_Detector:
          routeItem.AnalogServiceA0 = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Service_Smoke_Detector_Restore:
          routeItem.AnalogRestoreA1 = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Personal_Notification_Comm_Trouble:
          routeItem.PersonalNotificationCommTrouble = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Personal_Notification_Comm_Trouble_Restore:
          routeItem.PersonalNotificationCommRestore = true;
          break;
        case ReportGetter.PanelReportTypes.DiagnosticReports_Send_Version_Text:
          routeItem.SendVersionText = true;
          break;

        case ReportGetter.PanelReportTypes.OutputReports_Sensor_Reset:
          routeItem.SensorReset1F = true;
          break;
        case ReportGetter.PanelReportTypes.OutputReports_Output_Set:
          routeItem.OutputSet20 = true;
          break;
        case ReportGetter.PanelReportTypes.OutputReports_Output_Reset:
          routeItem.OutputReset21 = true;
          break;
        case ReportGetter.PanelReportTypes.OutputReports_Send_Output_Name_Text:
          routeItem.SendOutputText = true;
          break;

        case ReportGetter.PanelReportTypes.AutoFunctionReports_Sked_Executed:
          routeItem.SkedExecute39 = true;
          break;
        case ReportGetter.PanelReportTypes.AutoFunctionReports_Sked_Changed:
          routeItem.SkedChange3A = true;
          break;
        case ReportGetter.PanelReportTypes.AutoFunctionReports_Failed_to_Execute:
          routeItem.FailToExecute97 = true;
          break;

        case ReportGetter.PanelReportTypes.RPSReports_Event_Log_Threshold:
          routeItem.LogThreshold34 = true;
          break;
        case ReportGetter.PanelReportTypes.RPSReports_Event_Log_Overflow:
          routeItem.LogOverflow35 = true;
          break;
        case ReportGetter.PanelReportTypes.RPSReports_Parameters_Changed:
          routeItem.ParameterChange36 = true;
          break;
        case ReportGetter.PanelReportTypes.RPSReports_RPS_Access_OK:
          routeItem.ValidRemote40 = true;
          break;
        case ReportGetter.PanelReportTypes.RPSReports_RPS_Access_Fail:
          routeItem.RPSFail02 = true;
          break;
        case ReportGetter.PanelReportTypes.RPSReports_Remote_Reset:
          routeItem.RemoteReset4F = true;
          break;
        case ReportGetter.PanelReportTypes.RPSReports_Program_Access_OK:
          routeItem.ValidAccess3E = true;
          break;
        case ReportGetter.PanelReportTypes.RPSReports_Program_Access_Fail:
          routeItem.InvalidAccess3F = true;
          break;

        case ReportGetter.PanelReportTypes.PointReports_Service_Start:
          routeItem.ServiceStart1D = true;
          break;
        case ReportGetter.PanelReportTypes.PointReports_Service_End:
          routeItem.ServiceEnd1E = true;
          break;
        case ReportGetter.PanelReportTypes.PointReports_Fire_Walk_Start:
          routeItem.FireWalkStart24 = true;
          break;
        case ReportGetter.PanelReportTypes.PointReports_Fire_Walk_End:
          routeItem.FireWalkEnd25 = true;
          break;
        case ReportGetter.PanelReportTypes.PointReports_Walk_Test_Start:
          routeItem.WalkTestStart26 = true;
          break;
        case ReportGetter.PanelReportTypes.PointReports_Walk_Test_End:
          routeItem.WalkTestEnd27 = true;
          break;
        case ReportGetter.PanelReportTypes.PointReports_Extra_Point:
          routeItem.ExtraPoint17 = true;
          break;
        case ReportGetter.PanelReportTypes.PointReports_Send_Point_Text:
          routeItem.SendPointText = true;
          break;
        case ReportGetter.PanelReportTypes.PointReports_RF_Low_Battery:
          routeItem.RFBatteryLow5D = true;
          break;
        case ReportGetter.PanelReportTypes.PointReports_RF_Battery_Restore:
          routeItem.RFBatteryRestore5E = true;
          break;
        case ReportGetter.PanelReportTypes.PointReports_Bypass:
          routeItem.BypassPoint07 = true;
          break;
        case ReportGetter.PanelReportTypes.PointReports_Bypass_Restore:
          routeItem.BypassRestoreAF = true;
          break;

        case ReportGetter.PanelReportTypes.User_ChangeReports_Date_Changed:
          routeItem.DateChange3B = true;
          break;
        case ReportGetter.PanelReportTypes.User_ChangeReports_Time_Changed:
          routeItem.TimeChange3C = true;
          break;
        case ReportGetter.PanelReportTypes.User_ChangeReports_Delete_User:
          routeItem.DeleteUser5A = true;
          break;
        case ReportGetter.PanelReportTypes.User_ChangeReports_User_Code_Change:
          routeItem.UserCodeChange38 = true;
          break;
        case ReportGetter.PanelReportTypes.User_ChangeReports_Area_Watch:
          routeItem.AreaWatch2A = true;
          break;
        case ReportGetter.PanelReportTypes.User_ChangeReports_Keyfob_Assigned:
          routeItem.AssignCard6E = true;
          break;
        case ReportGetter.PanelReportTypes.User_ChangeReports_Keyfob_Removed:
          routeItem.DeleteCard6F = true;
          break;
        case ReportGetter.PanelReportTypes.User_ChangeReports_Change_Level:
          routeItem.UserLevelSet3D = true;
          break;

        case ReportGetter.PanelReportTypes.AccessReports_Access_Granted:
          routeItem.AccessGranted03 = true;
          break;
        case ReportGetter.PanelReportTypes.AccessReports_No_Entry:
          routeItem.NoEntryAccessDenied73 = true;
          break;
        case ReportGetter.PanelReportTypes.AccessReports_Door_Left_Open:
          routeItem.DoorLeftOpen74 = true;
          break;
        case ReportGetter.PanelReportTypes.AccessReports_Cycle_Door:
          routeItem.CycleDoor70 = true;
          break;
        case ReportGetter.PanelReportTypes.AccessReports_Door_Unlocked:
          routeItem.DoorUnlocked71 = true;
          break;
        case ReportGetter.PanelReportTypes.AccessReports_Door_Secure:
          routeItem.DoorSecured72 = true;
          break;
        case ReportGetter.PanelReportTypes.AccessReports_Door_Request:
          routeItem.DoorRequest75 = true;
          break;
        case ReportGetter.PanelReportTypes.AccessReports_Door_Locked:
          routeItem.DoorLocked91 = true;
          break;
      }//end switch
    }//end method

    /// <summary>
    /// The DST calendar comes from TimeZoneHelper.MapDSTToPanel, and the panel's DST flag follows
    /// it: Off gives false, any other calendar gives true.
    /// </summary>
    public void SetUseDST(PanelInfo panelInfo, STBasePanel panelPIF) {
      US1BV3Items items = (US1BV3Items)panelPIF.Items;
      items.AuxParameters.DaylightSavingsTimeCalendar = TimeZoneHelper.MapDSTToPanel(panelInfo.TimeZone.DaylightSavingsTimeCalendar);
      // Any calendar other than Off switches DST on.
      if (items.AuxParameters.DaylightSavingsTimeCalendar == AuxParametersItem.DaylightSavingTimeCalendar.Off) {
        items.Panel.DaylightSavingTimeDST = false;
      }
      else {
        items.Panel.DaylightSavingTimeDST = true;
      }
    }//end method

    /// <summary>
    /// Stores a fresh application passcode on each call, replacing the previous one.
    /// </summary>
    public void WriteNewRSCPasscode(STBasePanel panelPIF) {
      Guid g = Guid.NewGuid();
      // A GUID is 16 bytes, which Base64 encodes as 24 characters ending in "==", so the stored
      // passcode always has that length and padding.
      string retVal = Convert.ToBase64String(g.ToByteArray());

      US1BV3Items items = (US1BV3Items)panelPIF.Items;
      items.Panel.ApplicationAkaRSCAppPasscode = retVal;
    }//end method

    /// <summary>
    /// Sets the UTC offset in minutes, the DST calendar and the time zone region from the time zone
    /// via TimeZoneHelper. It writes the same DaylightSavingsTimeCalendar as SetUseDST but leaves
    /// the panel's DaylightSavingTimeDST flag untouched, so whichever of the two runs last decides
    /// the calendar.
    /// </summary>
    public void SetTimeZone(PanelInfo panelInfo, STBasePanel panelPIF) {
      US1BV3Items items = (US1BV3Items)panelPIF.Items;
      items.Panel.TimeZoneOffsetFromUTCInMinutes = (int)TimeZoneHelper.SetTimeZone(panelInfo.TimeZone);
      items.AuxParameters.DaylightSavingsTimeCalendar = TimeZoneHelper.SetTimeZoneDst(panelInfo.TimeZone);
      items.Panel.TimeZoneRegion = TimeZoneHelper.SetTimeZoneRegion(panelInfo.TimeZone);
    }//end method
  }//end class
}//end namespace
