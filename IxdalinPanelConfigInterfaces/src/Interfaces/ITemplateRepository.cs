/*
 * Loads a template configuration either by an untyped id or as the template that belongs to a
 * given panel type.
 */
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Interfaces.Interfaces
{
    public interface ITemplateRepository
    {
        PanelConfiguration GetTemplate(object templateId);
        PanelConfiguration GetPanelTypeTemplate(PanelType panelType);
    }
}
