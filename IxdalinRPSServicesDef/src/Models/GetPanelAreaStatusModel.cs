/*
 * Declares no members, so an instance carries no data.
 */
using System.Xml.Serialization;
using BasePanel.PanelAbstractions;

namespace Ixdalin.RPS.ServicesDef.Models
{
    public class GetPanelAreaStatusModel
    {
    }
}
