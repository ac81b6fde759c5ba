namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces
{
    /// <summary>
    /// Page should contain the CanGoNextPage property that is bound to.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IPageReady<T>
    {
        /// <summary>
        /// This function determines whether the user can go forward
        /// to the next step.
        /// </summary>
        /// <param name="pageViewModel">Your page viewmodel.</param>
        /// <returns>true/false</returns>
        bool CanGoNextPage(T pageViewModel);
    }
}
