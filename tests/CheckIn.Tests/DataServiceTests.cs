using System;
using System.Data;
using System.Linq;
using CymeZa.Application.Windows.CheckIn.ActivityData;
using CymeZa.Application.Windows.CheckIn.ChurchData;
using CymeZa.Application.Windows.CheckIn.PeopleData;
using CymeZa.Common.Church.Entity;
using Xunit;

namespace CheckIn.Tests
{
    /// <summary>
    /// The kiosk's proxies and typed DataSets against the data-service stand-in.
    /// </summary>
    [Collection("Data services")]
    public class DataServiceTests
    {
        /// <summary>
        /// One fixture, and so one running server, is shared by every test in the collection.
        /// </summary>
        private readonly DataServicesFixture _services;

        public DataServiceTests(DataServicesFixture services)
        {
            _services = services;
        }

        [Fact]
        public void NameSearchReturnsWholeHouseholdsWithTheirKeysAndRelation()
        {
            PeopleDataService people = _services.PointAt(new PeopleDataService());

            IndividualHouseholdSearch found = people.FetchIndividualHouseholdSearch("Smith, Emma", true, 1, 0, 0);

            // The search matched one person, yet it must return exactly one household holding all
            // of its members.
            IndividualHouseholdSearch.HOUSEHOLDRow household = Assert.Single(found.HOUSEHOLD.Rows.Cast<IndividualHouseholdSearch.HOUSEHOLDRow>());
            Assert.Equal("Smith, John & Mary", household.HOUSEHOLD_NAME);
            Assert.Equal(4, household.GetINDIVIDUALRows().Length);
            IndividualHouseholdSearch.INDIVIDUALRow emma = found.INDIVIDUAL.FindByINDIVIDUAL_ID(3);
            Assert.Equal("Emma", emma.FIRST_NAME);
            // Assert.Same checks that the DataSet relation leads to the same parent row object,
            // not just an equal one.
            Assert.Same(household, emma.HOUSEHOLDRow);
            Assert.True(emma.IsGOES_BYNull());
        }

        [Fact]
        public void CheckinIsSavedWithARealIdAndReadBack()
        {
            ActivityDataService activity = _services.PointAt(new ActivityDataService());
            // The machine id is fetched first, since both the check-in fetch and the new check-in
            // row need it.
            int machineId = activity.FetchCheckInMachineId(1, "", "TEST-KIOSK", "os", "clr", "2.9", "9:00 AM");
            CheckinsForIndividual2 checkins = activity.FetchCheckinForIndividuals(1, "4", false, 1, machineId);
            CheckinsForIndividual2.ACTIVE_CHECKINRow time = checkins.ACTIVE_CHECKIN[0];
            CheckinsForIndividual2.ACTIVE_DETAIL_CHECKINRow room = time.GetACTIVE_DETAIL_CHECKINRows()[1];

            CheckinsForIndividual2.INDIVIDUAL_INSTANCERow checkin = checkins.INDIVIDUAL_INSTANCE.NewINDIVIDUAL_INSTANCERow();
            checkin.INDIVIDUAL_ID = 4;
            checkin.ACTIVITY_INSTANCE_ID = time.ACTIVITY_INSTANCE_ID;
            checkin.ACTIVITY_DETAIL_ID = room.ACTIVITY_DETAIL_ID;
            checkin.INDIVIDUAL_TYPE_ID = 1;
            checkin.INDIVIDUAL_TYPE_NAME = "Participant";
            checkin.CHURCH_ID = 1;
            checkin.CHECK_IN_TIME = DateTime.Now;
            checkin.CHECK_IN_MACHINE_ID = machineId;
            checkins.INDIVIDUAL_INSTANCE.AddINDIVIDUAL_INSTANCERow(checkin);
            // Before it is saved, the row holds a key below zero that the typed table assigned
            // locally.
            Assert.True(checkin.INDIVIDUAL_INSTANCE_ID < 0);

            // Only the added row is sent, and the reply names its table and column in lowercase.
            DataSet saved = activity.UpdateCheckinsForIndividuals(checkins.GetChanges(), 1, machineId);
            int id = (int)saved.Tables["individual_instance"].Rows[0]["individual_instance_id"];
            Assert.True(id > 0);

            CheckinsForIndividual2 readBack = activity.FetchCheckinForIndividuals(1, "4", false, 1, machineId);
            CheckinsForIndividual2.INDIVIDUAL_INSTANCERow stored = readBack.INDIVIDUAL_INSTANCE.FindByINDIVIDUAL_INSTANCE_ID(id);
            Assert.Equal(room.ACTIVITY_DETAIL_ID, stored.ACTIVITY_DETAIL_ID);
            Assert.Equal(machineId, stored.CHECK_IN_MACHINE_ID);
            Assert.False(readBack.HasChanges());
            // Counts only the new check-in, so the seed data must have no participants in that
            // room.
            Assert.Equal(1, readBack.ACTIVE_CHECKIN[0].GetACTIVE_DETAIL_CHECKINRows()[1].PARTICIPANTS);
        }

        [Fact]
        public void ChurchLicenceCheckRefusesCheckinAndSelfCheckin()
        {
            ChurchDataService church = _services.PointAt(new ChurchDataService());

            CheckinAccessRight accessRight = church.GetCheckinAccessRight(1);

            Assert.False(accessRight.IsCheckinAllowed);
            Assert.False(accessRight.IsSelfCheckinAllowed);
        }
    }
}
