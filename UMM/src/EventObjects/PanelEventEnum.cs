/*
 * Two panel event kinds: Update is 0, Reload is 1.
 */
namespace UMM.EventObjects
{
    public enum PanelEventEnum
    {
        Update,
        Reload
    }
}
