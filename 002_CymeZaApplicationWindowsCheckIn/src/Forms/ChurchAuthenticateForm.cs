/*
 * Authenticates a kiosk church by user name, password and church code before check-in starts. The
 * click handler checks the three fields and asks the church web service for the matching user. On
 * a single match it fetches the church, stores an encoded church key in the current user's
 * registry, and switches to the login code form. The on-screen input pad types into whichever box
 * last got focus, and theme colors are reapplied on every activation.
 */
namespace CymeZa.Application.Windows.CheckIn.Forms
{
  using System;
  using System.Drawing;
  using System.ComponentModel;
  using System.Windows.Forms;
  using ChurchData;
  using CheckinTheme;
  using Theme = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme;
  using SwitchKioskControls;
  using SwitchKioskControls.textbox;
  using CymeZa.Common.Util;
  using Microsoft.Win32;

  public class ChurchAuthenticateForm : BaseForm
  {
    private Label errorMessageLabel;
    private KioskInputPad kioskInputPad;
    protected Label churchCodeLabel;
    private Label passwordNameLabel;
    private Label userNameLabel;
    protected AlphanumericTextBox churchCodeTextBox;
    protected AlphanumericTextBox passwordTextBox;
    protected AlphanumericTextBox userNameTextBox;
    private System.Windows.Forms.Button authenticateButton;
    private System.ComponentModel.Container components = null;

    public ChurchAuthenticateForm()
    {
      InitializeComponent();

      // Don't show the error message at first
      this.errorMessageLabel.Visible = false;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void textBox_Enter(object sender, System.EventArgs e)
    {
      try
      {
        // All three text boxes share this handler, so the pad follows focus. If sender is not a
        // KioskTextBox the cast throws, and the exception goes to handleException.
        kioskInputPad.CurrentTextBox = (KioskTextBox)sender;
      }
      catch (Exception ex)
      {
        AppController.handleException(ex, this);
      }
    }
    private void authenticateButton_Click(object sender, System.EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;

      try
      {
        // The later Length > 0 test decides whether an error is shown, so a stale message left
        // from a previous click would block this attempt.
        this.errorMessageLabel.Text = "";
        this.errorMessageLabel.Visible = false;
        string userName = this.userNameTextBox.Text.Trim();
        string password = EncryptionUtil.EncryptValue(this.passwordTextBox.Text.Trim(), CymeZa.Common.Enum.EncryptionValueType.FTUserPassword);
        string churchCode = this.churchCodeTextBox.Text.Trim();
        // Only the first missing field is reported. With both user name and church code blank, the
        // label says only "Please enter a User Name."
        if (userName.Length < 1)
          this.errorMessageLabel.Text = "     Please enter a User Name.";
        else if (password.Length < 1)
          this.errorMessageLabel.Text = "     Please enter a Password.";
        else if (churchCode.Length < 1)
          this.errorMessageLabel.Text = "     Please enter a Church Code.";

        if (this.errorMessageLabel.Text.Length > 0)
        {
          this.errorMessageLabel.Visible = true;
          this.Cursor = Cursors.Default;
          // The cursor is restored here because this early return skips the reset at the end of
          // the handler.
          return;
        }

        ChurchDataService churchDataService = null;

        Users users = null;
        try
        {
          churchDataService = AppController.ChurchSoap;
          users = churchDataService.FetchUsers(userName, password, churchCode, AppController.CheckInMachineId);
        }
        catch (Exception ex)
        {
          // A failed fetch leaves users null, so after the dialog the flow falls through to the
          // mismatch message below.
          MessageBox.Show(ex.ToString(), "Connection Error", MessageBoxButtons.OK);
        }

        // Exactly one row counts as a match. Zero rows, several rows or a failed fetch all produce
        // the "did not match" message.
        if (users != null && users.USERS.Rows.Count == 1)
        {//found church id

          Users.USERSRow user = (Users.USERSRow)users.USERS.Rows[0];
          int churchId = (int)users.USERS.Rows[0]["church_id"];
          // When this church's access right forbids check-in, the application exits instead of
          // continuing.
          if (AppController.GetAccessRight(churchId).IsCheckinAllowed == false)
          {
            AppController.ExitApp();
            return;
          }
          Church church = churchDataService.FetchChurch(churchId, AppController.CheckInMachineId);
          Church.CHURCHRow churchRow = church.CHURCH.FindByCHURCH_ID(churchId);
          // Add the authenticate code to the registry

          // Get the Church Code
          string churchCodeKey = churchDataService.EncodeChurch(churchId.ToString() + ":" + Environment.MachineName);

          // Try to store the church code in the registry
          try
          {
            // The key is written under the current user hive as value "CC". A registry failure
            // only shows a dialog, and login still proceeds.
            RegistryKey rk = Registry.CurrentUser;
            RegistryKey sk = rk.CreateSubKey("Software\\TorsaFen\\Checkin");
            sk.SetValue("CC", churchCodeKey);
          }
          catch (Exception ex)
          {
            MessageBox.Show(ex.ToString(), "Registry Error", MessageBoxButtons.OK);
          }

          // Set form's church
          AppController.Church = churchRow;

          AppController.LoginCodeForm.ResetChurchName();

          //clear the current activityCheckinLabel 
          AppController.CurrentActivityCheckinLabel = "";
          AppController.CurrentActivityInstanceCheckinLabel = "";
          //before switching over, reset ColorController in case the previous one had a merchant label
          Theme.ColorController.RestoreToDefault();
          // This runs after the default colors are restored, so the login form themes itself from
          // defaults rather than from the prior church's colors.
          AppController.LoginCodeForm.ApplyTheme();
          // Switch to the login form
          AppController.changeToForm(AppController.LoginCodeForm);
          // The machine id is fetched after the form switch. The call passes the encoded church
          // key, machine name, OS version, runtime version, app version and local time, and
          // replaces the id used in the earlier fetches.
          AppController.CheckInMachineId = AppController.ActivitySoap.FetchCheckInMachineId(churchId, churchCodeKey, Environment.MachineName.ToString(), Environment.OSVersion.ToString(), Environment.Version.ToString(), AppController.AppVersion, AppController.GetCurrentLocalTime().ToShortTimeString());
          if (AppController.UsePrinter)
            AppController.PrintController.LoadLogo();

        }//end of found church_id
        else this.errorMessageLabel.Text = "     User Name and Password did not match.  Please try again.";

        // This is also reached on success; the label is shown only if the mismatch text was set.
        if (this.errorMessageLabel.Text.Length > 0) this.errorMessageLabel.Visible = true;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK);
        AppController.handleException(ex, this);
      }
      this.Cursor = Cursors.Default;
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ChurchAuthenticateForm));
      this.errorMessageLabel = new System.Windows.Forms.Label();
      this.authenticateButton = new System.Windows.Forms.Button();
      this.kioskInputPad = new SwitchKioskControls.KioskInputPad();
      this.userNameTextBox = new SwitchKioskControls.textbox.AlphanumericTextBox();
      this.churchCodeTextBox = new SwitchKioskControls.textbox.AlphanumericTextBox();
      this.passwordTextBox = new SwitchKioskControls.textbox.AlphanumericTextBox();
      this.churchCodeLabel = new System.Windows.Forms.Label();
      this.passwordNameLabel = new System.Windows.Forms.Label();
      this.userNameLabel = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // errorMessageLabel
      // 
      this.errorMessageLabel.BackColor = System.Drawing.Color.Transparent;
      this.errorMessageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.errorMessageLabel.ForeColor = Theme.ColorController.ErrorTextColor;
      this.errorMessageLabel.Image = ((System.Drawing.Image)(resources.GetObject("errorMessageLabel.Image")));
      this.errorMessageLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.errorMessageLabel.Location = new System.Drawing.Point(32, 202);
      this.errorMessageLabel.Name = "errorMessageLabel";
      this.errorMessageLabel.Size = new System.Drawing.Size(736, 26);
      this.errorMessageLabel.TabIndex = 14;
      this.errorMessageLabel.Text = "     Error:  This is an error";
      this.errorMessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // authenticateButton
      // 
      this.authenticateButton.BackColor = Theme.ColorController.ProcessBackColor;
      this.authenticateButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.authenticateButton.ForeColor = Theme.ColorController.ProcessFontColor;
      this.authenticateButton.Location = new System.Drawing.Point(614, 22);
      this.authenticateButton.Name = "authenticateButton";
      this.authenticateButton.Size = new System.Drawing.Size(158, 60);
      this.authenticateButton.TabIndex = 12;
      this.authenticateButton.TabStop = false;
      this.authenticateButton.Text = "Authenticate Church";
      this.authenticateButton.Click += new System.EventHandler(this.authenticateButton_Click);
      // 
      // kioskInputPad
      // 
      this.kioskInputPad.BackColor = System.Drawing.Color.Transparent;
      this.kioskInputPad.CurrentTextBox = this.userNameTextBox;
      this.kioskInputPad.InputPadType = InputPadTypes.Alphanumeric;
      this.kioskInputPad.Location = new System.Drawing.Point(18, 228);
      this.kioskInputPad.Name = "kioskInputPad";
      this.kioskInputPad.Size = new System.Drawing.Size(760, 300);
      this.kioskInputPad.TabButtonVisible = true;
      this.kioskInputPad.TabIndex = 13;
      this.kioskInputPad.TabStop = false;
      // 
      // userNameTextBox
      // 
      this.userNameTextBox.AcceptsTab = true;
      this.userNameTextBox.BackColor = Theme.ColorController.TextBoxSelectedColor;
      this.userNameTextBox.CurrentCase = CaseTypes.Lower;
      this.userNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.userNameTextBox.InputPadType = InputPadTypes.Alphanumeric;
      this.userNameTextBox.Location = new System.Drawing.Point(344, 88);
      this.userNameTextBox.MaxLength = 16;
      this.userNameTextBox.Name = "userNameTextBox";
      this.userNameTextBox.Size = new System.Drawing.Size(162, 26);
      this.userNameTextBox.TabIndex = 1;
      this.userNameTextBox.Text = "";
      this.userNameTextBox.TextBoxValue = -1;
      this.userNameTextBox.Enter += new System.EventHandler(this.textBox_Enter);
      // 
      // churchCodeTextBox
      // 
      this.churchCodeTextBox.AcceptsTab = true;
      this.churchCodeTextBox.CurrentCase = CaseTypes.Upper;
      this.churchCodeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.churchCodeTextBox.InputPadType = InputPadTypes.Alphanumeric;
      this.churchCodeTextBox.Location = new System.Drawing.Point(344, 152);
      this.churchCodeTextBox.MaxLength = 50;
      this.churchCodeTextBox.Name = "churchCodeTextBox";
      this.churchCodeTextBox.Size = new System.Drawing.Size(162, 26);
      this.churchCodeTextBox.TabIndex = 3;
      this.churchCodeTextBox.Text = "";
      this.churchCodeTextBox.TextBoxValue = -1;
      this.churchCodeTextBox.Enter += new System.EventHandler(this.textBox_Enter);
      // 
      // passwordTextBox
      // 
      this.passwordTextBox.AcceptsTab = true;
      this.passwordTextBox.CurrentCase = CaseTypes.Lower;
      this.passwordTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.passwordTextBox.InputPadType = InputPadTypes.Alphanumeric;
      this.passwordTextBox.Location = new System.Drawing.Point(344, 120);
      this.passwordTextBox.MaxLength = 16;
      this.passwordTextBox.Name = "passwordTextBox";
      this.passwordTextBox.PasswordChar = '*';
      this.passwordTextBox.Size = new System.Drawing.Size(162, 26);
      this.passwordTextBox.TabIndex = 2;
      this.passwordTextBox.Text = "";
      this.passwordTextBox.TextBoxValue = -1;
      this.passwordTextBox.Enter += new System.EventHandler(this.textBox_Enter);
      // 
      // churchCodeLabel
      // 
      this.churchCodeLabel.BackColor = System.Drawing.Color.Transparent;
      this.churchCodeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.churchCodeLabel.ForeColor = Theme.ColorController.InformationalTextColor;
      this.churchCodeLabel.Location = new System.Drawing.Point(216, 152);
      this.churchCodeLabel.Name = "churchCodeLabel";
      this.churchCodeLabel.Size = new System.Drawing.Size(120, 23);
      this.churchCodeLabel.TabIndex = 20;
      this.churchCodeLabel.Text = "Church Code:";
      this.churchCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // passwordNameLabel
      // 
      this.passwordNameLabel.BackColor = System.Drawing.Color.Transparent;
      this.passwordNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.passwordNameLabel.ForeColor = Theme.ColorController.InformationalTextColor;
      this.passwordNameLabel.Location = new System.Drawing.Point(238, 120);
      this.passwordNameLabel.Name = "passwordNameLabel";
      this.passwordNameLabel.Size = new System.Drawing.Size(98, 23);
      this.passwordNameLabel.TabIndex = 19;
      this.passwordNameLabel.Text = "Password:";
      this.passwordNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // userNameLabel
      // 
      this.userNameLabel.BackColor = System.Drawing.Color.Transparent;
      this.userNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.userNameLabel.ForeColor = Theme.ColorController.InformationalTextColor;
      this.userNameLabel.Location = new System.Drawing.Point(238, 88);
      this.userNameLabel.Name = "userNameLabel";
      this.userNameLabel.Size = new System.Drawing.Size(98, 23);
      this.userNameLabel.TabIndex = 18;
      this.userNameLabel.Text = "User Name:";
      this.userNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ChurchAuthenticateForm
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.BackButtonVisible = false;
      this.ClientSize = new System.Drawing.Size(800, 600);
      this.Controls.Add(this.churchCodeTextBox);
      this.Controls.Add(this.passwordTextBox);
      this.Controls.Add(this.userNameTextBox);
      this.Controls.Add(this.churchCodeLabel);
      this.Controls.Add(this.passwordNameLabel);
      this.Controls.Add(this.userNameLabel);
      this.Controls.Add(this.errorMessageLabel);
      this.Controls.Add(this.authenticateButton);
      this.Controls.Add(this.kioskInputPad);
      this.Activated += new System.EventHandler(this.ChurchAuthenticateForm_Activated);
      this.HelpButtonVisible = false;
      this.HomeButtonVisible = false;
      this.Name = "ChurchAuthenticateForm";
      this.Text = "ChurchAuthenticate";
      this.Controls.SetChildIndex(this.kioskInputPad, 0);
      this.Controls.SetChildIndex(this.authenticateButton, 0);
      this.Controls.SetChildIndex(this.errorMessageLabel, 0);
      this.Controls.SetChildIndex(this.userNameLabel, 0);
      this.Controls.SetChildIndex(this.passwordNameLabel, 0);
      this.Controls.SetChildIndex(this.churchCodeLabel, 0);
      this.Controls.SetChildIndex(this.userNameTextBox, 0);
      this.Controls.SetChildIndex(this.passwordTextBox, 0);
      this.Controls.SetChildIndex(this.churchCodeTextBox, 0);
      this.ResumeLayout(false);
    }

    #endregion

    /// <summary>
    /// This repeats the designer's color settings so theme changes made since construction take
    /// effect. The user name box gets the selected color because it is the pad's initial target.
    /// </summary>
    private void ApplyTheme()
    {
      this.errorMessageLabel.BackColor = System.Drawing.Color.Transparent;
      this.errorMessageLabel.ForeColor = Theme.ColorController.ErrorTextColor;
      this.authenticateButton.BackColor = Theme.ColorController.ProcessBackColor;
      this.authenticateButton.ForeColor = Theme.ColorController.ProcessFontColor;
      this.userNameTextBox.BackColor = Theme.ColorController.TextBoxSelectedColor;
      this.passwordTextBox.BackColor = Theme.ColorController.TextBoxBackColor;
      this.churchCodeTextBox.BackColor = Theme.ColorController.TextBoxBackColor;
      this.churchCodeLabel.BackColor = System.Drawing.Color.Transparent;
      this.churchCodeLabel.ForeColor = Theme.ColorController.InformationalTextColor;
      this.passwordNameLabel.BackColor = System.Drawing.Color.Transparent;
      this.passwordNameLabel.ForeColor = Theme.ColorController.InformationalTextColor;
      this.userNameLabel.BackColor = System.Drawing.Color.Transparent;
      this.userNameLabel.ForeColor = Theme.ColorController.InformationalTextColor;
    }

    /// <summary>
    /// Runs every time the form is activated and applies the current theme.
    /// </summary>
    /// <param name="sender">The form that raised the Activated event.</param>
    /// <param name="e">The event arguments.</param>
    private void ChurchAuthenticateForm_Activated(object sender, System.EventArgs e)
    {
      // Remember the "Default" background image the first time
      if (Theme.ColorController.DefaultImage == null)
        Theme.ColorController.DefaultImage = this.BackgroundImage;
      ApplyTheme();
    }
  }
}
