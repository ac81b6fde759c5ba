/*
 * Two modes: Continue, which is 0 and therefore the default value, and StopOnFirstFailure, which
 * is 1.
 */
namespace Ixdalin.PanelConfig.Interfaces.Interfaces
{
    public enum CascadeMode
    {
        Continue,
        StopOnFirstFailure,
    }
}
