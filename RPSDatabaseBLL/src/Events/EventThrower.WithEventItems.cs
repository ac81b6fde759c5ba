/*
 * Lets data-access code broadcast add and change notifications: ThrowOneEvent wraps the item and
 * its runtime type in a DBEventItems and passes it to every handler of the static
 * OnChangeStateData event.
 */
using System;

namespace RPSDatabase.BLL.Events
{
    public static class EventThrower
    {
        public delegate void ChangeStateData(DBEventItems oneCSDE);

        public static event ChangeStateData OnChangeStateData;

        public static void ThrowOneEvent(RPSEventType eventType, object item)
        {
            // With no subscribers, nothing is allocated or raised.
            if (OnChangeStateData != null)
            {
                DBEventItems e = new DBEventItems();
                // A null item leaves both ListType and Item null.
                e.ListType = item != null ? item.GetType() : null;
                e.StateEventType = eventType;
                if (item != null)
                {
                    e.Item = item;
                }
                OnChangeStateData(e);
            }
        }
    }

    public class DBEventItems
    {
        public RPSEventType StateEventType { get; set; }

        public Type ListType { get; set; }

        public object Item { get; set; }

        public DBEventItems() { }
    }
}
