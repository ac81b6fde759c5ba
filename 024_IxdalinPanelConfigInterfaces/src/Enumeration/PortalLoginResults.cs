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
    }
}
