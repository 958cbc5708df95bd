using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme;

namespace SwitchKioskControls
{
    /// <summary>
    /// Implements a two line check box button.
    /// </summary>
    public class TwoLineCheckBox : CheckBox
    {
        /// <summary>
        /// The upper check box label.
        /// </summary>
        private System.Windows.Forms.Label TopLabel;
        /// <summary>
        /// The lower check box label.
        /// </summary>
        private System.Windows.Forms.Label BottomLabel;
        /// <summary>
        /// The image label.
        /// </summary>
        private System.Windows.Forms.Label ImageLabel;
        /// <summary>
        /// The <see cref="Container"/> of the check box.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The selected colors of the check box.
        /// </summary>
        private Color selectedBackColor = Color.Transparent;
        /// <summary>
        /// The unselected colors of the check box.
        /// </summary>
        private Color originalBackColor = Color.Empty;
        /// <summary>
        /// Whether or not the check box is sticky.
        /// </summary>
        private bool isSticky = false;
        #region Private Member Variables
        /// <summary>
        /// This tracks whether the selected color is showing and can differ from Checked.
        /// </summary>
        private bool isOn = false;
        private Image _image=null;
        #endregion

        /// <summary>
        /// Sets up the check box.
        /// </summary>
        public TwoLineCheckBox()
        {
            // This must run first, because it creates the labels added below.
            this.InitializeComponent();
            this.Appearance = System.Windows.Forms.Appearance.Button;
            // The base text is cleared so it does not draw under the two labels.
            this.Text = "";
            // ImageLabel is added first, which puts it at the front of the z-order. Once visible
            // it lies over the right half of both text labels.
            this.Controls.AddRange(new Control[] {this.ImageLabel, this.TopLabel, this.BottomLabel });
            // This is read after InitializeComponent sets BackColor to Transparent, so the
            // unselected color starts as Transparent.
            originalBackColor = this.BackColor;
        }

        /// <summary>
        /// Sets up the check box.
        /// </summary>
        /// <param name="IsCheckedIn">Whether or not the check box has already been checked in through the checkin system.</param>
        public TwoLineCheckBox(bool IsCheckedIn):this()
        {
            if (IsCheckedIn)
            {
                // Once unhooked, label clicks no longer reach the box, and checking it no longer
                // changes BackColor or isOn.
                this.RemoveEvents();
                this.TopLabel.ForeColor = ColorController.DisabledFontColor;
                this.BottomLabel.ForeColor = ColorController.DisabledFontColor;
                this.ForeColor = Color.Gray;          
            }
        }

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets or gets the Upper check box label.
        /// </summary>
        public string TopLabelText
        {
            get
            {
                return TopLabel.Text;
            }
            set
            {
                this.TopLabel.Text = value;
            }
        }

        /// <summary>
        /// Sets or gets the Lower check box label.
        /// </summary>
        public string BottomLabelText
        {
            get
            {
                return this.BottomLabel.Text;
            }
            set
            {
                this.BottomLabel.Text = value;
            }
        }

        /// <summary>
        /// Sets the font of the top label.
        /// </summary>
        public Font TopLabelFont
        {
            get
            {
                return TopLabel.Font;
            }
            set
            {
                TopLabel.Font = value;
            }
        }

        /// <summary>
        /// Sets the font of the bottom label.
        /// </summary>
        public Font BottomLabelFont
        {
            get
            {
                return BottomLabel.Font;
            }
            set
            {
                BottomLabel.Font = value;
            }
        }

        /// <summary>
        /// Sets the alignment of the text label on the <see cref="TopLabel"/>.
        /// </summary>
        public ContentAlignment TopLabelTextAlign
        {
            get
            {
                return TopLabel.TextAlign;
            }
            set
            {
                TopLabel.TextAlign = value;
            }
        }

        /// <summary>
        /// Sets the alignment of the text label on the <see cref="BottomLabel"/>.
        /// </summary>
        public ContentAlignment BottomLabelTextAlign
        {
            get
            {
                return BottomLabel.TextAlign;
            }
            set
            {
                BottomLabel.TextAlign = value;
            }
        }
        
        /// <summary>
        /// Sets the font color of the text in the <see cref="TopLabel"/>.
        /// </summary>
        public Color TopFontColor
        {
            get
            {
                return this.TopLabel.ForeColor;
            }
            set
            {
                this.TopLabel.ForeColor = value;
            }
        }

        /// <summary>
        /// Sets the font color of the text in the <see cref="BottomLabel"/>.
        /// </summary>
        public Color BottomFontColor
        {
            get
            {
                return this.BottomLabel.ForeColor;
            }
            set
            {
                this.BottomLabel.ForeColor = value;
            }
        }

        /// <summary>
        /// Sets whether or not the label auto sizes.
        /// </summary>
        public bool TopLabelAutoSize
        {
            get
            {
                return TopLabel.AutoSize;
            }
            set
            {
                TopLabel.AutoSize = value;
            }
        }

        /// <summary>
        /// Sets the background color of the check box when it is selected.
        /// </summary>
        public Color SelectedBackColor
        {
            get
            {
                return selectedBackColor;
            }
            set
            {
                selectedBackColor = value;
            }
        }

        /// <summary>
        /// Sets the background color of the check box when it is unselected.
        /// </summary>
        public Color UnSelectedBackColor
        {
            get
            {
                return originalBackColor;
            }
            set
            {
                originalBackColor = value;
                // The unselected color is applied at once. SelectedBackColor only shows on the
                // next check.
                this.BackColor = value;
            }
        }

        /// <summary>
        /// Changes whether or not the button sticks on.
        /// </summary>
        public bool IsSticky
        {
            get
            {
                return this.isSticky;
            }
            set
            {
                this.isSticky = value;
            }
        }

        /// <summary>
        /// Sets up the check box UI.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopLabel = new System.Windows.Forms.Label();
            this.BottomLabel = new System.Windows.Forms.Label();
            this.ImageLabel = new System.Windows.Forms.Label();
            
            this.TopLabel.BackColor = Color.Transparent;
            this.TopLabel.ForeColor = Color.Black;
            
            this.TopLabel.Location = new System.Drawing.Point(228, 17);
            
            this.TopLabel.Name = "TopLabel";
            
            this.TopLabel.TabIndex = 0;
            
            this.TopLabel.Text = "topLabel";
            
            this.TopLabel.Click += new System.EventHandler(this.TopLabel_Click);

            this.BottomLabel.BackColor = Color.Transparent;
            
            this.BottomLabel.ForeColor = Color.Black;
            
            this.BottomLabel.Location = new System.Drawing.Point(114, 17);
            
            this.BottomLabel.Name = "BottomLabel";
            
            this.BottomLabel.TabIndex = 0;
            
            this.BottomLabel.Text = "bottomLabel";
            
            this.BottomLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            this.BottomLabel.Click += new System.EventHandler(BottomLabel_Click);

            this.ImageLabel.BackColor = Color.Transparent;
            this.ImageLabel.ForeColor = Color.Black;
            this.ImageLabel.ImageAlign = ContentAlignment.MiddleRight;
            this.ImageLabel.Location = new Point(205, 55);
            this.ImageLabel.Name = "ImageLabel";
            this.ImageLabel.TabIndex = 0;
            this.ImageLabel.Visible = false;
            
            this.BackColor = Color.Transparent;
            
            this.SizeChanged += new System.EventHandler(TwoLineCheckBox_SizeChanged);
            
            this.CheckStateChanged += new EventHandler(TwoLineCheckBox_CheckStateChanged);
           
            this.Enter += new EventHandler(TwoLineCheckBox_Enter);

            this.CheckedChanged += new EventHandler(TwoLineCheckBox_CheckedChanged);



        }

        /// <summary>
        /// Handles the click event of the <see cref="TopLabel"/>.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TopLabel_Click(object sender, EventArgs e)
        {
            // This raises the check box's own click, so a press on a label acts like a press on
            // the button itself.
            InvokeOnClick(this, e);
        }

        /// <summary>
        /// Handles the click event of the <see cref="BottomLabel"/>.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BottomLabel_Click(object sender, EventArgs e)
        {
            InvokeOnClick(this, e);
        }

        private Size? originalSize = null;
        /// <summary>
        /// Handles the size changed event of the check box. Lays out the labels based on the first recorded size of the check box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TwoLineCheckBox_SizeChanged(object sender, EventArgs e)
        {
            // The first size ever seen is stored and every later resize lays out against it, so
            // the labels keep their first layout even if the box is resized again.
            if (!originalSize.HasValue)
            {
                originalSize = this.Size;
            }

            Size size = originalSize.Value;

            // Each label takes half the height less a 4-pixel margin. For a 200x80 box both labels
            // are 196x36, the top one at (4,4) and the bottom one at (4,40).
            TopLabel.Size = new Size((size.Width - 4), (size.Height / 2) - 4);
            BottomLabel.Size = new Size((size.Width - 4), (size.Height / 2) - 4);
            TopLabel.Location = new Point(4, 4);
            BottomLabel.Location = new Point(4, size.Height / 2);

            // The image label covers the right half at full height. For 200x80 it sits at (100,0)
            // and is 100x80.
            ImageLabel.Location = new Point(size.Width / 2, 0);
            ImageLabel.Size = new Size(size.Width / 2, size.Height);
        }

        /// <summary>
        /// Handles the check box state changed event.  Changes the background color of the check box appropriately.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TwoLineCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // A sticky box that is checked and already on keeps its selected color.
            if (Checked && isOn && IsSticky)
            {

            }
            else if (Checked && !isOn)
            {
                // isOn records that the selected color is showing, separately from Checked.
                this.BackColor = selectedBackColor;
                isOn = true;
            }
            else
            {
                // Any other combination lands here, including Checked while isOn is already true
                // on a box that is not sticky. It restores the unselected color and clears isOn.
                this.BackColor = originalBackColor;
                isOn = false;
            }            
        }

        /// <summary>
        /// Removes the event handlers for the check box.
        /// </summary>
        private void RemoveEvents()
        {
            // A new delegate instance still unsubscribes, because delegates with the same target
            // and method compare equal.
            this.CheckedChanged -= new System.EventHandler(TwoLineCheckBox_CheckedChanged);
            this.TopLabel.Click -= new System.EventHandler(TopLabel_Click);
            this.BottomLabel.Click -= new System.EventHandler(BottomLabel_Click);
        }

        /// <summary>
        /// Handles the check state changed event of the check box.
        /// </summary>
        /// <param name="e"></param>
        private void TwoLineCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
        }

        private void TwoLineCheckBox_Enter(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Sets whether or not the check box is on or off.
        /// </summary>
        public bool IsOn
        {
            get
            {
                return isOn;
            }
            set
            {
                // This changes only the flag and not BackColor. It decides which branch the next
                // CheckedChanged takes.
                isOn = value;
            }
        }

        /// <summary>
        /// Brings <see cref="TopLabel"/> to the front.
        /// </summary>
        public void BringTopToFront()
        {
            TopLabel.BringToFront();
        }

        /// <summary>
        /// Brings <see cref="BottomLabel"/> to the front.
        /// </summary>
        public void BringBottomToFront()
        {
            BottomLabel.BringToFront();
        }

        /// <summary>
        /// Sends <see cref="TopLabel"/> to the back.
        /// </summary>
        public void SendTopToBack()
        {
            TopLabel.SendToBack();
        }

        /// <summary>
        /// Sends <see cref="BottomLabel"/> to the back.
        /// </summary>
        public void SendBottomToBack()
        {
            BottomLabel.SendToBack();
        }

        /// <summary>
        /// Returns <see cref="TopLabel"/>.
        /// </summary>
        public Label LblTop
        {
            get
            {
                return TopLabel;
            }
        }

        /// <summary>
        /// Returns <see cref="BottomLabel"/>.
        /// </summary>
        public Label LblBottom
        {
            get
            {
                return BottomLabel;
            }
        }

        /// <summary>
        /// Sets the image of the check box.
        /// </summary>
        public Image CheckInImage
        {
            set
            {
                this.ImageLabel.Image = value;
                this.ImageLabel.ImageAlign = ContentAlignment.MiddleRight;
                // The label stays hidden until an image is set. Nothing here hides it again.
                this.ImageLabel.Visible = true;
            }
        }
    }
}
