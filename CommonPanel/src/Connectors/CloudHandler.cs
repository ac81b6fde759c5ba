/*
 * Maps a panel's cloud id and authentication token to and from the RPSAccountPanelMapping record
 * for its GUID. Get returns an empty CloudConnectionInfo when the GUID is blank or no mapping
 * exists. Update rewrites only an existing mapping that has an account GUID, while Add creates a
 * mapping only when none exists, so Add on a panel that already has one changes nothing. Both
 * store empty strings in place of null or empty ids and tokens, and false for unset registration
 * and connection flags.
 */
using Ixdalin.PanelConfig.Interfaces.Model;
using RPSDatabase.BLL;

namespace CommonPanel.Connectors
{
    public class CloudHandler
    {
        public CloudConnectionInfo Get(string panelGUID)
        {
            CloudConnectionInfo info = new CloudConnectionInfo();

            if (!string.IsNullOrWhiteSpace(panelGUID))
            {
                var cloudKeys = RPSAccountPanelMapping.Get(panelGUID);
                if (cloudKeys != null)
                {
                    info.CloudId = cloudKeys.PanelID;
                    info.AuthenticationToken = cloudKeys.RSCToken;
                }
            }
           
            return info;
        }

        public void Update(CloudConnectionInfo cloudInfo, string panelGuid)
        {
            if (string.IsNullOrWhiteSpace(panelGuid))
                return;

            var rpsapmdto = RPSAccountPanelMapping.Get(panelGuid);
            // A mapping without an account GUID is left untouched.
            if (rpsapmdto != null && !string.IsNullOrEmpty(rpsapmdto.AccountGUID))
            {
                rpsapmdto.PanelID = cloudInfo.CloudId;

                // Null or empty values are stored as empty strings, e.g. a null CloudId becomes
                // "".
                if (string.IsNullOrEmpty(rpsapmdto.PanelID))
                    rpsapmdto.PanelID = "";
                if (rpsapmdto.IsRegistered == null)
                    rpsapmdto.IsRegistered = false;
                if (rpsapmdto.IsConnected == null)
                    rpsapmdto.IsConnected = false;

                rpsapmdto.RSCToken = cloudInfo.AuthenticationToken;
                if (string.IsNullOrEmpty(rpsapmdto.RSCToken))
                    rpsapmdto.RSCToken = "";

                RPSAccountPanelMapping.Change(rpsapmdto, panelGuid);
            }
        }

        public void Add(CloudConnectionInfo cloudInfo, string panelGuid)
        {
            if (string.IsNullOrWhiteSpace(panelGuid))
                return;         

            var rpsapmdto = RPSAccountPanelMapping.Get(panelGuid);
            if (rpsapmdto == null)
            {
                rpsapmdto = new RPSDatabase.BLL.DTO.AccountPanelMappingDTO();
                rpsapmdto.PanelID = cloudInfo.CloudId;

                if (string.IsNullOrEmpty(rpsapmdto.PanelID))
                    rpsapmdto.PanelID = "";
                if (rpsapmdto.IsRegistered == null)
                    rpsapmdto.IsRegistered = false;
                if (rpsapmdto.IsConnected == null)
                    rpsapmdto.IsConnected = false;

                rpsapmdto.RSCToken = cloudInfo.AuthenticationToken;
                if (string.IsNullOrEmpty(rpsapmdto.RSCToken))
                    rpsapmdto.RSCToken = "";

                // The new mapping's account GUID is set to the panel GUID itself.
                rpsapmdto.AccountGUID = panelGuid;

                RPSAccountPanelMapping.Add(rpsapmdto, panelGuid);
            }
        }
    }
}
