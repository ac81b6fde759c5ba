/*
 * Action type row with a mask string, a description and an optional processing order.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class WorkActionType
    {
        public int ID { get; set; }
        public string Mask { get; set; }
        public string Description { get; set; }
        public Nullable<int> ProcessOrder { get; set; }
    }
}
