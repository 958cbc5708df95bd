using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SwitchKioskControls.textbox
{
    public class DateTextBox : KioskTextBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the text before the latest change; growing versus shrinking is judged against it.
        /// </summary>
        private string lastText = string.Empty;

        /// <summary>
        /// Constructor method for DateTextBox.  Sets input pad type to date input pad by default. 
        /// </summary>
        public DateTextBox()
        {
            InitializeComponent();
            this.InputPadType = InputPadTypes.Date;
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.InputPadType = InputPadTypes.Date;
            this.TextChanged += new EventHandler(this.DateTextBox_TextChanged);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// When text changes, this keeps text in "MM/DD/YYYY" format.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DateTextBox_TextChanged(object sender, EventArgs e)
        {
            string newVal = this.Text;
            // A slash is added only when the text grows to 2 or 5 characters, so "12" becomes
            // "12/". Deleting back to those lengths adds none.
            if ((newVal.Length == 2 || newVal.Length == 5) && newVal.Length > lastText.Length)
                newVal += "/";
            // Assigning Text raises TextChanged again; the nested call sees 3 or 6 characters and
            // adds nothing.
            this.Text = newVal;
            lastText = this.Text;
            // The caret moves to the end so the next key appends after the slash.
            this.Select(this.Text.Length, 0);
        }
        #endregion

    }
}
