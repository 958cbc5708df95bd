/*
 * Tests the kiosk input pad on a plain form that is shown before any text box is attached. Each
 * test hands the pad a kiosk text box, which makes the pad switch to the pad type for that box. It
 * then presses keys by their button text and reads the box's Text. xUnit builds a new instance for
 * each test, so every test gets a fresh form and pad, and Dispose disposes the form with its
 * controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SwitchKioskControls;
using SwitchKioskControls.textbox;
using Xunit;

namespace CheckIn.Tests
{
    public class KioskInputPadTests : IDisposable
    {
        private readonly Form form = new Form();
        private readonly KioskInputPad inputPad = new KioskInputPad();

        public KioskInputPadTests()
        {
            form.Controls.Add(inputPad);
            // The form is shown first so the pads' buttons can be selected; Button.PerformClick
            // does nothing on a button that cannot be selected.
            form.Show();
        }

        public void Dispose() => form.Dispose();

        /// <summary>
        /// Adds the box to the form and then makes it the pad's current box, which is what picks
        /// the pad shown; the box is returned so its Text can be checked.
        /// </summary>
        private T Use<T>(T textBox) where T : KioskTextBox
        {
            form.Controls.Add(textBox);
            inputPad.CurrentTextBox = textBox;
            return textBox;
        }

        /// <summary>
        /// Looks for the key only on the pad that is current now; First throws when no button has
        /// exactly that text, which fails the test.
        /// </summary>
        private void Press(string key) =>
            inputPad.CurrentPad.Controls.OfType<Button>().First(b => b.Text == key).PerformClick();

        [Fact]
        public void AlphanumericPadTypesInTheCaseOfTheTextBox()
        {
            var name = Use(new ProperCaseTextBox());
            Assert.IsType<AlphanumericPad>(inputPad.CurrentPad);

            Press("S");
            Press("m");   // the letter keys switched to lower case after the capital
            Press("i");
            Press("Backspace");
            Assert.Equal("Sm", name.Text);
            // "&&" is how WinForms writes a single ampersand in a button's text, and the box
            // receives one "&".
            Press("&&");
            Assert.Equal("Sm&", name.Text);
            Press("CLEAR");
            Assert.Equal("", name.Text);
            // Once CLEAR empties the box, the capital S key is back on the pad, so the letters
            // return to upper case.
            Assert.Contains(inputPad.CurrentPad.Controls.OfType<Button>(), b => b.Text == "S");
        }

        [Fact]
        public void NumericPadTypesDigits()
        {
            var code = Use(new NumericTextBox());
            Press("4");
            Press("2");
            Press("7");
            Press("Backspace");
            Assert.Equal("42", code.Text);
        }

        [Fact]
        public void DateTextBoxWritesTheSlashesAndTheyCanBeTakenBack()
        {
            var date = Use(new DateTextBox());
            // Two month digits make the box append the slash itself, giving "03/".
            Press("0");
            Press("3");
            Assert.Equal("03/", date.Text);
            date.Text = "03";   // the keyboard's Backspace
            Assert.Equal("03", date.Text);
            date.Text = "/";
            // With only the slash left, the pad's Backspace empties the box.
            Press("Backspace");
            Assert.Equal("", date.Text);
        }

        [Fact]
        public void ScanPadClearsTheScannedText()
        {
            var barCode = Use(new ScanTextBox());
            barCode.Text = "8675309";
            Press("CLEAR");
            Assert.Equal("", barCode.Text);
        }

        [Fact]
        public void EachTextBoxShowsItsPad()
        {
            Use(new NumericTextBox());
            Assert.IsType<NumericPad>(inputPad.CurrentPad);
            Assert.True(inputPad.CurrentPad.Visible);
            Use(new ScanTextBox());
            Assert.IsType<ScanPad>(inputPad.CurrentPad);
            Use(new AlphanumericTextBox());
            Assert.IsType<AlphanumericPad>(inputPad.CurrentPad);
            Assert.True(inputPad.CurrentPad.Visible);
            // Only the current pad stays visible: the scan pad shown earlier is hidden again, and
            // Single shows there is exactly one ScanPad among the input pad's controls.
            Assert.False(inputPad.Controls.OfType<ScanPad>().Single().Visible);
        }
    }
}
