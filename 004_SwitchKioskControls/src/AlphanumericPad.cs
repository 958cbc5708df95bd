/*
 * InitializeComponent builds one button for each space-separated token of keyRows, plus the
 * designer's TAB button. Each click is forwarded to the parent KioskInputPad, after which
 * CheckCase re-cases the letter keys from the current text box, so ParentPad must be set before
 * any key is pressed. A key's kind comes from its text length: more than two characters makes it a
 * wider function key, both at creation and in ApplyTheme.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme;

namespace SwitchKioskControls {
	/// <summary>
	/// On-screen keyboard: digits, letters and the editing keys. The letter keys follow the case
	/// of the current text box (1 = upper case, otherwise lower case).
	/// </summary>
	public class AlphanumericPad : System.Windows.Forms.UserControl {
		public System.Windows.Forms.Button tabButton;
		private KioskInputPad parentPad = null;
		/// <summary>
		/// Each row is split on single spaces, one button per token. "&amp;&amp;" shows one
		/// ampersand, because a single &amp; marks a mnemonic. It is two characters long, so it
		/// stays a standard key.
		/// </summary>
		private static readonly string[] keyRows = {
			"1 2 3 4 5 6 7 8 9 0 Backspace",
			"Q W E R T Y U I O P CLEAR",
			"A S D F G H J K L , &&",
			"Z X C V B N M - ' . SPACE" };
		private System.Drawing.Font medFont = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		private System.Drawing.Font smallFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		private System.ComponentModel.Container components = null;

		public AlphanumericPad() {
			InitializeComponent();
		}

		public KioskInputPad ParentPad {
			get => parentPad;
			set => parentPad = value;
		}

		/// <summary>
		/// Shows the letter keys in upper case, as at the start of a name.
		/// </summary>
		public void ResetCase() {
			this.setCase( 1 );
		}

		/// <summary>
		/// Shows the letter keys in the case the current text box asks for.
		/// </summary>
		public void CheckCase() {
			// Without a parent pad or a current text box, the keys keep their present case.
			if( parentPad != null && parentPad.CurrentTextBox != null )
				this.setCase( parentPad.CurrentTextBox.CurrentCase );
		}

		private void setCase( int currentCase ) {
			foreach( Control key in this.Controls ) {
				// Only single-letter keys change case; digits, punctuation and multi-character
				// keys such as SPACE or TAB keep their text.
				if( key.Text.Length == 1 && Char.IsLetter( key.Text[0] ) )
					key.Text = currentCase == CaseTypes.Upper ? key.Text.ToUpper() : key.Text.ToLower();
			}
		}

		public void ApplyTheme() {
			foreach( Control key in this.Controls ) {
				// TAB has three characters, so here it takes the function colours as well.
				bool isFunction = key.Text.Length > 2;
				key.BackColor = isFunction ? ColorController.FunctionBackColor : ColorController.StandardBackColor;
				key.ForeColor = isFunction ? ColorController.FunctionFontColor : ColorController.StandardFontColor;
			}
		}

		private Button createNewKeyButton( int row, int column, string keyText ) {
			Button newButton = new Button();
			newButton.Name = "key" + row + "_" + column;
			newButton.Text = keyText;
			// Keys sit on a 66-pixel grid, each 62 wide plus a gap, with rows starting at y 30
			// below TAB. For example, CLEAR at row 1, column 10 lands at (664, 96) and is 92 wide,
			// ending at 756, inside the 760-wide pad.
			newButton.Location = new Point( 4 + ( 66 * column ), 30 + ( 66 * row ) );
			newButton.Size = new Size( keyText.Length > 2 ? 92 : 62, 62 );
			newButton.Font = keyText.Length > 2 ? smallFont : medFont;
			newButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			newButton.BackColor = keyText.Length > 2 ? Color.LightSlateGray : Color.PowderBlue;
			newButton.ForeColor = keyText.Length > 2 ? Color.White : Color.Black;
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
		/// <summary>
		/// The pad's background is a solid colour when the OS major version is below 6, and
		/// transparent otherwise.
		/// </summary>
		private void InitializeComponent() {
			this.tabButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// tabButton
			// 
			this.tabButton.BackColor = System.Drawing.Color.LightSlateGray;
			this.tabButton.ForeColor = System.Drawing.Color.White;
			this.tabButton.Location = new System.Drawing.Point(680, 0);
			this.tabButton.Name = "tabButton";
			this.tabButton.Size = new System.Drawing.Size(80, 28);
			this.tabButton.TabIndex = 0;
			this.tabButton.TabStop = false;
			this.tabButton.Text = "TAB";
			this.tabButton.UseVisualStyleBackColor = false;
			this.tabButton.Click += new System.EventHandler(this.button_Click);
			// 
			// AlphanumericPad
			// 
			this.BackColor = System.Environment.OSVersion.Version.Major < 6 ? Color.LightSlateGray : Color.Transparent;
			this.CausesValidation = false;
			for( int row = 0; row < keyRows.Length; row++ ) {
				string[] keys = keyRows[row].Split( ' ' );
				for( int column = 0; column < keys.Length; column++ )
					this.Controls.Add( this.createNewKeyButton( row, column, keys[column] ) );
			}
			this.Controls.Add(this.tabButton);
			this.Name = "AlphanumericPad";
			this.Size = new System.Drawing.Size(760, 300);
			this.ResumeLayout(false);
		}
		#endregion

		private void button_Click( object sender, EventArgs e ) {
			// Throws if ParentPad was never set.
			parentPad.button_Click( sender, e );
			// Runs after forwarding, so the case reflects the text box as the key left it.
			this.CheckCase();
		}
	}
}
