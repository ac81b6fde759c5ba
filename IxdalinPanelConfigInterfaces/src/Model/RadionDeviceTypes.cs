/*
 * Numbers Radion device types. None through Heat take 0 to 16 implicitly, the image names are
 * pinned from 17 to 32, and Undefined shares None's 0.
 */
namespace Ixdalin.PanelConfig.Interfaces.Model
{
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
        Heat,

        // The Radion transmitter kinds as the image reader and writer name them.
        Undefined = None,
        /// <summary>
        /// A member added after Heat without an explicit value would take 17 and silently become
        /// another name for Keyfob.
        /// </summary>
        Keyfob = 17,
        OneWay_PIR = 18,
        OneWay_DC_PIR = 19,
        OUTDOOR_PIR = 20,
        OUTDOOR_DC_PIR = 21,
        OneWay_Door = 22,
        TwoWay_PIR = 23,
        TwoWay_Door = 24,
        OneWay_Shock = 25,
        TwoWay_Shock = 26,
        TwoWay_2Input = 27,
        OneWay_Shock_Plus = 28,
        TwoWay_Wire_Outdoor_Siren = 29,
        OUTDOOR_SIREN = 30,
        Outdoor_AC_Motion_W_Camera = 31,
        Outdoor_DC_Motion_W_Camera = 32
    }
}
