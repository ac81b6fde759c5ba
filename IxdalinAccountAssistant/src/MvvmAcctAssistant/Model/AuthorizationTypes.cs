namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Model
{
    /// <summary>
    /// Mainly used on the view to control visibility between username and passcode.
    /// </summary>
    public enum AuthorizationTypes
    {
        /// <summary>
        /// Basic is 0, so an unset value reads as Basic, not NotLoggedIn.
        /// </summary>
        Basic,  // UserCode, password
        OAuth,   // Named, email
        NotLoggedIn // login hasn't even been attempted.
    }
}
