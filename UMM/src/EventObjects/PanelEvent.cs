/*
 * Payload naming a panel and the kind of panel event.
 */
namespace UMM.EventObjects
{
    public class PanelEvent
    {
        public PanelEventEnum ItemType { get; set; }
        public string PanelName { get; set; }
    }
}
