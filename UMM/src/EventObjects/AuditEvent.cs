/*
 * Payload for one audit message, tied to a row and its kind.
 */
namespace UMM.EventObjects
{
    public class AuditEvent
    {
        public AuditEventEnum ItemType { get; set; }
        public int Row { get; set; }
        public string Message { get; set; }
    }
}
