/*
 * Runs a regular expression, with options taken from an integer flag set, over an input string and
 * wraps the input and its matches in a MatchSet; a static helper builds a flagless matcher and
 * passes a replacement string to that set.
 */
namespace App.Security.Keys
{
    internal sealed class PatternMatcher
    {
        public PatternMatcher(string pattern) : this(pattern, 0)
        {
        }

        private System.Text.RegularExpressions.RegexOptions options = System.Text.RegularExpressions.RegexOptions.None;

        private string pattern = "";

        /// <summary>
        /// Flag bit 1 selects Singleline and bit 2 Multiline only when bit 1 is clear, bit 4 adds
        /// IgnoreCase, and CultureInvariant is always set; flags 3 gives Singleline alone, flags 6
        /// gives Multiline plus IgnoreCase.
        /// </summary>
        public PatternMatcher(string pattern, int flags)
        {
            options = System.Text.RegularExpressions.RegexOptions.None;
            bool notSet = !((flags & 1) == 1);
            if (!notSet)
            {
                options |= System.Text.RegularExpressions.RegexOptions.Singleline;
            }
            else
            {
                notSet = !((flags & 2) == 2);
                if (!notSet)
                {
                    options |= System.Text.RegularExpressions.RegexOptions.Multiline;
                }
            }
            notSet = !((flags & 4) == 4);
            if (!notSet)
            {
                options |= System.Text.RegularExpressions.RegexOptions.IgnoreCase;
            }
            options |= System.Text.RegularExpressions.RegexOptions.CultureInvariant;
            this.pattern = pattern;
        }

        public MatchSet Matches(string input)
        {
            // The pattern is parsed on each call, so a bad pattern throws here rather than in the
            // constructor.
            return new MatchSet(input, System.Text.RegularExpressions.Regex.Matches(input, pattern, options));
        }

        public static string Replace(string input, string pattern, string replacement)
        {
            PatternMatcher matcher = new PatternMatcher(pattern, 0);
            MatchSet matches = matcher.Matches(input);
            // When N() is false the original input is returned and U is not called.
            if (!matches.N())
            {
                return input;
            }
            return matches.U(replacement);
        }
    }
}
