/*
 * Moves US1B panel data between a parsed PIF panel and the PanelConfiguration model.
 * US1BItemGetter reads the item lists out of the panel, and US1BItemSetter writes them back before
 * the items are turned into bytes again. Both directions use the panel type's onboard output and
 * point capacities.
 */
using System.Collections.Generic;
using Ixdalin.PanelConfig.Interfaces.Model;
using CommonPanel.PIF.Interface;
using CommonPanel.Validators;
using BasePanel;

namespace CommonPanel.PIF.US1B
{
    public class US1BItemHandler : IPIFHandler
    {
        public void LoadFromPIF(PanelConfiguration panelConfig, out ValidationOptions validationOptions, STBasePanel panelPIF, bool newPanel)
        {
            // This handler never produces validation options, so callers always receive null from
            // it.
            validationOptions = null;
            var panelItemGetter = new US1BItemGetter();

            panelConfig.AreaInfoCollection = panelItemGetter.GetPanelAreaOne(panelPIF);
            // The door list is reset to empty rather than read from the PIF, and WriteToPIF has no
            // door step, so no door data passes through this handler in either direction.
            panelConfig.DoorInfoList = new List<DoorInfo>();
            panelConfig.KeypadDescriptionList = panelItemGetter.GetKeyPadInfo(panelPIF);
            panelConfig.OutputInfoList = panelItemGetter.GetOutputInfo(panelConfig.PanelType.OnboardOutputCapacity,
                panelPIF);
            panelConfig.PointInfoList =
                panelItemGetter.GetPointInfo(panelConfig.PanelType.OnboardPointCapacity, panelPIF);
            // These three getters receive panelConfig itself, which by now already holds the
            // areas, keypads, outputs and points set above.
            panelConfig.PointIndexList = panelItemGetter.GetPointIndexInfo(panelConfig, panelPIF);
            panelConfig.UserInfoList = panelItemGetter.GetUserInfo(panelConfig, panelPIF);
            panelConfig.AuthorityLevels = panelItemGetter.GetPanelAuthorities(panelConfig, panelPIF);
        }

        /// <summary>
        /// Writes each model list into panelPIF's items in turn, then turns them into bytes. The
        /// cast requires panelPIF.Items to be a US1BItems; any other item type throws
        /// InvalidCastException.
        /// </summary>
        public byte[] WriteToPIF(PanelConfiguration panelConfig, STBasePanel panelPIF, bool adding)
        {
            var panelItemSetter = new US1BItemSetter();

            // Region 1
            panelItemSetter.PanelAreaOneToPIF(panelConfig.AreaInfoCollection, panelPIF);

            // Region 2
            panelItemSetter.KeypadInfoToPIF(panelConfig.KeypadDescriptionList, panelPIF);

            // Region 3
            panelItemSetter.OutputInfoToPIF(panelConfig.OutputInfoList, panelConfig.PanelType.OnboardOutputCapacity, panelPIF);

            // Region 4
            panelItemSetter.PointInfoToPIF(panelConfig.PointInfoList, panelConfig.PanelType.OnboardPointCapacity, panelPIF);

            // Region 5
            panelItemSetter.PointIndexInfoToPIF(panelConfig.PointIndexList, panelPIF);

            // Region 6
            panelItemSetter.UserInfoToPIF(panelConfig.UserInfoList, panelConfig, panelPIF);

            // Region 7
            panelItemSetter.PanelAuthoritiesToPIF(panelConfig.AuthorityLevels, panelPIF);
            return ((US1BPanel.Items.US1BItems) panelPIF.Items).ToPIF();
        }
    }

}
