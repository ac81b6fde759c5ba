/*
 * User mapping event kinds: Refresh 0, Remove 1, Update 2.
 */
namespace UMM.EventObjects
{
    public enum UserMappingEventEnum
    {
        Refresh,
        Remove,
        Update,
        /// <summary>
        /// Alias with Refresh's value 0, so comparisons cannot tell the two apart.
        /// </summary>
        Show = Refresh
    }
}
