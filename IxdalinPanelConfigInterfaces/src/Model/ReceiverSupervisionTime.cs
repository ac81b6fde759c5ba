/*
 * Names a receiver supervision timing profile: its poll rate, acknowledgement wait and retry
 * count.
 */
namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class ReceiverSupervisionTime
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int PollRateSeconds { get; set; }
        public int AckWaitSeconds { get; set; }
        public int RetryCount { get; set; }       

        /// <summary>
        /// This is the only constructor, so every instance must be created with all five values
        /// supplied.
        /// </summary>
        public ReceiverSupervisionTime(int id, string name, int pollRateSeconds, int ackWaitSeconds, int retryCount)
        {
            Id = id;
            Name = name;
            PollRateSeconds = pollRateSeconds;
            AckWaitSeconds = ackWaitSeconds;
            RetryCount = retryCount;
        }
    }
}
