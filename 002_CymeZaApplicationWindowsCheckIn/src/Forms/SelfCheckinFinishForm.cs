/*
 * Shows who was just checked in and waits for either the next barcode scan or a return to the
 * scanning form. Activation starts a 5 second timeout that goes back to the scanning form. The
 * first key pressed while the scan buffer is empty stops that timeout and opens a 500 ms window.
 * Every key goes to the scanning controller, and when the window ends the barcode read from it is
 * looked up as a household. A match is handed to the scanning controller; anything else shows an
 * error message and restarts the timeout.
 */
using System;
using System.Drawing;

using System.Windows.Forms;

using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.Controls;
using CymeZa.Application.Windows.CheckIn.PeopleData;

namespace CymeZa.Application.Windows.CheckIn.Forms
{
	public class SelfCheckinFinishForm : BaseForm
	{
        /// <summary>
        /// The activity selection form combines these into the label text. For example,
        /// DefaultCheckins + SingleName gives "Nobody has been checked in".
        /// </summary>
        public const string DefaultCheckins = "Nobody";
        public const string SingleName = " has been checked in";
        public const string MultipleNames = " have been checked in";

        private System.Windows.Forms.Timer scanningTimer;
        private System.Windows.Forms.Timer timeOutTimer;
        private System.Windows.Forms.Button btnDone;
        private System.Windows.Forms.Label lblCheckins;
        private System.Windows.Forms.Label lblErrorMessage;
        private System.Windows.Forms.Timer errorTimer;
        private System.ComponentModel.IContainer components;
        private ScanningController _scanningController;
        private CheckInItemFactory _factory;

		public SelfCheckinFinishForm(AppController controller)
		{
			InitializeComponent();

            AppController = controller;
            _scanningController = new ScanningController(controller);
            _factory = new CheckInItemFactory(controller);

            if (CheckinTheme.Theme.ColorController.ConfirmScreen != null)
            {
                BackgroundImage = CheckinTheme.Theme.ColorController.ConfirmScreen; 
            }
		}

        #region Properties Methods
        /// <summary>
        /// Reads and writes the label text directly, so whatever was last assigned stays until it
        /// is replaced.
        /// </summary>
        public string Checkins
        {
            get { return lblCheckins.Text; }
            set { lblCheckins.Text = value; }
        }
        #endregion

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
        this.components = new System.ComponentModel.Container();
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelfCheckinFinishForm));
            this.scanningTimer = new System.Windows.Forms.Timer(this.components);
            this.timeOutTimer = new System.Windows.Forms.Timer(this.components);
            this.btnDone = new System.Windows.Forms.Button();
            this.lblCheckins = new System.Windows.Forms.Label();
            this.lblErrorMessage = new System.Windows.Forms.Label();
            this.errorTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // scanningTimer
            // 
            this.scanningTimer.Interval = 500;
            this.scanningTimer.Tick += new System.EventHandler(this.scanningTimer_Tick);
            // 
            // timeOutTimer
            // 
            this.timeOutTimer.Interval = 5000;
            this.timeOutTimer.Tick += new System.EventHandler(this.timeOutTimer_Tick);
            // 
            // btnDone
            // 
            this.btnDone.BackColor = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController.ProcessBackColor;
            this.btnDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnDone.ForeColor = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController.ProcessFontColor;
            this.btnDone.Location = new System.Drawing.Point(616, 456);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(134, 58);
            this.btnDone.TabIndex = 30;
            this.btnDone.Text = "Done";
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // lblCheckins
            // 
            this.lblCheckins.BackColor = System.Drawing.Color.Transparent;
            this.lblCheckins.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblCheckins.ForeColor = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController.InformationalTextColor;
            this.lblCheckins.Location = new System.Drawing.Point(280, 288);
            this.lblCheckins.Name = "lblCheckins";
            this.lblCheckins.Size = new System.Drawing.Size(280, 32);
            this.lblCheckins.TabIndex = 14;
            this.lblCheckins.Text = SelfCheckinFinishForm.DefaultCheckins;
            this.lblCheckins.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblErrorMessage
            // 
            this.lblErrorMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblErrorMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErrorMessage.ForeColor = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController.ErrorTextColor;
            this.lblErrorMessage.Image = ((System.Drawing.Image)(resources.GetObject("lblErrorMessage.Image")));
            this.lblErrorMessage.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblErrorMessage.Location = new System.Drawing.Point(284, 320);
            this.lblErrorMessage.Name = "lblErrorMessage";
            this.lblErrorMessage.Size = new System.Drawing.Size(280, 50);
            this.lblErrorMessage.TabIndex = 16;
            this.lblErrorMessage.Text = " There are currently no activities associated to this barcode";
            this.lblErrorMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblErrorMessage.Visible = false;
            // 
            // errorTimer
            // 
            this.errorTimer.Interval = 5000;
            this.errorTimer.Tick += new System.EventHandler(this.errorTimer_Tick);
            // 
            // SelfCheckinFinishForm
            // 
            this.ActivityNameLabelLocation = new System.Drawing.Point(456, 555);
            this.ActivityNameLabelVisible = true;
            this.ActivityTimeLabelVisible = true;
            this.ActivityTimeLableSize = new System.Drawing.Size(0, 0);
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackButtonVisible = false;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.lblErrorMessage);
            this.Controls.Add(this.lblCheckins);
            this.Controls.Add(this.btnDone);
            this.HelpButtonVisible = false;
            this.HomeButtonVisible = false;
            this.KeyPreview = true;
            this.MenuButtonVisible = false;
            this.Name = "SelfCheckinFinishForm";
            this.Text = "SelfCheckinFinishForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelfCheckinFinishForm_KeyDown);
            this.Activated += new System.EventHandler(this.SelfCheckinFinishForm_Activated);
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.Controls.SetChildIndex(this.lblCheckins, 0);
            this.Controls.SetChildIndex(this.lblErrorMessage, 0);
            this.ResumeLayout(false);
        }
		#endregion

        #region Event Methods
        private void SelfCheckinFinishForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (ScanningController.IsEsc(e.KeyValue))
            {
                timeOutTimer.Stop();
                AppController.ChangeToChallengeForm(this);
            }
            else
            {
                // A key arriving while the buffer is empty marks the start of a scan. Later keys
                // in the same scan are only passed on, so the 500 ms window is not restarted.
                if (IsStartInput())
                {
                    StartScanning();
                }
                _scanningController.Accept((char)e.KeyValue);
            }
        }

        private void timeOutTimer_Tick(object sender, System.EventArgs e)
        {
            timeOutTimer.Stop();
            GoToScanningForm();
        }

        /// <summary>
        /// The buffer is cleared right after reading so the next key counts as a new scan.
        /// Non-numeric input skips the lookup. The second lookup argument is true unless
        /// individual-only mode is on. On a match the method returns with the timeout still
        /// stopped.
        /// </summary>
        private void scanningTimer_Tick(object sender, System.EventArgs e)
        {
            scanningTimer.Stop();
            timeOutTimer.Stop();

            string barCode = _scanningController.GetBarCode();
            _scanningController.Clear();
            ShowErrorMessage(false);

            if (StringHelper.IsStringNumeric(barCode))
            {
                IndividualHouseholdSearch individualSearch = _factory.FetchHousehold(barCode, (ScanningController.IsIndividualOnly == false), AppController.ChurchId, AppController.CheckInMachineId);

                if (!_scanningController.IsEmptyHousehold(individualSearch))
                {
                    _scanningController.HandleScanning(individualSearch, barCode);
                    return;
                }
            }
            
            ShowErrorMessage(true);
            timeOutTimer.Start();
        }

        private void btnDone_Click(object sender, System.EventArgs e)
        {
            timeOutTimer.Stop();
            scanningTimer.Stop();
            GoToScanningForm();
        }

        private void SelfCheckinFinishForm_Activated(object sender, System.EventArgs e)
        {
            ApplyTheme();
            timeOutTimer.Start();
            _scanningController.Clear();
            lblErrorMessage.Visible = false;
            lblCheckins.Focus();
        }

        /// <summary>
        /// ShowErrorMessage(true) starts this timer, and each tick hides the message.
        /// </summary>
        private void errorTimer_Tick(object sender, System.EventArgs e)
        {
            lblErrorMessage.Visible = false;
        }
        #endregion

        private void ShowErrorMessage(bool flag)
        {
            lblErrorMessage.Visible = flag;
            if (flag)
            {
                errorTimer.Start();
            }
        }

        private bool IsStartInput()
        {
            return (_scanningController.IsEmpty());
        }

        private void StartScanning()
        {
            timeOutTimer.Stop();
            scanningTimer.Start();
        }

        private void GoToScanningForm()
        {
            AppController.ScanningForm.ShowErrorMessage = false;
            AppController.changeToForm(AppController.ScanningForm);
        }

        /// <summary>
        /// Falls back to the default image when no confirm screen is themed, so an image from an
        /// earlier theme does not linger.
        /// </summary>
        private void ApplyTheme()
        {
            btnDone.BackColor = CheckinTheme.Theme.ColorController.ProcessBackColor;
            btnDone.ForeColor = CheckinTheme.Theme.ColorController.ProcessFontColor;

            lblCheckins.BackColor = Color.Transparent;
            lblCheckins.ForeColor = CheckinTheme.Theme.ColorController.ConfirmationTextColor;

            lblErrorMessage.BackColor = Color.Transparent;
            lblErrorMessage.ForeColor = CheckinTheme.Theme.ColorController.ErrorTextColor;

            if (CheckinTheme.Theme.ColorController.ConfirmScreen != null)
            {
                BackgroundImage = CheckinTheme.Theme.ColorController.ConfirmScreen;
            }
            else
            {
                BackgroundImage = CheckinTheme.Theme.ColorController.DefaultImage;
            }
        }
	}
}
