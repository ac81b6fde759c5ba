namespace Ixdalin.PanelConfig.Interfaces.Model
{
    /// <summary>
    /// None is 0. Members are numbered implicitly, so add new types only at the end.
    /// </summary>
    public enum RadionDeviceTypes
    {
        None,
        GlassBreak,
        Smoke,
        Inertia,
        DoorWindowsContact,
        RecessedDoorWindowsContact,
        MotionDual,
        MotionPir,
        CeilingMountMotion,
        UniversalTx,
        BillTrap,
        CurtainMotion,
        CoDetector,
        PanicOneButton,
        PanicTwoButton,
        PanicFixedPositon,
        Heat
    }
}
