namespace Ixdalin.AccountAssistant.Shared.Messages
{
    using GalaSoft.MvvmLight.Messaging;

    /// <summary>
    /// Tells the page that owns the sender whether its entries now allow going to the next page.
    /// </summary>
    public class CanGoNextPageMessage : MessageBase
    {
        public CanGoNextPageMessage(bool canGoToNextPage, object sender) : base(sender)
        {
            CanGoToNextPage = canGoToNextPage;
        }

        public bool CanGoToNextPage { get; set; }
    }
}
