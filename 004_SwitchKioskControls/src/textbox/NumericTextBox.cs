using System;

namespace SwitchKioskControls.textbox
{
    /// <summary>
    /// Text box typed on the numeric input pad.
    /// </summary>
    public class NumericTextBox : KioskTextBox
    {
        /// <summary>
        /// NotSet matches TextBoxValue's starting value.
        /// </summary>
        public static class Values
        {
            public const int NotSet = -1;
        }

        public NumericTextBox()
        {
            this.InputPadType = tools.InputPadType.Numeric;
        }
    }
}
