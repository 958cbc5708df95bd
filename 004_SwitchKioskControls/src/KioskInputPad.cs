/*
 * Hosts four input pads (alphanumeric, numeric, scan and list-of-values) and shows one at a time,
 * chosen by the pad type of whichever text box becomes current. Each pad holds this control as
 * ParentPad and forwards its button clicks to button_Click, which edits the current text box
 * according to the button caption. Setting CurrentTextBox first switches the pad, then moves the
 * highlight color and focus. On systems with a major OS version below 6 the background is painted
 * from the form, because there the back color is not transparent.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SwitchKioskControls.textbox;
using CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme;


namespace SwitchKioskControls {
	public class KioskInputPad : UserControl {
		private Container components = null;
		private AlphanumericPad alphaPad = new AlphanumericPad();
		private NumericPad numPad = new NumericPad();
		private ScanPad scanPad = new ScanPad();
		private LOVPad lovPad = new LOVPad();
		private bool tabButtonVisible = true;
		private bool minusButtonVisible = false;
		private bool plusButtonVisible = false;
		private bool spaceButtonVisible = false;
		public KioskTextBox currentTextBox = null;
		/// <summary>
		/// Starts at 0, which falls into the alphanumeric branch, matching the alphaPad shown at
		/// construction.
		/// </summary>
		private int inputPadType = 0;

		private UserControl currentPad = null;

		public KioskInputPad() {
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();

			//link the buttons
			this.numPad.ParentPad = this;
			this.alphaPad.ParentPad = this;
			this.scanPad.ParentPad = this;
			this.lovPad.ParentPad = this;
			this.alphaPad.Location = new Point( 0, 0 );
			this.Controls.AddRange( new Control[] { this.alphaPad, this.numPad, this.scanPad, this.lovPad } );
			//fail back to textpad
			this.currentPad = alphaPad;
		}

		public UserControl CurrentPad => this.currentPad;

		public int InputPadType {
			get => this.inputPadType;
			set {
				// Nothing happens when the value is unchanged. Any exception is written to debug
				// output and swallowed; inputPadType is assigned only after the switch succeeds,
				// so a failure leaves the old type in place.
				try {
					//change it
					if ( value != this.inputPadType ) {
                        //different sizing on 2000/xp
                        if (Environment.OSVersion.Version.Major < 6) {
                            // Below version 6, the Controls collection is emptied and holds only
                            // the active pad. From version 6 on, every pad stays added and only
                            // visibility changes.
                            this.SuspendLayout();
                            //show the number pad
                           
							if (value == InputPadTypes.Numeric) {
								//add it and remove others
								this.numPad.Location = new Point( 0, 0 );
								this.Controls.Clear();
								this.Controls.AddRange( new Control[] { this.numPad } );
								this.currentPad = this.numPad;
							} else if (value == 2) {
								this.scanPad.Location = new Point( 0, 0 );
								this.Controls.Clear();
								this.Controls.AddRange( new Control[] { this.scanPad } );
								this.currentPad = this.scanPad;
							} else if (value == 3) {
								this.lovPad.Location = new Point( 0, 0 );
								this.Controls.Clear();
								this.Controls.AddRange( new Control[] { this.lovPad } );
								this.currentPad = this.lovPad;
							} else {
								this.alphaPad.Location = new Point( 0, 0 );
								this.Controls.Clear();
								this.Controls.AddRange( new Control[] { this.alphaPad } );
								this.currentPad = alphaPad;
							}

							this.ResumeLayout();
						} else {
							//show the number pad
							if ( value == InputPadTypes.Numeric ) {
							    this.ShowNewPad( this.numPad );
							} else if ( value == 2 ) {
							    this.ShowNewPad( this.scanPad );
							} else if ( value == 3 ) {
								this.ShowNewPad( this.lovPad );
							} else {
							    this.ShowNewPad( this.alphaPad );
							}
						}

						this.inputPadType = value;
					}
				} catch( Exception e ) {
					Debug.WriteLine( e.ToString() );
				}
			}
		}

		/// <summary>
		/// Hides the current pad before making newControl current and showing it, so currentPad
		/// always names the visible pad.
		/// </summary>
		private void ShowNewPad( UserControl newControl ) {
			this.currentPad.Hide();
			this.currentPad = newControl;
			this.currentPad.Show();
		}

		public bool TabButtonVisible {
			get => this.tabButtonVisible;
			set {
				// Only the numeric and alphanumeric pads have a tab button to toggle; the plus,
				// minus and space setters below affect the numeric pad alone.
				this.numPad.tabButton.Visible = value;
				this.alphaPad.tabButton.Visible = value;
				this.tabButtonVisible = value;
			}
		}
		public bool PlusButtonVisible {
			get => this.plusButtonVisible;
			set {
				this.numPad.plusButton.Visible = value;
				this.plusButtonVisible = value;
			}
		}
		public bool MinusButtonVisible {
			get => this.minusButtonVisible;
			set {
				this.numPad.minusButton.Visible = value;
				this.minusButtonVisible = value;
			}
		}
		public bool SpaceButtonVisible {
			get => this.spaceButtonVisible;
			set {
				this.numPad.spaceButton.Visible = value;
				this.spaceButtonVisible = value;
			}
		}


		public KioskTextBox CurrentTextBox {
			get => this.currentTextBox;
			set {
				// A null value is ignored and keeps the current text box. The pad type is switched
				// before the previous box loses its highlight.
				if( value != null ) {
					this.InputPadType = value.InputPadType;
					//Clear Origional current textbox BackColor
					if( this.currentTextBox != null ) {
						this.currentTextBox.BackColor = ColorController.TextBoxBackColor;
					}
					this.currentTextBox = value;
					//Set Selected BackColor
					this.currentTextBox.BackColor = ColorController.TextBoxSelectedColor;

					this.currentTextBox.Focus();
				}
			}
		}

		/// <summary>
		/// Needs a current text box. In list-of-values mode (type 3), the button's caption becomes
		/// the text and its Name, which must parse as an integer, becomes TextBoxValue.
		/// </summary>
		public void button_Click( object sender, EventArgs e ) {
			Button b = ( Button ) sender;
			//special case for LOVList, type of input pad
			if ( this.inputPadType == 3 ) {
				this.currentTextBox.Text = b.Text;
				this.currentTextBox.TextBoxValue = Int32.Parse( b.Name );
			} else {
					if ( b.Text.Equals( "SPACE" ) ) {
					this.currentTextBox.AppendText( " " );
				} else if ( b.Text.Equals( "Backspace" ) ) {
					this.currentTextBox.Focus();
					if ( this.currentTextBox.Text.Length > 0 ) {
						// When the text ends in "/", two characters are removed: "12/" becomes
						// "1"; otherwise one character goes, so "12" becomes "1".
						if ( this.currentTextBox.Text.EndsWith( "/" ) && this.currentTextBox.Text.Length > 1 )
							this.currentTextBox.Text = this.currentTextBox.Text.Substring( 0, this.currentTextBox.Text.Length - 2 );
						else
							this.currentTextBox.Text = this.currentTextBox.Text.Substring( 0, this.currentTextBox.Text.Length - 1 );
					}
				} else if ( b.Text.Equals( "CLEAR" ) ) {
					if ( this.currentTextBox.Text.Length > 0 ) {
						this.currentTextBox.Text = "";
					}
				} else if ( b.Text.Equals( "TAB" ) ) {
					// Moves focus within the text box's parent, forward, wrapping past the last
					// control.
					this.currentTextBox.Parent.SelectNextControl( this.currentTextBox, true, true, true, true );
				} else if ( b.Text.Equals( "&&" ) ) //this forcses the 2nd & to appear
				{
					// A button caption of "&&" displays a single "&" in WinForms, so that caption
					// appends one ampersand.
					this.currentTextBox.AppendText( "&" );
				} else {
					this.currentTextBox.AppendText( b.Text );
				}
			}
			// Focus goes back to the text box after every button, because clicking a button moves
			// focus to the button.
			this.currentTextBox.Focus();
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if( this.components != null )
					this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		public void setToUpperCase() {

		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			if (Environment.OSVersion.Version.Major < 6)  {
				this.BackColor = ColorController.ControlBackColor;
				this.Name = "KioskInputPad";
				this.Size = new System.Drawing.Size( 760, 300 );
			} else {
				this.SuspendLayout();
				//
				// KioskInputPad
				//
				this.BackColor = System.Drawing.Color.Transparent;
				this.Name = "KioskInputPad";
				this.Size = new System.Drawing.Size( 760, 300 );
				this.ResumeLayout( false );
			}
		}
		#endregion

		protected override void OnPaint( PaintEventArgs e ) {
			// The background is painted before the base paint so anything drawn later lies on top
			// of it.
			KioskControlUtilities.MakeTransparentBackground( e, this );
			base.OnPaint( e );
		}

		public void ApplyThemeForNumericPad() {
			this.numPad.ApplyTheme();
		}

		public void ApplyThemeForAlphanumericPad() {
			alphaPad.ApplyTheme();
		}
	}
}
