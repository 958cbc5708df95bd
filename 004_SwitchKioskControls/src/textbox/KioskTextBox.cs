using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SwitchKioskControls.textbox
{
    /// <summary>
    /// Base for boxes driven by KioskInputPad. InputPadType picks the pad, CurrentCase the letter
    /// case on the alphanumeric pad, and TextBoxValue holds the value chosen on the LOV pad.
    /// </summary>
    public class KioskTextBox : TextBox
    {
        public static class Case
        {
            public const int NOTSET = -1;
        }

        public event ScanCompleteEventHandler ScanComplete;
        public event EventHandler ScanStart;

        public event BarcodeScanCompleteEventHandler BarcodeScanComplete;
        public event EventHandler BarcodeScanStart;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // This field determines which type of input pad to display for this text box
        private int inputPadType = 0;

        // This field determines if we display the alphabetic input pad in proper case or upper case
        private int currentCase = 0;

        public long startScanTicks = 0;
        /// <summary>
        /// Stays -1 until an LOV pad key sets it from the key's Name.
        /// </summary>
        private int textBoxValue = -1;

        public long startBarcodeScanTicks = 0;

    
        public KioskTextBox()
        {
            this.InitializeComponent();
            
        }

        #region Accessors for our private fields
        public int InputPadType
        {
            get
            {
                return inputPadType;
            }
            set
            {
                inputPadType = value;
            }
        }

        public int CurrentCase
        {
            get
            {
                return currentCase;
            }
            set
            {
                currentCase = value;
            }
        }
        public int TextBoxValue
        {
            get
            {
                return textBoxValue;
            }
            set
            {
                textBoxValue = value;
            }
        }

        #endregion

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

        private void KioskTextBox_Enter(object sender, EventArgs e)
        {

        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AcceptsTab = true;
            this.TextChanged += new EventHandler(this.KioskTextBox_TextChanged);
            this.Leave += new EventHandler(this.KioskTextBox_Leave);
            this.Enter += new EventHandler(this.KioskTextBox_Enter);
        }

        #endregion

        /// <summary>
        /// This method keeps the cursor at the end of the text which is useful
        /// for things like date input and phone numbers.
        /// </summary>
        private void KioskTextBox_TextChanged(object sender, EventArgs e)
        {
            // Subscribed in the base constructor, so this runs before any derived TextChanged
            // handler and also covers text set by pad keys.
            this.SelectionStart = this.Text.Length;
        }

        private void KioskTextBox_Leave(object sender, EventArgs e)
        {
        }
        #region Event Triggers

        /// <summary>
        /// Protected virtual so derived boxes can raise or extend these events. With no subscribers
        /// nothing happens.
        /// </summary>
        protected virtual void OnScanComplete(ScanEventArgs e)
        {
            if (ScanComplete!=null)
            {
                ScanComplete(this, e);
            }
        }

        protected virtual void OnScanStart(System.EventArgs e)
        {
            if (ScanStart != null)
            {
                ScanStart(this, e);
            }
        }

        protected virtual void OnBarcodeScanComplete(BarcodeScanEventArgs e)
        {
            if (BarcodeScanComplete != null)
            {
                BarcodeScanComplete(this, e);
            }
        }

        protected virtual void OnBarcodeScanStart(System.EventArgs e)
        {
            if (BarcodeScanStart != null)
            {
                BarcodeScanStart(this, e);
            }
        }
        #endregion

        private bool isStringNumeric(string aValue)
        {
            for (int i = 0; i < aValue.Length; i++)
            {
                if (!Char.IsDigit(aValue[i]))
                    return false;
            }

            return true;
        }
    }

    /// <summary>
    /// Carries the scanned text to ScanComplete handlers.
    /// </summary>
    public class ScanEventArgs : EventArgs
    {
        protected readonly string scanString;

        public ScanEventArgs(string scanString)
        {
            this.scanString = scanString;
        }

        public string ScanString
        {
            get
            {
                return scanString;
            }
        }
    }

    public class BarcodeScanEventArgs : EventArgs
    {
        protected readonly string barcodeScanString;

        public BarcodeScanEventArgs(string barcodeScanString)
        {
            this.barcodeScanString = barcodeScanString;
        }

        public string BarcodeScanString
        {
            get
            {
                return barcodeScanString;
            }
        }
    }


    /// <summary>
    /// Always shows the LOV pad, type 3, where a key press sets both Text and TextBoxValue.
    /// </summary>
    public class LOVTextBox : KioskTextBox
    {
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// container must not be null. Adding the box to it lets the container dispose the box with
        /// itself.
        /// </summary>
        public LOVTextBox(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
            this.InputPadType = 3;//LOV Input Pad
        }

        public LOVTextBox()
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            InitializeComponent();
            this.InputPadType = 3;//LOV Input Pad
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }

    public delegate void BarcodeScanCompleteEventHandler(object sender, BarcodeScanEventArgs e);

    public delegate void BarcodeScanStartEventHandler(object sender, EventArgs e);

    public delegate void ScanCompleteEventHandler(object sender, ScanEventArgs e);

    public delegate void ScanStartEventHandler(object sender, EventArgs e);
}
