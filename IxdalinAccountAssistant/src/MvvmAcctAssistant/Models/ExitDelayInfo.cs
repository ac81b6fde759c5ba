/*
 * Plain data holder for one exit delay option: display name, description, delay time and checked
 * flag.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Models
{
    public class ExitDelayInfo
    {
        public string DisplayName { get; set; }

        public string Description { get; set; }

        public int DelayTime { get; set; }

        public bool IsChecked { get; set; }
    }
}
