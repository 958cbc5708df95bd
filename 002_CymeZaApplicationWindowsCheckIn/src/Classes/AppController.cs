/*
 * Coordinates the check-in kiosk. At startup it verifies the machine against a stored church code,
 * and it holds the session's shared data sets and settings. It also creates the application's
 * forms on demand, switches between them, and owns the SOAP service proxies. init must run first,
 * because ChurchId, the service cookies and the machine id all depend on the church row it loads;
 * until then ChurchId throws. Every form change goes through changeToForm, which resets the idle
 * clock the inactivity timer uses to fall back to the login form and later exit. Room-status
 * methods combine the last check-in data with a server query, handleException logs errors remotely
 * and steers the user to a search or login screen, and the time helpers convert between the
 * machine clock and the church and server time zones.
 */
#region Using Directives

using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.ActivityData;
using CymeZa.Application.Windows.CheckIn.ChurchData;
using CymeZa.Application.Windows.CheckIn.PeopleData;
using CymeZa.Application.Windows.CheckIn.SystemService;
using CymeZa.Application.Windows.CheckIn.Forms;
using CymeZa.Common.Church.Entity;
using CymeZa.Common.FTSystem.Enum;
using CymeZa.Common.Util;
using CymeZa.PrintServices.ZPL;
using System.Drawing;
using TimeZone = CymeZa.Common.Util.TimeZone;
using TimeZoneInfo = CymeZa.Common.Church.Entity.TimeZoneInfo;
using Setting = CymeZa.Common.FTSystem.Enum.Configuration.Setting;
using Church = CymeZa.Application.Windows.CheckIn.ChurchData.Church;

#endregion Using Directives

namespace CymeZa.Application.Windows.CheckIn.Classes
{
    /// <summary>
    /// Summary description for AppController.
    /// </summary>
    public class AppController
    {
        #region Constructor(s)

        /// <summary>
        /// Builds the inactivity timer and records construction time as the last activity. The
        /// timer is enabled here, so idle checks start before init has shown any form. A
        /// System.Windows.Forms.Timer raises Tick on the UI thread, which is what lets the tick
        /// handler hide and show forms directly.
        /// </summary>
        public AppController()
        {
            this._inactivityTimer = new System.Windows.Forms.Timer();
            this._inactivityTimer.Tick += new System.EventHandler(this.inactivityTimer_Tick);
            this._lastActivity = DateTime.Now;
            this._inactivityTimer.Interval = 300000; // 5 minutes
            this._inactivityTimer.Enabled = true;
        }

        /// <summary>
        /// Startup sequence run behind the splash screen. It reads the saved church code and
        /// printer settings from the current user's registry key and verifies the code with the
        /// church service. It then either registers this machine and opens the login form or, when
        /// verification fails, opens the church authentication form. Any exception that escapes the
        /// inner steps lands in the outer catch, which logs it and exits the application.
        /// </summary>
        public void init(SplashScreen splash)
        {
            try
            {

                splash.StartupMessageLabelText = "Verifying Church...";

                // Stored once here and reused as AppVersion when the machine registers below;
                // handleException reads the same setting directly rather than through this field.
                this._appVersion = System.Configuration.ConfigurationManager.AppSettings["AppVersion"];

                Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser;
                // Opened read-only. OpenSubKey returns null when the key does not exist yet, which
                // skips everything below and leaves churchVerified false, so the authentication
                // form is shown.
                registryKey = registryKey.OpenSubKey(@"Software\TorsaFen\Checkin", false);

                bool churchVerified = false;
                string churchCode = null;
                if (registryKey != null)
                {
                    // The stored code is passed unchanged to the church service; no local decoding
                    // is done here.
                    churchCode = (string)registryKey.GetValue("CC");
                    if (churchCode != null)
                    {
                        ChurchDataService churchSvc = null;
                        string resultString = null;
                        int keyIndex;
                        string thisChurchId, thisMachine;
                        try
                        {
                            // No church row is loaded yet, so the proxy carries only the machineID
                            // cookie, with value "0" because CheckInMachineId has not been
                            // fetched.
                            churchSvc = this.ChurchSoap;
                            resultString = churchSvc.DecodeChurch(churchCode);
                        }
                        catch (Exception e)
                        {
                            // Two message prefixes produced when the service cannot be reached are
                            // turned into a short connection notice; any other failure shows the
                            // full exception text. Either way the splash closes and the
                            // application exits, since the steps below cannot run without the
                            // decoded result.
                            string error = e.Message;
                            if (error.StartsWith("Client found response content type of 'text/html") ||
                                error.StartsWith("The underlying connection was closed"))
                            {
                                MessageBox.Show("Application having problems connecting to Lumencore servers.  Please contact support.",
                                    "Connection Error", MessageBoxButtons.OK);
                            }
                            else
                            {
                                MessageBox.Show(e.ToString(), "Connection Error", MessageBoxButtons.OK);
                            }
                            splash.Close();
                            System.Windows.Forms.Application.Exit();
                            return;
                        }

                        // The decoded result is split at its first colon into a church id and a
                        // machine name, e.g. "42:KIOSK-1" gives "42" and "KIOSK-1". With no colon,
                        // IndexOf returns -1, Substring throws and the outer catch ends startup; a
                        // non-numeric id makes int.Parse throw the same way.
                        keyIndex = resultString.IndexOf(":");
                        thisChurchId = resultString.Substring(0, keyIndex);
                        thisMachine = resultString.Substring(keyIndex + 1);


                        string thisMachineName = System.Environment.MachineName;

                        Church church = churchSvc.FetchChurch(int.Parse(thisChurchId), 0);

                        // Verification needs both a church row and an exact, case-sensitive match
                        // between this computer's name and the name carried in the code. A
                        // mismatch leaves churchVerified false and falls through to the
                        // authentication form.
                        if (church.CHURCH.Rows.Count > 0 && thisMachineName.Equals(thisMachine))
                        {
                            this._churchRow = (Church.CHURCHRow)church.CHURCH.Rows[0];
                            churchVerified = true;
                        }
                    }

                    // Printer settings are read whenever the registry key exists, even if the
                    // church did not verify, so they are in place before the authentication form
                    // is used.
                    string defaultPrinter = (string)registryKey.GetValue("Checkin Default Printer");
                    object cutterOn = registryKey.GetValue("Cutter On");
                    // A missing value means the cutter is off. A stored value that bool.Parse
                    // cannot read (anything but "True" or "False", any case) throws and aborts
                    // startup through the outer catch.
                    PrinterController.IsCutterOn = cutterOn != null && bool.Parse(cutterOn.ToString());

                    // An empty string is treated like a missing value, leaving
                    // PrintZPL.DefaultPrinter unchanged.
                    if (defaultPrinter != null && defaultPrinter != String.Empty)
                    {
                        this.LoadDefaultPrinter(defaultPrinter);
                    }
                }

                if (churchVerified)
                {
                    splash.StartupMessageLabelText = "Initializing Printer...";

                    if (this._usePrinter && PrintZPL.IsParallelPort()) // Only perform printer status test for parallel printers
                    {
                        this.PrintController.PrintTestPing();
                    }

                    // Guarded because PrintController returns null while printing is disabled.
                    if (this._usePrinter)
                    {
                        this.PrintController.LoadLogo();
                    }

                    // ChurchId is usable from here because _churchRow was set during verification.
                    // The returned id is stored before any later service call, so every proxy's
                    // machineID cookie carries it from then on. The time sent is the server-local
                    // short time, computed from the server time zone fetched on first use of
                    // ServerTimeZoneInfo.
                    this._checkInMachineId = this.ActivitySoap.FetchCheckInMachineId(
                        this.ChurchId,
                        churchCode,
                        System.Environment.MachineName,
                        System.Environment.OSVersion.ToString(),
                        System.Environment.Version.ToString(),
                        this.AppVersion,
                        this.GetCurrentServerLocalTime().ToShortTimeString());

                    // The login form becomes current directly rather than through changeToForm,
                    // because there is no previous form to hide yet.
                    this._currentForm = this.LoginCodeForm;
                    this.LoginCodeForm.Show();
                    this.LoginCodeForm.Activate();
                }
                else
                {
                    registryKey = Microsoft.Win32.Registry.CurrentUser;
                    // CreateSubKey opens the key for writing and creates it if absent; the
                    // returned key is not used further in this method.
                    registryKey = registryKey.CreateSubKey(@"Software\TorsaFen\Checkin");
                    ChurchAuthenticateForm caf = new ChurchAuthenticateForm();
                    this._currentForm = caf;
                    caf.AppController = this;
                    caf.MenuButtonVisible = false;
                    caf.Show();
                    caf.Activate();
                }

                // Checked after both branches, so when the flag is set a fresh authentication form
                // replaces whichever form was just made current; that earlier form is not closed
                // here.
                if (this.ResetChurchAuthentication)
                {
                    ChurchAuthenticateForm caf = new ChurchAuthenticateForm();
                    this._currentForm = caf;
                    caf.AppController = this;
                    caf.MenuButtonVisible = false;
                    caf.Show();
                    caf.Activate();
                }
            }
            catch (Exception e)
            {
                // Any startup failure updates the splash text, closes it, logs through
                // handleException with no form, and ends the application. If no church row was
                // loaded, handleException's own ChurchId read fails and it falls back to a message
                // box.
                splash.StartupMessageLabelText = "Initializing Failed...";
                splash.Close();
                this.handleException(e, null);
                System.Windows.Forms.Application.Exit();
            }
        }


        /// <summary>
        /// Stores the name in PrintZPL's static DefaultPrinter, which is shared across the process
        /// rather than held on this controller.
        /// </summary>
        public void LoadDefaultPrinter(string defaultPrinter)
        {
            PrintZPL.DefaultPrinter = defaultPrinter;
        }

        /// <summary>
        /// Recovery path: closes the current form, flashes a splash screen, then leaves an error
        /// message on the login form for the next sign-in. It does not rerun init, so the church
        /// row, machine id and cached data sets stay as they are. Errors here are logged, not
        /// rethrown.
        /// </summary>
        public void reinit()
        {
            try
            {
                this.killAllForms();

                SplashScreen f = new SplashScreen(this);
                f.Show();
                f.Refresh();

                // Uses the field rather than the LoginCodeForm property, so the login form must
                // already have been created.
                this._loginCodeForm.ErrorMessage = "An internal error has occurred and has been logged.  Please sign in.";
                f.Close();
            }
            catch (Exception e)
            {
                this.handleException(e, null);
            }
        }

        // I didn't want to be timing or refreshing (which inadvertently kills the timer) if we were printing
        // which can take some time.  disable the timer when printing and then enable upon return.
        public void StartInactiveTimer(bool flag)
        {
            // Starting or stopping the timer does not touch _lastActivity, so time spent while
            // stopped still counts toward the idle span once ticks resume.
            if (flag)
            {
                this._inactivityTimer.Start();
            }
            else
            {
                this._inactivityTimer.Stop();
            }

        }

        /// <summary>
        /// Runs on every tick and has two stages. Once the minutes count since the last form change
        /// reaches 20 and the session is not yet marked inactive, the current form is hidden and
        /// the login form shown. Once the session is marked inactive and the count reaches 45, the
        /// forms are closed and the application exits. For example, idle at 25 gives the login
        /// form, and a later tick at 45 exits. Any changeToForm call in between clears the mark and
        /// resets the clock.
        /// </summary>
        private void inactivityTimer_Tick(object sender, System.EventArgs e)
        {
            TimeSpan timeSinceLastActivity = DateTime.Now.Subtract(this._lastActivity);
            if (timeSinceLastActivity.Minutes >= 20 && !this._inactiveSession)
            {
                this._inactiveSession = true;
                if (this._currentForm != null)
                {
                    this._currentForm.Hide();
                }

                // Assigned directly instead of through changeToForm, so _lastActivity is not
                // refreshed and _inactiveSession stays true, which lets a later tick reach the
                // exit branch.
                this._currentForm = this.LoginCodeForm;
                this._currentForm.Visible = true;

                // Resets the flag that ChangeToChallengeForm sets, so the idle return to login
                // does not carry that state over.
                ScanningController.IsFromEsc = false;
            }
            else if (timeSinceLastActivity.Minutes >= 45 && this._inactiveSession)
            {
                // killApp closes the current and login forms; Exit then stops the message loop.
                this.killApp();
                System.Windows.Forms.Application.Exit();
            }
        }

        #endregion Constructor(s)

        #region Accessors (Get/Set Properties)

        /// <summary>
        /// Created on first access and cached. When UsePrinter is false and no controller exists
        /// yet, this returns null, which is why init checks _usePrinter before calling into it. A
        /// controller created while printing was on keeps being returned even if UsePrinter is
        /// later turned off.
        /// </summary>
        public PrintControllerDirect PrintController
        {
            get
            {
                if (this._printController == null)
                {
                    if (this._usePrinter)
                    {
                        this._printController = new PrintControllerDirect();
                        this._printController.AppController = this;
                    }
                }
                return this._printController;
            }
        }

        // activity service tables:
        public Activity ActivityDS
        {
            get { return this._activityDS; }
            set { this._activityDS = value; }
        }
        private Activity _activityDS;

        public CurrentActiveCheckins CurrentActiveCheckinsDS
        {
            get { return this._currentActiveCheckinsDS; }
            set { this._currentActiveCheckinsDS = value; }
        }
        private CurrentActiveCheckins _currentActiveCheckinsDS;

        // people service tables:
        public IndividualHouseholdSearch CurrentHouseholdDS
        {
            get { return this._currentHouseholdDS; }
            set { this._currentHouseholdDS = value; }
        }
        private IndividualHouseholdSearch _currentHouseholdDS;

        public ActiveCheckin ActiveCheckinDS
        {
            get { return this._activeCheckinDS; }
            set { this._activeCheckinDS = value; }
        }
        private ActiveCheckin _activeCheckinDS;

        /// <summary>
        /// Setting this also changes ChurchId and the cookies every service proxy sends on its next
        /// access.
        /// </summary>
        public Church.CHURCHRow Church
        {
            get { return this._churchRow; }
            set { this._churchRow = value; }
        }
        private Church.CHURCHRow _churchRow = null;

        public DataRow CurrentDefaultActiveCheckin
        {
            get { return this._currentDefaultActiveCheckin; }
            set { this._currentDefaultActiveCheckin = value; }
        }
        private DataRow _currentDefaultActiveCheckin = null;

        /// <summary>
        /// True while no default active check-in row has been assigned, including before any is
        /// chosen.
        /// </summary>
        public bool NoDefaultCheckin
        {
            get { return (this._currentDefaultActiveCheckin == null); }
        }

        public DataRow CurrentGlobalActivity
        {
            get { return this._currentGlobalActivity; }
            set { this._currentGlobalActivity = value; }
        }
        private DataRow _currentGlobalActivity = null;


        public bool IsGlobalActivity
        {
            get { return this._isGlobalActivity; }
            set { this._isGlobalActivity = value; }
        }
        private bool _isGlobalActivity = true;

        /// <summary>
        /// True only for ReturnHousehold, the default search type; ReturnIndividualOnly and
        /// QuickCheckin both give false.
        /// </summary>
        public bool ReturnAllHsdMembers
        {
            get
            {
                if (this._currentSearchType == SearchType.ReturnHousehold)
                    return true;
                else
                    return false;
            }
        }

        public bool UsePrinter
        {
            get { return this._usePrinter; }
            set { this._usePrinter = value; }
        }
        private bool _usePrinter = true;

        public bool IsVolunteerCheckin
        {
            get { return this._isVolunteerCheckin; }
            set { this._isVolunteerCheckin = value; }
        }
        private bool _isVolunteerCheckin = false;

        public bool IsNewHouseholdCheckin
        {
            get { return this._isNewHouseholdCheckin; }
            set { this._isNewHouseholdCheckin = value; }
        }
        private bool _isNewHouseholdCheckin = false;

        public bool ResetChurchAuthentication
        {
            get { return this._resetChurchAuthentication; }
            set { this._resetChurchAuthentication = value; }
        }
        private bool _resetChurchAuthentication = false;

        /// <summary>
        /// Read from and written to the registry through ScanningController on every access, with
        /// no caching here. A missing value reads as false; stored text that bool.Parse cannot read
        /// throws FormatException to the caller.
        /// </summary>
        public bool ShouldDisplayImage
        {
            get
            {
                object result = ScanningController.ReadFromRegistry("DisplayImage");
                return result != null && bool.Parse(result.ToString());
            }
            set { ScanningController.WriteToRegistry("DisplayImage", value); }
        }

        /// <summary>
        /// Same registry-backed pattern as ShouldDisplayImage, under its own value name.
        /// </summary>
        public bool RapidCheckin
        {
            get
            {
                object result = ScanningController.ReadFromRegistry("RapidCheckin");
                return result != null && bool.Parse(result.ToString());
            }
            set { ScanningController.WriteToRegistry("RapidCheckin", value); }
        }

        /// <summary>
        /// Hands out tag codes one at a time from a locally cached batch. When the cache is empty
        /// or not yet loaded, a new batch is fetched for this church and machine; a SOAP failure is
        /// logged instead of thrown. The first row is then removed and its code returned, so a
        /// batch of three gives three different codes and the fourth read fetches again. Returns
        /// null when the service sends an empty batch.
        /// </summary>
        public string NextSecureCode
        {
            get
            {
                try
                {
                    if (this._secureCodeDS == null || this._secureCodeDS.SECURE_CODE.Rows.Count < 1)
                    {
                        try
                        {
                            this._secureCodeDS = this.ActivitySoap.FetchNextTagCodes(this.ChurchId, this.CheckInMachineId);
                        }
                        catch (SoapException sox)
                        {
                            this.handleSoapException(sox, null);
                        }

                    }


                    // Any other exception, including one raised here when no batch could be
                    // loaded, is logged and rethrown by the outer catch.
                    if (this._secureCodeDS.SECURE_CODE.Rows.Count > 0)
                    {
                        SecureCode.SECURE_CODERow row = (SecureCode.SECURE_CODERow)this._secureCodeDS.SECURE_CODE.Rows[0];

                        string returnValue = row.SECURE_CODE;

                        // Removing the row before returning keeps one code from being handed out
                        // twice from the same batch; AcceptChanges commits the removal.
                        this._secureCodeDS.SECURE_CODE.RemoveSECURE_CODERow(row);
                        this._secureCodeDS.AcceptChanges();

                        return returnValue;
                    }
                    return null;

                }
                catch (Exception exception)
                {
                    this.handleException(exception, null);
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Same pop-from-cached-batch scheme as NextSecureCode, but with its own cache and the
        /// visitor tag-code call, so the two sequences never draw from each other's batch.
        /// </summary>
        public string NextVisitorSecureCode
        {
            get
            {
                try
                {
                    if (this._visitorSecureCodeDS == null || this._visitorSecureCodeDS.SECURE_CODE.Rows.Count < 1)
                    {
                        try
                        {
                            this._visitorSecureCodeDS = this.ActivitySoap.FetchNextVisitorTagCodes(this.ChurchId, this.CheckInMachineId);
                        }
                        catch (SoapException sox)
                        {
                            this.handleSoapException(sox, null);
                        }
                    }

                    if (this._visitorSecureCodeDS.SECURE_CODE.Rows.Count > 0)
                    {
                        SecureCode.SECURE_CODERow row = (SecureCode.SECURE_CODERow)this._visitorSecureCodeDS.SECURE_CODE.Rows[0];

                        string returnValue = row.SECURE_CODE;

                        this._visitorSecureCodeDS.SECURE_CODE.RemoveSECURE_CODERow(row);
                        this._visitorSecureCodeDS.AcceptChanges();

                        return returnValue;
                    }
                    return null;
                }
                catch (Exception exception)
                {
                    this.handleException(exception, null);
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Setting the text also pushes it onto the current form's activity name label, so a
        /// current form must already exist.
        /// </summary>
        public string CurrentActivityCheckinLabel
        {
            get
            {
                return this._currentActivityCheckinLabel;
            }
            set
            {
                this._currentActivityCheckinLabel = value;
                this._currentForm.ActivityNameLabelText = value;
            }
        }
        private string _currentActivityCheckinLabel = "";

        /// <summary>
        /// Mirrors CurrentActivityCheckinLabel for the current form's activity time label, with the
        /// same need for an existing current form.
        /// </summary>
        public string CurrentActivityInstanceCheckinLabel
        {
            get
            {
                return this._currentActivityInstanceCheckinLabel;
            }
            set
            {
                this._currentActivityInstanceCheckinLabel = value;
                this._currentForm.ActivityTimeLabelText = value;
            }
        }
        private string _currentActivityInstanceCheckinLabel = "";

        /// <summary>
        /// Zero until init registers the machine; handleException adds the machine id to its report
        /// only when it is positive.
        /// </summary>
        public int CheckInMachineId
        {
            get { return this._checkInMachineId; }
            set { this._checkInMachineId = value; }
        }
        private int _checkInMachineId = 0;

        public string AppVersion
        {
            get { return this._appVersion; }
            set { this._appVersion = value; }
        }

        /// <summary>
        /// Reads straight from the church row, so any access before a church is loaded throws
        /// NullReferenceException.
        /// </summary>
        public int ChurchId
        {
            get { return this._churchRow.CHURCH_ID; }
        }


        public SearchType CurrentSearchType
        {
            get { return this._currentSearchType; }
            set { this._currentSearchType = value; }
        }
        private SearchType _currentSearchType = SearchType.ReturnHousehold;

        public SearchMethod CurrentSearchMethod
        {
            get { return this._currentSearchMethod; }
            set { this._currentSearchMethod = value; }
        }
        private SearchMethod _currentSearchMethod = SearchMethod.Name;


        /// <summary>
        /// Fetched from the church service on first use and cached for the life of the controller.
        /// It passes int.MinValue where LocalTimeZoneInfo passes ChurchId.
        /// </summary>
        public TimeZoneInfo ServerTimeZoneInfo
        {
            get
            {
                if (this._serverTimeZoneInfo == null)
                {
                    ChurchDataService churchSoap = this.ChurchSoap;
                    this._serverTimeZoneInfo = churchSoap.FetchTimeZoneInfo(int.MinValue);
                }
                return this._serverTimeZoneInfo;
            }
        }
        private TimeZoneInfo _serverTimeZoneInfo;

        /// <summary>
        /// Cached after the first fetch for the loaded church; it needs a church row because
        /// ChurchId is read.
        /// </summary>
        public TimeZoneInfo LocalTimeZoneInfo
        {
            get
            {
                if (this._localTimeZoneInfo == null)
                {
                    ChurchDataService churchSoap = this.ChurchSoap;
                    this._localTimeZoneInfo = churchSoap.FetchTimeZoneInfo(this.ChurchId);
                }
                return this._localTimeZoneInfo;
            }
        }
        private TimeZoneInfo _localTimeZoneInfo;

        /// <summary>
        /// Fetched once. A null reply stays null and triggers another fetch on the next read; any
        /// other value, including an empty string, is kept.
        /// </summary>
        public string MonthDayPattern
        {
            get
            {
                if (this._monthDayPattern == null)
                {
                    ChurchDataService churchSoap = this.ChurchSoap;
                    this._monthDayPattern = churchSoap.GetChurchConfig(Setting.MonthDayPattern, this.ChurchId, int.MinValue);
                }
                return this._monthDayPattern;
            }
        }
        private string _monthDayPattern;

        /// <summary>
        /// Unlike the other cached settings, an empty value is fetched again too. Nothing is
        /// fetched while no church row is loaded, so null or empty is returned then.
        /// </summary>
        public string CultureName
        {
            get
            {
                if (this._cultureName == null || this._cultureName == String.Empty)
                {
                    ChurchDataService churchSoap = this.ChurchSoap;
                    if (this._churchRow != null)
                    {
                        this._cultureName = churchSoap.GetChurchConfig(Setting.Culture, this.ChurchId, int.MinValue);
                    }
                }
                return this._cultureName;
            }
        }
        private string _cultureName;

        /// <summary>
        /// Same fetch-once caching as MonthDayPattern, for the short time setting.
        /// </summary>
        public string ShortTimePattern
        {
            get
            {
                if (this._shortTimePattern == null)
                {
                    ChurchDataService churchSoap = this.ChurchSoap;
                    this._shortTimePattern = churchSoap.GetChurchConfig(Setting.ShortTimePattern, this.ChurchId, int.MinValue);
                }
                return this._shortTimePattern;
            }
        }
        private string _shortTimePattern;

        /// <summary>
        /// Cached on first read for the loaded church; GetAccessRight shares the same cache.
        /// </summary>
        public CheckinAccessRight AccessRight
        {
            get
            {
                if (this._accessRight == null)
                    this._accessRight = ChurchSoap.GetCheckinAccessRight(this.ChurchId);
                return this._accessRight;
            }
        }

        /// <summary>
        /// Only the first call through either this method or AccessRight uses its church id; later
        /// calls return the cached value whatever churchId is passed. For example,
        /// GetAccessRight(7) then GetAccessRight(9) both return church 7's rights.
        /// </summary>
        public CheckinAccessRight GetAccessRight(int churchId)
        {
            if (this._accessRight == null)
            {
                this._accessRight = ChurchSoap.GetCheckinAccessRight(churchId);
            }
            return this._accessRight;
        }

        private CheckinAccessRight _accessRight = null;

        /// <summary>
        /// Must be set before IsRoomAlreadyClosed or GetRLCStatus run, since they read its
        /// ACTIVE_DETAIL_CHECKIN table.
        /// </summary>
        public CheckinsForIndividual2 LastCheckin
        {
            get { return this._lastCheckin; }
            set { this._lastCheckin = value; }
        }
        private CheckinsForIndividual2 _lastCheckin;

        #endregion Accessors (Get/Set Properties)

        #region Forms

        /// <summary>
        /// Every form accessor here follows one pattern: create the form on first use, passing this
        /// controller, and create a new one when the cached instance has been disposed, as a closed
        /// form is. Callers always get a usable instance, but anything stored on a disposed form is
        /// lost.
        /// </summary>
        public SelfTagPrintingForm SelfTagPrintingForm
        {
            get
            {
                if (this._selfTagPrintingForm == null || this._selfTagPrintingForm.IsDisposed)
                    this._selfTagPrintingForm = new SelfTagPrintingForm(this);

                return this._selfTagPrintingForm;
            }
        }

        public ActivitySelectionForm ActivitySelectionForm
        {
            get
            {
                if (this._activitySelectionForm == null || this._activitySelectionForm.IsDisposed)
                {
                    this._activitySelectionForm = new ActivitySelectionForm(this);
                }
                return this._activitySelectionForm;
            }
        }

        /// <summary>
        /// Unlike the other form accessors this one has a setter, so the cached instance can be
        /// replaced; a null or disposed value is recreated on the next read.
        /// </summary>
        public CompletionForm CompletionForm
        {
            get
            {
                if (this._completionForm == null || this._completionForm.IsDisposed)
                {
                    this._completionForm = new CompletionForm(this);
                }
                return this._completionForm;
            }
            set { this._completionForm = value; }
        }

        public IndividualSelectionForm IndividualSelectionForm
        {
            get
            {
                if (this._individualSelectionForm == null || this._individualSelectionForm.IsDisposed)
                {
                    this._individualSelectionForm = new IndividualSelectionForm(this);
                }
                return this._individualSelectionForm;
            }
        }

        /// <summary>
        /// Several methods use the _loginCodeForm field directly instead of this property, so they
        /// depend on the form having been created through here first.
        /// </summary>
        public LoginCodeForm LoginCodeForm
        {
            get
            {
                if (this._loginCodeForm == null || this._loginCodeForm.IsDisposed)
                {
                    this._loginCodeForm = new LoginCodeForm(this);
                }
                return this._loginCodeForm;
            }
        }

        public MenuForm MenuForm
        {
            get
            {
                if (this._menuForm == null || this._menuForm.IsDisposed)
                {
                    this._menuForm = new MenuForm(this);
                }
                return this._menuForm;
            }
        }

        public SearchForm SearchForm
        {
            get
            {
                if (this._searchForm == null || this._searchForm.IsDisposed)
                {
                    this._searchForm = new SearchForm(this);
                }
                return this._searchForm;
            }
        }

        public NewHouseholdForm NewHouseholdForm
        {
            get
            {
                if (this._newHouseholdForm == null || this._newHouseholdForm.IsDisposed)
                {
                    this._newHouseholdForm = new NewHouseholdForm(this);
                }
                return this._newHouseholdForm;
            }
        }

        public NewIndividualForm NewIndividualForm
        {
            get
            {
                if (this._newIndividualForm == null || this._newIndividualForm.IsDisposed)
                {
                    this._newIndividualForm = new NewIndividualForm(this);
                }
                return this._newIndividualForm;
            }
        }

        public OneTimeVisitorForm OneTimeVisitorForm
        {
            get
            {
                if (this._oneTimeVisitorForm == null || this._oneTimeVisitorForm.IsDisposed)
                {
                    this._oneTimeVisitorForm = new OneTimeVisitorForm(this);
                }
                return this._oneTimeVisitorForm;
            }
        }

        public EditIndividualForm EditIndividualForm
        {
            get
            {
                if (this._editIndividualForm == null || this._editIndividualForm.IsDisposed)
                {
                    this._editIndividualForm = new EditIndividualForm(this);
                }
                return this._editIndividualForm;
            }
        }

        public DefaultActivityForm DefaultActivityForm
        {
            get
            {
                if (this._defaultActivityForm == null || this._defaultActivityForm.IsDisposed)
                {
                    this._defaultActivityForm = new DefaultActivityForm(this);
                }
                return this._defaultActivityForm;
            }
        }

        public EditHouseholdCommunicationForm EditHouseholdCommunicationForm
        {
            get
            {
                if (this._editHouseholdCommunicationForm == null || this._editHouseholdCommunicationForm.IsDisposed)
                {
                    this._editHouseholdCommunicationForm = new EditHouseholdCommunicationForm(this);
                }
                return this._editHouseholdCommunicationForm;
            }
        }
        public EditPagerForm EditPagerForm
        {
            get
            {
                if (this._editPagerForm == null || this._editPagerForm.IsDisposed)
                {
                    this._editPagerForm = new EditPagerForm(this);
                }
                return this._editPagerForm;
            }
        }


        public SelfActivitySelectionForm SelfActivitySelectionForm
        {
            get
            {
                if (this._selfActivitySelectionForm == null || this._selfActivitySelectionForm.IsDisposed)
                {
                    this._selfActivitySelectionForm = new SelfActivitySelectionForm(this);
                }
                return this._selfActivitySelectionForm;
            }
        }

        public ScanningForm ScanningForm
        {
            get
            {
                if (this._scanningForm == null || this._scanningForm.IsDisposed)
                {
                    this._scanningForm = new ScanningForm(this);
                }
                return this._scanningForm;
            }
        }

        public SwitchForm SwitchForm
        {
            get
            {
                if (this._switchForm == null || this._switchForm.IsDisposed)
                {
                    this._switchForm = new SwitchForm(this);
                }
                return this._switchForm;
            }
        }

        /// <summary>
        /// Set only by init, the inactivity tick and changeToForm; other code reads it through this
        /// property.
        /// </summary>
        public BaseForm CurrentForm
        {
            get { return this._currentForm; }
        }
        private BaseForm _currentForm;

        /// <summary>
        /// Marks the scanning state as coming from escape, records the form to roll back to, flags
        /// the login form as a change-form request and sets its default focus, all before switching
        /// to it.
        /// </summary>
        public void ChangeToChallengeForm(BaseForm form)
        {
            ScanningController.IsFromEsc = true;
            ScanningController.RollbackForm = form;
            this.LoginCodeForm.IsChangeForm = true;
            this.LoginCodeForm.SetDefaultFocus();
            changeToForm(LoginCodeForm);

        }

        /// <summary>
        /// Returns null when the people service has no image bytes for the individual; otherwise
        /// decodes the bytes with Image.FromStream.
        /// </summary>
        public Image GetIndividualImage(int individualId, int churchId)
        {
            Image image = null;
            byte[] imageBytes = this.PeopleSoap.FetchIndividualImage(individualId, churchId);

            if (imageBytes != null)
            {
                using (MemoryStream ms = new MemoryStream(imageBytes))
                {
                    image = Image.FromStream(ms);
                }
            }
            return image;
        }

        public HouseholdSelectionForm HouseholdSelectionForm
        {
            get
            {
                if (this._householdSelectionForm == null || this._householdSelectionForm.IsDisposed)
                {
                    this._householdSelectionForm = new HouseholdSelectionForm(this);
                }
                return this._householdSelectionForm;
            }
        }

        public SelfCheckinFinishForm SelfCheckinFinishForm
        {
            get
            {
                if (this._selfCheckinFinishForm == null || this._selfCheckinFinishForm.IsDisposed)
                {
                    this._selfCheckinFinishForm = new SelfCheckinFinishForm(this);
                }
                return this._selfCheckinFinishForm;
            }
        }

        public PrinterSelectionForm PrinterSelectionForm
        {
            get
            {
                if (this._printerSelectionForm == null || this._printerSelectionForm.IsDisposed)
                {
                    this._printerSelectionForm = new PrinterSelectionForm(this);
                }
                return this._printerSelectionForm;
            }
        }

        /// <summary>
        /// Central screen switch. It clears the inactive mark, then does nothing more if the
        /// current form is the login form in its error state. Otherwise edit forms reload their
        /// data, the target is enabled and shown, pending messages are processed, the old form is
        /// hidden, the target becomes current and the idle clock is reset. Failures go to
        /// handleException.
        /// </summary>
        public void changeToForm(BaseForm aForm)
        {
            try
            {
                this._inactiveSession = false;
                // Proceeds unless the login form is current and showing an error. From the search
                // form any target proceeds; from the login form with IsError true, nothing
                // changes.
                if (!this._currentForm.Equals(this.LoginCodeForm) || !this.LoginCodeForm.IsError)
                {
                    if (aForm is IndividualEditBaseForm)
                    {
                        IndividualEditBaseForm myForm = (IndividualEditBaseForm)aForm;
                        // LoadForm runs before Show so the edit form opens with its data already
                        // loaded.
                        myForm.LoadForm();
                    }
                    aForm.Enabled = true;
                    aForm.Show();
                    // Lets the new form paint before the old one is hidden, so there is no moment
                    // with no window visible.
                    System.Windows.Forms.Application.DoEvents();
                    // Switching to the form that is already current just re-shows it without
                    // hiding anything.
                    if (!aForm.Equals(this._currentForm))
                    {
                        this._currentForm.Hide();
                        this._currentForm = aForm;
                    }
                    // Only a completed switch resets the clock the inactivity timer measures.
                    this._lastActivity = DateTime.Now;
                }
            }
            catch (Exception exception)
            {
                this.handleException(exception, null);
            }
        }

        /// <summary>
        /// Shows a licensing error with a single OK button and exits once it is dismissed.
        /// </summary>
        public void ExitApp()
        {
            DialogResult dialogResult = MessageBox.Show(
                "Your church is not licensed for Lumencore Check-in.\r\nPlease contact Lumencore Systems Sales for information on how to purchase this feature."
                , "Exit Application", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (dialogResult == DialogResult.OK)
                System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Closes only the current form, and only if it still exists and is visible; other cached
        /// forms are left alone. A CheckinException raised while closing is handed to its own
        /// kill-and-log handling.
        /// </summary>
        private void killAllForms()
        {
            try
            {
                if (this._currentForm != null && !this._currentForm.IsDisposed && this._currentForm.Visible)
                    this._currentForm.Close();
            }
            catch (CheckinException ce)
            {
                ce.killAppAndLog(this);
            }
        }

        /// <summary>
        /// Closes the current form, then the login form if it is still visible; a CheckinException
        /// is logged rather than rethrown.
        /// </summary>
        public void killApp()
        {
            try
            {
                this.killAllForms();
                if (this.LoginCodeForm.Visible)
                    this._loginCodeForm.Close();
            }
            catch (CheckinException ce)
            {
                ce.logError();
            }
        }

        #endregion Forms

        #region Room Status stuff

        /// <summary>
        /// Determine if the room is Closed then:
        /// 
        /// Check overriding condition if row is overridden (person is on a CIC/RL than his current one).
        /// if row is overridden then return the row as open (otherwise calling function will show closed view)
        /// </summary>
        /// <param name="checkInForEdit"></param>
        /// <param name="activeDetailCheckin"></param>
        /// <returns>open/closed status</returns>
        public bool RoomOpen(CheckInForEdit checkInForEdit, DataRow activeDetailCheckin)
        {
            // Passes 0 as the assignment detail id, so in the three-argument overload only the
            // general-detail test can mark the row as the same activity.
            return this.RoomOpen(checkInForEdit, activeDetailCheckin, 0);
        }

        /// <param name="activityDetailIDFromAssignment">Current Activity DetailID.  It could be different for Checkin Assignments</param>
        public bool RoomOpen(CheckInForEdit checkInForEdit, DataRow activeDetailCheckin, int activityDetailIDFromAssignment)
        {
            // Starts from the row's IS_OPEN flag, unboxed directly, so a DBNull value throws
            // InvalidCastException. A closed room counts as open only when the row is for the same
            // activity detail and the check-in's closed-room override is set. Same detail means
            // the assignment detail id matches the row, or the check-in is general (DetailType 0)
            // and its own detail id matches. Example: row closed, detail 15, assignment id 15,
            // override true gives open; with override false it stays closed.
            bool isOpen = (bool)activeDetailCheckin["IS_OPEN"];
            if (!isOpen)
            {
                bool sameActivityDetail = false;
                if (activityDetailIDFromAssignment == (int)activeDetailCheckin["ACTIVITY_DETAIL_ID"] ||
                    ((int)checkInForEdit.DetailType == 0 && checkInForEdit.ActivityDetailId == (int)activeDetailCheckin["ACTIVITY_DETAIL_ID"]))
                {
                    //as long as we are in same activity (activitydetailid) by general or assignment
                    sameActivityDetail = true;
                }


                bool isOverridden = this.IsAssignmentOverridden(checkInForEdit);
                // Non-short-circuit &, but both operands are already computed, so it acts as a
                // plain logical and.
                if (sameActivityDetail & isOverridden)
                {
                    isOpen = true;
                }
            }
            return isOpen;
        }

        /// <summary>
        /// Expects at least two ids: the active check-in id first, the activity detail id second.
        /// It scans LastCheckin's detail rows and reports closed for the first matching row; no
        /// match returns false, meaning not known to be closed.
        /// </summary>
        public bool IsRoomAlreadyClosed(params int[] ids)
        {
            foreach (DataRow row in this.LastCheckin.Tables["ACTIVE_DETAIL_CHECKIN"].Rows)
            {
                if (ids[0] == (int)row["ACTIVE_CHECKIN_ID"] && ids[1] == (int)row["ACTIVITY_DETAIL_ID"])
                {
                    return !(bool)row["IS_OPEN"];
                }
            }
            return false;
        }

        /// <returns>
        /// Hashtable where key would be a int[] containing the (ActiveCheckinId, ActivityDetailId)
        /// value being a bool indication status for the room open/closed
        /// </returns>
        public Hashtable GetRLCStatus(Hashtable checkins)
        {
            // Sends one batch query covering every check-in that GetCheckedInInstance selects and
            // maps each returned row to its open state. Keys are fresh int[] arrays, which a
            // Hashtable compares by reference, so entries can be enumerated but not looked up with
            // another array holding the same values. When nothing qualifies, an empty table is
            // returned without calling the service.
            Hashtable checkedInInstance = this.GetCheckedInInstance(checkins);

            // result holder
            Hashtable ht = new Hashtable();

            if (checkedInInstance.Count > 0)
            {
                StringBuilder activeCheckinIds = new StringBuilder();
                StringBuilder activityDetailIds = new StringBuilder();

                // Keys and values are appended in the same loop, so the two comma lists stay
                // aligned by position; e.g. {12: 5, 13: 7} gives "12,13" and "5,7", in whatever
                // order the table enumerates.
                foreach (DictionaryEntry de in checkedInInstance)
                {
                    activeCheckinIds.Append(de.Key.ToString()).Append(',');
                    activityDetailIds.Append(de.Value.ToString()).Append(',');
                }

                // Drops the trailing comma; the Count check above guarantees at least one entry,
                // so Length is never zero here.
                string sActiveCheckinIds = activeCheckinIds.Remove(activeCheckinIds.Length - 1, 1).ToString();
                string sActivityDetailIds = activityDetailIds.Remove(activityDetailIds.Length - 1, 1).ToString();

                // Reads the id by column name rather than through ChurchId; both come from the
                // same row.
                int churchId = (int)this._churchRow["church_id"];

                ActiveDetailCheckinStatus myClosedCheckinStatus =
                    this.ActivitySoap.FetchActiveDetailCheckinStatus(churchId, sActiveCheckinIds, sActivityDetailIds);

                foreach (DataRow row in myClosedCheckinStatus.ACTIVE_DETAIL_CHECKIN.Rows)
                {
                    object status = row["IS_OPEN"];
                    object detailId = row["ACTIVITY_DETAIL_ID"];

                    int[] idPair = new int[]
                                       {
                                           (int) row["ACTIVE_CHECKIN_ID"]
                                           ,
                                           (int) row["ACTIVITY_DETAIL_ID"]
                                       };

                    // A null IS_OPEN counts as closed; otherwise the value's text is trimmed and
                    // parsed, so surrounding spaces do not matter.
                    if (status != DBNull.Value && bool.Parse(status.ToString().Trim()))
                    {
                        ht[idPair] = true;
                    }
                    else
                    {
                        ht[idPair] = false;
                    }
                }
            }

            return ht;
        }

        /// <summary>
        /// Empty input, or input where no check-in qualifies for a status query, returns false
        /// without a service call.
        /// </summary>
        public bool HasClosedRoom(Hashtable checkins)
        {
            // this is also our main entry-point into query the server so no worries about accessing to many times.
            Hashtable statuses = GetRLCStatus(checkins);

            // if one of the status is false then we have a closed room
            foreach (DictionaryEntry de in statuses)
            {
                if (((bool)de.Value) == false)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Maps active check-in id to activity detail id for the check-ins that need a server
        /// status check: checked in, not overridden for closed rooms, and not already marked closed
        /// in LastCheckin. Input values must be CheckInForEdit objects and keys int active check-in
        /// ids, or the casts throw InvalidCastException.
        /// </summary>
        private Hashtable GetCheckedInInstance(Hashtable checkins)
        {
            Hashtable ht = new Hashtable();
            foreach (DictionaryEntry de in checkins)
            {
                CheckInForEdit cife = (CheckInForEdit)de.Value;

                if (this.IsNotAssignmentOverridden(cife))
                {
                    int activeCheckinId = (int)de.Key;
                    int activityDetailId = cife.ActivityDetailId;

                    // Keys come from a Hashtable, so each id appears once and Add cannot hit a
                    // duplicate.
                    if (cife.IsCheckedIn && !this.IsRoomAlreadyClosed(new int[] { activeCheckinId, activityDetailId }))
                        ht.Add(int.Parse(de.Key.ToString()), cife.ActivityDetailId);
                }
            }
            return ht;
        }

        /// <summary>
        /// Check the INDIVIDUAL_PREFS_OVERRIDE_CLOSED_ROOM value in the row.
        /// 
        /// Returns true when the value is missing or false.
        /// </summary>
        /// <param name="checkInForEdit"></param>
        public bool IsNotAssignmentOverridden(CheckInForEdit checkInForEdit)
        {
            // The column is read through ActiveCheckinRow, so that row must contain it or the
            // indexer throws.
            object value = checkInForEdit.ActiveCheckinRow["INDIVIDUAL_PREFS_OVERRIDE_CLOSED_ROOM"];
            return (value == System.DBNull.Value || (bool)value == false);
        }

        ///<summary>
        ///check to see if the associated checkin is overriden or not.
        ///</summary>
        public bool IsAssignmentOverridden(CheckInForEdit cife)
        {
            return !(this.IsNotAssignmentOverridden(cife));
        }

        /// <summary>
        /// Uses the cached AccessRight, so only the first use costs a service call.
        /// </summary>
        public bool IsQualifiedForSelfCheckIn()
        {
            return this.AccessRight.IsSelfCheckinAllowed;
        }
        #endregion

        #region Static Properties/Fields

        /// <summary>
        /// Static, process-wide colors and fonts; the fonts are created once when the class is
        /// first used and are not disposed here.
        /// </summary>
        public static readonly Color GeneralColor = Color.PowderBlue;
        public static readonly Color GeneralSelectColor = Color.LightCyan;
        public static readonly Color GeneralDisableColor = Color.LightGray;

        public static readonly Color AssignmentColor = Color.LightGreen;
        public static readonly Color AssignmentSelectColor = Color.FromArgb(192, 255, 192);

        public static readonly Color ScrollEnableColor = SystemColors.Control;
        public static readonly Color ScrollDisableColor = SystemColors.ControlDark;

        public static readonly Font SmallFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
        public static readonly Font SmallBoldFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
        public static readonly Font MedFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));

        public static readonly Color NextFormColor = Color.FromArgb(255, 255, 128);


        public enum ComparisonOperator
        {
            EqualTo
            ,
            NotEqualTo
        }

        public enum SearchType
        {
            ReturnHousehold
            ,
            ReturnIndividualOnly
            ,
            QuickCheckin
        }

        public enum SearchMethod
        {
            Name
            ,
            Phone
            ,
            TagCode
            ,
            BarCode
            ,
            ConfirmationCode
            ,
            Invalid
        }


        #endregion Static Properties/Fields

        #region Errors

        /// <summary>
        /// Uses the current form both as the form name in the report and for deciding where to
        /// navigate after logging.
        /// </summary>
        public void handleException(System.Exception exception)
        {
            this.handleException(exception, this._currentForm);
        }

        public void handleException(System.Exception exception, BaseForm currentForm)
        {
            this.handleException(exception, currentForm, null);
        }

        /// <summary>
        /// Builds one error record with machine, runtime, memory and exception details plus
        /// check-in context. It sends the record to the error tracking service, then moves the user
        /// to the search form with an error notice, or to the login form in error state. Nothing is
        /// thrown to the caller: if any step fails, including the service call, the catch shows the
        /// message and appSpecific text in a message box.
        /// </summary>
        public void handleException(System.Exception exception, BaseForm currentForm, string appSpecific)
        {
            try
            {
                Error error = new Error();
                Error.ErrorDataRow myRow = error.ErrorData.NewErrorDataRow();
                myRow.ErrorDateTime = System.DateTime.Now;
                myRow.ApplicationId = 1;
                if (currentForm != null)
                {
                    myRow.PageOrForm = currentForm.Name;
                }
                myRow.Machine = System.Environment.MachineName;
                myRow.OS = System.Environment.OSVersion.ToString();
                myRow.CLR = System.Environment.Version.ToString();
                myRow.User = System.Environment.UserName;
                myRow.UserDomain = System.Environment.UserDomainName;
                long memory = System.Environment.WorkingSet;
                // Working-set bytes are divided by 1,024,000 in integer math, e.g. 52,428,800
                // bytes gives 51, reported as "51 MB".
                memory /= 1024000;
                myRow.Memory = memory.ToString("g") + " MB";
                myRow.Message = exception.Message;
                if (exception.InnerException != null)
                {
                    myRow.Inner = exception.InnerException.ToString();
                }
                if (exception.HelpLink != null) myRow.HelpLink = exception.HelpLink;

                if (exception.TargetSite != null) myRow.TargetSite = exception.TargetSite.ToString();
                if (exception.Source != null) myRow.Source = exception.Source;
                myRow.Exception = exception.ToString();
                if (exception.StackTrace != null) myRow.StackTrace = exception.StackTrace;
                myRow.SystemStackTrace = System.Environment.StackTrace.ToString();
                myRow.ErrorType = exception.GetType().ToString();

                // Context fields are joined with "<br>" separators, and each is added only when
                // its data is present.
                string appSpecificResult = "Version: " + System.Configuration.ConfigurationManager.AppSettings["AppVersion"];
                if (this._checkInMachineId > 0)
                {
                    appSpecificResult += "<br>Check-in Machine: " + this._checkInMachineId.ToString();
                }
                if (this._churchRow != null)
                {
                    appSpecificResult += "<br>Church: " + this._churchRow.CHURCH_NAME + " (" + this._churchRow.CHURCH_ID.ToString() + ")";
                }
                // Reading the SearchForm property creates the search form if needed, so
                // _searchForm is non-null when the navigation below tests it.
                if (this.SearchForm != null && this.SearchForm.LastSearch != null && this.SearchForm.LastSearch.Length > 0)
                {
                    appSpecificResult += "<br>Last Search: " + this.SearchForm.LastSearch;
                }
                // Expects the data set to have a "Household" table; only the first household row
                // is reported.
                if (this.CurrentHouseholdDS != null && this.CurrentHouseholdDS.Tables["Household"].Rows.Count > 0)
                {
                    DataRow hsd = this.CurrentHouseholdDS.Tables["Household"].Rows[0];
                    appSpecificResult += "<br>Household: " + hsd["household_id"]?.ToString() + " - " + hsd["household_name"]?.ToString();
                }
                if (appSpecific != null)
                {
                    appSpecificResult += "<br>" + appSpecific;
                }

                myRow.ApplicationSpecificInfo = appSpecificResult;
                myRow.Browser = "n/a";
                myRow.IP = "n/a";

                error.ErrorData.Rows.Add(myRow);

                // ChurchId throws when no church row is loaded, which sends the whole method to
                // the message-box fallback.
                this.ErrorTrackSoap.HandleException(error, this.ChurchId);

                // Navigation is skipped when there is no current form yet, or when the form in
                // question is the login form, so an error on the login screen leaves the user
                // there.
                if (this._currentForm != null && !(currentForm ?? this._currentForm).Equals(this._loginCodeForm))
                {
                    if (this._searchForm != null)
                    {
                        this.changeToForm(this._searchForm);
                        this._searchForm.ShowApplicationError();
                    }
                    else
                    {
                        this._loginCodeForm.IsError = true;
                        this.changeToForm(this._loginCodeForm);
                    }
                }

                System.Diagnostics.Debug.WriteLine(exception.ToString());
                // Set on every logged error, so the next sign-in screen asks for a restart.
                this._loginCodeForm.ErrorMessage = "Application Error: Please enter Activity Code to restart";
            }
            catch
            {
                MessageBox.Show(exception.Message + " @ " + appSpecific, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wraps handleException and writes anything it still throws to debug output, so SOAP
        /// failures in getters such as NextSecureCode stop here.
        /// </summary>
        public void handleSoapException(SoapException sox, BaseForm currentForm)
        {
            try
            {
                this.handleException(sox, currentForm);
            }
            catch (System.Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.ToString());
            }
        }

        #endregion Errors

        #region WebServices

        /// <summary>
        /// Returns one cached proxy but refreshes its cookies on every access: churchID and
        /// churchCode once a church is loaded, and machineID always. The cookies therefore follow
        /// the current church row and machine id without recreating the proxy; before registration
        /// machineID is "0".
        /// </summary>
        public ChurchDataService ChurchSoap
        {
            get
            {
                if (this._churchSOAP == null)
                {
                    this._churchSOAP = new ChurchDataService();
                }

                if (this._churchRow != null)
                {
                    this.SetCookie(this._churchSOAP, "churchID", this.ChurchId.ToString());
                    this.SetCookie(this._churchSOAP, "churchCode", this._churchRow.CHURCH_CODE);
                }
                this.SetCookie(this._churchSOAP, "machineID", this.CheckInMachineId.ToString());

                return this._churchSOAP;
            }
        }

        /// <summary>
        /// Same cached-proxy, refreshed-cookie pattern as ChurchSoap, for the activity service.
        /// </summary>
        public ActivityDataService ActivitySoap
        {
            get
            {
                if (this._activitySOAP == null)
                {
                    this._activitySOAP = new ActivityDataService();
                }

                if (this._churchRow != null)
                {
                    this.SetCookie(this._activitySOAP, "churchID", this.ChurchId.ToString());
                    this.SetCookie(this._activitySOAP, "churchCode", this._churchRow.CHURCH_CODE);
                }
                this.SetCookie(this._activitySOAP, "machineID", this.CheckInMachineId.ToString());

                return this._activitySOAP;
            }
        }

        /// <summary>
        /// Same cached-proxy, refreshed-cookie pattern as ChurchSoap, for the people service.
        /// </summary>
        public PeopleDataService PeopleSoap
        {
            get
            {
                if (this._peopleSOAP == null)
                {
                    this._peopleSOAP = new PeopleDataService();
                }

                if (this._churchRow != null)
                {
                    this.SetCookie(this._peopleSOAP, "churchID", this.ChurchId.ToString());
                    this.SetCookie(this._peopleSOAP, "churchCode", this._churchRow.CHURCH_CODE);
                }
                this.SetCookie(this._peopleSOAP, "machineID", this.CheckInMachineId.ToString());

                return this._peopleSOAP;
            }
        }
        /// <summary>
        /// Sends churchID and machineID but, unlike the other proxies, no churchCode cookie.
        /// </summary>
        public SystemService.SystemService ErrorTrackSoap
        {
            get
            {
                if (this._errorTrackSoap == null)
                {
                    this._errorTrackSoap = new SystemService.SystemService();
                }

                if (this._churchRow != null) this.SetCookie(this._errorTrackSoap, "churchID", this.ChurchId.ToString());
                this.SetCookie(this._errorTrackSoap, "machineID", this.CheckInMachineId.ToString());

                return this._errorTrackSoap;
            }
        }

        #region CookieHelpers

        /// <summary>
        /// The cookie is scoped to the proxy's current Url; new Uri throws if that Url is not an
        /// absolute address.
        /// </summary>
        private void AddCookie(SoapHttpClientProtocol request, string key, string value)
        {
            if (request.CookieContainer == null) request.CookieContainer = new CookieContainer();
            request.CookieContainer.Add(new Uri(request.Url), new Cookie(key, value));
        }

        /// <summary>
        /// Updates the value of an existing cookie with this name for the proxy's Url, or adds a
        /// new one, so repeated calls never create duplicates. The container is created on first
        /// use.
        /// </summary>
        private void SetCookie(SoapHttpClientProtocol request, string key, string value)
        {
            if (request.CookieContainer == null) request.CookieContainer = new CookieContainer();
            CookieCollection collection = request.CookieContainer.GetCookies(new Uri(request.Url));
            foreach (Cookie cookie in collection)
            {
                if (cookie.Name == key)
                {
                    cookie.Value = value;
                    return;
                }
            }
            this.AddCookie(request, key, value);
        }

        #endregion

        #endregion WebServices

        #region Local Time Stuff

        public DateTime ConvertToUTC(DateTime localTime)
        {
            // Converts with the church's time zone, which is fetched on first use.
            return TimeZone.ToUniversalTime(this.LocalTimeZoneInfo, localTime);
        }

        public DateTime ConvertToLocalFromUTC(DateTime utcTime)
        {
            return TimeZone.ToLocalTime(this.LocalTimeZoneInfo, utcTime);
        }

        public DateTime GetCurrentUTC()
        {
            // Treats the machine clock as server time, converts it into the church zone, then
            // converts that to UTC.
            DateTime serverTime = TimeZone.Convert(this.ServerTimeZoneInfo, this.LocalTimeZoneInfo, DateTime.Now);
            return TimeZone.ToUniversalTime(this.LocalTimeZoneInfo, serverTime);
        }

        public DateTime GetCurrentLocalTime()
        {
            // Converts the machine clock to UTC and back using the church zone for both steps.
            DateTime serveTime = TimeZone.ToUniversalTime(this.LocalTimeZoneInfo, DateTime.Now);
            return TimeZone.ToLocalTime(this.LocalTimeZoneInfo, serveTime);
        }

        // UTC Time on server
        public DateTime GetCurrentSeverUTC()
        {
            // Treats the machine clock as being in the server's zone and converts that to UTC.
            return TimeZone.ToUniversalTime(this.ServerTimeZoneInfo, DateTime.Now);
        }

        // Server local Time
        public DateTime GetCurrentServerLocalTime()
        {
            // Takes the machine's UTC now and expresses it in the server's zone; init sends this
            // when registering the machine.
            return TimeZone.ToLocalTime(this.ServerTimeZoneInfo, DateTime.Now.ToUniversalTime());
        }
        #endregion Local Time Stuff

        #region Private Variables

        private string _appVersion;
        /// <summary>
        /// Set at construction and by every completed changeToForm; the inactivity tick measures
        /// idle time from it.
        /// </summary>
        private DateTime _lastActivity;
        private System.Windows.Forms.Timer _inactivityTimer;
        /// <summary>
        /// Set by the inactivity tick when it returns to the login form and cleared by
        /// changeToForm; it picks which of the two idle stages applies.
        /// </summary>
        private bool _inactiveSession;

        private PrintControllerDirect _printController;
        /// <summary>
        /// Cached tag-code batches consumed one row at a time by NextSecureCode and
        /// NextVisitorSecureCode.
        /// </summary>
        private SecureCode _secureCodeDS;
        private SecureCode _visitorSecureCodeDS;

        private ActivitySelectionForm _activitySelectionForm;
        private CompletionForm _completionForm;
        private IndividualSelectionForm _individualSelectionForm;
        private LoginCodeForm _loginCodeForm;
        private MenuForm _menuForm;
        private SearchForm _searchForm;
        private NewHouseholdForm _newHouseholdForm;
        private NewIndividualForm _newIndividualForm;
        private OneTimeVisitorForm _oneTimeVisitorForm;
        private EditIndividualForm _editIndividualForm;
        private DefaultActivityForm _defaultActivityForm;
        private EditHouseholdCommunicationForm _editHouseholdCommunicationForm;
        private EditPagerForm _editPagerForm;
        private SelfActivitySelectionForm _selfActivitySelectionForm;
        private ScanningForm _scanningForm;
        private SwitchForm _switchForm;
        private HouseholdSelectionForm _householdSelectionForm;
        private SelfCheckinFinishForm _selfCheckinFinishForm;
        private PrinterSelectionForm _printerSelectionForm;
        private SelfTagPrintingForm _selfTagPrintingForm;
        private ErrorForm _errorForm;

        /// <summary>
        /// Created on first access through the matching proxy properties and reused afterwards.
        /// </summary>
        private ActivityDataService _activitySOAP;
        private ChurchDataService _churchSOAP;
        private PeopleDataService _peopleSOAP;
        private SystemService.SystemService _errorTrackSoap;
        #endregion Private Variables

        #region Client Printing Code


        #endregion Client Printing Code

        /// <summary>
        /// Same create-on-demand, recreate-if-disposed pattern as the other form accessors.
        /// </summary>
        public ErrorForm ErrorForm
        {
            get
            {
                if (this._errorForm == null || this._errorForm.IsDisposed)
                {
                    this._errorForm = new ErrorForm(this);
                }
                return this._errorForm;
            }
        }
    }



}
