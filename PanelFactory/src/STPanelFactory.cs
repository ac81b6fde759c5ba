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
                case RPSEnums.DBPanelTypes.GV3_STEP1_9412:
                case RPSEnums.DBPanelTypes.GV3_STEP1_7412:
                case RPSEnums.DBPanelTypes.GV3_STEP1_7212:
                    // The numeric enum value is passed on so the shared class can tell the 9412,
                    // 7412 and 7212 variants apart.
                    panel = new GV3Step1Panel.PanelGV3Step1((int)panelType);
                    break;
                case RPSEnums.DBPanelTypes.GV3_STEP2_9412:
                case RPSEnums.DBPanelTypes.GV3_STEP2_7412:
                case RPSEnums.DBPanelTypes.GV3_STEP2_7212:
                    panel = new GV3Step2Panel.PanelGV3Step2((int)panelType);
                    break;
                case RPSEnums.DBPanelTypes.GV4_STEP3_9412:
                case RPSEnums.DBPanelTypes.GV4_STEP3_7412:
                case RPSEnums.DBPanelTypes.GV4_STEP3_7212:
                    panel = new GV4Step3Panel.PanelGV4Step3((int)panelType);
                    break;
                // Step4 has only the 9412 and 7412 variants.
                case RPSEnums.DBPanelTypes.GV4_STEP4_9412:
                case RPSEnums.DBPanelTypes.GV4_STEP4_7412:
                    panel = new GV4Step4Panel.PanelGV4Step4((int)panelType);
                    break;
                case RPSEnums.DBPanelTypes.US1B_5512:
                case RPSEnums.DBPanelTypes.US1B_4512:
                case RPSEnums.DBPanelTypes.US1B_3512:
                    panel = new US1BPanel.PanelUS1B((int)panelType);
                    break;
                // US1A and US1B V3 have item sets but no parameter-image layout and no panel class, so
                // they give null.
            }
            return panel;
        }
    }
}
