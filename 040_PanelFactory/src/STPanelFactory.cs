using BasePanel.Enums;

namespace PanelFactory
{
    /// <summary>
    /// Maps a database panel type to the model class for its generation; every size variant of one
    /// generation shares a class.
    /// </summary>
    public class STPanelFactory
    {
        /// <summary>
        /// Returns null for any type not listed below, including enum values added later, so
        /// callers must check the result.
        /// </summary>
        public static BasePanel.STBasePanel CreatePanel(RPSEnums.DBPanelTypes panelType)
        {
            // Stays null when no case matches, since the switch has no default.
            BasePanel.STBasePanel panel = null;
            switch (panelType)
            {
                case RPSEnums.DBPanelTypes.PanelGV3Step1Normal:
                case RPSEnums.DBPanelTypes.PanelGV3Step1Tall:
                case RPSEnums.DBPanelTypes.PanelGV3Step1Short:
                    // The numeric enum value is passed on so the shared class can tell the Normal,
                    // Tall and Short variants apart.
                    panel = new GV3Step1Panel.PanelGV3Step1((int)panelType);
                    break;
                case RPSEnums.DBPanelTypes.PanelGV3Step2Normal:
                case RPSEnums.DBPanelTypes.PanelGV3Step2Tall:
                case RPSEnums.DBPanelTypes.PanelGV3Step2Short:
                    panel = new GV3Step2Panel.PanelGV3Step2((int)panelType);
                    break;
                case RPSEnums.DBPanelTypes.PanelGV4Step3Normal:
                case RPSEnums.DBPanelTypes.PanelGV4Step3Tall:
                case RPSEnums.DBPanelTypes.PanelGV4Step3Short:
                    panel = new GV4Step3Panel.PanelGV4Step3((int)panelType);
                    break;
                // Step4 has only Normal and Tall variants here; a Short value falls through to
                // null.
                case RPSEnums.DBPanelTypes.PanelGV4Step4Normal:
                case RPSEnums.DBPanelTypes.PanelGV4Step4Tall:
                    panel = new GV4Step4Panel.PanelGV4Step4((int)panelType);
                    break;
                case RPSEnums.DBPanelTypes.PanelUS1BNormal:
                case RPSEnums.DBPanelTypes.PanelUS1BTall:
                case RPSEnums.DBPanelTypes.PanelUS1BShort:
                    panel = new US1BPanel.PanelUS1B((int)panelType);
                    break;
                case RPSEnums.DBPanelTypes.PanelUS1ANormal:
                case RPSEnums.DBPanelTypes.PanelUS1ATall:
                    panel = new US1APanel.PanelUS1A((int)panelType);
                    break;
                case RPSEnums.DBPanelTypes.PanelUS1BV3Normal:
                case RPSEnums.DBPanelTypes.PanelUS1BV3Tall:
                case RPSEnums.DBPanelTypes.PanelUS1BV3Long:
                case RPSEnums.DBPanelTypes.PanelUS1BV3Short:
                    panel = new US1BV3Panel.PanelUS1BV3((int)panelType);
                    break;
            }
            return panel;
        }
    }
}
