using System;

namespace SwitchKioskControls
{
    /// <summary>
    /// Values for the InputPadType of a text box and of the <see cref="KioskInputPad"/>:
    /// 0 alphanumeric pad, 1 numeric pad, 2 scan pad, 3 list-of-values pad.
    /// </summary>
    public static class PadType
    {
        public const int Alphanumeric = 0;
    }

    /// <summary>
    /// Numeric, Date and Phone all share 1, so all three show the numeric pad.
    /// </summary>
    public static class InputPadTypes
    {
        public const int Alphanumeric = 0;
        public const int Numeric = 1;
        public const int Date = 1;
        public const int Phone = 1;
    }

    /// <summary>
    /// Values for the CurrentCase of a text box: the case the alphanumeric pad shows its letters in.
    /// </summary>
    public static class CaseTypes
    {
        /// <summary>
        /// Any CurrentCase other than Upper, NOTSET included, shows lower-case letters.
        /// </summary>
        public const int Lower = 0;
        public const int Upper = 1;
    }
}
