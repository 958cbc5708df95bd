/*
 * Turns free-text search input (names, addresses, communication values, member codes, attribute
 * IDs and birth dates) into a tree of SearchFilter objects held in SearchFilters, alongside paging
 * and ordering settings. Each Convert method builds one top-level group filter. Every group takes
 * its operator from the shared _groupSearchFilterOperatorType field and then sets that field to
 * And, so the first group built gets Null and every later one gets And, and call order decides
 * which group leads. Text inputs pass through ContainsQueryLanguage and CleanseQueryLanguage,
 * which read brace, quote, '?' and '-' markup and map it to comparison IDs. Name text is split
 * first by ParseNameText and ParseNameTextIntoTwoHalves, which also set the fields that decide
 * whether last and middle names are ANDed or ORed with the first name. Static helpers turn a
 * comparison ID and value into a SQL predicate and rewrite apostrophes for it.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;	
using CymeZa.Common.QueryObject;
using CymeZa.Common.People.Enum;
using CymeZa.Common.People.Enum.Search;

namespace CymeZa.Common.People.Entity.Search
{
    [Serializable]
    public class AdvancedSearch: FTEntity
    {
        #region Private Member variable
        /// <summary>
        /// Search group IDs are passed as the second SearchFilter constructor argument. Name,
        /// member code and birth date filters use SEARCH_GROUP_ID, and address filters use the HSD
        /// or IND address groups.
        /// </summary>
        private const int SEARCH_GROUP_ID = 2;
        private const int HSD_ADDRESS_SEARCH_GROUP_ID = 3;
        private const int IND_ADDRESS_SEARCH_GROUP_ID = 11;
        private const int SEARCH_COMMUNICATION_VALUE_SEARCH_GROUP_ID = 13;
        private const int IND_ATTRIBUTE_SEARCH_GROUP_ID = 6;

        /// <summary>
        /// Data type IDs: string for all text filters, integer for the attribute filter, date for
        /// the birth date filter.
        /// </summary>
        private const int STRING_DATA_TYPE_ID = 1;
        private const int INTEGER_DATA_TYPE_ID = 2;
        private const int DATE_DATA_TYPE_ID = 3;

        /// <summary>
        /// Comparison IDs named here are used directly. The IDs 2, 4 and 7 appear as literals in
        /// the switches below, with comments saying what they mean.
        /// </summary>
        private const int STARTS_WITH_COMPARISON_ID = 3;
        private const int EQUAL_TO_COMPARISON_ID = 6;
        private const int EQUAL_TO_DATE_COMPARISON_ID = 9;
        private const int CONTAINS_COMPARISON_ID = 1;

        /// <summary>
        /// Each field is identified by a field ID and a field detail ID, and every filter built
        /// below passes both together.
        /// </summary>
        private const int LASTNAME_FIELD_ID = 1;
        private const int LASTNAME_FIELD_DETAIL_ID = 28;
        private const int FIRSTNAME_FIELD_ID = 2; 
        private const int FIRSTNAME_FIELD_DETAIL_ID = 29;
        private const int GOESBY_FIELD_ID = 3; 
        private const int GOESBY_FIELD_DETAIL_ID = 30;
        private const int MIDDLENAME_FIELD_ID = 7; 
        private const int MIDDLENAME_FIELD_DETAIL_ID = 34;
        private const int DATE_OF_BIRTH_FIELD_ID = 10;
        private const int DATE_OF_BIRTH_FIELD_DETAIL_ID = 36;

        private const int HSD_STREET_FIELD_ID = 19;
        private const int HSD_STREET_FIELD_DETAIL_ID = 45;
        private const int HSD_CITY_FIELD_ID = 20;
        private const int HSD_CITY_FIELD_DETAIL_ID = 46;
        private const int HSD_STATE_FIELD_ID = 21;
        private const int HSD_STATE_FIELD_DETAIL_ID = 47;
        private const int HSD_POSTAL_CODE_FIELD_ID = 22;
        private const int HSD_POSTAL_CODE_FIELD_DETAIL_ID = 48;

        private const int IND_STREET_FIELD_ID = 50;
        private const int IND_STREET_FIELD_DETAIL_ID = 71;
        private const int IND_CITY_FIELD_ID = 51;
        private const int IND_CITY_FIELD_DETAIL_ID = 72;
        private const int IND_STATE_FIELD_ID = 52;
        private const int IND_STATE_FIELD_DETAIL_ID = 73;
        private const int IND_POSTAL_CODE_FIELD_ID = 53;
        private const int IND_POSTAL_CODE_FIELD_DETAIL_ID = 74;

        private const int IND_ATTRIBUTE_FIELD_ID = 57;
        private const int IND_ATTRIBUTE_FIELD_DETAIL_ID = 80;
        private const int MEMBER_ENV_CODE_FIELD_ID = 75;
        private const int MEMBER_ENV_CODE_FIELD_DETAIL_ID = 107;

        private const int SEARCH_COMMUNICATION_VALUE_FIELD_ID = 76;
        private const int SEARCH_COMMUNICATION_VALUE_FIELD_DETAIL_ID = 108;

        private SearchFilterCollection _searchFilters = null;
        /// <summary>
        /// Paging values start at int.MinValue. IsPaged tests both of them with NullUtil.IsNull.
        /// </summary>
        private int _recordsPerPage = int.MinValue;
        private int _userID = int.MinValue;
        private int _pageNumber = int.MinValue;
        private OrderBy _orderBy = null;
        /// <summary>
        /// Each Convert method reads this field for its group filter's operator and then sets it to
        /// And. It starts as Null, so the first group built has no joining operator.
        /// </summary>
        private OperatorType _groupSearchFilterOperatorType = OperatorType.Null;
        private PartyType _partyType = PartyType.Household;
        private OperatorType _lastNameOperatorType = OperatorType.Null; //initialize as null, each SearchFilter to follow will be an OperatorType.and
        /// <summary>
        /// Operator for the middle name filter. It is set to Or for single-word names and to And
        /// when a middle name is parsed with cleansing on. Otherwise it keeps whatever value it had
        /// from an earlier call.
        /// </summary>
        private OperatorType _middleNameOperatorType = OperatorType.Null;
        #endregion

        public AdvancedSearch()
        {
            // Starts as an empty collection so the Convert methods can add to it directly. The
            // public setter can still replace it.
            _searchFilters = new SearchFilterCollection();
        }

        #region Public Properties
        public SearchFilterCollection SearchFilters
        {
            get{ return _searchFilters; }
            set{ _searchFilters = value; }
        }

        public int RecordsPerPage
        {
            get{return _recordsPerPage;}
            set{_recordsPerPage = value;}
        }

        public int PageNumber
        {
            get{return _pageNumber;}
            set{_pageNumber = value;}
        }

        public OrderBy OrderBy
        {
            get
            {
                // Created on first read, so this property never returns null. There is no setter.
                if(_orderBy == null)
                    _orderBy = new OrderBy();

                return _orderBy;
            }
        }

        public bool IsPaged
        {
            get
            {
                // True only when both RecordsPerPage and PageNumber pass the NullUtil.IsNull test
                // as set.
                bool ret = false;

                if(!NullUtil.IsNull(_recordsPerPage) && !NullUtil.IsNull(_pageNumber))
                    ret = true;

                return ret;
            }
        }

        public int UserID
        {
            get{return _userID;}
            set{_userID = value;}
        }

        public PartyType PartyType
        {
            get{return _partyType;}
            set{ _partyType = value;}
        }
        
        private OperatorType GroupSearchFilterOperatorType
        {
            // Private read-only view of the group operator. The Convert methods use the field
            // directly.
            get { return _groupSearchFilterOperatorType; }
        }
        #endregion
        #region Public Methods

        public void ConvertToSearchFilter(string text)
        {
            //lets add a name search filter...
            try
            {
                // Only a name filter is added here. If ConvertNameToSearchFilter lets an
                // ArgumentOutOfRangeException escape, it is written to debug output and swallowed.
                ConvertNameToSearchFilter(text);
            }
            catch(ArgumentOutOfRangeException ex)
            {
                System.Diagnostics.Debug.Write(ex.Message);
            }
        }

        public void ConvertNameToSearchFilter(string nameText)
        {
            //we first need to correctly parse this into first, last, middle name...

            //first lets check and see if nameText has a %, should be in at this time...
            if(!(nameText.IndexOf("%") == -1))
                nameText = nameText.Replace("%",string.Empty);

            // The '%' check above runs before any null test, so nameText must be a non-null
            // string. If parsing throws ArgumentOutOfRangeException, the exception happens before
            // the group operator is taken, so SearchFilters and the operator both stay unchanged.
            try
            {
                if(!NullUtil.IsNull(nameText))
                {
                    //Parse NameText into a parsedNameObject
                    ParsedNameObject parsedName = ParseNameText(nameText); //parseNames method will take care of handling syntax applicable

                    //lets load a searchfilter & subfilters for the first name and last name search filters...

                    SearchFilter nameSearchFilter = new SearchFilter(ChurchID, new SearchFilterCollection());
                    // The group takes the shared operator and the field moves on to And. This
                    // happens before the parsed-name check, so a name that parses to nothing still
                    // uses up the Null slot.
                    nameSearchFilter.Operator = _groupSearchFilterOperatorType;
                    _groupSearchFilterOperatorType = OperatorType.And;

                    // If the parsed name reports itself as null, this group is discarded and
                    // nothing is added to SearchFilters.
                    if(!parsedName.IsParsedNameNull())
                    {

                        if(parsedName.FirstName != null)
                        {
                            // Nested group that keeps the first-name and goes-by matches together
                            // as one unit, separate from the operators that join last and middle
                            // name.
                            SearchFilter firstNameSearchFilter = new SearchFilter(ChurchID, new SearchFilterCollection());
                            firstNameSearchFilter.Operator = OperatorType.Null;

                            SearchFilter firstNameSearchFilterFirstName = new SearchFilter(ChurchID, 
                                SEARCH_GROUP_ID,
                                FIRSTNAME_FIELD_ID, FIRSTNAME_FIELD_DETAIL_ID,
                                STRING_DATA_TYPE_ID, 
                                new Compare(parsedName.FirstNameComparisonID, parsedName.FirstName));
                            firstNameSearchFilterFirstName.Operator = OperatorType.Null;

                            firstNameSearchFilter.SearchFilters.Add(firstNameSearchFilterFirstName);

                            SearchFilter firstNameSearchFilterGoesBy = new SearchFilter(ChurchID, 
                                SEARCH_GROUP_ID, 
                                GOESBY_FIELD_ID, GOESBY_FIELD_DETAIL_ID,
                                STRING_DATA_TYPE_ID, 
                                new Compare(parsedName.FirstNameComparisonID, parsedName.FirstName));
                            // GoesBy is ORed with FirstName using the same comparison and text, so
                            // a match in either column satisfies the first-name part.
                            firstNameSearchFilterGoesBy.Operator = OperatorType.Or;
                        
                            firstNameSearchFilter.SearchFilters.Add(firstNameSearchFilterGoesBy);

                            nameSearchFilter.SearchFilters.Add(firstNameSearchFilter);
                        }
                        
                        if(parsedName.LastName != null)
                        {
                            SearchFilter lastNameSearchFilter = new SearchFilter(ChurchID, 
                                SEARCH_GROUP_ID,
                                LASTNAME_FIELD_ID, LASTNAME_FIELD_DETAIL_ID,
                                STRING_DATA_TYPE_ID, 
                                new Compare(parsedName.LastNameComparisonID, parsedName.LastName));

                            // Null when no first name was added, so the last name leads the group.
                            // Otherwise the operator comes from ParseNameText. For 'Smith' the
                            // result is (FirstName starts Smith OR GoesBy starts Smith) OR
                            // LastName starts Smith; for 'Smith, John' the first-name part is
                            // ANDed with LastName starts Smith.
                            if(nameSearchFilter.SearchFilters.Count == 0)
                                lastNameSearchFilter.Operator = OperatorType.Null;
                            else
                                lastNameSearchFilter.Operator = _lastNameOperatorType;

                            nameSearchFilter.SearchFilters.Add(lastNameSearchFilter);
                        }

                        if(parsedName.MiddleName != null)
                        {
                            SearchFilter middleNameSearchFilter = new SearchFilter(ChurchID,
                                SEARCH_GROUP_ID, 
                                MIDDLENAME_FIELD_ID, MIDDLENAME_FIELD_DETAIL_ID,
                                STRING_DATA_TYPE_ID, 
                                new Compare(parsedName.MiddleNameComparisonID, parsedName.MiddleName));

                            // The same lead rule applies to the middle name. For 'Smith, John
                            // Paul' the middle name is ANDed, giving first AND last AND MiddleName
                            // starts Paul.
                            if(nameSearchFilter.SearchFilters.Count == 0)
                                middleNameSearchFilter.Operator = OperatorType.Null;
                            else
                                middleNameSearchFilter.Operator = _middleNameOperatorType;

                            nameSearchFilter.SearchFilters.Add(middleNameSearchFilter);
                        }

                        SearchFilters.Add(nameSearchFilter);
                    }
                }
            }
            catch(ArgumentOutOfRangeException ex)
            {
                System.Diagnostics.Debug.Write(ex.Message);
            }
        }

        /// <summary>
        /// Builds one group from address text. The text is split on commas and one subgroup is made
        /// per part, with the parts ANDed together. Each subgroup ORs the HSD street, city, state
        /// and postal code fields with the same IND fields. For 'Main, Springfield' a record must
        /// match 'Main' in some address field and also 'Springfield' in some address field.
        /// </summary>
        public void ConvertAddressToSearchFilter(string addressText)
        {
            //pass address to either town, city, state or zip

            //first lets check and see if the text has a %, should be in at this time...
            if(!(addressText.IndexOf("%") == -1))
                addressText = addressText.Replace("%",string.Empty);

            try
            {
                if(!NullUtil.IsNull(addressText))
                {
                    SearchFilter addressSearchFilter = new SearchFilter(ChurchID,  new SearchFilterCollection());
                    addressSearchFilter.Operator = _groupSearchFilterOperatorType;
                    _groupSearchFilterOperatorType = OperatorType.And;

                    // Text without commas yields a single part. Consecutive commas yield an empty
                    // part, which still gets its own subgroup with empty comparison text.
                    string[] addressParts = addressText.Split(',');
                    for(int i=0; i < addressParts.Length; i++)
                    {
                        SearchFilter currentFilter = new SearchFilter(ChurchID,  new SearchFilterCollection());

                        // HSDFilter leads each subgroup with Null and INDFilter is ORed to it, so
                        // a part matches when either set of address fields matches.
                        SearchFilter HSDFilter = new SearchFilter(ChurchID,  new SearchFilterCollection());
                        HSDFilter.Operator = OperatorType.Null;

                        SearchFilter INDFilter = new SearchFilter(ChurchID,  new SearchFilterCollection());
                        INDFilter.Operator = OperatorType.Or;

                        int comparisonID = STARTS_WITH_COMPARISON_ID;

                        int orInFilterComparisonID = STARTS_WITH_COMPARISON_ID;

                        string itemText = addressParts[i].Trim();
                        // Markup such as {Main} or "Main" sets the comparison for this part.
                        // Without markup, ContainsQueryLanguage reports starts-with.
                        if(ContainsQueryLanguage(itemText, out comparisonID))
                        {
                            //cleanse out QueryLanguage characters
                            itemText = CleanseQueryLanguage(itemText, comparisonID);
                        }

                        // Saves the detected comparison for city, state and postal code, because
                        // comparisonID is overwritten for the street fields next.
                        orInFilterComparisonID = comparisonID;

                        //we need something to contain After Cleansing for or'ing column options
                        if(comparisonID != CONTAINS_COMPARISON_ID) //street is always searched with a CONTAINS comparison
                            comparisonID = CONTAINS_COMPARISON_ID;

                        SearchFilter HSDStreetFilter = new SearchFilter(ChurchID, HSD_ADDRESS_SEARCH_GROUP_ID, 
                            HSD_STREET_FIELD_ID, HSD_STREET_FIELD_DETAIL_ID,
                            STRING_DATA_TYPE_ID,
                            new Compare(comparisonID, itemText));

                        // HSDFilter is new for each part, so the street filter is always its first
                        // entry and gets Null. The same holds for INDFilter below.
                        if(HSDFilter.SearchFilters.Count == 0)
                            HSDStreetFilter.Operator = OperatorType.Null;
                        else
                            HSDStreetFilter.Operator = OperatorType.Or;

                        HSDFilter.SearchFilters.Add(HSDStreetFilter);

                            
                        SearchFilter INDStreetFilter = new SearchFilter(ChurchID, IND_ADDRESS_SEARCH_GROUP_ID, 
                            IND_STREET_FIELD_ID, IND_STREET_FIELD_DETAIL_ID,
                            STRING_DATA_TYPE_ID,
                            new Compare(comparisonID, itemText));

                        if(INDFilter.SearchFilters.Count == 0)
                            INDStreetFilter.Operator = OperatorType.Null;
                        else
                            INDStreetFilter.Operator = OperatorType.Or;

                        INDFilter.SearchFilters.Add(INDStreetFilter);


                        // Restores the detected comparison. For 'Spring', city, state and postal
                        // code use starts-with; for '"Springfield"' they use equal-to. The street
                        // fields stay contains in both cases.
                        comparisonID = orInFilterComparisonID;

                        SearchFilter HSDCityFilter = new SearchFilter(ChurchID, HSD_ADDRESS_SEARCH_GROUP_ID, 
                            HSD_CITY_FIELD_ID, HSD_CITY_FIELD_DETAIL_ID,
                            STRING_DATA_TYPE_ID, 
                            new Compare(comparisonID, itemText));

                        HSDCityFilter.Operator = OperatorType.Or;

                        HSDFilter.SearchFilters.Add(HSDCityFilter);

                        SearchFilter INDCityFilter = new SearchFilter(ChurchID, IND_ADDRESS_SEARCH_GROUP_ID, 
                            IND_CITY_FIELD_ID, IND_CITY_FIELD_DETAIL_ID,
                            STRING_DATA_TYPE_ID, 
                            new Compare(comparisonID, itemText));

                        INDCityFilter.Operator = OperatorType.Or;

                        INDFilter.SearchFilters.Add(INDCityFilter);


                        SearchFilter HSDStateFilter = new SearchFilter(ChurchID, HSD_ADDRESS_SEARCH_GROUP_ID, 
                            HSD_STATE_FIELD_ID, HSD_STATE_FIELD_DETAIL_ID,
                            STRING_DATA_TYPE_ID, 
                            new Compare(comparisonID, itemText));

                        HSDStateFilter.Operator = OperatorType.Or;

                        HSDFilter.SearchFilters.Add(HSDStateFilter);

                        SearchFilter INDStateFilter = new SearchFilter(ChurchID, IND_ADDRESS_SEARCH_GROUP_ID, 
                            IND_STATE_FIELD_ID, IND_STATE_FIELD_DETAIL_ID,
                            STRING_DATA_TYPE_ID, 
                            new Compare(comparisonID, itemText));

                        INDStateFilter.Operator = OperatorType.Or;

                        INDFilter.SearchFilters.Add(INDStateFilter);


                        SearchFilter HSDPostalCodeFilter = new SearchFilter(ChurchID, HSD_ADDRESS_SEARCH_GROUP_ID, 
                            HSD_POSTAL_CODE_FIELD_ID, HSD_POSTAL_CODE_FIELD_DETAIL_ID,
                            STRING_DATA_TYPE_ID, 
                            new Compare(comparisonID, itemText));

                        HSDPostalCodeFilter.Operator = OperatorType.Or;

                        HSDFilter.SearchFilters.Add(HSDPostalCodeFilter);

                        SearchFilter INDPostalCodeFilter = new SearchFilter(ChurchID, IND_ADDRESS_SEARCH_GROUP_ID, 
                            IND_POSTAL_CODE_FIELD_ID, IND_POSTAL_CODE_FIELD_DETAIL_ID,
                            STRING_DATA_TYPE_ID, 
                            new Compare(comparisonID, itemText));

                        INDPostalCodeFilter.Operator = OperatorType.Or;

                        INDFilter.SearchFilters.Add(INDPostalCodeFilter);


                        // The first part leads with Null and each later comma-separated part is
                        // ANDed, so every part must match in some address field.
                        if(i == 0)
                            currentFilter.Operator = OperatorType.Null;
                        else
                            currentFilter.Operator = OperatorType.And;

                        currentFilter.SearchFilters.Add(HSDFilter);
                        currentFilter.SearchFilters.Add(INDFilter);

                        //we need to compare against lets say, HSD (any) Street, City, State and Zip, Or an Ind Street, City, State and Zip...
                        addressSearchFilter.SearchFilters.Add(currentFilter);
                    }

                    // Added only after every part is built. An exception inside the loop is caught
                    // below and adds nothing, although the group operator has already moved to
                    // And.
                    SearchFilters.Add(addressSearchFilter);
                }
            }
            catch(ArgumentOutOfRangeException ex)
            {
                System.Diagnostics.Debug.Write(ex.Message);
            }
        }

        /// <summary>
        /// Builds a one-filter group for a communication value, defaulting to contains. A value
        /// without '@' is reduced to its digits, so '(12) 345-67' becomes '1234567'. The '%' check
        /// above needs a non-null argument.
        /// </summary>
        public void ConvertCommunicationToSearchFilter(string communicationValue)
        {
            //first lets check and see if the text has a %, should be in at this time...
            if(!(communicationValue.IndexOf("%") == -1))
                communicationValue = communicationValue.Replace("%",string.Empty);

            try
            {
                if(!NullUtil.IsNull(communicationValue))
                {
                    int comparisonID = CONTAINS_COMPARISON_ID;

                    SearchFilter searchCommunicationValueSearchFilter = new SearchFilter(ChurchID, new SearchFilterCollection());
                    searchCommunicationValueSearchFilter.Operator = _groupSearchFilterOperatorType;
                    _groupSearchFilterOperatorType = OperatorType.And;

                    // The out argument is always overwritten, and ContainsQueryLanguage reports
                    // starts-with when it finds no markup. The else branch therefore puts contains
                    // back for unmarked text.
                    if(ContainsQueryLanguage(communicationValue, out comparisonID))
                        //cleanse out QueryLanguage characters
                        communicationValue = CleanseQueryLanguage(communicationValue, comparisonID);
                    else
                        comparisonID = CONTAINS_COMPARISON_ID;

                    if(communicationValue.IndexOf("@") == -1)
                    {
                        //lets 'clean' up the phone number and just leave the numbers themselves
                        Regex re = new Regex(@"^\d+$");

                        // Starts null and collects one digit character per regex match. If no
                        // digit is found it stays null, and the value is replaced only when
                        // NullUtil.IsNull reports numbers as set.
                        string numbers = null;
                        char[] cArray = communicationValue.ToCharArray();
                        for(int i=0; i<cArray.Length; i++)
                        {
                            if (re.IsMatch(cArray[i].ToString()))
                                numbers += cArray[i].ToString();
                        }

                        if(!NullUtil.IsNull(numbers))
                            communicationValue = numbers;
                    }

                        //create the new search filter 
                    SearchFilter searchCommunicationValueFilter = new SearchFilter(ChurchID, 
                        SEARCH_COMMUNICATION_VALUE_SEARCH_GROUP_ID,
                        SEARCH_COMMUNICATION_VALUE_FIELD_ID, SEARCH_COMMUNICATION_VALUE_FIELD_DETAIL_ID,
                        STRING_DATA_TYPE_ID,
                        new Compare(comparisonID, communicationValue));

                    searchCommunicationValueFilter.Operator = OperatorType.Null;

                    searchCommunicationValueSearchFilter.SearchFilters.Add(searchCommunicationValueFilter);

                    SearchFilters.Add(searchCommunicationValueSearchFilter);
                }
            }
            catch(ArgumentOutOfRangeException ex)
            {
                System.Diagnostics.Debug.Write(ex.Message);
            }
        }

        public void ConvertIndividualAttributeToSearchFilter(int individualAttributeID)
        {
            //Formulate search parameters for individual attribute

            SearchFilter individualAttributeSearchFilter = new SearchFilter(ChurchID, new SearchFilterCollection());
            individualAttributeSearchFilter.Operator = _groupSearchFilterOperatorType;
            _groupSearchFilterOperatorType = OperatorType.And;

            SearchFilter indAttributeSearchFilter = new SearchFilter(ChurchID, 
                IND_ATTRIBUTE_SEARCH_GROUP_ID,
                IND_ATTRIBUTE_FIELD_ID, IND_ATTRIBUTE_FIELD_DETAIL_ID,
                INTEGER_DATA_TYPE_ID, 
                new Compare(EQUAL_TO_COMPARISON_ID, individualAttributeID));

            indAttributeSearchFilter.Operator = OperatorType.Null;

            individualAttributeSearchFilter.SearchFilters.Add(indAttributeSearchFilter);

            SearchFilters.Add(individualAttributeSearchFilter);
        }

        /// <summary>
        /// Builds a one-filter group for a member code, defaulting to starts-with. Markup can
        /// change the comparison: '"A12"' becomes an equal-to match on 'A12'. The '%' check above
        /// needs a non-null argument.
        /// </summary>
        public void ConvertMemberEnvCodeToSearchFilter(string memberEnvCode)
        {
            //first lets check and see if the text has a %, should be in at this time...
            if(!(memberEnvCode.IndexOf("%") == -1))
                memberEnvCode = memberEnvCode.Replace("%",string.Empty);

            try
            {
                if(!NullUtil.IsNull(memberEnvCode))
                {
                    int comparisonID = STARTS_WITH_COMPARISON_ID;

                    SearchFilter memberEnvCodeSearchFilter = new SearchFilter(ChurchID, new SearchFilterCollection());
                    memberEnvCodeSearchFilter.Operator = _groupSearchFilterOperatorType;
                    _groupSearchFilterOperatorType = OperatorType.And;

                    // No else branch is needed here, because ContainsQueryLanguage already leaves
                    // comparisonID at starts-with when nothing matches.
                    if(ContainsQueryLanguage(memberEnvCode, out comparisonID))
                        //cleanse out QueryLanguage characters
                        memberEnvCode = CleanseQueryLanguage(memberEnvCode, comparisonID);

                    //create the new search filter 
                    SearchFilter memberEnvCodeFilter = new SearchFilter(ChurchID, 
                        SEARCH_GROUP_ID,
                        MEMBER_ENV_CODE_FIELD_ID, MEMBER_ENV_CODE_FIELD_DETAIL_ID,
                        STRING_DATA_TYPE_ID,
                        new Compare(comparisonID, memberEnvCode));

                    memberEnvCodeFilter.Operator = OperatorType.Null;

                    memberEnvCodeSearchFilter.SearchFilters.Add(memberEnvCodeFilter);

                    SearchFilters.Add(memberEnvCodeSearchFilter);
                }
            }
            catch(ArgumentOutOfRangeException ex)
            {
                System.Diagnostics.Debug.Write(ex.Message);
            }
        }

        public void ConvertDateOfBirthToSearchFilter(DateTime dateOfBirth)
        {
            // Builds the group only when NullUtil.IsNull treats the date as set. Otherwise no
            // filter is added and the group operator is not used.
            if(!NullUtil.IsNull(dateOfBirth))
            {
                //Formulate search parameters for date of birth
                SearchFilter dateOfBirthSearchFilter = new SearchFilter(ChurchID, new SearchFilterCollection());
                dateOfBirthSearchFilter.Operator = _groupSearchFilterOperatorType;
                _groupSearchFilterOperatorType = OperatorType.And;

                SearchFilter dateOfBirthFilter = new SearchFilter(ChurchID, 
                    SEARCH_GROUP_ID,
                    DATE_OF_BIRTH_FIELD_ID, DATE_OF_BIRTH_FIELD_DETAIL_ID,
                    DATE_DATA_TYPE_ID, 
                    new Compare(EQUAL_TO_DATE_COMPARISON_ID, dateOfBirth));

                dateOfBirthFilter.Operator = OperatorType.Null;

                dateOfBirthSearchFilter.SearchFilters.Add(dateOfBirthFilter);

                SearchFilters.Add(dateOfBirthSearchFilter);
            }
        }

        public AdvancedSearch Clone()
        {
            // Casts the result of the inherited CloneEntity to this type.
            return (AdvancedSearch) this.CloneEntity();
        }

        public ParsedNameObject ParseNameText(string nameText)
        {
            // Cleansing is on by default, so markup is stripped from each name part and the
            // comparison IDs come from it.
            return ParseNameText(nameText, true);
        }

        /// <summary>
        /// Splits name text into last, first and middle names, each with a comparison ID that is
        /// starts-with unless markup says otherwise. As a side effect it sets _lastNameOperatorType
        /// and _middleNameOperatorType, which ConvertNameToSearchFilter reads next. Examples: ',
        /// John' gives first John; 'Smith,' gives last Smith with Null; 'Smith, John Paul' gives
        /// last Smith, first John, middle Paul with And; 'Smith' fills first and last with Or;
        /// 'John Smith' gives first John, last Smith with And.
        /// </summary>
        public ParsedNameObject ParseNameText(string nameText, bool cleansQueryLanguage)
        {
            string lastName = null;
            string firstName = null;

            string middleName = null;

            int lastNameComparisonID = STARTS_WITH_COMPARISON_ID;
            int firstNameComparisonID = STARTS_WITH_COMPARISON_ID;
            int middleNameComparisonID = STARTS_WITH_COMPARISON_ID;

            string text = nameText.Trim();

            int commaLocation  = text.IndexOf(",");
            if(commaLocation != -1)
            {
                if(commaLocation == 0) //first character
                {
                    //is in the format ', FN MN'

                    lastName = null;

                    // For ', John Paul' the text after the comma splits at the space into first
                    // John and middle Paul. The last-name operator is left as it was.
                    ParseNameTextIntoTwoHalves(text.Substring(commaLocation+1), out firstName, out middleName);
                }
                else if(commaLocation+1 == text.Length) //= last character + 1 (to account for lack of comma at end) ie. lastname is before the comma
                {
                    //is in the format 'LN,'

                    lastName = text.Substring(0,commaLocation).Trim();
                    // Nothing follows the comma, so the last name is the only filter in the group
                    // and needs no joining operator.
                    _lastNameOperatorType = OperatorType.Null;
                    
                }
                else
                {
                    lastName = text.Substring(0,commaLocation).Trim();

                    // The name after the comma is a first name that must match together with the
                    // last name.
                    _lastNameOperatorType = OperatorType.And;

                    ParseNameTextIntoTwoHalves(text.Substring(commaLocation+1).Trim(), out firstName, out middleName);
                }
            }
            else
            {
                if(text.IndexOf(" ") == -1) //a single whole word, therefore need to 'or' last name and first name with itself for normal searching
                {
                    lastName = text;
                    firstName = text;

                    _lastNameOperatorType = OperatorType.Or;
                    _middleNameOperatorType = OperatorType.Or;
                }
                else
                {
                    // The split fills firstName first: 'John Smith' gives first John and last
                    // Smith. When no second half comes back, the one part is used for both names
                    // and ORed, as in the single-word case.
                    ParseNameTextIntoTwoHalves(text, out firstName, out lastName);
                    if(!NullUtil.IsNull(lastName))
                        _lastNameOperatorType = OperatorType.And;
                    else
                    {
                        lastName = firstName;

                        _lastNameOperatorType = OperatorType.Or;
                    }
                }
            }

            // With cleansing on, each part's markup is stripped and its comparison ID replaced.
            // Without cleansing, the markup stays in the text and all three IDs remain
            // starts-with.
            if(cleansQueryLanguage)
            {
                if(!NullUtil.IsNull(lastName))
                {
                    if(ContainsQueryLanguage(lastName, out lastNameComparisonID))
                        lastName = CleanseQueryLanguage(lastName, lastNameComparisonID);
                }

                if(!NullUtil.IsNull(firstName))
                {
                    if(ContainsQueryLanguage(firstName, out firstNameComparisonID))
                        firstName = CleanseQueryLanguage(firstName, firstNameComparisonID);
                }

                if(!NullUtil.IsNull(middleName))
                {
                    if(ContainsQueryLanguage(middleName, out middleNameComparisonID))
                        middleName = CleanseQueryLanguage(middleName, middleNameComparisonID);

                    // A parsed middle name is ANDed. This is set only when cleansing is on;
                    // otherwise the field keeps its earlier value.
                    _middleNameOperatorType = OperatorType.And;
                }
            }

            ParsedNameObject parsedName = new ParsedNameObject(lastName, firstName, middleName);

            parsedName.LastNameComparisonID = lastNameComparisonID;
            parsedName.FirstNameComparisonID = firstNameComparisonID;
            parsedName.MiddleNameComparisonID = middleNameComparisonID;

            return parsedName;
        }

        //the purpose of this method is to essentially find out where the query language separates itself...
        private void ParseNameTextIntoTwoHalves(string text, out string firstHalf, out string secondHalf)
        {
            // Splits text into two halves, trying a braced section first, then a quoted section,
            // then the first space. The locals named HoldFullLastName and HoldFullMiddleName
            // become firstHalf and secondHalf respectively.
            text = text.Trim();

            char[] textArray = text.ToCharArray();

            // Both tables map each character position to the brace or quote found there.
            Hashtable quoteCharactorHashtable = new Hashtable();
            Hashtable curlyBracketHashtable = new Hashtable();

            string HoldFullLastName = null;
            string HoldFullMiddleName = null;

            int i;
 
            for(i=0; i<textArray.Length; i++)
            {
                if(textArray[i] == '{')
                    curlyBracketHashtable.Add(i,textArray[i].ToString());
                else if(textArray[i] == '}')
                    curlyBracketHashtable.Add(i,textArray[i].ToString());
                else if(textArray[i] == '"')
                    quoteCharactorHashtable.Add(i,textArray[i].ToString());
            }

            // Every path through a '{' entry ends the loop, so lastNameEnd only holds a '}'
            // position that was read before the first '{' entry.
            if(curlyBracketHashtable.Count > 1) //must have atleast 2, otherwise runtime error
            {
                int lastNameStart = 0; //default
                int lastNameEnd = 0; //default

                foreach(DictionaryEntry de in curlyBracketHashtable)
                {
                    if(de.Value.ToString() == "{")
                    {
                        lastNameStart = int.Parse(de.Key.ToString()); //so we can utilize flower bracket searching for one section,
                        //and normal for another if thats what is entered...

                        int indexOfQMark = text.IndexOf("?");
                        int indexOfMinus = text.IndexOf("-");

                        if(!(indexOfQMark == -1)) //found a '?'
                        {
                            if(indexOfQMark < lastNameStart) //lastname is still to the right of '?', we have passed the '?' at this point...
                            {
                                // Widens the section one character to the left to keep a '?'
                                // prefix, so it is later read as '?{...}', the ends-with form.
                                if(text.Substring(lastNameStart-1,2) == "?{") //2 characters
                                    lastNameStart--; //include '?'
                                break;
                            }
                            else if(indexOfQMark > lastNameEnd) //last name is still to the left, we are too deep in the scope, have passed it at this point...
                            {
                                // Widens the section to the right to keep a trailing '?', so it is
                                // later read as '{...}?', the starts-with form.
                                if(text.Substring(lastNameEnd,2) == "}?")
                                    lastNameEnd++; //also include '?'
                                break;
                            }
                            else
                                break;
                        }
                        else if(!(indexOfMinus == -1)) //found a '-'
                        {
                            if(indexOfMinus < lastNameStart)
                            {
                                // Keeps a '-' prefix so the section is later read as
                                // does-not-contain.
                                if(text.Substring(lastNameStart-1,2) == "-{")
                                    lastNameStart--; //include '-'
                                break;
                            }
                            else
                                break;
                        }
                        else //nothing found, we get first location of '{' at this moment
                            break;

                    }
                    else if(de.Value.ToString() == "}")
                        lastNameEnd = int.Parse(de.Key.ToString()); //so we know when to break out
                }

                // Halves are produced only when the recorded '}' lies after the '{'. For '{Smith}
                // Jo', start 0 and end 6 give '{Smith}' and ' Jo'; the second half is not trimmed.
                if(lastNameEnd > lastNameStart) //ensure positive
                {
                    HoldFullLastName = text.Substring(lastNameStart, lastNameEnd - lastNameStart + 1);
                    HoldFullMiddleName = text.Substring(lastNameEnd+1);
                }
            }

            // The quote pass runs only when the brace pass produced nothing.
            if(NullUtil.IsNull(HoldFullLastName) && NullUtil.IsNull(HoldFullMiddleName))
            {
                if(quoteCharactorHashtable.Count > 1) //atleast 2, otherwise runtime error thrown
                {
                    int lastNameStart = 0; //default
                    int lastNameEnd = 0; //default

                    int i2 = 0;

                    // The first quote entry read sets lastNameEnd and the second sets
                    // lastNameStart. The quoted section is used only if end ends up greater than
                    // start.
                    foreach(DictionaryEntry de in quoteCharactorHashtable)
                    {
                        if(de.Value.ToString() == "\"")
                        {
                            if(i2 == 0)
                            {
                                lastNameEnd = int.Parse(de.Key.ToString());
                                i2++;
                            }
                            else
                            {
                                lastNameStart = int.Parse(de.Key.ToString());

                                int indexOfMinus = text.IndexOf("-");

                                if(!(indexOfMinus == -1)) //found a '-'
                                {
                                    if(indexOfMinus < lastNameStart)
                                    {
                                        // Keeps a '-' prefix so the quoted section is later read
                                        // as not-equal-to.
                                        if(text.Substring(lastNameStart-1,2) == "-\"")
                                            lastNameStart--; //include '-'
                                        break;
                                    }
                                    else
                                        break;
                                }
                                else
                                    break;

                            }
                        }
                    }

                    if(lastNameEnd > lastNameStart)
                    {
                        HoldFullLastName = text.Substring(lastNameStart, lastNameEnd - lastNameStart + 1);
                        HoldFullMiddleName = text.Substring(lastNameEnd+1);
                    }
                }	
            }


            // Final fallback: split at the first space into trimmed halves. A single word becomes
            // firstHalf and secondHalf stays null.
            if(NullUtil.IsNull(HoldFullLastName) && NullUtil.IsNull(HoldFullMiddleName))
            {
                int spaceLocation;

                spaceLocation = text.IndexOf(" "); //return -1 if no space found...

                if(spaceLocation != -1)
                {
                    HoldFullLastName = text.Substring(0,spaceLocation).Trim();
                    HoldFullMiddleName = text.Substring(spaceLocation+1).Trim();
                }
                else
                    HoldFullLastName = text;
            }

            firstHalf = HoldFullLastName;
            secondHalf = HoldFullMiddleName;
        }

        /// <summary>
        /// Recognises markup that wraps the whole text and returns its comparison ID. Without a
        /// match it returns false with starts-with. The checks run in order, and if the opening of
        /// a form matches but its closing does not, later forms are not tried. Examples: '{son}'
        /// gives contains, '{Sm}?' starts-with, 'a-{b}' does-not-contain (2), '?{son}' ends-with
        /// (4), '"Smith"' equal-to, '-"Smith"' not-equal-to (7).
        /// </summary>
        public static bool ContainsQueryLanguage(string text, out int comparisonID)
        {
            bool containsQueryLanguage = false;
            comparisonID = STARTS_WITH_COMPARISON_ID;

            if(text.IndexOf("{") == 0) //flower brackets in the front of the text somewhere
            {
                if(text.LastIndexOf("}") == text.Length-1) //flower brackets also at end of the text
                {
                    containsQueryLanguage = true;
                    comparisonID = CONTAINS_COMPARISON_ID;
                }
                else if(text.LastIndexOf("}?") == text.Length-2) //['}'] & ['?']
                {
                    containsQueryLanguage = true;
                    comparisonID = STARTS_WITH_COMPARISON_ID;
                }
            }
            else if(!(text.IndexOf("-{") == -1)) //found a ['-'] & ['{'], beginning of text pattern 
            {
                if(text.LastIndexOf("}") == text.Length-1)  //ending of text pattern, our end of string follows 
                {
                    containsQueryLanguage = true;
                    comparisonID = 2; //does not contain
                }
            }
            else if(text.IndexOf("?{") == 0) //found character ['?'], '{' will always follow according to definition
            {
                if(text.LastIndexOf("}") == text.Length-1) //also at end
                {
                    containsQueryLanguage = true;
                    comparisonID = 4; //ends with
                }
            }
            else if(text.IndexOf("\"") == 0)
            {
                if(text.LastIndexOf("\"") == text.Length-1)
                {
                    containsQueryLanguage = true;
                    comparisonID = EQUAL_TO_COMPARISON_ID;
                }
            }
            else if(text.IndexOf("-\"") == 0)
            {
                if(text.LastIndexOf("\"") == text.Length-1)
                {
                    containsQueryLanguage = true;
                    comparisonID = 7; //not equal to
                }
            }

            return containsQueryLanguage;
        }

        /// <summary>
        /// Strips the markup for the given comparison ID and returns the inner text, or an empty
        /// string for any other ID. Every caller passes an ID only after ContainsQueryLanguage
        /// returned true for the same text. Except in the does-not-contain case, the length is
        /// computed from end alone, which fits the forms that start at index 0: '{son}' gives
        /// Substring(1, 3) = 'son', and '?{son}' gives Substring(2, 3) = 'son'.
        /// </summary>
        public static string CleanseQueryLanguage(string text, int comparisonID)
        {
            string cleansedText = string.Empty;

            int beginning;
            int end;

            switch(comparisonID)
            {
                case CONTAINS_COMPARISON_ID: //{Last Name}
                    beginning = text.IndexOf("{");
                    end = text.IndexOf("}");
                    cleansedText = text.Substring(beginning+1, end-1);
                    break;
                case 2: //does not contain, -{Last Name}
                    beginning = text.IndexOf("-{");
                    end = text.IndexOf("}");
                    // The '-{' may follow other characters, so the length subtracts beginning:
                    // 'a-{b}' gives Substring(3, 1) = 'b', and the leading 'a' is dropped.
                    cleansedText = text.Substring(beginning+2, end - beginning - 2);
                    break;
                case STARTS_WITH_COMPARISON_ID: //{Last Name}?
                    beginning = text.IndexOf("{");
                    end = text.IndexOf("}?");
                    cleansedText = text.Substring(beginning+1, end-1);
                    break;
                case 4: //ends with, ?{Last Name}
                    beginning = text.IndexOf("?{");
                    end = text.IndexOf("}");
                    cleansedText = text.Substring(beginning+2, end-2);
                    break;
                case EQUAL_TO_COMPARISON_ID: //"Last Name"
                    beginning = text.IndexOf("\"");
                    end = text.LastIndexOf("\"");
                    cleansedText = text.Substring(beginning+1, end-1);
                    break;
                case 7: //not equal to, -"Last Name"
                    beginning = text.IndexOf("-\"");
                    end = text.LastIndexOf("\"");
                    cleansedText = text.Substring(beginning+2, end-2);
                    break;
            }

            return cleansedText;
        }

        /// <summary>
        /// Builds a SQL predicate for one column from a comparison ID, placing '%' where the LIKE
        /// pattern needs it. For example, (3, 'Sm', 'LastName') gives LastName LIKE 'Sm%', and (2,
        /// 'x', 'City') gives City NOT LIKE '%x%'. The value is placed between single quotes
        /// exactly as given, and an unknown ID returns null.
        /// </summary>
        public static string GetComparisonOperatorSqlString(int comparisonID, string comparisonValue, string columnName)
        {           
            string comparisonOperatorString = null;

            switch(comparisonID)
            {
                case CONTAINS_COMPARISON_ID:
                    comparisonOperatorString = columnName + " LIKE '%" + comparisonValue + "%'";
                    break;
                case 2: //does not contain
                    comparisonOperatorString = columnName + " NOT LIKE '%" + comparisonValue + "%'";
                    break;
                case STARTS_WITH_COMPARISON_ID:
                    comparisonOperatorString = columnName + " LIKE '" + comparisonValue + "%'";
                    break;
                case 4: //ends with
                    comparisonOperatorString = columnName + " LIKE '%" + comparisonValue + "'";
                break;
                case EQUAL_TO_COMPARISON_ID:
                    comparisonOperatorString = columnName + " = '" + comparisonValue + "'";
                break;
                case 7: //not equal to
                    comparisonOperatorString = columnName + " <> '" + comparisonValue + "'";
                    break;
            }

            return comparisonOperatorString;

        }

        public static void HandleApostrophes(ref string searchString)
        {
            // Each apostrophe becomes a break in the quoted literal joined with char(39), the
            // apostrophe character. "it's" becomes "it' + char(39) + 's", which inside '...' reads
            // 'it' + char(39) + 's'.
            searchString = searchString.Replace("'", "' + char(39) + '");
        }
        #endregion
    }
}
