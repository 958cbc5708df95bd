/*
 * Builds an on-screen digit pad of 124×62 buttons laid out in a grid, with TAB, +, - and SPACE in
 * a fourth column. Every key click is forwarded to the KioskInputPad set as ParentPad, so
 * ParentPad must be set before any key is pressed. The +, - and SPACE keys start hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme;

namespace SwitchKioskControls {
	/// <summary>
	/// On-screen number pad, with optional +, - and SPACE keys.
	/// </summary>
	public class NumericPad : System.Windows.Forms.UserControl {
		public System.Windows.Forms.Button tabButton;
		public System.Windows.Forms.Button plusButton;
		public System.Windows.Forms.Button minusButton;
		public System.Windows.Forms.Button spaceButton;
		private KioskInputPad parentPad = null;
		/// <summary>
		/// Each string is one row, split on spaces into captions by column; row 3 puts CLEAR in
		/// column 0, 0 in column 1 and Backspace in column 2.
		/// </summary>
		private static readonly string[] keyRows = { "1 2 3", "4 5 6", "7 8 9", "CLEAR 0 Backspace" };
		private System.Drawing.Font medFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		private System.Drawing.Font smallFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		private System.ComponentModel.Container components = null;

		public NumericPad() {
			InitializeComponent();
		}

		public KioskInputPad ParentPad {
			get => parentPad;
			set => parentPad = value;
		}

		public void ApplyTheme() {
			foreach( Control key in this.Controls ) {
				// Captions longer than one character (CLEAR, Backspace, TAB, SPACE) count as
				// function keys, while digits, + and - take the standard colours;
				// createNewKeyButton applies the same test to choose the font.
				bool isFunction = key.Text.Length > 1;
				key.BackColor = isFunction ? ColorController.FunctionBackColor : ColorController.StandardBackColor;
				key.ForeColor = isFunction ? ColorController.FunctionFontColor : ColorController.StandardFontColor;
			}
		}

		private Button createNewKeyButton( int column, int row, string keyText ) {
			Button newButton = new Button();
			newButton.Name = "key" + row + "_" + column;
			newButton.Text = keyText;
			// Columns are 128 px apart and rows 66 px apart, which leaves a 4 px gap around each
			// 124×62 key; for example, the + key at column 3, row 1 lands at (574, 96).
			newButton.Location = new Point( 190 + ( 128 * column ), 30 + ( 66 * row ) );
			newButton.Size = new Size( 124, 62 );
			newButton.Font = keyText.Length > 1 ? smallFont : medFont;
			newButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			newButton.BackColor = keyText.Length > 1 ? Color.LightSlateGray : Color.PowderBlue;
			newButton.ForeColor = keyText.Length > 1 ? Color.White : Color.Black;
			newButton.TabStop = false;
			newButton.Click += new EventHandler(button_Click);
			return newButton;
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if( components != null ) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent() {
			this.tabButton = this.createNewKeyButton( 3, 0, "TAB" );
			this.plusButton = this.createNewKeyButton( 3, 1, "+" );
			this.minusButton = this.createNewKeyButton( 3, 2, "-" );
			this.spaceButton = this.createNewKeyButton( 3, 3, "SPACE" );
			this.SuspendLayout();
			this.plusButton.Visible = false;
			this.minusButton.Visible = false;
			this.spaceButton.Visible = false;
			// 
			// NumericPad
			// 
			this.BackColor = System.Environment.OSVersion.Version.Major < 6 ? Color.LightSlateGray : Color.Transparent;
			this.CausesValidation = false;
			for( int row = 0; row < keyRows.Length; row++ ) {
				string[] keys = keyRows[row].Split( ' ' );
				for( int column = 0; column < keys.Length; column++ )
					this.Controls.Add( this.createNewKeyButton( column, row, keys[column] ) );
			}
			this.Controls.AddRange( new Control[] { this.tabButton, this.plusButton, this.minusButton, this.spaceButton } );
			this.Name = "NumericPad";
			this.Size = new System.Drawing.Size(760, 300);
			this.ResumeLayout(false);
		}
		#endregion

		private void button_Click( object sender, EventArgs e ) {
			parentPad.button_Click( sender, e );
		}
	}
}
