#region

using System;
using System.Collections;
using System.Text.RegularExpressions;
using com.qas.proweb;
using com.qas.prowebintegration.Constants;

#endregion

namespace CymeZa.Common.People.Entity
{
	/// <summary>
	/// The In / Out holder for the Quick Address webservice functionality
	/// </summary>
	[Serializable]
	public class QuickAddress
	{
		#region Constructors
		/// <summary>
		/// Constructor for the QuickAddress class
		/// </summary>
		public QuickAddress()
		{
		}
		#endregion

		#region Fields
		/// <summary>
		/// Field serving as the backing store for the PickList
		/// </summary>
		private com.qas.proweb.Picklist _pickList;

		/// <summary>
		/// The status of the address validation we are in/at.
		/// </summary>
		private Routes _searchState = Routes.Undefined;

		/// <summary>
		/// Pick List Message
		/// </summary>
		private String _pickListMessage = String.Empty;

		/// <summary>
		/// Pick List Prompt
		/// </summary>
		private String _pickListPrompt = String.Empty;

		/// <summary>
		/// Pick List Moniker
		/// </summary>
		private String _pickListMoniker = String.Empty;

		/// <summary>
		/// Array of Pick List Monikers
		/// </summary>
		private ArrayList _pickListMonikersArray = new ArrayList();

		/// <summary>
		/// Array of Pick List Extras
		/// </summary>
		private ArrayList _pickListExtrasArray = new ArrayList();

		/// <summary>
		/// Array of Field Address Lines
		/// </summary>
		private ArrayList _fieldAddressLines = null;


		/// <summary>
		/// Array of Field Input Lines
		/// </summary>
		private String[] _fieldInputLines = null;

		/// <summary>
		/// Field Address Info
		/// </summary>
		private String _fieldAddressInfo = String.Empty;

		/// <summary>
		/// Error information of the last successful search
		/// </summary>
		private String _errorInfo = String.Empty;

		/// <summary>
		/// Moniker of the last successful search
		/// </summary>
		private String _moniker = String.Empty;

		/// <summary>
		/// Dataid of the last successful search
		/// </summary>
		private String _dataID = String.Empty;

		/// <summary>
		/// Is this the initial search?
		/// </summary>
		private Boolean _isInitialSearch = true;

		/// <summary>
		/// Flag for refine address
		/// </summary>
		private Boolean _isRefine = false;

		/// <summary>
		/// Refine address text.
		/// </summary>
		private String _refineText = String.Empty;

		/// <summary>
		/// Search result returned from the SDK.
		/// </summary>
		private SearchResult _searchResult = null;

		/// <summary>
		/// Whether this address has been verified.
		/// </summary>
		private Boolean _isVerified = false;

		/// <summary>
		/// Indicates a change to the city/town
		/// </summary>
		private Boolean _cityChanged = false;
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the SearchState for the QAS search
		/// </summary>
		public Routes SearchState
		{
			// Starts as Routes.Undefined until a search step assigns a state.
			get { return _searchState; }
			set { _searchState = value; }
		}

		/// <summary>
		/// Gets or sets the PickListMessage for the QAS search
		/// </summary>
		public string PickListMessage
		{
			get { return _pickListMessage; }
			set { _pickListMessage = value; }
		}

		/// <summary>
		/// Gets or sets the PickListPrompt for the QAS search
		/// </summary>
		public string PickListPrompt
		{
			get { return _pickListPrompt; }
			set { _pickListPrompt = value; }
		}

		/// <summary>
		/// Gets or sets the PickListMoniker for the QAS search
		/// </summary>
		public string PickListMoniker
		{
			get { return _pickListMoniker; }
			set { _pickListMoniker = value; }
		}

		/// <summary>
		/// Gets or sets the PickListExtrasArray for the QAS search
		/// </summary>
		public ArrayList PickListExtrasArray
		{
			// Both pick-list arrays start empty rather than null. Assigning null through these
			// setters is kept as is.
			get { return _pickListExtrasArray; }
			set { _pickListExtrasArray = value; }
		}

		/// <summary>
		/// Gets or sets the PickListMonikersArray for the QAS search
		/// </summary>
		public ArrayList PickListMonikersArray
		{
			get { return _pickListMonikersArray; }
			set { _pickListMonikersArray = value; }
		}

		/// <summary>
		/// Gets or sets the ErrorInfo for the QAS search
		/// </summary>
		public string ErrorInfo
		{
			get { return _errorInfo; }
			set { _errorInfo = value; }
		}

		/// <summary>
		/// Gets or sets the FieldAddressLines for the QAS search
		/// </summary>
		public ArrayList FieldAddressLines
		{
			get
			{
				// Created on first read, so this getter never returns null. Assigning null is
				// undone by the next read.
				if ( _fieldAddressLines == null )
				{
					_fieldAddressLines = new ArrayList();
				}
				return _fieldAddressLines;
			}
			set { _fieldAddressLines = value; }
		}


		/// <summary>
		/// Gets or sets the FieldInputLines for the QAS search
		/// </summary>
		public String[] FieldInputLines
		{
			get { return _fieldInputLines; }
			set { _fieldInputLines = value; }
		}

		/// <summary>
		/// Gets or sets the FieldAddressInfo for the QAS search
		/// </summary>
		public string FieldAddressInfo
		{
			get { return _fieldAddressInfo; }
			set { _fieldAddressInfo = value; }
		}

		/// <summary>
		/// Gets or sets the Moniker for the QAS search
		/// </summary>
		public string Moniker
		{
			get { return _moniker; }
			set { _moniker = value; }
		}

		/// <summary>
		/// Gets or sets the DataID for the QAS search
		/// </summary>
		public string DataID
		{
			// Forced to USA only
			get { return "USA"; }
			// The assigned value is discarded, so callers cannot change the dataset through this
			// property.
			set { _dataID = "USA"; }
		}

		/// <summary>
		/// Gets or sets whether the search is an initial search for the QAS search
		/// </summary>
		public bool IsInitialSearch
		{
			get { return _isInitialSearch; }
			set { _isInitialSearch = value; }
		}

		/// <summary>
		/// Gets or sets is refine text is refine for this search
		/// </summary>
		public bool IsRefine
		{
			get { return _isRefine; }
			set { _isRefine = value; }
		}

		/// <summary>
		/// Gets or sets refine text
		/// </summary>
		public string RefineText
		{
			get { return _refineText; }
			set { _refineText = value; }
		}

		/// <summary>
		/// Gets or sets search result returned from QAS service
		/// </summary>
		public SearchResult SearchResult
		{
			get { return _searchResult; }
			set { _searchResult = value; }
		}

		/// <summary>
		/// Gets or sets pick list returned for this search
		/// </summary>
		public Picklist PickList
		{
			get { return _pickList; }
			set { _pickList = value; }
		}

		/// <summary>
		/// Gets or sets whether this address is verified.
		/// </summary>
		public Boolean IsVerified
		{
			get { return _isVerified; }
			set { _isVerified = value; }
		}

		/// <summary>
		/// Gets or sets whether the city for the original search entered by the user differs different from the city identified by the QAS service.
		/// </summary>
		public Boolean CityWasChanged
		{
			get { return _cityChanged; }
			set { _cityChanged = value; }
		}
		#endregion

		#region Method: ConvertToHouseholdAddress
		/// <summary>
		/// Returns a HouseholdAddress for the individual's address info
		/// </summary>
		public HouseholdAddress ConvertToHouseholdAddress()
		{
			// Convenience overload that fills a fresh HouseholdAddress through the overload below.
			HouseholdAddress address = new HouseholdAddress();
			ConvertToHouseholdAddress( address );
			return address;
		}

		/// <summary>
		/// Fills the specified HouseholdAddress with the individual's address info
		/// </summary>
		public void ConvertToHouseholdAddress( HouseholdAddress address )
		{

			// Sources are tried in order, and only the first that applies is used: a result
			// needing interaction, a verified result, picked field lines, then raw input lines.
			// When none applies the fields keep their earlier values. The postal-code cleanup at
			// the end still runs either way. That cleanup removes a hyphenated suffix containing a
			// non-digit: 12345-ABCD becomes 12345, while 12345-6789 is left unchanged.
			if ( SearchResult != null && SearchResult.VerifyLevel == SearchResult.VerificationLevels.InteractionRequired )
			{
				// The result lines are mapped by position: 0 and 1 are address lines, 2 city, 3
				// state or province, 4 postal code, 5 country, 6 county. At least seven lines are
				// needed. This branch leaves Address3 and UspsVerified untouched.
				address.Address1 = SearchResult.Address.AddressLines[0].Line;
				address.Address2 = SearchResult.Address.AddressLines[1].Line;
				address.City = SearchResult.Address.AddressLines[2].Line;
				address.County = SearchResult.Address.AddressLines[6].Line;
				address.StProvince = SearchResult.Address.AddressLines[3].Line;
				address.PostalCode = SearchResult.Address.AddressLines[4].Line;
				address.Country = SearchResult.Address.AddressLines[5].Line;
			}
			else if ( SearchResult != null && SearchResult.VerifyLevel == SearchResult.VerificationLevels.Verified && SearchResult.Address != null && SearchResult.Address.AddressLines.Length > 0 )
			{
				// This branch uses the same positional layout as the one above. It also clears
				// Address3 and flags the address as UspsVerified.
				address.Country = SearchResult.Address.AddressLines[5].Line;
				address.Address1 = SearchResult.Address.AddressLines[0].Line;
				address.Address2 = SearchResult.Address.AddressLines[1].Line;
				address.Address3 = string.Empty;
				address.City = SearchResult.Address.AddressLines[2].Line;
				address.StProvince = SearchResult.Address.AddressLines[3].Line;
				address.PostalCode = SearchResult.Address.AddressLines[4].Line;
				address.County = SearchResult.Address.AddressLines[6].Line;
				address.UspsVerified = true;
			}
			else if ( FieldAddressLines != null && FieldAddressLines.Count > 0 )
			{
				// FieldAddressLines uses the same 0–6 layout as the search result. Because the
				// getter never returns null, only the Count test decides whether this branch runs,
				// and it also marks the address UspsVerified.
				address.Country = FieldAddressLines[5].ToString();
				address.Address1 = FieldAddressLines[0].ToString();
				address.Address2 = FieldAddressLines[1].ToString();
				address.Address3 = string.Empty;
				address.City = FieldAddressLines[2].ToString();
				address.StProvince = FieldAddressLines[3].ToString();
				address.PostalCode = FieldAddressLines[4].ToString();
				address.County = FieldAddressLines[6].ToString();
                address.UspsVerified = true;
			}
			else if ( FieldInputLines != null && FieldInputLines.Length > 0 )
			{
				// Raw input uses a different eight-slot layout: 0–2 address lines, 3 city, 4 state
				// or province, 5 postal code, 6 county, 7 country. This address is flagged as not
				// verified.
				address.Country = FieldInputLines[7].ToString();
				address.Address1 = FieldInputLines[0].ToString();
				address.Address2 = FieldInputLines[1].ToString();
				address.Address3 = FieldInputLines[2].ToString();
				address.City = FieldInputLines[3].ToString();
				address.StProvince = FieldInputLines[4].ToString();
				address.PostalCode = FieldInputLines[5].ToString();
                address.County = FieldInputLines[6].ToString();
                address.UspsVerified = false;
			}

			//Regular expression to strip a hyphenated suffix containing non-digit characters from the postal code.
			address.PostalCode = Regex.Replace( address.PostalCode, @"-\d*[^\d]+\d*", string.Empty );
		}
		#endregion
	}
}
