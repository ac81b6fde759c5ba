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
        /// Occupies value 5, so AustraliaCalendar and later members keep their numbers.
        /// </summary>
        Reserved,
        AustraliaCalendar,
        NewZealandCalendar,
        EuropeanUnionCalendar,
    }
}
