/*
 * Converts panel model identifiers between the database enum RPSEnums.DBPanelTypes and the
 * configuration PanelType. The two directions cover different sets of models and handle unknown
 * input differently.
 */
using System;
using BasePanel.Enums;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;

namespace CommonPanel.Helpers
{
    public class PanelTypeMapper
    {
        /// <summary>
        /// Accepts only the four V3 database values. Any other value, including the V2 models that
        /// MapToDbPanelType can produce, ends in the default branch.
        /// </summary>
        public static PanelType MapFromDbPanelType(RPSEnums.DBPanelTypes panelType)
        {
            switch (panelType)
            {
                case RPSEnums.DBPanelTypes.B3512V3: //B3512V3
                    return PanelType.B3512V3;

                case RPSEnums.DBPanelTypes.B4512V3: //B4512V3
                    return PanelType.B4512V3;

                case RPSEnums.DBPanelTypes.B5512V3: //B5512V3
                    return PanelType.B5512V3;

                case RPSEnums.DBPanelTypes.B6512V3: //B6512V3
                    return PanelType.B6512V3;

                default:
                    // Unmapped database values fail here with an exception rather than getting a
                    // fallback PanelType.
                    throw new NotSupportedException(string.Format("Panel type {0} is not supported", panelType));
            }
        }

        /// <summary>
        /// Matches on PanelType.Name, so a PanelType whose name differs by even one character, e.g.
        /// in case, is not recognised. Covers three V2 and four V3 names.
        /// </summary>
        public static RPSEnums.DBPanelTypes MapToDbPanelType(PanelType panelModel)
        {
            switch (panelModel.Name)
            {
                case "B5512V2":
                    return RPSEnums.DBPanelTypes.B5512V2;

                case "B4512V2":
                    return RPSEnums.DBPanelTypes.B4512V2;

                case "B3512V2":
                    return RPSEnums.DBPanelTypes.B3512V2;

                case "B6512V3":
                    return RPSEnums.DBPanelTypes.B6512V3;

                case "B5512V3":
                    return RPSEnums.DBPanelTypes.B5512V3;

                case "B4512V3":
                    return RPSEnums.DBPanelTypes.B4512V3;

                case "B3512V3":
                    return RPSEnums.DBPanelTypes.B3512V3;

                default:
                    // Unknown names never throw; callers must check for PANEL_TYPE_NOT_DEFINED
                    // themselves.
                    return RPSEnums.DBPanelTypes.PANEL_TYPE_NOT_DEFINED;
            }
        }
    }
}
