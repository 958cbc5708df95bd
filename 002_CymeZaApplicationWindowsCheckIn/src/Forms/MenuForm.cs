/*
 * A kiosk menu screen that moves the user to other screens through AppController.changeToForm and
 * switches printer and cutter options. Each time the form is activated it first repaints every
 * control with the theme's colours. It then works out again which printer, self-check-in and
 * default-activity buttons are enabled, from AppController.UsePrinter,
 * AppController.IsQualifiedForSelfCheckIn and ScanningController.IsSelfCheckin. The printer on/off
 * state is read back from the toggle button's own text, so that text must stay in step with
 * UsePrinter. The cutter choice flips the static PrinterController.IsCutterOn flag and is stored
 * in the current user's registry.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.CheckinTheme;
using Theme = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.PrintServices;
using CymeZa.PrintServices.ZPL;
using Microsoft.Win32;
using SwitchKioskControls;

namespace CymeZa.Application.Windows.CheckIn.Forms
{
	/// <summary>
	/// Summary description for MenuForm.
	/// </summary>
	public class MenuForm : BaseForm
	{
		private Button exitButton;
		private Button printTestButton;
		private Button changeActivityButton;
		private Button defaultActivityButton;
		private Button backToSearchButton;
		private Button authenticateChurchButton;

		private System.ComponentModel.Container components = null;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private Button turnPrinterOffButton;
		private Button btnSelfOrAssisted;
		private Button btnSetDefaultPrinter;
		private Button btnCutter;

		/// <summary>
		/// InitializeComponent sets ActivityNameLabelVisible to true, so this line must come after
		/// it to hide the label; AppController is only read by event handlers, which run after
		/// construction.
		/// </summary>
		public MenuForm(AppController anAppController) : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.ActivityNameLabelVisible = false;
			AppController = anAppController;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		

		private void exitButton_Click(object sender, EventArgs e)
		{
			this.Close();
			// Close only shuts this form, while Application.Exit ends the message loops of every
			// open form.
			System.Windows.Forms.Application.Exit();
		}

		private void printTestButton_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;

			// If the print attempt leaves UsePrinter false, the test button is disabled and the
			// toggle text is set to "...On", so the next toggle click turns printing back on.
			AppController.PrintController.PrintTestTag();
			if (AppController.UsePrinter == false)
			{
				this.printTestButton.Enabled = false;
				this.printTestButton.BackColor = Theme.ColorController.DisabledBackColor;
				this.printTestButton.ForeColor = Theme.ColorController.DisabledFontColor;
				turnPrinterOffButton.Text = "Turn Printer Functions On";
			}

			Cursor = Cursors.Default;
		}

		private void changeActivityButton_Click(object sender, EventArgs e)
		{
			// The colours are reset and pushed to the login form before it is shown, so the login
			// screen appears in the default theme rather than the current one.
			Theme.ColorController.RestoreToDefault();
			AppController.LoginCodeForm.ApplyTheme();
			AppController.ShouldDisplayImage = false;
			AppController.changeToForm(AppController.LoginCodeForm);
		}

		private void defaultActivityButton_Click(object sender, EventArgs e)
		{
			// When there is no current check-in data set, the login code form is shown instead of
			// the default activity form.
			if (AppController.CurrentActiveCheckinsDS != null)
			{
				AppController.changeToForm(AppController.DefaultActivityForm);
			}
			else
			{
				AppController.changeToForm(AppController.LoginCodeForm);
			}
		}

		private void backToSearchButton_Click(object sender, EventArgs e)
		{
			// In self check-in mode the user goes back to the scanning form; in assisted mode, to
			// the search form.
			if (ScanningController.IsSelfCheckin)
			{
				AppController.changeToForm(AppController.ScanningForm);
			}
			else
			{
				AppController.changeToForm(AppController.SearchForm);
			}
		}

		private void authenticateChurchButton_Click(object sender, EventArgs e)
		{
			// A new form is made on each click, and AppController must be assigned before
			// changeToForm shows it.
			ChurchAuthenticateForm authenticateChurchForm = new ChurchAuthenticateForm();
			authenticateChurchForm.AppController = AppController;
			AppController.changeToForm(authenticateChurchForm);
		}

		private void MenuForm_Activated(object sender, EventArgs e)
		{
			// ApplyTheme paints these buttons in standard colours, so the enabled or disabled
			// colours below must be set after it or they would be overwritten.
			ApplyTheme();
			if (AppController.UsePrinter == true)
			{
				// The toggle text is rewritten from UsePrinter here, because
				// turnPrinterOffButton_Click decides its action from this text.
				turnPrinterOffButton.Text = "Turn Printer Functions Off";
				this.printTestButton.Enabled = true;
				this.printTestButton.BackColor = Theme.ColorController.StandardBackColor;
				this.printTestButton.ForeColor = Theme.ColorController.StandardFontColor;
				this.btnSetDefaultPrinter.Enabled = true;
				this.btnSetDefaultPrinter.BackColor = Theme.ColorController.StandardBackColor;
				this.btnSetDefaultPrinter.ForeColor = Theme.ColorController.StandardFontColor;
			}
			else
			{
				turnPrinterOffButton.Text = "Turn Printer Functions On";
				this.printTestButton.Enabled = false;
				this.printTestButton.BackColor = Theme.ColorController.DisabledBackColor;
				this.printTestButton.ForeColor = Theme.ColorController.DisabledFontColor;
				this.btnSetDefaultPrinter.Enabled = false;
				this.btnSetDefaultPrinter.BackColor = Theme.ColorController.DisabledBackColor;
				this.btnSetDefaultPrinter.ForeColor = Theme.ColorController.DisabledFontColor;
			}

			btnSelfOrAssisted.Enabled = AppController.IsQualifiedForSelfCheckIn();
			btnSelfOrAssisted.BackColor = btnSelfOrAssisted.Enabled ? Theme.ColorController.StandardBackColor : Theme.ColorController.DisabledBackColor;
			btnSelfOrAssisted.ForeColor = btnSelfOrAssisted.Enabled ? Theme.ColorController.StandardFontColor : Theme.ColorController.DisabledFontColor;

			// Choosing a default activity is blocked while the kiosk is in self check-in mode.
			defaultActivityButton.Enabled = !ScanningController.IsSelfCheckin;
			this.defaultActivityButton.BackColor = defaultActivityButton.Enabled ? Theme.ColorController.StandardBackColor : Theme.ColorController.DisabledBackColor;
			this.defaultActivityButton.ForeColor = defaultActivityButton.Enabled ? Theme.ColorController.StandardFontColor : Theme.ColorController.DisabledFontColor;
		}

		private void turnPrinterOffButton_Click(object sender, EventArgs e)
		{
			// Text ending in "On" means printing is currently off. For example, "Turn Printer
			// Functions On" sets UsePrinter to true, changes the text to "...Off" and enables the
			// test and default-printer buttons.
			if (turnPrinterOffButton.Text.EndsWith("On"))
			{
				AppController.UsePrinter = true;
				turnPrinterOffButton.Text = "Turn Printer Functions Off";
				this.printTestButton.Enabled = true;
				this.printTestButton.BackColor = Theme.ColorController.StandardBackColor;
				this.printTestButton.ForeColor = Theme.ColorController.StandardFontColor;
				this.btnSetDefaultPrinter.Enabled = true;
				this.btnSetDefaultPrinter.BackColor = Theme.ColorController.StandardBackColor;
				this.btnSetDefaultPrinter.ForeColor = Theme.ColorController.StandardFontColor;

			}
			else
			{
				AppController.UsePrinter = false;
				turnPrinterOffButton.Text = "Turn Printer Functions On";
				this.printTestButton.Enabled = false;
				this.printTestButton.BackColor = Theme.ColorController.DisabledBackColor;
				this.printTestButton.ForeColor = Theme.ColorController.DisabledFontColor;
				this.btnSetDefaultPrinter.Enabled = false;
				this.btnSetDefaultPrinter.BackColor = Theme.ColorController.DisabledBackColor;
				this.btnSetDefaultPrinter.ForeColor = Theme.ColorController.DisabledFontColor;
			}
		}

		private void btnSelfOrAssisted_Click(object sender, EventArgs e)
		{
			AppController.changeToForm(AppController.SwitchForm);
		}

		private void DisposeForms()
		{
			AppController.ActivitySelectionForm.Dispose();
		}

		private void btnSetDefaultPrinter_Click(object sender, EventArgs e)
		{
			// The printer list is rebuilt before the switch, so the selection form binds printers
			// as they stand now.
			SetPrinterSelectionForm();
			AppController.changeToForm(AppController.PrinterSelectionForm);
		}

		private void btnCutter_Click(object sender, EventArgs e)
		{
			btnCutter.FlatAppearance.BorderSize = 0;
			// The flag is static, so the new cutter setting is seen outside this form as soon as
			// it changes.
			PrinterController.IsCutterOn = !PrinterController.IsCutterOn;
			SetCutter();
			RegistryKey currentUser = Registry.CurrentUser;
			// CreateSubKey opens the key if it already exists and creates it otherwise; SetValue
			// with a bool stores its text form, "True" or "False".
			RegistryKey checkinFolder = currentUser.CreateSubKey(@"Software\TorsaFen\Checkin");
			checkinFolder.SetValue("Cutter On", PrinterController.IsCutterOn);
		}

		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.exitButton = new Button();
			this.printTestButton = new Button();
			this.changeActivityButton = new Button();
			this.defaultActivityButton = new Button();
			this.backToSearchButton = new Button();
			this.authenticateChurchButton = new Button();
			this.btnSelfOrAssisted = new Button();
			this.groupBox1 = new GroupBox();
			this.groupBox2 = new GroupBox();
			this.btnCutter = new Button();
			this.btnSetDefaultPrinter = new Button();
			this.turnPrinterOffButton = new Button();
			this.groupBox3 = new GroupBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// exitButton
			// 
			this.exitButton.BackColor = Color.LightBlue;
			this.exitButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.exitButton.ForeColor = Color.Black;
			this.exitButton.Location = new System.Drawing.Point(424, 32);
			this.exitButton.Name = "exitButton";
			this.exitButton.Size = new System.Drawing.Size(168, 60);
			this.exitButton.TabIndex = 6;
			this.exitButton.Text = "Exit Application";
			this.exitButton.UseVisualStyleBackColor = false;
			this.exitButton.Click += new EventHandler(this.exitButton_Click);
			// 
			// printTestButton
			// 
			this.printTestButton.BackColor = Color.LightBlue;
			this.printTestButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.printTestButton.ForeColor = Color.Black;
			this.printTestButton.Location = new System.Drawing.Point(24, 178);
			this.printTestButton.Name = "printTestButton";
			this.printTestButton.Size = new System.Drawing.Size(288, 60);
			this.printTestButton.TabIndex = 7;
			this.printTestButton.Text = "Print Test Tag";
			this.printTestButton.UseVisualStyleBackColor = false;
			this.printTestButton.Click += new EventHandler(this.printTestButton_Click);
			// 
			// changeActivityButton
			// 
			this.changeActivityButton.BackColor = Color.LightBlue;
			this.changeActivityButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.changeActivityButton.ForeColor = Color.Black;
			this.changeActivityButton.Location = new System.Drawing.Point(24, 104);
			this.changeActivityButton.Name = "changeActivityButton";
			this.changeActivityButton.Size = new System.Drawing.Size(288, 60);
			this.changeActivityButton.TabIndex = 8;
			this.changeActivityButton.Text = "Change Activity";
			this.changeActivityButton.UseVisualStyleBackColor = false;
			this.changeActivityButton.Click += new EventHandler(this.changeActivityButton_Click);
			// 
			// defaultActivityButton
			// 
			this.defaultActivityButton.BackColor = Color.LightBlue;
			this.defaultActivityButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.defaultActivityButton.ForeColor = Color.Black;
			this.defaultActivityButton.Location = new System.Drawing.Point(24, 32);
			this.defaultActivityButton.Name = "defaultActivityButton";
			this.defaultActivityButton.Size = new System.Drawing.Size(288, 60);
			this.defaultActivityButton.TabIndex = 9;
			this.defaultActivityButton.Text = "Set Default Activity";
			this.defaultActivityButton.UseVisualStyleBackColor = false;
			this.defaultActivityButton.Click += new EventHandler(this.defaultActivityButton_Click);
			// 
			// backToSearchButton
			// 
			this.backToSearchButton.BackColor = Color.FromArgb(255, 255, 128);
			this.backToSearchButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.backToSearchButton.ForeColor = Color.Black;
			this.backToSearchButton.Location = new System.Drawing.Point(600, 32);
			this.backToSearchButton.Name = "backToSearchButton";
			this.backToSearchButton.Size = new System.Drawing.Size(160, 60);
			this.backToSearchButton.TabIndex = 10;
			this.backToSearchButton.Text = "Back to Search";
			this.backToSearchButton.UseVisualStyleBackColor = false;
			this.backToSearchButton.Click += new EventHandler(this.backToSearchButton_Click);
			// 
			// authenticateChurchButton
			// 
			this.authenticateChurchButton.BackColor = Color.LightBlue;
			this.authenticateChurchButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.authenticateChurchButton.ForeColor = Color.Black;
			this.authenticateChurchButton.Location = new System.Drawing.Point(64, 432);
			this.authenticateChurchButton.Name = "authenticateChurchButton";
			this.authenticateChurchButton.Size = new System.Drawing.Size(288, 60);
			this.authenticateChurchButton.TabIndex = 11;
			this.authenticateChurchButton.Text = "Authenticate Church";
			this.authenticateChurchButton.UseVisualStyleBackColor = false;
			this.authenticateChurchButton.Click += new EventHandler(this.authenticateChurchButton_Click);
			// 
			// btnSelfOrAssisted
			// 
			this.btnSelfOrAssisted.BackColor = Color.LightBlue;
			this.btnSelfOrAssisted.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSelfOrAssisted.ForeColor = Color.Black;
			this.btnSelfOrAssisted.Location = new System.Drawing.Point(24, 32);
			this.btnSelfOrAssisted.Name = "btnSelfOrAssisted";
			this.btnSelfOrAssisted.Size = new System.Drawing.Size(288, 60);
			this.btnSelfOrAssisted.TabIndex = 12;
			this.btnSelfOrAssisted.Text = "Self or Assisted Check-in";
			this.btnSelfOrAssisted.UseVisualStyleBackColor = false;
			this.btnSelfOrAssisted.Click += new EventHandler(this.btnSelfOrAssisted_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = Color.Transparent;
			this.groupBox1.Controls.Add(this.changeActivityButton);
			this.groupBox1.Controls.Add(this.defaultActivityButton);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.ForeColor = Color.Cornsilk;
			this.groupBox1.Location = new System.Drawing.Point(40, 120);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(336, 184);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Activity Setup";
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = Color.Transparent;
			this.groupBox2.Controls.Add(this.btnCutter);
			this.groupBox2.Controls.Add(this.btnSetDefaultPrinter);
			this.groupBox2.Controls.Add(this.turnPrinterOffButton);
			this.groupBox2.Controls.Add(this.printTestButton);
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox2.ForeColor = Color.Cornsilk;
			this.groupBox2.Location = new System.Drawing.Point(424, 120);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(336, 324);
			this.groupBox2.TabIndex = 14;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Printer";
			// 
			// btnCutter
			// 
			this.btnCutter.BackColor = Color.LightBlue;
			this.btnCutter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCutter.ForeColor = Color.Black;
			this.btnCutter.Location = new System.Drawing.Point(24, 251);
			this.btnCutter.Name = "btnCutter";
			this.btnCutter.Size = new System.Drawing.Size(288, 60);
			this.btnCutter.TabIndex = 17;
			this.btnCutter.Text = "Turn Cutter On";
			this.btnCutter.UseVisualStyleBackColor = false;
			this.btnCutter.Click += new EventHandler(this.btnCutter_Click);
			// 
			// btnSetDefaultPrinter
			// 
			this.btnSetDefaultPrinter.BackColor = Color.LightBlue;
			this.btnSetDefaultPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSetDefaultPrinter.ForeColor = Color.Black;
			this.btnSetDefaultPrinter.Location = new System.Drawing.Point(24, 105);
			this.btnSetDefaultPrinter.Name = "btnSetDefaultPrinter";
			this.btnSetDefaultPrinter.Size = new System.Drawing.Size(288, 60);
			this.btnSetDefaultPrinter.TabIndex = 16;
			this.btnSetDefaultPrinter.Text = "Set Default Printer";
			this.btnSetDefaultPrinter.UseVisualStyleBackColor = false;
			this.btnSetDefaultPrinter.Click += new EventHandler(this.btnSetDefaultPrinter_Click);
			// 
			// turnPrinterOffButton
			// 
			this.turnPrinterOffButton.BackColor = Color.LightBlue;
			this.turnPrinterOffButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.turnPrinterOffButton.ForeColor = Color.Black;
			this.turnPrinterOffButton.Location = new System.Drawing.Point(24, 32);
			this.turnPrinterOffButton.Name = "turnPrinterOffButton";
			this.turnPrinterOffButton.Size = new System.Drawing.Size(288, 60);
			this.turnPrinterOffButton.TabIndex = 15;
			this.turnPrinterOffButton.Text = "Turn Print Functions Off";
			this.turnPrinterOffButton.UseVisualStyleBackColor = false;
			this.turnPrinterOffButton.Click += new EventHandler(this.turnPrinterOffButton_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = Color.Transparent;
			this.groupBox3.Controls.Add(this.btnSelfOrAssisted);
			this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox3.ForeColor = Color.Cornsilk;
			this.groupBox3.Location = new System.Drawing.Point(40, 328);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(336, 184);
			this.groupBox3.TabIndex = 14;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Application Setup";
			// 
			// MenuForm
			// 
			this.ActivityNameLabelVisible = true;
			this.ActivityTimeLabelVisible = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackButtonVisible = false;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.authenticateChurchButton);
			this.Controls.Add(this.backToSearchButton);
			this.Controls.Add(this.exitButton);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox3);
			this.HelpButtonVisible = false;
			this.HomeButtonVisible = false;
			this.MenuButtonVisible = false;
			this.Name = "MenuForm";
			this.Text = "Menu";
			this.Activated += new System.EventHandler(this.MenuForm_Activated);
			this.Controls.SetChildIndex(this.groupBox3, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.exitButton, 0);
			this.Controls.SetChildIndex(this.backToSearchButton, 0);
			this.Controls.SetChildIndex(this.authenticateChurchButton, 0);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private void SetCutter()
		{
			// The text names the action of the next click, so a cutter that is on shows "Turn
			// Cutter Off".
			btnCutter.Text = PrinterController.IsCutterOn ? "Turn Cutter Off" : "Turn Cutter On";
		}

		private void ApplyTheme()
		{
			this.exitButton.BackColor = Theme.ColorController.StandardBackColor;
			this.exitButton.ForeColor = Theme.ColorController.StandardFontColor;
			this.printTestButton.BackColor = Theme.ColorController.StandardBackColor;
			this.printTestButton.ForeColor = Theme.ColorController.StandardFontColor;
			this.changeActivityButton.BackColor = Theme.ColorController.StandardBackColor;
			this.changeActivityButton.ForeColor = Theme.ColorController.StandardFontColor;
			this.defaultActivityButton.BackColor = Theme.ColorController.StandardBackColor;
			this.defaultActivityButton.ForeColor = Theme.ColorController.StandardFontColor;
			this.backToSearchButton.BackColor = Theme.ColorController.ProcessBackColor;
			this.backToSearchButton.ForeColor = Theme.ColorController.ProcessFontColor;
			this.authenticateChurchButton.BackColor = Theme.ColorController.StandardBackColor;
			this.authenticateChurchButton.ForeColor = Theme.ColorController.StandardFontColor;
			this.btnSelfOrAssisted.BackColor = Theme.ColorController.StandardBackColor;
			this.btnSelfOrAssisted.ForeColor = Theme.ColorController.StandardFontColor;
			this.groupBox1.BackColor = Color.Transparent;
			this.groupBox1.ForeColor = Theme.ColorController.InformationalTextColor;
			this.groupBox2.BackColor = Color.Transparent;
			this.groupBox2.ForeColor = Theme.ColorController.InformationalTextColor;
			this.btnSetDefaultPrinter.BackColor = Theme.ColorController.StandardBackColor;
			this.btnSetDefaultPrinter.ForeColor = Theme.ColorController.StandardFontColor;
			this.turnPrinterOffButton.BackColor = Theme.ColorController.StandardBackColor;
			this.turnPrinterOffButton.ForeColor = Theme.ColorController.StandardFontColor;
			//cutter
			this.btnCutter.ForeColor = Theme.ColorController.StandardFontColor;
			this.btnCutter.BackColor = Theme.ColorController.StandardBackColor;
			// SetCutter runs here so that each activation also brings the cutter button text back
			// in line with the static flag.
			SetCutter();

			this.groupBox3.BackColor = Color.Transparent;
			this.groupBox3.ForeColor = Theme.ColorController.InformationalTextColor;
			// When the theme has no background image, the default image is used so the form never
			// keeps a stale one.
			if (Theme.ColorController.BackgroundImage != null)
			{
				BackgroundImage = Theme.ColorController.BackgroundImage;
			}
			else
			{
				BackgroundImage = Theme.ColorController.DefaultImage;
			}
		}

		private void SetPrinterSelectionForm()
		{
			// For each printer returned, a new check box is made: Name holds the printer's name,
			// Text holds its display info, a click goes to the selection form's handler, and only
			// the default printer starts checked.
			IList printers = PrinterUtil.GetPrinters();
			IList printerButtons = new ArrayList();
			CheckInItemFactory checkInItemFactory = new CheckInItemFactory(AppController);
			foreach (PrinterInfo printerInfo in printers)
			{
				TwoLineCheckBox printerButton = checkInItemFactory.CreatePrinterButton();
				printerButton.Name = printerInfo.Name;
				printerButton.Text = printerInfo.DisplayInfo;
				printerButton.Click += new EventHandler(AppController.PrinterSelectionForm.OnPrinterClick);
				if (printerInfo.IsDefault)
				{
					printerButton.Checked = true;
				}
				printerButtons.Add(printerButton);
			}

			// The list is assigned first and DoBinding is called after, so the binding uses this
			// new set of buttons.
			AppController.PrinterSelectionForm.PrinterSource = printerButtons;
			AppController.PrinterSelectionForm.DoBinding();
		}
	}
}
