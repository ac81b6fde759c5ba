namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces
{
    /// <summary>
    /// Exposes properties on the Wizard at large.
    /// The Wizard's internal state can change this on the fly as you shuttle between chapters, not just at the end.
    /// </summary>
    public interface IWizardNav
    {
        /// <summary>
        /// The setter is public, so any chapter may allow or block moving forward at any time.
        /// </summary>
        bool CanGoNextPage { get; set; }
    }
}
