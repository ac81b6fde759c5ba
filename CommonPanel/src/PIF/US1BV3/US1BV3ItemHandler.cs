/*
 * Converts between a PanelConfiguration model and a US1BV3 panel image. LoadFromPIF reads each
 * section through a getter: areas, doors, keypads, outputs, points, users, reporting, languages,
 * time zone, authorities and wireless type. It also returns the validation options. WriteToPIF
 * pushes the same sections back through a setter and serializes the panel's item set into the
 * returned bytes. Doors are read or written only when the panel type reports a door capacity above
 * zero.
 */
using System;
using System.Collections.Generic;
using Ixdalin.PanelConfig.Interfaces.Model;
using CommonPanel.PIF.Interface;
using CommonPanel.Validators;
using US1BV3Panel;
using US1BV3Panel.Items;

namespace CommonPanel.PIF.US1BV3
{
    public class US1BV3ItemHandler:IPIFHandler
    {
        public void LoadFromPIF(PanelConfiguration panelConfig, out ValidationOptions validationOptions, global::BasePanel.STBasePanel panelPIF,
            bool newPanel)
        {
            var getter = new US1BV3ItemGetter();

            panelConfig.AreaInfoCollection = getter.GetPanelAreaOne(panelPIF);
            // When DoorCapacity is zero or less, the getter is not called and an empty list is
            // stored instead.
            panelConfig.DoorInfoList = panelConfig.PanelType.DoorCapacity > 0
                ? getter.GetDoorInfo(panelConfig.PanelType.DoorCapacity, panelPIF)
                : new List<DoorInfo>();
            panelConfig.KeypadDescriptionList = getter.GetKeyPadInfo(panelPIF);
            panelConfig.OutputInfoList = getter.GetOutputInfo(panelPIF);
            panelConfig.PointInfoList = getter.GetPointInfo(panelConfig.PanelType.OnboardPointCapacity, panelPIF);
            // From here the getters also receive panelConfig itself, which by now holds the area,
            // door, keypad, output and point lists assigned above.
            panelConfig.PointIndexList = getter.GetPointIndexInfo(panelConfig, panelPIF);
            panelConfig.UserInfoList = getter.GetUserInfo(panelConfig, panelPIF);
            panelConfig.ReportingInfo = getter.GetReportingInfo(panelConfig, panelPIF);
            panelConfig.PanelInfo.SystemLanguages = getter.GetSystemLanguages(panelConfig, panelPIF);
            panelConfig.PanelInfo.TimeZone = getter.GetTimeZone(panelConfig, panelPIF);
            panelConfig.AuthorityLevels = getter.GetPanelAuthorities(panelConfig, panelPIF);
            panelConfig.PanelInfo.WirelessPointType = getter.GetWirelessType(panelPIF);
            validationOptions = getter.GetValidationOptions(panelPIF);
            // New-panel overrides are applied only after every section has been loaded.
            if (newPanel)
            {
                OverRideNewPanelOptions(panelConfig);
            }
        }
        private void OverRideNewPanelOptions(PanelConfiguration panelConfig)
        {

        }
        public byte[] WriteToPIF(PanelConfiguration panelConfig, global::BasePanel.STBasePanel panelPIF, bool adding)
        {

            var setter = new US1BV3ItemSetter();
            setter.PanelAreaOneToPIF(panelConfig.AreaInfoCollection, panelPIF);

            // Mirrors the load side, so doors are written only when the panel type has door
            // capacity.
            if (panelConfig.PanelType.DoorCapacity > 0)
            {
                setter.DoorInfoToPIF(panelConfig.DoorInfoList, panelConfig.PanelType.DoorCapacity, panelPIF);
            }

            setter.KeypadInfoToPIF(panelConfig.KeypadDescriptionList, panelPIF);
            setter.OutputInfoToPIF(panelConfig.OutputInfoList, panelConfig.PanelType.OnboardOutputCapacity, panelPIF);
            setter.PointInfoToPIF(panelConfig.PointInfoList, panelConfig.PanelType.OnboardPointCapacity, panelPIF);
            setter.PointIndexInfoToPIF(panelConfig.PointIndexList, panelPIF);
            setter.UserInfoToPIF(panelConfig.UserInfoList, panelConfig, panelPIF);
            setter.ReportingInfoToPif(panelConfig.ReportingInfo, panelConfig, panelPIF);
            setter.PanelAuthoritiesToPIF(panelConfig.AuthorityLevels, panelPIF);
            setter.LanguagesToPIF(panelConfig.PanelInfo, panelPIF);
            setter.SetUseDST(panelConfig.PanelInfo, panelPIF);
            setter.SetTimeZone(panelConfig.PanelInfo, panelPIF);
            if (adding)
            {
                // Only when adding is a new RSC passcode written into the image, before
                // serialization.
                setter.WriteNewRSCPasscode(panelPIF);
            }

            // Items is cast through object to US1BV3Items, so any other runtime type throws
            // InvalidCastException; ToPIF serializes the items as changed by the setter calls
            // above.
            return ((US1BV3Items)(object)panelPIF.Items).ToPIF();
        }
  
    }
}
