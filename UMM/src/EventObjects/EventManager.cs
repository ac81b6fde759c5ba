/*
 * Passes audit records, history entries and arbitrary objects to subscribers through one OnReceive
 * event with an object payload, so handlers must check each payload's type. With no subscriber,
 * every call does nothing.
 */
using RPSDatabase.BLL.DTO;

namespace UMM.EventObjects
{
    public class EventManager
    {
        /// <summary>
        /// Wraps the row, message and kind in a new AuditEvent, which is built only when someone
        /// listens.
        /// </summary>
        public void ThrowAuditEvent(int row, string message, AuditEventEnum typeOfEvent)
        {
            if (OnReceive != null)
            {
                AuditEvent ae = new AuditEvent();

                ae.Row = row;
                ae.Message = message;
                ae.ItemType = typeOfEvent;

                this.OnReceive(ae);
            }
        }

        public void ThrowHistoryEvent(UMMChangeLogDTO changeLog)
        {
            if (OnReceive != null)
            {
                this.OnReceive(changeLog);
            }
        }

        public void ThrowGenericEvent(object eventClass)
        {
            if (this.OnReceive != null)
            {
                this.OnReceive(eventClass);
            }
        }

        public delegate void ReceiveEvent(object oneEvent);

        public event ReceiveEvent OnReceive;
    }
}
