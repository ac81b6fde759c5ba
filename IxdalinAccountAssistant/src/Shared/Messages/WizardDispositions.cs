/*
 * Values run 0 to 2, so an unset value reads as FailedAudits.
 */
using Ixdalin.AccountAssistant.Model;

namespace Ixdalin.AccountAssistant.Shared.Messages
{
    public enum WizardDispositions
    {
        FailedAudits,
        Canceled,
        Saved
    }
}
