/*
 * Plain data holder with public fields. It has no equality overrides, so two instances compare by
 * reference.
 */
namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class IpSegment
    {
        public string Segment;
        public string Name;
        public string OperatorName;
        public string Apn;
    }
}
