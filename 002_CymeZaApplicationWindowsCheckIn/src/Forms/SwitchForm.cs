/*
 * Lets the operator choose between assisted and self check-in and set the options for each mode,
 * writing every choice straight into AppController or ScanningController as soon as it is clicked.
 * Each time the form is activated it reapplies the theme colours and, unless
 * ScanningController.IsFromEsc is set, rebuilds every button pair and its info label from the
 * stored settings. It then shows only the panel for the current mode. Every option is a pair of
 * buttons kept mutually exclusive through ToggleBackColor. Next reads the stored mode at click
 * time and switches to the matching form, and Escape hands control to the challenge form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.CheckinTheme;
using Theme = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme;

// users are able to switch the check-in type. ie. assisted checkin or self checkin

namespace CymeZa.Application.Windows.CheckIn.Forms {
	/// <summary>
	/// Kiosk form whose button pairs act as radio choices, with the state held in the controllers
	/// rather than in the form, so reopening the form shows what is already in effect.
	/// </summary>
	public class SwitchForm : BaseForm {
		private System.Windows.Forms.Button nextButton;
		private SwitchKioskControls.TwoLineCheckBox btnAssistedCheckin;
		private SwitchKioskControls.TwoLineCheckBox btnSelfCheckin;
		private SwitchKioskControls.TwoLineCheckBox btnIndividual;
		private SwitchKioskControls.TwoLineCheckBox btnHousehold;
		private System.Windows.Forms.Label lblInstruction;
		private System.Windows.Forms.Label lblMessage;

		/// <summary>
		/// Each pair of these texts is written into one info label, so that the label describes
		/// whichever button of the pair is currently selected.
		/// </summary>
		private const string EntireHouseInfo = "After scanning the barcode, return the entire household.";
		private const string IndividualOnlyInfo = "After scanning the barcode, return the individual only.";
		private const string NoAssetTagInfo = "User cannot print item tags.";
		private const string AllowAssetTagInfo = "User can print item tags.";
		private const string NoExtraNameTagInfo = "Do not print an extra name tag.";
		private const string AlwaysExtraNameTagInfo = "Always print an extra name tag.";
		private const string ShowImageInfo = "Display the photo for the person being checked in, if one is available.";
		private const string HideImageInfo = "Prevents Check-in from retrieving any photos.";
		private const string EnableRapidInfo = "Provide an option to skip to the final screen, bypassing the room selection. You can easily change the room assignments Check-in makes for you.";
		private const string DisableRapidInfo = "Enable rapid feature disabled.";
		/// <summary>
		/// Read only by DoAssitedCheckin, where true sends Next to SearchForm and false sends it to
		/// DefaultActivityForm; it starts false and only changes when outside code sets
		/// GotoSelectForm.
		/// </summary>
		private bool _gotoSelectForm = false;
		private SwitchKioskControls.TwoLineCheckBox btnShowImage;
		private SwitchKioskControls.TwoLineCheckBox btnRapidCheckin;
		private System.Windows.Forms.Panel plAssistedCheckin;
		private SwitchKioskControls.TwoLineCheckBox btnDisableRapidCheckin;
		private SwitchKioskControls.TwoLineCheckBox btnHideImage;
		private System.Windows.Forms.Label lblImage;
		private System.Windows.Forms.Label lblRapid;
		private System.Windows.Forms.Panel plSelfCheckin;
		private SwitchKioskControls.TwoLineCheckBox btnAssetOff;
		private SwitchKioskControls.TwoLineCheckBox btnAssetOn;
		private SwitchKioskControls.TwoLineCheckBox btnNever;
		private SwitchKioskControls.TwoLineCheckBox btnAlways;
		private System.Windows.Forms.Label lblItemTag;
		private System.Windows.Forms.Label lblNameTag;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The controls are built first, and the controller is stored before the form can be
		/// activated, because the Activated and click handlers all read or write AppController.
		/// </summary>
		public SwitchForm( AppController controller )
			: base() {
			InitializeComponent();

			AppController = controller;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if ( disposing ) {
				if ( components != null ) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.nextButton = new System.Windows.Forms.Button();
			this.btnAssistedCheckin = new SwitchKioskControls.TwoLineCheckBox();
			this.btnSelfCheckin = new SwitchKioskControls.TwoLineCheckBox();
			this.btnIndividual = new SwitchKioskControls.TwoLineCheckBox();
			this.btnHousehold = new SwitchKioskControls.TwoLineCheckBox();
			this.lblInstruction = new System.Windows.Forms.Label();
			this.lblMessage = new System.Windows.Forms.Label();
			this.btnShowImage = new SwitchKioskControls.TwoLineCheckBox();
			this.btnRapidCheckin = new SwitchKioskControls.TwoLineCheckBox();
			this.plAssistedCheckin = new System.Windows.Forms.Panel();
			this.lblRapid = new System.Windows.Forms.Label();
			this.lblImage = new System.Windows.Forms.Label();
			this.btnDisableRapidCheckin = new SwitchKioskControls.TwoLineCheckBox();
			this.btnHideImage = new SwitchKioskControls.TwoLineCheckBox();
			this.plSelfCheckin = new System.Windows.Forms.Panel();
			this.lblNameTag = new System.Windows.Forms.Label();
			this.lblItemTag = new System.Windows.Forms.Label();
			this.btnNever = new SwitchKioskControls.TwoLineCheckBox();
			this.btnAlways = new SwitchKioskControls.TwoLineCheckBox();
			this.btnAssetOff = new SwitchKioskControls.TwoLineCheckBox();
			this.btnAssetOn = new SwitchKioskControls.TwoLineCheckBox();
			this.plAssistedCheckin.SuspendLayout();
			this.plSelfCheckin.SuspendLayout();
			this.SuspendLayout();
			// 
			// nextButton
			// 
			this.nextButton.BackColor = System.Drawing.Color.FromArgb( ( (byte)( 255 ) ), ( (byte)( 255 ) ), ( (byte)( 128 ) ) );
			this.nextButton.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.nextButton.ForeColor = System.Drawing.Color.Black;
			this.nextButton.Location = new System.Drawing.Point( 616, 24 );
			this.nextButton.Name = "nextButton";
			this.nextButton.Size = new System.Drawing.Size( 160, 60 );
			this.nextButton.TabIndex = 11;
			this.nextButton.TabStop = false;
			this.nextButton.Text = "Next";
			this.nextButton.UseVisualStyleBackColor = false;
			this.nextButton.Click += new System.EventHandler( this.nextButton_Click );
			// 
			// btnAssistedCheckin
			// 
			this.btnAssistedCheckin.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnAssistedCheckin.BackColor = System.Drawing.Color.LightBlue;
			this.btnAssistedCheckin.BottomFontColor = System.Drawing.Color.Black;
			this.btnAssistedCheckin.BottomLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnAssistedCheckin.BottomLabelText = "";
			this.btnAssistedCheckin.BottomLabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAssistedCheckin.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnAssistedCheckin.ForeColor = System.Drawing.Color.Black;
			this.btnAssistedCheckin.IsOn = true;
			this.btnAssistedCheckin.IsSticky = false;
			this.btnAssistedCheckin.Location = new System.Drawing.Point( 40, 117 );
			this.btnAssistedCheckin.Name = "btnAssistedCheckin";
			this.btnAssistedCheckin.SelectedBackColor = System.Drawing.Color.LightCyan;
			this.btnAssistedCheckin.Size = new System.Drawing.Size( 152, 60 );
			this.btnAssistedCheckin.TabIndex = 12;
			this.btnAssistedCheckin.TabStop = false;
			this.btnAssistedCheckin.Text = "Assisted Check-in";
			this.btnAssistedCheckin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnAssistedCheckin.TopFontColor = System.Drawing.Color.Black;
			this.btnAssistedCheckin.TopLabelAutoSize = false;
			this.btnAssistedCheckin.TopLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnAssistedCheckin.TopLabelText = "";
			this.btnAssistedCheckin.TopLabelTextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.btnAssistedCheckin.UnSelectedBackColor = System.Drawing.Color.LightBlue;
			this.btnAssistedCheckin.UseVisualStyleBackColor = false;
			this.btnAssistedCheckin.Click += new System.EventHandler( this.btnAssistedCheckin_Click );
			// 
			// btnSelfCheckin
			// 
			this.btnSelfCheckin.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnSelfCheckin.BackColor = System.Drawing.Color.LightBlue;
			this.btnSelfCheckin.BottomFontColor = System.Drawing.Color.Black;
			this.btnSelfCheckin.BottomLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnSelfCheckin.BottomLabelText = "";
			this.btnSelfCheckin.BottomLabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSelfCheckin.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnSelfCheckin.ForeColor = System.Drawing.Color.Black;
			this.btnSelfCheckin.IsOn = false;
			this.btnSelfCheckin.IsSticky = false;
			this.btnSelfCheckin.Location = new System.Drawing.Point( 200, 117 );
			this.btnSelfCheckin.Name = "btnSelfCheckin";
			this.btnSelfCheckin.SelectedBackColor = System.Drawing.Color.LightCyan;
			this.btnSelfCheckin.Size = new System.Drawing.Size( 152, 60 );
			this.btnSelfCheckin.TabIndex = 13;
			this.btnSelfCheckin.TabStop = false;
			this.btnSelfCheckin.Text = "Self  Check-in";
			this.btnSelfCheckin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSelfCheckin.TopFontColor = System.Drawing.Color.Black;
			this.btnSelfCheckin.TopLabelAutoSize = false;
			this.btnSelfCheckin.TopLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnSelfCheckin.TopLabelText = "";
			this.btnSelfCheckin.TopLabelTextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.btnSelfCheckin.UnSelectedBackColor = System.Drawing.Color.LightBlue;
			this.btnSelfCheckin.UseVisualStyleBackColor = false;
			this.btnSelfCheckin.Click += new System.EventHandler( this.btnSelfCheckin_Click );
			// 
			// btnIndividual
			// 
			this.btnIndividual.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnIndividual.BackColor = System.Drawing.Color.LightBlue;
			this.btnIndividual.BottomFontColor = System.Drawing.Color.Black;
			this.btnIndividual.BottomLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnIndividual.BottomLabelText = "";
			this.btnIndividual.BottomLabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnIndividual.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnIndividual.ForeColor = System.Drawing.Color.Gray;
			this.btnIndividual.IsOn = false;
			this.btnIndividual.IsSticky = false;
			this.btnIndividual.Location = new System.Drawing.Point( 160, -1 );
			this.btnIndividual.Name = "btnIndividual";
			this.btnIndividual.SelectedBackColor = System.Drawing.Color.LightCyan;
			this.btnIndividual.Size = new System.Drawing.Size( 152, 60 );
			this.btnIndividual.TabIndex = 14;
			this.btnIndividual.TabStop = false;
			this.btnIndividual.Text = "Individual Only";
			this.btnIndividual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnIndividual.TopFontColor = System.Drawing.Color.Black;
			this.btnIndividual.TopLabelAutoSize = false;
			this.btnIndividual.TopLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnIndividual.TopLabelText = "";
			this.btnIndividual.TopLabelTextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.btnIndividual.UnSelectedBackColor = System.Drawing.Color.LightBlue;
			this.btnIndividual.UseVisualStyleBackColor = false;
			this.btnIndividual.Click += new System.EventHandler( this.btnIndividual_Click );
			// 
			// btnHousehold
			// 
			this.btnHousehold.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnHousehold.BackColor = System.Drawing.Color.LightBlue;
			this.btnHousehold.BottomFontColor = System.Drawing.Color.Black;
			this.btnHousehold.BottomLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnHousehold.BottomLabelText = "";
			this.btnHousehold.BottomLabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnHousehold.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnHousehold.ForeColor = System.Drawing.Color.Gray;
			this.btnHousehold.IsOn = false;
			this.btnHousehold.IsSticky = false;
			this.btnHousehold.Location = new System.Drawing.Point( -1, -1 );
			this.btnHousehold.Name = "btnHousehold";
			this.btnHousehold.SelectedBackColor = System.Drawing.Color.LightCyan;
			this.btnHousehold.Size = new System.Drawing.Size( 152, 60 );
			this.btnHousehold.TabIndex = 15;
			this.btnHousehold.TabStop = false;
			this.btnHousehold.Text = "Entire Household";
			this.btnHousehold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnHousehold.TopFontColor = System.Drawing.Color.Black;
			this.btnHousehold.TopLabelAutoSize = false;
			this.btnHousehold.TopLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnHousehold.TopLabelText = "";
			this.btnHousehold.TopLabelTextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.btnHousehold.UnSelectedBackColor = System.Drawing.Color.LightBlue;
			this.btnHousehold.UseVisualStyleBackColor = false;
			this.btnHousehold.Click += new System.EventHandler( this.btnHousehold_Click );
			// 
			// lblInstruction
			// 
			this.lblInstruction.BackColor = System.Drawing.Color.Transparent;
			this.lblInstruction.Font = new System.Drawing.Font( "Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold );
			this.lblInstruction.ForeColor = System.Drawing.Color.Cornsilk;
			this.lblInstruction.Location = new System.Drawing.Point( 32, 30 );
			this.lblInstruction.Name = "lblInstruction";
			this.lblInstruction.Size = new System.Drawing.Size( 304, 26 );
			this.lblInstruction.TabIndex = 16;
			this.lblInstruction.Text = "What type of check-in would you like?";
			// 
			// lblMessage
			// 
			this.lblMessage.BackColor = System.Drawing.Color.Transparent;
			this.lblMessage.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblMessage.ForeColor = System.Drawing.Color.Cornsilk;
			this.lblMessage.Location = new System.Drawing.Point( 327, 7 );
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size( 396, 46 );
			this.lblMessage.TabIndex = 17;
			// 
			// btnShowImage
			// 
			this.btnShowImage.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnShowImage.BackColor = System.Drawing.Color.LightBlue;
			this.btnShowImage.BottomFontColor = System.Drawing.Color.Black;
			this.btnShowImage.BottomLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnShowImage.BottomLabelText = "";
			this.btnShowImage.BottomLabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnShowImage.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnShowImage.ForeColor = System.Drawing.Color.Black;
			this.btnShowImage.IsOn = false;
			this.btnShowImage.IsSticky = false;
			this.btnShowImage.Location = new System.Drawing.Point( -1, -1 );
			this.btnShowImage.Name = "btnShowImage";
			this.btnShowImage.SelectedBackColor = System.Drawing.Color.LightCyan;
			this.btnShowImage.Size = new System.Drawing.Size( 152, 60 );
			this.btnShowImage.TabIndex = 18;
			this.btnShowImage.TabStop = false;
			this.btnShowImage.Text = "Show Image";
			this.btnShowImage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnShowImage.TopFontColor = System.Drawing.Color.Black;
			this.btnShowImage.TopLabelAutoSize = false;
			this.btnShowImage.TopLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnShowImage.TopLabelText = "";
			this.btnShowImage.TopLabelTextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.btnShowImage.UnSelectedBackColor = System.Drawing.Color.LightBlue;
			this.btnShowImage.UseVisualStyleBackColor = false;
			this.btnShowImage.Click += new System.EventHandler( this.btnShowImage_Click );
			// 
			// btnRapidCheckin
			// 
			this.btnRapidCheckin.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnRapidCheckin.BackColor = System.Drawing.Color.LightBlue;
			this.btnRapidCheckin.BottomFontColor = System.Drawing.Color.Black;
			this.btnRapidCheckin.BottomLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnRapidCheckin.BottomLabelText = "";
			this.btnRapidCheckin.BottomLabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRapidCheckin.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnRapidCheckin.ForeColor = System.Drawing.Color.Gray;
			this.btnRapidCheckin.IsOn = false;
			this.btnRapidCheckin.IsSticky = false;
			this.btnRapidCheckin.Location = new System.Drawing.Point( -1, 80 );
			this.btnRapidCheckin.Name = "btnRapidCheckin";
			this.btnRapidCheckin.SelectedBackColor = System.Drawing.Color.LightCyan;
			this.btnRapidCheckin.Size = new System.Drawing.Size( 152, 60 );
			this.btnRapidCheckin.TabIndex = 19;
			this.btnRapidCheckin.TabStop = false;
			this.btnRapidCheckin.Text = "Enable Rapid";
			this.btnRapidCheckin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnRapidCheckin.TopFontColor = System.Drawing.Color.Black;
			this.btnRapidCheckin.TopLabelAutoSize = false;
			this.btnRapidCheckin.TopLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnRapidCheckin.TopLabelText = "";
			this.btnRapidCheckin.TopLabelTextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.btnRapidCheckin.UnSelectedBackColor = System.Drawing.Color.LightBlue;
			this.btnRapidCheckin.UseVisualStyleBackColor = false;
			this.btnRapidCheckin.Click += new System.EventHandler( this.btnRapidCheckin_Click );
			// 
			// plAssistedCheckin
			// 
			this.plAssistedCheckin.BackColor = System.Drawing.Color.Transparent;
			this.plAssistedCheckin.Controls.Add( this.lblRapid );
			this.plAssistedCheckin.Controls.Add( this.lblImage );
			this.plAssistedCheckin.Controls.Add( this.btnDisableRapidCheckin );
			this.plAssistedCheckin.Controls.Add( this.btnHideImage );
			this.plAssistedCheckin.Controls.Add( this.btnRapidCheckin );
			this.plAssistedCheckin.Controls.Add( this.btnShowImage );
			this.plAssistedCheckin.Location = new System.Drawing.Point( 42, 201 );
			this.plAssistedCheckin.Name = "plAssistedCheckin";
			this.plAssistedCheckin.Size = new System.Drawing.Size( 727, 140 );
			this.plAssistedCheckin.TabIndex = 20;
			// 
			// lblRapid
			// 
			this.lblRapid.BackColor = System.Drawing.Color.Transparent;
			this.lblRapid.Font = new System.Drawing.Font( "Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold );
			this.lblRapid.ForeColor = System.Drawing.Color.Cornsilk;
			this.lblRapid.Location = new System.Drawing.Point( 327, 80 );
			this.lblRapid.Name = "lblRapid";
			this.lblRapid.Size = new System.Drawing.Size( 396, 58 );
			this.lblRapid.TabIndex = 22;
			// 
			// lblImage
			// 
			this.lblImage.BackColor = System.Drawing.Color.Transparent;
			this.lblImage.Font = new System.Drawing.Font( "Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold );
			this.lblImage.ForeColor = System.Drawing.Color.Cornsilk;
			this.lblImage.Location = new System.Drawing.Point( 327, 10 );
			this.lblImage.Name = "lblImage";
			this.lblImage.Size = new System.Drawing.Size( 396, 39 );
			this.lblImage.TabIndex = 21;
			// 
			// btnDisableRapidCheckin
			// 
			this.btnDisableRapidCheckin.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnDisableRapidCheckin.BackColor = System.Drawing.Color.LightBlue;
			this.btnDisableRapidCheckin.BottomFontColor = System.Drawing.Color.Black;
			this.btnDisableRapidCheckin.BottomLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnDisableRapidCheckin.BottomLabelText = "";
			this.btnDisableRapidCheckin.BottomLabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDisableRapidCheckin.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnDisableRapidCheckin.ForeColor = System.Drawing.Color.Black;
			this.btnDisableRapidCheckin.IsOn = false;
			this.btnDisableRapidCheckin.IsSticky = false;
			this.btnDisableRapidCheckin.Location = new System.Drawing.Point( 160, 80 );
			this.btnDisableRapidCheckin.Name = "btnDisableRapidCheckin";
			this.btnDisableRapidCheckin.SelectedBackColor = System.Drawing.Color.LightCyan;
			this.btnDisableRapidCheckin.Size = new System.Drawing.Size( 152, 60 );
			this.btnDisableRapidCheckin.TabIndex = 20;
			this.btnDisableRapidCheckin.TabStop = false;
			this.btnDisableRapidCheckin.Text = "Disable Rapid";
			this.btnDisableRapidCheckin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDisableRapidCheckin.TopFontColor = System.Drawing.Color.Black;
			this.btnDisableRapidCheckin.TopLabelAutoSize = false;
			this.btnDisableRapidCheckin.TopLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnDisableRapidCheckin.TopLabelText = "";
			this.btnDisableRapidCheckin.TopLabelTextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.btnDisableRapidCheckin.UnSelectedBackColor = System.Drawing.Color.LightBlue;
			this.btnDisableRapidCheckin.UseVisualStyleBackColor = false;
			this.btnDisableRapidCheckin.Click += new System.EventHandler( this.btnDisableRapidCheckin_Click );
			// 
			// btnHideImage
			// 
			this.btnHideImage.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnHideImage.BackColor = System.Drawing.Color.LightBlue;
			this.btnHideImage.BottomFontColor = System.Drawing.Color.Black;
			this.btnHideImage.BottomLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnHideImage.BottomLabelText = "";
			this.btnHideImage.BottomLabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnHideImage.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnHideImage.ForeColor = System.Drawing.Color.Black;
			this.btnHideImage.IsOn = false;
			this.btnHideImage.IsSticky = false;
			this.btnHideImage.Location = new System.Drawing.Point( 160, -1 );
			this.btnHideImage.Name = "btnHideImage";
			this.btnHideImage.SelectedBackColor = System.Drawing.Color.LightCyan;
			this.btnHideImage.Size = new System.Drawing.Size( 152, 60 );
			this.btnHideImage.TabIndex = 19;
			this.btnHideImage.TabStop = false;
			this.btnHideImage.Text = "Hide Image";
			this.btnHideImage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnHideImage.TopFontColor = System.Drawing.Color.Black;
			this.btnHideImage.TopLabelAutoSize = false;
			this.btnHideImage.TopLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnHideImage.TopLabelText = "";
			this.btnHideImage.TopLabelTextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.btnHideImage.UnSelectedBackColor = System.Drawing.Color.LightBlue;
			this.btnHideImage.UseVisualStyleBackColor = false;
			this.btnHideImage.Click += new System.EventHandler( this.btnHideImage_Click );
			// 
			// plSelfCheckin
			// 
			this.plSelfCheckin.BackColor = System.Drawing.Color.Transparent;
			this.plSelfCheckin.Controls.Add( this.lblNameTag );
			this.plSelfCheckin.Controls.Add( this.lblItemTag );
			this.plSelfCheckin.Controls.Add( this.btnNever );
			this.plSelfCheckin.Controls.Add( this.btnAlways );
			this.plSelfCheckin.Controls.Add( this.btnAssetOff );
			this.plSelfCheckin.Controls.Add( this.btnAssetOn );
			this.plSelfCheckin.Controls.Add( this.btnHousehold );
			this.plSelfCheckin.Controls.Add( this.lblMessage );
			this.plSelfCheckin.Controls.Add( this.btnIndividual );
			this.plSelfCheckin.Location = new System.Drawing.Point( 41, 200 );
			this.plSelfCheckin.Name = "plSelfCheckin";
			this.plSelfCheckin.Size = new System.Drawing.Size( 727, 220 );
			this.plSelfCheckin.TabIndex = 21;
			this.plSelfCheckin.Visible = false;
			// 
			// lblNameTag
			// 
			this.lblNameTag.BackColor = System.Drawing.Color.Transparent;
			this.lblNameTag.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold );
			this.lblNameTag.ForeColor = System.Drawing.Color.Cornsilk;
			this.lblNameTag.Location = new System.Drawing.Point( 327, 177 );
			this.lblNameTag.Name = "lblNameTag";
			this.lblNameTag.Size = new System.Drawing.Size( 390, 25 );
			this.lblNameTag.TabIndex = 27;
			// 
			// lblItemTag
			// 
			this.lblItemTag.BackColor = System.Drawing.Color.Transparent;
			this.lblItemTag.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblItemTag.ForeColor = System.Drawing.Color.Cornsilk;
			this.lblItemTag.Location = new System.Drawing.Point( 327, 100 );
			this.lblItemTag.Name = "lblItemTag";
			this.lblItemTag.Size = new System.Drawing.Size( 380, 25 );
			this.lblItemTag.TabIndex = 24;
			// 
			// btnNever
			// 
			this.btnNever.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnNever.BackColor = System.Drawing.Color.LightBlue;
			this.btnNever.BottomFontColor = System.Drawing.Color.Black;
			this.btnNever.BottomLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnNever.BottomLabelText = "";
			this.btnNever.BottomLabelTextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnNever.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnNever.ForeColor = System.Drawing.Color.Gray;
			this.btnNever.IsOn = false;
			this.btnNever.IsSticky = false;
			this.btnNever.Location = new System.Drawing.Point( -2, 160 );
			this.btnNever.Name = "btnNever";
			this.btnNever.SelectedBackColor = System.Drawing.Color.LightCyan;
			this.btnNever.Size = new System.Drawing.Size( 152, 60 );
			this.btnNever.TabIndex = 21;
			this.btnNever.TabStop = false;
			this.btnNever.Text = "No Extra Name Tag";
			this.btnNever.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnNever.TopFontColor = System.Drawing.Color.Black;
			this.btnNever.TopLabelAutoSize = false;
			this.btnNever.TopLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnNever.TopLabelText = "";
			this.btnNever.TopLabelTextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnNever.UnSelectedBackColor = System.Drawing.Color.LightBlue;
			this.btnNever.UseVisualStyleBackColor = false;
			this.btnNever.Click += new System.EventHandler( this.btnNever_Click );
			// 
			// btnAlways
			// 
			this.btnAlways.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnAlways.BackColor = System.Drawing.Color.LightBlue;
			this.btnAlways.BottomFontColor = System.Drawing.Color.Black;
			this.btnAlways.BottomLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnAlways.BottomLabelText = "";
			this.btnAlways.BottomLabelTextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnAlways.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnAlways.ForeColor = System.Drawing.Color.Gray;
			this.btnAlways.IsOn = false;
			this.btnAlways.IsSticky = false;
			this.btnAlways.Location = new System.Drawing.Point( 160, 160 );
			this.btnAlways.Name = "btnAlways";
			this.btnAlways.SelectedBackColor = System.Drawing.Color.LightCyan;
			this.btnAlways.Size = new System.Drawing.Size( 152, 60 );
			this.btnAlways.TabIndex = 20;
			this.btnAlways.TabStop = false;
			this.btnAlways.Text = "Always Print Extra";
			this.btnAlways.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnAlways.TopFontColor = System.Drawing.Color.Black;
			this.btnAlways.TopLabelAutoSize = false;
			this.btnAlways.TopLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnAlways.TopLabelText = "";
			this.btnAlways.TopLabelTextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnAlways.UnSelectedBackColor = System.Drawing.Color.LightBlue;
			this.btnAlways.UseVisualStyleBackColor = false;
			this.btnAlways.Click += new System.EventHandler( this.btnAlways_Click );
			// 
			// btnAssetOff
			// 
			this.btnAssetOff.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnAssetOff.BackColor = System.Drawing.Color.LightBlue;
			this.btnAssetOff.BottomFontColor = System.Drawing.Color.Black;
			this.btnAssetOff.BottomLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnAssetOff.BottomLabelText = "";
			this.btnAssetOff.BottomLabelTextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnAssetOff.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnAssetOff.ForeColor = System.Drawing.Color.Gray;
			this.btnAssetOff.IsOn = false;
			this.btnAssetOff.IsSticky = false;
			this.btnAssetOff.Location = new System.Drawing.Point( -1, 81 );
			this.btnAssetOff.Name = "btnAssetOff";
			this.btnAssetOff.SelectedBackColor = System.Drawing.Color.LightCyan;
			this.btnAssetOff.Size = new System.Drawing.Size( 152, 60 );
			this.btnAssetOff.TabIndex = 19;
			this.btnAssetOff.TabStop = false;
			this.btnAssetOff.Text = "No Item Tags";
			this.btnAssetOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnAssetOff.TopFontColor = System.Drawing.Color.Black;
			this.btnAssetOff.TopLabelAutoSize = false;
			this.btnAssetOff.TopLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnAssetOff.TopLabelText = "";
			this.btnAssetOff.TopLabelTextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnAssetOff.UnSelectedBackColor = System.Drawing.Color.LightBlue;
			this.btnAssetOff.UseVisualStyleBackColor = false;
			this.btnAssetOff.Click += new System.EventHandler( this.btnAssetOff_Click );
			// 
			// btnAssetOn
			// 
			this.btnAssetOn.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnAssetOn.BackColor = System.Drawing.Color.LightBlue;
			this.btnAssetOn.BottomFontColor = System.Drawing.Color.Black;
			this.btnAssetOn.BottomLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnAssetOn.BottomLabelText = "";
			this.btnAssetOn.BottomLabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAssetOn.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnAssetOn.ForeColor = System.Drawing.Color.Gray;
			this.btnAssetOn.IsOn = false;
			this.btnAssetOn.IsSticky = false;
			this.btnAssetOn.Location = new System.Drawing.Point( 160, 81 );
			this.btnAssetOn.Name = "btnAssetOn";
			this.btnAssetOn.SelectedBackColor = System.Drawing.Color.LightCyan;
			this.btnAssetOn.Size = new System.Drawing.Size( 152, 60 );
			this.btnAssetOn.TabIndex = 18;
			this.btnAssetOn.TabStop = false;
			this.btnAssetOn.Text = "Allow Item Tags";
			this.btnAssetOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnAssetOn.TopFontColor = System.Drawing.Color.Black;
			this.btnAssetOn.TopLabelAutoSize = false;
			this.btnAssetOn.TopLabelFont = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnAssetOn.TopLabelText = "";
			this.btnAssetOn.TopLabelTextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.btnAssetOn.UnSelectedBackColor = System.Drawing.Color.LightBlue;
			this.btnAssetOn.UseVisualStyleBackColor = false;
			this.btnAssetOn.Click += new System.EventHandler( this.btnAssetOn_Click );
			// 
			// SwitchForm
			// 
			this.ActivityNameLabelLocation = new System.Drawing.Point( 456, 555 );
			this.ActivityNameLabelVisible = true;
			this.ActivityTimeLabelVisible = true;
			this.ActivityTimeLableSize = new System.Drawing.Size( 0, 0 );
			this.AutoScaleBaseSize = new System.Drawing.Size( 5, 13 );
			this.BackButtonVisible = false;
			this.ClientSize = new System.Drawing.Size( 800, 600 );
			this.Controls.Add( this.plSelfCheckin );
			this.Controls.Add( this.plAssistedCheckin );
			this.Controls.Add( this.lblInstruction );
			this.Controls.Add( this.btnSelfCheckin );
			this.Controls.Add( this.btnAssistedCheckin );
			this.Controls.Add( this.nextButton );
			this.HelpButtonVisible = false;
			this.HomeButtonVisible = false;
			this.KeyPreview = true;
			this.Name = "SwitchForm";
			this.Text = "SwitchForm";
			this.Activated += new System.EventHandler( this.SwitchForm_Activated );
			this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.SwitchForm_KeyDown );
			this.Controls.SetChildIndex( this.nextButton, 0 );
			this.Controls.SetChildIndex( this.btnAssistedCheckin, 0 );
			this.Controls.SetChildIndex( this.btnSelfCheckin, 0 );
			this.Controls.SetChildIndex( this.lblInstruction, 0 );
			this.Controls.SetChildIndex( this.plAssistedCheckin, 0 );
			this.Controls.SetChildIndex( this.plSelfCheckin, 0 );
			this.plAssistedCheckin.ResumeLayout( false );
			this.plSelfCheckin.ResumeLayout( false );
			this.ResumeLayout( false );

		}
		#endregion

		#region Control Events
		/// <summary>
		/// Both buttons of the pair are set on every click, so exactly one shows as selected even
		/// if the same button is clicked twice; the flag and the label text follow the selection.
		/// </summary>
		private void btnRapidCheckin_Click( object sender, System.EventArgs e ) {
			ToggleBackColor( btnRapidCheckin, true );
			ToggleBackColor( btnDisableRapidCheckin, false );

			AppController.RapidCheckin = true;
			lblRapid.Text = EnableRapidInfo;
		}

		private void btnDisableRapidCheckin_Click( object sender, System.EventArgs e ) {
			ToggleBackColor( btnDisableRapidCheckin, true );
			ToggleBackColor( btnRapidCheckin, false );

			AppController.RapidCheckin = false;
			lblRapid.Text = DisableRapidInfo;
		}

		/// <summary>
		/// Only the stored flag and the label change here; this form does nothing else with images.
		/// </summary>
		private void btnShowImage_Click( object sender, System.EventArgs e ) {
			ToggleBackColor( btnShowImage, true );
			ToggleBackColor( btnHideImage, false );

			lblImage.Text = ShowImageInfo;
			AppController.ShouldDisplayImage = true;
		}

		private void btnHideImage_Click( object sender, System.EventArgs e ) {
			ToggleBackColor( btnHideImage, true );
			ToggleBackColor( btnShowImage, false );

			lblImage.Text = HideImageInfo;
			AppController.ShouldDisplayImage = false;
		}

		/// <summary>
		/// The mode must be stored before SwitchCheckin runs, because SwitchCheckin reads it back
		/// to choose the visible panel, the highlighted button and the timer argument.
		/// </summary>
		private void btnSelfCheckin_Click( object sender, System.EventArgs e ) {
			Cursor = Cursors.WaitCursor;
			ScanningController.IsSelfCheckin = true;
			SwitchCheckin();
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Mirror of the self check-in handler, with the stored mode set to false before
		/// SwitchCheckin reads it.
		/// </summary>
		private void btnAssistedCheckin_Click( object sender, System.EventArgs e ) {
			Cursor = Cursors.WaitCursor;
			ScanningController.IsSelfCheckin = false;
			SwitchCheckin();
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Individual and household are one stored flag: true here means individual only, and the
		/// household handler sets it back to false.
		/// </summary>
		private void btnIndividual_Click( object sender, System.EventArgs e ) {
			Cursor = Cursors.WaitCursor;
			ToggleBackColor( btnIndividual, true );
			ToggleBackColor( btnHousehold, false );

			ScanningController.IsIndividualOnly = true;
			lblMessage.Text = IndividualOnlyInfo;
			Cursor = Cursors.Default;
		}

		private void btnHousehold_Click( object sender, System.EventArgs e ) {
			Cursor = Cursors.WaitCursor;
			ToggleBackColor( btnHousehold, true );
			ToggleBackColor( btnIndividual, false );

			lblMessage.Text = EntireHouseInfo;
			ScanningController.IsIndividualOnly = false;
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Item tag permission is a single flag on ScanningController; the label text is always the
		/// one matching the value just stored.
		/// </summary>
		private void btnAssetOn_Click( object sender, System.EventArgs e ) {
			Cursor = Cursors.WaitCursor;
			ToggleBackColor( btnAssetOn, true );
			ToggleBackColor( btnAssetOff, false );

			ScanningController.IsAssetOn = true;
			lblItemTag.Text = AllowAssetTagInfo;
			Cursor = Cursors.Default;
		}

		private void btnAssetOff_Click( object sender, System.EventArgs e ) {
			Cursor = Cursors.WaitCursor;
			ToggleBackColor( btnAssetOff, true );
			ToggleBackColor( btnAssetOn, false );

			ScanningController.IsAssetOn = false;
			lblItemTag.Text = NoAssetTagInfo;
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Only Always and Never can be chosen on this form, even though SetInitialStates also has
		/// to cope with other stored values.
		/// </summary>
		private void btnAlways_Click( object sender, System.EventArgs e ) {
			Cursor = Cursors.WaitCursor;
			ToggleBackColor( btnAlways, true );
			ToggleBackColor( btnNever, false );

			ScanningController.TagOptions = ScanningController.NameTagOptions.Always;
			lblNameTag.Text = AlwaysExtraNameTagInfo;
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// The two toggles run in the reverse order from btnAlways_Click, but the result is the
		/// same because each call sets only its own button.
		/// </summary>
		private void btnNever_Click( object sender, System.EventArgs e ) {
			Cursor = Cursors.WaitCursor;
			ToggleBackColor( btnAlways, false );
			ToggleBackColor( btnNever, true );

			lblNameTag.Text = NoExtraNameTagInfo;
			ScanningController.TagOptions = ScanningController.NameTagOptions.Never;
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// The branch depends on the stored mode rather than on which button looks selected, so the
		/// last mode click, or the value restored on activation, decides the target form.
		/// </summary>
		private void nextButton_Click( object sender, System.EventArgs e ) {
			if ( ScanningController.IsSelfCheckin )
				DoSelfCheckIn();
			else
				DoAssitedCheckin();
		}

		/// <summary>
		/// Activation happens every time the form comes back to the front, so the stored settings
		/// are reread each time. When the return came through Escape, SetInitialStates is skipped,
		/// so the buttons and labels are not rebuilt from the stored settings.
		/// </summary>
		private void SwitchForm_Activated( object sender, System.EventArgs e ) {
			ApplyTheme();

			if ( !ScanningController.IsFromEsc )
				SetInitialStates();

			lblMessage.Focus();
		}

		/// <summary>
		/// KeyPreview is set in InitializeComponent, so the form sees key presses before the
		/// focused button does; ScanningController.IsEsc decides which key values count.
		/// </summary>
		private void SwitchForm_KeyDown( object sender, System.Windows.Forms.KeyEventArgs e ) {
			if ( ScanningController.IsEsc( e.KeyValue ) )
				AppController.ChangeToChallengeForm( this );
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Assisted check-in never goes to ScanningForm; the only choice is between the two forms
		/// selected by GotoSelectForm.
		/// </summary>
		private void DoAssitedCheckin() {
			if ( GotoSelectForm )
				AppController.changeToForm( AppController.SearchForm );
			else
				AppController.changeToForm( AppController.DefaultActivityForm );
		}

		/// <summary>
		/// ShowErrorMessage is cleared on ScanningForm before the switch, so the flag is already
		/// false when that form takes over.
		/// </summary>
		private void DoSelfCheckIn() {
			AppController.ScanningForm.ShowErrorMessage = false;
			AppController.changeToForm( AppController.ScanningForm );
		}

		/// <summary>
		/// The two panels sit at almost the same spot, at (42,201) and (41,200), so one is hidden
		/// and the other shown. StartInactiveTimer receives true only in assisted mode.
		/// </summary>
		private void SwitchCheckin() {
			plSelfCheckin.Visible = ScanningController.IsSelfCheckin;
			plAssistedCheckin.Visible = !ScanningController.IsSelfCheckin;

			ToggleBackColor( btnSelfCheckin, ScanningController.IsSelfCheckin );
			ToggleBackColor( btnAssistedCheckin, !ScanningController.IsSelfCheckin );

			AppController.StartInactiveTimer( !ScanningController.IsSelfCheckin );
		}

		/// <summary>
		/// Each setting follows the same pattern: select the matching button, clear its partner and
		/// set the label text. For example, with IsIndividualOnly false, Household is selected,
		/// Individual is cleared and lblMessage gets EntireHouseInfo. It ends with SwitchCheckin,
		/// so the panel also matches the stored mode.
		/// </summary>
		private void SetInitialStates() {
			ToggleBackColor( btnHousehold, !ScanningController.IsIndividualOnly );
			ToggleBackColor( btnIndividual, ScanningController.IsIndividualOnly );
			lblMessage.Text = ScanningController.IsIndividualOnly ? IndividualOnlyInfo : EntireHouseInfo;

			ToggleBackColor( btnHideImage, !AppController.ShouldDisplayImage );
			ToggleBackColor( btnShowImage, AppController.ShouldDisplayImage );
			lblImage.Text = AppController.ShouldDisplayImage ? ShowImageInfo : HideImageInfo;

			ToggleBackColor( btnDisableRapidCheckin, !AppController.RapidCheckin );
			ToggleBackColor( btnRapidCheckin, AppController.RapidCheckin );
			lblRapid.Text = AppController.RapidCheckin ? EnableRapidInfo : DisableRapidInfo;

			ToggleBackColor( btnAssetOff, !ScanningController.IsAssetOn );
			ToggleBackColor( btnAssetOn, ScanningController.IsAssetOn );
			lblItemTag.Text = ScanningController.IsAssetOn ? AllowAssetTagInfo : NoAssetTagInfo;

			// If TagOptions is neither Always nor Never, both buttons are left unselected, and the
			// label below falls through to the no-extra-tag text.
			ToggleBackColor( btnAlways, ScanningController.TagOptions == ScanningController.NameTagOptions.Always );
			ToggleBackColor( btnNever, ScanningController.TagOptions == ScanningController.NameTagOptions.Never );
			// The enum values are compared as int, which gives the same result as comparing them
			// directly; any value other than Always selects NoExtraNameTagInfo.
			lblNameTag.Text = ( ( int ) ScanningController.TagOptions == ( int ) ScanningController.NameTagOptions.Always ) ? AlwaysExtraNameTagInfo : NoExtraNameTagInfo;

			SwitchCheckin();
		}
		#endregion

		#region Properties
		/// <summary>
		/// Plain flag that lets other code choose where Next goes in assisted mode.
		/// </summary>
		public bool GotoSelectForm {
			get { return _gotoSelectForm; }
			set { _gotoSelectForm = value; }
		}
		#endregion

		#region Helper Methods
		/// <summary>
		/// Checked and BackColor are always set together, so the button state and its colour cannot
		/// drift apart. For example, selected = true gives Checked = true and
		/// StandardSelectedColor, and false gives Checked = false and StandardBackColor.
		/// </summary>
		private void ToggleBackColor( SwitchKioskControls.TwoLineCheckBox control, bool selected ) {
			control.Checked = selected;
			control.BackColor = selected ? Theme.ColorController.StandardSelectedColor : Theme.ColorController.StandardBackColor;
		}
		#endregion

		#region Theming
		/// <summary>
		/// Runs on every activation, before SetInitialStates, and resets each listed button to the
		/// standard back colour. The selected look therefore comes from the ToggleBackColor calls
		/// made after it. The theme's BackgroundImage is used when present, and DefaultImage
		/// otherwise.
		/// </summary>
		private void ApplyTheme() {

			nextButton.BackColor = Theme.ColorController.ProcessBackColor;
			nextButton.ForeColor = Theme.ColorController.ProcessFontColor;

			// Control Buttons
			btnAssistedCheckin.BackColor = Theme.ColorController.StandardBackColor;
			btnAssistedCheckin.SelectedBackColor = Theme.ColorController.StandardSelectedColor;
			btnAssistedCheckin.UnSelectedBackColor = Theme.ColorController.StandardBackColor;
			btnAssistedCheckin.ForeColor = Theme.ColorController.StandardFontColor;

			btnRapidCheckin.BackColor = Theme.ColorController.StandardBackColor;
			btnRapidCheckin.SelectedBackColor = Theme.ColorController.StandardSelectedColor;
			btnRapidCheckin.UnSelectedBackColor = Theme.ColorController.StandardBackColor;
			btnRapidCheckin.ForeColor = Theme.ColorController.StandardFontColor;

			btnDisableRapidCheckin.BackColor = Theme.ColorController.StandardBackColor;
			btnDisableRapidCheckin.SelectedBackColor = Theme.ColorController.StandardSelectedColor;
			btnDisableRapidCheckin.UnSelectedBackColor = Theme.ColorController.StandardBackColor;
			btnDisableRapidCheckin.ForeColor = Theme.ColorController.StandardFontColor;

			btnShowImage.BackColor = Theme.ColorController.StandardBackColor;
			btnShowImage.SelectedBackColor = Theme.ColorController.StandardSelectedColor;
			btnShowImage.UnSelectedBackColor = Theme.ColorController.StandardBackColor;
			btnShowImage.ForeColor = Theme.ColorController.StandardFontColor;

			btnHideImage.BackColor = Theme.ColorController.StandardBackColor;
			btnHideImage.SelectedBackColor = Theme.ColorController.StandardSelectedColor;
			btnHideImage.UnSelectedBackColor = Theme.ColorController.StandardBackColor;
			btnHideImage.ForeColor = Theme.ColorController.StandardFontColor;

			btnSelfCheckin.BackColor = Theme.ColorController.StandardBackColor;
			btnSelfCheckin.SelectedBackColor = Theme.ColorController.StandardSelectedColor;
			btnSelfCheckin.UnSelectedBackColor = Theme.ColorController.StandardBackColor;
			btnSelfCheckin.ForeColor = Theme.ColorController.StandardFontColor;

			btnIndividual.BackColor = Theme.ColorController.StandardBackColor;
			btnIndividual.SelectedBackColor = Theme.ColorController.StandardSelectedColor;
			btnIndividual.UnSelectedBackColor = Theme.ColorController.StandardBackColor;
			btnIndividual.ForeColor = Theme.ColorController.StandardFontColor;

			btnHousehold.BackColor = Theme.ColorController.StandardBackColor;
			btnHousehold.SelectedBackColor = Theme.ColorController.StandardSelectedColor;
			btnHousehold.UnSelectedBackColor = Theme.ColorController.StandardBackColor;
			btnHousehold.ForeColor = Theme.ColorController.StandardFontColor;

			btnAssetOn.BackColor = Theme.ColorController.StandardBackColor;
			btnAssetOn.SelectedBackColor = Theme.ColorController.StandardSelectedColor;
			btnAssetOn.UnSelectedBackColor = Theme.ColorController.StandardBackColor;
			btnAssetOn.ForeColor = Theme.ColorController.StandardFontColor;

			btnAssetOff.BackColor = Theme.ColorController.StandardBackColor;
			btnAssetOff.SelectedBackColor = Theme.ColorController.StandardSelectedColor;
			btnAssetOff.UnSelectedBackColor = Theme.ColorController.StandardBackColor;
			btnAssetOff.ForeColor = Theme.ColorController.StandardFontColor;

			btnAlways.BackColor = Theme.ColorController.StandardBackColor;
			btnAlways.SelectedBackColor = Theme.ColorController.StandardSelectedColor;
			btnAlways.UnSelectedBackColor = Theme.ColorController.StandardBackColor;
			btnAlways.ForeColor = Theme.ColorController.StandardFontColor;

			btnNever.BackColor = Theme.ColorController.StandardBackColor;
			btnNever.SelectedBackColor = Theme.ColorController.StandardSelectedColor;
			btnNever.UnSelectedBackColor = Theme.ColorController.StandardBackColor;
			btnNever.ForeColor = Theme.ColorController.StandardFontColor;

			// Information Text
			lblInstruction.BackColor = Color.Transparent;
			// The info labels take their text colour from the theme and stay transparent over the
			// form's background image.
			lblInstruction.ForeColor = Theme.ColorController.InformationalTextColor;

			lblMessage.BackColor = Color.Transparent;
			lblMessage.ForeColor = Theme.ColorController.InformationalTextColor;

			lblImage.BackColor = Color.Transparent;
			lblImage.ForeColor = Theme.ColorController.InformationalTextColor;

			lblRapid.BackColor = Color.Transparent;
			lblRapid.ForeColor = Theme.ColorController.InformationalTextColor;

			// Background Image
			if ( Theme.ColorController.BackgroundImage != null )
				BackgroundImage = Theme.ColorController.BackgroundImage;
			else
				BackgroundImage = Theme.ColorController.DefaultImage;
		}
		#endregion
	}
}
