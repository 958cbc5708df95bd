using System;
using System.Collections.Generic;

namespace CymeZa.Common.Util
{
    public static class StringExtensions
    {
        /// <summary>
        /// Whether the text is null, empty or only white space.
        /// </summary>
        public static bool IsEmpty(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// The positions of every occurrence of the text searched for.
        /// </summary>
        public static int[] FindAll(this string value, string search)
        {
            List<int> positions = new List<int>();
            // Ordinal matching, so the thread culture cannot change the results.
            int position = value.IndexOf(search, StringComparison.Ordinal);
            while (position >= 0)
            {
                positions.Add(position);
                // The search resumes after the end of each match, so overlapping matches are not
                // counted: "aa" in "aaa" gives only position 0.
                position = value.IndexOf(search, position + search.Length, StringComparison.Ordinal);
            }
            return positions.ToArray();
        }
    }
}
