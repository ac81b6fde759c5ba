/*
 * Abstract base that leaves the check for moving to the next page to subclasses.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces
{
    public abstract class PageReadyBase<T> : IPageReady<T>
    {
        public abstract bool CanGoNextPage(T pageViewModel);
    }
}
