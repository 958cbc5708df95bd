using System;

namespace SwitchKioskControls.tools
{
    /// <summary>
    /// Values for the InputPadType of a text box and of the <see cref="KioskInputPad"/>.
    /// </summary>
    public static class InputPadType
    {
        /// <summary>
        /// Keep distinct from 2, which ScanTextBox sets for the scan pad.
        /// </summary>
        public const int Numeric = 1;
    }
}
