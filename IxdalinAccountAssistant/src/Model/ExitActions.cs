namespace Ixdalin.AccountAssistant.Model
{
    /// <summary>
    /// Enum for outlining which, if any, action this wizard should perform at the end.
    /// </summary>
    public enum ExitActions
    {
        /// <summary>
        /// Indicates there is no further action and our wizard is done.
        /// </summary>
        None,

        /// <summary>
        /// Indicates we should open an account with the collected configuration.
        /// </summary>
        OpenAccount,

        /// <summary>
        /// Indicates we should navigate to connect.
        /// </summary>
        NavigateToConnect
    }
}
