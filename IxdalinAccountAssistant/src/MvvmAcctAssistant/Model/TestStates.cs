namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Model
{
    /// <summary>
    /// Enum for outlining various states for connectivity.
    /// </summary>
    public enum TestStates
    {
        /// <summary>
        /// Unknown is 0, so an unset state reads as Unknown until a test starts.
        /// </summary>
        Unknown,
        Testing,
        Failed,
        Succeeded
    }
}
