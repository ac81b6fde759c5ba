/*
 * Names the two cellular network technologies: Gsm is 0 and Cdma is 1.
 */
namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    public enum NetworkTechnologies
    {
        Gsm,
        Cdma
    }
}
