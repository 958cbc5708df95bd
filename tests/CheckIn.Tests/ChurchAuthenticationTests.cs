/*
 * Drives the kiosk app's church sign-in form and login-code form through the shared Kiosk fixture.
 * It sets text boxes and clicks buttons by control name, then checks the error label, captured
 * message boxes, the registry and the app's data sets. Each test calls Start with or without a
 * stored church. The last test uses BehindLicence to get past the licence gate, then reads the
 * stub data service's XML store to see the error row the failed job wrote.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.Forms;
using Microsoft.Win32;
using SwitchKioskControls.textbox;
using Xunit;

namespace CheckIn.Tests
{
    /// <summary>
    /// Church authentication, the church-licence check (the stand-in always refuses) and error reporting.
    /// </summary>
    public class ChurchAuthenticationTests : IClassFixture<Kiosk>
    {
        /// <summary>
        /// Tests match only the start of each captured message box against this text, so the box
        /// may carry more text after it.
        /// </summary>
        private const string NotLicensed = "Exit Application: Your church is not licensed for Lumencore Check-in.";
        /// <summary>
        /// The fixture instance is shared by every test in the class, so each test calls Start
        /// again instead of relying on state a previous test left.
        /// </summary>
        private readonly Kiosk _kiosk;

        public ChurchAuthenticationTests(Kiosk kiosk)
        {
            _kiosk = kiosk;
        }

        /// <summary>
        /// Sets all three fields, even empty ones, then clicks. The label is read after the click
        /// so its text and visibility reflect what the button handler set.
        /// </summary>
        private static Label Authenticate(ChurchAuthenticateForm form, string user, string password, string churchCode)
        {
            Kiosk.Control<AlphanumericTextBox>(form, "userNameTextBox").Text = user;
            Kiosk.Control<AlphanumericTextBox>(form, "passwordTextBox").Text = password;
            Kiosk.Control<AlphanumericTextBox>(form, "churchCodeTextBox").Text = churchCode;
            Kiosk.Click(form, "authenticateButton");
            return Kiosk.Control<Label>(form, "errorMessageLabel");
        }

        [Fact]
        public void RightUserAndPasswordReachTheLicenceCheckWhichRefuses()
        {
            ChurchAuthenticateForm form = (ChurchAuthenticateForm)_kiosk.Start(storedChurch: false).CurrentForm;

            Authenticate(form, "kiosk", "kiosk", "LUMEN");

            // Correct credentials get past the form's own checks, so the refusal appears as a
            // message box rather than in the error label.
            Assert.Contains(_kiosk.MessageBoxes, box => box.StartsWith(NotLicensed));
            // The kiosk registry key must already exist, since OpenSubKey returns null otherwise
            // and GetValue would throw; only the CC value must be absent after the refusal.
            Assert.Null(Registry.CurrentUser.OpenSubKey(Kiosk.RegistryPath).GetValue("CC"));
            Assert.Null(_kiosk.App.Church);
        }

        [Theory]
        [InlineData("", "kiosk", "LUMEN", "Please enter a User Name.")]
        [InlineData("kiosk", "kiosk", "", "Please enter a Church Code.")]
        [InlineData("kiosk", "wrong", "LUMEN", "User Name and Password did not match.  Please try again.")]
        [InlineData("nobody", "kiosk", "LUMEN", "User Name and Password did not match.  Please try again.")]
        public void MissingOrWrongCredentialsGiveTheirMessage(string user, string password, string churchCode, string message)
        {
            ChurchAuthenticateForm form = (ChurchAuthenticateForm)_kiosk.Start(storedChurch: false).CurrentForm;

            Label error = Authenticate(form, user, password, churchCode);

            // Trim is applied because the label text may be padded around the message.
            Assert.Equal(message, error.Text.Trim());
            Assert.True(error.Visible);
            // Validation failures stay in the label; no message box is expected for any of the
            // four cases.
            Assert.Empty(_kiosk.MessageBoxes);
        }

        [Fact]
        public void ActivityCodeOfFourCharactersReachesTheLicenceCheckFirst()
        {
            AppController app = _kiosk.Start(storedChurch: true);
            NumericTextBox code = Kiosk.Control<NumericTextBox>(app.LoginCodeForm, "activityCodeTextBox");

            // Three digits raise nothing. The fourth digit starts the lookup from the text change
            // alone, with no button click, and the refusal comes before any activity data is
            // loaded, so both data sets stay null.
            code.Text = "123";
            Assert.Empty(_kiosk.MessageBoxes);
            code.Text = "1234";

            Assert.Equal(NotLicensed, _kiosk.MessageBoxes.Single().Substring(0, NotLicensed.Length));
            Assert.Null(app.ActivityDS);
            Assert.Null(app.CurrentActiveCheckinsDS);
        }

        [Fact]
        public void ErrorInAJobIsReportedToTheServerAndShown()
        {
            // Gets an app already past the licence check, showing the form chosen by the lambda.
            AppController app = _kiosk.BehindLicence(1234, a => a.SearchForm);
            Kiosk.Control<AlphanumericTextBox>(app.SearchForm, "searchTextBox").Text = "Doe";

            Kiosk.Click(app.SearchForm, "findButton");

            // The stub data service keeps its data in an XML file under the repository; loading it
            // as a DataSet exposes the single ErrorData row the failed search wrote.
            DataSet store = new DataSet();
            store.ReadXml(Path.Combine(_kiosk.RepositoryFolder, "stubs", "DataServices", "App_Data", "data.xml"));
            DataRow error = store.Tables["ErrorData"].Rows.Cast<DataRow>().Single();
            // Searching "Doe" is expected to fail with a FormatException inside
            // IndividualSelectionForm.setIndividualButtons. The row records the church name and
            // ID, the stack trace and the machine name, while the user sees only the generic label
            // text.
            Assert.Equal("System.FormatException", error["ErrorType"]);
            Assert.Equal("IndividualSelectionForm", error["PageOrForm"]);
            Assert.Contains("Church: Lumencore Community Church (1)", (string)error["ApplicationSpecificInfo"]);
            Assert.Contains("IndividualSelectionForm.setIndividualButtons", (string)error["StackTrace"]);
            Assert.Equal(Environment.MachineName, error["Machine"]);
            Assert.Equal("Error: Please Try Again.", Kiosk.Control<Label>(app.SearchForm, "errorMessageLabel").Text.Trim());
            Assert.Empty(_kiosk.MessageBoxes);
        }
    }
}
