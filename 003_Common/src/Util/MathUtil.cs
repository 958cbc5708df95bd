using System;

namespace CymeZa.Common.Util
{
    public static class MathUtil
    {
        /// <summary>
        /// Adds two amounts as decimals, so that a running sum of money picks up no binary fraction error.
        /// </summary>
        public static double Add(double value1, double value2)
        {
            // For example, 0.1 + 0.2 returns 0.3 rather than 0.30000000000000004.
            return (double)((decimal)value1 + (decimal)value2);
        }
    }
}
