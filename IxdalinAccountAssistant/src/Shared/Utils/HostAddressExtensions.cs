using System.Linq;

namespace Ixdalin.AccountAssistant.Shared.Utils
{
    public static class HostAddressExtensions
    {
        /// <summary>
        /// True when the text holds only what a host name or IPv4 address may hold: letters, digits,
        /// dots and hyphens. Used both on whole addresses and on each piece of typed text.
        /// </summary>
        public static bool IsValidHostAddress(this string text)
        {
            return !string.IsNullOrEmpty(text) && text.All(c => char.IsLetterOrDigit(c) && c < 128 || c == '.' || c == '-');
        }
    }
}
