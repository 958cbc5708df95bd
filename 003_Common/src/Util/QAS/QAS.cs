using System;
using System.Collections;
using System.Text;
using System.Configuration;
using com.qas.proweb;
using CymeZa.Common.Exception;
using CymeZa.Common.People.Entity;
using QuickAddress = CymeZa.Common.People.Entity.QuickAddress;

namespace CymeZa.Common.Util.QAS
{
    /// <summary>
    /// The class encapsulates verifying address from QAS's SOAP service.
    /// </summary>
    public class QASBase
    {
        #region Member Variables

        /// <summary>
        /// An instance keeps the state of one search in these fields between calls, so it serves
        /// one search at a time.
        /// </summary>
        com.qas.proweb.QuickAddress m_searchService = null;

        QuickAddress _quickAddress = null;

        string _addressInfo = string.Empty;

        string _refineText = string.Empty;

        string _moniker = string.Empty;

        protected SearchResult m_SearchResult = null;

        protected Picklist m_Picklist = null;

        protected string m_sPicklistMessage;

        protected string m_sPicklistPrompt;

        protected StringBuilder m_sMonikers = new StringBuilder();

        protected StringBuilder m_sExtras = new StringBuilder();
        
        protected bool m_bPicklistRefine = false;
        #endregion

        #region Constants
        // Layout Lines
        protected const string FIELD_ORIGINAL_INPUT = "OriginalLine";
        protected const string FIELD_IS_REFINE = "IsRefine";
        protected const string FIELD_REFINEMENT = "RefineText";
        #endregion

        #region Properties

        /// <summary>
        /// One client per instance, built on first use from the QAS.Proweb.Server.URL setting. The
        /// Engine and Flatten values set in VerifyAddress stay on it for later calls.
        /// </summary>
        protected com.qas.proweb.QuickAddress theQuickAddress
        {
            get
            {
                if (m_searchService == null)
                {
                    string strServerURL = ConfigurationManager.AppSettings["QAS.Proweb.Server.URL"];
                    m_searchService = new com.qas.proweb.QuickAddress(strServerURL);
                }
                return m_searchService;
            }
        }

        private bool IsPicklistRefine
        {
            get { return m_bPicklistRefine; }
        }

        #region PicklistMessage
        /// <summary>
        /// Reads Address, so Address has to be set first. Verify levels not listed, and a missing
        /// search result, fall back to the range message.
        /// </summary>
        private string PicklistMessage
        {
            get
            {
                if (Address.SearchResult != null)
                {
                    switch (Address.SearchResult.VerifyLevel)
                    {
                        case SearchResult.VerificationLevels.PremisesPartial:
                            return "According to the United States Postal Service the address you entered is " +
                                   "either missing important information such as an Apartment or Suite or the information " +
                                   "you provided is incorrect. Please choose one of the options below.";
                        case SearchResult.VerificationLevels.StreetPartial:
                            return "According to the United States Postal Service the street number you entered is either " +
                                   "missing or incorrect.<br />Please choose one of the options below.";
                        case SearchResult.VerificationLevels.Multiple:
                            return "According to the United States Postal Service the address you entered is missing " +
                                   "important information such as directional or street descriptor. " +
                                   "Please choose the correct address from the list below.";
                        case SearchResult.VerificationLevels.InteractionRequired:
                            return "According to the United States Postal Service the address you entered may be incorrect.<br />" +
                                    "Please choose one of the options below.";
                        case SearchResult.VerificationLevels.None:
                            return "A match for the address you entered could not be found in the United States Postal Service database. " +
                                   "To proceed, either update the address you entered or choose the original address on the right.";
                    }
                }
                return "Your selection covers a range of addresses. Please enter your exact details.";
            }
        }
        #endregion

        #region PicklistPrompt

        /// <summary>
        /// The two partial levels get fixed prompts; otherwise the picklist's own prompt is used,
        /// or empty when there is none.
        /// </summary>
        private string PicklistPrompt
        {
            get
            {
                if (Address.SearchResult != null)
                {
                    switch (Address.SearchResult.VerifyLevel)
                    {
                        case SearchResult.VerificationLevels.PremisesPartial:
                            return "Enter apartment, flat or unit number";
                        case SearchResult.VerificationLevels.StreetPartial:
                            return "Enter house number or organization";
                    }
                }

                return
                 (Address.SearchResult != null && Address.SearchResult.Picklist != null) ? Address.SearchResult.Picklist.Prompt : string.Empty;
            }
        }

        #endregion
        #endregion


        #region Methods

        #region FormatAddress
        /// <summary>
        /// Formatting Address, method should be called after VerifyAddress success
        /// </summary>
        /// <param name="sMoniker">QuickAddress primary key</param>
        public void FormatAddress(string sMoniker)
        {
            // The steps in the catch come in this order because SetErrorInfo throws. The entered
            // lines and the notice are stored on Address first, then
            // AddressValidationFailureException leaves this method.
            try
            {
                string layout = ConfigurationManager.AppSettings["QAS.Proweb.Address.Layout"];
                FormattedAddress tFormattedAddress = theQuickAddress.GetFormattedAddress(sMoniker, layout);

                #region building AddressResult
                SetAddressResult(tFormattedAddress);
                #endregion
            }
            catch (System.Exception ex)
            {
               SetAddressResult(Address.FieldInputLines);
               SetAddressInfo("address verification is not available, so the entered address has been used");
               SetErrorInfo(ex.Message);
           }
        }

        #endregion

        #region SetAddressResult
        /// <summary>
        /// The method will set the address result which stores into class property.
        /// </summary>
        /// <param name="tAddressResult">The result which will be set into class property</param>
        protected void SetAddressResult(FormattedAddress tAddressResult)
        {
            ArrayList aAddressResult = new ArrayList();
            for (int i = 0; i < tAddressResult.AddressLines.Length; i++)
            {
                // Lines are appended, so lines already in FieldAddressLines are kept.
                Address.FieldAddressLines.Add(tAddressResult.AddressLines[i].Line);
            }
            // SearchState becomes Okay only here. The string[] overload leaves it unchanged.
            AddAddressWarnings(tAddressResult);
            Address.SearchState = com.qas.prowebintegration.Constants.Routes.Okay;
        }
        /// <summary>
        /// The method will set the address result which stores into class property.
        /// </summary>
        /// <param name="tAddressResult">The result which will be set into class property</param>
        protected void SetAddressResult(string[] tAddressResult)
        {
            for (int i = 0; i < tAddressResult.Length; i++)
            {
                Address.FieldAddressLines.Add(tAddressResult[i]);
            }
        }
        #endregion

        #region GetCountry
        protected string GetCountry()
        {
            return Address.DataID;
        }
        #endregion

        #region SetErrorInfo
        /// <summary>
        /// The method will set the error information which stores into class property. 
        /// </summary>
        /// <param name="sErrorInfo">The error information which will be set into class property</param>
        protected void SetErrorInfo(string sErrorInfo)
        {
            // ErrorInfo is stored before the throw, so it is still on Address when the caller
            // catches the exception.
            Address.ErrorInfo = sErrorInfo;
            throw new AddressValidationFailureException(sErrorInfo);
        }
        #endregion

        #region Address property

        protected QuickAddress Address
        {
            get
            {
                return _quickAddress;
            }

            set
            {
                _quickAddress = value;
            }
        }

        #endregion

        #region GetAddressInfo
        /// <summary>
        /// The method will get the address information which stores into class property.
        /// </summary>
        protected string GetAddressInfo()
        {
            return Address.FieldAddressInfo;
        }
        /// <summary>
        /// The method will get the address information which stores into class property.
        /// </summary>
        protected string GetAddressInfoHTML()
        {
            // The warnings are separated by "\n", which this turns into HTML line breaks.
            return GetAddressInfo().Replace("\n", "<br />");
        }
        #endregion

        #region SetAddressInfo
        /// <summary>
        /// The method will set the address information which stores into class property.
        /// </summary>
        /// <param name="sAddressInfo">The address information which will be set into class property</param>
        protected void SetAddressInfo(string sAddressInfo)
        {
            Address.FieldAddressInfo = sAddressInfo;
        }
        #endregion

        #region AddAddressWarnings
        /// <summary>
        /// The method will add the warning messages into the address information which will be shown to a kiosk user
        /// if the address result contain the warning.
        /// </summary>
        /// <param name="tAddressResult">The address result object which will be used to check whether the 
        /// address has the warning information</param>
        protected void AddAddressWarnings(FormattedAddress tAddressResult)
        {
            //Warn user if address has been truncated - this means that the input was for a layout larger than the
            //layout as defined (e.g. owner details had too many lines to fit)
            if (tAddressResult.IsOverflow)
            {
                // Each warning is appended on a new line, and several can apply together. The text
                // holds HTML entities, so it is meant for HTML display.
                SetAddressInfo(GetAddressInfo() +
                "\nWarning: Address has overflowed the layout &#8211; elements lost");
            }

            if (tAddressResult.IsTruncated)
            {
                SetAddressInfo(GetAddressInfo() +
                "\nWarning: Address elements have been truncated");
            }


            if (tAddressResult.IsDPVInvalid)
            {
                SetAddressInfo(GetAddressInfo() +
                    "\nWarning: DPV &#8211; Delivery Point not Validated");
            }

            if (tAddressResult.IsDPVLocked)
            {
                SetAddressInfo(GetAddressInfo() +
                    "\nWarning: DPV &#8211; Delivery Point Validation locked");
            }

            if (tAddressResult.IsDPVValid)
            {
                SetAddressInfo(GetAddressInfo() +
                "\nDPV &#8211; Delivery Point Validated");
            }

        }
        #endregion

        #region Equals
        /// <summary>
        /// The method will case insensitively compare between two arrays passed into the method as parameters
        /// to determine whether they are identical or not. 
        /// </summary>
        /// <param name="asLHS">The first array that will be made comparison</param>
        /// <param name="asRHS">The second array that will be made comparison</param>
        protected static bool Equals(string[] asLHS, string[] asRHS)
        {
            // Arrays of different length are unequal; elements are compared with string ==, which
            // is ordinal. A null array throws.
            if (asLHS.Length != asRHS.Length) return false;
            for (int i = 0; i < asLHS.Length; i++)
            {
                if (asLHS[i] != asRHS[i]) return false;
            }
            return true;
        }
        #endregion

        #region MustRefine
        protected static bool MustRefine(PicklistItem item)
        {
            // An item needs refining when any one of these flags is set.
            return item.IsIncompleteAddress || item.IsUnresolvableRange || item.IsPhantomPrimaryPoint;
        }
        #endregion

        #region PreparePicklist
        protected void PreparePicklist(bool bInitial)
        {
            // Both builders are cleared on each call, so a repeated call starts from nothing.
            m_sMonikers.Length = 0;
            m_sMonikers.Append("'");
            m_sExtras.Length = 0;

            // In an initial search, if we get partial street match, then it will not reseach drilldown, instead just picks based on text.
            // So, we need to refine, if they have input some text.
            m_bPicklistRefine = !bInitial || Address.SearchResult.VerifyLevel.Equals(SearchResult.VerificationLevels.StreetPartial);

            // Address.PickList must be set. The monikers and extras lists are appended in step, so
            // index i of each refers to the same item; they are not cleared, so repeated calls add
            // to them.
            for (int i = 0; i < Address.PickList.Items.Length; i++)
            {
                Address.PickListMonikersArray.Add(Address.PickList.Items[i].Moniker);

                bool bCanRefine = MustRefine(Address.PickList.Items[i]);
                Address.PickListExtrasArray.Add(bCanRefine ? "true" : "false");
                // A single refinable item makes the whole list refinable.
                m_bPicklistRefine |= bCanRefine;
            }
        }
        #endregion

        #region RefinePicklist
        protected void RefinePicklist()
        {
            try
            {
                // Reads _moniker and _refineText, which VerifyAddress(string, bool, string) sets
                // before calling.
                m_Picklist = theQuickAddress.Refine(_moniker, _refineText + " ");

                // When the text matches nothing, the list is fetched again with empty text so the
                // whole range is offered, with a message naming the text.
                if (m_Picklist.Length == 0)
                {
                    m_Picklist = theQuickAddress.Refine(_moniker, "");
                    m_sPicklistMessage = "You entered '" + _refineText + "', but this address is outside of the range. Please try again.";
                    Address.PickListPrompt = m_sPicklistMessage;
                }

                Address.PickList = m_Picklist;
                // A single item is formatted and marked verified; otherwise the picklist's own
                // moniker is formatted.
                if (m_Picklist.Total == 1)
                {
                    FormatAddress(m_Picklist.Items[0].Moniker);
                    Address.IsVerified = true;
                }
                else
                {
                    FormatAddress(m_Picklist.Moniker);
                }
            }
            catch (System.Exception)
            {

            }

            // Runs even when the try ended early, including on the exception from SetErrorInfo.
            // With false passed, m_bPicklistRefine is always true afterwards.
            PreparePicklist(false);
        }
        #endregion
        #region Overridable Methods

        #region VerifyAddress

        /// <summary>
        /// This method calls QAS's SOAP service to verify address.
        /// </summary>
        public QuickAddress VerifyAddress(QuickAddress quickAddress, bool bGoFinalPage)
        {
            // First Call the Web Service to see if its OK
            CanSearch tCanSearchResult = null;

            // Every helper reads Address, so it has to be set before anything else.
            Address = quickAddress;

            try
            {
                string mlayout = ConfigurationManager.AppSettings["QAS.Proweb.Address.Layout"];

                // These settings stay on the shared client for the rest of its life.
                theQuickAddress.Engine = com.qas.proweb.QuickAddress.EngineTypes.Verification;
                theQuickAddress.Flatten = true;

                // CanSearch checks the data set for DataID with the layout before any search. When
                // it is not ok, only ErrorInfo is set.
                tCanSearchResult = theQuickAddress.CanSearch(Address.DataID, mlayout);

                if (tCanSearchResult.IsOk)
                {
                    if (Address.IsInitialSearch)
                    {
                        Address.SearchResult = theQuickAddress.Search(Address.DataID, Address.FieldInputLines, PromptSet.Types.Default, mlayout);

                        // If they are conflicting, it could mean the city moved, or it could mean that adddress is attached to another city
                        if (Address.SearchResult.Address != null && !Address.FieldInputLines[3].IsEmpty())
                        {
                            Address.CityWasChanged = Address.SearchResult.Address.AddressLines[12].Line == "1";
                        }

                        Address.PickList = Address.SearchResult.Picklist;
                        Address.PickListMessage = PicklistMessage;
                        Address.PickListPrompt = PicklistPrompt;
                    }
                    else if (Address.IsRefine)
                    {
                        RefinePicklist();
                    }

                    // On a refine or a later call, Address.SearchResult is whatever the caller's
                    // object already holds.
                    if (Address.SearchResult.VerifyLevel == SearchResult.VerificationLevels.Verified)
                    {
                        // We VERIFIED locally - no need for website support

                        // We don't call Format here, this would be handled in client part
                        SetAddressResult(Address.SearchResult.Address);

                        Address.IsVerified = true;
                    }
                    else
                    {
                        //setup client part
                        if (Address.SearchResult.Picklist != null && Address.SearchResult.Picklist.Items != null)
                        {
                            // Reads Address.PickList, which the initial search set above.
                            PreparePicklist(true);
                            Address.PickListMessage = PicklistMessage;
                            Address.PickListPrompt = PicklistPrompt;
                            // The moniker is kept on Address so that a later refine call can pass
                            // it back.
                            Address.Moniker = Address.SearchResult.Picklist.Moniker;
                        }
                    }
                }
                else
                {
                    Address.ErrorInfo = tCanSearchResult.ErrorMessage;
                }
            }
            catch (System.Exception)
            {

            }

            // Address is returned in every case, including after a failure; ErrorInfo may then say
            // why.
            return Address;
        }

        public QuickAddress VerifyAddress(string moniker, bool isRefine, string refineText)
        {
            // A fresh QuickAddress on each call, so nothing from an earlier result is carried into
            // it.
            Address = new QuickAddress();

            if (!isRefine)
            {
                string mlayout = ConfigurationManager.AppSettings["QAS.Proweb.Address.Layout"];
                // When formatting fails, the exception from SetErrorInfo leaves this method, so
                // IsVerified is never set.
                FormatAddress(moniker);
                Address.IsVerified = true;
            }
            else
            {
                // These two fields are the inputs RefinePicklist reads.
                _moniker = moniker;
                _refineText = refineText;
                RefinePicklist();
            }

            return Address;
        }
        #endregion
        #endregion
        #endregion
    }
}
