/*
 * Carries one change notification: the event kind, the item, and the item's runtime type.
 */
using System;

namespace RPSDatabase.BLL.Events
{
    public class DBEventItems
    {
        public RPSEventType StateEventType { get; set; }
        public Type ListType { get; set; }
        public Object Item { get; set; }
    }
}
