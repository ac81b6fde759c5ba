/*
 * Carries no data; the message type alone is the signal.
 */
namespace Ixdalin.AccountAssistant.Shared.Messages
{
    using GalaSoft.MvvmLight.Messaging;

    public class RouteGroupPageLoaded : MessageBase
    {
        public RouteGroupPageLoaded()
        {
        }
    }
}
