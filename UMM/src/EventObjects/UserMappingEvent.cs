/*
 * Payload carrying a user ID and the kind of mapping event.
 */
namespace UMM.EventObjects
{
    public class UserMappingEvent
    {
        public UserMappingEventEnum EventType { get; set; }

        public string userID { get; set; }
    }
}
