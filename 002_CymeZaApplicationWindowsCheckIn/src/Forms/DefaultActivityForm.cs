/*
 * A kiosk screen where the operator picks a default active check-in before check-in starts. Each
 * time the form is activated, it rebuilds a grid of toggle buttons. In rapid mode slot 0 holds a
 * disabled placeholder and slot 1 a "Best Fit" button; otherwise slot 0 holds "No Default". One
 * button follows for each row of the controller's Active_Checkin table. Clicking a button checks
 * it, unchecks the others, enables the start button and stores the chosen row and label on the
 * controller. The start button clears household data and moves to the search form.
 */
namespace CymeZa.Application.Windows.CheckIn.Forms
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using CymeZa.Common;
	using CymeZa.Application.Windows.CheckIn.Classes;
	using CymeZa.Application.Windows.CheckIn.CheckinTheme;

	public class DefaultActivityForm : BaseForm
	{
		private System.Windows.Forms.Label defaultLabel;
		private System.Windows.Forms.Panel activitySelectionPanel;
		private System.Windows.Forms.Button startCheckinButton;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Buttons keyed by name, which is how the click handler walks them and links them back to
		/// data rows. SortedList.Add throws on a duplicate key, so the list must be cleared before
		/// every rebuild.
		/// </summary>
		private System.Collections.SortedList activityControls = new System.Collections.SortedList();
		/// <summary>
		/// Both fonts are scaled once per form instance and shared by every generated button.
		/// </summary>
		private System.Drawing.Font smallFont = new System.Drawing.Font("Microsoft Sans Serif", CheckIn.Classes.ScalingUtility.GetScaledFontSize(8.25f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		private System.Drawing.Font medFont = new System.Drawing.Font("Microsoft Sans Serif", CheckIn.Classes.ScalingUtility.GetScaledFontSize(9.75f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

		public DefaultActivityForm(AppController anAppController)
		{
			InitializeComponent();

			AppController = anAppController;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Runs on every activation, so it rebuilds everything from scratch. Clearing the sorted
		/// list and the panel first stops stale buttons remaining and stops duplicate-name
		/// failures. The start button stays disabled until a button is clicked.
		/// </summary>
		private void DefaultActivityForm_Activated(object sender, System.EventArgs e)
		{
			try
			{
				ApplyTheme();

				activityControls.Clear();
				activitySelectionPanel.Controls.Clear();
				startCheckinButton.Enabled = false;
				startCheckinButton.BackColor = CheckinTheme.Theme.ColorController.DisabledBackColor;
				startCheckinButton.ForeColor = CheckinTheme.Theme.ColorController.DisabledFontColor;

                // Drops any earlier choice, so a default is only set again through a click.
                AppController.CurrentDefaultActiveCheckin = null;
				System.Data.DataRowCollection activeCheckins = null;
				if (AppController != null && AppController.CurrentActiveCheckinsDS != null)
				{
					// If the data set is missing, activeCheckins stays null and only the fixed
					// buttons are built.
					activeCheckins = AppController.CurrentActiveCheckinsDS.Tables["Active_Checkin"].Rows;
				}

				SwitchKioskControls.TwoLineCheckBox tempButton;
				int max = 0;
				// In rapid mode, slot 0 is taken by an inert placeholder, which pushes the
				// selectable fixed button to slot 1.
				if ( AppController.RapidCheckin )
				{
					tempButton = createNewActivityButton(0, "DummyButton");
					tempButton.Enabled = false;
					tempButton.TopLabelText = "No Default";
					tempButton.BottomLabelText = "(not available for rapid)";
					tempButton.Text = string.Empty;
					tempButton.ForeColor = CheckinTheme.Theme.ColorController.DisabledFontColor;
					tempButton.UnSelectedBackColor = CheckinTheme.Theme.ColorController.DisabledBackColor;
					tempButton.SelectedBackColor = CheckinTheme.Theme.ColorController.DisabledBackColor;
					tempButton.BottomFontColor = CheckinTheme.Theme.ColorController.DisabledFontColor;
					tempButton.TopFontColor = CheckinTheme.Theme.ColorController.DisabledFontColor;
				}
				max = AppController.RapidCheckin ? 1 : 0;
				// Named "NoDefaultButton" in both modes. The click handler keys on this name, so
				// "Best Fit" in rapid mode also clears the default.
				tempButton = createNewActivityButton(max, "NoDefaultButton");

				tempButton.Font = smallFont;
				tempButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				tempButton.Enabled = true;
				tempButton.TopLabelText = String.Empty;
				tempButton.BottomLabelText = String.Empty;
				tempButton.Text = AppController.RapidCheckin ? "Best Fit" : "No Default";
				tempButton.ForeColor = CheckinTheme.Theme.ColorController.StandardFontColor;
				tempButton.TopFontColor = CheckinTheme.Theme.ColorController.StandardFontColor;
				tempButton.BottomFontColor = CheckinTheme.Theme.ColorController.StandardFontColor;

				tempButton.UnSelectedBackColor = CheckinTheme.Theme.ColorController.StandardBackColor;
				tempButton.SelectedBackColor = CheckinTheme.Theme.ColorController.StandardSelectedColor;

				// Row buttons start right after the fixed ones: slot 2 in rapid mode, slot 1
				// otherwise.
				int buttonCount = AppController.RapidCheckin ? 2 : 1;
				if (activeCheckins != null)
				{
					foreach (System.Data.DataRow curActiveCheckin in activeCheckins) 
					{
						// The "a" prefix plus ACTIVE_CHECKIN_ID is the key the click handler
						// rebuilds to find the matching row.
						SwitchKioskControls.TwoLineCheckBox activityButton = createNewActivityButton(buttonCount, "a"+curActiveCheckin["ACTIVE_CHECKIN_ID"].ToString());

						activityButton.TopLabelText = (System.String)curActiveCheckin["ACTIVITY_NAME"];
						// START_DATE_TIME is held as a string and parsed here. A cast or parse
						// failure goes to the catch, and the remaining rows get no buttons.
						System.DateTime dt = System.DateTime.Parse((string)curActiveCheckin["START_DATE_TIME"]);
						activityButton.BottomLabelText = dt.ToString("ddd, " + AppController.MonthDayPattern + " " + AppController.ShortTimePattern);

						buttonCount += 1;
					}
				}

			}
			catch (Exception ex)
			{
				AppController.handleException (ex, this, "DefaultActivityForm activated");
			}
		}

		/// <summary>
		/// Builds one themed toggle button at grid slot buttonNo, registers it in activityControls
		/// and adds it to the panel. The button is returned even if setup throws part way.
		/// </summary>
		private SwitchKioskControls.TwoLineCheckBox createNewActivityButton(int buttonNo, string buttonName)
		{
			SwitchKioskControls.TwoLineCheckBox aButton = new SwitchKioskControls.TwoLineCheckBox();
			try
			{
				aButton.Name = buttonName;
				aButton.Appearance = System.Windows.Forms.Appearance.Button;

				aButton.UnSelectedBackColor = CheckinTheme.Theme.ColorController.StandardBackColor;
				aButton.SelectedBackColor = CheckinTheme.Theme.ColorController.StandardSelectedColor;
				aButton.ForeColor = CheckinTheme.Theme.ColorController.StandardFontColor;
				aButton.TopFontColor = CheckinTheme.Theme.ColorController.StandardFontColor;
				aButton.BottomFontColor = CheckinTheme.Theme.ColorController.StandardFontColor;
				aButton.BottomLabelFont = medFont;
				aButton.BottomLabelTextAlign = System.Drawing.ContentAlignment.MiddleCenter;

				// calc button coords
				int setx = 0;
				// Slots fill column by column, six per column, each column 164 px apart. Example:
				// slot 13 is not below 12, so x=328, and y=4+62*(13%6)=66.
				if (!(buttonNo < 24))
					setx = 656;
				else if (!(buttonNo < 18))
					setx = 492;
				else if (!(buttonNo < 12))
					setx = 328;
				else if (!(buttonNo < 6))
					setx = 164;
					
				// A 62 px row pitch is the 58 px button height plus a 4 px gap. Likewise, 164 px
				// is the 160 px width plus 4.
				aButton.Location = new System.Drawing.Point(setx, 4 + (62 * (buttonNo % 6)));
				aButton.Size = new System.Drawing.Size(160, 58);
				aButton.TopLabelFont = smallFont;
				aButton.TopLabelTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				aButton.TabStop = false;
				aButton.Click += new EventHandler(activityButton_Click);

				// Coordinates are laid out for the base resolution, then scaled along with the
				// rest of the control.
				CheckIn.Classes.ScalingUtility.ScaleControl(aButton);
				// If this Add throws on a duplicate name, the button is never added to the panel.
				activityControls.Add(aButton.Name, aButton);
				activitySelectionPanel.Controls.Add (aButton);
			}
			catch (Exception e)
			{
				AppController.handleException (e, this, "DefaultActivityForm activated");
			}  
			return aButton;
		}


		/// <summary>
		/// Makes the buttons behave as a single-choice group. The sender is checked and every other
		/// checked button is unchecked. The choice is then written to the controller.
		/// </summary>
		private void activityButton_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			try
			{
				System.Collections.IEnumerator iter = activityControls.Values.GetEnumerator();
				int buttonNo = 0;
				while (iter.MoveNext())
				{
					SwitchKioskControls.TwoLineCheckBox activityButton = (SwitchKioskControls.TwoLineCheckBox) iter.Current;
					if (activityButton.Equals(sender))
					{
						activityButton.Checked = true;
						startCheckinButton.Enabled = true;
						startCheckinButton.BackColor = CheckinTheme.Theme.ColorController.ProcessBackColor;
						startCheckinButton.ForeColor = CheckinTheme.Theme.ColorController.ProcessFontColor;
						// The fixed button means no default: the label is fixed text and the
						// default row is null.
						if (activityButton.Name.Equals("NoDefaultButton"))
						{
							AppController.CurrentActivityInstanceCheckinLabel = "No Default Activity";
							AppController.CurrentDefaultActiveCheckin = null;
						}
						else
						{
							// Searches the rows again for the one whose rebuilt "a"-prefixed ID
							// equals the clicked button's name.
							foreach (System.Data.DataRow curActiveCheckin in AppController.CurrentActiveCheckinsDS.Tables["Active_Checkin"].Rows) 
							{
								string activeCheckinId = ("a" + curActiveCheckin["ACTIVE_CHECKIN_ID"].ToString());
								if (activeCheckinId.Equals (activityButton.Name))
								{
									System.DateTime dt;
									// Global activities include the activity name in the label.
									// Otherwise the label is only the day and time.
									if (AppController.IsGlobalActivity)
									{
										dt = System.DateTime.Parse((string)curActiveCheckin["START_DATE_TIME"]);
										AppController.CurrentActivityInstanceCheckinLabel = (System.String)curActiveCheckin["ACTIVITY_NAME"] + " - " + dt.ToString("ddd,  " + AppController.ShortTimePattern);
									}
									else
									{
										dt = System.DateTime.Parse((string)curActiveCheckin["START_DATE_TIME"]);
										AppController.CurrentActivityInstanceCheckinLabel = dt.ToString("ddd,  " + AppController.ShortTimePattern);
									}

									AppController.CurrentDefaultActiveCheckin = curActiveCheckin;
									// Stops at the first matching row.
									break;
								}
							}
						}
					}
					else if (!activityButton.Equals(sender))
					{
						if (activityButton.Checked)
						{
							activityButton.Checked = false;
						}
					}
					buttonNo += 1;
				}

				this.Cursor = Cursors.Default;
			}
			catch (Exception Ex)
			{
				AppController.handleException (Ex, this, "actovityButton click");
			}
		}

		/// <summary>
		/// Clears any household data left from earlier, so the search form starts empty with the
		/// chosen default.
		/// </summary>
		private void startCheckinButton_Click(object sender, System.EventArgs e)
		{
			AppController.CurrentHouseholdDS = null;

			AppController.changeToForm (AppController.SearchForm);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.defaultLabel = new System.Windows.Forms.Label();
			this.activitySelectionPanel = new System.Windows.Forms.Panel();
			this.startCheckinButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.churchImage)).BeginInit();
			this.SuspendLayout();
			// 
			// defaultLabel
			// 
			this.defaultLabel.BackColor = System.Drawing.Color.Transparent;
			this.defaultLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.defaultLabel.ForeColor = System.Drawing.Color.Cornsilk;
			this.defaultLabel.Location = new System.Drawing.Point(32, 30);
			this.defaultLabel.Name = "defaultLabel";
			this.defaultLabel.Size = new System.Drawing.Size(384, 23);
			this.defaultLabel.TabIndex = 21;
			this.defaultLabel.Text = "Select default activity and time for checkin.";
			this.defaultLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// activitySelectionPanel
			// 
			this.activitySelectionPanel.BackColor = System.Drawing.Color.Transparent;
			this.activitySelectionPanel.Location = new System.Drawing.Point(40, 86);
			this.activitySelectionPanel.Name = "activitySelectionPanel";
			this.activitySelectionPanel.Size = new System.Drawing.Size(718, 430);
			this.activitySelectionPanel.TabIndex = 22;
			// 
			// startCheckinButton
			// 
			this.startCheckinButton.BackColor = System.Drawing.Color.LightGray;
			this.startCheckinButton.Enabled = false;
			this.startCheckinButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.startCheckinButton.ForeColor = System.Drawing.Color.Gray;
			this.startCheckinButton.Location = new System.Drawing.Point(600, 22);
			this.startCheckinButton.Name = "startCheckinButton";
			this.startCheckinButton.Size = new System.Drawing.Size(172, 60);
			this.startCheckinButton.TabIndex = 2;
			this.startCheckinButton.TabStop = false;
			this.startCheckinButton.Text = "Start Check-in";
			this.startCheckinButton.UseVisualStyleBackColor = false;
			this.startCheckinButton.Click += new System.EventHandler(this.startCheckinButton_Click);
			// 
			// DefaultActivityForm
			// 
			this.ActivityNameLabelVisible = true;
			this.ActivityTimeLabelVisible = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackButtonVisible = false;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.activitySelectionPanel);
			this.Controls.Add(this.defaultLabel);
			this.Controls.Add(this.startCheckinButton);
			this.HelpButtonVisible = false;
			this.HomeButtonVisible = false;
			this.Name = "DefaultActivityForm";
			this.Text = "DefaultActivityForm";
			this.Activated += new System.EventHandler(this.DefaultActivityForm_Activated);
			this.Controls.SetChildIndex(this.startCheckinButton, 0);
			this.Controls.SetChildIndex(this.defaultLabel, 0);
			this.Controls.SetChildIndex(this.activitySelectionPanel, 0);
			this.Controls.SetChildIndex(this.menuButton, 0);
			this.Controls.SetChildIndex(this.homeButton, 0);
			this.Controls.SetChildIndex(this.helpButton, 0);
			this.Controls.SetChildIndex(this.backButton, 0);
			this.Controls.SetChildIndex(this.activityNameLabel, 0);
			this.Controls.SetChildIndex(this.activityTimeLabel, 0);
			this.Controls.SetChildIndex(this.churchImage, 0);
			this.Controls.SetChildIndex(this.churchNameLabel, 0);
			((System.ComponentModel.ISupportInitialize)(this.churchImage)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Also resets the start button to disabled colors, matching the disabled state set in the
		/// Activated handler.
		/// </summary>
		private void ApplyTheme ( )
		{
			defaultLabel.BackColor = System.Drawing.Color.Transparent;
			defaultLabel.ForeColor = CheckinTheme.Theme.ColorController.InformationalTextColor;

			startCheckinButton.BackColor = CheckinTheme.Theme.ColorController.DisabledBackColor;
			startCheckinButton.ForeColor = CheckinTheme.Theme.ColorController.DisabledFontColor;
		}
	}
}
