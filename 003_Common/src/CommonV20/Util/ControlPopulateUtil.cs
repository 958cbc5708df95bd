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
            return bool.Parse(value.Split(',')[1]);
        }

        public static string GetValue(string value)
        {
            return value.Split(',')[0];
        }
    }
}
