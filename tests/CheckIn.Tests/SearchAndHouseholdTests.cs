/*
 * Tests the search screen and the household and individual selection screens, restarting the kiosk
 * through the class's shared fixture in each test. Tests check which form the kiosk moves to, the
 * error label, and the captions of the household and individual buttons. The internal static
 * helpers are shared with other test classes. Search goes home when needed, sets the search text
 * and presses Find. Activate, Tap and Scan call the controls' protected On methods by reflection
 * to stand in for window activation, touches and a keyboard-wedge scanner. Households, People and
 * Person read the two button panels in their control order.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.Forms;
using CymeZa.Application.Windows.CheckIn.PeopleData;
using SwitchKioskControls;
using Xunit;

namespace CheckIn.Tests
{
    /// <summary>
    /// Search (J6), bar-code rapid check-in (J7) and household/individual selection (J8), behind the licence.
    /// </summary>
    public class SearchAndHouseholdTests : IClassFixture<Kiosk>
    {
        private readonly Kiosk _kiosk;

        public SearchAndHouseholdTests(Kiosk kiosk)
        {
            _kiosk = kiosk;
        }

        [Fact]
        public void SearchByLastAndFirstNameShowsTheHousehold()
        {
            AppController app = BehindLicence();

            IndividualSelectionForm found = Assert.IsType<IndividualSelectionForm>(Search(app, "Smith, Emma"));

            Assert.Equal(new[] { "Smith, John & Mary" }, Households(found));
            Assert.Equal(new[] { "John", "Mary", "Emma", "Noah" }, People(found));
        }

        [Fact]
        public void EachSearchKindFindsItsHouseholds()
        {
            AppController app = BehindLicence();

            // One search box decides the search kind from the text; CurrentSearchMethod records
            // the kind chosen for each of the four searches here.
            Assert.Equal(new[] { "Smith, John & Mary", "Smithson, Paul" }, Households(Search(app, "Smith")));
            Assert.Equal(AppController.SearchMethod.Name, app.CurrentSearchMethod);
            Assert.Equal(new[] { "Smith, John & Mary" }, Households(Search(app, "1234")));
            Assert.Equal(AppController.SearchMethod.Phone, app.CurrentSearchMethod);
            Assert.Equal(new[] { "Johnson, David & Lisa" }, Households(Search(app, "20001")));
            Assert.Equal(AppController.SearchMethod.BarCode, app.CurrentSearchMethod);
            Assert.Equal(new[] { "Smith, John & Mary" }, Households(Search(app, "1a2b3c4c")));
            Assert.Equal(AppController.SearchMethod.ConfirmationCode, app.CurrentSearchMethod);
        }

        [Fact]
        public void ShortWildcardOnlyAndUnmatchedSearchesGiveTheirMessages()
        {
            AppController app = BehindLicence();
            SearchForm search = app.SearchForm;

            // Search returns the search form itself when the kiosk stays there, so Same shows no
            // screen change.
            Assert.Same(search, Search(app, "Sm"));
            Assert.Equal("Please type additional characters", Error(search));
            // The text holds nothing but wildcard characters and spaces.
            Search(app, "%% %");
            Assert.Equal("Wildcards are not allowed to be searched", Error(search));
            Search(app, "99999");
            Assert.Equal("Bar Code: 99999 not found.", Error(search));
            // A bar-code miss keeps add-new-household hidden; the name miss below shows it.
            Assert.False(Kiosk.Control<Button>(search, "addNewHouseholdButton").Visible);
            Search(app, "Zimmer");
            Assert.Equal("Name: Zimmer not found.", Error(search));
            Assert.True(Kiosk.Control<Button>(search, "addNewHouseholdButton").Visible);
        }

        [Fact]
        public void ReturnIndividualOnlyGoesStraightToRoomSelection()
        {
            AppController app = BehindLicence();
            // With return-individual-only on, a search that matches one person skips individual
            // selection.
            Tap(Kiosk.Control<TwoLineCheckBox>(app.SearchForm, "returnIndButton"));

            ActivitySelectionForm rooms = Assert.IsType<ActivitySelectionForm>(Search(app, "Smith, Noah"));

            Assert.Equal("Noah Smith", Kiosk.Control<Label>(rooms, "nameLabel").Text);
            // Room selection holds only the matched individual, not the whole household.
            Assert.Equal(1, rooms.HouseholdDataSet.INDIVIDUAL.Count);
        }

        [Fact]
        public void PreviousSearchAndReturnToHousehold()
        {
            AppController app = BehindLicence();
            SearchForm search = app.SearchForm;
            Search(app, "Garcia");
            Search(app, "Johnson");
            // Going on to room selection from the second search sets that household as the one to
            // return to.
            Tap(Person(app.CurrentForm, "i7"));
            Kiosk.Click(app.CurrentForm, "nextButton");
            Assert.IsType<ActivitySelectionForm>(app.CurrentForm);
            Home(app.CurrentForm);

            Kiosk.Click(search, "prevSearchButton");
            // Each press of the previous-search button steps back one search, newest first.
            Assert.Equal("Johnson", Kiosk.Control<Control>(search, "searchTextBox").Text);
            Kiosk.Click(search, "prevSearchButton");
            Assert.Equal("Garcia", Kiosk.Control<Control>(search, "searchTextBox").Text);

            Button returnButton = Kiosk.Control<Button>(search, "returnPrevHouseholdButton");
            // The return button names the household last gone into, not the last search text
            // shown.
            Assert.Equal("Return to Johnson, David & Lisa", returnButton.Text);
            returnButton.PerformClick();
            IndividualSelectionForm household = Assert.IsType<IndividualSelectionForm>(app.CurrentForm);
            Assert.Equal(new[] { "Johnson, David & Lisa" }, Households(household));
            Assert.Equal(new[] { "David", "Lisa", "Lily" }, People(household));
        }

        [Fact]
        public void ScannedBarCodeChecksIntoThePreferredRoomAndPrintsTheTag()
        {
            AppController app = BehindLicence(defaultActivity: true);
            SearchForm search = app.SearchForm;
            // Turns on bar-code rapid check-in before the scan.
            Tap(Kiosk.Control<TwoLineCheckBox>(search, "barCodeRapidButton"));

            Scan(search, "10004");

            Assert.Same(search, app.CurrentForm);
            Assert.Equal("Noah Smith check-in is complete.", Kiosk.Control<Label>(search, "checkinMessage").Text);
            string tag = _kiosk.Labels().Last();
            Assert.Contains("Noah", tag);
            Assert.Contains("Elementary Room", tag);
            DataRow checkin = app.ActivitySoap.FetchCheckinForIndividuals(1, "4", false, app.ChurchId, app.CheckInMachineId).INDIVIDUAL_INSTANCE.Rows.Cast<DataRow>().Single();
            // Exactly one stored instance exists for individual 4, with detail 12, the room the
            // tag names.
            Assert.Equal(12, checkin["ACTIVITY_DETAIL_ID"]);

            // the tag code printed finds the household checked in today
            string tagCode = (string)checkin["TAG_CODE"];
            Assert.Contains(tagCode, tag);
            // Returning households is switched on so the tag-code search lists the household.
            Tap(Kiosk.Control<TwoLineCheckBox>(search, "returnHsdButton"));
            Assert.Equal(new[] { "Smith, John & Mary" }, Households(Search(app, tagCode)));
            Assert.Equal(AppController.SearchMethod.TagCode, app.CurrentSearchMethod);

            // scanned again, already checked in: room selection
            Home(app.CurrentForm);
            // The rapid toggle is tapped again after returning home, before the second scan.
            Tap(Kiosk.Control<TwoLineCheckBox>(search, "barCodeRapidButton"));
            Scan(search, "10004");
            Assert.Equal("Noah Smith", Kiosk.Control<Label>(Assert.IsType<ActivitySelectionForm>(app.CurrentForm), "nameLabel").Text);
        }

        [Fact]
        public void RapidCheckInWithoutPreferenceOpensRoomSelectionAndAnUnknownCodeItsMessage()
        {
            AppController app = BehindLicence(defaultActivity: true);
            SearchForm search = app.SearchForm;
            Tap(Kiosk.Control<TwoLineCheckBox>(search, "barCodeRapidButton"));

            Scan(search, "10001");
            Assert.IsType<ActivitySelectionForm>(app.CurrentForm);
            // With no preferred room for this person, rapid check-in opens room selection instead
            // of checking in.
            Assert.Equal("John Smith", Kiosk.Control<Label>(app.CurrentForm, "nameLabel").Text);

            Home(app.CurrentForm);
            Scan(search, "99998");
            Assert.Same(search, app.CurrentForm);
            // A bar code that matches no one keeps the kiosk on search with its message.
            Assert.Equal("Bar Code: 99998 not found.", Error(search));
            // The fixture clears this list at each start, so no message box appeared during this
            // test.
            Assert.Empty(_kiosk.MessageBoxes);
        }

        [Fact]
        public void ChosenIndividualsGoToRoomSelection()
        {
            AppController app = BehindLicence();
            IndividualSelectionForm households = (IndividualSelectionForm)Search(app, "Smith");

            // Controls[1] is the second household button in panel order; tapping it shows only
            // that household's people.
            Tap(Kiosk.Control<Panel>(households, "householdPanel").Controls[1]);
            Assert.Equal(new[] { "Paul \"PJ\"" }, People(households));
            Tap(Kiosk.Control<Panel>(households, "householdPanel").Controls[0]);
            Tap(Person(households, "i3"));
            Tap(Person(households, "i4"));
            Kiosk.Click(households, "nextButton");

            ActivitySelectionForm rooms = Assert.IsType<ActivitySelectionForm>(app.CurrentForm);
            // Only the two chosen individuals go to room selection, while CurrentHouseholdDS keeps
            // the household's four members.
            Assert.Equal(new[] { 3, 4 }, rooms.HouseholdDataSet.INDIVIDUAL.Cast<IndividualHouseholdSearch.INDIVIDUALRow>().Select(i => i.INDIVIDUAL_ID));
            Assert.Equal("Emma Smith", Kiosk.Control<Label>(rooms, "nameLabel").Text);
            Assert.Equal(4, app.CurrentHouseholdDS.INDIVIDUAL.Count);
        }

        [Fact]
        public void VisitorsAreShownOnRequestAndNoneChosenGivesItsMessage()
        {
            AppController app = BehindLicence();
            IndividualSelectionForm households = (IndividualSelectionForm)Search(app, "Garcia");
            TwoLineCheckBox showVisitors = Kiosk.Control<TwoLineCheckBox>(households, "showOneTimeVisitorButton");
            // Until visitors are requested, this household lists no one.
            Assert.Empty(People(households));
            Assert.True(showVisitors.Visible);

            Kiosk.Click(households, "nextButton");
            Assert.Same(households, app.CurrentForm);
            // Next with nobody chosen stays on the form and shows the message.
            Assert.Equal("Please select at least one individual for check-in.", Error(households));

            Tap(showVisitors);
            Assert.Equal(new[] { "Ana" }, People(households));
        }

        [Fact]
        public void HouseholdsArePagedSixAtATimeAndMoreAreFetched()
        {
            AppController app = BehindLicence();
            IndividualSelectionForm households = (IndividualSelectionForm)Search(app, "Nguyen");
            // Seven households match; the first page shows six.
            Assert.Equal(new[] { "Nguyen, An", "Nguyen, Bao", "Nguyen, Chi", "Nguyen, Dung", "Nguyen, Hoa", "Nguyen, Khanh" }, Households(households));

            Kiosk.Click(households, "nextHouseholdsButton");
            Assert.Equal(new[] { "Nguyen, Linh" }, Households(households));
            Assert.Equal(new[] { "Linh" }, People(households));
            // After the next page, the data set holds all seven households.
            Assert.Equal(7, households.HouseholdDataSet.HOUSEHOLD.Count);

            Kiosk.Click(households, "prevHouseholdsButton");
            Assert.Equal("Nguyen, An", Households(households).First());
        }

        /// <summary>
        /// The search screen after the activity code 1234 (Kids Church, two times today); with a default activity, its
        /// first time as the default (as chosen on the default activity screen).
        /// </summary>
        private AppController BehindLicence(bool defaultActivity = false)
        {
            // The kiosk fixture sets a default only when one check-in is active; this code has two
            // times, so the lambda picks the first itself before the form is shown.
            AppController app = _kiosk.BehindLicence(1234, a =>
            {
                if (defaultActivity)
                {
                    a.CurrentDefaultActiveCheckin = a.CurrentActiveCheckinsDS.ACTIVE_CHECKIN[0];
                }
                return a.SearchForm;
            });
            Activate(app.CurrentForm);
            return app;
        }

        /// <summary>Types the text into the search box and presses Find; the form the kiosk is on afterwards.</summary>
        internal static BaseForm Search(AppController app, string text)
        {
            // Goes home first so Find is pressed on the search form while it is current.
            if (app.CurrentForm != app.SearchForm)
            {
                Home(app.CurrentForm);
            }
            Kiosk.Control<Control>(app.SearchForm, "searchTextBox").Text = text;
            Kiosk.Click(app.SearchForm, "findButton");
            // The form the search led to is activated, unless the kiosk stayed on search.
            return app.CurrentForm == app.SearchForm ? app.CurrentForm : Activate(app.CurrentForm);
        }

        /// <summary>
        /// A bar-code scanner (keyboard wedge): the keys come faster than a person types; the kiosk then searches on its own.
        /// </summary>
        private static void Scan(SearchForm search, string barCode)
        {
            Control box = Kiosk.Control<Control>(search, "searchTextBox");
            foreach (char digit in barCode)
            {
                // Keys.D0 plus the digit's offset from '0', e.g. '7' gives Keys.D7; raising
                // KeyDown does not put text in the box, so the digit is appended next.
                Invoke(search, "OnKeyDown", new KeyEventArgs(Keys.D0 + (digit - '0')));
                box.Text += digit;
            }
            DateTime end = DateTime.Now.AddSeconds(5);
            // Pumps messages until the kiosk empties the box or hides the search form, or five
            // seconds pass, so a scan that never searches cannot hang the test.
            while (box.Text.Length > 0 && search.Visible && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>The footer's SEARCH button; the search screen becomes the active window.</summary>
        internal static void Home(BaseForm form)
        {
            ((Button)typeof(BaseForm).GetField("homeButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
            // Activates whichever form the click made current.
            Activate(form.AppController.CurrentForm);
        }

        /// <summary>What the window system does when a shown form becomes the active window (no window manager under Xvfb).</summary>
        internal static BaseForm Activate(BaseForm form)
        {
            Invoke(form, "OnActivated", EventArgs.Empty);
            return form;
        }

        /// <summary>A touch on a two-line toggle button.</summary>
        internal static void Tap(Control button) => Invoke(button, "OnClick", EventArgs.Empty);

        internal static string Error(Control form)
        {
            Label label = Kiosk.Control<Label>(form, "errorMessageLabel");
            // Null rather than empty when the label is hidden, so a hidden error never equals an
            // expected message.
            return label.Visible ? label.Text.Trim() : null;
        }

        /// <summary>
        /// Each caption is a household button's top label, in panel order.
        /// </summary>
        internal static string[] Households(Control form) => Kiosk.Control<Panel>(form, "householdPanel").Controls
            .Cast<TwoLineCheckBox>().Select(b => b.TopLabelText).ToArray();

        /// <summary>The button of an individual ("i" and the individual's id).</summary>
        internal static TwoLineCheckBox Person(Control form, string name) => (TwoLineCheckBox)Kiosk.Control<Panel>(form, "individualScrollPanel").Controls[name];

        /// <summary>
        /// Each caption is an individual button's top label, in panel order.
        /// </summary>
        internal static string[] People(Control form) => Kiosk.Control<Panel>(form, "individualScrollPanel").Controls
            .Cast<TwoLineCheckBox>().Select(b => b.TopLabelText).ToArray();

        private static void Invoke(Control target, string method, EventArgs e)
        {
            // Finds the non-public instance method by name and by the argument's runtime type, so
            // a KeyEventArgs finds OnKeyDown(KeyEventArgs); if nothing matches, GetMethod gives
            // null and the Invoke call throws.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(target, new object[] { e });
        }
    }
}
