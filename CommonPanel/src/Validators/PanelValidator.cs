/*
 * Validates a panel by running the user passcode checks and then the point RFID duplicate check; a
 * RepositoryException from the first stops the second.
 */
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Interfaces.Exceptions;
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace CommonPanel.Validators
{
    public class PanelValidator
    {
        public void ValidatePanel(PanelConfiguration panel, ValidationOptions validationOptions)
        {
            UserValidator uv = new UserValidator();
            uv.ValidatePasscode(panel.UserInfoList);
            PointValidator pv = new PointValidator();
            pv.ValidateDuplicatePoints(panel.PointInfoList);
        }
    }
}
