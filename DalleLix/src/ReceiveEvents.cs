/*
 * Declares a callback interface with one parameterless receive notification.
 */
namespace DalleLix
{
    public interface ReceiveEvents
    {
        void OnReceive();
    }
}
