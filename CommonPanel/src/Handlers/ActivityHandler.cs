/*
 * Records an audit activity for a panel account. Add looks up the activity type by the enum's
 * numeric value and the operator by GUID, then builds an ActivityDTO with a new GUID and the
 * current local time, and passes it with the panel GUID to RPSActivity.Add. Its Details text comes
 * from GenerateDetailString.
 */
using System;
using PanelTypes = Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using System.Linq;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using CommonPanel.Helpers;


namespace CommonPanel.Handlers
{
    class ActivityHandler
    {
        /// <summary>
        /// These numeric values are cast to int and passed unchanged to RPSActivityType.Get.
        /// </summary>
        public enum Type
        {
            ACCT_NEW = 8,
			ACCT_DELETE = 9,
			ACCT_OPEN = 10,
			ACCT_CONTACT = 11,
			ACCT_CHANGE = 12
        }

        //Adding new activity
        public void Add(PanelInfo panelInfo, string panelGuid, string operatorGuid, Type activityType, PanelTypes.PanelType panelType, string accountNumber)
        {
            ActivityTypesDTO activityTypeDTO = new ActivityTypesDTO();
            // The activity's ID and Category below are taken from this looked-up type.
            activityTypeDTO = RPSActivityType.Get((int)activityType);
    
            // The activity's Group is filled with this operator's user name.
            OperatorDTO operatorDTO = RPSOperator.GetOperatorByGUID(operatorGuid);
            ActivityDTO activityDTO = new ActivityDTO
            {
                GUID = Guid.NewGuid().ToString(),
                ActivityID = null,
                CreateDate = DateTime.Now,
                ID = activityTypeDTO.ID,
                Category = activityTypeDTO.Identifier,
                Group = operatorDTO.UserName,
                Details = GenerateDetailString(panelInfo, panelGuid, operatorGuid, activityType),
                PanelName = panelInfo.PanelName,
                PanelType = PanelTypeMapper.MapToDbPanelType(panelType).ToString(),
                AccountNum = PanelHelper.GetAccountID(accountNumber)
            };

            RPSActivity.Add(activityDTO, panelGuid);
        }

        // Generate the detail string
        string GenerateDetailString(PanelInfo panelInfo, string panelGuid, string operatorGuid, Type activityType)
        {
            string result = string.Empty;
            // Only ACCT_NEW produces text; every other type falls to default, so Details is the
            // empty string.
            switch (activityType)
            {
                case Type.ACCT_NEW:
                    // For example, a panel named "Lobby" gives "Panel account created from
                    // assistant.(Name = Lobby)".
                    result = string.Format("Panel account created from assistant.(Name = {0})", panelInfo.PanelName);
                    break;

                // others
                default:
                    break;
            }

            return result;
        }
    }
}
