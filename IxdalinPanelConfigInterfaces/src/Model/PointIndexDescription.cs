/*
 * Describes a point index: number, name, type name, entry delay, about twenty behavior flags,
 * buzz-on-fault behavior and output response behavior. There are no equality overrides, so
 * comparisons are by reference. Every bool starts false and every int starts 0 until it is set.
 */
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class PointIndexDescription
    {
        public int Number { get; set; }
        public string Name { get; set; }
        public string PointTypeName { get; set; }
        public int EntryDelaySeconds { get; set; }
        public bool EntryTomeOff { get; set; }
        public bool SilentBell { get; set; }
        public bool RingUntilRestored { get; set; }
        public bool AudibleAfterTwoFails{ get; set; }
        public bool InvisiblePoint { get; set; }
        public bool WatchPoint { get; set; }
        public bool DisplayAsDevice { get; set; }
        public bool LocalWhileDisarmed { get; set; }
        public bool LocalWhileArmed { get; set; }
        public bool DisableRestorals { get; set; }
        public bool ForceArmReturnable { get; set; }
        public bool BypassReturnable { get; set; }
        public bool Bypassable { get; set; }
        public bool SwingerBypass { get; set; }
        public bool ReportBypassAtOcccurence { get; set; }
        public bool DeferBypassReport { get; set; }
        public bool CrossPoint { get; set; }
        public bool AlarmVerify { get; set; }
        public bool Resettable { get; set; }
        public bool AlarmAbort { get; set; }
        public BuzzOnFaultBehaviors BuzzOnFaultBehavior { get; set; }
        public OutputResponseBehaviors OutputResponseBehavior { get; set; }

    }
}
