/*
 * Edits a household's home phone on the kiosk. Setting HouseholdId fetches that household's
 * home-phone entries through the people web service, keeps the first row and shows its value. Save
 * updates that row, or inserts a new home-phone entry when none was found, then returns to the
 * completion screen. A failed save goes to the controller's exception handler and does not return.
 * HouseholdId has to be set before the form is used, because Save reads the id and row that it
 * stores.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.PeopleData;
using CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme;
using CommunicationType = CymeZa.Common.People.Enum.CommunicationType;

namespace CymeZa.Application.Windows.CheckIn.Forms
{
	/// <summary>
	/// Shows the household's home phone and saves a change (or a new number), then goes back
	/// to the completion screen.
	/// </summary>
	public class EditHouseholdCommunicationForm : BaseForm
	{
		private System.Windows.Forms.Label phoneLabel;
		private SwitchKioskControls.textbox.NumericTextBox phoneTextBox;
		private SwitchKioskControls.KioskInputPad kioskInputPad;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;

		private int _householdId;
		/// <summary>
		/// First home-phone row fetched for the household, or null when it has none; null makes
		/// Save insert rather than update.
		/// </summary>
		private HouseholdCommunication.HOUSEHOLD_COMMUNICATIONRow _homePhone;

		public EditHouseholdCommunicationForm(AppController controller)
		{
			InitializeComponent();
			AppController = controller;
		}

		public int HouseholdId
		{
			get { return _householdId; }
			set
			{
				_householdId = value;
				// Only the home-phone type is requested, scoped by the controller's church and
				// machine ids, which must already be set.
				HouseholdCommunication communications = AppController.PeopleSoap.FetchHouseholdCommunication(value, (int)CommunicationType.HomePhone, AppController.ChurchId, AppController.CheckInMachineId);
				_homePhone = communications.HOUSEHOLD_COMMUNICATION.Rows.Count > 0 ? (HouseholdCommunication.HOUSEHOLD_COMMUNICATIONRow)communications.HOUSEHOLD_COMMUNICATION.Rows[0] : null;
				// A missing row and a null value both show as an empty box, so text from the
				// previous household is always replaced.
				phoneTextBox.Text = _homePhone == null || _homePhone.IsCOMMUNICATION_VALUENull() ? "" : _homePhone.COMMUNICATION_VALUE;
			}
		}

		private void InitializeComponent()
		{
			this.phoneLabel = new System.Windows.Forms.Label();
			this.phoneTextBox = new SwitchKioskControls.textbox.NumericTextBox();
			this.kioskInputPad = new SwitchKioskControls.KioskInputPad();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// phoneLabel
			// 
			this.phoneLabel.BackColor = System.Drawing.Color.Transparent;
			this.phoneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.phoneLabel.ForeColor = System.Drawing.Color.Cornsilk;
			this.phoneLabel.Location = new System.Drawing.Point(200, 124);
			this.phoneLabel.Name = "phoneLabel";
			this.phoneLabel.Size = new System.Drawing.Size(166, 23);
			this.phoneLabel.TabIndex = 2;
			this.phoneLabel.Text = "Household Phone:";
			// 
			// phoneTextBox
			// 
			this.phoneTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.phoneTextBox.Location = new System.Drawing.Point(368, 120);
			this.phoneTextBox.Name = "phoneTextBox";
			this.phoneTextBox.Size = new System.Drawing.Size(160, 26);
			this.phoneTextBox.TabIndex = 1;
			// 
			// kioskInputPad
			// 
			this.kioskInputPad.BackColor = System.Drawing.Color.Transparent;
			this.kioskInputPad.CurrentTextBox = this.phoneTextBox;
			this.kioskInputPad.Location = new System.Drawing.Point(18, 226);
			this.kioskInputPad.MinusButtonVisible = true;
			this.kioskInputPad.Name = "kioskInputPad";
			this.kioskInputPad.PlusButtonVisible = false;
			this.kioskInputPad.Size = new System.Drawing.Size(760, 300);
			this.kioskInputPad.SpaceButtonVisible = true;
			this.kioskInputPad.TabButtonVisible = false;
			this.kioskInputPad.TabIndex = 7;
			this.kioskInputPad.TabStop = false;
			// 
			// btnSave
			// 
			this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.Location = new System.Drawing.Point(540, 104);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(110, 58);
			this.btnSave.TabIndex = 3;
			this.btnSave.Text = "Save Phone";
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
			// EditHouseholdCommunicationForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackButtonVisible = false;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.phoneTextBox);
			this.Controls.Add(this.kioskInputPad);
			this.Controls.Add(this.phoneLabel);
			this.HelpButtonVisible = false;
			this.Name = "EditHouseholdCommunicationForm";
			this.Activated += new System.EventHandler(this.EditHouseholdCommunicationForm_Activated);
			this.Controls.SetChildIndex(this.phoneLabel, 0);
			this.Controls.SetChildIndex(this.kioskInputPad, 0);
			this.Controls.SetChildIndex(this.phoneTextBox, 0);
			this.Controls.SetChildIndex(this.btnSave, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void EditHouseholdCommunicationForm_Activated(object sender, EventArgs e)
		{
			phoneLabel.ForeColor = ColorController.InformationalTextColor;
			btnSave.BackColor = ColorController.ProcessBackColor;
			btnSave.ForeColor = ColorController.ProcessFontColor;
			btnCancel.BackColor = ColorController.StandardBackColor;
			btnCancel.ForeColor = ColorController.StandardFontColor;
			kioskInputPad.ApplyThemeForNumericPad();
			// The pad is pointed back at the phone box on every activation, so typing always goes
			// to it.
			kioskInputPad.CurrentTextBox = phoneTextBox;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				if (_homePhone != null)
				{
					AppController.PeopleSoap.UpdateHouseholdCommunication(AppController.ChurchId, _homePhone.COMMUNICATION_ID, phoneTextBox.Text, AppController.CheckInMachineId);
				}
				else
				{
					// The insert uses the id stored by the HouseholdId setter, so that setter must
					// have run first.
					AppController.PeopleSoap.InsertHouseholdCommunication(AppController.ChurchId, _householdId, (int)CommunicationType.HomePhone, phoneTextBox.Text, AppController.CheckInMachineId);
				}
				AppController.changeToForm(AppController.CompletionForm);
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this, "Edit household phone");
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			AppController.changeToForm(AppController.CompletionForm);
		}
	}
}
