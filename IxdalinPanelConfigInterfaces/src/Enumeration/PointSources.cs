namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    public enum PointSources
    {
        /// <summary>
        /// Unassigned is 0, the default for an unset point source.
        /// </summary>
        Unassigned,
        OctoInput,
        Wireless,
        Onboard,
        Output,
        Keypad,
        IpCamera,
        Doors,
        New = 8,
        Wiegand = 9,
        SDI2 = 10,
        WebAdaptor = 11,
        Virtual = 12,
        Redundant_DCP = 13,
        WiredEwayModule = 14,

        // Other names of the same sources used by the providers, the assistant and the image
        // mapping. A point the image gives no source (None) is a new point: valid for any point
        // number, open to every source, and written back with the image's default source.
        None = New,
        Unknown = New,
        DCP = New,
        Unused = Unassigned,
        Bus = OctoInput,
        Expansion = OctoInput,
        Stax_Bus = OctoInput,
        EightChannelModule = OctoInput,
        ePointSource_ExpCanBus = OctoInput,
        Radion = Wireless,
        RadionDevice = Wireless,
        RFModule = Wireless,
        NineT = Wireless,
        Local = Onboard,
        Hardwired = Onboard,
        On_Board = Onboard,
        ePointSource_RegularPoint = Onboard,
        RPS = SDI2
    }
}
