/*
 * Waits for bar code scans, which arrive as keystrokes, and starts check-in for the scanned
 * household. The first key of a scan shows a wait message and starts a 500 ms timer. Each key is
 * buffered in the ScanningController, and when the timer fires the buffer is read, cleared and
 * processed. A numeric code is looked up through CheckInItemFactory and passed to the controller.
 * Otherwise, or when a problem is reported, an error chosen from the controller's static flags is
 * shown for five seconds. Escape leaves for the challenge form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using CymeZa.Application.Windows.CheckIn;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.Controls;
using CymeZa.Application.Windows.CheckIn.PeopleData;

namespace CymeZa.Application.Windows.CheckIn.Forms
{
	public class ScanningForm : BaseForm
	{
		#region Controls
		private System.Windows.Forms.Timer scanningTimer;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblErrorMessage;
		private System.Windows.Forms.Timer errorTimer;
		private System.Windows.Forms.Label lblInstruction;
		#endregion
		#region Attributes
		/// <summary>
		/// Holds the keystroke buffer for the scan in progress. The outcome flags are static
		/// members of ScanningController, so they are shared rather than held per instance.
		/// </summary>
		private ScanningController _scanningController;
		/// <summary>
		/// Backing field for ShowErrorMessage. The KeyDown, Activated and errorTimer handlers write
		/// it directly, which changes the state without choosing new message text.
		/// </summary>
		private bool _showErrorMessage;
		private CheckInItemFactory _factory;
		private const string _msgCheckedin = "    You have already been checked in";
		private const string _msgNoActivities = "There are currently no activities associated to this barcode";
		private const string _msgNoPerson = "    No person found for barcode ";
		private const string _msgNoRegistered = "    You are not registered for today's activities";
		private const string _msgAssignmentExpired = "    Sorry, you are not registered for any of today's activities";
		/// <summary>
		/// Reused for the no-person message and rebuilt on each such scan as the fixed prefix
		/// followed by the bar code.
		/// </summary>
		private StringBuilder _sbNoPerson = new StringBuilder();
		#endregion
		
		/// <summary>
		/// The factory and scanning controller are built after AppController is set because both
		/// take it. The welcome background is applied only when the theme provides one.
		/// </summary>
		public ScanningForm(AppController controller)
        {
            // Required for Windows Form Designer support
            InitializeComponent();
            AppController = controller;
			
			_factory = new CheckInItemFactory(AppController);
			_scanningController = new ScanningController(AppController);
			if (CheckinTheme.Theme.ColorController.WelcomeScreen != null)
			{
				BackgroundImage = CheckinTheme.Theme.ColorController.WelcomeScreen;
			}
        }
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// scanningTimer's 500 ms is the window for collecting the keystrokes of one scan, and
		/// errorTimer's 5000 ms is how long an error stays visible. KeyPreview lets the form see
		/// keys before any child control does.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof (ScanningForm));
			this.lblInstruction = new System.Windows.Forms.Label();
			this.scanningTimer = new System.Windows.Forms.Timer(this.components);
			this.lblErrorMessage = new System.Windows.Forms.Label();
			this.errorTimer = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// lblInstruction
			// 
			this.lblInstruction.BackColor = System.Drawing.Color.Transparent;
			this.lblInstruction.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInstruction.ForeColor = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController.ConfirmationTextColor;
			this.lblInstruction.Location = new System.Drawing.Point(292, 288);
			this.lblInstruction.Name = "lblInstruction";
			this.lblInstruction.Size = new System.Drawing.Size(216, 24);
			this.lblInstruction.TabIndex = 9;
			this.lblInstruction.Text = "Scan your card to check-in";
			this.lblInstruction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// scanningTimer
			// 
			this.scanningTimer.Interval = 500;
			this.scanningTimer.Tick += new System.EventHandler(this.scanningTimer_Tick);
			// 
			// lblErrorMessage
			// 
			this.lblErrorMessage.BackColor = System.Drawing.Color.Transparent;
			this.lblErrorMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblErrorMessage.ForeColor = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController.ErrorTextColor;
			this.lblErrorMessage.Image = ((System.Drawing.Image)(resources.GetObject("lblErrorMessage.Image")));
			this.lblErrorMessage.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblErrorMessage.Location = new System.Drawing.Point(266, 312);
			this.lblErrorMessage.Name = "lblErrorMessage";
			this.lblErrorMessage.Size = new System.Drawing.Size(280, 50);
			this.lblErrorMessage.TabIndex = 17;
			this.lblErrorMessage.Text = _msgNoActivities;
			this.lblErrorMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblErrorMessage.Visible = false;
			// 
			// errorTimer
			// 
			this.errorTimer.Interval = 5000;
			this.errorTimer.Tick += new System.EventHandler(this.errorTimer_Tick);
			// 
			// ScanningForm
			// 
			this.ActivityNameLabelLocation = new System.Drawing.Point(456, 555);
			this.ActivityNameLabelVisible = true;
			this.ActivityTimeLabelVisible = true;
			this.ActivityTimeLableSize = new System.Drawing.Size(0, 0);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackButtonVisible = false;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.lblErrorMessage);
			this.Controls.Add(this.lblInstruction);
			this.HelpButtonVisible = false;
			this.HomeButtonVisible = false;
			this.KeyPreview = true;
			this.MenuButtonVisible = false;
			this.Name = "ScanningForm";
			this.Text = "ScanningForm";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ScanningForm_KeyDown);
			this.Activated += new System.EventHandler(this.ScanningForm_Activated);
			this.Controls.SetChildIndex(this.lblInstruction, 0);
			this.Controls.SetChildIndex(this.lblErrorMessage, 0);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Setting false restores the instruction text and hides the error label. Setting true
		/// chooses the text in this order: already checked in, no person found, not registered,
		/// expired, otherwise no activities. For example, if HasCheckedinItem and IsNoPersonFound
		/// are both true, the checked-in message is shown.
		/// </summary>
		public bool ShowErrorMessage
		{
			get
			{return _showErrorMessage;}
			set
			{
				_showErrorMessage = value;
				if(!value)
					this.ShowInstructionMessage();
				else
				{
					if(ScanningController.HasCheckedinItem)
					{
						lblErrorMessage.Text = _msgCheckedin;
					}
					else if (ScanningController.IsNoPersonFound)
					{
						lblErrorMessage.Text = _sbNoPerson.ToString();
					}
					else if (ScanningController.IsNoRegistered)
					{
						lblErrorMessage.Text = _msgNoRegistered;
					}
					else if (ScanningController.IsExpired)
					{
						lblErrorMessage.Text = _msgAssignmentExpired;
					}
					else
						lblErrorMessage.Text = _msgNoActivities;
					
				}
				lblErrorMessage.Visible = value;
			}
		}
		/// <summary>
		/// Stopping first makes the timer fire once per scan. The buffer is read and cleared before
		/// processing, so the next keystroke counts as the start of a new scan.
		/// </summary>
		private void scanningTimer_Tick(object sender, System.EventArgs e)
		{
			this.scanningTimer.Stop();
			this.ShowErrorMessage = false;
			string barCode = this._scanningController.GetBarCode();
			this._scanningController.Clear();
			ProcessBarCode(barCode);
		}

		/// <summary>
		/// An empty buffer marks the first key of a scan, so the wait text and the timer start once
		/// per scan. Every key except Escape, including the first, is appended as the char of its
		/// KeyValue.
		/// </summary>
		private void ScanningForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(ScanningController.IsEsc(e.KeyValue))
			{
				// Sets the field rather than the property, so no message text is recalculated when
				// leaving.
				_showErrorMessage = false;
				AppController.ChangeToChallengeForm(this);
			}
			else
			{
				if(this.IsStartInput())
				{
					this.ShowWaitingMessage();
					this.scanningTimer.Start();
				}
				this._scanningController.Accept((char)e.KeyValue);
			}
		}
		/// <summary>
		/// Shows any pending error and starts its timer, then resets three of the static flags.
		/// HasCheckedinItem is not reset here; only ProcessBarCode clears it.
		/// </summary>
		private void ScanningForm_Activated(object sender, System.EventArgs e)
		{
			ApplyTheme();
			this.lblErrorMessage.Visible = this._showErrorMessage;
			this.ShowInstructionMessage();
			if(this._showErrorMessage)
				this.errorTimer.Start();
			ScanningController.IsNoPersonFound = false;
			ScanningController.IsNoRegistered = false;
			ScanningController.IsExpired = false;
		}

		/// <summary>
		/// Hides the label and clears the flag directly, leaving the message text unchanged.
		/// </summary>
		private void errorTimer_Tick(object sender, System.EventArgs e)
		{
			this.errorTimer.Stop();
			this.lblErrorMessage.Visible = false;
			this._showErrorMessage = false;
		}
		/// <summary>
		/// Only a non-empty numeric code is looked up. The lookup passes the negation of
		/// IsIndividualOnly together with the church and machine ids.
		/// </summary>
		private void ProcessBarCode(string barCode)
		{
			ShowErrorMessage = false;
			ScanningController.HasCheckedinItem = false;
			ScanningController.IsNoPersonFound = false;
			if(barCode != string.Empty && StringHelper.IsStringNumeric(barCode))
			{
				IndividualHouseholdSearch household = this._factory.FetchHousehold(barCode, !ScanningController.IsIndividualOnly, AppController.ChurchId, AppController.CheckInMachineId);
				if (!_scanningController.IsEmptyHousehold(household))
				{
					_scanningController.HandleScanning(household, barCode);
					// ShowErrorMessage was cleared at the start, so it is true here only if
					// HandleScanning raised it. In that case execution falls through to show the
					// error again and start the error timer.
					if (!ShowErrorMessage)
						return;
				}
				else
					ScanningController.IsNoPersonFound = true;	
			}
			else
			{
				// With these flags and HasCheckedinItem all false, the no-activities message is
				// shown. An empty buffer ends this way.
				ScanningController.IsNoPersonFound = false;
				ScanningController.IsNoRegistered = false;
				ScanningController.IsExpired = false;
			}
			// The text is built here because the ShowErrorMessage setter only reads the builder. A
			// code of 12345 gives the no-person prefix followed by 12345.
			if (ScanningController.IsNoPersonFound)
			{
				_sbNoPerson.Remove(0,_sbNoPerson.Length);
				_sbNoPerson.Append(_msgNoPerson).Append(barCode);
			}
			
			// Setting the property chooses the text from the flags, and the timer hides the
			// message after five seconds.
			ShowErrorMessage = true;
			errorTimer.Start();
		}
		private bool IsStartInput()
		{
			return this._scanningController.IsEmpty();
		}
		private void ShowWaitingMessage()
		{
			lblInstruction.Text = @"Please wait...";
		}
		private void ShowInstructionMessage()
		{
			lblInstruction.Text = @"Scan your card to check-in";
		}
		/// <summary>
		/// Falls back to the theme's DefaultImage when no welcome screen is set, whereas the
		/// constructor leaves the background unchanged in that case.
		/// </summary>
		private void ApplyTheme()
		{
			lblInstruction.BackColor = System.Drawing.Color.Transparent;
			lblInstruction.ForeColor = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController.ConfirmationTextColor;
			lblErrorMessage.BackColor = System.Drawing.Color.Transparent;
			lblErrorMessage.ForeColor = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController.ErrorTextColor;
			
			if (CheckinTheme.Theme.ColorController.WelcomeScreen != null)
			{
				BackgroundImage = CheckinTheme.Theme.ColorController.WelcomeScreen;
			}
			else
			{
				BackgroundImage = CheckinTheme.Theme.ColorController.DefaultImage;
			}
		}
	}
}
