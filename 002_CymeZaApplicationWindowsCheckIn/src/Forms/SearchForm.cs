/*
 * Kiosk check-in search screen: it takes typed or scanned text, decides from the text's shape
 * whether it is a tag code, bar code, last four phone digits, confirmation code or name, and asks
 * the people web service for matching households. A hit goes through foundMatches to individual
 * selection, to activity selection, or to an immediate quick check-in that saves through the
 * activity service and prints tags. Search mode, current household and search method live on the
 * shared AppController, and Activated rebuilds the screen from them each time the form comes
 * forward. Keystrokes typed very quickly are treated as a scanner: KeyDown times them, and a pool
 * thread waits briefly and then marshals the bar code lookup back to the UI thread. Each submitted
 * search is pushed onto a stack that the Previous Search button walks from newest to oldest.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Web.Services.Protocols;
using System.Text.RegularExpressions;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.PeopleData;
using CymeZa.Application.Windows.CheckIn.ActivityData;
using ColorController = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController;

namespace CymeZa.Application.Windows.CheckIn.Forms
{
	/// <summary>
	/// Summary description for SearchForm.
	/// </summary>
	public class SearchForm : BaseForm
	{
		private SwitchKioskControls.textbox.AlphanumericTextBox searchTextBox;
		private System.Windows.Forms.Label searchLabel;
		private System.Windows.Forms.Button findButton;
		private System.Windows.Forms.Label searchTypeLabel;
		private SwitchKioskControls.KioskInputPad kioskInputPad;
		private System.Windows.Forms.Label errorMessageLabel;
		private SwitchKioskControls.TwoLineCheckBox returnIndButton;
		private SwitchKioskControls.TwoLineCheckBox returnHsdButton;
		private System.Windows.Forms.Button addNewHouseholdButton;
		private System.Windows.Forms.Button returnPrevHouseholdButton;
        private System.Windows.Forms.Button prevSearchButton;
		private System.Windows.Forms.Label checkinMessage;

		// Required designer variable.
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Walks _prevSearchStack for the Previous Search button. It is recreated after every push
		/// and on every activation, because a Stack enumerator stops working once the stack
		/// changes.
		/// </summary>
		private IEnumerator _prevSearchEnumerator;
		/// <summary>
		/// Holds every text submitted through findButton_Click, newest on top, whether or not it
		/// matched. Scanner lookups in barCodeScanComplete are not pushed.
		/// </summary>
		private Stack _prevSearchStack = new Stack();
        private System.Windows.Forms.Button btnReviewLastCheckin;
        private SwitchKioskControls.TwoLineCheckBox barCodeRapidButton;
		/// <summary>
		/// Local-time ticks taken when the first key lands in an empty search box. Zero means no
		/// timing is running. SearchForm_KeyDown compares it with the current time to tell a
		/// scanner from a person typing.
		/// </summary>
		private long startSearchTicks = 0; 

		public SearchForm(AppController anAppController)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			AppController = anAppController;
            // KeyPreview lets the form's KeyDown handler see keys meant for the search box, and
            // scanner detection depends on it.
            KeyPreview = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Most recently submitted search text, or null before any search has been made.
		/// </summary>
		public string LastSearch
		{
			get
			{
				if (_prevSearchStack.Count > 0)
					return (string)_prevSearchStack.Peek();
				else
					return null;
			}
		}

		/// <summary>
		/// Runs every time the form comes forward. It resets the transient UI and then mirrors
		/// AppController state: whether a default activity exists, the current search type, the
		/// last household and the search history.
		/// </summary>
		private void SearchForm_Activated(object sender, System.EventArgs e)
		{
			try
			{
				// ApplyTheme must run first because it repaints prevSearchButton in disabled
				// colours and hides the error label. The later steps then restore whatever state
				// is actually current.
				ApplyTheme();
				addNewHouseholdButton.Visible = false;
				searchTextBox.Text = null;
				AppController.IsVolunteerCheckin = false;
				AppController.IsNewHouseholdCheckin = false;
				errorMessageLabel.Visible = false;
				checkinMessage.Visible = false;
				//Quick Checkin button set
				if (null == AppController.CurrentDefaultActiveCheckin)
				{
					// Rapid check-in needs a default active check-in to record against, so the
					// button is greyed out when none is set.
					barCodeRapidButton.Enabled = false;
					barCodeRapidButton.BackColor = ColorController.DisabledBackColor;
					barCodeRapidButton.ForeColor = ColorController.DisabledFontColor;
				}
				else
				{
					barCodeRapidButton.Enabled = true;
					barCodeRapidButton.BackColor = ColorController.StandardBackColor;
					barCodeRapidButton.ForeColor = ColorController.StandardFontColor;
				}

				if (AppController.CurrentSearchType == AppController.SearchType.QuickCheckin)
				{
					barCodeRapidButton.Checked = true;
					returnHsdButton.Checked = false;
					returnIndButton.Checked = false;
				}
				else
				{
					// Any search type other than QuickCheckin or ReturnIndividualOnly falls
					// through to household mode, which is also the designer default.
					if (AppController.CurrentSearchType == AppController.SearchType.ReturnIndividualOnly)
					{
						returnIndButton.Checked = true;
						returnHsdButton.Checked = false;
						barCodeRapidButton.Checked = false;
					}
					else
					{
						returnHsdButton.Checked = true;
						returnIndButton.Checked = false;
						barCodeRapidButton.Checked = false;
						returnHsdButton.BackColor = ColorController.StandardSelectedColor;
					}
				}
		
				// When a household dataset exists but has no Household rows, the two buttons keep
				// whatever visibility they had from the previous activation.
				if (AppController.CurrentHouseholdDS != null)
				{
					if (AppController.CurrentHouseholdDS.Tables["Household"].Rows.Count > 0)
					{
						returnPrevHouseholdButton.Text = "Return to " + AppController.CurrentHouseholdDS.Tables["Household"].Rows[0]["household_name"];
						returnPrevHouseholdButton.Visible = true;
						btnReviewLastCheckin.Visible = true;
					}
				}
                else
                {
                    returnPrevHouseholdButton.Visible = false;
                    btnReviewLastCheckin.Visible = false;
                }

                if (_prevSearchStack.Count > 0)
                {
                    // A fresh enumerator restarts the Previous Search walk at the newest entry
                    // each time the form is shown.
                    _prevSearchEnumerator = _prevSearchStack.GetEnumerator();
                    prevSearchButton.Enabled = true;
                    prevSearchButton.BackColor = ColorController.StandardBackColor;
                    prevSearchButton.ForeColor = ColorController.StandardFontColor;
                }
                else
                {
                    prevSearchButton.Enabled = false;
                    prevSearchButton.BackColor = ColorController.DisabledBackColor;
                    prevSearchButton.ForeColor = ColorController.DisabledFontColor;
                }

				searchTextBox.Focus();
			}
			catch (Exception ex)
			{
                AppController.handleException(ex, this);
			}
		}

		/// <summary>
		/// Refresh forces an immediate repaint, so the message shows even if the UI thread stays
		/// busy right after this call.
		/// </summary>
		public void ShowApplicationError()
		{
			errorMessageLabel.Text  = "     Error: Please Try Again.";
			errorMessageLabel.Visible = true;
			errorMessageLabel.Refresh();
		}

		#region Search by name, phonenumber, barcode
            
        /// <summary>
        /// Classifies the text by its shape and calls the matching people-service lookup. Checks
        /// run in a fixed order: too short, wildcards only, tag code (3 mixed characters), bar code
        /// (5 or more digits), phone (exactly 4 digits), confirmation code, then name. Each branch
        /// writes its "not found" text in advance, and the error label is shown only when no
        /// household comes back.
        /// </summary>
        private void find(string searchText)
        {
            try
            {
                PeopleDataService peopleSoap = AppController.PeopleSoap;
                IndividualHouseholdSearch householdDS = null;

                // Fewer than 3 characters never reaches the service. The method is marked Invalid,
                // so the add-household button stays hidden.
                if (searchText.Length < 3)
                {
                    errorMessageLabel.Text = "     Please type additional characters";
                    AppController.CurrentSearchMethod = AppController.SearchMethod.Invalid;
                }
                else if (searchTextBox.Text.Trim(new char[] { '%', ' ' }) == string.Empty)
                {
                    errorMessageLabel.Text = "     Wildcards are not allowed to be searched";
                }
                else if (isTagCode(searchText))
                {
                    // The tag-code lookup also sends the current local time as a string, and it
                    // has no SoapException handler of its own, so a failure reaches the outer
                    // catch.
                    householdDS = peopleSoap.FetchIndividualHouseholdSearchForSecureCode(searchText, AppController.GetCurrentLocalTime().ToString(), AppController.ReturnAllHsdMembers , AppController.ChurchId, AppController.CheckInMachineId);
                    AppController.CurrentSearchMethod = AppController.SearchMethod.TagCode;
                    errorMessageLabel.Text = "     Tag Code:" + searchText + " not found.";
                }
                else if (isBarCode(searchText))
                {
                    errorMessageLabel.Text = "     Bar Code: " + searchText + " not found.";
                    try
                    {
                        // CurrentSearchMethod is assigned only after the call returns. If the call
                        // throws, the method keeps its earlier value, and that value drives the
                        // add-household visibility below.
                        householdDS = peopleSoap.FetchIndividualHouseholdSearchForBarCode(searchText, AppController.ReturnAllHsdMembers, AppController.ChurchId, 0, AppController.CheckInMachineId);
                        AppController.CurrentSearchMethod = AppController.SearchMethod.BarCode;
                    }
                    catch (SoapException se)
                    {
                        AppController.handleSoapException(se, this);
                    }
                }
                else if (isPhoneNo(searchText))
                {
                    errorMessageLabel.Text = "     Phone number: " + searchText + " not found.";
                    try
                    {
                        householdDS = peopleSoap.FetchIndividualHouseholdSearchForPhone(searchText, AppController.ChurchId, 0, AppController.CheckInMachineId);
                        AppController.CurrentSearchMethod = AppController.SearchMethod.Phone;
                    }
                    catch (SoapException se)
                    {
                        AppController.handleSoapException(se, this);
                    }
                }
                else if (IsConfirmationCode(searchText))
                {
                    errorMessageLabel.Text = "     Confirmation Code: " + searchText + " not found.";
                    try
                    {
                        householdDS = peopleSoap.FetchIndividualHouseholdSearchForConfirmationCode(searchText, AppController.ReturnAllHsdMembers, AppController.ChurchId, 0, AppController.CheckInMachineId);
                        AppController.CurrentSearchMethod = AppController.SearchMethod.ConfirmationCode;
                    }
                    catch (SoapException se)
                    {
                        AppController.handleSoapException(se, this);
                    }
                }
                else
                {
                    // Text that matches no code pattern is treated as a name. If it contains any
                    // digit, for example "123" or "AB12", the service is skipped and the method
                    // stays Invalid.
                    errorMessageLabel.Text = "     Name: " + searchText + " not found.";
                    AppController.CurrentSearchMethod = AppController.SearchMethod.Invalid;
                    if (!ContainsDigit(searchText))
                    {
                        try
                        {
                            householdDS = peopleSoap.FetchIndividualHouseholdSearch(searchText, AppController.ReturnAllHsdMembers, AppController.ChurchId, 0, AppController.CheckInMachineId);
                            AppController.CurrentSearchMethod = AppController.SearchMethod.Name;
                        }
                        catch (SoapException se)
                        {
                            AppController.handleSoapException(se, this);
                        }
                    }
                }

                // A dataset counts as a hit only if it has at least one Household row. Null
                // results, including those left by a caught SoapException, fall to the else
                // branch.
                if (householdDS != null && householdDS.HOUSEHOLD != null && householdDS.HOUSEHOLD.Rows.Count > 0)
                {
                    this.foundMatches(householdDS);
                }
                else
                {
                    // New-household entry is offered only after name or phone searches. Code-based
                    // lookups identify an existing record, so adding a household from them is not
                    // offered.
                    addNewHouseholdButton.Visible = AppController.CurrentSearchMethod.Equals(AppController.SearchMethod.Name) || AppController.CurrentSearchMethod.Equals(AppController.SearchMethod.Phone);
                    errorMessageLabel.Visible = true;
                }
            }
            catch (Exception ex)
            {
                AppController.handleException(ex, this);
            }
            searchTextBox.Focus();
        }

		/// <summary>
		/// Routes a non-empty result. With exactly one individual, individual-only mode opens
		/// activity selection and records the household on AppController, while rapid mode checks
		/// that person in on the spot. Any other positive count opens a new
		/// IndividualSelectionForm. Households with no individual rows are reported as not found.
		/// </summary>
		private void foundMatches(IndividualHouseholdSearch householdDS)
		{
			addNewHouseholdButton.Visible = false;
			DataRowCollection individualRows = householdDS.Tables["Individual"].Rows;

			if (returnIndButton.Checked && individualRows.Count == 1)
			{
				ActivitySelectionForm activityForm = AppController.ActivitySelectionForm;
				activityForm.HouseholdDataSet = householdDS;
				AppController.CurrentHouseholdDS = householdDS;
				AppController.changeToForm(activityForm);
			}
			else if (barCodeRapidButton != null && barCodeRapidButton.Checked && individualRows.Count == 1)
			{
				// Rapid mode with two or more individuals does not check anyone in; it falls
				// through to the selection form.
				quickCheckin((IndividualHouseholdSearch.INDIVIDUALRow) individualRows[0], householdDS);
			}
			else if (individualRows.Count > 0)
			{
				IndividualSelectionForm indSelForm = new IndividualSelectionForm(AppController);
				indSelForm.HouseholdDataSet = householdDS;
				AppController.changeToForm(indSelForm);
			}
			else
			{

				if (AppController.CurrentSearchMethod.Equals(AppController.SearchMethod.Name) || AppController.CurrentSearchMethod.Equals(AppController.SearchMethod.Phone))
				{
					addNewHouseholdButton.Visible = true;
				}
				errorMessageLabel.Visible = true;
			}
		}
        
		/// <summary>
		/// Checks the person into their default activity without any further screens. A default is
		/// used only if it exists, is not already checked in and has a positive ActivityDetailId.
		/// Otherwise the activity selection form opens instead.
		/// </summary>
		private void quickCheckin(IndividualHouseholdSearch.INDIVIDUALRow individualRow, IndividualHouseholdSearch householdDS)
		{
			IndividualActivities individualRecord = new IndividualActivities(AppController, individualRow);
			CheckInForEdit checkinForEdit = individualRecord.FetchDefaultActivityPref();
			bool hasDefault = false;
			if (null != checkinForEdit && false == checkinForEdit.IsCheckedIn && 0 < checkinForEdit.ActivityDetailId)
				hasDefault = true;
            
			if (hasDefault)
			{
				checkinForEdit.IsCheckedIn = true;
				// UpdateIndividualInstance turns the edited preference into pending row changes.
				// When nothing changed, no service call is made and the save still counts as
				// successful.
				CheckinsForIndividual2 checkinsForIndividual2 = IndividualInstance.UpdateIndividualInstance(individualRecord.CheckinsForIndividualDS, checkinForEdit, AppController);
				bool saveSuccessful = true;

				if (checkinsForIndividual2.HasChanges())
				{
					try
					{
						// Compression is turned off only for this update. The finally block turns
						// it back on even when the call throws.
						AppController.ActivitySoap.IgnoreCompression = true;
						// Only the changed rows are sent, and the rows the server returns are
						// merged back so the local dataset matches what the server stored.
						DataSet ds = AppController.ActivitySoap.UpdateCheckinsForIndividuals(checkinsForIndividual2.GetChanges(), AppController.ChurchId, AppController.CheckInMachineId);
						IndividualInstance.MergeChangesIntoOriginalDS(checkinsForIndividual2, ds);
					}
					catch (System.Web.Services.Protocols.SoapException se)
					{
						saveSuccessful = false;
						// These messages end with text reporting zero affected rows, which means
						// another machine changed the same check-in first. The user is told to
						// verify instead of seeing a generic error.
						if (se.Message.EndsWith("the UpdateCommand affected 0 records."))
						{
							MessageBox.Show("Check-in already added for individual by another check-in machine.  Please verify the check-in.", "Check-in Added", MessageBoxButtons.OK);
						}
						else if (se.Message.EndsWith("the DeleteCommand affected 0 records."))
						{
							MessageBox.Show("Check-in already removed for individual by another check-in machine.  Please verify the check-in.", "Check-in Removed", MessageBoxButtons.OK);
						}
						else
						{
							AppController.handleSoapException(se, null);
						}
					}
					finally
					{
						AppController.ActivitySoap.IgnoreCompression = false;
					}
					// AcceptChanges runs whether or not the save succeeded, so pending edits are
					// cleared either way.
					checkinsForIndividual2.AcceptChanges();
				}
				if (saveSuccessful)
				{
					// Tags are printed only after a successful save. The final argument 1 is
					// passed to the renderer as given.
					TagRenderer.RenderCheckinTags(checkinsForIndividual2, AppController, householdDS, 1);
					checkinMessage.Visible = true;
					checkinMessage.Text = individualRow.FIRST_NAME + " " + individualRow.LAST_NAME + " check-in is complete.";
				}
				// The search box is cleared so the next scan starts from empty text, which also
				// lets KeyDown start a new timing.
				searchTextBox.Text = "";
			}
			else
			{
				ActivitySelectionForm activityForm = AppController.ActivitySelectionForm;
				activityForm.HouseholdDataSet = householdDS;
				AppController.changeToForm(activityForm);
			}
		}
        
		/// <summary>
		/// True for exactly three characters that mix letters and digits, with at least one of
		/// each. The six patterns cover every mix except all letters or all digits. Example: "1AB"
		/// and "A1B" match; "ABC" and "123" do not.
		/// </summary>
		private bool isTagCode(string searchText)
		{
			bool isTagCode = false;
			try
			{
				if (searchText.Length == 3)
				{
					if (char.IsDigit(searchText[0]) && char.IsLetter(searchText[1]) && char.IsLetter(searchText[2]) ||
						char.IsLetter(searchText[0]) && char.IsDigit(searchText[1]) && char.IsLetter(searchText[2]) ||
						char.IsLetter(searchText[0]) && char.IsLetter(searchText[1]) && char.IsDigit(searchText[2]) ||
						char.IsLetter(searchText[0]) && char.IsDigit(searchText[1]) && char.IsDigit(searchText[2]) ||
						char.IsDigit(searchText[0]) && char.IsLetter(searchText[1]) && char.IsDigit(searchText[2]) ||
						char.IsDigit(searchText[0]) && char.IsDigit(searchText[1]) && char.IsLetter(searchText[2]))
					{
						isTagCode = true;
					}
				}
			}
			catch (Exception ex)
			{
                // The body only indexes a string already known to be three characters long, so
                // this handler is reached only if something unexpected throws.
                AppController.handleException(ex, this);
			}
			return isTagCode;
		}

		private bool isPhoneNo(string searchText)
		{
			// Exactly four digits, for example "1234", is read as the last four digits of a phone
			// number.
			return searchText != null && searchText.Length == 4 && isStringNumeric(searchText);
		}

		private bool isBarCode(string searchText)
		{
			// Five or more digits, for example "12345", is read as a bar code. Four digits never
			// reach here because isPhoneNo takes them.
			return searchText != null && searchText.Length >= 5 && isStringNumeric(searchText);
		}
        
		private bool IsConfirmationCode(string searchText)
		{
			// Seven hexadecimal characters followed by C, in any case. For example, "1a2b3c4C"
			// matches. An all-digit string can never match because the last character must be C.
			Regex ConfirmCodeRE = new Regex(@"^[0-9A-F]{7}C$", RegexOptions.IgnoreCase);
			return searchText != null && searchText.Length == 8 && ConfirmCodeRE.IsMatch(searchText);
		}
        
		/// <summary>
		/// Returns true for an empty string, since the loop finds no non-digit. Callers always
		/// check length first.
		/// </summary>
		private bool isStringNumeric(string aValue)
		{
			int i;

			for (i = 0; i < aValue.Length; i++)
			{
				if (!System.Char.IsDigit(aValue[i]))
					return false;
			}

			return true;
		}
        
		/// <summary>
		/// Stops at the first digit found. For example, "AB1C" returns true after three characters.
		/// </summary>
		private bool ContainsDigit(string value)
		{
			bool foundDigit = false;
            
			try
			{
				for (int i = 0 ; i < value.Length; i++)
				{
					if (char.IsDigit(value[i]))
					{
						foundDigit = true;
						break;
					}
				}
			}
			catch (Exception ex)
			{
                AppController.handleException(ex, this);
			}
			return foundDigit;
		}
        
		/// <summary>
		/// Points the on-screen input pad at the box that just gained focus, so pad keys type into
		/// it. The cast assumes the sender is a KioskTextBox.
		/// </summary>
		private void searchTextBox_Enter(object sender, System.EventArgs e)
		{
			try
			{
				kioskInputPad.CurrentTextBox = (SwitchKioskControls.textbox.KioskTextBox) sender;
			}
			catch (Exception ex)
			{
                AppController.handleException(ex, this);
			}
		}
        
		/// <summary>
		/// Hides any old error, runs the search, then records the text in history. The enumerator
		/// is rebuilt because the push makes the old one unusable.
		/// </summary>
		private void findButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				try
				{
					string searchText = searchTextBox.Text.Trim();
					errorMessageLabel.Visible = false;
					find(searchText);
					_prevSearchStack.Push(searchText);
					_prevSearchEnumerator = _prevSearchStack.GetEnumerator();
				}
				catch (Exception ex)
				{
                    AppController.handleException(ex, this);
				}
				// The cursor reset and the clearing of startSearchTicks sit outside the inner try,
				// so they run even after a failed search.
				this.Cursor = Cursors.Default;
				searchTextBox.Focus();
				startSearchTicks = 0;
			}
			catch (Exception ex)
			{
                AppController.handleException(ex, this);
			}
		}

		/// <summary>
		/// The three mode buttons act as a radio group: each click checks one button, unchecks the
		/// other two and stores the chosen mode on AppController, where Activated reads it back.
		/// </summary>
		private void returnHsdButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				returnHsdButton.Checked = true;
				returnIndButton.Checked = false;
				barCodeRapidButton.Checked = false;
				findButton.Enabled = true;
				findButton.BackColor = ColorController.ProcessBackColor;
				findButton.ForeColor = ColorController.ProcessFontColor;
				AppController.CurrentSearchType = AppController.SearchType.ReturnHousehold;
				searchTextBox.Focus();
			}
			catch (Exception ex)
			{
                AppController.handleException(ex, this);
			}
		}

		private void returnIndButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				returnIndButton.Checked = true;
				returnHsdButton.Checked = false;
				barCodeRapidButton.Checked = false;
				findButton.Enabled = true;
				findButton.BackColor = ColorController.ProcessBackColor;
				findButton.ForeColor = ColorController.ProcessFontColor;
				AppController.CurrentSearchType = AppController.SearchType.ReturnIndividualOnly;
                searchTextBox.Focus();
			}
			catch (Exception ex)
			{
                AppController.handleException(ex, this);
			}
		}

		private void quickCheckinButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				barCodeRapidButton.Checked = true;
				returnHsdButton.Checked = false;
				returnIndButton.Checked = false;
				// In rapid mode the Search button is disabled. searchTextBox_KeyUp checks it, so
				// Enter does not search, and input goes only through the scanner path in
				// SearchForm_KeyDown.
				findButton.Enabled = false;
				findButton.BackColor = ColorController.DisabledBackColor;
				findButton.ForeColor = ColorController.DisabledFontColor;
				AppController.CurrentSearchType = AppController.SearchType.QuickCheckin;
                searchTextBox.Focus();
			}
			catch (Exception ex)
			{
                AppController.handleException(ex, this);
			}
		}
        
		/// <summary>
		/// Opens an empty new-household form and fills its last name from the text before the first
		/// comma, with the first letter uppercased. For example, "abc, d" gives "Abc". With no
		/// comma, the whole text is used.
		/// </summary>
		private void addNewHouseholdButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				NewHouseholdForm newHouseholdForm = AppController.NewHouseholdForm;
				// utilize the first word of the searchbox as the new lastname
				if (searchTextBox.Text.Length > 0)
				{
					string name;
					int comma;
					string tName;
					string tFirstLetter;
                    
					name = searchTextBox.Text;
					name.Trim();
					comma = name.IndexOf(",");
					if (comma != -1)
						name = name.Substring(0, comma);
					tName = name.Substring(0, 1);
					tFirstLetter = tName.ToUpper().ToString();
                             
					name = tFirstLetter + name.Substring(1);
					newHouseholdForm.LastNameText = name;
				}
				// A null dataset with IsInsert set makes the form start a fresh household.
				// PreviousForm lets that form come back to this screen.
				newHouseholdForm.HouseholdDS = null;
				newHouseholdForm.IsInsert = true;
				newHouseholdForm.PreviousForm = this;
				AppController.changeToForm(newHouseholdForm);
			}
			catch (Exception ex)
			{
                AppController.handleException(ex, this);
			}
		}

		/// <summary>
		/// Reopens individual selection for the household kept on AppController. The button is
		/// shown by Activated only when that household has rows.
		/// </summary>
		private void returnPrevHouseholdButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				IndividualSelectionForm indSelForm = new IndividualSelectionForm(AppController);
				indSelForm.HouseholdDataSet = AppController.CurrentHouseholdDS;
				AppController.changeToForm(indSelForm);
			}
			catch (Exception ex)
			{
                AppController.handleException(ex, this);
			}
		}

		/// <summary>
		/// Each press moves one step back through the history. Because Stack enumerates from the
		/// top, the first press shows the newest search and later presses show older ones. Once the
		/// history is used up, presses change nothing until the next activation or search.
		/// </summary>
		private void prevSearchButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				while (_prevSearchEnumerator.MoveNext())
				{
					searchTextBox.Text = (string)_prevSearchEnumerator.Current;
					break;
				}
			}
			catch (Exception ex)
			{
                AppController.handleException(ex, this);
			}
		}
		#endregion

		#region "Bar Code Handling"
		/// <summary>
		/// Scanner detection: the first key into an empty box starts a timer. When four characters
		/// are already present and less than 2,250,000 ticks (225 ms) have passed, the input is
		/// treated as a scan and a background wait is started. KeyDown fires before the current
		/// key's character is added to the box.
		/// </summary>
		private void SearchForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				errorMessageLabel.Visible = false;
				if (0 == searchTextBox.Text.Length)
				{
					// The timer restarts each time the box is empty, so a cleared box or a fresh
					// scan starts a new timing.
					startSearchTicks = AppController.GetCurrentLocalTime().Ticks;
				}
				string searchText = searchTextBox.Text.Trim();
				if (searchText != null && searchText.Length == 4)
				{
					long nowTicks = AppController.GetCurrentLocalTime().Ticks;
					if (nowTicks - startSearchTicks < 2250000L)
					{
						MethodInvoker myMethodInvoker = new MethodInvoker(listeningForEndOfBarCodeScanThread);
						// BeginInvoke on the delegate runs the wait on a thread-pool thread, so
						// the UI thread stays free to take the rest of the scanner's characters.
						myMethodInvoker.BeginInvoke(null, null);
					}
				}
			}
			catch (Exception ex)
			{
                AppController.handleException(ex, this);
			}
		}
        
		/// <summary>
		/// Gives the scanner 250 ms to finish typing. Control.BeginInvoke then runs
		/// barCodeScanComplete on the UI thread, because controls must only be touched from the
		/// thread that created them.
		/// </summary>
		private void listeningForEndOfBarCodeScanThread()
		{
			Thread.Sleep(250);
			object[] args = { this, EventArgs.Empty };
			this.BeginInvoke(new EventHandler(barCodeScanComplete), args);
		}
        
		/// <summary>
		/// Runs after a fast burst of keys. Five or more digits are looked up as a bar code,
		/// independent of the search-mode buttons, and a hit goes through foundMatches. Anything
		/// longer than four characters that is not all digits is rejected, and the box is cleared
		/// for the next scan.
		/// </summary>
		private void barCodeScanComplete(object o, System.EventArgs e)
		{
			try
			{
				string barCode = searchTextBox.Text.Trim();
				if (barCode.Length > 4)
				{
					if (StringHelper.IsStringNumeric(barCode))
					{
						// This uses its own new service proxy rather than
						// AppController.PeopleSoap, and the text is not added to the search
						// history.
						PeopleDataService peopleSoap = new PeopleDataService();

						IndividualHouseholdSearch householdDS = peopleSoap.FetchIndividualHouseholdSearchForBarCode(barCode, AppController.ReturnAllHsdMembers, AppController.ChurchId, 0, AppController.CheckInMachineId);

						if (householdDS.HOUSEHOLD.Rows.Count > 0)
						{
							foundMatches(householdDS);
						}
						else
						{
							errorMessageLabel.Text = "     Bar Code: " + barCode + " not found.";
							errorMessageLabel.Visible = true;
							searchTextBox.Text = string.Empty;
						}
					}
					else
					{
						errorMessageLabel.Text = "     Bar Code: " + barCode + " is not a recognized barcode format.";
						errorMessageLabel.Visible = true;
						searchTextBox.Text = string.Empty;
					}
				}
				// Clearing the timer means typing that continues afterwards is not treated as a
				// scan until the box is emptied again.
				startSearchTicks = 0;
			}
			catch (Exception ex)
			{
                AppController.handleException(ex, this);
			}
		}

		#endregion
		/// <summary>
		/// Enter runs the same path as clicking Search, but only while the button is enabled, so in
		/// rapid mode Enter is ignored.
		/// </summary>
		private void searchTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode.Equals(Keys.Return))
				{
					if (findButton.Enabled)
					{
						findButton_Click(sender, null);
					}
				}
                searchTextBox.Focus();
			}
			catch (Exception ex)
			{
                AppController.handleException(ex, this);
			}
		}

		/// <summary>
		/// Opens a new completion screen for the last check-in and registers it on AppController.
		/// The household comes from the activity selection form and the check-ins from
		/// AppController.LastCheckin. The cursor reset sits outside the try, so it always runs.
		/// </summary>
		private void btnReviewLastCheckin_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				CompletionForm compForm = new CompletionForm(AppController);
				AppController.CompletionForm = compForm;
				compForm.HouseholdDataSet = AppController.ActivitySelectionForm.HouseholdDataSet;
				compForm.CheckinsForIndividualDataSet = AppController.LastCheckin;
				AppController.changeToForm(compForm);
			}
			catch (Exception ex)
			{
                AppController.handleException(ex, this);
			}
			this.Cursor = Cursors.Default;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchForm));
			this.kioskInputPad = new SwitchKioskControls.KioskInputPad();
			this.searchTextBox = new SwitchKioskControls.textbox.AlphanumericTextBox();
			this.searchLabel = new System.Windows.Forms.Label();
			this.findButton = new System.Windows.Forms.Button();
			this.searchTypeLabel = new System.Windows.Forms.Label();
			this.errorMessageLabel = new System.Windows.Forms.Label();
			this.addNewHouseholdButton = new System.Windows.Forms.Button();
			this.returnHsdButton = new SwitchKioskControls.TwoLineCheckBox();
			this.returnIndButton = new SwitchKioskControls.TwoLineCheckBox();
			this.returnPrevHouseholdButton = new System.Windows.Forms.Button();
			this.prevSearchButton = new System.Windows.Forms.Button();
			this.barCodeRapidButton = new SwitchKioskControls.TwoLineCheckBox();
			this.checkinMessage = new System.Windows.Forms.Label();
			this.btnReviewLastCheckin = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// kioskInputPad
			// 
			this.kioskInputPad.BackColor = System.Drawing.Color.Transparent;
			this.kioskInputPad.CurrentTextBox = null;
			this.kioskInputPad.InputPadType = SwitchKioskControls.PadType.Alphanumeric;
			this.kioskInputPad.Location = new System.Drawing.Point(18, 228);
			this.kioskInputPad.MinusButtonVisible = false;
			this.kioskInputPad.Name = "kioskInputPad";
			this.kioskInputPad.PlusButtonVisible = false;
			this.kioskInputPad.Size = new System.Drawing.Size(760, 300);
			this.kioskInputPad.SpaceButtonVisible = false;
			this.kioskInputPad.TabButtonVisible = true;
			this.kioskInputPad.TabIndex = 6;
			// 
			// searchTextBox
			// 
			this.searchTextBox.AcceptsTab = true;
			this.searchTextBox.CurrentCase = SwitchKioskControls.textbox.CaseType.Uppercase;
			this.searchTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.searchTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.searchTextBox.InputPadType = SwitchKioskControls.PadType.Alphanumeric;
			this.searchTextBox.Location = new System.Drawing.Point(216, 131);
			this.searchTextBox.Name = "searchTextBox";
			this.searchTextBox.Size = new System.Drawing.Size(272, 29);
			this.searchTextBox.TabIndex = 0;
			this.searchTextBox.TextBoxValue = SwitchKioskControls.textbox.TextType.Firstmi;
			this.searchTextBox.Enter += new System.EventHandler(this.searchTextBox_Enter);
			this.searchTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.searchTextBox_KeyUp);
			// 
			// searchLabel
			// 
			this.searchLabel.BackColor = System.Drawing.Color.Transparent;
			this.searchLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 60F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.searchLabel.ForeColor = System.Drawing.Color.Cornsilk;
			this.searchLabel.Location = new System.Drawing.Point(166, 94);
			this.searchLabel.Name = "searchLabel";
			this.searchLabel.Size = new System.Drawing.Size(44, 90);
			this.searchLabel.TabIndex = 8;
			this.searchLabel.Text = "]";
			this.searchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// findButton
			// 
			this.findButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.findButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.findButton.ForeColor = System.Drawing.Color.Black;
			this.findButton.Location = new System.Drawing.Point(614, 22);
			this.findButton.Name = "findButton";
			this.findButton.Size = new System.Drawing.Size(158, 60);
			this.findButton.TabIndex = 1;
			this.findButton.TabStop = false;
			this.findButton.Text = "Search";
			this.findButton.UseVisualStyleBackColor = false;
			this.findButton.Click += new System.EventHandler(this.findButton_Click);
			// 
			// searchTypeLabel
			// 
			this.searchTypeLabel.BackColor = System.Drawing.Color.Transparent;
			this.searchTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.searchTypeLabel.ForeColor = System.Drawing.Color.Cornsilk;
			this.searchTypeLabel.Location = new System.Drawing.Point(22, 100);
			this.searchTypeLabel.Name = "searchTypeLabel";
			this.searchTypeLabel.Size = new System.Drawing.Size(156, 84);
			this.searchTypeLabel.TabIndex = 10;
			this.searchTypeLabel.Text = "     Last 4 digits of Phone Last Name, First Name                               Bar Code Scan                        Confirmation Code";
			this.searchTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// errorMessageLabel
			// 
			this.errorMessageLabel.BackColor = System.Drawing.Color.Transparent;
			this.errorMessageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.errorMessageLabel.ForeColor = System.Drawing.Color.Tomato;
			this.errorMessageLabel.Image = ((System.Drawing.Image)(resources.GetObject("errorMessageLabel.Image")));
			this.errorMessageLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.errorMessageLabel.Location = new System.Drawing.Point(32, 202);
			this.errorMessageLabel.Name = "errorMessageLabel";
			this.errorMessageLabel.Size = new System.Drawing.Size(736, 26);
			this.errorMessageLabel.TabIndex = 11;
			this.errorMessageLabel.Text = "     Error:  This is an error";
			this.errorMessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// addNewHouseholdButton
			// 
			this.addNewHouseholdButton.BackColor = System.Drawing.Color.LightBlue;
			this.addNewHouseholdButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.addNewHouseholdButton.ForeColor = System.Drawing.Color.Black;
			this.addNewHouseholdButton.Location = new System.Drawing.Point(36, 22);
			this.addNewHouseholdButton.Name = "addNewHouseholdButton";
			this.addNewHouseholdButton.Size = new System.Drawing.Size(150, 60);
			this.addNewHouseholdButton.TabIndex = 2;
			this.addNewHouseholdButton.TabStop = false;
			this.addNewHouseholdButton.Text = "Add New Household";
			this.addNewHouseholdButton.UseVisualStyleBackColor = false;
			this.addNewHouseholdButton.Visible = false;
			this.addNewHouseholdButton.Click += new System.EventHandler(this.addNewHouseholdButton_Click);
			// 
			// returnHsdButton
			// 
			this.returnHsdButton.Appearance = System.Windows.Forms.Appearance.Button;
			this.returnHsdButton.BackColor = System.Drawing.Color.LightBlue;
			this.returnHsdButton.BottomFontColor = System.Drawing.Color.Black;
			this.returnHsdButton.BottomLabelFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.returnHsdButton.BottomLabelText = "";
			this.returnHsdButton.BottomLabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.returnHsdButton.Checked = true;
			this.returnHsdButton.CheckState = System.Windows.Forms.CheckState.Checked;
			this.returnHsdButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.returnHsdButton.ForeColor = System.Drawing.Color.Black;
			this.returnHsdButton.IsOn = true;
			this.returnHsdButton.IsSticky = false;
			this.returnHsdButton.Location = new System.Drawing.Point(500, 118);
			this.returnHsdButton.Name = "returnHsdButton";
			this.returnHsdButton.SelectedBackColor = System.Drawing.Color.LightCyan;
			this.returnHsdButton.Size = new System.Drawing.Size(88, 56);
			this.returnHsdButton.TabIndex = 1;
			this.returnHsdButton.TabStop = false;
			this.returnHsdButton.Text = "Return All Household Members";
			this.returnHsdButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.returnHsdButton.TopFontColor = System.Drawing.Color.Black;
			this.returnHsdButton.TopLabelAutoSize = false;
			this.returnHsdButton.TopLabelFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.returnHsdButton.TopLabelText = "";
			this.returnHsdButton.TopLabelTextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.returnHsdButton.UnSelectedBackColor = System.Drawing.Color.LightBlue;
			this.returnHsdButton.UseVisualStyleBackColor = false;
			this.returnHsdButton.Click += new System.EventHandler(this.returnHsdButton_Click);
			// 
			// returnIndButton
			// 
			this.returnIndButton.Appearance = System.Windows.Forms.Appearance.Button;
			this.returnIndButton.BackColor = System.Drawing.Color.LightBlue;
			this.returnIndButton.BottomFontColor = System.Drawing.Color.Black;
			this.returnIndButton.BottomLabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.returnIndButton.BottomLabelText = "";
			this.returnIndButton.BottomLabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.returnIndButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.returnIndButton.ForeColor = System.Drawing.Color.Black;
			this.returnIndButton.IsOn = false;
			this.returnIndButton.IsSticky = false;
			this.returnIndButton.Location = new System.Drawing.Point(592, 118);
			this.returnIndButton.Name = "returnIndButton";
			this.returnIndButton.SelectedBackColor = System.Drawing.Color.LightCyan;
			this.returnIndButton.Size = new System.Drawing.Size(88, 56);
			this.returnIndButton.TabIndex = 16;
			this.returnIndButton.Text = "Return Individual Only";
			this.returnIndButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.returnIndButton.TopFontColor = System.Drawing.Color.Black;
			this.returnIndButton.TopLabelAutoSize = false;
			this.returnIndButton.TopLabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.returnIndButton.TopLabelText = "";
			this.returnIndButton.TopLabelTextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.returnIndButton.UnSelectedBackColor = System.Drawing.Color.LightBlue;
			this.returnIndButton.UseVisualStyleBackColor = false;
			this.returnIndButton.Click += new System.EventHandler(this.returnIndButton_Click);
			// 
			// returnPrevHouseholdButton
			// 
			this.returnPrevHouseholdButton.BackColor = System.Drawing.Color.LightBlue;
			this.returnPrevHouseholdButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.returnPrevHouseholdButton.ForeColor = System.Drawing.Color.Black;
			this.returnPrevHouseholdButton.Location = new System.Drawing.Point(456, 22);
			this.returnPrevHouseholdButton.Name = "returnPrevHouseholdButton";
			this.returnPrevHouseholdButton.Size = new System.Drawing.Size(110, 60);
			this.returnPrevHouseholdButton.TabIndex = 14;
			this.returnPrevHouseholdButton.TabStop = false;
			this.returnPrevHouseholdButton.Text = "Return to";
			this.returnPrevHouseholdButton.UseVisualStyleBackColor = false;
			this.returnPrevHouseholdButton.Visible = false;
			this.returnPrevHouseholdButton.Click += new System.EventHandler(this.returnPrevHouseholdButton_Click);
			// 
			// prevSearchButton
			// 
			this.prevSearchButton.BackColor = System.Drawing.Color.LightGray;
			this.prevSearchButton.Enabled = false;
			this.prevSearchButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.prevSearchButton.ForeColor = System.Drawing.Color.Gray;
			this.prevSearchButton.Location = new System.Drawing.Point(216, 22);
			this.prevSearchButton.Name = "prevSearchButton";
			this.prevSearchButton.Size = new System.Drawing.Size(110, 60);
			this.prevSearchButton.TabIndex = 15;
			this.prevSearchButton.TabStop = false;
			this.prevSearchButton.Text = "Previous Search";
			this.prevSearchButton.UseVisualStyleBackColor = false;
			this.prevSearchButton.Click += new System.EventHandler(this.prevSearchButton_Click);
			// 
			// barCodeRapidButton
			// 
			this.barCodeRapidButton.Appearance = System.Windows.Forms.Appearance.Button;
			this.barCodeRapidButton.BackColor = System.Drawing.Color.LightBlue;
			this.barCodeRapidButton.BottomFontColor = System.Drawing.Color.Black;
			this.barCodeRapidButton.BottomLabelFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.barCodeRapidButton.BottomLabelText = "";
			this.barCodeRapidButton.BottomLabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.barCodeRapidButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.barCodeRapidButton.ForeColor = System.Drawing.Color.Black;
			this.barCodeRapidButton.IsOn = false;
			this.barCodeRapidButton.IsSticky = false;
			this.barCodeRapidButton.Location = new System.Drawing.Point(684, 118);
			this.barCodeRapidButton.Name = "barCodeRapidButton";
			this.barCodeRapidButton.SelectedBackColor = System.Drawing.Color.LightCyan;
			this.barCodeRapidButton.Size = new System.Drawing.Size(88, 56);
			this.barCodeRapidButton.TabIndex = 17;
			this.barCodeRapidButton.Text = "Bar Code Rapid Check-in";
			this.barCodeRapidButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.barCodeRapidButton.TopFontColor = System.Drawing.Color.Black;
			this.barCodeRapidButton.TopLabelAutoSize = false;
			this.barCodeRapidButton.TopLabelFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.barCodeRapidButton.TopLabelText = "";
			this.barCodeRapidButton.TopLabelTextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.barCodeRapidButton.UnSelectedBackColor = System.Drawing.Color.LightBlue;
			this.barCodeRapidButton.UseVisualStyleBackColor = false;
			this.barCodeRapidButton.Click += new System.EventHandler(this.quickCheckinButton_Click);
			// 
			// checkinMessage
			// 
			this.checkinMessage.BackColor = System.Drawing.Color.Transparent;
			this.checkinMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.checkinMessage.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.checkinMessage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.checkinMessage.Location = new System.Drawing.Point(200, 174);
			this.checkinMessage.Name = "checkinMessage";
			this.checkinMessage.Size = new System.Drawing.Size(560, 26);
			this.checkinMessage.TabIndex = 18;
			this.checkinMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnReviewLastCheckin
			// 
			this.btnReviewLastCheckin.BackColor = System.Drawing.Color.LightBlue;
			this.btnReviewLastCheckin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.btnReviewLastCheckin.ForeColor = System.Drawing.Color.Black;
			this.btnReviewLastCheckin.Location = new System.Drawing.Point(336, 22);
			this.btnReviewLastCheckin.Name = "btnReviewLastCheckin";
			this.btnReviewLastCheckin.Size = new System.Drawing.Size(110, 60);
			this.btnReviewLastCheckin.TabIndex = 19;
			this.btnReviewLastCheckin.TabStop = false;
			this.btnReviewLastCheckin.Text = "Review Last Check-in";
			this.btnReviewLastCheckin.UseVisualStyleBackColor = false;
			this.btnReviewLastCheckin.Visible = false;
			this.btnReviewLastCheckin.Click += new System.EventHandler(this.btnReviewLastCheckin_Click);
			// 
			// SearchForm
			// 
			this.ActivityNameLabelVisible = true;
			this.ActivityTimeLabelVisible = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
			this.BackButtonVisible = false;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.btnReviewLastCheckin);
			this.Controls.Add(this.checkinMessage);
			this.Controls.Add(this.barCodeRapidButton);
			this.Controls.Add(this.prevSearchButton);
			this.Controls.Add(this.returnPrevHouseholdButton);
			this.Controls.Add(this.searchTypeLabel);
			this.Controls.Add(this.searchTextBox);
			this.Controls.Add(this.returnIndButton);
			this.Controls.Add(this.returnHsdButton);
			this.Controls.Add(this.addNewHouseholdButton);
			this.Controls.Add(this.errorMessageLabel);
			this.Controls.Add(this.findButton);
			this.Controls.Add(this.searchLabel);
			this.Controls.Add(this.kioskInputPad);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HomeButtonVisible = false;
			this.Name = "SearchForm";
			this.Text = "SearchForm";
			this.Activated += new System.EventHandler(this.SearchForm_Activated);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchForm_KeyDown);
			this.Controls.SetChildIndex(this.kioskInputPad, 0);
			this.Controls.SetChildIndex(this.searchLabel, 0);
			this.Controls.SetChildIndex(this.findButton, 0);
			this.Controls.SetChildIndex(this.errorMessageLabel, 0);
			this.Controls.SetChildIndex(this.addNewHouseholdButton, 0);
			this.Controls.SetChildIndex(this.returnHsdButton, 0);
			this.Controls.SetChildIndex(this.returnIndButton, 0);
			this.Controls.SetChildIndex(this.searchTextBox, 0);
			this.Controls.SetChildIndex(this.searchTypeLabel, 0);
			this.Controls.SetChildIndex(this.returnPrevHouseholdButton, 0);
			this.Controls.SetChildIndex(this.prevSearchButton, 0);
			this.Controls.SetChildIndex(this.barCodeRapidButton, 0);
			this.Controls.SetChildIndex(this.checkinMessage, 0);
			this.Controls.SetChildIndex(this.btnReviewLastCheckin, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Repaints every control from the current theme colours and background. Activated calls it
		/// first and then overrides colours that depend on state, such as the Previous Search and
		/// rapid check-in buttons.
		/// </summary>
		private void ApplyTheme()
		{
			//Kiosk Pad-Apply Theme
			kioskInputPad.ApplyThemeForAlphanumericPad();
			//Search Label
			searchLabel.BackColor = Color.Transparent;
			searchLabel.ForeColor = ColorController.InformationalTextColor;
			//Find Button
			findButton.BackColor = ColorController.ProcessBackColor;
			findButton.ForeColor = ColorController.ProcessFontColor;
			//User Instructions
			searchTypeLabel.BackColor = Color.Transparent;
			searchTypeLabel.ForeColor = ColorController.InformationalTextColor;
			//Search error Label
			errorMessageLabel.BackColor = Color.Transparent;
			errorMessageLabel.ForeColor = ColorController.ErrorTextColor;
			// Placeholder text. find and barCodeScanComplete replace it before the label is shown.
			errorMessageLabel.Text = "     Error:  This is an error";
			errorMessageLabel.Visible = false;
			//add new household button
			addNewHouseholdButton.BackColor = ColorController.StandardBackColor;
			addNewHouseholdButton.ForeColor = ColorController.StandardFontColor;
			//return household button
			returnHsdButton.BackColor = ColorController.StandardBackColor;
			returnHsdButton.ForeColor = ColorController.StandardFontColor;
			returnHsdButton.SelectedBackColor = ColorController.StandardSelectedColor;
			returnHsdButton.UnSelectedBackColor = ColorController.StandardBackColor;
			//return individual button
			returnIndButton.BackColor = ColorController.StandardBackColor;
			returnIndButton.ForeColor = ColorController.StandardFontColor;
			returnIndButton.SelectedBackColor = ColorController.StandardSelectedColor;
			returnIndButton.UnSelectedBackColor = ColorController.StandardBackColor;
			//return prev house
			returnPrevHouseholdButton.BackColor = ColorController.StandardBackColor;
			returnPrevHouseholdButton.ForeColor = ColorController.StandardFontColor;
			//prev search
			prevSearchButton.BackColor = ColorController.DisabledBackColor;
			prevSearchButton.ForeColor = ColorController.DisabledFontColor;
			//quick chk in
			barCodeRapidButton.BackColor = ColorController.StandardBackColor;
			barCodeRapidButton.ForeColor = ColorController.StandardFontColor;
			barCodeRapidButton.SelectedBackColor = ColorController.StandardSelectedColor;
			barCodeRapidButton.UnSelectedBackColor = ColorController.StandardBackColor;
			//checkinMessage
			checkinMessage.BackColor = Color.Transparent;
			checkinMessage.ForeColor = ColorController.ConfirmationTextColor;
			//btnReviewLastCheckin
			btnReviewLastCheckin.BackColor = ColorController.StandardBackColor;
			btnReviewLastCheckin.ForeColor = ColorController.StandardFontColor;
			//Background
			if (ColorController.BackgroundImage != null)
				BackgroundImage = ColorController.BackgroundImage;
			else
				BackgroundImage = ColorController.DefaultImage;
		}
	}
}
