/*
 * Assigns one pager number to the individuals picked on the completion form. Save writes the
 * trimmed number into PAGER_CODE on each INDIVIDUAL_INSTANCE row of the last check-in whose
 * INDIVIDUAL_ID is in the completion form's PagerSelections. Only the changed rows go to the
 * activity web service. They are then accepted locally, and the number is given to the completion
 * form before returning to it.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme;

namespace CymeZa.Application.Windows.CheckIn.Forms
{
	/// <summary>
	/// Assigns a pager number to the people chosen on the completion screen: the number is saved
	/// with their check-ins (and so printed on their tags) and shown on the completion screen.
	/// </summary>
	public class EditPagerForm : BaseForm
	{
		private System.Windows.Forms.Label pagerLabel;
		private SwitchKioskControls.textbox.NumericTextBox pagerTextBox;
		private SwitchKioskControls.KioskInputPad kioskInputPad;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;

		public EditPagerForm(AppController controller)
		{
			InitializeComponent();
			AppController = controller;
		}

		private void InitializeComponent()
		{
			this.pagerLabel = new System.Windows.Forms.Label();
			this.pagerTextBox = new SwitchKioskControls.textbox.NumericTextBox();
			this.kioskInputPad = new SwitchKioskControls.KioskInputPad();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// pagerLabel
			// 
			this.pagerLabel.BackColor = System.Drawing.Color.Transparent;
			this.pagerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pagerLabel.ForeColor = System.Drawing.Color.Cornsilk;
			this.pagerLabel.Location = new System.Drawing.Point(236, 124);
			this.pagerLabel.Name = "pagerLabel";
			this.pagerLabel.Size = new System.Drawing.Size(130, 23);
			this.pagerLabel.TabIndex = 2;
			this.pagerLabel.Text = "Pager Number:";
			// 
			// pagerTextBox
			// 
			this.pagerTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pagerTextBox.Location = new System.Drawing.Point(368, 120);
			this.pagerTextBox.Name = "pagerTextBox";
			this.pagerTextBox.Size = new System.Drawing.Size(98, 26);
			this.pagerTextBox.TabIndex = 1;
			// 
			// kioskInputPad
			// 
			this.kioskInputPad.BackColor = System.Drawing.Color.Transparent;
			this.kioskInputPad.CurrentTextBox = this.pagerTextBox;
			this.kioskInputPad.Location = new System.Drawing.Point(18, 226);
			this.kioskInputPad.Name = "kioskInputPad";
			this.kioskInputPad.Size = new System.Drawing.Size(760, 300);
			this.kioskInputPad.TabButtonVisible = false;
			this.kioskInputPad.TabIndex = 7;
			this.kioskInputPad.TabStop = false;
			// 
			// btnSave
			// 
			this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.Location = new System.Drawing.Point(520, 104);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(130, 58);
			this.btnSave.TabIndex = 3;
			this.btnSave.Text = "Assign Pager";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.Location = new System.Drawing.Point(656, 104);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 58);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// EditPagerForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackButtonVisible = false;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.pagerTextBox);
			this.Controls.Add(this.kioskInputPad);
			this.Controls.Add(this.pagerLabel);
			this.HelpButtonVisible = false;
			this.Name = "EditPagerForm";
			this.Activated += new System.EventHandler(this.EditPagerForm_Activated);
			this.Controls.SetChildIndex(this.pagerLabel, 0);
			this.Controls.SetChildIndex(this.kioskInputPad, 0);
			this.Controls.SetChildIndex(this.pagerTextBox, 0);
			this.Controls.SetChildIndex(this.btnSave, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void EditPagerForm_Activated(object sender, EventArgs e)
		{
			// The box is cleared on each activation, so a number typed for earlier people does not
			// carry over.
			pagerTextBox.Text = "";
			pagerLabel.ForeColor = ColorController.InformationalTextColor;
			btnSave.BackColor = ColorController.ProcessBackColor;
			btnSave.ForeColor = ColorController.ProcessFontColor;
			btnCancel.BackColor = ColorController.StandardBackColor;
			btnCancel.ForeColor = ColorController.StandardFontColor;
			kioskInputPad.ApplyThemeForNumericPad();
			kioskInputPad.CurrentTextBox = pagerTextBox;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			string pagerCode = pagerTextBox.Text.Trim();
			// An empty entry, or one that is all spaces, does nothing and stays on this form.
			if (pagerCode.Length == 0)
			{
				return;
			}
			try
			{
				ArrayList individuals = AppController.CompletionForm.PagerSelections;
				foreach (DataRow instance in AppController.LastCheckin.INDIVIDUAL_INSTANCE.Rows)
				{
					// ArrayList.Contains compares the boxed cell value with Equals, so the
					// selection list must hold ids of the same type as the column.
					if (individuals.Contains(instance["INDIVIDUAL_ID"]))
					{
						instance["PAGER_CODE"] = pagerCode;
					}
				}
				// If no selected individual matched a row, nothing is sent and the service is not
				// called.
				if (AppController.LastCheckin.HasChanges())
				{
					// Compression is off for this call only. The finally block turns it back on
					// even when the update throws.
					AppController.ActivitySoap.IgnoreCompression = true;
					try
					{
						AppController.ActivitySoap.UpdateCheckinsForIndividuals(AppController.LastCheckin.GetChanges(), AppController.ChurchId, AppController.CheckInMachineId);
					}
					finally
					{
						AppController.ActivitySoap.IgnoreCompression = false;
					}
					// Changes are accepted only after a successful send, so the next save sends
					// only newer edits. If the call throws, the edits stay pending.
					AppController.LastCheckin.AcceptChanges();
				}
				AppController.CompletionForm.setPagerCodes(pagerCode);
				AppController.changeToForm(AppController.CompletionForm);
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this, "Assign pager number");
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			AppController.changeToForm(AppController.CompletionForm);
		}
	}
}
