/*
 * Shows a fixed message that a chosen room was closed, and on Continue moves to NextForm, which
 * the caller must set beforehand. If NextForm is an ActivitySelectionForm, its data is reloaded
 * before the switch; any other form is shown as it is. Errors during the reload or the switch go
 * to the controller's handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme;

namespace CymeZa.Application.Windows.CheckIn.Forms
{
	/// <summary>
	/// Tells the user that a chosen room was closed after the check-in data was loaded,
	/// then goes back to the form that found it, with its data reloaded.
	/// </summary>
	public class ErrorForm : BaseForm
	{
		private System.Windows.Forms.Label lblErrorMessage;
		private System.Windows.Forms.Button btnContinue;
		/// <summary>
		/// The form to return to. It stays null until it is set through NextForm.
		/// </summary>
		private BaseForm _nextForm;

		public ErrorForm(AppController controller)
		{
			InitializeComponent();
			AppController = controller;
		}

		public BaseForm NextForm
		{
			get { return _nextForm; }
			set { _nextForm = value; }
		}

		private void InitializeComponent()
		{
			this.lblErrorMessage = new System.Windows.Forms.Label();
			this.btnContinue = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblErrorMessage
			// 
			this.lblErrorMessage.BackColor = System.Drawing.Color.Transparent;
			this.lblErrorMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblErrorMessage.ForeColor = System.Drawing.Color.Tomato;
			this.lblErrorMessage.Location = new System.Drawing.Point(100, 180);
			this.lblErrorMessage.Name = "lblErrorMessage";
			this.lblErrorMessage.Size = new System.Drawing.Size(600, 120);
			this.lblErrorMessage.TabIndex = 1;
			this.lblErrorMessage.Text = "A room you chose has been closed since this screen was loaded.  Please choose another room.";
			this.lblErrorMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnContinue
			// 
			this.btnContinue.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.btnContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnContinue.ForeColor = System.Drawing.Color.Black;
			this.btnContinue.Location = new System.Drawing.Point(333, 330);
			this.btnContinue.Name = "btnContinue";
			this.btnContinue.Size = new System.Drawing.Size(134, 58);
			this.btnContinue.TabIndex = 2;
			this.btnContinue.Text = "Continue";
			this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
			// 
			// ErrorForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackButtonVisible = false;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.lblErrorMessage);
			this.Controls.Add(this.btnContinue);
			this.HelpButtonVisible = false;
			this.HomeButtonVisible = false;
			this.MenuButtonVisible = false;
			this.Name = "ErrorForm";
			this.Text = "Room Closed";
			this.Activated += new System.EventHandler(this.ErrorForm_Activated);
			this.Controls.SetChildIndex(this.lblErrorMessage, 0);
			this.Controls.SetChildIndex(this.btnContinue, 0);
			this.ResumeLayout(false);
		}

		private void ErrorForm_Activated(object sender, EventArgs e)
		{
			lblErrorMessage.ForeColor = ColorController.ErrorTextColor;
			btnContinue.BackColor = ColorController.ProcessBackColor;
			btnContinue.ForeColor = ColorController.ProcessFontColor;
		}

		private void btnContinue_Click(object sender, EventArgs e)
		{
			try
			{
				// Only the activity selection form is refreshed here; other forms are shown
				// without reloading.
				if (NextForm is ActivitySelectionForm)
				{
					((ActivitySelectionForm)NextForm).RefreshData();
				}
				AppController.changeToForm(NextForm);
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this);
			}
		}
	}
}
