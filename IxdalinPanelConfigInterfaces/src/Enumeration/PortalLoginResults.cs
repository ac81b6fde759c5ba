/*
 * Lists the outcomes of a portal login; the alias names reuse the values of the first five
 * members.
 */
namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    public enum PortalLoginResults
    {
        /// <summary>
        /// Success is 0, so an unset result reads as Success.
        /// </summary>
        Success,
        UnknownError,
        NoExistingAccount,
        UserIsNotActivated,
        UserNotAllowed,
        Successful = Success,
        Ok = Success,
        Unknown = UnknownError,
        UserNotFound = NoExistingAccount,
        /// <summary>
        /// Values from 5 on are set explicitly, because after the aliases an implicit member would
        /// get 3, UserNotFound plus one, and collide with UserIsNotActivated.
        /// </summary>
        Forbidden = 5,
        ProxyAuthenticationFailed = 6,
        AccessDenied = 7,
        InvalidAccess = 8,
        PanelNotFount = 9,
        PortalUnavailable = 10,
    }
}
