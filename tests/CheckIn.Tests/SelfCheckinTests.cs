/*
 * Drives the kiosk's self check-in flow through its real forms. Each test gets an AppController
 * from the shared Kiosk fixture, already past the licence check, and switches it to self mode with
 * chosen option buttons. It then feeds card numbers as key presses and taps check box buttons by
 * invoking protected event methods through reflection. Results are read back from the current
 * form, from the label jobs and message boxes the fixture recorded, and from check-ins fetched
 * again from the activity data service. Pump runs the Windows Forms message loop so timers can
 * fire, and Dispose resets a static flag after each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.ActivityData;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.Controls;
using CymeZa.Application.Windows.CheckIn.Forms;
using SwitchKioskControls;
using Xunit;

namespace CheckIn.Tests
{
    /// <summary>
    /// Self check-in: the mode set on SwitchForm, cards scanned on ScanningForm through its
    /// keyboard-wedge path, from the state the activity-code screen reaches after the church-licence check.
    /// Each test uses its own people or times, as the stand-in keeps the check-ins of the class.
    /// </summary>
    public class SelfCheckinTests : IClassFixture<Kiosk>, IDisposable
    {
        /// <summary>
        /// Shared by every test of the class through IClassFixture, so its recorded labels and
        /// message boxes build up across tests; tests take a count before acting and skip the jobs
        /// before it.
        /// </summary>
        private readonly Kiosk _kiosk;

        public SelfCheckinTests(Kiosk kiosk)
        {
            _kiosk = kiosk;
        }

        [Fact]
        public void CardScanOffersEachPersonsAssignmentAndCheckInPrintsTwoNameTagsThenTheFinishScreenReturnsToScanning()
        {
            AppController app = SelfMode(1234, "btnAlways");
            Assert.IsType<ScanningForm>(app.CurrentForm);

            Scan(app, "10001");

            Assert.IsType<SelfActivitySelectionForm>(app.CurrentForm);
            // The keys come from Choices, person by person in the order the form's sources give
            // them, and this assertion compares them in that order.
            Assert.Equal(new[] { "Emma: Kids Church, Preschool Room, 9:00 AM", "Emma: Kids Church, Preschool Room, 11:00 AM",
                "Noah: Kids Church, Elementary Room, 9:00 AM", "Noah: Kids Church, Elementary Room, 11:00 AM" }, Choices(app).Keys);
            Button checkIn = Kiosk.Control<Button>(app.CurrentForm, "btnCheckIn");
            // Check In starts disabled and is enabled by the two taps below.
            Assert.False(checkIn.Enabled);
            Tap(Choices(app)["Emma: Kids Church, Preschool Room, 9:00 AM"]);
            Tap(Choices(app)["Noah: Kids Church, Elementary Room, 9:00 AM"]);
            Assert.True(checkIn.Enabled);
            // Taken just before the click so that Skip(printed) leaves only this check-in's print
            // jobs.
            int printed = _kiosk.Labels().Count;
            checkIn.PerformClick();

            Assert.IsType<SelfCheckinFinishForm>(app.CurrentForm);
            Assert.Equal("Emma and Noah have been checked in", app.SelfCheckinFinishForm.Checkins);
            // Each entry is person:time:room, so 3:101:11 is individual 3 checked in at activity
            // instance 101 in room detail 11.
            Assert.Equal(new[] { "3:101:11", "4:101:12" }, Saved(app, "3,4", 101));
            // Both people's tags go out as a single print job, which holds each name twice in the
            // large font.
            string tags = Assert.Single(_kiosk.Labels().Skip(printed));
            Assert.Equal(2, Count(tags, "^A0,90,90^FDEmma^FS"));
            Assert.Equal(2, Count(tags, "^A0,90,90^FDNoah^FS"));
            Assert.Contains("^FDPreschool Room^FS", tags);

            Kiosk.Click(app.CurrentForm, "btnDone");

            Assert.IsType<ScanningForm>(app.CurrentForm);
            Assert.Equal("Scan your card to check-in", Kiosk.Control<Label>(app.CurrentForm, "lblInstruction").Text);
            // Null from ScanMessage means the scanning screen's error label is hidden again.
            Assert.Null(ScanMessage(app));
        }

        [Fact]
        public void CheckInThatCannotBeSavedIsNotReportedAsDone()
        {
            AppController app = SelfMode(3456);
            Scan(app, "20001");
            Tap(Choices(app)["Lisa: Adult Bible Class, Fellowship Hall, 10:00 AM"]);
            // the data services cannot be reached when the check-in is saved (the Check In button asks them first
            // whether a chosen room has closed, which this would fail before the save)
            app.ActivitySoap.Url = "http://127.0.0.1:9/ActivityDataService.asmx";

            // DoCheckIn is called directly rather than through the button, so the closed-room
            // query is skipped and the save itself meets the unreachable service; Saved still
            // reaches the service because it builds its own ActivityDataService.
            Assert.False(new ScanningController(app).DoCheckIn(CheckInItemFactory.CheckedIns, app));
            Assert.Empty(Saved(app, "6", 104));
        }

        [Fact]
        public void OneChoiceWithoutExtraTagsChecksInAndPrintsAtOnceThenTheFinishScreenTimesOutAndASecondScanIsAlreadyCheckedIn()
        {
            AppController app = SelfMode(3456, "btnIndividual");
            int printed = _kiosk.Labels().Count;

            // With one choice and no item tags the selection screen is skipped and the check-in is
            // saved and printed straight after the scan.
            Scan(app, "10001");

            Assert.IsType<SelfCheckinFinishForm>(app.CurrentForm);
            Assert.Equal("John has been checked in", app.SelfCheckinFinishForm.Checkins);
            Assert.Equal(new[] { "1:104:31" }, Saved(app, "1", 104));
            string tag = Assert.Single(_kiosk.Labels().Skip(printed));
            Assert.Equal(1, Count(tag, "^A0,90,90^FDJohn^FS"));
            Assert.Contains("^FDFellowship Hall^FS", tag);

            // Activated is raised by hand before waiting, then Pump gives the finish screen up to
            // eight seconds to return to scanning on its own.
            Activated(app.CurrentForm);
            Pump(() => app.CurrentForm is ScanningForm, 8);
            Assert.IsType<ScanningForm>(app.CurrentForm);

            // A fresh count, so the assertion below shows the repeat scan printed nothing.
            printed = _kiosk.Labels().Count;
            Scan(app, "10001");

            Assert.IsType<ScanningForm>(app.CurrentForm);
            Assert.Equal("You have already been checked in", ScanMessage(app));
            Assert.Equal(printed, _kiosk.Labels().Count);
        }

        [Fact]
        public void CardSharedByTwoHouseholdsAsksForTheHouseholdThenOffersThatHouseholdsPeople()
        {
            AppController app = SelfMode(1234);

            Scan(app, "30001");

            Assert.IsType<HouseholdSelectionForm>(app.CurrentForm);
            List<TwoLineCheckBox> households = app.HouseholdSelectionForm.HouseholdSource.Cast<TwoLineCheckBox>().ToList();
            // Each household button is shown as its top label, a colon, then its bottom label.
            Assert.Equal(new[] { "Carter, Kate: Kate", "Carter, Tom: Tom" }, households.Select(h => h.TopLabelText + ": " + h.BottomLabelText));
            Button next = Kiosk.Control<Button>(app.CurrentForm, "btnContinue");
            // Continue stays disabled until a household is tapped.
            Assert.False(next.Enabled);
            Tap(households[0]);
            Assert.True(next.Enabled);
            next.PerformClick();

            Assert.IsType<SelfActivitySelectionForm>(app.CurrentForm);
            // Only the chosen household's person is offered, with one choice per time.
            Assert.Equal(new[] { "Kate: Kids Church, Elementary Room, 9:00 AM", "Kate: Kids Church, Elementary Room, 11:00 AM" }, Choices(app).Keys);
        }

        [Fact]
        public void ItemTagsOnAsksHowManyItemTagsEachPersonWantsAndPrintsThemWithTheNameTags()
        {
            AppController app = SelfMode(1234, "btnAssetOn");
            Scan(app, "10001");
            // Raised before the button text is read; in this mode the button reads Continue
            // instead of leading straight to check-in.
            Activated(app.CurrentForm);
            Assert.Equal("Continue", Kiosk.Control<Button>(app.CurrentForm, "btnCheckIn").Text);
            Tap(Choices(app)["Emma: Kids Church, Preschool Room, 11:00 AM"]);
            Tap(Choices(app)["Noah: Kids Church, Elementary Room, 11:00 AM"]);
            int printed = _kiosk.Labels().Count;

            Kiosk.Click(app.CurrentForm, "btnCheckIn");

            Assert.IsType<SelfTagPrintingForm>(app.CurrentForm);
            // The check-in is already saved when the tag-count screen appears, while the label
            // count shows nothing has printed yet.
            Assert.Equal(new[] { "3:102:11", "4:102:12" }, Saved(app, "3,4", 102));
            Assert.Equal(printed, _kiosk.Labels().Count);
            List<CheckInItem> people = app.SelfTagPrintingForm.CheckInItemSource.Cast<CheckInItem>().ToList();
            Assert.Equal(new[] { "Emma", "Noah" }, people.Select(p => p.TopText));
            // Every person is offered the same six buttons, 0 to 5 item tags.
            Assert.All(people, p => Assert.Equal("0 1 2 3 4 5", string.Join(" ", p.ControlSource.Cast<TwoLineCheckBox>().Select(b => b.Text))));
            // The third button, "2", asks for two item tags for Emma; Noah keeps none.
            Tap((Control)people[0].ControlSource[2]);
            Kiosk.Click(app.CurrentForm, "btnPrint");

            Assert.IsType<SelfCheckinFinishForm>(app.CurrentForm);
            Assert.Equal("Emma and Noah have been checked in", app.SelfCheckinFinishForm.Checkins);
            List<string> jobs = _kiosk.Labels().Skip(printed).ToList();
            // Name tags and item tags go out as separate jobs, name tags first.
            Assert.Equal(2, jobs.Count);
            Assert.Equal(1, Count(jobs[0], "^A0,90,90^FDEmma^FS"));
            Assert.Equal(1, Count(jobs[0], "^A0,90,90^FDNoah^FS"));
            Assert.Equal(2, Count(jobs[1], "Item Tag"));
            Assert.Equal(2, Count(jobs[1], "^FDEmma^FS"));
            Assert.DoesNotContain("Noah", jobs[1]);
        }

        [Fact]
        public void UnknownCardAndPersonNotRegisteredEachShowTheirMessageOnTheScanningScreen()
        {
            AppController app = SelfMode(1234, "btnIndividual");

            Scan(app, "99999");
            Assert.IsType<ScanningForm>(app.CurrentForm);
            // The rejection is shown on the scanning screen instead of moving on.
            Assert.Equal("No person found for barcode 99999", ScanMessage(app));

            Scan(app, "10001");
            Assert.IsType<ScanningForm>(app.CurrentForm);
            Assert.Equal("You are not registered for today's activities", ScanMessage(app));
            // An absolute total rather than a before-and-after count: it expects the fixture to
            // hold exactly two labels here, so neither rejected scan printed.
            Assert.Equal(2, _kiosk.Labels().Count);
        }

        [Fact]
        public void RoomClosedSinceTheScreenLoadedShowsTheClosedRoomNoticeAndBackDisablesThatRoom()
        {
            AppController app = SelfMode(1234);
            Scan(app, "30001");
            Tap(app.HouseholdSelectionForm.HouseholdSource.Cast<TwoLineCheckBox>().Single(h => h.TopLabelText == "Carter, Tom"));
            Kiosk.Click(app.CurrentForm, "btnContinue");
            // Taken before the data is changed, so the same button can be checked after returning
            // from the error screen.
            TwoLineCheckBox overflow = Choices(app)["Tom: Kids Church, Overflow Room, 9:00 AM"];
            // Tom volunteers in the Overflow Room, which the stand-in's data has closed. The stand-in cannot
            // close a room while the screen is shown, so the kiosk's copy is put back as it was loaded before
            // the room closed: open.
            app.LastCheckin.ACTIVE_DETAIL_CHECKIN.Cast<CheckinsForIndividual2.ACTIVE_DETAIL_CHECKINRow>().Single(r => r.ACTIVE_CHECKIN_ID == 1 && r.ACTIVITY_DETAIL_ID == 13).IS_OPEN = true;
            // Only after the row reads open again can the tap tick the choice.
            Tap(overflow);

            // Before saving, the Check In button asks the service whether a chosen room has
            // closed, and that query finds the room closed.
            Kiosk.Click(app.CurrentForm, "btnCheckIn");

            Assert.IsType<ErrorForm>(app.CurrentForm);
            Assert.Equal("A room you chose has been closed since this screen was loaded.  Please choose another room.",
                Kiosk.Control<Label>(app.CurrentForm, "lblErrorMessage").Text);
            // Nothing was saved for Tom, individual 11, at instance 101.
            Assert.Empty(Saved(app, "11", 101));

            Kiosk.Click(app.CurrentForm, "btnContinue");

            Assert.IsType<SelfActivitySelectionForm>(app.CurrentForm);
            // Back on the selection screen the closed room is both disabled and unticked, and with
            // no other choice ticked Check In is disabled again.
            Assert.False(overflow.Enabled);
            Assert.False(overflow.Checked);
            Assert.False(Kiosk.Control<Button>(app.CurrentForm, "btnCheckIn").Enabled);
            Assert.Equal(2, _kiosk.Labels().Count);
        }

        [Fact]
        public void EscAsksForTheOriginalActivityCodeWhichMeetsTheLicenceCheckAndCancelReturns()
        {
            AppController app = SelfMode(1234);
            // Kept so the last assertions can check that Cancel returns this same form instance.
            ScanningForm scanning = app.ScanningForm;

            Key(scanning, Keys.Escape);

            Assert.IsType<LoginCodeForm>(app.CurrentForm);
            Assert.True(app.CurrentForm.Visible);
            Label caption = Kiosk.Control<Label>(app.CurrentForm, "lblCaption");
            Assert.True(caption.Visible);
            Assert.Equal("For validation,  please enter the original check-in code", caption.Text);
            Assert.Equal("Cancel", Kiosk.Control<Button>(app.CurrentForm, "btnCancel").Text);

            // The typed code meets the church-licence check first, which the stand-in refuses.
            Kiosk.Control<TextBox>(app.CurrentForm, "activityCodeTextBox").Text = "1234";
            // Setting Text alone starts the check, with no button pressed; Pump waits up to three
            // seconds for the message box.
            Pump(() => _kiosk.MessageBoxes.Count > 0, 3);

            Assert.Equal("Exit Application: Your church is not licensed for Lumencore Check-in.\r\nPlease contact Lumencore Systems Sales for information on how to purchase this feature.",
                Assert.Single(_kiosk.MessageBoxes));
            Assert.IsType<LoginCodeForm>(app.CurrentForm);
            // The refusal comes only as the message box; the form's own error label stays hidden.
            Assert.False(Kiosk.Control<Label>(app.CurrentForm, "errorMessageLabel").Visible);

            Kiosk.Click(app.CurrentForm, "btnCancel");

            Assert.Same(scanning, app.CurrentForm);
            Assert.True(scanning.Visible);
        }

        /// <summary>
        /// After the licence check for the activity code (which also keeps the code for the challenge),
        /// SwitchForm in self mode with the given option buttons pressed, then Next.
        /// </summary>
        private AppController SelfMode(int activityCode, params string[] options)
        {
            // Each call gets an AppController through the fixture's BehindLicence, selecting its
            // SwitchForm.
            AppController app = _kiosk.BehindLicence(activityCode, a => a.SwitchForm);
            // A static, so it stays set for later tests and for the Escape challenge in this one.
            ScanningController.ActivityCode = activityCode.ToString();
            // Self check-in is chosen before the option buttons are tapped.
            Tap(Kiosk.Control<TwoLineCheckBox>(app.SwitchForm, "btnSelfCheckin"));
            foreach (string option in options)
            {
                Tap(Kiosk.Control<TwoLineCheckBox>(app.SwitchForm, option));
            }
            Kiosk.Click(app.SwitchForm, "nextButton");
            return app;
        }

        /// <summary>A card through the keyboard wedge: a key press a digit, then the scanning timer's tick.</summary>
        private static void Scan(AppController app, string barCode)
        {
            // Held before typing, because the scan can change CurrentForm while the timer is read
            // from the form that took the keys.
            BaseForm form = app.CurrentForm;
            foreach (char digit in barCode)
            {
                // Offsets from D0 map each digit character to its key, so '7' becomes Keys.D7; a
                // non-digit character would map to some other key.
                Key(form, Keys.D0 + (digit - '0'));
            }
            // The private scanningTimer field is read by reflection, since the tick that acts on
            // the typed code is not reachable from outside.
            System.Windows.Forms.Timer timer = (System.Windows.Forms.Timer)form.GetType()
                .GetField("scanningTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            // Waits up to five seconds for the timer to stop, meaning its tick has handled the
            // typed code.
            Pump(() => !timer.Enabled, 5);
        }

        private static void Key(Control form, Keys key)
        {
            // Calling the protected OnKeyDown directly runs the form's own key handling without
            // focus or real input.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>
        /// The shown form becomes the active window, as a desktop makes it (a bare Xvfb, with no window
        /// manager, activates no window, so Mono raises no Activated event there).
        /// </summary>
        private static void Activated(Form form)
        {
            typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
        }

        /// <summary>A touch on a check box button: it toggles and raises Click.</summary>
        private static void Tap(Control control)
        {
            // Invoking the protected OnClick reaches the control's own click handling without a
            // real pointer.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static void Pump(Func<bool> done, int seconds)
        {
            // Pump gives up silently at the deadline, so each caller asserts the expected state
            // afterwards.
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < until)
            {
                // DoEvents processes queued messages, including timer ticks, and the short sleep
                // keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>The self check-in choices shown, as "person: activity, room, time".</summary>
        private static Dictionary<string, TwoLineCheckBox> Choices(AppController app)
        {
            // Flattens person and choice into one key, such as "Emma: Kids Church, Preschool Room,
            // 9:00 AM" from TopText, TopLabelText, Text and BottomLabelText; ToDictionary throws
            // if two choices build the same key.
            return app.SelfActivitySelectionForm.CheckInItemSource.Cast<CheckInItem>()
                .SelectMany(person => person.ControlSource.Cast<TwoLineCheckBox>(), (person, choice) => new { person, choice })
                .ToDictionary(c => c.person.TopText + ": " + c.choice.TopLabelText + ", " + c.choice.Text + ", " + c.choice.BottomLabelText, c => c.choice);
        }

        private static string ScanMessage(AppController app)
        {
            Label message = Kiosk.Control<Label>(app.ScanningForm, "lblErrorMessage");
            // A hidden label reads as null, a shown one as its trimmed text.
            return message.Visible ? message.Text.Trim() : null;
        }

        /// <summary>The stand-in's check-ins of today for the people at one time of the kiosk's activity, as "person:time:room".</summary>
        private IEnumerable<string> Saved(AppController app, string individualIds, int activityInstanceId)
        {
            // The activity id is taken from the first row of the kiosk's loaded Activity table.
            int activityId = (int)app.ActivityDS.Tables["Activity"].Rows[0]["ACTIVITY_ID"];
            // A new service through PointAt, independent of app.ActivitySoap, so a changed Url on
            // the app does not affect this read.
            CheckinsForIndividual2 stored = _kiosk.PointAt(new ActivityDataService())
                .FetchCheckinForIndividuals(activityId, individualIds, false, app.ChurchId, app.CheckInMachineId);
            // Keeps only rows for the given instance and sorts the formatted strings so assertions
            // don't depend on row order.
            return stored.INDIVIDUAL_INSTANCE.Cast<CheckinsForIndividual2.INDIVIDUAL_INSTANCERow>().Where(i => i.ACTIVITY_INSTANCE_ID == activityInstanceId)
                .Select(i => i.INDIVIDUAL_ID + ":" + i.ACTIVITY_INSTANCE_ID + ":" + i.ACTIVITY_DETAIL_ID).OrderBy(s => s).ToList();
        }

        private static int Count(string text, string part)
        {
            // Counts non-overlapping occurrences by the length removed: two "^FDEmma^FS" (10
            // characters each) shorten the text by 20, giving 2. An empty part makes Replace
            // throw.
            return (text.Length - text.Replace(part, "").Length) / part.Length;
        }

        public void Dispose()
        {
            // xUnit disposes each test's class instance after the test, so this resets the static
            // IsFromEsc flag to false before the next test.
            ScanningController.IsFromEsc = false;
        }
    }
}
