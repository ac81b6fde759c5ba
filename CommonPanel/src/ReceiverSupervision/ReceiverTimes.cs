/*
 * Holds one named set of receiver supervision timings: poll rate, acknowledgement wait and retry
 * count.
 */
using System.IO.Ports;
using System.Windows.Forms;

namespace CommonPanel.ReceiverSupervision
{
    public class ReceiverTimes
    {

        public string Name { get; set; }
        public int PollRate { get; set; }
        public int AckWait { get; set; }
        public int RetryCount { get; set; }
    }
}
