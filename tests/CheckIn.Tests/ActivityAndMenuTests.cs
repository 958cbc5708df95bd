/*
 * Drives the check-in kiosk's forms in-process with xUnit against one shared Kiosk fixture,
 * starting past the church-licence check and then working through activity sign-in and themes, the
 * default activity, assisted or self mode, the menu, printer selection and the inactivity timer.
 * Taps, window activation, timer ticks and a few form steps are not public, so the helpers at the
 * top reach them by reflection on non-public instance members. SignIn replays the activity-code
 * screen's work step by step so a test can begin from a chosen activity code. Choices are read
 * back from the current user's registry key and printed labels from the fixture. Theme colours and
 * images are static, so tests that load a theme reset them in finally.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.ActivityData;
using CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.Forms;
using CymeZa.PrintServices.ZPL;
using Microsoft.Win32;
using SwitchKioskControls;
using Xunit;

namespace CheckIn.Tests
{
    /// <summary>
    /// Jobs behind the church-licence check: activity sign-in and theme, default activity, assisted or self mode,
    /// the menu, printer selection and inactivity. Each starts from the state the kiosk reaches after the check.
    /// </summary>
    public class ActivityAndMenuTests : IClassFixture<Kiosk>
    {
        /// <summary>
        /// Every reflective helper below uses these flags, so a member that is renamed or made
        /// static makes GetMethod or GetField return null and the helper fail with a
        /// NullReferenceException instead of a clear message.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// xUnit builds one Kiosk for the whole class, so registry values, printed labels and
        /// static state one test leaves behind are still there when the next test runs.
        /// </summary>
        private readonly Kiosk _kiosk;

        public ActivityAndMenuTests(Kiosk kiosk)
        {
            _kiosk = kiosk;
        }

        /// <summary>
        /// GetMethod searches the runtime type, so a private method declared only on a base class
        /// is not found, an overloaded name throws AmbiguousMatchException, and an exception thrown
        /// inside the invoked method arrives wrapped in a TargetInvocationException.
        /// </summary>
        private static object Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, Private).Invoke(target, args);

        /// <summary>A touch on a control (a TwoLineCheckBox has no PerformClick).</summary>
        private static void Tap(Control control) => typeof(Control).GetMethod("OnClick", Private).Invoke(control, new object[] { EventArgs.Empty });

        /// <summary>
        /// Finds the control by name through the fixture and then taps it; the SwitchForm tests use
        /// this for their option buttons.
        /// </summary>
        private static void Tap(Control form, string name) => Tap(Kiosk.Control<Control>(form, name));

        /// <summary>What the window system does when the shown form becomes the active window (no window manager under Xvfb).</summary>
        private static BaseForm Activate(AppController app)
        {
            // The tests read a screen's footer labels and buttons only after this call, because
            // the screens fill them in when they are activated, not when changeToForm shows them.
            typeof(Form).GetMethod("OnActivated", Private).Invoke(app.CurrentForm, new object[] { EventArgs.Empty });
            return app.CurrentForm;
        }

        /// <summary>
        /// Used to set _lastActivity in the past, so that a tick of the inactivity timer sees the
        /// idle time without the test having to wait.
        /// </summary>
        private static void SetField(AppController app, string field, object value) => typeof(AppController).GetField(field, Private).SetValue(app, value);

        /// <summary>
        /// Defaults to the activity-name footer label; the other footer labels are passed by name.
        /// </summary>
        private static string Footer(BaseForm form, string label = "activityNameLabel") => Kiosk.Control<Label>(form, label).Text;

        /// <summary>
        /// Gives null when the value was never written, which the cancelled-printer test depends
        /// on; if the key itself is missing, OpenSubKey returns null and GetValue throws.
        /// </summary>
        private static string Setting(string name) => Registry.CurrentUser.OpenSubKey(Kiosk.RegistryPath).GetValue(name)?.ToString();

        /// <summary>
        /// Keeps table order, so the asserts also check which copy of a duplicate survives and in
        /// what order the rows remain.
        /// </summary>
        private static int[] Ids(CurrentActiveCheckins checkins) =>
            checkins.ACTIVE_CHECKIN.Rows.Cast<DataRow>().Select(row => (int)row["ACTIVE_CHECKIN_ID"]).ToArray();

        /// <summary>
        /// Builds the footer's time text for a time today: for example, Time(10, "h:mm tt") gives
        /// the short day name, a comma, two spaces and 10:00 AM, the same format SignIn uses for a
        /// single time.
        /// </summary>
        private static string Time(int hour, string pattern) => DateTime.Today.AddHours(hour).ToString("ddd,  " + pattern);

        /// <summary>
        /// Controls order is taken as the on-screen order: index 0 is the No Default button and the
        /// activity's times follow it.
        /// </summary>
        private static TwoLineCheckBox[] Buttons(Control panel) => panel.Controls.OfType<TwoLineCheckBox>().ToArray();

        /// <summary>
        /// What LoginCodeForm.activityCodeTextBox_TextChanged does with a code past its licence check (LoginCodeForm.cs:171-340),
        /// self check-in refused as the stand-in answers: the (global) activity and its active check-ins, duplicates removed by
        /// the form's findDupActiveCheckins, the footer labels and the next screen; the theme the activity names is loaded
        /// through the form's LoadTheme (the form does it where self check-in is allowed).
        /// </summary>
        private AppController SignIn(int code)
        {
            // Each sign-in starts a fresh kiosk from the point just past the licence check, with
            // the church already stored.
            AppController app = _kiosk.Start(storedChurch: true);
            LoginCodeForm form = app.LoginCodeForm;
            // A code that names a global activity gives at least one Global_Activity row, and the
            // first row is used. Any other code is looked up as a plain activity and Rows[0] is
            // taken, which throws if the code names neither kind.
            DataRowCollection globals = app.ActivitySoap.FetchGlobalActivity(code, app.ChurchId, app.CheckInMachineId).Tables["Global_Activity"].Rows;
            Activity activityDS = null;
            DataRow named;
            CurrentActiveCheckins checkins;
            if (globals.Count > 0)
            {
                named = app.CurrentGlobalActivity = globals[0];
                checkins = app.ActivitySoap.FetchCurrentActiveCheckinsForGlobalActivity((int)named["GLOBAL_ACTIVITY_ID"], app.ChurchId, app.CheckInMachineId);
            }
            else
            {
                activityDS = app.ActivitySoap.FetchActivityForCheckinCode(code, app.ChurchId, app.CheckInMachineId);
                named = activityDS.Tables["Activity"].Rows[0];
                checkins = app.ActivitySoap.FetchCurrentActiveCheckinsForActivity((int)named["ACTIVITY_ID"], app.ChurchId, app.CheckInMachineId);
            }
            // The theme is loaded before the next screen is chosen, so that screen is drawn in the
            // theme's colours; a DBNull THEME_ID, as for code 3456, leaves the default look.
            if (named["THEME_ID"] != DBNull.Value)
            {
                Call(form, "LoadTheme", (int)named["THEME_ID"]);
            }
            // Duplicates have to be removed before the row count below picks the next screen,
            // otherwise one time listed twice would send the kiosk to the default-activity screen.
            Call(form, "findDupActiveCheckins", checkins);
            DataRowCollection rows = checkins.Tables["Active_Checkin"].Rows;
            // activityDS stays null only on the global branch, so this flag follows which branch
            // was taken.
            app.IsGlobalActivity = activityDS == null;
            // A global activity's footer shows the global name; a plain one takes ACTIVITY_NAME
            // from its first active check-in row, which needs at least one such row.
            app.CurrentActivityCheckinLabel = (string)(app.IsGlobalActivity ? named["GLOBAL_ACTIVITY_NAME"] : rows[0]["ACTIVITY_NAME"]);
            // On the global branch, the ActivityDS the controller already held is kept.
            app.ActivityDS = activityDS ?? app.ActivityDS;
            app.CurrentActiveCheckinsDS = checkins;
            // Exactly one time today becomes the default and goes straight to search; none or
            // several go to the default-activity screen. For code 3456 the one row starts at
            // 10:00, so the label is its formatted time; a global activity puts its activity's
            // name and " - " in front of the time.
            if (rows.Count == 1)
            {
                string time = DateTime.Parse((string)rows[0]["START_DATE_TIME"]).ToString("ddd,  " + app.ShortTimePattern);
                app.CurrentActivityInstanceCheckinLabel = app.IsGlobalActivity ? rows[0]["ACTIVITY_NAME"] + " - " + time : time;
                app.CurrentDefaultActiveCheckin = rows[0];
                app.SearchForm.ResetChurchName();
                app.changeToForm(app.SearchForm);
            }
            else
            {
                app.changeToForm(app.DefaultActivityForm);
            }
            // Activating the shown screen fills its footers, which the tests read right after
            // SignIn returns.
            Activate(app);
            return app;
        }

        // Activity sign-in

        [Fact]
        public void GlobalActivityCodeGivesItsActiveCheckinsFooterAndTheme()
        {
            try
            {
                // Code 5000 is a global activity with three times today, so SignIn stops on the
                // default-activity screen.
                AppController app = SignIn(5000);

                DefaultActivityForm form = Assert.IsType<DefaultActivityForm>(app.CurrentForm);
                Assert.True(app.IsGlobalActivity);
                Assert.Equal(new[] { 1, 2, 3 }, Ids(app.CurrentActiveCheckinsDS));
                Assert.Equal("Sunday Morning", Footer(form));
                Assert.Equal("Lumencore Community Church", Footer(form, "churchNameLabel"));
                // The values are compared as ToArgb because Color equality also compares whether a
                // colour is named, so a parsed HTML colour can differ from an equal ARGB colour.
                Assert.Equal(ColorTranslator.FromHtml("#336699").ToArgb(), Buttons(Kiosk.Control<Panel>(form, "activitySelectionPanel"))[0].UnSelectedBackColor.ToArgb());
                Assert.Equal(ColorTranslator.FromHtml("#666666").ToArgb(), Kiosk.Control<Button>(form, "menuButton").BackColor.ToArgb());
                Assert.Same(ColorController.BackgroundImage, form.BackgroundImage);
                Assert.Equal(new Size(800, 600), ColorController.BackgroundImage.Size);
                Assert.Equal(new Size(800, 600), ColorController.WelcomeScreen.Size);
                Assert.Equal(new Size(800, 600), ColorController.ConfirmScreen.Size);
                Assert.Empty(_kiosk.MessageBoxes);
            }
            finally
            {
                // ColorController is static, so it is reset even when an assert fails; without
                // this the next test would start with the theme loaded.
                ColorController.RestoreToDefault();
            }
        }

        [Fact]
        public void PlainActivityCodeGivesItsActivityAndOneTimeGoesStraightToSearch()
        {
            try
            {
                // Code 1234 is a plain activity with two times, so it also stops on the
                // default-activity screen.
                AppController app = SignIn(1234);
                Assert.IsType<DefaultActivityForm>(app.CurrentForm);
                Assert.False(app.IsGlobalActivity);
                Assert.Equal(1, app.ActivityDS.Tables["Activity"].Rows[0]["ACTIVITY_ID"]);
                Assert.Equal(new[] { 1, 2 }, Ids(app.CurrentActiveCheckinsDS));
                Assert.Equal("Kids Church", Footer(app.CurrentForm));
                Assert.Equal(ColorTranslator.FromHtml("#336699").ToArgb(), ColorController.StandardBackColor.ToArgb());
                // The reset lets the second sign-in show that an activity with no theme leaves the
                // defaults: LightBlue and no background image.
                ColorController.RestoreToDefault();

                app = SignIn(3456);   // one time today, and no theme
                Assert.IsType<SearchForm>(app.CurrentForm);
                Assert.Equal(4, app.CurrentDefaultActiveCheckin["ACTIVE_CHECKIN_ID"]);
                Assert.Equal("Adult Bible Class", Footer(app.CurrentForm));
                Assert.Equal(Time(10, "h:mm tt"), Footer(app.CurrentForm, "activityTimeLabel"));
                Assert.Equal(Color.LightBlue, ColorController.StandardBackColor);
                Assert.Null(ColorController.BackgroundImage);
            }
            finally
            {
                ColorController.RestoreToDefault();
            }
        }

        [Fact]
        public void DuplicateActiveCheckinsAreDroppedKeepingTheFirst()
        {
            // The check-ins are fetched directly and passed to the form's duplicate removal,
            // without signing in.
            AppController app = _kiosk.Start(storedChurch: true);
            CurrentActiveCheckins checkins = app.ActivitySoap.FetchCurrentActiveCheckinsForGlobalActivity(1, app.ChurchId, app.CheckInMachineId);
            // ImportRow appends copies of the first and third rows, giving ids 1, 2, 3, 1, 3.
            checkins.ACTIVE_CHECKIN.ImportRow(checkins.ACTIVE_CHECKIN.Rows[0]);
            checkins.ACTIVE_CHECKIN.ImportRow(checkins.ACTIVE_CHECKIN.Rows[2]);
            Assert.Equal(new[] { 1, 2, 3, 1, 3 }, Ids(checkins));

            Call(app.LoginCodeForm, "findDupActiveCheckins", checkins);

            Assert.Equal(new[] { 1, 2, 3 }, Ids(checkins));
            // After the removal the table holds no pending added, changed or deleted rows.
            Assert.Null(checkins.GetChanges());
        }

        [Fact]
        public void ThemeImagesAreCachedAndTheCacheIsReadFirst()
        {
            // Images are cached per theme id under LocalApplicationData; the folder is deleted
            // first, so the first LoadTheme has to fetch the images and write them.
            string cache = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CheckInImages", "1");
            if (Directory.Exists(cache))
            {
                Directory.Delete(cache, true);
            }
            try
            {
                ThemeController.LoadTheme(1);
                Assert.Equal(new[] { "background.png", "confirm.png", "welcome.png" }, Directory.GetFiles(cache).Select(Path.GetFileName).OrderBy(f => f));
                Assert.Equal(ColorTranslator.FromHtml("#CC0000").ToArgb(), ColorController.ErrorTextColor.ToArgb());

                // An all-red background of the same size is put into the cache: red at the centre
                // after the second load shows that the cached file is read rather than fetched
                // again.
                using (Bitmap red = new Bitmap(800, 600))
                {
                    using (Graphics g = Graphics.FromImage(red))
                    {
                        g.Clear(Color.Red);
                    }
                    red.Save(Path.Combine(cache, "background.png"));
                }
                ThemeController.LoadTheme(1);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)ColorController.BackgroundImage).GetPixel(400, 300).ToArgb());
            }
            finally
            {
                ColorController.RestoreToDefault();
                // The cache is removed so that a later run of the first load has to fetch again.
                Directory.Delete(cache, true);
            }
        }

        // Default activity

        [Fact]
        public void ChosenDefaultActivityGoesToSearchWithIt()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.DefaultActivityForm);
            Panel panel = Kiosk.Control<Panel>(Activate(app), "activitySelectionPanel");
            TwoLineCheckBox[] buttons = Buttons(panel);
            // The time buttons have empty Text and show the activity name on their top line; no
            // time is chosen and Start stays disabled until one is.
            Assert.Equal(new[] { "No Default", "", "" }, buttons.Select(b => b.Text));
            Assert.Equal(new[] { "Kids Church", "Kids Church" }, buttons.Skip(1).Select(b => b.TopLabelText));
            Assert.Null(app.CurrentDefaultActiveCheckin);
            Assert.False(Kiosk.Control<Button>(app.CurrentForm, "startCheckinButton").Enabled);

            // buttons[2] is the second time, 11:00, because index 0 is No Default.
            Tap(buttons[2]);
            Assert.True(buttons[2].Checked);
            Assert.Equal(Time(11, "h:mm tt"), app.CurrentActivityInstanceCheckinLabel);
            Kiosk.Click(app.CurrentForm, "startCheckinButton");

            Assert.IsType<SearchForm>(app.CurrentForm);
            Assert.Equal(2, app.CurrentDefaultActiveCheckin["ACTIVE_CHECKIN_ID"]);
            // The search screen's footer shows the chosen time once it is activated.
            Assert.Equal(Time(11, "h:mm tt"), Footer(Activate(app), "activityTimeLabel"));
        }

        [Fact]
        public void NoDefaultBestFitAndGlobalTimes()
        {
            AppController app = SignIn(5000);
            ColorController.RestoreToDefault();
            TwoLineCheckBox[] buttons = Buttons(Kiosk.Control<Panel>(app.CurrentForm, "activitySelectionPanel"));
            // Index 0 is No Default and 1 to 3 are the global activity's three times; buttons[3]
            // is the 9:00 Nursery time.
            Tap(buttons[3]);   // a global activity's time carries its activity's name
            Assert.Equal("Nursery - " + Time(9, "h:mm tt"), app.CurrentActivityInstanceCheckinLabel);
            // No Default clears the time chosen before it and the default check-in, as a single
            // choice would.
            Tap(buttons[0]);
            Assert.False(buttons[3].Checked);
            Assert.Null(app.CurrentDefaultActiveCheckin);
            Assert.Equal("No Default Activity", app.CurrentActivityInstanceCheckinLabel);
            Kiosk.Click(app.CurrentForm, "startCheckinButton");
            Assert.IsType<SearchForm>(app.CurrentForm);
            Assert.True(app.NoDefaultCheckin);

            // Rapid check-in disables No Default and adds a Best Fit button after it, so the three
            // times make five buttons.
            app.RapidCheckin = true;   // rapid check-in needs a time: "Best Fit" stands for none
            app.changeToForm(app.DefaultActivityForm);
            buttons = Buttons(Kiosk.Control<Panel>(Activate(app), "activitySelectionPanel"));
            Assert.False(buttons[0].Enabled);
            Assert.Equal("(not available for rapid)", buttons[0].BottomLabelText);
            Assert.Equal("Best Fit", buttons[1].Text);
            Assert.Equal(5, buttons.Length);
        }

        // Assisted or self mode

        [Fact]
        public void SwitchFormKeepsItsChoicesInTheRegistryAndNextGoesToScanning()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.SwitchForm);
            SwitchForm form = (SwitchForm)Activate(app);
            // A fresh SwitchForm opens in assisted mode with the assisted panel shown.
            Assert.True(Kiosk.Control<TwoLineCheckBox>(form, "btnAssistedCheckin").Checked);
            Assert.True(Kiosk.Control<Panel>(form, "plAssistedCheckin").Visible);

            // The assisted options are tapped first and the self-mode options after
            // btnSelfCheckin, because they sit on the panel it shows.
            Tap(form, "btnShowImage");
            Tap(form, "btnRapidCheckin");
            Tap(form, "btnSelfCheckin");
            Assert.True(Kiosk.Control<Panel>(form, "plSelfCheckin").Visible);
            Assert.False(Kiosk.Control<Panel>(form, "plAssistedCheckin").Visible);
            Tap(form, "btnIndividual");
            Tap(form, "btnAssetOn");
            Tap(form, "btnAlways");

            // Each tap is written to the registry at once; nothing else has to be pressed to save
            // it.
            Assert.Equal(new[] { "True", "True", "True", "True", "True", "Always" },
                new[] { "DisplayImage", "RapidCheckin", "SelfCheckIn", "IndividualOnly", "PrintAssetTagOn", "ExtraNameTags" }.Select(Setting));
            // Self mode stops the inactivity timer, and switching back to assisted starts it
            // again.
            Assert.False(((Timer)typeof(AppController).GetField("_inactivityTimer", Private).GetValue(app)).Enabled);

            app.changeToForm(app.MenuForm);
            form.Dispose();   // a new screen reads the choices back
            app.changeToForm(app.SwitchForm);
            form = (SwitchForm)Activate(app);
            // Each option is one of a pair, so the button tapped is checked and its partner is
            // left unchecked.
            Assert.All(new[] { "btnSelfCheckin", "btnShowImage", "btnRapidCheckin", "btnIndividual", "btnAssetOn", "btnAlways" },
                name => Assert.True(Kiosk.Control<TwoLineCheckBox>(form, name).Checked, name));
            Assert.All(new[] { "btnAssistedCheckin", "btnHideImage", "btnDisableRapidCheckin", "btnHousehold", "btnAssetOff", "btnNever" },
                name => Assert.False(Kiosk.Control<TwoLineCheckBox>(form, name).Checked, name));

            // In self mode Next goes to the scanning screen.
            Kiosk.Click(form, "nextButton");
            Assert.IsType<ScanningForm>(app.CurrentForm);
        }

        [Fact]
        public void AssistedNextGoesToSearchWithOneTimeElseToDefaultActivity()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.SwitchForm);
            Activate(app);
            Tap(app.CurrentForm, "btnSelfCheckin");
            Tap(app.CurrentForm, "btnHideImage");
            Tap(app.CurrentForm, "btnAssistedCheckin");
            Assert.Equal("False", Setting("SelfCheckIn"));
            Assert.Equal("False", Setting("DisplayImage"));
            Assert.True(((Timer)typeof(AppController).GetField("_inactivityTimer", Private).GetValue(app)).Enabled);

            // Code 1234 has two times, so Next shows the default-activity screen.
            Kiosk.Click(app.CurrentForm, "nextButton");   // two times today (GotoSelectForm false)
            Assert.IsType<DefaultActivityForm>(app.CurrentForm);

            // With GotoSelectForm set, Next goes straight to search.
            app.SwitchForm.GotoSelectForm = true;   // as the activity-code screen sets it for one time
            app.changeToForm(app.SwitchForm);
            Kiosk.Click(app.CurrentForm, "nextButton");
            Assert.IsType<SearchForm>(app.CurrentForm);
        }

        // Menu

        [Fact]
        public void MenuButtonsLeadToTheirScreens()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.SearchForm);
            Kiosk.Click(app.CurrentForm, "menuButton");
            MenuForm menu = Assert.IsType<MenuForm>(Activate(app));
            // The menu disables self-or-assisted because this setup refuses self check-in.
            Assert.False(Kiosk.Control<Button>(menu, "btnSelfOrAssisted").Enabled);   // self check-in is refused
            Assert.True(Kiosk.Control<Button>(menu, "defaultActivityButton").Enabled);

            Kiosk.Click(menu, "defaultActivityButton");
            Assert.IsType<DefaultActivityForm>(app.CurrentForm);
            Kiosk.Click(app.CurrentForm, "menuButton");
            Kiosk.Click(menu, "backToSearchButton");
            Assert.IsType<SearchForm>(app.CurrentForm);
            Kiosk.Click(app.CurrentForm, "menuButton");
            Kiosk.Click(menu, "authenticateChurchButton");
            Assert.IsType<ChurchAuthenticateForm>(app.CurrentForm);
            // Returns to the menu for the change-activity part.
            app.changeToForm(menu);

            try
            {
                // Changing activity drops the loaded theme and turns image display off before the
                // activity-code screen is shown.
                ThemeController.LoadTheme(1);
                app.ShouldDisplayImage = true;
                Kiosk.Click(menu, "changeActivityButton");
                Assert.IsType<LoginCodeForm>(app.CurrentForm);
                Assert.Null(ColorController.BackgroundImage);
                Assert.Equal(Color.LightBlue, ColorController.StandardBackColor);
                Assert.False(app.ShouldDisplayImage);
            }
            finally
            {
                ColorController.RestoreToDefault();
            }
        }

        [Fact]
        public void MenuWithoutActivityOrInSelfModeGoesBackToTheirStartScreens()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.MenuForm);
            // The activity-code screen clears the current check-ins when it is activated, so the
            // default-activity button then has no activity and leads back to the code screen.
            Kiosk.Click(app.CurrentForm, "changeActivityButton");
            Activate(app);   // the activity-code screen forgets the activity
            Assert.Null(app.CurrentActiveCheckinsDS);
            app.changeToForm(app.MenuForm);
            Kiosk.Click(app.MenuForm, "defaultActivityButton");
            Assert.IsType<LoginCodeForm>(app.CurrentForm);

            // While this static flag is set, the menu disables the default-activity button and
            // back-to-search leads to the scanning screen.
            ScanningController.IsSelfCheckin = true;
            app.changeToForm(app.MenuForm);
            Assert.False(Kiosk.Control<Button>(Activate(app), "defaultActivityButton").Enabled);
            Kiosk.Click(app.MenuForm, "backToSearchButton");
            Assert.IsType<ScanningForm>(app.CurrentForm);
        }

        [Fact]
        public void PrinterAndCutterSwitchesAndTheCutterKeptForTheNextStart()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.MenuForm);
            MenuForm menu = (MenuForm)Activate(app);
            Button printer = Kiosk.Control<Button>(menu, "turnPrinterOffButton");
            Assert.Equal("Turn Printer Functions Off", printer.Text);
            // The one button switches printing off and on, changing its text; the test and
            // set-printer buttons are enabled only while printing is on.
            printer.PerformClick();
            Assert.False(app.UsePrinter);
            Assert.Equal("Turn Printer Functions On", printer.Text);
            Assert.False(Kiosk.Control<Button>(menu, "printTestButton").Enabled);
            Assert.False(Kiosk.Control<Button>(menu, "btnSetDefaultPrinter").Enabled);
            printer.PerformClick();
            Assert.True(app.UsePrinter);
            Assert.True(Kiosk.Control<Button>(menu, "printTestButton").Enabled);

            // Turning the cutter on is saved under "Cutter On", and PrintZPL then inserts ^MMC
            // after the ^XA of each label.
            Kiosk.Click(menu, "btnCutter");
            Assert.Equal("Turn Cutter Off", Kiosk.Control<Button>(menu, "btnCutter").Text);
            Assert.Equal("True", Setting("Cutter On"));
            Kiosk.Click(menu, "printTestButton");
            Assert.StartsWith("^XA^MMC", _kiosk.Labels().Last());

            // The flag is cleared by hand, so only the registry can turn it back on when the new
            // controller starts.
            PrinterController.IsCutterOn = false;   // the next start reads it back
            int before = _kiosk.Labels().Count;
            // A second controller is started with its own splash screen; the first label it writes
            // is the printer ping sent at start.
            AppController next = new AppController();
            SplashScreen splash = new SplashScreen(next);
            next.init(splash);
            splash.Close();
            Assert.True(PrinterController.IsCutterOn);
            // The ping already carries ^MMC, so the cutter setting is read before the ping is
            // sent.
            Assert.StartsWith("^XA^MMC", _kiosk.Labels()[before]);   // the printer ping, at start

            Kiosk.Click(menu, "btnCutter");
            Assert.Equal("False", Setting("Cutter On"));
            Kiosk.Click(menu, "printTestButton");
            Assert.DoesNotContain("^MMC", _kiosk.Labels().Last());
        }

        // Printer selection

        [Fact]
        public void ChosenPrinterIsKeptAndTakesTheNextLabel()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.MenuForm);
            // Another printer is made current, so the test can show that a choice moves labels
            // away from it.
            app.LoadDefaultPrinter("Zebra");   // as a start loads the printer kept in the registry
            Kiosk.Click(app.CurrentForm, "btnSetDefaultPrinter");
            PrinterSelectionForm form = Assert.IsType<PrinterSelectionForm>(Activate(app));
            TwoLineCheckBox[] printers = form.PrinterSource.Cast<TwoLineCheckBox>().ToArray();
            // LPT1 comes first in the list and is shown unchecked while another printer is
            // current; Continue stays disabled until one is picked.
            Assert.Equal("LPT1", printers[0].Name);
            Assert.False(printers[0].Checked);
            Assert.False(Kiosk.Control<Button>(form, "btnContinue").Enabled);

            Tap(printers[0]);
            Assert.True(printers[0].Checked);
            Kiosk.Click(form, "btnContinue");

            Assert.IsType<MenuForm>(app.CurrentForm);
            // Continue saves the choice in the registry and makes it the printer that the next
            // label goes to.
            Assert.Equal("LPT1", Setting("Checkin Default Printer"));
            Assert.Equal("LPT1", PrintZPL.DefaultPrinter);
            int before = _kiosk.Labels().Count;
            Kiosk.Click(app.CurrentForm, "printTestButton");
            Assert.Equal(before + 1, _kiosk.Labels().Count);
            // The test label went to LPT1, and the printer current before the choice received
            // none.
            Assert.Empty(_kiosk.Labels("Zebra"));

            Kiosk.Click(app.CurrentForm, "btnSetDefaultPrinter");   // the list shows it chosen
            // Reopening the list shows the saved printer as chosen.
            Assert.True(app.PrinterSelectionForm.PrinterSource.Cast<TwoLineCheckBox>().First().Checked);
        }

        [Fact]
        public void CancelledPrinterSelectionKeepsThePrinter()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.MenuForm);
            app.LoadDefaultPrinter("Zebra");
            Kiosk.Click(app.CurrentForm, "btnSetDefaultPrinter");
            Activate(app);
            Tap(app.PrinterSelectionForm.PrinterSource.Cast<TwoLineCheckBox>().First());
            Kiosk.Click(app.CurrentForm, "btnCancel");

            Assert.IsType<MenuForm>(app.CurrentForm);
            Assert.Equal("Zebra", PrintZPL.DefaultPrinter);
            // Cancel leaves the printer unchanged and writes no registry value at all.
            Assert.Null(Setting("Checkin Default Printer"));
            Kiosk.Click(app.CurrentForm, "printTestButton");
            // The test label still goes to the printer that was current before the list was
            // opened.
            Assert.Single(_kiosk.Labels("Zebra"));
        }

        // Inactivity

        [Fact]
        public void TwentyMinutesWithoutAScreenChangeReturnToTheActivityCode()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.SearchForm);
            // After 19 minutes idle a tick leaves the search screen; 20 minutes is the point at
            // which it moves.
            SetField(app, "_lastActivity", DateTime.Now.AddMinutes(-19));
            Call(app, "inactivityTimer_Tick", null, EventArgs.Empty);
            Assert.IsType<SearchForm>(app.CurrentForm);

            SetField(app, "_lastActivity", DateTime.Now.AddMinutes(-20));
            Call(app, "inactivityTimer_Tick", null, EventArgs.Empty);

            // The kiosk returns to the activity-code screen and hides the search screen.
            Assert.IsType<LoginCodeForm>(app.CurrentForm);
            Assert.True(app.LoginCodeForm.Visible);
            Assert.False(app.SearchForm.Visible);
        }

        [Fact]
        public void FortyFiveMinutesEndTheKiosk()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.SearchForm);
            // The idle time is 45 minutes, past both limits.
            SetField(app, "_lastActivity", DateTime.Now.AddMinutes(-45));
            Call(app, "inactivityTimer_Tick", null, EventArgs.Empty);   // first tick: back to the activity code
            LoginCodeForm login = Assert.IsType<LoginCodeForm>(app.CurrentForm);

            Call(app, "inactivityTimer_Tick", null, EventArgs.Empty);   // still inactive: the kiosk ends
            Application.DoEvents();   // takes the quit message Application.Exit posts, which would end the test host's next message box

            // The second tick closes every form, including the activity-code screen.
            Assert.True(login.IsDisposed);
            Assert.Empty(Application.OpenForms);
        }
    }
}
