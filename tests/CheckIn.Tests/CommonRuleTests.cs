/*
 * Unit tests that pin the behaviour of the common library's entities and utilities: mapping from
 * data rows, collection joins and paging, SQL filter and order text, JSON output, validation, time
 * zones, ages, currency, address verification, lookups, privileges and name parsing. Each xUnit
 * fact builds its objects in memory and asserts exact outputs. Many objects come from a fake data
 * reader (Row) or posted parameters (Parms), which are helpers brought in by the static import of
 * CommonJobTests. xUnit makes a new instance for every fact, so the constructor calls
 * DataServicesFixture.KeepClientConfiguration before each one.
 */
using System;
using System.Collections;
using System.Linq;
using CymeZa.Common;
using CymeZa.Common.Church.Entity;
using CymeZa.Common.Contribution.Entity;
using CymeZa.Common.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.People.Entity;
using CymeZa.Common.People.Entity.MassEmail;
using CymeZa.Common.People.Entity.Notes;
using CymeZa.Common.People.Entity.Search;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Reporting.Entity;
using CymeZa.Common.Reporting.Entity.LabelsEnvelopes;
using CymeZa.Common.Reporting.QueryObject;
using Foundation.Common.Attribute;
using Foundation.Common.Entity;
using Foundation.Common.ViewProxies;
using CymeZa.Common.Util;
using Xunit;
using static CheckIn.Tests.CommonJobTests;
using ChurchTimeZone = CymeZa.Common.Church.Entity.TimeZoneInfo;
using ScreenMessageType = Foundation.Common.Enum.ScreenMessageType;

namespace CheckIn.Tests
{
    /// <summary>The rules, branches and error paths the CymeZa.Common jobs rest on.</summary>
    public class CommonRuleTests
    {
        public CommonRuleTests() => DataServicesFixture.KeepClientConfiguration();

        [Fact]
        public void PopulateModesAndEntityClones()
        {
            // Row takes alternating column names and values, and a null value stands for a
            // database null; ENABLED is passed as a short and still maps to TriBool.True.
            System.Data.IDataReader dr = Row("STATUS_ID", 4, "STATUS_NAME", "Member", "CHURCH_ID", 3, "STATUS_GROUP_ID", null, "ENABLED", (short)1,
                "HAS_DATE", true, "HAS_SELECTLIST", false, "HAS_COMMENT", null, "IS_DEFAULT", false, "CAN_DELETE_INDIVIDUAL", false, "SELECTLIST_NAME", null);
            Status full = new Status(dr);
            Assert.Equal(TriBool.True, full.IsEnabled);
            Assert.True(full.HasDate);
            // A null STATUS_GROUP_ID comes back as the int.MinValue sentinel, not as zero.
            Assert.Equal(NullUtilIntNull, full.StatusGroupID);
            // NameValueOnly mode fills only the drop-down name and value pair from the same
            // reader, so ChurchID stays at the sentinel even though the row carries 3.
            Status nameValue = new Status(dr, PopulateMode.NameValueOnly);
            Assert.Equal(new[] { "Member", "4" }, new[] { nameValue.DropDownName, nameValue.DropDownValue });
            Assert.Equal(NullUtilIntNull, nameValue.ChurchID);

            // With false as the second argument, the test expects header columns such as CHURCH_ID
            // and IS_CONFIDENTIAL to map while DocumentName stays null.
            Email withoutBody = Email.PopulateEmail(Row("FROM_USER_ID", 1, "EMAIL_ID", 2, "SUBJECT", "Hi", "FROM_ADDRESS", null, "FROM_NAME", null, "CC", null,
                "BCC", null, "REPLY_TO_ADDRESS", null, "CONFIRMATION_ADDRESS", null, "CONTENT_DOCUMENT_ID", null, "EMAIL_STATUS_ID", null,
                "EMAIL_STATUS_NAME", null, "EMAIL_DISTRIBUTION_TYPE_ID", null, "CREATE_CONTACT", null, "IS_CONFIDENTIAL", true, "SENT_DATE", null,
                "COMPLETED_DATE", null, "SUBMITTED_DATE", null, "Has_Merge_Fields", false, "Send_To_Unique_Email_Address", null,
                "CREATED_BY_USER_ID", 6, "Created_By_Individual_ID", null, "CHURCH_ID", 3, "CREATED_DATE", null, "LAST_UPDATED_DATE", null,
                "LAST_UPDATED_BY_USER_ID", null), false);
            Assert.Equal(3, withoutBody.ChurchID);
            Assert.True(withoutBody.IsConfidential);
            Assert.False(withoutBody.HasMergeFields);
            Assert.Null(withoutBody.DocumentName);

            // ConvertNameToSearchFilter adds one filter for the comma-separated name; clearing the
            // clone's filters must leave the original's single filter, so Clone must not share the
            // filter collection.
            AdvancedSearch search = new AdvancedSearch { ChurchID = 3 };
            search.ConvertNameToSearchFilter("Smith, John");
            AdvancedSearch copy = search.Clone();
            copy.SearchFilters.Clear();
            Assert.Single(search.SearchFilters);
            Assert.Equal(3, copy.ChurchID);
        }

        /// <summary>
        /// Sentinel the entities use for a null integer, as the assertions on StatusGroupID and
        /// ChurchID show.
        /// </summary>
        private const int NullUtilIntNull = int.MinValue;

        /// <summary>
        /// Comparer that hands an ordinal string comparison to FTCollection.EvaluateCompareResult
        /// with DESC, which the sort below shows reverses the order.
        /// </summary>
        private class ByText : IComparer
        {
            /// <summary>
            /// Both items are cast to string, so this comparer only suits collections holding
            /// strings.
            /// </summary>
            public int Compare(object x, object y) => FTCollection.EvaluateCompareResult(string.CompareOrdinal((string)x, (string)y), SortDirection.DESC);
        }

        [Fact]
        public void CollectionsJoinSortAndPage()
        {
            FTCollection left = new FTCollection { "a", "b", "c" };
            FTCollection right = new FTCollection { "b", "c", "d" };
            // InnerJoin keeps the items found in both collections (b, c), and LeftOuterJoin keeps
            // the left items missing from the right (a).
            Assert.Equal("b,c", left.InnerJoin(right).Join());
            Assert.Equal("a", left.LeftOuterJoin(right).Join());
            left.Sort(new ByText());
            Assert.Equal("c|b|a", left.Join("|"));
            // After the descending sort, FullOuterJoin gives the left items followed by the right
            // ones with duplicates kept: c, b, a, b, c, d.
            Assert.Equal("c|b|a|b|c|d", left.FullOuterJoin(right).Join("|"));
            // Join on an empty collection returns null, not an empty string.
            Assert.Null(new FTCollection().Join());

            // TotalRecords is 6 here although left began with three items, so the test expects
            // FullOuterJoin to have grown left itself and TotalRecords to follow the count until
            // it is set.
            Assert.Equal(6, left.TotalRecords);
            // Once set, TotalRecords keeps the stored 40 whatever the page number or the real item
            // count.
            left.PageNumber = 2;
            left.TotalRecords = 40;
            Assert.Equal(40, left.TotalRecords);

            // GetValueByKey returns the stored object (the int 7) and GetStringValueByKey returns
            // the string; removing by name shifts later entries down, so index 0 becomes Age.
            CymeZa.Common.Collections.NVCollection details = new CymeZa.Common.Collections.NVCollection();
            details.Add(CymeZa.Common.Collections.NVStringDetail.CreateNew("Grade", "2nd"));
            details.Add(CymeZa.Common.Collections.NVDetail.CreateNew("Age", 7));
            Assert.Equal(7, details.GetValueByKey("Age"));
            Assert.Equal("2nd", details.GetStringValueByKey("Grade"));
            Assert.Equal("Grade", details[0].Name);
            details.Remove("Grade");
            Assert.Equal("Age", details[0].Name);
        }

        [Fact]
        public void FilterOperatorsAndAlphaFilter()
        {
            // An alpha clause with a null letter still counts as an alpha clause, but it adds no
            // filter clause and renders as an empty string.
            FilterBy filter = new FilterBy();
            filter.AddAlpha("LAST_NAME", null);
            Assert.False(filter.HasFilterClause);
            Assert.True(filter.HasAlphaClause);
            Assert.Equal("", filter.ToString());

            // Clear resets both the filter and the alpha parts before each operator is checked in
            // turn.
            filter.Clear();
            filter.Add("A", ComparisonOperator.IsNull);
            filter.Add("B", ComparisonOperator.IsNotNull);
            filter.Add("C", "x", ComparisonOperator.Contains);
            // CovertStringToOperator maps the text DoesNotContain to the operator that renders NOT
            // LIKE '%x%'.
            filter.Add("D", "x", filter.CovertStringToOperator("DoesNotContain"));
            filter.Add("E", "x", ComparisonOperator.EndsWith);
            filter.Add("F", "1", ComparisonOperator.NotEqualTo);
            filter.Add("G", "1", ComparisonOperator.GreaterThanOrEqualTo);
            // AddCustom text is appended as given, with no quoting.
            filter.AddCustom("H IN (1,2)");
            filter.AddAlpha("LAST_NAME", "S");
            // ToString(false) joins the clauses with AND in the order they were added, quotes
            // every value as a string even for the F and G comparisons, and leaves out the alpha
            // letter, which is read through GetAlphaLetter.
            Assert.Equal("A IS NULL AND B IS NOT NULL AND C LIKE '%x%' AND D NOT LIKE '%x%' AND E LIKE '%x' AND F <> '1' AND G >= '1' AND H IN (1,2)",
                filter.ToString(false));
            Assert.Equal("S", filter.GetAlphaLetter());
            // Contains matches on the column name.
            Assert.True(filter.Contains("C"));
        }

        [Fact]
        public void OrderKeysAndQueryObjectClones()
        {
            ReportQO qo = new ReportQO { ChurchID = 3 };
            // Adding NAME a second time keeps the first direction, so the DESC entry for NAME is
            // dropped and each column appears once in the ORDER BY text.
            qo.OrderBy.AddASC("NAME");
            qo.OrderBy.AddDESC("NAME");
            qo.OrderBy.Add(new OrderByEntry("CODE", SortDirection.DESC));
            Assert.Equal("NAME ASC, CODE DESC", qo.OrderBy.ToString());
            // A new OrderBy reports no clause.
            Assert.False(new OrderBy().HasOrderByClause);

            // PrimaryKey also ignores a second value for a column it already holds (CHURCH_ID
            // stays 3) and doubles embedded apostrophes, so O'1 renders as 'O''1'.
            PrimaryKey key = new PrimaryKey("CHURCH_ID", "3");
            key.Add("REPORT_ID", "O'1");
            key.Add("CHURCH_ID", "4");
            Assert.Equal("CHURCH_ID = '3' AND REPORT_ID = 'O''1'", key.ToString());

            qo.FilterBy.Add("NAME", "Giving", ComparisonOperator.BeginsWith);
            // Clearing the copy's FilterBy must leave the original's BeginsWith clause, while
            // ChurchID and the order entries carry over to the copy.
            ReportQO copy = qo.Clone();
            copy.FilterBy.Clear();
            Assert.Equal("NAME LIKE 'Giving%'", qo.FilterBy.ToString());
            Assert.Equal(3, copy.ChurchID);
            Assert.Equal("NAME ASC, CODE DESC", copy.OrderBy.ToString());
        }

        [Fact]
        public void JsonOfNestedCollectionsAndComputedProperties()
        {
            // The expected ToJson output holds only ReportID and the render-type collection, the
            // latter nested as an array of objects.
            Report report = new Report { ReportID = 1, DocumentRenderTypes = new DocumentRenderTypeCollection() };
            report.DocumentRenderTypes.Add(new DocumentRenderType { DocumentRenderTypeID = 2, DocumentRenderTypeName = "PDF" });
            Assert.Equal("{\"ReportID\":1,\"DocumentRenderTypes\":[{\"DocumentRenderTypeID\":2,\"DocumentRenderTypeName\":\"PDF\"}]}", report.ToJson());
            Assert.Equal("{\"UserID\":5,\"LastNameFirstName\":\"Lee, Ann \\u0027Annie\\u0027 \"}", new User { UserID = 5, LastName = "Lee", FirstName = "Ann", GoesBy = "Annie" }.ToJson());
            // An empty collection binds to an empty JSON array, not to null.
            Assert.Equal("[]", new StatusCollection().ToBindableJSON());
        }

        [Fact]
        public void ReportParametersChangedAndDefinitionsFromPostedValues()
        {
            // Create builds a definition from posted name-value parameters and marks it Added.
            UserReportDefinition definition = UserReportDefinition.Create(Parms("ReportName", "Giving", "Description", "Monthly", "ReportTags", "money,giving"));
            Assert.Equal("Giving", definition.ReportName);
            Assert.Equal(EntityState.Added, definition.EntityState);
            // With both change dates unset ParametersChanged is false; a report change date one
            // month after the definition's last parameter change makes it true.
            Assert.False(definition.ParametersChanged);
            definition.LastParameterChangeDate = new DateTime(2021, 1, 1);
            definition.ReportLastParameterChangeDate = new DateTime(2021, 2, 1);
            Assert.True(definition.ParametersChanged);
        }

        [Fact]
        public void InHouseValidatorsOnOwnValuesAndPostedValues()
        {
            EnvelopeFormat envelope = new EnvelopeFormat { PageTypeID = 1, NameFormatID = 2 };
            // Validate fills ErrorMessages keyed by property name, with the text '<Property> is
            // required'; after FormatName is set, validating again clears the earlier messages.
            Assert.False(envelope.Validate());
            Assert.Equal("FormatName is required", envelope.ErrorMessages["FormatName"]);
            envelope.FormatName = "#10";
            Assert.True(envelope.Validate());
            Assert.Empty(envelope.ErrorMessages);

            // Create parses the posted strings and validates them at once: only FormatName (empty)
            // and TopMargin (100.5) are reported, so every other field passes, including
            // SideMargin, whose '-.5' parses to -0.5.
            LabelFormat label = LabelFormat.Create(Parms("FormatName", "", "PageTypeID", "1", "NameFormatID", "2", "TopMargin", "100.5",
                "SideMargin", "-.5", "Height", "1", "Width", "1", "InnerTopMargin", "0", "InnerSideMargin", "0", "VerticalPitch", "1",
                "HorizontalPitch", "1", "NumberAcross", "3", "NumberDown", "10", "IsActive", "false"));
            Assert.Equal(new[] { "FormatName", "TopMargin" }, label.ErrorMessages.Keys.OrderBy(k => k));
            Assert.Equal("TopMargin is invalid", label.ErrorMessages["TopMargin"]);
            Assert.Equal(string.Empty, label.FormatName);
            Assert.Equal(-0.5m, label.SideMargin);
            // IsShared was not posted and stays false.
            Assert.False(label.IsShared);
        }

        [Fact]
        public void EnterpriseLibraryRulesGiveEveryFailure()
        {
            // An empty Note breaks two rules on NoteText, and GetValidationResults reports every
            // failure, so the key appears twice in the view.
            Note note = new Note();
            Assert.False(note.Validate());
            ViewProxy view = new ViewProxy();
            note.GetValidationResults(view);
            Assert.Equal(new[] { "NoteText", "NoteText" }, view.ValidationKeys);
            // The messages are sorted ordinally before comparison because the order in which the
            // rules report them is not asserted.
            Assert.Equal(new[] { "Note is required and cannot exceed 4000 characters.", "Note is required." },
                view.ScreenMessages.Cast<ScreenMessage>().Select(m => m.Message).OrderBy(m => m, StringComparer.Ordinal));
            note.NoteText = "Called back";
            Assert.True(note.Validate());

            // With a subject and a from address the email passes; an unparseable ReplyToAddress
            // then gives exactly one failure, keyed by that property.
            Email email = new Email { Subject = "News", FromAddress = "office@church.org" };
            Assert.True(email.Validate());
            email.ReplyToAddress = "not an address";
            Assert.False(email.Validate());
            view = new ViewProxy();
            email.GetValidationResults(view);
            Assert.Equal("ReplyToAddress", view.ValidationKeys.Single());
        }

        [Fact]
        public void ProcessesSessionObjectsMessagesAndCookies()
        {
            ProcessList processes = new ProcessList { new Process("Start", 1), new Process("Rooms", 2), new Process("Print", 3) };
            // MovePrevious at the first process returns false; MoveNext then moves to the second
            // process.
            Assert.False(processes.MovePrevious());
            Assert.True(processes.MoveNext());
            Assert.Equal("Rooms", processes.CurrentProcess.Name);
            // TruncateProcesses leaves one process here, so removing index 1 is out of range and
            // throws a plain System.Exception, which Assert.Throws matches by exact type only.
            processes.TruncateProcesses();
            Assert.Single(processes);
            Assert.Throws<System.Exception>(() => processes.Remove(1));

            SessionObjectCollection session = new SessionObjectCollection();
            // Add returns the entry's index, and a duplicate key replaces the value at the
            // existing index 0 instead of appending.
            Assert.Equal(0, session.Add(new SessionObject { Key = "church", Value = 1 }));
            Assert.Equal(1, session.Add(new SessionObject { Key = "user", Value = 2 }));
            Assert.Equal(0, session.Add(new SessionObject { Key = "church", Value = 3 }));
            Assert.Equal(3, session[0].Value);

            // Render wraps the messages in an error div under a heading and skips the empty
            // message added as a string; an empty collection renders as an empty string.
            ScreenMessageCollection messages = new ScreenMessageCollection { MessageType = ScreenMessageType.Error };
            messages.Add(new ScreenMessage("Name is required"));
            messages.Add("");
            Assert.StartsWith("<div id=\"screenMsgDisplay\" class=\"error\"><p><strong>There is missing or incorrect information:</strong></p><ul><li>Name is required</li></ul></div>",
                messages.Render());
            Assert.Equal("", new ScreenMessageCollection().Render());

            // A session cookie has no expiry (DateTime.MinValue); OneYear must fall within a tenth
            // of a day below 365 days from now, which allows for the time between the two
            // DateTime.Now reads.
            Assert.Equal(DateTime.MinValue, new WebPersistCookie(CookieExpiration.SessionCookie).ExpirationDate);
            Assert.InRange(new WebPersistCookie(CookieExpiration.OneYear).ExpirationDate, DateTime.Now.AddDays(364.9), DateTime.Now.AddDays(365));
            Assert.True(new WebPersistCookie(CookieExpiration.OneDay).EncodeValue);
        }

        [Fact]
        public void TimeZoneRulesAcrossHemispheresAndChangeHours()
        {
            // Bias fields are minutes to add to local time to reach UTC, as in the Windows time
            // zone structure: -600 is UTC+10, and the -60 daylight bias adds an hour from month 10
            // to month 4, so midnight UTC reads 11:00 in southern summer and 10:00 in July.
            ChurchTimeZone sydney = new ChurchTimeZone { Bias = -600, StandardBias = 0, DaylightBias = -60,
                DaylightMonth = 10, DaylightDay = 1, DaylightDayOfWeek = 0, DaylightHour = 2, StandardMonth = 4, StandardDay = 1, StandardDayOfWeek = 0, StandardHour = 3 };
            // For eastern, UTC 05:30 and 06:30 on the fall-back day both convert to 01:30 local,
            // because that hour repeats when the offset moves from four hours to five.
            ChurchTimeZone utc = Zone(0, false), eastern = Zone(300, true);
            Assert.Equal(new DateTime(2021, 1, 15, 11, 0, 0), CymeZa.Common.Util.TimeZone.Convert(utc, sydney, new DateTime(2021, 1, 15)));
            Assert.Equal(new DateTime(2021, 7, 15, 10, 0, 0), CymeZa.Common.Util.TimeZone.Convert(utc, sydney, new DateTime(2021, 7, 15)));
            Assert.Equal(new DateTime(2021, 11, 7, 1, 30, 0), CymeZa.Common.Util.TimeZone.ToLocalTime(eastern, new DateTime(2021, 11, 7, 5, 30, 0)));
            Assert.Equal(new DateTime(2021, 11, 7, 1, 30, 0), CymeZa.Common.Util.TimeZone.ToLocalTime(eastern, new DateTime(2021, 11, 7, 6, 30, 0)));

            // Day 5 selects the last given weekday of the month, so these changes fall on the last
            // Sundays of March and October at 01:00 and 02:00.
            ChurchTimeZone london = new ChurchTimeZone { Bias = 0, StandardBias = 0, DaylightBias = -60,
                DaylightMonth = 3, DaylightDay = 5, DaylightDayOfWeek = 0, DaylightHour = 1, StandardMonth = 10, StandardDay = 5, StandardDayOfWeek = 0, StandardHour = 2 };
            Assert.Equal(new DateTime(2021, 3, 28, 1, 0, 0), london.GetDaylightDateTime(2021));
            Assert.Equal(new DateTime(2021, 10, 31, 2, 0, 0), london.GetStandardDateTime(2021));
            // Delta is the daylight shift as a positive hour.
            Assert.Equal(TimeSpan.FromHours(1), london.GetDaylightChanges(2021).Delta);
            // Zone(0, false) reports no daylight time in July and returns null for the daylight
            // changes.
            Assert.False(utc.IsDaylightSavingTime(new DateTime(2021, 7, 1)));
            Assert.Null(utc.GetDaylightChanges(2021));
        }

        [Fact]
        public void AgesInTheChurchTimeZone()
        {
            HouseholdIndividual person = new HouseholdIndividual();
            DateTime dob = DateTime.Now.AddYears(-10).AddDays(-15);
            // The fifteen-day margin keeps the age at 10 whatever hours separate the two zones
            // passed in.
            Assert.Equal(10, person.GetAge(Zone(300, true), Zone(480, true), dob));
            Assert.Equal("10", person.GetAgeString(Zone(300, true), Zone(480, true), dob));
            // GetStatusAgeToDate spells out years and months and drops the remaining ten days.
            Assert.Equal("2 years, 3 months", person.GetStatusAgeToDate(Zone(300, true), Zone(300, true), DateTime.Now.AddYears(-2).AddMonths(-3).AddDays(-10)));
            // Without a DateOfBirth, Age is the int.MinValue sentinel; a DateTime.MinValue birth
            // date gives an empty age string.
            Assert.Equal(int.MinValue, new HouseholdIndividual { CurrentLocalTime = DateTime.Now }.Age);
            Assert.Equal(string.Empty, person.GetAgeString(Zone(300, true), Zone(300, true), DateTime.MinValue));
            // A year counts only once the birthday is reached: one hour before the fifth birthday
            // the age is still 4.
            Assert.Equal(4, new HouseholdIndividual { DateOfBirth = new DateTime(2016, 7, 5), CurrentLocalTime = new DateTime(2021, 7, 4, 23, 0, 0) }.Age);
            // DisplayAge appends ' yrs'; a birth at the last second of the year ten years back
            // reads 9, since that birthday is still ahead for all but that final second.
            Assert.Equal("9 yrs", new IndividualFlat { DateOfBirth = new DateTime(DateTime.Now.Year - 10, 12, 31, 23, 59, 59) }.DisplayAge);
        }

        [Fact]
        public void CurrencyAndBatchStatusRules()
        {
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                // A null int gives null, while the int.MinValue sentinel and unparseable text give
                // an empty string; numeric text is parsed and formatted with two decimals under
                // the forced en-US culture.
                Assert.Null(CurrencyUtil.ConvertToCurrency((int?)null));
                Assert.Equal("", CurrencyUtil.ConvertToCurrency(int.MinValue));
                Assert.Equal("", CurrencyUtil.ConvertToCurrency("ten"));
                Assert.Equal("$12.50", CurrencyUtil.ConvertToCurrency("12.5"));
                Assert.Equal("$7.00", CurrencyUtil.ConvertToCurrency(7));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }

            // A new batch has status 0, named 'Not Applicable'; setting status 3 maps to the
            // Settlement enum and its name.
            Batch batch = new Batch();
            Assert.Equal(0, batch.BatchStatusID);
            Assert.Equal("Not Applicable", batch.BatchStatusName);
            batch.BatchStatusID = 3;
            Assert.Equal(CymeZa.Common.Contribution.Enum.BatchStatus.Settlement, batch.BatchStatus);
            Assert.Equal("Settlement", batch.BatchStatusName);
        }

        [Fact]
        public void QasLevelsBetweenVerifiedAndUnknown()
        {
            // Each US address lands on a different verification result, checked through the
            // prompt, message, picklist or flags on QuickAddress.
            HouseholdAddress street = new HouseholdAddress { Address1 = "101 Main St", City = "Springfield", Country = "US" };
            street.VerifyAddress(AddressVerifier());
            Assert.Equal("Enter house number or organization", street.QuickAddress.PickListPrompt);
            Assert.StartsWith("According to the United States Postal Service the street number", street.QuickAddress.PickListMessage);

            HouseholdAddress elm = new HouseholdAddress { Address1 = "300 Elm St", City = "Springfield", Country = "US" };
            elm.VerifyAddress(AddressVerifier());
            // This result offers two picklist monikers, each with the extra value 'false'.
            Assert.Equal(2, elm.QuickAddress.PickListMonikersArray.Count);
            Assert.Equal(new object[] { "false", "false" }, elm.QuickAddress.PickListExtrasArray.ToArray());
            Assert.Contains("such as directional or street descriptor", elm.QuickAddress.PickListMessage);

            // An unverified match still converts to a suggested HouseholdAddress whose fields,
            // county included, come back in upper case.
            HouseholdAddress church = new HouseholdAddress { Address1 = "15 Church", City = "Franklin", StProvince = "TN", Country = "US" };
            church.VerifyAddress(AddressVerifier());
            Assert.False(church.QuickAddress.IsVerified);
            HouseholdAddress suggested = church.QuickAddress.ConvertToHouseholdAddress();
            Assert.Equal(new[] { "15 CHURCH RD", "FRANKLIN", "TN", "37064-1501", "WILLIAMSON" },
                new[] { suggested.Address1, suggested.City, suggested.StProvince, suggested.PostalCode, suggested.County });

            // A misspelt city given with a postal code sets CityWasChanged.
            HouseholdAddress moved = new HouseholdAddress { Address1 = "100 Main St", City = "Springfeld", PostalCode = "62701", Country = "US" };
            moved.VerifyAddress(AddressVerifier());
            Assert.True(moved.QuickAddress.CityWasChanged);

            // A non-US country, or a bare User passed as the verifier, leaves QuickAddress null.
            HouseholdAddress abroad = new HouseholdAddress { Address1 = "1 High St", City = "Oxford", Country = "GB" };
            abroad.VerifyAddress(AddressVerifier());
            Assert.Null(abroad.QuickAddress);
            HouseholdAddress notLicensed = new HouseholdAddress { Address1 = "100 Main St", City = "Springfield", Country = "US" };
            notLicensed.VerifyAddress(new User());
            Assert.Null(notLicensed.QuickAddress);
        }

        [Fact]
        public void QasRefinementOutsideTheRangeKeepsThePicklist()
        {
            // Refining the first picklist moniker with '9' fails: the address stays unverified,
            // the prompt quotes the entered text, and the three-item picklist is kept for another
            // try.
            HouseholdAddress building = new HouseholdAddress { Address1 = "200 Oak Ave", PostalCode = "62702", Country = "US" };
            building.VerifyAddress(AddressVerifier());
            building.SelectedMoniker = (string)building.QuickAddress.PickListMonikersArray[0];
            building.RefineText = "9";
            building.RefineAddress(AddressVerifier());
            Assert.False(building.QuickAddress.IsVerified);
            Assert.Equal("You entered '9', but this address is outside of the range. Please try again.", building.QuickAddress.PickListPrompt);
            Assert.Equal(3, building.QuickAddress.PickList.Total);
        }

        [Fact]
        public void ReportFormatsAndStatementSettings()
        {
            // A PNG mime type gives the HTML view format.
            Assert.Equal(Foundation.Common.Enum.ResponseFormat.HTML, new CymeZa.Common.Queue.Entity.ReportQueueItem { FileMimeType = "image/png" }.ViewResponseFormat);

            CymeZa.Common.Contribution.Entity.Statement.UserSettingParamCollection settings = new CymeZa.Common.Contribution.Entity.Statement.UserSettingParamCollection();
            settings.Add(new CymeZa.Common.Contribution.Entity.Statement.UserSettingParam { ParamName = "Year", EntityState = EntityState.Modified });
            settings.Add(new CymeZa.Common.Contribution.Entity.Statement.UserSettingParam { ParamName = "Fund" });
            // FindByEntityState returns only the Modified entry, and FindByParamName returns null
            // for a name that is absent.
            Assert.Equal("Year", settings.FindByEntityState(EntityState.Modified).Cast<CymeZa.Common.Contribution.Entity.Statement.UserSettingParam>().Single().ParamName);
            Assert.Null(settings.FindByParamName("Month"));
        }

        [Fact]
        public void CodesOfUnsavedPeopleAndUniqueIds()
        {
            // An unsaved household or individual has empty codes.
            Assert.Equal(string.Empty, new Household().HCode);
            Assert.Equal(string.Empty, new HouseholdIndividual().ICode);
            HouseholdIndividual person = new HouseholdIndividual(1234);
            // ParseUniqueID takes the encrypted value: a hyphenated one is marked invalid, while
            // nine plain digits split 3-2-4 into area, group and serial.
            Assert.False(person.ParseUniqueID(EncryptionUtil.EncryptValue("1234-5678", EncryptionValueType.UniqueID)).IsValid);
            HouseholdIndividual.SocialParts parts = person.ParseUniqueID(EncryptionUtil.EncryptValue("123456789", EncryptionValueType.UniqueID));
            Assert.Equal(new[] { "123", "45", "6789" }, new[] { parts.Area, parts.Group, parts.Serial });
            // IsValidUniqueID accepts the hyphenated plain text, and a null value formats for
            // display as an empty string.
            Assert.True(person.IsValidUniqueID("123-45-6789"));
            Assert.Equal(string.Empty, person.FormatUniqueIDForDisplay(null));
        }

        [Fact]
        public void MergeOfTransactionalAndPlainMessages()
        {
            EmailRecipient recipient = new EmailRecipient { ChurchID = 3, EmailRecipientID = 5, EmailDistributionTypeID = (int)EmailMessageType.Transactional };
            // For a transactional recipient, Merge leaves the unknown {FormURLBlah} token in
            // place, adds no unsubscribe link, and appends a 'sent to' footer whose mailto is
            // empty because the recipient has no address.
            Assert.Equal("Receipt {FormURLBlah}<p>This email was sent to <a href='mailto:'></a>. </p>",
                Email.Merge(recipient, "Receipt {FormURLBlah}", "http://127.0.0.1/unsubscribe"));
        }

        [Fact]
        public void LookupDefaultsAndUntaggedMembers()
        {
            // ID 9 is unknown: it gives a data item with null text and falls back to FundType.All,
            // while ContactItemStatusList.FindByID returns null for it.
            Assert.Null(CymeZa.Common.Contribution.Enum.FundTypeList.GetDataItem(9).Text);
            Assert.Equal(CymeZa.Common.Contribution.Enum.FundType.All, CymeZa.Common.Contribution.Enum.FundTypeList.GetEnumByID(9));
            Assert.Equal("In Progress", CymeZa.Common.Church.Enum.ContactItemStatusList.FindByID(2).Text);
            Assert.Null(CymeZa.Common.Church.Enum.ContactItemStatusList.FindByID(9));

            // Called with null, GetAddressTypes returns Primary and Statement; GetGeneralType maps
            // 0 to NA and the int.MinValue sentinel to an empty string.
            Assert.Equal(new[] { "Primary", "Statement" }, CymeZa.Common.People.Entity.AddressType.GetAddressTypes(null).Select(t => t.ToString()));
            Assert.Equal("NA", CymeZa.Common.People.Enum.ApiCommunicationTypeList.GetGeneralType(0));
            Assert.Equal("", CymeZa.Common.People.Enum.ApiCommunicationTypeList.GetGeneralType(int.MinValue));

            // For these members, ToLocalizedString gives the enum member name.
            Assert.Equal("Null", CymeZa.Common.People.Enum.CommunicationType.Null.ToLocalizedString());
            Assert.Equal("CreditCard", CymeZa.Common.Contribution.Enum.BatchType.CreditCard.ToLocalizedString());
        }

        [Fact]
        public void DataPrivilegesAndSalts()
        {
            User user = new User();
            // One access right with data privilege 1 holds data rights 21 and 22; the user reads
            // both back as ministries and as ministries with write access, and has no note or
            // relationship types.
            AccessRight ministries = new AccessRight { AccessRightID = 15, AccessRightGroupID = 4, DataPrivilegeID = 1 };
            ministries.DataRights.Add(new LookupValue { Value = "21" });
            ministries.DataRights.Add(new LookupValue { Value = "22" });
            user.AccessRights.Add(ministries);
            Assert.Equal(new[] { "21", "22" }, user.GetMinistries().Cast<LookupValue>().Select(v => v.Value));
            Assert.Equal(new object[] { "21", "22" }, user.GetMinistriesWithWriteAccess().ToArray());
            Assert.Empty(user.GetNoteTypes());
            Assert.Empty(user.GetRelationshipTypes());
            // HasOneOfDataPrivilege needs at least one listed ID among the right's data values: 22
            // matches, while 9 alone does not.
            Assert.True(user.AccessRights.HasOneOfDataPrivilege((CymeZa.Common.Church.Enum.AccessRight)15, new System.Collections.Generic.List<int> { 9, 22 }));
            Assert.False(user.AccessRights.HasOneOfDataPrivilege((CymeZa.Common.Church.Enum.AccessRight)15, new System.Collections.Generic.List<int> { 9 }));
            Assert.True(user.AccessRights.HasAccessRight((CymeZa.Common.Church.Enum.AccessRightGroupType)4));

            Authorization authorization = new Authorization();
            // CreateRandomSalt returns Base64 for 16 bytes, and two calls give different values.
            string salt = authorization.CreateRandomSalt();
            Assert.Equal(16, Convert.FromBase64String(salt).Length);
            Assert.NotEqual(salt, authorization.CreateRandomSalt());
        }

        [Fact]
        public void NameShapesAndQueryLanguage()
        {
            AdvancedSearch search = new AdvancedSearch();
            // A single word fills both the last and first name; 'first last' is split into last
            // and first; a leading comma leaves the last name null and splits the rest into first
            // and middle; whitespace alone parses to a null name.
            ParsedNameObject single = search.ParseNameText("Smith");
            Assert.Equal(new[] { "Smith", "Smith", null }, new[] { single.LastName, single.FirstName, single.MiddleName });
            ParsedNameObject firstLast = search.ParseNameText("John Smith");
            Assert.Equal(new[] { "Smith", "John" }, new[] { firstLast.LastName, firstLast.FirstName });
            ParsedNameObject noLast = search.ParseNameText(", John Q");
            Assert.Equal(new[] { null, "John", "Q" }, new[] { noLast.LastName, noLast.FirstName, noLast.MiddleName });
            Assert.True(search.ParseNameText(" ").IsParsedNameNull());

            // Braces and quotes are query language: they are stripped from the names, and the
            // braces give comparison 1 and the quotes comparison 6.
            ParsedNameObject query = search.ParseNameText("{mit}, \"John\"");
            Assert.Equal(new[] { "mit", "John" }, new[] { query.LastName, query.FirstName });
            Assert.Equal(new[] { 1, 6 }, new[] { query.LastNameComparisonID, query.FirstNameComparisonID });
            int comparison;
            // A leading ? marks ends-with and a leading - marks does-not-contain;
            // CleanseQueryLanguage removes the marks before the SQL fragment is built.
            Assert.True(AdvancedSearch.ContainsQueryLanguage("?{ith}", out comparison));
            Assert.Equal("LAST_NAME LIKE '%ith'", AdvancedSearch.GetComparisonOperatorSqlString(comparison, AdvancedSearch.CleanseQueryLanguage("?{ith}", comparison), "LAST_NAME"));
            Assert.True(AdvancedSearch.ContainsQueryLanguage("-{ith}", out comparison));
            Assert.Equal("LAST_NAME NOT LIKE '%ith%'", AdvancedSearch.GetComparisonOperatorSqlString(comparison, AdvancedSearch.CleanseQueryLanguage("-{ith}", comparison), "LAST_NAME"));
            string name = "O'Neil";
            // HandleApostrophes rewrites the string through ref, splitting the literal around the
            // quote with char(39) concatenation.
            AdvancedSearch.HandleApostrophes(ref name);
            Assert.Equal("O' + char(39) + 'Neil", name);
        }

        [Fact]
        public void WebServiceHelpersGiveNullOnBadInput()
        {
            CymeZa.Common.WebService.BaseWebService service = new CymeZa.Common.WebService.BaseWebService();
            // parsePhoneNumber puts a hyphen into seven digits, keeps a four-digit extension
            // written after x, and returns null for five digits or null input.
            Assert.Equal("555-1234", service.parsePhoneNumber("555 1234"));
            Assert.Equal("1234", service.parsePhoneNumber("x1234"));
            Assert.Null(service.parsePhoneNumber("12345"));
            Assert.Null(service.parsePhoneNumber(null));
            // inString returns null for an empty row set, and existsString and encodeString with a
            // ten-character seed also return null.
            Assert.Null(service.inString(new System.Data.DataTable().Rows, "ID"));
            Assert.Null(service.existsString("SELECT * FROM HOUSEHOLD", "HOUSEHOLD", "HOUSEHOLD_ID", "HOUSEHOLD_ID"));
            Assert.Null(service.encodeString("hello", "short seed"));
            // Decoding with a different seed must not give back the plain text.
            Assert.NotEqual("hello", service.decodeString(service.encodeString("hello", "0123456789ABCDEF"), "FEDCBA9876543210"));
        }
    }
}
