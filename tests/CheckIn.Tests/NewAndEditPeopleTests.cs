/*
 * Tests the new-household, new-individual and edit-individual forms, starting each time from the
 * search screen behind the licence. Each test reaches a form through searches and clicks, sets its
 * text boxes directly and presses the coloured buttons. It then checks which form the kiosk moves
 * to and what the data services now hold. Saved and Found read back through the kiosk's own
 * PeopleSoap client, not through the screens, so they show what was stored. The Kiosk fixture is
 * created once for this class, so data saved by one test stays visible to the class's later tests.
 * The search, activation, tap and panel helpers come from SearchAndHouseholdTests through the
 * static using.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.Forms;
using CymeZa.Application.Windows.CheckIn.PeopleData;
using SwitchKioskControls;
using Xunit;
using static CheckIn.Tests.SearchAndHouseholdTests;

namespace CheckIn.Tests
{
    /// <summary>
    /// Adding a household (J15), an individual (J16) and a one-time visitor (J17), and editing an individual from room
    /// selection (J18), behind the licence.
    /// </summary>
    public class NewAndEditPeopleTests : IClassFixture<Kiosk>
    {
        private readonly Kiosk _kiosk;

        public NewAndEditPeopleTests(Kiosk kiosk)
        {
            _kiosk = kiosk;
        }

        [Fact]
        public void AddHouseholdWithItsNextMemberShowsThemForCheckIn()
        {
            AppController app = BehindLicence();
            Search(app, "Brown");
            Kiosk.Click(app.SearchForm, "addNewHouseholdButton");
            // Add-new-household, pressed after a name search, carries the searched text over as
            // the new household's last name.
            NewHouseholdForm form = (NewHouseholdForm)Activate(app.CurrentForm);
            Assert.Equal("Brown", form.LastNameText);

            Type(form, "firstNameTextBox", "Tom");
            // The blue button adds this member and keeps the same form open with the first name
            // cleared, ready for the next member.
            Kiosk.Click(form, "blueButton");
            Assert.Same(form, app.CurrentForm);
            Assert.Equal("", Kiosk.Control<Control>(form, "firstNameTextBox").Text);
            Type(form, "firstNameTextBox", "Amy");
            Type(form, "dateOfBirthTextBox", "03/15/2019");
            Kiosk.Click(form, "blueButton");
            Type(form, "firstNameTextBox", "Kate");
            // The yellow button adds the last member and leaves for individual selection.
            Kiosk.Click(form, "yellowButton");

            IndividualSelectionForm households = Assert.IsType<IndividualSelectionForm>(app.CurrentForm);
            Assert.Same(app.IndividualSelectionForm, households);
            Assert.Equal(new[] { "Brown, Tom" }, Households(households));
            Assert.Equal(new[] { "Tom", "Amy", "Kate" }, People(households));
            // The new household is listed by itself under its first member, and the controller
            // marks this as a new-household check-in.
            Assert.True(app.IsNewHouseholdCheckin);
            // Kate has no date of birth: her type comes from the household (a secondary), not from Amy's date.
            Assert.Equal(new[] { "Tom 1", "Amy 3", "Kate 2" }, Saved(app, "Brown"));
        }

        [Fact]
        public void FieldChecksKeepTheFormAndSaveNothing()
        {
            AppController app = BehindLicence();
            Search(app, "Green");
            Kiosk.Click(app.SearchForm, "addNewHouseholdButton");
            NewHouseholdForm form = (NewHouseholdForm)Activate(app.CurrentForm);

            // Each Add call sets all three boxes, so a value left over from the previous case is
            // always overwritten; the last name is prefilled from the search, which is why this
            // case fails on the first name alone.
            Assert.Equal("Invalid First Name.  Please retry entry.", Add(form, "", "", ""));
            Type(form, "lastNameTextBox", "");
            Assert.Equal("Invalid Last Name.  Please retry entry.", Add(form, "Sam", "", ""));
            Type(form, "lastNameTextBox", "Green");
            // Seven digits is outside 5, 6 or 8 to 18; the box is also emptied after the refusal.
            Assert.Equal("The number of barcode numbers must be 5, 6 or 8 to 18.", Add(form, "Sam", "1234567", ""));
            Assert.Equal("", Kiosk.Control<Control>(form, "barCodeTextBox").Text);
            // Four digits falls below the lowest allowed length of 5.
            Assert.Equal("The number of barcode numbers must be 5, 6 or 8 to 18.", Add(form, "Sam", "1234", ""));
            Assert.Equal("Invalid Date of Birth.  Please retry entry.", Add(form, "Sam", "", "05/10"));
            // A date in 2099 lies after today.
            Assert.Equal("Date of birth in the future.  Please retry entry.", Add(form, "Sam", "", "01/01/2099"));
            // A date in 1890 lies more than 120 years before today.
            Assert.Equal("Date of birth more than 120 years.  Please try again.", Add(form, "Sam", "", "01/01/1890"));

            Assert.Same(form, app.CurrentForm);
            // No failing case left the form or stored anyone under that last name.
            Assert.Empty(Saved(app, "Green"));
        }

        [Fact]
        public void AddIndividualToAHousehold()
        {
            AppController app = BehindLicence();
            IndividualSelectionForm found = (IndividualSelectionForm)Search(app, "Smithson");
            Button add = Kiosk.Control<Button>(found, "addIndividualButton");
            // The add button's caption names the household the search found.
            Assert.Equal("Add Individual to Smithson, Paul", add.Text);
            add.PerformClick();
            NewIndividualForm form = (NewIndividualForm)Activate(app.CurrentForm);
            // The new-individual form takes its last name from that household.
            Assert.Equal("Smithson", form.LastNameText);

            Type(form, "firstNameTextBox", "Grace");
            Type(form, "dateOfBirthTextBox", "02/02/1992");
            Kiosk.Click(form, "yellowButton");

            Assert.Same(app.IndividualSelectionForm, app.CurrentForm);
            Assert.Equal(new[] { "Paul \"PJ\"", "Grace" }, People(app.CurrentForm));
            // The new person is listed after the existing member on the same screen and is stored
            // with member type 2, while the existing member keeps type 1.
            Assert.Equal(new[] { "Paul 1", "Grace 2" }, Saved(app, "Smithson"));
        }

        [Fact]
        public void IndividualThatCannotBeSavedIsNotShownAsAdded()
        {
            AppController app = BehindLicence();
            IndividualSelectionForm found = (IndividualSelectionForm)Search(app, "Smithson");
            Kiosk.Control<Button>(found, "addIndividualButton").PerformClick();
            NewIndividualForm form = (NewIndividualForm)Activate(app.CurrentForm);
            Type(form, "firstNameTextBox", "Hope");
            Type(form, "dateOfBirthTextBox", "03/03/1993");
            // the data services cannot be reached when the individual is saved
            app.PeopleSoap.Url = "http://127.0.0.1:9/PeopleDataService.asmx";

            // Because the save fails, the kiosk goes back to the search screen with a general
            // error instead of returning to individual selection.
            Kiosk.Click(form, "yellowButton");

            Assert.Same(app.SearchForm, app.CurrentForm);
            Assert.Equal("Error: Please Try Again.", Kiosk.Control<Label>(app.SearchForm, "errorMessageLabel").Text.Trim());
        }

        [Fact]
        public void AddOneTimeVisitorNeedsADateOfBirth()
        {
            AppController app = BehindLicence();
            IndividualSelectionForm found = (IndividualSelectionForm)Search(app, "Johnson");
            Kiosk.Click(found, "addOneTimeVisitorButton");
            NewIndividualForm form = (NewIndividualForm)Activate(app.CurrentForm);
            // Unlike adding to a household, the one-time visitor form starts with an empty last
            // name, so the test types one.
            Assert.Equal("", form.LastNameText);

            Type(form, "lastNameTextBox", "Lopez");
            Type(form, "firstNameTextBox", "Mia");
            Kiosk.Click(form, "yellowButton");
            // The visitor is refused without a date of birth, although the new-household form
            // accepted a member without one.
            Assert.Equal("Invalid Date of Birth.  Please retry entry.", Error(form));
            Type(form, "dateOfBirthTextBox", "04/04/2018");
            Kiosk.Click(form, "yellowButton");

            Assert.Same(app.IndividualSelectionForm, app.CurrentForm);
            // After the visitor is added, the show-visitors toggle is on so the visitor is listed,
            // with the visitor's own last name after the first name.
            Assert.True(Kiosk.Control<TwoLineCheckBox>(app.CurrentForm, "showOneTimeVisitorButton").Checked);
            Assert.Equal(new[] { "David", "Lisa", "Lily", "Mia Lopez" }, People(app.CurrentForm));
            // The visitor is stored with member type 101.
            Assert.Contains("Mia 101", Saved(app, "Lopez"));
        }

        [Fact]
        public void EditIndividualFromRoomSelection()
        {
            AppController app = BehindLicence();
            // Person buttons are named "i" plus the individual id, so "i2" is id 2, the row that
            // FindByINDIVIDUAL_ID(2) reads below.
            ActivitySelectionForm rooms = ChooseForRooms(app, "Smith, Mary", "i2");
            Kiosk.Click(rooms, "editInformationButton");
            EditIndividualForm form = (EditIndividualForm)Activate(app.CurrentForm);
            Assert.Equal("Mary", Kiosk.Control<Control>(form, "firstNameTextBox").Text);
            // The edit form opens filled from the stored first name and date of birth, in
            // MM/dd/yyyy form.
            Assert.Equal("07/30/1982", Kiosk.Control<Control>(form, "dateOfBirthTextBox").Text);

            Type(form, "goesByTextBox", "Mae");
            Kiosk.Click(form, "yellowButton");

            Assert.Same(rooms, app.CurrentForm);
            Assert.Equal("Mary \"Mae\" Smith", Kiosk.Control<Label>(rooms, "nameLabel").Text);
            Assert.Equal("Edit Mae", Kiosk.Control<Button>(rooms, "editInformationButton").Text);
            // The new goes-by name reaches room selection's name label and edit button, the
            // in-memory household data set, and the stored row.
            Assert.Equal("Mae", app.CurrentHouseholdDS.INDIVIDUAL.FindByINDIVIDUAL_ID(2).GOES_BY);
            Assert.Equal("Mae", Found(app, "Smith, Mary").Single(i => i.INDIVIDUAL_ID == 2).GOES_BY);
        }

        [Fact]
        public void EditIsOfferedOnlyAfterAChangeAndANewDateOfBirthResetsTheRooms()
        {
            AppController app = BehindLicence();
            ActivitySelectionForm rooms = ChooseForRooms(app, "Smith, John", "i1");
            Kiosk.Click(rooms, "editInformationButton");
            EditIndividualForm form = (EditIndividualForm)Activate(app.CurrentForm);
            // PerformClick does nothing on a disabled button, so the click below bringing the
            // kiosk back to room selection shows that the typed change enabled it.
            Assert.False(Kiosk.Control<Button>(form, "yellowButton").Enabled);

            // Nine years and one day before today, so the computed age is 9, never 8, on whatever
            // day the test runs.
            DateTime nineYearsAgo = DateTime.Today.AddYears(-9).AddDays(-1);
            Type(form, "dateOfBirthTextBox", nineYearsAgo.ToString("MM/dd/yyyy"));
            Kiosk.Click(form, "yellowButton");

            Assert.Same(rooms, app.CurrentForm);
            // StartsWith is used because the label goes on after the years.
            Assert.StartsWith("Age: 9 ", Kiosk.Control<Label>(rooms, "ageLabel").Text);
            // The stored DATE_OF_BIRTH is a string; parsed back, it equals the typed date at
            // midnight, since Today carries no time.
            Assert.Equal(nineYearsAgo, DateTime.Parse(Found(app, "Smith, John").Single(i => i.INDIVIDUAL_ID == 1).DATE_OF_BIRTH));
        }

        private AppController BehindLicence()
        {
            // Restarts the kiosk with activity code 1234 on the search screen, then activates that
            // screen as the other helpers expect.
            AppController app = _kiosk.BehindLicence(1234, a => a.SearchForm);
            Activate(app.CurrentForm);
            return app;
        }

        /// <summary>Searches, chooses the individual and goes on to room selection.</summary>
        private static ActivitySelectionForm ChooseForRooms(AppController app, string search, string individual)
        {
            IndividualSelectionForm found = (IndividualSelectionForm)Search(app, search);
            Tap(Person(found, individual));
            Kiosk.Click(found, "nextButton");
            // Room selection opens for just the tapped individual.
            return (ActivitySelectionForm)Activate(app.CurrentForm);
        }

        /// <summary>Fills first name, bar code and date of birth, presses the yellow button; the message shown.</summary>
        private static string Add(IndividualEditBaseForm form, string firstName, string barCode, string dateOfBirth)
        {
            Type(form, "firstNameTextBox", firstName);
            Type(form, "barCodeTextBox", barCode);
            Type(form, "dateOfBirthTextBox", dateOfBirth);
            Kiosk.Click(form, "yellowButton");
            // Error gives null when the error label is hidden, so a case that passes every check
            // compares as null, not as an empty string.
            return Error(form);
        }

        /// <summary>
        /// Sets Text directly, without going through the input pad.
        /// </summary>
        private static void Type(IndividualEditBaseForm form, string textBox, string text) => Kiosk.Control<Control>(form, textBox).Text = text;

        /// <summary>The individuals the stand-in holds for a name search.</summary>
        private static IndividualHouseholdSearch.INDIVIDUALRow[] Found(AppController app, string name) =>
            app.PeopleSoap.FetchIndividualHouseholdSearch(name, true, app.ChurchId, 0, app.CheckInMachineId).INDIVIDUAL.Cast<IndividualHouseholdSearch.INDIVIDUALRow>().ToArray();

        /// <summary>First name and household member type of each individual the stand-in holds for a last name.</summary>
        private static string[] Saved(AppController app, string lastName) =>
            Found(app, lastName).Where(i => i.LAST_NAME == lastName).Select(i => i.FIRST_NAME + " " + i.HOUSEHOLD_MEMBER_TYPE_ID).ToArray();
    }
}
