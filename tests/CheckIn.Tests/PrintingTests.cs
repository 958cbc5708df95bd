/*
 * Prints labels through the kiosk's tag code and reads them back from the spool folder, which the
 * fixture deletes at each start. Jobs holding several labels are split on ZPL's end-of-format
 * command ^XZ. CheckIn saves check-ins without the room-selection screen: it fetches one check-in
 * data set for all the household's individuals and marks each person's best match for the
 * activity's first time. It then sends only the changes and merges the server's answer back. The
 * last test replaces the spool folder with a file so printing fails, and checks how the kiosk
 * responds.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using CymeZa.Application.Windows.CheckIn.ActivityData;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.Forms;
using CymeZa.Application.Windows.CheckIn.PeopleData;
using CymeZa.PrintServices.ZPL;
using Xunit;

namespace CheckIn.Tests
{
    /// <summary>
    /// Labels: the ZPL the kiosk builds, as the printer stand-in spools it.
    /// </summary>
    public class PrintingTests : IClassFixture<Kiosk>
    {
        private readonly Kiosk _kiosk;

        public PrintingTests(Kiosk kiosk)
        {
            _kiosk = kiosk;
        }

        /// <summary>
        /// Checks the household's people into the best room of the activity's first time, as room selection saves it.
        /// </summary>
        private static CheckinsForIndividual2 CheckIn(AppController app, IndividualHouseholdSearch household, int activityId)
        {
            // Ids are comma-joined, e.g. "3,4" for two people, the form the receipt test also uses
            // for its stored lookup.
            string ids = string.Join(",", household.INDIVIDUAL.Rows.Cast<IndividualHouseholdSearch.INDIVIDUALRow>().Select(person => person.INDIVIDUAL_ID));
            CheckinsForIndividual2 checkins = app.ActivitySoap.FetchCheckinForIndividuals(activityId, ids, false, app.ChurchId, app.CheckInMachineId);
            foreach (IndividualHouseholdSearch.INDIVIDUALRow person in household.INDIVIDUAL)
            {
                // The best match is taken within ACTIVE_CHECKIN[0] only; IndividualActivities is
                // given the fetched set so it works on these rows.
                CheckInForEdit checkin = new IndividualActivities(app, person) { CheckinsForIndividualDS = checkins }.FindBestMatch(checkins.ACTIVE_CHECKIN[0]);
                checkin.IsCheckedIn = true;
                // Every person's choice goes into the same data set, so a single GetChanges
                // collects them all.
                IndividualInstance.UpdateIndividualInstance(checkins, checkin, app);
            }
            // Only added or changed rows are sent; the merged result carries server-set values
            // such as TAG_CODE, which the tests then read.
            DataSet saved = app.ActivitySoap.UpdateCheckinsForIndividuals(checkins.GetChanges(), app.ChurchId, app.CheckInMachineId);
            return IndividualInstance.MergeChangesIntoOriginalDS(checkins, saved);
        }

        [Fact]
        public void MenuPrintsTheTestLabel()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.MenuForm);

            Kiosk.Click(app.MenuForm, "printTestButton");

            string label = _kiosk.Labels().Last();
            // ^XA opens a ZPL label format.
            Assert.StartsWith("^XA", label);
            Assert.Contains("Check-in Test Tag", label);
            Assert.Contains("Machine Name: " + Environment.MachineName, label);
            Assert.Contains("Version: 2.9", label);
        }

        [Fact]
        public void NameTagsAndOneReceiptCarryTheServersSecureCode()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.SearchForm);
            IndividualHouseholdSearch children = app.PeopleSoap.FetchIndividualHouseholdSearch("Smith, %", false, app.ChurchId, 0, app.CheckInMachineId);
            // ToList copies the rows first, because removing rows from the table while enumerating
            // it would break the loop; only rows of member type 3 remain.
            foreach (IndividualHouseholdSearch.INDIVIDUALRow adult in children.INDIVIDUAL.Rows.Cast<IndividualHouseholdSearch.INDIVIDUALRow>().Where(person => person.HOUSEHOLD_MEMBER_TYPE_ID != 3).ToList())
            {
                children.INDIVIDUAL.RemoveINDIVIDUALRow(adult);
            }
            CheckinsForIndividual2 checkins = CheckIn(app, children, 1);

            TagRenderer.RenderCheckinTags(checkins, app, children, 1);

            string code = checkins.INDIVIDUAL_INSTANCE[0].TAG_CODE;
            // The server gives every instance of this check-in the same tag code.
            Assert.All(checkins.INDIVIDUAL_INSTANCE.Rows.Cast<CheckinsForIndividual2.INDIVIDUAL_INSTANCERow>(), checkin => Assert.Equal(code, checkin.TAG_CODE));
            // Each piece is one label; RemoveEmptyEntries drops the empty piece after the final
            // ^XZ.
            string[] labels = _kiosk.Labels().Last().Split(new[] { "^XZ" }, StringSplitOptions.RemoveEmptyEntries);
            // Two people give three labels: a tag for each plus one receipt.
            Assert.Equal(3, labels.Length);
            Assert.Contains("Emma", labels[0]);
            Assert.Contains("Preschool Room", labels[0]);
            Assert.Contains("Peanut allergy", labels[0]);
            Assert.Contains("Noah", labels[1]);
            Assert.Contains("Elementary Room", labels[1]);
            Assert.All(labels, label => Assert.Contains(code, label));
            CheckinsForIndividual2 stored = app.ActivitySoap.FetchCheckinForIndividuals(1, "3,4", false, app.ChurchId, app.CheckInMachineId);
            // Fetched again from the data services, the stored instances hold the same code, so it
            // was saved and not only printed.
            Assert.All(stored.INDIVIDUAL_INSTANCE.Rows.Cast<CheckinsForIndividual2.INDIVIDUAL_INSTANCERow>(), checkin => Assert.Equal(code, checkin.TAG_CODE));
        }

        [Fact]
        public void ActivityWithoutReceiptPrintsTheTagOnly()
        {
            AppController app = _kiosk.BehindLicence(3456, a => a.SearchForm);
            IndividualHouseholdSearch paul = app.PeopleSoap.FetchIndividualHouseholdSearch("Smithson", false, app.ChurchId, 0, app.CheckInMachineId);
            CheckinsForIndividual2 checkins = CheckIn(app, paul, 3);

            TagRenderer.RenderCheckinTags(checkins, app, paul, 1);

            string label = Assert.Single(_kiosk.Labels().Last().Split(new[] { "^XZ" }, StringSplitOptions.RemoveEmptyEntries));
            Assert.Contains("PJ", label);
            Assert.Contains("Fellowship Hall", label);
            // For this activity one tag is printed and no tag code is set on the instance.
            Assert.True(checkins.INDIVIDUAL_INSTANCE[0].IsTAG_CODENull());
        }

        [Fact]
        public void ItemTagIsPrintedForAPerson()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.SearchForm);
            // Looks the person up by bar code, and the item tag is printed from that row.
            IndividualHouseholdSearch noah = app.PeopleSoap.FetchIndividualHouseholdSearchForBarCode("10004", false, app.ChurchId, 0, app.CheckInMachineId);

            TagRenderer.PrintAssetTag(noah.INDIVIDUAL[0], app);

            string label = _kiosk.Labels().Last();
            Assert.Contains("Item Tag", label);
            Assert.Contains("Noah", label);
        }

        [Fact]
        public void UnreachablePrinterWarnsAndCancelTurnsPrintingOff()
        {
            AppController app = _kiosk.BehindLicence(1234, a => a.MenuForm);
            Directory.Delete(PrintZPL.SpoolFolder, true);
            // A file with the spool folder's name makes writing the print job fail.
            File.WriteAllText(PrintZPL.SpoolFolder, "not a folder");
            try
            {
                Kiosk.Click(app.MenuForm, "printTestButton");
            }
            finally
            {
                // Start deletes the spool path only when it is a directory, so the file must go
                // here or later tests would keep failing to print.
                File.Delete(PrintZPL.SpoolFolder);
            }

            // The fixture's watcher closed this message box as if cancelled, and cancelling turns
            // printing off: UsePrinter is false and the menu button now offers to turn it back on.
            Assert.Contains(_kiosk.MessageBoxes, box => box.StartsWith("Printer Error: Unable to connect to label printer."));
            Assert.False(app.UsePrinter);
            Assert.Equal("Turn Printer Functions On", Kiosk.Control<System.Windows.Forms.Button>(app.MenuForm, "turnPrinterOffButton").Text);
        }
    }
}
