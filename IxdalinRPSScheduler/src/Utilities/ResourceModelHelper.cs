/*
 * Maps stored and API models onto other model types. An operator DTO is copied field by field into
 * an API operator. An API user is laid over the user record already held by the panel at a given
 * index, so any panel field not assigned here keeps the value read from the panel.
 */
using BasePanel;
using Ixdalin.RPS.ServicesDef.Models;
using BasePanel.Enums;

namespace Ixdalin.RPS.Scheduler.Utilities
{
    public class ResourceModelHelper
    {
        /// <summary>
        /// Copies each listed field one to one with no conversion, including the password as held
        /// in the DTO. A null operatorDTO throws NullReferenceException on the first property read.
        /// </summary>
        public RPSApiOperator ConvertToRPSApiOperator(RPSDatabase.BLL.DTO.OperatorDTO operatorDTO)
        {
            RPSApiOperator op = new RPSApiOperator()
            {
                GUID = operatorDTO.GUID,
                Name = operatorDTO.Name,
                Description = operatorDTO.Description,
                Address = operatorDTO.Address,
                UserName = operatorDTO.UserName,
                Password = operatorDTO.Password,
                CreateDate = operatorDTO.CreateDate,
                LastModified = operatorDTO.LastModified,
                Active = operatorDTO.Active,
                Notes = operatorDTO.Notes,
                Phone = operatorDTO.Phone,
                AuthorityLevel = operatorDTO.AuthorityLevel,
                LangID = operatorDTO.LangID,
                DefaultPanelViewerID = operatorDTO.DefaultPanelViewerID,
                HideIntroPages = operatorDTO.HideIntroPages
            };

            return op;
        }

        /// <summary>
        /// Starts from the panel's user at index and overwrites passcode, group, language, name,
        /// areas, site code, access code, key fob and remote access from the API user. Language is
        /// shifted down by one, so an API value of 2 becomes panel value 1.
        /// </summary>
        public BasePanel.PanelAbstractions.RPSUser ConvertToRPSUser(STBasePanel stPanel, int index, RPSApiUser apiUser)
        {

            BasePanel.PanelAbstractions.RPSUser tmpUser = new BasePanel.PanelAbstractions.RPSUser();

            // If reading the user from the panel throws, the exception is swallowed and the
            // freshly constructed user is kept, so the result holds only the API values set below.
            try
            {
                tmpUser = stPanel.GetUser(index);
            }
            catch { }

            tmpUser.Passcode = apiUser.Passcode;

            tmpUser.UserGroup = apiUser.UserGroup;

            //RPS drop-down list and ST panel index are different, so adjust the index accordingly
            tmpUser.Language = apiUser.Language - 1;

            tmpUser.UserNameFirstLanguage = apiUser.UserNameFirstLanguage;

            tmpUser.AreaLevels = apiUser.AreaLevels;

            tmpUser.SiteCode = apiUser.SiteCode;

            tmpUser.AccessCode = apiUser.AccessCode;

            tmpUser.KeyFob = apiUser.KeyFob;

            // Translates between two remote-access enums of the same name. A value matching none
            // of the three cases leaves RemoteAccess as it was read from the panel or as the new
            // user's default.
            switch (apiUser.RemoteAccess)
            {
                case RemoteAccessTypes.Temporary:
                    tmpUser.RemoteAccess = BasePanel.Enums.RPSEnums.RemoteAccessTypes.Temporary;
                    break;
                case RemoteAccessTypes.NoRemoteAccess:
                    tmpUser.RemoteAccess = BasePanel.Enums.RPSEnums.RemoteAccessTypes.NoRemoteAccess;
                    break;
                case RemoteAccessTypes.Full:
                    tmpUser.RemoteAccess = BasePanel.Enums.RPSEnums.RemoteAccessTypes.Full;
                    break;
            }

            return tmpUser;
            
        }
    }

}
