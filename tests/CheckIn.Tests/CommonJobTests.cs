/*
 * Exercises CymeZa.Common models and helpers directly, without the kiosk UI. It covers loading
 * from data readers, SQL text from query objects, XML and JSON round trips, validation, time zones
 * and ages, payment and address models, encrypted codes, mass email merge, lookup lists, access
 * rights and web-service string helpers. The internal static helpers Row, Parms, Zone and
 * AddressVerifier build inputs here and are reused by CommonRuleTests through a static using.
 * Because xUnit creates a new instance per test, the constructor runs KeepClientConfiguration
 * before every test.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using CymeZa.Common;
using CymeZa.Common.Church.Entity;
using CymeZa.Common.Contribution.Entity;
using CymeZa.Common.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.People.Entity;
using CymeZa.Common.People.Entity.MassEmail;
using CymeZa.Common.People.Entity.Search;
using CymeZa.Common.Reporting.Entity;
using CymeZa.Common.Reporting.Entity.LabelsEnvelopes;
using CymeZa.Common.Reporting.QueryObject;
using CymeZa.Common.Util;
using Foundation.Common.Attribute;
using Foundation.Common.Entity;
using ResponseFormat = Foundation.Common.Enum.ResponseFormat;
using WebPersistenceType = Foundation.Common.Enum.WebPersistenceType;
using Foundation.Common.ViewProxies;
using Xunit;
using ChurchTimeZone = CymeZa.Common.Church.Entity.TimeZoneInfo;
using PS = CymeZa.Common.Contribution.Entity.PaymentProcessing.ProfitStars;

namespace CheckIn.Tests
{
    /// <summary>One test per job CymeZa.Common offers a caller.</summary>
    public class CommonJobTests
    {
        public CommonJobTests() => DataServicesFixture.KeepClientConfiguration();

        /// <summary>A data reader on one row of the given column/value pairs, already read.</summary>
        internal static IDataReader Row(params object[] columnsAndValues)
        {
            // Pairs are read as name then value. For example, Row("A", 1, "B", null) gives an
            // Int32 column A holding 1 and a string column B holding DBNull.
            DataTable table = new DataTable();
            // Integer division pairs items two by two; callers pass an even count.
            object[] values = new object[columnsAndValues.Length / 2];
            for (int i = 0; i < values.Length; i++)
            {
                // A DataTable row stores a missing value as DBNull.Value, so null arguments are
                // turned into it here.
                values[i] = columnsAndValues[2 * i + 1] ?? DBNull.Value;
                // A null has no runtime type, so its column is typed string; any other value gives
                // the column its own type, e.g. (short)1 gives an Int16 column.
                table.Columns.Add((string)columnsAndValues[2 * i], values[i] == DBNull.Value ? typeof(string) : values[i].GetType());
            }
            table.Rows.Add(values);
            // The reader is moved onto its only row before it is returned, so callers can read
            // fields at once without calling Read.
            IDataReader reader = table.CreateDataReader();
            reader.Read();
            return reader;
        }

        /// <summary>
        /// Builds a ParameterCollection from alternating name and value strings, the shape posted
        /// form values take; callers pass pairs, since index i + 1 is read for every name.
        /// </summary>
        internal static ParameterCollection Parms(params string[] namesAndValues)
        {
            ParameterCollection parms = new ParameterCollection();
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                parms.Add(namesAndValues[i], namesAndValues[i + 1]);
            }
            return parms;
        }

        /// <summary>US Eastern time as the church database keeps it (Win32 TIME_ZONE_INFORMATION).</summary>
        internal static ChurchTimeZone Zone(int bias, bool daylight)
        {
            // Bias follows the Win32 rule UTC = local + bias in minutes, so 300 is UTC−5 and 480
            // is UTC−8. A DaylightBias of −60 puts summer time one hour further ahead.
            ChurchTimeZone zone = new ChurchTimeZone { Bias = bias, StandardBias = 0, DaylightBias = -60 };
            // Without daylight the month fields keep their default 0, which in the Win32 structure
            // means the zone has no daylight saving.
            if (daylight)
            {
                // Day is the week of the month, so these rules mean the second Sunday of March and
                // the first Sunday of November at 2 a.m. For 2021 that is 14 March and 7 November,
                // as TimeZonesAndAges asserts.
                zone.DaylightMonth = 3; zone.DaylightDay = 2; zone.DaylightDayOfWeek = 0; zone.DaylightHour = 2;
                zone.StandardMonth = 11; zone.StandardDay = 1; zone.StandardDayOfWeek = 0; zone.StandardHour = 2;
            }
            return zone;
        }

        [Fact]
        public void EntityLoadsFromDataReader()
        {
            // Nullable columns are given as null, which Row turns into DBNull, to check how each
            // property maps a database null.
            Document document = Document.PopulateDocument(Row("DOCUMENT_ID", 7, "DOCUMENT_PATH_ID", null, "FILE_NAME", "minutes.pdf",
                "path", null, "CONTENT_TYPE", "application/pdf", "EXTENSION", "pdf", "SIZE", 12, "CHURCH_ID", 3,
                "CREATED_DATE", new DateTime(2020, 5, 1), "CREATED_BY_USER_ID", 9, "LAST_UPDATED_DATE", null, "LAST_UPDATED_BY_USER_ID", null));

            Assert.Equal(7, document.DocumentID);
            Assert.Equal("minutes.pdf", document.DocumentName);
            Assert.Null(document.Path);
            // A null column maps to the NullUtil null marker instead of throwing; date and ID are
            // checked through IsNull and IntNull rather than a fixed value.
            Assert.True(NullUtil.IsNull(document.DocumentPathID));
            Assert.Equal(3, document.ChurchID);
            Assert.Equal(new DateTime(2020, 5, 1), document.CreatedDate);
            Assert.Equal(9, document.CreatedByUserID);
            Assert.True(NullUtil.IsNull(document.LastUpdatedDate));
            Assert.Equal(NullUtil.IntNull, document.LastUpdatedByUserID);
        }

        [Fact]
        public void QueryObjectWritesSqlText()
        {
            ReportQO qo = new ReportQO();
            // The apostrophe in O'Neil is expected doubled. Clauses join with AND in the order
            // added, and the alpha filter comes last as a LIKE 'M%' prefix match.
            qo.FilterBy.Add("LAST_NAME", "O'Neil", ComparisonOperator.EqualTo);
            qo.FilterBy.Add("CREATED_DATE", "2020-01-01", "2020-12-31", ComparisonOperator.Between);
            qo.FilterBy.AddAlpha("LAST_NAME", "M");
            qo.OrderBy.AddASC("LAST_NAME");
            qo.OrderBy.AddDESC("FIRST_NAME");
            // Paging takes a key column with its value and a page size of 25.
            qo.PagingParams.Set(new CymeZa.Common.QueryObject.PrimaryKey("INDIVIDUAL_ID", "42"), 25);

            Assert.Equal("LAST_NAME = 'O''Neil' AND CREATED_DATE BETWEEN '2020-01-01' AND '2020-12-31' AND LAST_NAME LIKE 'M%'", qo.FilterBy.ToString());
            Assert.Equal("LAST_NAME ASC, FIRST_NAME DESC", qo.OrderBy.ToString());
            // ToStringInverted flips each direction but keeps the column order.
            Assert.Equal("LAST_NAME DESC, FIRST_NAME ASC", qo.OrderBy.ToStringInverted());
            Assert.Equal("INDIVIDUAL_ID = '42'", qo.PagingParams.PrimaryKey.ToString());
            Assert.Equal(25, qo.PagingParams.RecordsPerPage);
        }

        [Fact]
        public void EntitiesAndReportParametersGoToXmlAndBack()
        {
            ContributionSubTypeCollection types = new ContributionSubTypeCollection();
            types.Add(new ContributionSubType { ContributionSubTypeID = 5, ContributionSubTypeName = "Building" });
            // Each entity's XML starts with the declaration and has one element per property; the
            // collection's XML round-trips through ObjectFromXml.
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", types[0].ToXml());
            Assert.Contains("<ContributionSubTypeName>Building</ContributionSubTypeName>", types[0].ToXml());
            ContributionSubTypeCollection back = (ContributionSubTypeCollection)SerializationUtil.ObjectFromXml(types.ToXml(), typeof(ContributionSubTypeCollection));
            Assert.Equal("Building", back[0].ContributionSubTypeName);

            ParameterValue[] parameters = { new ParameterValue { Name = "StartDate", Value = "2020-01-01", Label = "Start" } };
            // PARAMETERXML holds the parameter array serialized by SerializationUtil, and the
            // definition is expected to rebuild ParameterValues from it when loaded from the row.
            UserReportDefinition definition = new UserReportDefinition(Row("UserReportID", 1, "ChurchID", 3, "UserID", 2, "ReportID", 4,
                "NAME", "Giving", "DESCRIPTION", null, "NOTE", null, "DocumentRenderType", 1, "MLEFORMATID", null,
                "PARAMETERXML", SerializationUtil.ObjectToXml(parameters), "LastRunDate", null, "CREATEDDATE", null, "CREATEDBYUSERID", null,
                "LASTUPDATEDDATE", null, "LASTUPDATEDBYUSERID", null, "ReportLink", null, "ReportCode", "GIV",
                "LastParameterChangeDate", null, "ReportLastParameterChangeDate", null));
            Assert.Equal("StartDate", definition.ParameterValues.Single().Name);
            Assert.Equal("2020-01-01", definition.ParameterValues.Single().Value);
            Assert.Equal("Start", definition.ParameterValues.Single().Label);
        }

        [Fact]
        public void EntitiesAndCollectionsWriteJson()
        {
            ContributionSubTypeCollection types = new ContributionSubTypeCollection();
            // ContributionTypeID is set but expected to be absent from the JSON, and the embedded
            // quotes are escaped with backslashes. Collection JSON is the items' JSON inside
            // brackets.
            types.Add(new ContributionSubType { ContributionSubTypeID = 5, ContributionSubTypeName = "Building \"B\"", ContributionTypeID = 1 });
            Assert.Equal("{\"ContributionSubTypeID\":5,\"ContributionSubTypeName\":\"Building \\\"B\\\"\"}", types[0].ToJson());
            Assert.Equal("[" + types[0].ToJson() + "]", types.ToJson());

            CymeZa.Common.People.Entity.StatusCollection statuses = new CymeZa.Common.People.Entity.StatusCollection();
            statuses.Add(new CymeZa.Common.People.Entity.Status { StatusID = 1, StatusName = "Member & Friend" });
            // Bindable JSON gives name and value pairs, with the name HTML-encoded (so & becomes
            // &amp;) and the ID as a string.
            Assert.Equal("[{\"name\":\"Member &amp; Friend\",\"value\":\"1\"}]", statuses.ToBindableJSON());
        }

        [Fact]
        public void EntitiesValidateByInHouseAndEnterpriseLibraryAttributes()
        {
            // NumberDown is "ten" and cannot parse, while every other field is valid. Exactly one
            // error is expected, the bad field falls back to IntNull, and good fields still parse,
            // such as Width 2.63.
            LabelFormat label = LabelFormat.Create(Parms("FormatName", "Avery 5160", "PageTypeID", "1", "NameFormatID", "2",
                "TopMargin", "0.5", "SideMargin", "0.19", "Height", "1", "Width", "2.63", "InnerTopMargin", "0", "InnerSideMargin", "0.1",
                "VerticalPitch", "1", "HorizontalPitch", "2.75", "NumberAcross", "3", "NumberDown", "ten", "IsActive", "true"));
            Assert.False(label.IsValid);
            Assert.Equal("NumberDown must be a valid number", label.ErrorMessages.Single(m => m.Key == "NumberDown").Value);
            Assert.Single(label.ErrorMessages);
            Assert.Equal(NullUtil.IntNull, label.NumberDown);
            Assert.Equal(2.63m, label.Width);

            // Subject is empty and the second confirmation address "b@" is incomplete. The keys
            // are expected in that order, so message index 1 belongs to ConfirmationAddress.
            Email email = new Email { Subject = "", FromAddress = "office@church.org", ConfirmationAddress = "a@church.org; b@" };
            Assert.False(email.Validate());
            ViewProxy view = new ViewProxy();
            email.GetValidationResults(view);
            Assert.Equal(new[] { "Subject", "ConfirmationAddress" }, view.ValidationKeys);
            Assert.Equal("Confirmation address is not valid", view.ScreenMessages[1].Message);
            Assert.Equal("Subject is required and cannot exceed 200 characters.", email.ErrorMessages["Subject"]);
        }

        [Fact]
        public void WebStateAndNavigationModel()
        {
            // Reads the WebPersist attributes on Church by reflection. GetCustomAttributes builds
            // the attribute before both InRange bounds are taken, so its 30-day expiry falls just
            // under the upper bound; 0.1 day is the slack below it.
            WebPersistCookie culture = (WebPersistCookie)typeof(Church).GetProperty("Culture").GetCustomAttributes(typeof(WebPersist), true).Single();
            Assert.Equal(WebPersistenceType.Cookie, culture.WebPersistType);
            Assert.False(culture.EncodeValue);
            Assert.InRange(culture.ExpirationDate, DateTime.Now.AddDays(29.9), DateTime.Now.AddDays(30));
            Assert.IsType<WebPersistApplicationSession>(typeof(Church).GetProperty("LocalTimeZoneInfo").GetCustomAttributes(typeof(WebPersist), true).Single());

            LocationMap map = new LocationMap { { "Search", new Location("Search") } };
            Assert.Equal("Search", ((Location)map["Search"]).ViewName);
            NavigationHistoryItemCollection history = new NavigationHistoryItemCollection();
            foreach (string view in new[] { "Search", "Household", "Edit", "Review" })
            {
                history.Add(new NavigationHistoryItem(view.ToLower(), view, "/" + view + ".aspx", true));
            }
            // RemoveRange(1, 2) drops Household and Edit, leaving Search and Review. FindByViewKey
            // looks items up by the lower-case key, the constructor's first argument.
            history.RemoveRange(1, 2);
            Assert.Equal(new[] { "Search", "Review" }, history.Cast<NavigationHistoryItem>().Select(h => h.ViewName));
            Assert.Equal("/Review.aspx", history.FindByViewKey("review").Url);

            ViewProxy proxy = new ViewProxy();
            proxy.ScreenMessages.Add("Saved.");
            // A message collection whose type was never set renders with the success class, and
            // its single item gets the last_msg class.
            Assert.StartsWith("<div id=\"screenMsgDisplay\" class=\"success\"><ul><li class=\"last_msg\">Saved.</li></ul></div>", proxy.ScreenMessages.Render());
        }

        [Fact]
        public void TimeZonesAndAges()
        {
            ChurchTimeZone eastern = Zone(300, true), pacific = Zone(480, true), utc = Zone(0, false);
            // In July both zones are on daylight time (UTC−4 and UTC−7), so noon Eastern is 16:00
            // UTC and 9:00 Pacific.
            Assert.Equal(new DateTime(2021, 7, 4, 9, 0, 0), CymeZa.Common.Util.TimeZone.Convert(eastern, pacific, new DateTime(2021, 7, 4, 12, 0, 0)));
            // In January Eastern is UTC−5, so noon becomes 17:00 in the zone with bias 0 and no
            // daylight rule.
            Assert.Equal(new DateTime(2021, 1, 4, 17, 0, 0), CymeZa.Common.Util.TimeZone.Convert(eastern, utc, new DateTime(2021, 1, 4, 12, 0, 0)));
            Assert.Equal(new DateTime(2021, 3, 14, 2, 0, 0), eastern.GetDaylightDateTime(2021));
            Assert.Equal(new DateTime(2021, 11, 7, 2, 0, 0), eastern.GetStandardDateTime(2021));
            Assert.True(eastern.IsDaylightSavingTime(new DateTime(2021, 7, 4)));

            // Born 5 July 2015 and measured on 4 July 2021, the child is one day short of six, so
            // Age is 5. Age is taken from CurrentLocalTime rather than the system clock.
            HouseholdIndividual child = new HouseholdIndividual { DateOfBirth = new DateTime(2015, 7, 5), CurrentLocalTime = new DateTime(2021, 7, 4) };
            Assert.Equal(5, child.Age);
            // From 1 August 2020 to 4 July 2021 is 11 full months, so an age under a year is given
            // in months.
            Assert.Equal("11 months", PeopleUtil.GetAgeString(new DateTime(2020, 8, 1), new DateTime(2021, 7, 4)));
        }

        [Fact]
        public void PaymentModels()
        {
            // The check's customer Item is an individualCustomer, which serializes as an
            // <individual> element; name and amount survive the round trip.
            PS.RTGRequest.fullInfoRequest request = new PS.RTGRequest.fullInfoRequest { merchantID = "123", requestID = "r1" };
            request.Item = new PS.RTGRequest.check
            {
                amount = new PS.RTGRequest.amount { Value = 25.00m },
                customer = new PS.RTGRequest.customer { customerID = "H42", Item = new PS.RTGRequest.individualCustomer { firstName = "Ann", lastName = "Lee" } }
            };
            string xml = (string)SerializationUtil.ObjectToXml(request);
            Assert.Contains("<individual>", xml);
            PS.RTGRequest.check check = (PS.RTGRequest.check)((PS.RTGRequest.fullInfoRequest)SerializationUtil.ObjectFromXml(xml, typeof(PS.RTGRequest.fullInfoRequest))).Item;
            Assert.Equal("Lee", ((PS.RTGRequest.individualCustomer)check.customer.Item).lastName);
            Assert.Equal(25.00m, check.amount.Value);

            PS.ReportRequest.reportRequest report = new PS.ReportRequest.reportRequest
            {
                credentials = new PS.ReportRequest.normalCredentials { storeID = "77", storeKey = "key" },
                Item = new PS.ReportRequest.eventReport { dateRange = new PS.ReportRequest.dateRange { start = new DateTime(2021, 1, 1), end = new DateTime(2021, 1, 31) } }
            };
            Assert.Contains("<storeID>77</storeID>", (string)SerializationUtil.ObjectToXml(report));
            // Event data sits in XML attributes here, and totalAmount is expected to come back as
            // the decimal 25.00.
            PS.ReportResponse.events events = (PS.ReportResponse.events)SerializationUtil.ObjectFromXml(
                "<events><event application=\"web\"><transaction transactionNumber=\"T1\" totalAmount=\"25.00\" /><customer lastName=\"Lee\" /></event></events>",
                typeof(PS.ReportResponse.events));
            PS.ReportResponse.@event first = (PS.ReportResponse.@event)events.@event[0];
            Assert.Equal(25.00m, first.transaction.totalAmount);
            Assert.Equal("Lee", first.customer.lastName);

            BatchCollection batches = new BatchCollection();
            // BatchAmount is a double, and plain double addition of 0.1 and 0.2 is not exactly
            // 0.3, yet the exact assertion requires CalculateBatchSum to return 0.3.
            batches.Add(new Batch { BatchAmount = 0.1 });
            batches.Add(new Batch { BatchAmount = 0.2, BatchTypeID = 2 });
            Assert.Equal(0.3, batches.CalculateBatchSum());
            // Only the second batch sets BatchTypeID, and its name is expected to be derived from
            // that ID.
            Assert.Equal("Credit Card", batches[1].BatchTypeName);

            // Currency text depends on the thread culture, so en-US is set for the assertion. The
            // old culture is restored in finally, even when the assertion fails, so later tests on
            // the thread are unaffected.
            System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                Assert.Equal("$1,234.50", CurrencyUtil.ConvertToCurrency(1234.5m));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// A plain new User gets no QuickAddress from VerifyAddress, as CommonRuleTests shows;
        /// adding this entry to ChurchModuleTypeIDs is what lets verification run.
        /// </summary>
        internal static User AddressVerifier()
        {
            User user = new User();
            user.ChurchModuleTypeIDs.Add(25);
            return user;
        }

        [Fact]
        public void AddressesVerifyAgainstQas()
        {
            // A complete, matching address verifies at once. The lines come back upper-cased, with
            // an empty second line and a ZIP+4 postal code.
            HouseholdAddress verified = new HouseholdAddress { Address1 = "100 Main St.", City = "Springfield", StProvince = "IL", Country = "US" };
            verified.VerifyAddress(AddressVerifier());
            Assert.True(verified.QuickAddress.IsVerified);
            Assert.Equal(new object[] { "100 MAIN ST", "", "SPRINGFIELD", "IL", "62701-1001" }, verified.QuickAddress.FieldAddressLines.GetRange(0, 5).ToArray());
            Assert.Equal("\nDPV &#8211; Delivery Point Validated", verified.QuickAddress.FieldAddressInfo);

            // Street and postal code alone match a building that needs a unit, so verification
            // stops with a pick list whose prompt asks for the apartment.
            HouseholdAddress building = new HouseholdAddress { Address1 = "200 Oak Ave", PostalCode = "62702", Country = "US" };
            building.VerifyAddress(AddressVerifier());
            Assert.False(building.QuickAddress.IsVerified);
            Assert.Equal("Enter apartment, flat or unit number", building.QuickAddress.PickListPrompt);
            Assert.Equal(new object[] { "true" }, building.QuickAddress.PickListExtrasArray.ToArray());
            // Refinement uses the moniker of the chosen pick-list item plus the unit text. "2"
            // completes the address; "9" is out of range, as CommonRuleTests shows.
            building.SelectedMoniker = (string)building.QuickAddress.PickListMonikersArray[0];
            building.RefineText = "2";
            building.RefineAddress(AddressVerifier());
            Assert.True(building.QuickAddress.IsVerified);
            Assert.Equal("200 OAK AVE APT 2", building.QuickAddress.FieldAddressLines[0]);

            // With no match, the result stays unverified and PickListMessage carries the not-found
            // text.
            HouseholdAddress unknown = new HouseholdAddress { Address1 = "9 Nowhere Ln", City = "Springfield", Country = "US" };
            unknown.VerifyAddress(AddressVerifier());
            Assert.False(unknown.QuickAddress.IsVerified);
            Assert.StartsWith("A match for the address you entered could not be found", unknown.QuickAddress.PickListMessage);
        }

        [Fact]
        public void ReportLabelEnvelopeAndStatementModels()
        {
            // Same format as the invalid case, but NumberDown is "10" and ShareLabelFormat is
            // "on", as a posted checkbox sends, which sets IsShared.
            LabelFormat label = LabelFormat.Create(Parms("FormatName", "Avery 5160", "PageTypeID", "1", "NameFormatID", "2",
                "TopMargin", "0.5", "SideMargin", "0.19", "Height", "1", "Width", "2.63", "InnerTopMargin", "0", "InnerSideMargin", "0.1",
                "VerticalPitch", "1", "HorizontalPitch", "2.75", "NumberAcross", "3", "NumberDown", "10", "IsActive", "true", "ShareLabelFormat", "on"));
            Assert.True(label.IsValid);
            Assert.True(label.IsShared);
            Assert.Contains("\"labelWidth\":\"2.63\",", label.GetSettingsFragmentInJSONFormat());
            // The settings fragment is comma-joined JSON pairs with no enclosing braces, and
            // numbers appear as strings.
            Assert.EndsWith("\"numberDown\":\"10\",\"pageType\":\"1\",\"salutation\":\"2\"", label.GetSettingsFragmentInJSONFormat());

            EnvelopeFormat envelope = new EnvelopeFormat { FormatName = "#10", PageTypeID = 4 };
            // NameFormatID is the only required field left unset, so it is the only error key.
            Assert.False(envelope.Validate());
            Assert.Equal("NameFormatID", envelope.ErrorMessages.Keys.Single());

            // The MIME type match ignores case, so "application/PDF" still gives PDF.
            Assert.Equal(ResponseFormat.PDF, new CymeZa.Common.Queue.Entity.ReportQueueItem { FileMimeType = "application/PDF" }.ViewResponseFormat);

            CymeZa.Common.Contribution.Entity.Statement.Request request = new CymeZa.Common.Contribution.Entity.Statement.Request();
            CymeZa.Common.Contribution.Entity.Statement.IStatementParamCollection parameters = request.RequestParams;
            // The parameter is added through a local reference but found through
            // request.RequestParams, which shows the property returns the same collection each
            // time.
            CymeZa.Common.Contribution.Entity.Statement.IStatementParam year = parameters.NewParam();
            year.ParamName = "Year";
            parameters.Add(year);
            Assert.Same(year, request.RequestParams.FindByParamName("Year"));
        }

        [Fact]
        public void CodesEncryptAndDecrypt()
        {
            Household household = new Household { HouseholdID = 1234 };
            // HCode is expected to use only letters, digits, underscore and dash, and to decrypt
            // to the household ID as text.
            Assert.Matches("^[A-Za-z0-9_-]+$", household.HCode);
            Assert.Equal("1234", EncryptionUtil.DecryptValue(household.HCode, EncryptionValueType.HCode));
            HouseholdIndividual person = new HouseholdIndividual(77) { HouseholdID = 1234 };
            // A person's HCode comes from their HouseholdID, so it equals the household's. ICode
            // decrypts to the individual ID passed to the constructor.
            Assert.Equal(household.HCode, person.HCode);
            Assert.Equal("77", EncryptionUtil.DecryptValue(person.ICode, EncryptionValueType.ICode));
            // The unique ID is passed encrypted, and the display form shows only its last four
            // digits behind a fixed mask.
            Assert.Equal("xxx-xx-6789", person.FormatUniqueIDForDisplay(EncryptionUtil.EncryptValue("123-45-6789", EncryptionValueType.UniqueID)));
        }

        [Fact]
        public void MassEmailMergesFieldsLinksAndUnsubscribe()
        {
            EmailRecipient recipient = new EmailRecipient { ChurchID = 3, IndividualID = 77, EmailRecipientID = 500, Address = "ann@example.org",
                EmailDistributionTypeID = 1, MergeData = "<fields><field match=\"{FirstName}\">Ann</field></fields>" };
            // {FirstName} is filled from MergeData. {FormURL_F12} becomes a link carrying
            // encrypted church, form and individual codes. A footer naming the recipient's address
            // and an unsubscribe link is appended.
            string body = Email.Merge(recipient, "Hi {FirstName}, sign up: {FormURL_F12}!", "http://127.0.0.1/unsubscribe");

            // The codes are rebuilt with the same encryption to predict the query string; the form
            // code encrypts "F12" as taken from the tag.
            Func<string, string> code = value => EncryptionUtil.EncryptValue(value, EncryptionValueType.ICode);
            string link = "?cCode=" + code("3") + "&fCode=" + code("F12") + "&iCode=" + code("77");
            Assert.StartsWith("Hi Ann, sign up: <a href=\"", body);
            Assert.Contains(link + "\">", body);
            Assert.Contains(link + "</a>!<p>This email was sent to <a href='mailto:ann@example.org'>ann@example.org</a>. ", body);
            Assert.EndsWith("<a href='http://127.0.0.1/unsubscribe?ccode=" + code("3") + "&erid=" + code("500") + "'>unsubscribe</a></p>", body);
        }

        [Fact]
        public void LookupListsGiveTextsAndTags()
        {
            // Lookup lists map IDs to enum members, display texts or extended values;
            // GetGeneralType maps an API communication type ID to its general group name.
            Assert.Equal(CymeZa.Common.Contribution.Enum.AccountType.CreditCard, CymeZa.Common.Contribution.Enum.AccountTypeList.GetEnumByID(14));
            Assert.Equal("Receipt", CymeZa.Common.Contribution.Enum.FundTypeList.GetDataItemText("2"));
            Assert.Equal("@vtext.com", CymeZa.Common.People.Enum.CarrierTypeList.GetDataItem((int)CymeZa.Common.People.Enum.CarrierType.Verizon).ExtendedValue);
            Assert.Equal("Telephone", CymeZa.Common.People.Enum.ApiCommunicationTypeList.MobilePhone.ExtendedValue);
            Assert.Equal("SocialMedia", CymeZa.Common.People.Enum.ApiCommunicationTypeList.GetGeneralType(203));
            // GetCommunicationTypes("S") is expected to return these three types in this order.
            Assert.Equal(new[] { "Facebook", "Linkedin", "Twitter" }, CymeZa.Common.People.Entity.CommunicationType.GetCommunicationTypes("S").Select(t => t.ToString()));

            Assert.Equal("Child/Youth", CymeZa.Common.People.Enum.MaritalStatusList.ChildYouth.Text);
            Assert.Equal("Married or Single", CymeZa.Common.People.Enum.MaritalStatusNameValueList.GetDataItemText("0"));
            Assert.Equal("Mobile Phone", CymeZa.Common.People.Enum.CommunicationType.MobilePhone.ToLocalizedString());
        }

        [Fact]
        public void AccessRightsAndAuthentication()
        {
            User user = new User();
            // Both rights share DataPrivilegeID 3. The read right holds data right 7; the write
            // right holds 8 and then 7.
            AccessRight read = new AccessRight { AccessRightID = 1, DataPrivilegeID = 3 };
            read.DataRights.Add(new LookupValue { Value = "7", Name = "Parent" });
            AccessRight write = new AccessRight { AccessRightID = 2, DataPrivilegeID = 3 };
            write.DataRights.Add(new LookupValue { Value = "8", Name = "Sibling" });
            write.DataRights.Add(new LookupValue { Value = "7", Name = "Parent" });
            user.AccessRights.Add(read);
            user.AccessRights.Add(write);

            Assert.True(user.AccessRights.HasAccessRight(CymeZa.Common.Church.Enum.AccessRight.RelationshipRead));
            // Passing a data right ID also requires that value in the right's DataRights; 8 is
            // only in the write right, so the read check with 8 fails.
            Assert.True(user.AccessRights.HasAccessRight(CymeZa.Common.Church.Enum.AccessRight.RelationshipWrite, 8));
            Assert.False(user.AccessRights.HasAccessRight(CymeZa.Common.Church.Enum.AccessRight.RelationshipRead, 8));
            // Relationship types are expected as 8 then 7, the write right's order.
            Assert.Equal(new[] { "8", "7" }, user.GetRelationshipTypes().Cast<LookupValue>().Select(v => v.Value));

            // The expected hash is SHA-1 over the salt followed by the password in UTF-8, written
            // as upper-case hex.
            string expected = string.Concat(System.Security.Cryptography.SHA1.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes("saltsecret")).Select(b => b.ToString("X2")));
            Assert.Equal(expected, new Authorization().HashPassword("secret", "salt"));
        }

        [Fact]
        public void NamesParseAndWebServiceHelpers()
        {
            // "Last, First Middle" splits at the comma, then splits the rest on spaces.
            ParsedNameObject name = new AdvancedSearch().ParseNameText("Smith, John Quincy");
            Assert.Equal(new[] { "Smith", "John", "Quincy" }, new[] { name.LastName, name.FirstName, name.MiddleName });

            CymeZa.Common.WebService.BaseWebService service = new CymeZa.Common.WebService.BaseWebService();
            DataTable table = new DataTable();
            table.Columns.Add("ID", typeof(int));
            // Duplicates and a DBNull row are present. inString keeps the distinct non-null IDs,
            // sorted as (1,3) rather than in row order.
            foreach (object id in new object[] { 3, 1, 3, DBNull.Value })
            {
                table.Rows.Add(id);
            }
            Assert.Equal("(1,3)", service.inString(table.Rows, "ID"));
            // Rewrites the query as an exists subquery against outer alias a, appending a join on
            // the two key column names to the original WHERE.
            Assert.Equal(" a where exists (select 'x' from HOUSEHOLD b WHERE b.CHURCH_ID = 3 and b.HOUSEHOLD_ID = a.HOUSEHOLD_ID)",
                service.existsString("SELECT * FROM HOUSEHOLD b WHERE b.CHURCH_ID = 3", "HOUSEHOLD", "HOUSEHOLD_ID", "HOUSEHOLD_ID"));
            // Parentheses around the area code give way to a dash-separated number.
            Assert.Equal("615-555-1234", service.parsePhoneNumber("(615) 555-1234"));
            Assert.Equal("O''Neil", service.SqlEncode("O'Neil"));
            // encodeString and decodeString with the same 16-character seed return the original
            // text.
            Assert.Equal("hello", service.decodeString(service.encodeString("hello", "0123456789ABCDEF"), "0123456789ABCDEF"));
        }
    }
}
