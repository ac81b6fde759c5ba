using System;
using System.Collections;

namespace UMM
{
    /// <summary>
    /// Sort orders for grid columns whose text does not sort as plain text.
    /// </summary>
    public static class GridComparator
    {
        /// <summary>
        /// Orders row headers such as "User 2" and "User 10" by their user number, so 2 comes
        /// before 10. Text without a number sorts as text, after the numbered rows.
        /// </summary>
        public class GridUserItemCompare : IComparer
        {
            public int Compare(object x, object y)
            {
                int? xNumber = UserNumber(x as string);
                int? yNumber = UserNumber(y as string);
                if (xNumber.HasValue && yNumber.HasValue)
                {
                    return xNumber.Value.CompareTo(yNumber.Value);
                }
                if (xNumber.HasValue != yNumber.HasValue)
                {
                    return xNumber.HasValue ? -1 : 1;
                }
                return string.Compare(x as string, y as string, StringComparison.CurrentCulture);
            }

            private static int? UserNumber(string text)
            {
                if (string.IsNullOrWhiteSpace(text))
                {
                    return null;
                }
                string[] words = text.Trim().Split(' ');
                int number;
                return int.TryParse(words[words.Length - 1], out number) ? number : (int?)null;
            }
        }
    }
}
