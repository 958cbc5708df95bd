using System;

namespace CymeZa.Common
{
    /// <summary>
    /// Shared sentinel values for fields that have no real value yet.
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// The value that stands for "no value" in int fields.
        /// </summary>
        public const int INT_MINVALUE = int.MinValue;
    }
}
