/*
 * An unset value reads as Cancel, because Cancel is zero.
 */
namespace Ixdalin.AccountAssistant.Shared
{
    public enum IxdalinDialogResults
    {
        Cancel = 0,
        Negative = 1,
        Positive = 2
    }
}
