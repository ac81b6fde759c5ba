/*
 * Entity for one receiver supervision row: an integer key, a supervision time held as a string,
 * and an optional poll rate, ack wait time and retry count.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class Receiver_Supervision_GV4_V1
    {
        public int Supervision_ID { get; set; }
        public string Supervision_Time { get; set; }
        public Nullable<int> Poll_Rate { get; set; }
        public Nullable<int> Ack_Wait_Time { get; set; }
        public Nullable<int> Retry_Count { get; set; }
    }
}
