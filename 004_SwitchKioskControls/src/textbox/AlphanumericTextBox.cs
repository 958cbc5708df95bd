using System;

namespace SwitchKioskControls.textbox
{
    /// <summary>
    /// Text box typed on the alphanumeric input pad; what is typed is kept as it is.
    /// </summary>
    public class AlphanumericTextBox : KioskTextBox
    {
        public AlphanumericTextBox()
        {
            // The value is 0, which is also the base class default.
            this.InputPadType = PadType.Alphanumeric;
        }
    }
}
