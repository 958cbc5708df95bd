/*
 * Keeps a kiosk text box's typed name in proper case. Each text change drops a trailing digit
 * unless AllowNumber is set, then sets the inherited CurrentCase to Upper after a space, comma,
 * apostrophe, "Mc" or digit, and to Lower otherwise. Entering the box picks Upper if it is empty
 * and Lower if not.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SwitchKioskControls.textbox
{
    public class ProperCaseTextBox : KioskTextBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// When false, a digit typed as the last character is removed at once.
        /// </summary>
        public bool AllowNumber = false;

        public ProperCaseTextBox()
        {
            InitializeComponent();
        }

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CurrentCase = CaseTypes.Upper;
            this.TextChanged += new EventHandler(this.ProperCaseTextBox_TextChanged);
            this.Enter += new EventHandler(this.ProperCaseTextBox_Enter);
        }


        #endregion

        #region Event Handlers
        private void ProperCaseTextBox_TextChanged(object sender, EventArgs e)
        {
            string thisEntry = this.Text;
            if (thisEntry.Length > 0)
            {
                if (!AllowNumber && Char.IsDigit(thisEntry[thisEntry.Length - 1]))
                {
                    // Assigning Text raises TextChanged again, so a nested call runs on the
                    // shortened text before this call goes on.
                    this.Text = thisEntry.Substring(0,thisEntry.Length-1);
                    this.SelectionStart = this.Text.Length;
                }

                // thisEntry still holds the text before the digit was removed, so this call ends
                // in Upper and overrides what the nested call set.
                char val = thisEntry[thisEntry.Length - 1];
                // For example, "O'" or "Mc" gives Upper, while "Ma" gives Lower.
                if (thisEntry.EndsWith(" ")
                    || thisEntry.EndsWith(",")
                    || thisEntry.EndsWith("'")
                    || thisEntry.EndsWith("Mc")
                    || Char.IsDigit(val))
                {
                    this.CurrentCase = CaseTypes.Upper;
                }
                else
                    this.CurrentCase = CaseTypes.Lower;
            }
            else
            {
                this.CurrentCase = CaseTypes.Upper;
            }
            
        }

        private void ProperCaseTextBox_Enter(object sender, EventArgs e)
        {
            if (this.Text.Length == 0)
                this.CurrentCase = CaseTypes.Upper;
            else
                this.CurrentCase = CaseTypes.Lower;
        }
        #endregion

    }
}
