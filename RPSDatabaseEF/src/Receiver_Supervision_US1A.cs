/*
 * Has the same shape as the GV4_V1 supervision entity: an integer key, a string supervision time,
 * and an optional poll rate, ack wait time and retry count.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class Receiver_Supervision_US1A
    {
        public int Supervision_ID { get; set; }
        public string Supervision_Time { get; set; }
        public Nullable<int> Poll_Rate { get; set; }
        public Nullable<int> Ack_Wait_Time { get; set; }
        public Nullable<int> Retry_Count { get; set; }
    }
}
