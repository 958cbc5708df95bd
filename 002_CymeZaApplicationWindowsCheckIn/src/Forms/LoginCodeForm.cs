/*
 * A kiosk screen where the user types a numeric activity code, which is masked with asterisks.
 * Once the text passes three characters, the text-change handler does one of two things. In escape
 * mode (ScanningController.IsFromEsc) it compares the text with the code stored earlier. Otherwise
 * it queries the ActivityDataService SOAP service: first as a global activity, then as a plain
 * check-in code. Any active check-ins found are de-duplicated and stored on AppController, and the
 * form then switches to the search, default-activity or switch form depending on how many there
 * are and whether the kiosk qualifies for self check-in. Activation and ApplyTheme handle
 * resetting and theming the screen.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;

using CymeZa.Application.Windows.CheckIn.ActivityData;
using CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme;
using CymeZa.Application.Windows.CheckIn.Classes;

namespace CymeZa.Application.Windows.CheckIn.Forms
{
	public class LoginCodeForm : BaseForm
	{
		/// <summary>
		/// Its TextChanged event drives the whole lookup, and the input pad types into it as well.
		/// </summary>
		private SwitchKioskControls.textbox.NumericTextBox activityCodeTextBox;
        private SwitchKioskControls.KioskInputPad kioskInputPad;
		private System.Windows.Forms.Label errorMessageLabel;
		private System.Windows.Forms.Label activityCodeLabel;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblCaption;
        /// <summary>
        /// The button's text doubles as its mode flag: btnCancel_Click compares Text with CANCEL,
        /// so both constructor assignments and IsChangeForm must use these constants.
        /// </summary>
        private const string CANCEL = "Cancel";
        private const string EXIT = "Exit";

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Reset to false at the start of each lookup; nothing in this form sets it to true, so
        /// only outside callers can raise it through IsError.
        /// </summary>
        private bool _isError = false;

        public LoginCodeForm(AppController anAppController)
		{
            InitializeComponent();
            // The form starts in Exit mode; setting IsChangeForm to true switches it to Cancel
            // mode.
            btnCancel.Text = EXIT;
            this.AppController = anAppController;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        
        #region Properties

        public bool IsError
        {
            get { return _isError; }
            set { _isError = value; }
        }

        /// <summary>
        /// The setter pads the text with five spaces so it sits clear of the label's left-aligned
        /// icon, e.g. "Bad" is stored as "     Bad". The getter returns that padded text. Refresh
        /// repaints at once rather than waiting for the message loop.
        /// </summary>
        public string ErrorMessage
        {
            get { return errorMessageLabel.Text; }
            set 
            {
                errorMessageLabel.Text = "     " + value;
                errorMessageLabel.Visible = true;
                errorMessageLabel.Refresh();
            }
        }
        /// <summary>
        /// Write-only. True shows the validation caption and makes the button return to the
        /// rollback form; false hides the caption and makes the button quit the application.
        /// </summary>
        public bool IsChangeForm
        {
            set 
            {
                lblCaption.Visible = value;
                btnCancel.Text = value ? CANCEL : EXIT;
            }
        }
        #endregion


		/// <summary>
		/// Points the shared input pad at whichever kiosk text box gained focus so pad presses go
		/// there. A sender that is not a KioskTextBox fails the cast and goes to handleException.
		/// </summary>
		private void activityCodeTextBox_Enter(object sender, System.EventArgs e)
		{
			try
			{
				SwitchKioskControls.textbox.KioskTextBox textBox = ((SwitchKioskControls.textbox.KioskTextBox)sender);
				if(kioskInputPad != null)
					kioskInputPad.CurrentTextBox = (SwitchKioskControls.textbox.KioskTextBox)sender;
			}
			catch (Exception ex)
			{
				AppController.handleException(ex,this);
			}
		}

		/// <summary>
		/// Runs every time the form gains focus: clears any old error and the typed code, so a
		/// returning user starts empty.
		/// </summary>
		private void LoginCodeForm_Activated(object sender, System.EventArgs e)
		{
			errorMessageLabel.Visible = false;
            activityCodeTextBox.Text = "";
            activityCodeTextBox.Focus();
            
            //store the default image
            if (ColorController.DefaultImage == null)
            {
                // Captures the designer background only once, the first time it is null.
                // RestoreDefaultImage can then revert to it after a theme has supplied its own
                // image.
                ColorController.DefaultImage = this.BackgroundImage;
            }
			// In normal mode any earlier check-in selection is discarded. In escape mode that
			// state is kept and the theme is reapplied.
			if(!ScanningController.IsFromEsc)
			{
				AppController.CurrentActiveCheckinsDS = null;
				AppController.CurrentDefaultActiveCheckin = null;
			}
			else
			{
				ApplyTheme();
     		}
		}

		/// <summary>
		/// Fires on every keystroke but acts only from the fourth character on, e.g. "123" does
		/// nothing while "1234" starts a lookup. Clearing the box inside this handler raises the
		/// event again with empty text, which only resets the cursor and focus.
		/// </summary>
		private void activityCodeTextBox_TextChanged(object sender, System.EventArgs e)
		{
			if(activityCodeTextBox.Text.Length > 3)
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				// The access check comes before any parsing. The early return skips the cursor
				// reset at the end.
				if (!AppController.AccessRight.IsCheckinAllowed)
				{
					AppController.ExitApp();
					return;
				}

				errorMessageLabel.Visible = false;
				_isError = false;

				int activityCode = 0;
				int activityId = -1;

				try 
				{
					// Digits-only input is expected; a FormatException clears the box and shows an
					// error.
					activityCode = Int32.Parse(activityCodeTextBox.Text);
				}
				catch (FormatException)
				{
					errorMessageLabel.Text = "     Invalid input.  Please enter valid numbers only.";
					activityCodeTextBox.Text = "";
					errorMessageLabel.Visible = true;
					return;
				}

				// Escape validation makes no service call: the raw text is compared as a string
				// with the code saved when self check-in began. On a match it leaves escape mode,
				// disposes the rollback form only if it is a SelfActivitySelectionForm, and goes
				// to the menu form.
				if (ScanningController.IsFromEsc)
				{
					if (activityCodeTextBox.Text == ScanningController.ActivityCode)
					{
                        ScanningController.IsFromEsc = false;
                        this.IsChangeForm = false;

                        if (ScanningController.RollbackForm is SelfActivitySelectionForm)
                            ScanningController.RollbackForm.Dispose();

						AppController.changeToForm(AppController.MenuForm);						   
					}
					else 
					{
                        errorMessageLabel.Text = "     Invalid code, please try again";
                        activityCodeTextBox.Text=String.Empty;
						errorMessageLabel.Visible = true;
					}

					return;
				}

				// Codes that parse to zero or less, such as "0000", skip the lookup entirely.
				if(activityCode > 0)
				{
					try
					{
                        ActivityDataService activityDataService = AppController.ActivitySoap;

                        GlobalActivity globalActivityDS = null;
                        try
                        {
                            globalActivityDS = activityDataService.FetchGlobalActivity(Convert.ToInt32(activityCodeTextBox.Text), AppController.ChurchId, AppController.CheckInMachineId);
                        }
                        catch (SoapException sEx)
                        {
                            // If this call fails, globalActivityDS stays null and the Tables
                            // access below throws; the outer catch passes that to handleException.
                            AppController.handleSoapException(sEx, this);
                        }

						DataRowCollection globalActivities = globalActivityDS.Tables["Global_Activity"].Rows;

						// A global activity match wins. The code is tried as a plain activity
						// check-in code only when no global row comes back.
						if(globalActivities.Count > 0)
						{
							AppController.CurrentGlobalActivity = globalActivities[0];
							CurrentActiveCheckins currentActiveCheckinsDS=null;

                            try
                            {
                                activityId = (int)globalActivities[0]["GLOBAL_ACTIVITY_ID"];
                                currentActiveCheckinsDS = activityDataService.FetchCurrentActiveCheckinsForGlobalActivity((int)globalActivities[0]["GLOBAL_ACTIVITY_ID"], AppController.ChurchId, AppController.CheckInMachineId);
                                // A theme is loaded only on self-check-in kiosks whose row has a
                                // non-null THEME_ID.
                                if (IsQualifiedForSelfCheckin() && (globalActivities[0]["THEME_ID"] != System.DBNull.Value))
                                {
                                    int themeId = (int)globalActivities[0]["THEME_ID"];
                                    this.LoadTheme(themeId);
                                }
                            }
                            catch (SoapException sEx)
                            {
                                AppController.handleSoapException(sEx, this);
                            }

							if(currentActiveCheckinsDS != null)
							{
								// De-duplication runs before the counts below, so they reflect
								// distinct ACTIVE_CHECKIN_IDs.
								findDupActiveCheckins(currentActiveCheckinsDS);
								DataRowCollection currentActiveCheckins = currentActiveCheckinsDS.Tables["Active_Checkin"].Rows;

                                if (currentActiveCheckins.Count > 0)
								{
									AppController.CurrentActivityCheckinLabel = (string)globalActivities[0]["GLOBAL_ACTIVITY_NAME"];
									AppController.IsGlobalActivity = true;
									AppController.CurrentActiveCheckinsDS = currentActiveCheckinsDS;

									if(currentActiveCheckins.Count == 1)
									{
										// START_DATE_TIME arrives as a string and is parsed with
										// the current culture. The label then becomes the activity
										// name, " - ", the abbreviated weekday, two spaces and the
										// short time.
										DateTime time = DateTime.Parse((string)currentActiveCheckins[0]["START_DATE_TIME"]);
										AppController.CurrentActivityInstanceCheckinLabel = (string)currentActiveCheckins[0]["ACTIVITY_NAME"] + " - " + time.ToString("ddd,  " + AppController.ShortTimePattern);
										AppController.CurrentDefaultActiveCheckin = currentActiveCheckins[0];
										AppController.CurrentHouseholdDS = null;
                                        AppController.SearchForm.ResetChurchName();
                                        // For self check-in this only sets the flag; the switch to
                                        // SwitchForm happens in the block below. Other kiosks
                                        // navigate here and now.
                                        if (IsQualifiedForSelfCheckin())
                                        {
                                            AppController.SwitchForm.GotoSelectForm = true;
                                        }
                                        else
                                        {
                                            AppController.changeToForm(AppController.SearchForm);
                                        }
									}
									else
                                    {
                                        // Several active check-ins: non-self-check-in kiosks go to
                                        // DefaultActivityForm so one can be chosen.
                                        if (IsQualifiedForSelfCheckin())
                                        {
                                            AppController.SwitchForm.GotoSelectForm = false;
                                        }
                                        else
                                        {
                                            AppController.changeToForm(AppController.DefaultActivityForm);
                                        }
									}

                                   // Saves the entered code so a later escape can be validated
                                   // against it, then shows SwitchForm.
                                   if (IsQualifiedForSelfCheckin())
                                    {
                                        ScanningController.ActivityCode = activityCodeTextBox.Text;
                                        AppController.changeToForm(AppController.SwitchForm);
                                   }
								}
								else
								{
                                    ShowGlobalCheckinErrorMessage((string)globalActivities[0]["GLOBAL_ACTIVITY_NAME"]);
                                }
							}
							else
							{
                                // Reached when the active check-ins could not be fetched.
                                ShowGlobalCheckinErrorMessage((string)globalActivities[0]["GLOBAL_ACTIVITY_NAME"]);
                            }
						}
						else
						{
                            // Fallback lookup that treats the typed number as an activity check-in
                            // code.
                            ActivityDataService localActivitySoap = AppController.ActivitySoap;

                            Activity activityDS = null;
                            try
                            {
                                activityDS = localActivitySoap.FetchActivityForCheckinCode(Convert.ToInt32(activityCodeTextBox.Text), AppController.ChurchId, AppController.CheckInMachineId);
                            }
                            catch (SoapException sEx)
                            {
                                AppController.handleSoapException(sEx, this);
                            }

                            DataRowCollection rows = activityDS.Tables["Activity"].Rows;

							if(rows.Count > 0)
							{
								CurrentActiveCheckins currentActiveCheckinsDS=null;
                                
                                try
                                {
                                    activityId = (int)rows[0]["ACTIVITY_ID"];
                                    currentActiveCheckinsDS = activityDataService.FetchCurrentActiveCheckinsForActivity((int)rows[0]["ACTIVITY_ID"], AppController.ChurchId, AppController.CheckInMachineId);
                                    if (IsQualifiedForSelfCheckin() && (rows[0]["THEME_ID"] != DBNull.Value))
                                    {
                                        int themeId = (int)rows[0]["THEME_ID"];
                                        this.LoadTheme(themeId);
                                    }
                                }
                                catch (SoapException sEx)
                                {
                                    AppController.handleSoapException(sEx, this);
                                }

								findDupActiveCheckins(currentActiveCheckinsDS);
								DataRowCollection currentActiveCheckins = currentActiveCheckinsDS.Tables["Active_Checkin"].Rows;

                                if (currentActiveCheckins.Count > 0)
								{
									// Unlike the global branch, the label comes from the active
									// check-in row, and ActivityDS is stored.
									AppController.CurrentActivityCheckinLabel = (string)currentActiveCheckins[0]["ACTIVITY_NAME"];
									AppController.IsGlobalActivity = false;
									AppController.ActivityDS = activityDS;
									AppController.CurrentActiveCheckinsDS = currentActiveCheckinsDS;

									if(currentActiveCheckins.Count == 1)
									{
										DateTime time = DateTime.Parse((string)currentActiveCheckins[0]["START_DATE_TIME"]);
										// The instance label here is only weekday and time,
										// without the activity name prefix.
										AppController.CurrentActivityInstanceCheckinLabel = time.ToString("ddd,  " + AppController.ShortTimePattern);
										AppController.CurrentDefaultActiveCheckin = currentActiveCheckins[0];
										AppController.SearchForm.ResetChurchName();
                                        if (IsQualifiedForSelfCheckin())
                                        {
                                            AppController.SwitchForm.GotoSelectForm = true;
                                        }
                                        else
                                        {
                                           AppController.changeToForm(AppController.SearchForm);
                                        }
									}
									else
                                    {
                                        if (IsQualifiedForSelfCheckin())
                                        {
                                            AppController.SwitchForm.GotoSelectForm = false;
                                        }
                                        else
                                        {
                                            AppController.changeToForm(AppController.DefaultActivityForm);
                                        }
									}
                                    if (IsQualifiedForSelfCheckin())
                                    {
                                        ScanningController.ActivityCode = activityCodeTextBox.Text;
                                        AppController.changeToForm(AppController.SwitchForm);
                                    }
								}
								else
								{
									errorMessageLabel.Text = "     No active checkins for activity.";

									activityCodeTextBox.Text = "";
									errorMessageLabel.Visible = true;
								}
							}
							else
							{
								// The rejected code is echoed in the message before the box is
								// cleared.
								errorMessageLabel.Text = "     Activity for checkin code " + activityCodeTextBox.Text + " not found.  Please Try Again.";
								activityCodeTextBox.Text = "";
								errorMessageLabel.Visible = true;
							}
						}
					}
					catch(Exception ex)
					{
						AppController.handleException(ex,this);
					}
				}
			}
			// Reached after a navigation, after an in-place error and on short input. It restores
			// the cursor and focus so the next keystroke lands in the box.
			this.Cursor = System.Windows.Forms.Cursors.Default;
			activityCodeTextBox.Focus();
		}

        /// <summary>
        /// The button's mode comes from its current text rather than a separate flag.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (btnCancel.Text == CANCEL)
            {
                // If the rollback form is null or already disposed, the click does nothing.
                if (ScanningController.RollbackForm != null && !ScanningController.RollbackForm.IsDisposed)
                {
                    AppController.changeToForm(ScanningController.RollbackForm);
                }
            }
            else
            {
                // Application.Exit closes every open form, not just this one.
                System.Windows.Forms.Application.Exit();
            }
        }

		/// <summary>
		/// Removes rows whose ACTIVE_CHECKIN_ID has already been seen. The index advances only when
		/// a row is kept, because a removal shifts the next row into the same index. Example: IDs
		/// 5, 7, 5, 9 keep 5, keep 7, remove the second 5, then 9 moves into that index and is
		/// kept, giving 5, 7, 9. AcceptChanges commits the removals. An exception goes to
		/// handleException and leaves the table partly cleaned.
		/// </summary>
		private void findDupActiveCheckins(CurrentActiveCheckins currentActiveCheckinsDS)
		{
			try
			{
				Hashtable currentActiveCheckinHT = new Hashtable();
				int count = 0;
				while (count < currentActiveCheckinsDS.ACTIVE_CHECKIN.Rows.Count)
				{
					CurrentActiveCheckins.ACTIVE_CHECKINRow dr = (CurrentActiveCheckins.ACTIVE_CHECKINRow)currentActiveCheckinsDS.ACTIVE_CHECKIN.Rows[count];
					if (!currentActiveCheckinHT.ContainsValue(dr.ACTIVE_CHECKIN_ID))
					{
						currentActiveCheckinHT.Add(dr.ACTIVE_CHECKIN_ID,dr.ACTIVE_CHECKIN_ID);
						count++;
					}
					else
					{
						currentActiveCheckinsDS.ACTIVE_CHECKIN.RemoveACTIVE_CHECKINRow((CurrentActiveCheckins.ACTIVE_CHECKINRow)dr);
					}
				}
				currentActiveCheckinsDS.AcceptChanges();
			}
			catch (Exception ex)
			{
				AppController.handleException(ex,this);
			}
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginCodeForm));
            this.activityCodeLabel = new System.Windows.Forms.Label();
            this.activityCodeTextBox = new SwitchKioskControls.textbox.NumericTextBox();
            this.kioskInputPad = new SwitchKioskControls.KioskInputPad();
            this.errorMessageLabel = new System.Windows.Forms.Label();
            this.lblCaption = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // activityCodeLabel
            // 
            this.activityCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.activityCodeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activityCodeLabel.ForeColor = System.Drawing.Color.Cornsilk;
            this.activityCodeLabel.Location = new System.Drawing.Point(254, 124);
            this.activityCodeLabel.Name = "activityCodeLabel";
            this.activityCodeLabel.Size = new System.Drawing.Size(112, 23);
            this.activityCodeLabel.TabIndex = 2;
            this.activityCodeLabel.Text = "Activity Code:";
            // 
            // activityCodeTextBox
            // 
            this.activityCodeTextBox.AcceptsTab = true;
            this.activityCodeTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.activityCodeTextBox.CurrentCase = SwitchKioskControls.textbox.KioskTextBox.Case.NOTSET;
            this.activityCodeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activityCodeTextBox.InputPadType = SwitchKioskControls.tools.InputPadType.Numeric;
            this.activityCodeTextBox.Location = new System.Drawing.Point(368, 120);
            this.activityCodeTextBox.Name = "activityCodeTextBox";
            this.activityCodeTextBox.PasswordChar = '*';
            this.activityCodeTextBox.Size = new System.Drawing.Size(98, 26);
            this.activityCodeTextBox.TabIndex = 1;
            this.activityCodeTextBox.TextBoxValue = SwitchKioskControls.textbox.NumericTextBox.Values.NotSet;
            this.activityCodeTextBox.TextChanged += new System.EventHandler(this.activityCodeTextBox_TextChanged);
            this.activityCodeTextBox.Enter += new System.EventHandler(this.activityCodeTextBox_Enter);
            // 
            // kioskInputPad
            // 
            this.kioskInputPad.BackColor = CymeZa.Application.Windows.CheckIn.Classes.ScalingUtility.IsScalingOn ? Color.Transparent : System.Drawing.Color.LightSlateGray;
            this.kioskInputPad.CurrentTextBox = this.activityCodeTextBox;
            this.kioskInputPad.InputPadType = SwitchKioskControls.tools.InputPadType.Numeric;
            this.kioskInputPad.Location = new System.Drawing.Point(18, 226);
            this.kioskInputPad.MinusButtonVisible = false;
            this.kioskInputPad.Name = "kioskInputPad";
            this.kioskInputPad.PlusButtonVisible = false;
            this.kioskInputPad.Size = new System.Drawing.Size(760, 300);
            this.kioskInputPad.SpaceButtonVisible = false;
            this.kioskInputPad.TabButtonVisible = false;
            this.kioskInputPad.TabIndex = 7;
            this.kioskInputPad.TabStop = false;
            // 
            // errorMessageLabel
            // 
            this.errorMessageLabel.BackColor = System.Drawing.Color.Transparent;
            this.errorMessageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorMessageLabel.ForeColor = System.Drawing.Color.Tomato;
            this.errorMessageLabel.Image = ((System.Drawing.Image)(resources.GetObject("errorMessageLabel.Image")));
            this.errorMessageLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.errorMessageLabel.Location = new System.Drawing.Point(32, 198);
            this.errorMessageLabel.Name = "errorMessageLabel";
            this.errorMessageLabel.Size = new System.Drawing.Size(736, 26);
            this.errorMessageLabel.TabIndex = 8;
            this.errorMessageLabel.Text = "     Error:  This is an error";
            this.errorMessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.errorMessageLabel.Visible = false;
            // 
            // lblCaption
            // 
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblCaption.ForeColor = System.Drawing.Color.Cornsilk;
            this.lblCaption.Location = new System.Drawing.Point(256, 56);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(412, 26);
            this.lblCaption.TabIndex = 18;
            this.lblCaption.Text = "For validation,  please enter the original check-in code";
            this.lblCaption.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.LightBlue;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(635, 450);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 58);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = EXIT;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // LoginCodeForm
            // 
            this.ActivityNameLabelLocation = new System.Drawing.Point(958, 956);
            this.ActivityNameLabelVisible = true;
            this.ActivityTimeLabelLocation = new System.Drawing.Point(958, 956);
            this.ActivityTimeLabelVisible = true;
            this.ActivityTimeLableSize = new System.Drawing.Size(689, 39);
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackButtonVisible = false;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.errorMessageLabel);
            this.Controls.Add(this.activityCodeTextBox);
            this.Controls.Add(this.kioskInputPad);
            this.Controls.Add(this.activityCodeLabel);
            this.HelpButtonVisible = false;
            this.HomeButtonVisible = false;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MenuButtonVisible = false;
            this.Name = "LoginCodeForm";
            this.Tag = "0";
            this.Activated += new System.EventHandler(this.LoginCodeForm_Activated);
            this.Controls.SetChildIndex(this.activityCodeLabel, 0);
            this.Controls.SetChildIndex(this.kioskInputPad, 0);
            this.Controls.SetChildIndex(this.activityCodeTextBox, 0);
            this.Controls.SetChildIndex(this.errorMessageLabel, 0);
            this.Controls.SetChildIndex(this.lblCaption, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
        /// <summary>
        /// Lets other forms put the cursor back in the code box.
        /// </summary>
        public void SetDefaultFocus() 
        {
        this.activityCodeTextBox.Focus();
        }
        /// <summary>
        /// A null or whitespace-only name gets a generic message. Clearing the box raises
        /// TextChanged again with empty text.
        /// </summary>
        private void ShowGlobalCheckinErrorMessage(String name)
        {
            if (name != null && name.Trim()!=String.Empty)
            {
                errorMessageLabel.Text = "     No active checkins for global checkin: " + name + ".";
            }
            else 
            {
                errorMessageLabel.Text = "     No active checkins for this super checkin.";
            }
            activityCodeTextBox.Text = String.Empty;
            errorMessageLabel.Visible = true;
        }

        private bool IsQualifiedForSelfCheckin()
        {
            return AppController.IsQualifiedForSelfCheckIn();
        }

        /// <summary>
        /// Only loads the theme into the shared controllers; the colours take effect on this form
        /// when ApplyTheme runs.
        /// </summary>
        private void LoadTheme(int themeId)
        {
            ThemeController.LoadTheme(themeId);
        }

        /// <summary>
        /// Copies the current ColorController colours onto each control. The pad's back colour is
        /// set only when scaling is off, matching the transparent designer setting used when
        /// scaling is on. The pad is re-bound to the code box with a numeric layout.
        /// </summary>
        public void ApplyTheme()
        {
            this.activityCodeLabel.ForeColor = ColorController.InformationalTextColor;
            this.activityCodeTextBox.BackColor = ColorController.TextBoxBackColor;

            this.errorMessageLabel.ForeColor = ColorController.ErrorTextColor;
            this.lblCaption.ForeColor = ColorController.InformationalTextColor;
            this.btnCancel.BackColor = ColorController.StandardBackColor;
            this.btnCancel.ForeColor = ColorController.StandardFontColor;

            if (!ScalingUtility.IsScalingOn)
                this.kioskInputPad.BackColor = ColorController.ControlBackColor;
            this.kioskInputPad.ApplyThemeForNumericPad();
            kioskInputPad.CurrentTextBox = this.activityCodeTextBox;
            kioskInputPad.InputPadType = SwitchKioskControls.tools.InputPadType.Numeric;
            // A theme background takes priority; otherwise the image captured on first activation
            // is restored.
            if (ColorController.BackgroundImage != null)
            {
                this.BackgroundImage = ColorController.BackgroundImage;
            }
            else
            {
                RestoreDefaultImage();
            }

        }
        private void RestoreDefaultImage()
        {
            this.BackgroundImage = ColorController.DefaultImage;
        }
	}
}
