/*
 * Shows a list of values as a grid of buttons; pressing one hands the click to the owning
 * KioskInputPad, which copies the button's caption and key into the current text box. setLOV
 * builds one button per entry, taking its name from the entry's key and its caption from the
 * value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SwitchKioskControls {
	/// <summary>
	/// Summary description for UserControl1.
	/// </summary>
	public class LOVPad : System.Windows.Forms.UserControl {
		private System.Windows.Forms.Button tabButton;
		private KioskInputPad parentPad = null;
		private SortedList lovList = null;
		private System.Drawing.Font medFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		private System.Drawing.Font smallFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		private System.Windows.Forms.Button button1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public LOVPad() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public KioskInputPad ParentPad {
			get => parentPad;
			set => parentPad = value;
		}

		/// <summary>
		/// Values must be strings, since each one is cast to string for its caption; the key's
		/// ToString becomes the button Name, which the parent pad later parses as an integer.
		/// </summary>
		public void setLOV( SortedList listOfValues ) {
			this.lovList = listOfValues;
			IDictionaryEnumerator enu = this.lovList.GetEnumerator();
			for( int index = 0; index < this.lovList.Count; index++ ) {
				Button newLOVButton = this.createNewLOVButton( index, this.lovList.GetKey( index ).ToString() );
				newLOVButton.Text = ( string ) this.lovList.GetByIndex( index );
				this.Controls.Add( newLOVButton );
			}
		}
		private Button createNewLOVButton( int buttonNo, string buttonName ) {
			Button newButton = new Button();
			newButton.Name = buttonName;
			int buttonColNo = 4;
			// Four buttons per column: indices 0-3 sit at x 4, 4-7 at 168, 8-11 at 332, 12-15 at
			// 496, and 16 and up at 660. Columns are 164 apart, a 160-wide button plus a 4-pixel
			// gap.
			if( buttonNo >= 16 )
				buttonColNo = 660;
			else if( buttonNo >= 12 )
				buttonColNo = 496;
			else if( buttonNo >= 8 ) buttonColNo = 332; else if( buttonNo >= 4 ) buttonColNo = 168;
			// Rows are 62 apart (58 height plus 4) below a 30-pixel top strip; index 9 lands at
			// (332, 30 + 62·1 = 92).
			newButton.Location = new Point( buttonColNo, 30 + ( 62 * ( buttonNo % 4 ) ) );
			newButton.Size = new Size( 160, 58 );
			newButton.Font = medFont;
			newButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			newButton.BackColor = Color.PowderBlue;
			newButton.ForeColor = Color.Black;
			newButton.TabStop = false;
			newButton.Click += new EventHandler(button_Click);

			return newButton;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LOVPad));
			this.tabButton = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// tabButton
			// 
			this.tabButton.BackColor = System.Drawing.Color.LightGray;
			this.tabButton.Enabled = false;
			this.tabButton.Image = ((System.Drawing.Image)(resources.GetObject("tabButton.Image")));
			this.tabButton.Location = new System.Drawing.Point(680, 0);
			this.tabButton.Name = "tabButton";
			this.tabButton.Size = new System.Drawing.Size(80, 28);
			this.tabButton.TabIndex = 1;
			this.tabButton.UseVisualStyleBackColor = false;
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.LightGray;
			this.button1.Enabled = false;
			this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			this.button1.Location = new System.Drawing.Point(592, 0);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 28);
			this.button1.TabIndex = 0;
			this.button1.UseVisualStyleBackColor = false;
			// 
			// LOVPad
			// 
			this.BackColor = System.Environment.OSVersion.Version.Major < 6 ? Color.LightSlateGray : Color.Transparent;
			this.CausesValidation = false;
			this.Controls.Add(this.button1);
			this.Controls.Add(this.tabButton);
			this.Name = "LOVPad";
			this.Size = new System.Drawing.Size(760, 300);
			this.ResumeLayout(false);

		}
		#endregion


		private void button_Click( object sender, EventArgs e ) {
			// Requires ParentPad to be set, which the KioskInputPad constructor does for its own
			// LOVPad.
			parentPad.button_Click( sender, e );
		}
	}
}
