/*
 * Base for the kiosk's full-screen, borderless check-in screens: it builds a footer strip of
 * navigation buttons, activity name and time labels and a church name, and ties them to a shared
 * AppController. AppController must be assigned before the form is activated or the ActivityDS and
 * ActiveCheckinDS setters run, because both dereference it. Each activation reapplies
 * ColorController colours and reloads the footer text from the controller. Load scales the form
 * through ScalingUtility. When scaling is on, the background is zoomed and composited painting is
 * requested. The age helpers measure a birth date against the controller's current local date.
 */
#region Using Directives
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.Classes;
using SwitchKioskControls;
using CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme;


using CymeZa.Application.Windows.CheckIn.ActivityData;
#endregion

namespace CymeZa.Application.Windows.CheckIn.Forms
{
	public class BaseForm : Form
	{
		#region Member Fields
		protected Button menuButton;
		protected Button homeButton;
		protected Button helpButton;
		protected Button backButton;
		protected Label activityNameLabel;
		protected KioskInputPad inputPanel;
		protected PictureBox churchImage;
		protected Label churchNameLabel;

		// Activity Data
		private Activity _activityDS;
		private ActiveCheckin _activeCheckinDS;

		protected System.Windows.Forms.Label activityTimeLabel;
		private CymeZa.Application.Windows.CheckIn.Classes.AppController _appController;

		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The visibility getters return these cached flags, not the buttons' Visible state, so the
		/// flags start true and change only through the setters.
		/// </summary>
		private bool _backButtonVisible = true;
		private bool _homeButtonVisible = true;
		private bool _helpButtonVisible = true;
		private bool _menuButtonVisible = true;


		#endregion

		public BaseForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Runs after InitializeComponent, so a themed background replaces the resource image;
			// when none is set, the resource image stays.
			if (ColorController.BackgroundImage != null) 
			{
				this.BackgroundImage = ColorController.BackgroundImage;
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Member Properties
		public AppController AppController
		{
			get
			{
				return _appController;
			}
			set
			{
				_appController = value;
			}
		}

		public Activity ActivityDS
		{

			get
			{
				return _activityDS;
			}
			set
			{
				// The controller is updated before the local field, so with no AppController
				// assigned this throws and _activityDS keeps its old value.
				AppController.ActivityDS = value;
				_activityDS = value;
			}
		}

		public ActiveCheckin ActiveCheckinDS
		{
			get
			{
				return _activeCheckinDS;
			}
			set
			{
				// Same ordering as ActivityDS: the controller copy is set first and needs
				// AppController assigned.
				AppController.ActiveCheckinDS = value;
				_activeCheckinDS = value;
			}
		}

		public KioskInputPad InputPad
		{
			get
			{
				return inputPanel;
			}
			set
			{
				inputPanel = value;
			}
		}
		public bool BackButtonVisible
		{
			get
			{
				return _backButtonVisible;
			}
			set
			{
				this.backButton.Visible = value;
				_backButtonVisible = value;
			}
		}
		public bool MenuButtonVisible
		{
			get
			{
				return _menuButtonVisible;
			}
			set
			{
				this.menuButton.Visible = value;
				_menuButtonVisible = value;
			}
		}
		public bool HelpButtonVisible
		{
			get
			{
				return _helpButtonVisible;
			}
			set
			{
				this.helpButton.Visible = value;
				_helpButtonVisible = value;
			}
		}
		public bool HomeButtonVisible
		{
			get
			{
				return _homeButtonVisible;
			}
			set
			{
				this.homeButton.Visible = value;
				_homeButtonVisible = value;
			}
		}
		public string ActivityNameLabelText
		{
			get
			{
				return this.activityNameLabel.Text;
			}
			set
			{
				this.activityNameLabel.Text = value;
				// Refresh repaints at once, so new text shows even if the UI thread stays busy
				// before the next paint message.
				this.activityNameLabel.Refresh();
			}
		}
		public string ActivityTimeLabelText
		{
			get
			{
				return this.activityTimeLabel.Text;
			}
			set
			{
				this.activityTimeLabel.Text = value;
				this.activityTimeLabel.Refresh();
			}
		}
		public Label ActivityTimeLabel
		{
			get
			{
				return activityTimeLabel;
			}
		}
		public Label ActivityTimeLable
		{
			get
			{
				return activityTimeLabel;
			}
		}
		public bool  ActivityTimeLabelVisible
		{
			get
			{
				return this.activityTimeLabel.Visible;
			}
			set
			{
				this.activityTimeLabel.Visible = value;
			}
		}
		public Point ActivityNameLabelLocation
		{
			get
			{
				return this.activityNameLabel.Location;
			}
			set
			{
				this.activityNameLabel.Location = value;
			}
		}

		public Point ActivityTimeLabelLocation
		{
			get
			{
				return this.activityTimeLabel.Location;
			}
			set
			{
				this.activityTimeLabel.Location = value;
			}
		}
		public Size ActivityTimeLableSize
		{
			get
			{
				return this.activityTimeLabel.Size;
			}
			set
			{
				this.activityTimeLabel.Size = value;
			}
		}
		public bool ActivityNameLabelVisible
		{
			get
			{
				return this.activityNameLabel.Visible;
			}
			set
			{
				this.activityNameLabel.Visible = value;
			}
		}

		#endregion
		#region Member Methods
		/// <summary>
		/// Builds a display string from the birth date: "Unknown" for a future date, "Adult" over
		/// 25, months under 2 years, otherwise whole years.
		/// </summary>
		public string AgeString(DateTime aDate)
		{
			try
			{
				DateTime today = this.AppController.GetCurrentLocalTime().Date;
				if (aDate.Equals(System.DBNull.Value)) return "Unknown";
				if (today.CompareTo(aDate) < 0) return "Unknown";

				int years = 0;

				int year = aDate.Year;
				int month = aDate.Month;
				int day = aDate.Day;
				int thisyear = today.Year;
				int thismonth = today.Month;
				int thisday = today.Day;
				// Counts a full year only once this year's birthday is reached. Example: born
				// month 5 day 20, today month 3 day 10, one calendar year apart, gives 0 years.
				if ((month < thismonth) || ((month == thismonth) && (day <= thisday)))
				{
					years =  (thisyear - year);
				}
				else
					years =  (thisyear - year -1);

				if (years > 25) return "Adult";
				else if (years < 2) 
				{
					// Determine the time in months
					int totalMonths = 0;
					// With years under 2, the calendar-year difference is 0, 1 or 2, and each year
					// adds 12 months. Continuing the example: 3 - 5 + 12 = 10, and day 10 is
					// before day 20, so 9 months, giving "Age: 9 mo.".
					if (thisyear-year == 0)
					{
						totalMonths = thismonth - month;
						if ((thisday - day) < 0)
							totalMonths--;
					} 
					else if (thisyear-year == 1)
					{
						totalMonths = thismonth - month + 12;
						if ((thisday - day) < 0)
							totalMonths--;
					} 
					else if (thisyear-year == 2)
					{
						totalMonths = thismonth - month + 24;
						if ((thisday - day) < 0)
							totalMonths--;
					} 
					// Under one full month, such as a birth earlier in the current month, reads as
					// "Newborn".
					if (totalMonths == 0)
					{
						return "Newborn";
					} 
					else if (totalMonths == 1)
					{
						return "Age: 1 mo.";
					}
					else
						return "Age: " + totalMonths.ToString() + " mo.";
				}
				else
					return "Age: " + years.ToString();

			} 
			catch(Exception ex)
			{
				// The failure is reported with the birth date as context, then control falls
				// through to return null, so callers must accept null.
				this.AppController.handleException(ex, this,
					"Date of Birth: " + aDate.ToString());
			}
			return null;
		}
		/// <summary>
		/// Return age in years, or -1
		/// </summary>
		/// <param name="aDate"></param>
		/// <returns></returns>
		public int Age(DateTime aDate)
		{
			try
			{
				DateTime today = this.AppController.GetCurrentLocalTime().Date;
				if (aDate.Equals(System.DBNull.Value)) return -1;
				if (today.CompareTo(aDate) < 0) return -1;

				int years = 0;

				int year = aDate.Year;
				int month = aDate.Month;
				int day = aDate.Day;
				int thisyear = today.Year;
				int thismonth = today.Month;
				int thisday = today.Day;
				if ((month < thismonth) || ((month == thismonth) && (day <= thisday)))
				{
					years =  (thisyear - year);
				}
				else
					years =  (thisyear - year -1);

				return years;
			} 
			catch(Exception ex)
			{
				this.AppController.handleException(ex, this,
					"Date of Birth: " + aDate.ToString());
			}
			return -1;

		}
		#endregion

		#region Action Handlers
		private void menuButton_Click(object sender, System.EventArgs e)
		{
			// Navigation is delegated to the controller, which owns the form instances.
			this.AppController.changeToForm(this.AppController.MenuForm);
		}

		private void homeButton_Click(object sender, System.EventArgs e)
		{
			// The button captioned SEARCH leads to the controller's SearchForm.
			this.AppController.changeToForm(this.AppController.SearchForm);
		}

		/// <summary>
		/// Activated fires each time the form gains focus, so theme and activity text set on the
		/// controller while another form was shown appear here on return.
		/// </summary>
		private void BaseForm_Activated(object sender, System.EventArgs e)
		{

			ApplyTheme();
			activityNameLabel.Text = AppController.CurrentActivityCheckinLabel; 
			activityTimeLabel.Text = AppController.CurrentActivityInstanceCheckinLabel;
			
			// A missing church blanks the label with a space rather than leaving the previous
			// church's name.
			if(this._appController.Church != null)
				this.churchNameLabel.Text = this._appController.Church.CHURCH_NAME;
			else
				this.churchNameLabel.Text = " ";
			// The image is hidden on each activation; the church name label covers nearly the same
			// footer area.
			churchImage.Visible = false;
			
		}
		/// <summary>
		/// Unlike the Activated handler, this leaves the label unchanged when no church is set.
		/// </summary>
		public void ResetChurchName()
		{
			if(this._appController.Church != null)
			{
				this.churchNameLabel.Text = this._appController.Church.CHURCH_NAME;
			}
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Only the menu and home buttons get click handlers here, and Load and Activated are wired
		/// to this class's handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
			this.menuButton = new System.Windows.Forms.Button();
			this.homeButton = new System.Windows.Forms.Button();
			this.helpButton = new System.Windows.Forms.Button();
			this.backButton = new System.Windows.Forms.Button();
			this._activityDS = new CymeZa.Application.Windows.CheckIn.ActivityData.Activity();
			this.activityNameLabel = new System.Windows.Forms.Label();
			this.activityTimeLabel = new System.Windows.Forms.Label();
			this.churchImage = new System.Windows.Forms.PictureBox();
			this.churchNameLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this._activityDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.churchImage)).BeginInit();
			this.SuspendLayout();
			// 
			// menuButton
			// 
			this.menuButton.BackColor = System.Drawing.Color.LightSlateGray;
			this.menuButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.menuButton.ForeColor = System.Drawing.Color.White;
			this.menuButton.Location = new System.Drawing.Point(228, 544);
			this.menuButton.Name = "menuButton";
			this.menuButton.Size = new System.Drawing.Size(88, 46);
			this.menuButton.TabIndex = 1;
			this.menuButton.TabStop = false;
			this.menuButton.Text = "MENU";
			this.menuButton.UseVisualStyleBackColor = false;
			this.menuButton.Click += new System.EventHandler(this.menuButton_Click);
			// 
			// homeButton
			// 
			this.homeButton.BackColor = System.Drawing.Color.LightSlateGray;
			this.homeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.homeButton.ForeColor = System.Drawing.Color.White;
			this.homeButton.Location = new System.Drawing.Point(320, 544);
			this.homeButton.Name = "homeButton";
			this.homeButton.Size = new System.Drawing.Size(88, 46);
			this.homeButton.TabIndex = 2;
			this.homeButton.TabStop = false;
			this.homeButton.Text = "SEARCH";
			this.homeButton.UseVisualStyleBackColor = false;
			this.homeButton.Click += new System.EventHandler(this.homeButton_Click);
			// 
			// helpButton
			// 
			this.helpButton.BackColor = System.Drawing.Color.LightSlateGray;
			this.helpButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.helpButton.ForeColor = System.Drawing.Color.White;
			this.helpButton.Location = new System.Drawing.Point(416, 544);
			this.helpButton.Name = "helpButton";
			this.helpButton.Size = new System.Drawing.Size(24, 46);
			this.helpButton.TabIndex = 3;
			this.helpButton.TabStop = false;
			this.helpButton.Text = "HELP";
			this.helpButton.UseVisualStyleBackColor = false;
			this.helpButton.Visible = false;
			// 
			// backButton
			// 
			this.backButton.BackColor = System.Drawing.Color.LightSlateGray;
			this.backButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.backButton.ForeColor = System.Drawing.Color.White;
			this.backButton.Location = new System.Drawing.Point(168, 544);
			this.backButton.Name = "backButton";
			this.backButton.Size = new System.Drawing.Size(56, 46);
			this.backButton.TabIndex = 4;
			this.backButton.TabStop = false;
			this.backButton.Text = "BACK";
			this.backButton.UseVisualStyleBackColor = false;
			// 
			// _activityDS
			// 
			this._activityDS.DataSetName = "Activity";
			this._activityDS.Locale = new System.Globalization.CultureInfo("en-US");
			this._activityDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// activityNameLabel
			// 
			this.activityNameLabel.BackColor = System.Drawing.Color.Transparent;
			this.activityNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.activityNameLabel.ForeColor = System.Drawing.Color.LightGoldenrodYellow;
			this.activityNameLabel.Location = new System.Drawing.Point(456, 544);
			this.activityNameLabel.Name = "activityNameLabel";
			this.activityNameLabel.Size = new System.Drawing.Size(328, 23);
			this.activityNameLabel.TabIndex = 5;
			this.activityNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// activityTimeLabel
			// 
			this.activityTimeLabel.BackColor = System.Drawing.Color.Transparent;
			this.activityTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.activityTimeLabel.ForeColor = System.Drawing.Color.LightGoldenrodYellow;
			this.activityTimeLabel.Location = new System.Drawing.Point(456, 568);
			this.activityTimeLabel.Name = "activityTimeLabel";
			this.activityTimeLabel.Size = new System.Drawing.Size(328, 23);
			this.activityTimeLabel.TabIndex = 6;
			this.activityTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// churchImage
			// 
			this.churchImage.BackColor = System.Drawing.Color.Transparent;
			this.churchImage.Location = new System.Drawing.Point(16, 544);
			this.churchImage.Name = "churchImage";
			this.churchImage.Size = new System.Drawing.Size(100, 44);
			this.churchImage.TabIndex = 7;
			this.churchImage.TabStop = false;
			// 
			// churchNameLabel
			// 
			this.churchNameLabel.BackColor = System.Drawing.Color.Transparent;
			this.churchNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.churchNameLabel.ForeColor = System.Drawing.Color.LightGoldenrodYellow;
			this.churchNameLabel.Location = new System.Drawing.Point(16, 542);
			this.churchNameLabel.Name = "churchNameLabel";
			this.churchNameLabel.Size = new System.Drawing.Size(152, 50);
			this.churchNameLabel.TabIndex = 8;
			this.churchNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// BaseForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = ScalingUtility.IsScalingOn ? ImageLayout.Zoom : ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.ControlBox = false;
			this.Controls.Add(this.churchNameLabel);
			this.Controls.Add(this.churchImage);
			this.Controls.Add(this.activityTimeLabel);
			this.Controls.Add(this.activityNameLabel);
			this.Controls.Add(this.backButton);
			this.Controls.Add(this.helpButton);
			this.Controls.Add(this.homeButton);
			this.Controls.Add(this.menuButton);
			this.ForeColor = System.Drawing.Color.Transparent;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "BaseForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Activated += new System.EventHandler(this.BaseForm_Activated);
			this.Load += new System.EventHandler(this.BaseForm_Load);
			((System.ComponentModel.ISupportInitialize)(this._activityDS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.churchImage)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Theme
		
		/// <summary>
		/// Function buttons share one back and fore colour pair; the footer labels stay transparent
		/// over the background and use the footer text colour.
		/// </summary>
		private void ApplyTheme()
		{
			menuButton.BackColor = ColorController.FunctionBackColor;
			menuButton.ForeColor = ColorController.FunctionFontColor;

			homeButton.BackColor = ColorController.FunctionBackColor;
			homeButton.ForeColor = ColorController.FunctionFontColor;

			helpButton.BackColor = ColorController.FunctionBackColor;
			helpButton.ForeColor = ColorController.FunctionFontColor;

			backButton.BackColor = ColorController.FunctionBackColor;
			backButton.ForeColor = ColorController.FunctionFontColor;

			activityNameLabel.BackColor = System.Drawing.Color.Transparent;
			activityNameLabel.ForeColor = ColorController.FooterTextColor;

			activityTimeLabel.BackColor = System.Drawing.Color.Transparent;
			activityTimeLabel.ForeColor= ColorController.FooterTextColor;

			
			churchImage.BackColor = System.Drawing.Color.Transparent;

			churchNameLabel.BackColor = System.Drawing.Color.Transparent;
			churchNameLabel.ForeColor = ColorController.FooterTextColor;

			
			// Background precedence is the themed image, then the default image; with neither, the
			// current background is kept.
			if (ColorController.BackgroundImage != null) 
			{
				this.BackgroundImage = ColorController.BackgroundImage;
			} 
			else if (ColorController.DefaultImage != null)
			{
				this.BackgroundImage = ColorController.DefaultImage;
			}

		}
		
		#endregion

		private void BaseForm_Load(object sender, System.EventArgs e)
		{
			// Scaling happens on Load, before the form is first shown, so controls are resized
			// only once.
			ScalingUtility.Scale(this);
		}

		/// <summary>
		/// WinForms reads CreateParams when the window handle is created, so a later change to
		/// IsScalingOn does not alter an existing window.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get {
				CreateParams cp = base.CreateParams;
				if (ScalingUtility.IsScalingOn) cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED support to avoid flickering
				return cp;
			}
		}
	}
}
