/*
 * Drives the check-in kiosk's screens end to end in xUnit tests: it presses buttons and types text
 * as a user would, then checks what the screens show and what check-ins the activity service
 * stores. The static Steps helpers do the individual steps: add households, search, choose people,
 * pick a time and room for each person, and read back stored rows and printed labels. Each test
 * gets its AppController from the fixture's BehindLicence and then chains these helpers. Some
 * steps must happen in a fixed order: the individuals screen is activated before its buttons are
 * pressed, and the activity screen takes one Next per chosen person.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.ActivityData;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.Forms;
using CymeZa.Application.Windows.CheckIn.PeopleData;
using SwitchKioskControls;
using Xunit;

namespace CheckIn.Tests
{
    /// <summary>
    /// A check-in as a user makes it: search, people, times and rooms (button names: "i" + individual id, "a" + active
    /// check-in id, "ag" + activity group id, the activity detail id for a room).
    /// </summary>
    internal static class Steps
    {
        /// <summary>A touch on a toggle button: it toggles, then its Click handlers run.</summary>
        public static void Press(CheckBox box) => typeof(CheckBox).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });

        /// <summary>The screen gets the focus, as a window manager gives it (Xvfb has none): its Activated handlers run.</summary>
        public static void Activate(Form form) => typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });

        /// <summary>
        /// Searches all descendants, not only direct children, and Single throws unless exactly one
        /// control has the name, so a missing or duplicated button fails the test at once.
        /// </summary>
        public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Person, time and room-folder buttons are all TwoLineCheckBox toggles, so this goes
        /// through the reflective Press and runs their Click handlers.
        /// </summary>
        public static void Press(Control form, string name) => Press(Find<TwoLineCheckBox>(form, name));

        /// <summary>
        /// Looks only inside activityDetailScrollPanel, where each room button is named by its bare
        /// activity detail id; for example, Room(app, 11) finds the button named "11".
        /// </summary>
        public static TwoLineCheckBox Room(AppController app, int activityDetailId) => Find<TwoLineCheckBox>(Kiosk.Control<Panel>(app.ActivitySelectionForm, "activityDetailScrollPanel"), activityDetailId.ToString());

        /// <summary>A household the church already has (added to the stand-in), its people the given ages; their ids.</summary>
        public static int[] Household(AppController app, string lastName, params (string First, int Age)[] people)
        {
            // Stays null until the first person is inserted, and each insert's result replaces it.
            // The next insert reads the household id from it, so at least one person must be given
            // or the last line throws on null.
            IndividualHouseholdSearch household = null;
            foreach ((string first, int age) in people)
            {
                // The birth date lies the given number of years plus thirty days back, so the
                // person has just passed a birthday: an age of 4 gives someone a month past their
                // fourth birthday, clear of the boundary on either side.
                string dob = DateTime.Today.AddYears(-age).AddDays(-30).ToString("yyyy-MM-dd");
                // The first person creates the household, with the type argument 3 if under 18 and
                // 1 otherwise; each later person joins it through HOUSEHOLD[0].HOUSEHOLD_ID,
                // always with 1.
                household = household == null
                    ? app.PeopleSoap.InsertHouseholdAndIndividual(app.ChurchId, lastName, first, "", dob, "", "", "", "", age < 18 ? 3 : 1, app.CheckInMachineId, DateTime.Now.ToString())
                    : app.PeopleSoap.InsertIndividual(app.ChurchId, household.HOUSEHOLD[0].HOUSEHOLD_ID, lastName, first, "", dob, "", "", "", "", 1, app.CheckInMachineId, DateTime.Now.ToString());
            }
            // Ids are read from the INDIVIDUAL table of the last insert's result and sorted
            // ascending, not kept in the order the people were given.
            return household.INDIVIDUAL.Rows.Cast<IndividualHouseholdSearch.INDIVIDUALRow>().Select(person => person.INDIVIDUAL_ID).OrderBy(id => id).ToArray();
        }

        /// <summary>Searches by name, chooses the people of the (first) household found, then the given button.</summary>
        public static BaseForm ChoosePeople(AppController app, string search, int[] people, string button = "nextButton")
        {
            // Typing into the box and clicking Find is how a user searches; the overload below
            // carries on from whatever screen app.CurrentForm is afterwards.
            Kiosk.Control<TextBox>(app.SearchForm, "searchTextBox").Text = search;
            Kiosk.Click(app.SearchForm, "findButton");
            return ChoosePeople(app, app.CurrentForm, people, button);
        }

        public static BaseForm ChoosePeople(AppController app, BaseForm individuals, int[] people, string button = "nextButton")
        {
            // Activated first so its Activated handlers have run, as they would when a window
            // manager focuses the screen, before any person button is pressed.
            Activate(individuals);
            foreach (int id in people)
            {
                // Each person is chosen by toggling the button named "i" plus their id; if that
                // button is not on the screen, Find throws.
                Press(individuals, "i" + id);
            }
            // The closing button sets the path: nextButton leads to room selection, and
            // btnRapidCheckIn goes straight to completion. The form current afterwards is returned
            // for the caller to cast.
            Kiosk.Click(individuals, button);
            return app.CurrentForm;
        }

        /// <summary>For each person in turn, chooses the time (none: the one offered) with its room offered, then Next.</summary>
        public static CompletionForm CheckIn(AppController app, string search, int[] people, string time = "a1")
        {
            ChoosePeople(app, search, people);
            // The activity screen handles one person at a time, so it takes one Next per chosen
            // person; the id itself is not used, only the count.
            foreach (int id in people)
            {
                // With time null nothing is pressed, and Next accepts whatever the screen already
                // offers for that person.
                if (time != null)
                {
                    Press(app.ActivitySelectionForm, time);
                }
                Kiosk.Click(app.ActivitySelectionForm, "nextButton");
            }
            // The cast throws if the flow ends anywhere but the completion screen, for example on
            // an error notice.
            return (CompletionForm)app.CurrentForm;
        }

        /// <summary>Today's check-ins of the people for the activity, as the stand-in has them.</summary>
        public static CheckinsForIndividual2.INDIVIDUAL_INSTANCERow[] Stored(AppController app, int activityId, params int[] people)
        {
            // Ids are sent comma-joined, so people 3 and 4 become "3,4". Rows are sorted by
            // individual id so tests can compare them position by position with expected values.
            return app.ActivitySoap.FetchCheckinForIndividuals(activityId, string.Join(",", people), false, app.ChurchId, app.CheckInMachineId)
                .INDIVIDUAL_INSTANCE.Rows.Cast<CheckinsForIndividual2.INDIVIDUAL_INSTANCERow>().OrderBy(checkin => checkin.INDIVIDUAL_ID).ToArray();
        }

        /// <summary>
        /// Returns the Text of the panel's direct children in Controls order; the completion tests
        /// compare this list as a whole against the expected row of buttons and labels.
        /// </summary>
        public static string[] Texts(Control panel) => panel.Controls.Cast<Control>().Select(control => control.Text).ToArray();

        /// <summary>The labels of the last print job.</summary>
        public static string[] LastLabels(Kiosk kiosk) => kiosk.Labels().Last().Split(new[] { "^XZ" }, StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>Room selection and check-in, rapid check-in and quick print.</summary>
    public class CheckinTests : IClassFixture<Kiosk>
    {
        /// <summary>
        /// One Kiosk instance serves all tests in this class through IClassFixture; the households
        /// these tests add carry last names that no other test searches for.
        /// </summary>
        private readonly Kiosk _kiosk;

        /// <summary>
        /// xUnit passes in the class fixture instance here.
        /// </summary>
        public CheckinTests(Kiosk kiosk)
        {
            _kiosk = kiosk;
        }

        [Fact]
        public void SeveralPeopleAreCheckedIntoTheirRoomsThenCompletionOpens()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.SearchForm);
            // Emma and Noah Smith, ids 3 and 4, are chosen together. The room screen first shows
            // Emma with a Next button, then Noah, the last person, with Review Check-ins.
            ActivitySelectionForm rooms = (ActivitySelectionForm)Steps.ChoosePeople(app, "Smith", new[] { 3, 4 });

            Assert.Equal("Emma Smith", Kiosk.Control<Label>(rooms, "nameLabel").Text);
            Assert.Equal("Next", Kiosk.Control<Button>(rooms, "nextButton").Text);
            // Choosing time a1 preselects room 11, marked (Assignment), and checks room folder
            // ag2, which holds it.
            Steps.Press(rooms, "a1");
            Assert.True(Steps.Room(app, 11).Checked);
            Assert.Equal("(Assignment)", Steps.Room(app, 11).Text);
            Assert.True(Steps.Find<TwoLineCheckBox>(rooms, "ag2").Checked);
            Kiosk.Click(rooms, "nextButton");
            Assert.Equal("Noah Smith", Kiosk.Control<Label>(rooms, "nameLabel").Text);
            Assert.Equal("Review Check-ins", Kiosk.Control<Button>(rooms, "nextButton").Text);
            Steps.Press(rooms, "a2");
            Assert.True(Steps.Room(app, 12).Checked);
            Kiosk.Click(rooms, "nextButton");

            Assert.IsType<CompletionForm>(app.CurrentForm);
            CheckinsForIndividual2.INDIVIDUAL_INSTANCERow[] stored = Steps.Stored(app, 1, 3, 4);
            // Emma lands in activity instance 101 through a1 and Noah in 102 through a2, in rooms
            // 11 and 12, with one stored row each in id order.
            Assert.Equal(new[] { 101, 102 }, stored.Select(checkin => checkin.ACTIVITY_INSTANCE_ID));
            Assert.Equal(new[] { 11, 12 }, stored.Select(checkin => checkin.ACTIVITY_DETAIL_ID));
            Assert.All(stored, checkin => Assert.True(checkin.INDIVIDUAL_INSTANCE_ID > 0));
            // The check-ins the app keeps as its last result must be exactly the stored rows,
            // compared as sorted lists of instance ids.
            Assert.Equal(stored.Select(checkin => checkin.INDIVIDUAL_INSTANCE_ID).OrderBy(id => id),
                app.LastCheckin.INDIVIDUAL_INSTANCE.Rows.Cast<CheckinsForIndividual2.INDIVIDUAL_INSTANCERow>().Select(checkin => checkin.INDIVIDUAL_INSTANCE_ID).OrderBy(id => id));
        }

        [Fact]
        public void BestAgeFitIsOfferedAndARoomOfAnotherRosterFolderCanBeChosen()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.SearchForm);
            // Ages 4 and 8 lead best age fit to offer each child a different room: 11 for the
            // four-year-old and 12 for the eight-year-old.
            int[] kids = Steps.Household(app, "Fitzgerald", ("Ava", 4), ("Liam", 8));
            ActivitySelectionForm rooms = (ActivitySelectionForm)Steps.ChoosePeople(app, "Fitzgerald", kids);

            Steps.Press(rooms, "a1");
            Assert.Equal("(Best Age Fit)", Steps.Room(app, 11).Text);
            Assert.True(Steps.Room(app, 11).Checked);
            Kiosk.Click(rooms, "nextButton");
            Steps.Press(rooms, "a1");
            Assert.True(Steps.Room(app, 12).Checked);
            // Opening folder ag2 and pressing room 11 overrides the offered room 12 for the older
            // child, so both end up stored in room 11.
            Steps.Press(rooms, "ag2");
            Steps.Press(Steps.Room(app, 11));
            Kiosk.Click(rooms, "nextButton");

            Assert.Equal(new[] { 11, 11 }, Steps.Stored(app, 1, kids).Select(checkin => checkin.ACTIVITY_DETAIL_ID));
        }

        [Fact]
        public void VolunteerIsOfferedTheRoomOfTheirStaffing()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.SearchForm);
            // Searching "Johnson, David" finds person 5, whose staffing decides the room offered,
            // marked (Assignment).
            ActivitySelectionForm rooms = (ActivitySelectionForm)Steps.ChoosePeople(app, "Johnson, David", new[] { 5 });

            Steps.Press(rooms, "a1");
            Assert.Equal("(Assignment)", Steps.Room(app, 11).Text);
            Kiosk.Click(rooms, "nextButton");

            CheckinsForIndividual2.INDIVIDUAL_INSTANCERow checkin = Assert.Single(Steps.Stored(app, 1, 5));
            Assert.Equal(11, checkin.ACTIVITY_DETAIL_ID);
            // The stored row carries individual type 4 along with room 11.
            Assert.Equal(4, checkin.INDIVIDUAL_TYPE_ID);
        }

        [Fact]
        public void RoomThatRequiresRegistrationOffersToAddOne()
        {
            AppController app = _kiosk.BehindLicence(4567, a => a.SearchForm);
            ActivitySelectionForm rooms = (ActivitySelectionForm)Steps.ChoosePeople(app, "Smithson", new[] { 9 });
            Panel roomPanel = Kiosk.Control<Panel>(rooms, "activityDetailScrollPanel");

            // Until a registration exists, the panel shows only the notice and an Add Registration
            // button, with no room checkbox.
            Assert.Contains("This activity requires a registration.  No registration found for PJ.", Steps.Texts(roomPanel));
            Assert.Empty(roomPanel.Controls.OfType<TwoLineCheckBox>());
            // Adding the registration makes room 41 appear, already checked.
            roomPanel.Controls.OfType<Button>().Single(button => button.Text == "Add Registration").PerformClick();
            Assert.True(Steps.Room(app, 41).Checked);
            Kiosk.Click(rooms, "nextButton");

            Assert.IsType<CompletionForm>(app.CurrentForm);
            Assert.Equal(41, Assert.Single(Steps.Stored(app, 4, 9)).ACTIVITY_DETAIL_ID);
            // Besides the check-in, the registration itself is stored as the single
            // INDIVIDUAL_PREFS row for person 9, pointing at room 41.
            CheckinsForIndividual2.INDIVIDUAL_PREFSRow registration = (CheckinsForIndividual2.INDIVIDUAL_PREFSRow)Assert.Single(
                app.ActivitySoap.FetchCheckinForIndividuals(4, "9", false, app.ChurchId, app.CheckInMachineId).INDIVIDUAL_PREFS.Rows.Cast<object>());
            Assert.Equal(41, registration.ACTIVITY_DETAIL_ID);
        }

        [Fact]
        public void RapidCheckinChoosesEveryonesRoomAtOnce()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.SearchForm);
            // Set before the people are chosen, so the rapid path is on when btnRapidCheckIn is
            // clicked.
            app.RapidCheckin = true;
            int[] people = Steps.Household(app, "Rapidly", ("Mia", 8), ("Tom", 40));

            // Rapid check-in skips room selection and lands straight on completion.
            CompletionForm completion = Assert.IsType<CompletionForm>(Steps.ChoosePeople(app, "Rapidly", people, "btnRapidCheckIn"));

            Assert.Equal(new[] { "Edit", "Mia Rapidly", "Kids Church - 9:00 AM", "Elementary Room", "Print Item Tag" }, Steps.Texts(Steps.Find<Panel>(completion, "p" + people[0])));
            // Tom's panel holds only Edit and his name, and the stored rows hold a single
            // check-in, Mia's, in room 12.
            Assert.Equal(new[] { "Edit", "Tom Rapidly" }, Steps.Texts(Steps.Find<Panel>(completion, "p" + people[1])));
            Assert.Equal(12, Assert.Single(Steps.Stored(app, 1, people)).ACTIVITY_DETAIL_ID);
        }

        [Fact]
        public void QuickPrintChecksInOnePersonAndPrintsTheirTags()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.SearchForm);
            int[] kid = Steps.Household(app, "Quickly", ("Zoe", 4));
            ActivitySelectionForm rooms = (ActivitySelectionForm)Steps.ChoosePeople(app, "Quickly", kid);
            Button quickPrint = Kiosk.Control<Button>(rooms, "quickPrintButton");

            // Quick print is shown but stays disabled until a time is chosen.
            Assert.True(quickPrint.Visible);
            Assert.False(quickPrint.Enabled);
            Steps.Press(rooms, "a2");
            // Quick print checks the person in and prints at once, returning to the search screen
            // without passing through completion.
            quickPrint.PerformClick();

            Assert.IsType<SearchForm>(app.CurrentForm);
            CheckinsForIndividual2.INDIVIDUAL_INSTANCERow checkin = Assert.Single(Steps.Stored(app, 1, kid));
            Assert.Equal(102, checkin.ACTIVITY_INSTANCE_ID);
            string[] labels = Steps.LastLabels(_kiosk);
            // Exactly two labels are printed: Zoe's name tag and the pick-up receipt, each
            // carrying the stored tag code.
            Assert.Equal(2, labels.Length);
            Assert.Contains("^FDZoe^FS", labels[0]);
            Assert.Contains("Retain receipt", labels[1]);
            Assert.All(labels, label => Assert.Contains(checkin.TAG_CODE, label));
        }
    }

    /// <summary>
    /// As a class of its own, this test gets its own Kiosk instance instead of sharing one with the
    /// other test classes; closing a room changes what the service offers afterwards.
    /// </summary>
    public class ClosedRoomTests : IClassFixture<Kiosk>
    {
        private readonly Kiosk _kiosk;

        public ClosedRoomTests(Kiosk kiosk)
        {
            _kiosk = kiosk;
        }

        [Fact]
        public void RoomClosedAfterTheScreenLoadedShowsTheNoticeThenTheRoomClosed()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.SearchForm);
            int[] kid = Steps.Household(app, "Closter", ("Mia", 8));
            ActivitySelectionForm rooms = (ActivitySelectionForm)Steps.ChoosePeople(app, "Closter", kid);
            Steps.Press(rooms, "a1");
            Assert.True(Steps.Room(app, 12).Checked);
            // Closes room 12 with an HTTP GET to the service on the fixture's port, after the
            // screen has loaded with that room checked, so the screen still shows it as open.
            new WebClient().DownloadString("http://127.0.0.1:" + _kiosk.Port + "/ActivityDataService.asmx/CloseRoom?activeCheckinId=1&activityDetailId=12");

            Kiosk.Click(rooms, "nextButton");

            // Next then shows this notice instead of saving, and nothing is stored for the child.
            ErrorForm notice = Assert.IsType<ErrorForm>(app.CurrentForm);
            Assert.Equal("A room you chose has been closed since this screen was loaded.  Please choose another room.", Kiosk.Control<Label>(notice, "lblErrorMessage").Text);
            Assert.Empty(Steps.Stored(app, 1, kid));
            Kiosk.Click(notice, "btnContinue");
            // Continue returns to the same room screen instance, not a new one.
            Assert.Same(rooms, app.CurrentForm);
            Assert.False(Steps.Room(app, 13).Enabled);
            // After folder ag1 and then ag3 are pressed, room 12 is shown disabled as well.
            Steps.Press(rooms, "ag1");
            Steps.Press(rooms, "ag3");
            Assert.False(Steps.Room(app, 12).Enabled);
        }
    }

    /// <summary>The completion screen: review, edit, tags, household phone and pager.</summary>
    public class CompletionTests : IClassFixture<Kiosk>
    {
        private readonly Kiosk _kiosk;

        public CompletionTests(Kiosk kiosk)
        {
            _kiosk = kiosk;
        }

        [Fact]
        public void CompletionShowsEachCheckinAndEditGoesBackToThatPersonsRooms()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.SearchForm);
            int[] kids = Steps.Household(app, "Edwards", ("Ava", 4), ("Liam", 8));
            // Both children are checked in with time a1 and take the offered rooms: Preschool for
            // Ava, aged 4, and Elementary for Liam, aged 8.
            CompletionForm completion = Steps.CheckIn(app, "Edwards", kids);

            Assert.Equal(new[] { "Edit", "Ava Edwards", "Kids Church - 9:00 AM", "Preschool Room", "Print Item Tag" }, Steps.Texts(Steps.Find<Panel>(completion, "p" + kids[0])));
            Assert.Equal(new[] { "Edit", "Liam Edwards", "Kids Church - 9:00 AM", "Elementary Room", "Print Item Tag" }, Steps.Texts(Steps.Find<Panel>(completion, "p" + kids[1])));
            // Each panel is named "p" plus the person id, and its Edit button "e" plus the id.
            // Editing Liam reopens the shared ActivitySelectionForm on him alone, with his current
            // room labelled (Checked In).
            Steps.Find<Button>(completion, "e" + kids[1]).PerformClick();
            Assert.Same(app.ActivitySelectionForm, app.CurrentForm);
            Assert.Equal("Liam Edwards", Kiosk.Control<Label>(app.ActivitySelectionForm, "nameLabel").Text);
            Assert.Equal("(Checked In)", Steps.Room(app, 12).Text);
            Steps.Press(app.ActivitySelectionForm, "ag2");
            // Moving him to room 11 through folder ag2 replaces his check-in rather than adding
            // another: the stored rows stay one per child.
            Steps.Press(Steps.Room(app, 11));
            Kiosk.Click(app.ActivitySelectionForm, "nextButton");

            completion = Assert.IsType<CompletionForm>(app.CurrentForm);
            Assert.Contains("Preschool Room", Steps.Texts(Steps.Find<Panel>(completion, "p" + kids[1])));
            Assert.Equal(new[] { 11, 11 }, Steps.Stored(app, 1, kids).Select(checkin => checkin.ACTIVITY_DETAIL_ID));
        }

        [Fact]
        public void PrintTagsPrintsNameTagsAndOnePickUpReceiptWithTheHouseholdsCode()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.SearchForm);
            CompletionForm completion = Steps.CheckIn(app, "Smith", new[] { 3, 4 });

            Kiosk.Click(completion, "printTagsButton");

            string code = Steps.Stored(app, 1, 3, 4)[0].TAG_CODE;
            // An existing household gets a code of one capital letter and two digits, such as A12,
            // and both children's rows share it.
            Assert.Matches(new Regex("^[A-Z][0-9]{2}$"), code);
            Assert.All(Steps.Stored(app, 1, 3, 4), checkin => Assert.Equal(code, checkin.TAG_CODE));
            string[] labels = Steps.LastLabels(_kiosk);
            // Three labels are printed: a name tag per child in id order, then one receipt, each
            // with the code as a field.
            Assert.Equal(3, labels.Length);
            Assert.Contains("^FDEmma^FS", labels[0]);
            Assert.Contains("^FDNoah^FS", labels[1]);
            Assert.Contains("Retain receipt", labels[2]);
            Assert.All(labels, label => Assert.Contains("^FD" + code + "^FS", label));
        }

        [Fact]
        public void NewHouseholdGetsAVisitorCode()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.SearchForm);
            Kiosk.Control<TextBox>(app.SearchForm, "searchTextBox").Text = "newcomb";
            Kiosk.Click(app.SearchForm, "findButton");
            Kiosk.Click(app.SearchForm, "addNewHouseholdButton");
            NewHouseholdForm newHousehold = Assert.IsType<NewHouseholdForm>(app.CurrentForm);
            Kiosk.Control<TextBox>(newHousehold, "firstNameTextBox").Text = "Zoe";
            // Typed as MM/dd/yyyy, unlike the yyyy-MM-dd that Household uses, and thirty days past
            // a fourth birthday so Zoe counts as 4.
            Kiosk.Control<TextBox>(newHousehold, "dateOfBirthTextBox").Text = DateTime.Today.AddYears(-4).AddDays(-30).ToString("MM/dd/yyyy");
            Kiosk.Click(newHousehold, "yellowButton");
            BaseForm individuals = app.CurrentForm;
            // Person buttons are named "i" plus the id, so dropping the first character of the
            // first button's name gives the new person's id; for example, "i57" gives 57.
            int zoe = int.Parse(Kiosk.Control<Panel>(individuals, "individualScrollPanel").Controls[0].Name.Substring(1));
            Steps.ChoosePeople(app, individuals, new[] { zoe });
            Steps.Press(app.ActivitySelectionForm, "a1");
            Kiosk.Click(app.ActivitySelectionForm, "nextButton");

            Kiosk.Click(app.CurrentForm, "printTagsButton");

            string code = Assert.Single(Steps.Stored(app, 1, zoe)).TAG_CODE;
            // A new household's code has the reverse form, two digits then a capital letter, such
            // as 12A.
            Assert.Matches(new Regex("^[0-9]{2}[A-Z]$"), code);
            Assert.All(Steps.LastLabels(_kiosk), label => Assert.Contains("^FD" + code + "^FS", label));
        }

        [Fact]
        public void PrintItemTagPrintsThePersonsItemTag()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.SearchForm);
            int[] kid = Steps.Household(app, "Itemson", ("Max", 8));
            CompletionForm completion = Steps.CheckIn(app, "Itemson", kid);

            // The item tag button is named "at" plus the person id; it prints one label with the
            // tag heading and the child's first name.
            Steps.Find<Button>(completion, "at" + kid[0]).PerformClick();

            string label = Assert.Single(Steps.LastLabels(_kiosk));
            Assert.Contains("Item Tag", label);
            Assert.Contains("^FDMax^FS", label);
        }

        [Fact]
        public void HouseholdPhoneIsChangedThenCompletionShowsAgain()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.SearchForm);
            // Person 1 is checked in with whatever time is offered.
            CompletionForm completion = Steps.CheckIn(app, "Smith", new[] { 1 }, time: null);

            Kiosk.Click(completion, "editHsdPhButton");
            EditHouseholdCommunicationForm phone = Assert.IsType<EditHouseholdCommunicationForm>(app.CurrentForm);
            TextBox number = Kiosk.Control<TextBox>(phone, "phoneTextBox");
            // The number on record is shown formatted as (555) 555-1234, while the new value below
            // is typed in another form.
            Assert.Equal("(555) 555-1234", number.Text);
            number.Text = "555-555-7777";
            Kiosk.Click(phone, "btnSave");

            Assert.Same(completion, app.CurrentForm);
            // Saving returns to the same completion screen instance, and the service holds the
            // number exactly as typed, read back for household 1 with type argument 1.
            Assert.Equal("555-555-7777", app.PeopleSoap.FetchHouseholdCommunication(1, 1, app.ChurchId, app.CheckInMachineId).HOUSEHOLD_COMMUNICATION[0].COMMUNICATION_VALUE);
        }

        [Fact]
        public void HomePhoneIsAddedForAHouseholdWithoutOne()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.SearchForm);
            int[] person = Steps.Household(app, "Phoneless", ("Sam", 40));
            CompletionForm completion = Steps.CheckIn(app, "Phoneless", person, time: null);
            // The new household's id is read from the completion screen's data, since the
            // household was created within this test.
            int household = completion.HouseholdDataSet.HOUSEHOLD[0].HOUSEHOLD_ID;

            Kiosk.Click(completion, "editHsdPhButton");
            TextBox number = Kiosk.Control<TextBox>(app.CurrentForm, "phoneTextBox");
            // With no phone on record the box opens empty, and saving adds a number rather than
            // changing one.
            Assert.Equal("", number.Text);
            number.Text = "555-555-2468";
            Kiosk.Click(app.CurrentForm, "btnSave");

            Assert.Same(completion, app.CurrentForm);
            Assert.Equal("555-555-2468", app.PeopleSoap.FetchHouseholdCommunication(household, 1, app.ChurchId, app.CheckInMachineId).HOUSEHOLD_COMMUNICATION[0].COMMUNICATION_VALUE);
        }

        [Fact]
        public void PagerNumberIsSavedWithTheCheckinsAndPrintedOnTheTags()
        {
            AppController app = _kiosk.BehindLicence(2345, a => a.SearchForm);
            int[] baby = Steps.Household(app, "Pagett", ("Leo", 1));
            CompletionForm completion = Steps.CheckIn(app, "Pagett", baby, time: null);
            // The pager toggle is named "pg" plus the person id; the assign button stays disabled
            // until this toggle is pressed.
            TwoLineCheckBox pager = Steps.Find<TwoLineCheckBox>(completion, "pg" + baby[0]);
            Button assign = Kiosk.Control<Button>(completion, "assignPagerNoButton");

            Assert.False(assign.Enabled);
            Steps.Press(pager);
            Assert.True(assign.Enabled);
            assign.PerformClick();
            EditPagerForm pagerNumber = Assert.IsType<EditPagerForm>(app.CurrentForm);
            Kiosk.Control<TextBox>(pagerNumber, "pagerTextBox").Text = "42";
            Kiosk.Click(pagerNumber, "btnSave");

            Assert.Same(completion, app.CurrentForm);
            // After saving, the toggle's text shows the number, the stored check-in on activity 2
            // carries it as PAGER_CODE, and the first printed tag shows "Pager: 42".
            Assert.Equal("42", pager.Text);
            Assert.Equal("42", Assert.Single(Steps.Stored(app, 2, baby)).PAGER_CODE);
            Kiosk.Click(completion, "printTagsButton");
            Assert.Contains("^FDPager: 42^FS", Steps.LastLabels(_kiosk)[0]);
        }
    }
}
