/*
 * Lists the daylight saving calendars by their stored numbers, 0 through 8, plus further names
 * that share those numbers. The later names add no new values, so a number cast back to the enum
 * gives the same member whichever name was written.
 */
namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    public enum DaylightSavingsTimeCalendars
    {
        Disabled,
        USCalendar,
        BrazilCalendar,
        MexicoCalendar,
        ParaguayCalendar,
        /// <summary>
        /// Reserved holds number 5 so that AustraliaCalendar stays at 6; removing it would shift
        /// every later value by one.
        /// </summary>
        Reserved,
        AustraliaCalendar,
        NewZealandCalendar,
        EuropeanUnionCalendar,

        // The names the time zone helpers and the image reader use.
        None = Disabled,
        N_A = Disabled,
        USA = USCalendar,
        US = USCalendar,
        MarchToNovNAmerica = USCalendar,
        Brazil = BrazilCalendar,
        Mexico = MexicoCalendar,
        Paraguay = ParaguayCalendar,
        Australia = AustraliaCalendar,
        NewZealand = NewZealandCalendar,
        Europe = EuropeanUnionCalendar,
    }
}
