/*
 * Packs a value and a flag into one "value,flag" string and splits it back at the last comma, so
 * the value may itself contain commas.
 */
using System;
using System.Linq;


namespace CymeZa.Common.Util
{
    public static class ControlPopulateUtil
    {
        public static string CreateValue(string value, bool isOriginalSet)
        {
            return string.Join(",", new string[] { value, isOriginalSet.ToString() });
        }
        public static bool IsOriginalSet(string value)
        {
            // "a,b,True" gives true; with no comma the whole string is parsed as the flag.
            return bool.Parse(value.Substring(value.LastIndexOf(',') + 1));
        }

        public static string GetValue(string value)
        {
            int separatorIndex = value.LastIndexOf(',');
            // "a,b,True" gives "a,b"; a string with no comma comes back unchanged.
            return separatorIndex < 0 ? value : value.Substring(0, separatorIndex);
        }
    }
}
