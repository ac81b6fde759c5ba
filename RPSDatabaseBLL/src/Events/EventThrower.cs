/*
 * Broadcasts data-change notifications through one static event. ThrowOneEvent wraps the event
 * kind and the item in a DBEventItems and calls every subscribed handler synchronously on the
 * caller's thread. It does nothing when no handler is subscribed.
 */
using System;

namespace RPSDatabase.BLL.Events
{
    public static class EventThrower
    {
        public delegate void ChangeStateData(DBEventItems oneCSDE);
        public static event ChangeStateData OnChangeStateData;

        public static void ThrowOneEvent(RPSEventType eventType, Object item)
        {
            // if the event has been set
            if (OnChangeStateData != null)
            {
                // do the event
                DBEventItems oneCSDE = new DBEventItems();
                // A null item leaves both ListType and Item null.
                oneCSDE.ListType = item != null ? item.GetType() : null;
                oneCSDE.StateEventType = eventType;
                if (item != null)
                {
                    oneCSDE.Item = item;
                }
                OnChangeStateData(oneCSDE);
            }
        }
    }
} 
