using System;

namespace SwitchKioskControls.textbox
{
    /// <summary>
    /// Text box filled by the bar-code scanner; shows the scan pad unless told otherwise.
    /// </summary>
    public class ScanTextBox : KioskTextBox
    {
        /// <summary>
        /// Set in the constructor, so any later assignment to InputPadType overrides it.
        /// </summary>
        public ScanTextBox()
        {
            this.InputPadType = 2;//Scan Input Pad
        }
    }
}
