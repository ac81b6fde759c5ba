/*
 * Messenger message carrying the TimeZoneData value passed to its constructor, for receivers of a
 * time zone change.
 */
namespace Ixdalin.AccountAssistant.Shared.Messages
{
    using GalaSoft.MvvmLight.Messaging;

    using Ixdalin.PanelConfig.Interfaces.Enumeration;

    public class TimeZoneChangedMessage : MessageBase
    {
        public TimeZoneChangedMessage(TimeZoneData timeZoneData)
        {
            TimeZoneData = timeZoneData;
        }

        public TimeZoneData TimeZoneData { get; set; }
    }
}
