/*
 * Checks whether every character of a string has a code inside an inclusive range, with two fixed
 * ranges: codes 20 through 126 for the standard check and 20 through 255 for the extended one.
 */
namespace Ixdalin.PanelConfig
{
    public static class StringExtensions
    {
        private const int MinimumExtendedAsciiCode = 20;
        private const int MaximumExtendedAsciiCode = 255;
        private const int MinimumStandardAsciiCode = 20;
        private const int MaximumStandardAsciiCode = 126;

        public static bool ContainsOnlyPrintableStandardAsciiCharacters(this string value)
        {
            return ContainsAsciiChars(value, MinimumStandardAsciiCode, MaximumStandardAsciiCode);
        }

        public static bool ContainsOnlyPrintableExtendedAsciiCharacters(this string value)
        {
            return ContainsAsciiChars(value, MinimumExtendedAsciiCode, MaximumExtendedAsciiCode);
        }

        /// <summary>
        /// Stops and returns false at the first character whose code is below minAsciiCode or above
        /// maxASciiCode. An empty string has nothing to reject, so it returns true.
        /// </summary>
        public static bool ContainsAsciiChars(this string value, int minAsciiCode, int maxASciiCode)
        {
            foreach (var c in value)
            {
                if (c < minAsciiCode || c > maxASciiCode)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
