/*
 * A borderless 400×300 window, centred and kept out of the taskbar, showing a title and one
 * startup status line.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.Classes;

namespace CymeZa.Application.Windows.CheckIn.Forms
{
	/// <summary>
	/// Shown while the kiosk starts: the church is verified and the printer initialised.
	/// </summary>
	public class SplashScreen : Form
	{
		private System.Windows.Forms.Label startupMessageLabel;
		private System.Windows.Forms.Label titleLabel;

		public SplashScreen(AppController controller)
		{
			InitializeComponent();
		}

		public string StartupMessageLabelText
		{
			get { return startupMessageLabel.Text; }
			set
			{
				startupMessageLabel.Text = value;
				// Refresh repaints at once, so the new text shows even while startup work keeps
				// the UI thread busy.
				startupMessageLabel.Refresh();
			}
		}

		private void InitializeComponent()
		{
			this.titleLabel = new System.Windows.Forms.Label();
			this.startupMessageLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// titleLabel
			// 
			this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.titleLabel.ForeColor = System.Drawing.Color.LightGoldenrodYellow;
			this.titleLabel.Location = new System.Drawing.Point(0, 90);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(400, 40);
			this.titleLabel.Text = "Lumencore Check-in";
			this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// startupMessageLabel
			// 
			this.startupMessageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.startupMessageLabel.ForeColor = System.Drawing.Color.Cornsilk;
			this.startupMessageLabel.Location = new System.Drawing.Point(0, 150);
			this.startupMessageLabel.Name = "startupMessageLabel";
			this.startupMessageLabel.Size = new System.Drawing.Size(400, 24);
			this.startupMessageLabel.Text = "Starting...";
			this.startupMessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SplashScreen
			// 
			this.BackColor = System.Drawing.Color.LightSlateGray;
			this.ClientSize = new System.Drawing.Size(400, 300);
			this.ControlBox = false;
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.startupMessageLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SplashScreen";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Lumencore Check-in";
			this.ResumeLayout(false);
		}
	}
}
