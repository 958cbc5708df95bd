using System;

namespace SwitchKioskControls.textbox
{
    /// <summary>
    /// Values for <see cref="KioskTextBox.CurrentCase"/>.
    /// </summary>
    public static class CaseType
    {
        public const int Uppercase = 1;
    }

    /// <summary>
    /// Values for <see cref="KioskTextBox.TextBoxValue"/>.
    /// </summary>
    public static class TextType
    {
        /// <summary>
        /// Being zero, this equals the default value of an unassigned int.
        /// </summary>
        public const int Firstmi = 0;
    }
}
