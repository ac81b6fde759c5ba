/*
 * Kinds of audit event, numbered 0 to 4 in declared order.
 */
namespace UMM.EventObjects
{
    public enum AuditEventEnum
    {
        Starting,
        Ending,
        Information,
        Warning,
        Error
    }
}
