/*
 * Shows a fixed scan prompt and a single CLEAR button on a 760×300 panel, and forwards the
 * button's click to the KioskInputPad set as ParentPad. The panel is slate grey when the Windows
 * major version is below 6 and transparent otherwise.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SwitchKioskControls {
	/// <summary>
	/// Pad shown for a text box filled by the bar-code scanner: a prompt and a CLEAR key.
	/// </summary>
	public class ScanPad : System.Windows.Forms.UserControl {
		private System.Windows.Forms.Label scanLabel;
		private System.Windows.Forms.Button clearButton;
		private KioskInputPad parentPad = null;
		private System.ComponentModel.Container components = null;

		public ScanPad() {
			InitializeComponent();
		}

		public KioskInputPad ParentPad {
			get => parentPad;
			set => parentPad = value;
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
			this.scanLabel = new System.Windows.Forms.Label();
			this.clearButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// scanLabel
			// 
			this.scanLabel.BackColor = System.Drawing.Color.Transparent;
			this.scanLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.scanLabel.ForeColor = System.Drawing.Color.White;
			this.scanLabel.Location = new System.Drawing.Point(0, 60);
			this.scanLabel.Name = "scanLabel";
			this.scanLabel.Size = new System.Drawing.Size(760, 60);
			this.scanLabel.Text = "Scan the bar code";
			this.scanLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// clearButton
			// 
			this.clearButton.BackColor = System.Drawing.Color.LightSlateGray;
			this.clearButton.ForeColor = System.Drawing.Color.White;
			this.clearButton.Location = new System.Drawing.Point(318, 150);
			this.clearButton.Name = "clearButton";
			this.clearButton.Size = new System.Drawing.Size(124, 62);
			this.clearButton.TabStop = false;
			this.clearButton.Text = "CLEAR";
			this.clearButton.UseVisualStyleBackColor = false;
			this.clearButton.Click += new System.EventHandler(this.button_Click);
			// 
			// ScanPad
			// 
			this.BackColor = System.Environment.OSVersion.Version.Major < 6 ? Color.LightSlateGray : Color.Transparent;
			this.CausesValidation = false;
			this.Controls.Add(this.scanLabel);
			this.Controls.Add(this.clearButton);
			this.Name = "ScanPad";
			this.Size = new System.Drawing.Size(760, 300);
			this.ResumeLayout(false);
		}
		#endregion

		private void button_Click( object sender, EventArgs e ) {
			parentPad.button_Click( sender, e );
		}
	}
}
