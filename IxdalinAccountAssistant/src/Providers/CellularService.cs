namespace Ixdalin.AccountAssistant.Providers
{
    // This enumeration denotes what companies typically house the SIM cards we use for cellular

    public enum CellularService
    {
        /// <summary>
        /// Wyless is 0, so an unset value selects Wyless.
        /// </summary>
        Wyless, Aeris
    }
}
