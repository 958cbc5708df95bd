/*
 * Turns a household search dataset and the check-in data fetched for its members into kiosk list
 * items: one per individual, each holding toggle buttons for open activity assignments or for the
 * number of tags to print. FillIndividuals fetches the check-in data once for all listed
 * individuals and builds each item from it with GetAssignments. GetAssignments records every
 * button that can still be checked in in the static CheckedIns table, which OnAssignmentClick
 * later reads. The printing path registers each individual's asset tag buttons in
 * _itemsTagButtons, and OnAssetTagClick uses that list together with the static PrintingTimes
 * table. Both static tables are cleared at the start of each FillIndividuals call, so they
 * describe only the most recently built screen.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Web.Services.Protocols;
using System.Windows.Forms;

using CymeZa.Application.Windows.CheckIn.ActivityData;
using CymeZa.Application.Windows.CheckIn.PeopleData;

using SwitchKioskControls;
using CymeZa.Application.Windows.CheckIn.Forms;
using System.Collections.Generic;
using Theme = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme;
using CymeZa.Application.Windows.CheckIn.Controls;
using CymeZa.Common.Ministry.Enum;
using CymeZa.Common.People.Enum;

namespace CymeZa.Application.Windows.CheckIn.Classes
{
	/// <summary>
	/// Needs an AppController for data access, exception reporting and formatting patterns. Its
	/// static tables are shared by every instance, while the tag button map belongs to one
	/// instance.
	/// </summary>
	public class CheckInItemFactory
	{
		public CheckInItemFactory(AppController appController)
		{
			this._appController = appController;
		}

		/// <summary>
		/// Only individuals whose HOUSEHOLD_ID equals householdId get items, and only their ids are
		/// sent when fetching check-ins.
		/// </summary>
		public IList CreateCheckInItem(IndividualHouseholdSearch hsdDS, IList visitors, bool fetchVisitors, int householdId)
		{
			return FillIndividuals(hsdDS, visitors, fetchVisitors, householdId);
		}

		/// <summary>
		/// Builds items for every individual in the dataset, whatever household they belong to.
		/// </summary>
		public IList CreateCheckInItem(IndividualHouseholdSearch hsdDS, IList visitors, bool fetchVisitors)
		{
			return FillIndividuals(hsdDS, visitors, fetchVisitors);
		}


		/// <summary>
		/// Clearing the tag button map first lets a repeated call rebuild it without duplicate
		/// keys. An individual gets a printing item only when some CheckInForEdit value in
		/// checkedin carries that individual's id.
		/// </summary>
		public IList CreatePrintingItem(IndividualHouseholdSearch hsdDS, Hashtable checkedin)
		{
			_itemsTagButtons.Clear();
			IList items = new ArrayList();
			foreach(IndividualHouseholdSearch.INDIVIDUALRow individual in hsdDS.INDIVIDUAL.Rows)
			{
				if(IsCheckedIn(individual.INDIVIDUAL_ID, checkedin))
					items.Add(CreatePrintingItem(individual));
			}
			return items;
		}

		/// <summary>
		/// Scans the values linearly and ignores the keys. Every value must be a CheckInForEdit, or
		/// the cast throws.
		/// </summary>
		private bool IsCheckedIn(int individualID, Hashtable checkedin)
		{
			foreach(DictionaryEntry entry in checkedin)
			{
				if(((CheckInForEdit)entry.Value).IndividualId == individualID)
				{
					return true;
				}
			}

			return false;
		}

        /// <summary>
        /// Returns true when no row has this bar code or when every matching row has member type
        /// 101. The first other type gives false. If the select or the cast throws, the exception
        /// is reported and the value reached so far is returned.
        /// </summary>
        public bool IsBarCodeForVisitorOnly(IndividualHouseholdSearch ihSearch, string barCode)
        {
            bool isVisitor = true;

            try
            {
                DataRow[] individuals = ihSearch.INDIVIDUAL.Select("BAR_CODE = '" + barCode + "'");

                foreach (DataRow individual in individuals)
                {
                    if ((Int32)individual["HOUSEHOLD_MEMBER_TYPE_ID"] != 101)
                    {
                        isVisitor = false;
                        break;
                    }
                }
            }
            catch (System.Exception exc)
            {
                _appController.handleException(exc, _appController.CurrentForm);
            }

            return isVisitor;
        }

        /// <summary>
        /// Same test, limited to one household. householdId is placed into the filter unquoted, so
        /// it must be numeric text, or Select throws and the exception is reported.
        /// </summary>
        public bool IsBarCodeForVisitorOnly(IndividualHouseholdSearch ihSearch, string barCode, string householdId)
        {
            bool isVisitor = true;

            try
            {
                DataRow[] individuals = ihSearch.INDIVIDUAL.Select("BAR_CODE = '" + barCode + "'" + " AND HOUSEHOLD_ID = " + householdId);

                foreach (DataRow individual in individuals)
                {
                    if ((Int32)individual["HOUSEHOLD_MEMBER_TYPE_ID"] != 101)
                    {
                        isVisitor = false;
                        break;
                    }
                }
            }
            catch (System.Exception exc)
            {
                _appController.handleException(exc, _appController.CurrentForm);
            }

            return isVisitor;
        }

        /// <summary>
        /// ids is the comma-separated list made by BuildIndividualIds. A SoapException is reported
        /// and null is returned, which makes FillIndividuals return no items. Other exceptions
        /// reach the caller.
        /// </summary>
        public CheckinsForIndividual2 FetchCheckins(String ids)
		{
            CheckinsForIndividual2 checkinsDS = null;

            Boolean isGlobalActivity;
            int activityId;

            // In global mode the activity id comes from the current global activity row. Otherwise
            // it comes from the first row of the Activity table, which must therefore hold at
            // least one row.
            if (this._appController.IsGlobalActivity)
            {
                isGlobalActivity = true;
                activityId = (int)this._appController.CurrentGlobalActivity["global_activity_id"];
            }
            else
            {
                isGlobalActivity = false;
                activityId = (int)this._appController.ActivityDS.Tables["Activity"].Rows[0]["activity_id"];
            }

            try
            {                
                checkinsDS = this._appController.ActivitySoap.FetchCheckinForIndividuals(activityId, ids, isGlobalActivity, _appController.ChurchId, _appController.CheckInMachineId);
            }
            catch (SoapException exp)
            {
                _appController.handleSoapException(exp, _appController.CurrentForm);
            }
            return checkinsDS;
		}

        #region Button Create Methods
        /// <summary>
        /// Text is set to the index, and OnAssetTagClick parses that text back as a print count.
        /// Button 0 starts selected, and its individual is seeded into PrintingTimes with 0 unless
        /// an entry already exists.
        /// </summary>
        public TwoLineCheckBox CreateAssetTagButton(int index, int individualID)
        {
            Font smallFont = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));

            TwoLineCheckBox button = new TwoLineCheckBox(false);
            button.Appearance = System.Windows.Forms.Appearance.Button;
            button.SelectedBackColor = Theme.ColorController.InferredSelectedColor;
            button.UnSelectedBackColor = Theme.ColorController.InferredBackColor;
            button.ForeColor = Theme.ColorController.InferredFontColor;
            button.TopFontColor = Theme.ColorController.InferredFontColor;
            button.BottomFontColor = Theme.ColorController.InferredFontColor;

            if (index == 0)
            {
                button.IsOn = true;
                button.Checked = true;
                button.BackColor = Theme.ColorController.InferredSelectedColor;
                if (!_printingTimes.ContainsKey(individualID)) _printingTimes.Add(individualID, 0);
            }

            button.SetTag("IndividualID", individualID);
            button.BottomLabelText = string.Empty;
            button.TopLabelText = string.Empty;
            button.Font = smallFont;
            button.Size = new System.Drawing.Size(58, 58);
            button.TextAlign = ContentAlignment.MiddleCenter;
            button.Text = index.ToString();
            button.Click += new EventHandler(OnAssetTagClick);

            button.BottomLabelText = string.Empty;
            button.LblBottom.Visible = false;
            button.BottomLabelTextAlign = ContentAlignment.BottomRight;
            button.BottomLabelFont = smallFont;

            return button;
        }

        /// <summary>
        /// A button for an assignment that is already checked in gets disabled colors, the
        /// checkedInBox image and no click handler, so the user can't toggle it. Only buttons that
        /// are not checked in are wired to OnAssignmentClick.
        /// </summary>
        public TwoLineCheckBox CreateSelfCheckInButton(Boolean isCheckedIn, Boolean isParticipantAssignment)
        {
            TwoLineCheckBox button = new TwoLineCheckBox(isCheckedIn);
            try
            {
                button.Appearance = System.Windows.Forms.Appearance.Button;
                if (!isCheckedIn)
                {
                    button.SelectedBackColor = Theme.ColorController.InferredSelectedColor;
                    button.UnSelectedBackColor = Theme.ColorController.InferredBackColor;
                    button.ForeColor = Theme.ColorController.InferredFontColor;
                    button.TopFontColor = Theme.ColorController.InferredFontColor;
                    button.BottomFontColor = Theme.ColorController.InferredFontColor;
                }
                else
                {
                    button.UnSelectedBackColor = Theme.ColorController.DisabledBackColor;
                    button.ForeColor = Theme.ColorController.DisabledFontColor;
                    button.TopFontColor = Theme.ColorController.DisabledFontColor;
                    button.BottomFontColor = Theme.ColorController.DisabledFontColor;
                    button.CheckInImage = (Bitmap)this._resource.GetObject("checkedInBox.Image");
                }
                // Non-participant assignments show the ckbStaff image on the bottom label.
                if (!isParticipantAssignment)
                {
                    button.LblBottom.Image = (Bitmap)this._resource.GetObject("ckbStaff.Image");
                    button.LblBottom.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                }
                button.BottomLabelFont = AppController.SmallBoldFont;
                button.BottomLabelTextAlign = ContentAlignment.BottomLeft;
                button.Size = new System.Drawing.Size(148, 58);
                button.TopLabelFont = AppController.SmallFont;
                button.TopLabelTextAlign = ContentAlignment.TopCenter;
                button.TopLabelAutoSize = true;
                button.TextAlign = ContentAlignment.MiddleCenter;
                button.TabStop = false;
                button.Font = AppController.SmallFont;
                if (!isCheckedIn)
                {
                    button.Click += new EventHandler(OnAssignmentClick);
                }
            }
            catch (System.Exception exc)
            {
                _appController.handleException(exc, _appController.CurrentForm);
            }
            return button;
        }

        /// <summary>
        /// Styling only. If a step throws, the error is reported and the partly styled button is
        /// still returned.
        /// </summary>
        public TwoLineCheckBox CreateHouseholdButton()
        {
            TwoLineCheckBox button = new TwoLineCheckBox();
            try
            {
                button.Appearance = System.Windows.Forms.Appearance.Button;
                
                button.UnSelectedBackColor = Theme.ColorController.StandardBackColor;
                button.SelectedBackColor = Theme.ColorController.StandardSelectedColor;
                button.TopFontColor = Theme.ColorController.StandardFontColor;
                button.BottomFontColor = Theme.ColorController.StandardFontColor;
                button.ForeColor = Theme.ColorController.StandardFontColor;

                button.BottomLabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
                button.BottomLabelTextAlign = ContentAlignment.TopLeft;
                button.Size = new System.Drawing.Size(460, 58);
                button.TopLabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
                button.TopLabelTextAlign = ContentAlignment.MiddleLeft;
                button.TabStop = false;
            }
            catch (System.Exception exc)
            {
                _appController.handleException(exc, _appController.CurrentForm);
            }
            return button;
        }

        /// <summary>
        /// Same pattern as the household button: styling errors are reported and the button is
        /// returned anyway.
        /// </summary>
        public TwoLineCheckBox CreatePrinterButton()
        {
            TwoLineCheckBox button = new TwoLineCheckBox();
            try
            {
                button.Appearance = System.Windows.Forms.Appearance.Button;

                button.UnSelectedBackColor = Theme.ColorController.StandardBackColor;
                button.SelectedBackColor = Theme.ColorController.StandardSelectedColor;
                button.ForeColor = Theme.ColorController.StandardFontColor;

                button.Size = new System.Drawing.Size(460, 58);
                button.BottomLabelText = string.Empty;
                button.TopLabelText = string.Empty;
                button.Text = string.Empty;
                button.TextAlign = ContentAlignment.MiddleCenter;
                button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
                button.TabStop = false;
            }
            catch (System.Exception exc)
            {
                _appController.handleException(exc, _appController.CurrentForm);
            }
            return button;
        }
        #endregion

		/// <summary>
		/// Creates a new PeopleDataService per call and passes its result back unchanged.
		/// Exceptions are not caught here.
		/// </summary>
		public IndividualHouseholdSearch FetchHousehold(string barCode, bool returnAllHouseholdMembers, int churchId, int checkinMachineId)
		{
			IndividualHouseholdSearch hhDS;

			PeopleDataService dataService = new PeopleDataService();

			hhDS = dataService.FetchIndividualHouseholdSearchForBarCode(barCode, returnAllHouseholdMembers, churchId, 0, checkinMachineId);

			return hhDS;
		}

		/// <summary>
		/// GOES_BY wins over FIRST_NAME, and values that are blank after trimming count as missing.
		/// For example, GOES_BY " " with FIRST_NAME "Ann" gives "Ann", and both missing gives
		/// "&lt;unknown&gt;".
		/// </summary>
		public static string GetName(DataRow individual)
		{
			string individualName = "<unknown>";

			object individualFirstNameObj = individual["FIRST_NAME"];
			object goesByObj = individual["GOES_BY"];

			if(goesByObj != DBNull.Value && goesByObj.ToString().Trim() != string.Empty)
			{
				return goesByObj.ToString().Trim();
			}
			else if (individualFirstNameObj != DBNull.Value && individualFirstNameObj.ToString().Trim() != string.Empty)
			{
				return individualFirstNameObj.ToString().Trim();
			}

			return individualName;
		}

		public string GetHouseholdLastName(IndividualHouseholdSearch.HOUSEHOLDRow household)
		{
			return household.HOUSEHOLD_NAME;
		}

		/// <summary>
		/// Joins the non-visitor members' names with ", ". A member's last name is appended only
		/// when a sort name exists and differs from it, ignoring case. Example: sort name "SMITH",
		/// Ann Smith and Bob Jones going by "Bobby" give "Ann, Bobby Jones".
		/// </summary>
		public string GetHouseholdFirstName(IndividualHouseholdSearch.HOUSEHOLDRow household)
		{
			string houseHoldSortName =null;

			// if the household has a sort name use it
			if(!household.IsHOUSEHOLD_SORT_NAMENull()) { houseHoldSortName = household.HOUSEHOLD_SORT_NAME; }

			string firstNames = String.Empty;
			foreach(IndividualHouseholdSearch.INDIVIDUALRow individualRow in household.GetINDIVIDUALRows())
			{
				// don't include the 'visitor' people when building the list of of names
				if(individualRow.HOUSEHOLD_MEMBER_TYPE_ID != (int)HouseholdMemberType.Visitor)
				{
					string individualLastName = "";

					// if the last name is the same as the household last name use nothing otherwise append this persons last name to their goes by or first name
					if(houseHoldSortName!=null && !individualRow.LAST_NAME.ToUpper().Equals(houseHoldSortName.ToUpper()))
					{
						individualLastName = " " + individualRow.LAST_NAME;
					}

					if(individualRow.IsGOES_BYNull() == false && individualRow.GOES_BY.Length > 0)
					{
						firstNames = firstNames + individualRow.GOES_BY + individualLastName + ", ";
					}
					else if(individualRow.IsFIRST_NAMENull() == true)
					{
						firstNames = firstNames + "<unknown> " + individualLastName + ", ";
					}
					else
					{
						firstNames = firstNames + individualRow.FIRST_NAME + individualLastName + ", ";
					}
				}
			}

			// Removes the final ", ". An empty string, when every member is a visitor, stays
			// empty.
			if(firstNames.Length > 2) { firstNames = firstNames.Substring(0, firstNames.Length-2); }

			return firstNames;
		}

		/// <summary>
		/// The sender must be a button registered in CheckedIns by GetAssignments, which holds for
		/// every button wired here, because only buttons that are not checked in get this handler.
		/// The button's IsOn state at handler time decides the new IsCheckedIn value.
		/// </summary>
		public void OnAssignmentClick(object sender, EventArgs e)
		{
			TwoLineCheckBox button = (TwoLineCheckBox) sender;
			CheckInForEdit checkIn = (CheckInForEdit) _checkedIns[button];
			bool canCheckIn;

			if(button.IsOn)
			{
				checkIn.IsCheckedIn = true;
				button.Image = (Bitmap) _resource.GetObject("checkMark.Image");
				button.ImageAlign = ContentAlignment.MiddleRight;
				canCheckIn = true;
			}
			else
			{
				checkIn.IsCheckedIn = false;
				button.Image = null;
				// Turning one assignment off still lets the form proceed if any other assignment
				// remains checked in.
				canCheckIn = HasAtleastOneCheckin();
			}

			// The hosting form must be a SelfActivitySelectionForm, or the cast throws. A button
			// not yet placed on a form skips the notification.
			Form currentForm = button.FindForm();

			if (currentForm != null)
			{
				((SelfActivitySelectionForm)currentForm).OnAssignmentClick(canCheckIn);
			}
		}

		/// <summary>
		/// Gives a print button the disabled look and stops it from taking clicks.
		/// </summary>
		private void DisablePrintButton(TwoLineCheckBox button)
		{
			button.Enabled = false;
			button.UnSelectedBackColor = Theme.ColorController.DisabledBackColor;
			button.ForeColor = Theme.ColorController.DisabledFontColor;
			button.TopFontColor = Theme.ColorController.DisabledFontColor;
			button.BottomFontColor = Theme.ColorController.DisabledFontColor;
		}


        // Flip Flop Code (if you click on the selected one you get back to the number of times you select)
        // If you click on another one, them that new one is active and the printing times sets back to 0
		public void OnAssetTagClick(object sender, System.EventArgs e)
		{
			TwoLineCheckBox button = (TwoLineCheckBox)sender;
			int individualID = (int)button.GetTag("IndividualID");
            // With individual 5 on button 0 and PrintingTimes[5] = 0: clicking button 3 turns the
            // other buttons off and selects 3, leaving the count at 0. Clicking 3 again while it
            // is on sets PrintingTimes[5] = 3.
            if (_printingTimes.ContainsKey(individualID))
			{
				// Reset all other buttons and session variables
				foreach(TwoLineCheckBox currentButton in _itemsTagButtons[individualID])
				{
					if (currentButton != button)
					{
						currentButton.IsOn = false;
						currentButton.Checked = false;
						currentButton.BackColor = Theme.ColorController.InferredBackColor;
					}
				}

				// check for reg press
				if(!button.IsOn)
				{
					button.IsOn = true;
					button.Checked = true;
					button.BackColor = Theme.ColorController.InferredSelectedColor;
				}
                else _printingTimes[individualID] = int.Parse(button.Text);
			}
			else
			{
                // Reached when the entry was cleared after the buttons were made. The count then
                // comes straight from the clicked button's text.
                _printingTimes.Add((int)button.GetTag("IndividualID"), int.Parse(button.Text));
			}
		}

		/// <summary>
		/// Searches the controller's current household dataset linearly and returns null when no
		/// row matches.
		/// </summary>
		public DataRow GetIndividualRow(int individualID)
		{
			foreach (DataRow row in _appController.CurrentHouseholdDS.INDIVIDUAL.Rows)
			{
				if ((int)row["individual_id"] == individualID) return row;
			}
			return null;
		}
		/// <summary>
		/// Returns the shared static table itself, not a copy. It maps each selectable assignment
		/// button to its CheckInForEdit, so changes made by callers are seen here.
		/// </summary>
		public static Hashtable CheckedIns
		{
			get
			{
				return _checkedIns;
			}
		}

        /// <summary>
        /// Shared static map from individual id to the chosen print count. It is the same object
        /// the click handlers update.
        /// </summary>
        public static Dictionary<int, int> PrintingTimes
        {
			get
			{
                return _printingTimes;
			}
		}
		
		/// <summary>
		/// Creates a checkin item filled out with the individuals activities.
		/// </summary>
		private CheckInItem CreateCheckInItem(IndividualHouseholdSearch.INDIVIDUALRow individual, CheckinsForIndividual2 checkins)
		{
			CheckInItem item = new CheckInItem();
			item.TopText = GetName(individual);
			item.BottomText = GetBirthdayInfo(individual);
			item.ControlSource = GetAssignments(individual, checkins);
			// The text and control source are assigned before binding so the binding uses them.
			item.DoControlBinding();

			return item;
		}

		private CheckInItem CreatePrintingItem(IndividualHouseholdSearch.INDIVIDUALRow individual)
		{
			CheckInItem item = new CheckInItem();
			// Six columns of 58x58 cells match the six asset tag buttons that GetPrintingItems
			// creates, each 58x58.
			item.NumOfColumns = 6;
			item.ContainedControlSize = new Size(58, 58);
			item.ShouldAjustView = false;
			item.TopText = GetName(individual);
			item.BottomText = GetBirthdayInfo(individual);
			item.ControlSource = GetPrintingItems(individual.INDIVIDUAL_ID);
			// OnAssetTagClick uses this registration to find an individual's sibling buttons. A
			// second row with the same individual id makes Add throw.
			_itemsTagButtons.Add(individual.INDIVIDUAL_ID, item.ControlSource);
			
			item.DoControlBinding();
			
			return item;
		}

		private IList GetPrintingItems(int individualID)
		{
			IList items = new ArrayList();
            // With asset tagging off the list is empty, so the item shows no buttons and nothing
            // seeds PrintingTimes.
            if (ScanningController.IsAssetOn)
			{
				for (int i=0; i <= 5 ; i++)
				{
					TwoLineCheckBox button = CreateAssetTagButton(i, individualID);
					items.Add(button);
				}
			}

			return items;
		}

		/// <summary>
		/// Items without any assignment button are dropped. When fetchVisitors is true, visitors go
		/// into the caller's visitors list; otherwise they stay in the returned list.
		/// </summary>
		private IList FillIndividuals(IndividualHouseholdSearch data, IList visitors, bool fetchVisitors, int householdId)
		{
			// clear out this screens resources before the next use
			_checkedIns.Clear();
			_printingTimes.Clear();

			IList items = new ArrayList();

			// The fetched check-in data is stored on the controller and shared by every item built
			// in this pass.
			_appController.LastCheckin = FetchCheckins(BuildIndividualIds(data, householdId));

			if(_appController.LastCheckin != null)
			{
				try
				{
					foreach(IndividualHouseholdSearch.INDIVIDUALRow individual in data.INDIVIDUAL.Rows)
					{
						if (individual.HOUSEHOLD_ID == householdId)
						{

						CheckInItem item = CreateCheckInItem(individual, _appController.LastCheckin);
						if(HasAssignment(item))
						{
							if(individual.HOUSEHOLD_MEMBER_TYPE_ID == (int)HouseholdMemberType.Visitor && fetchVisitors )
							{
								visitors.Add(item);
							}
							else
							{
							items.Add(item);
							}
						}
						}

					}
				}
				catch(System.Exception exc)
				{
					_appController.handleException(exc, _appController.CurrentForm);
				}
			}

			return items;
		}

		/// <summary>
		/// Same flow as the household overload, over every individual row and the ids of all of
		/// them.
		/// </summary>
		private IList FillIndividuals(IndividualHouseholdSearch data, IList visitors, bool fetchVisitors)
		{
			// clear out this screens resources before the next use
			_checkedIns.Clear();
			_printingTimes.Clear();

			IList items = new ArrayList();

			_appController.LastCheckin = FetchCheckins(BuildIndividualIds(data));

			if(_appController.LastCheckin != null)
			{
				try
				{
					foreach(IndividualHouseholdSearch.INDIVIDUALRow individual in data.INDIVIDUAL.Rows)
					{
						CheckInItem item = CreateCheckInItem(individual, _appController.LastCheckin);
						if(HasAssignment(item))
						{
							if(individual.HOUSEHOLD_MEMBER_TYPE_ID == (int)HouseholdMemberType.Visitor && fetchVisitors )
							{
								visitors.Add(item);
							}
							else
							{
							items.Add(item);
							}
						}
					}
				}
				catch(System.Exception exc)
				{
					_appController.handleException(exc, _appController.CurrentForm);
				}
			}

			return items;
		}

		/// <summary>
		/// A null or empty control source means GetAssignments found no displayable assignment.
		/// </summary>
		private bool HasAssignment(CheckInItem item)
		{
			return item.ControlSource != null && item.ControlSource.Count > 0;
		}

		/// <summary>
		/// Example: ids 12, 15 and 20 give "12,15,20". Trim removes the trailing comma, and no rows
		/// give an empty string.
		/// </summary>
		private string BuildIndividualIds(IndividualHouseholdSearch household)
		{
			StringBuilder ids = new StringBuilder();

			DataRowCollection rows = household.INDIVIDUAL.Rows;

			foreach (IndividualHouseholdSearch.INDIVIDUALRow individual in  rows)
			{
				ids.Append(individual.INDIVIDUAL_ID.ToString()).Append(',');
			}

			return ids.ToString().Trim(',');
		}

		/// <summary>
		/// Like the overload above, but it skips rows from other households, so the id list matches
		/// the rows that FillIndividuals keeps.
		/// </summary>
		private string BuildIndividualIds(IndividualHouseholdSearch household, int householdId)
		{
			StringBuilder ids = new StringBuilder();

			DataRowCollection rows = household.INDIVIDUAL.Rows;

			foreach (IndividualHouseholdSearch.INDIVIDUALRow individual in  rows)
			{
				if (individual.HOUSEHOLD_ID == householdId)
				{
					ids.Append(individual.INDIVIDUAL_ID.ToString()).Append(',');
				}
			}

			return ids.ToString().Trim(',');
		}
		
		/// <summary>
		/// Resets the scanning status flags, then turns each distinct activity instance into a
		/// button. An instance whose check-in window has ended raises IsExpired and yields no
		/// button.
		/// </summary>
		private IList GetAssignments(IndividualHouseholdSearch.INDIVIDUALRow individual, CheckinsForIndividual2 checkins)
		{
			IndividualActivities ia = new IndividualActivities(this._appController, individual);
			ia.CheckinsForIndividualDS = checkins;

			IList items = new ArrayList();

			ICollection rows = RemoveDuplicatedInstance(checkins.Tables["ACTIVE_CHECKIN"].Rows);

			ScanningController.IsNoPersonFound = false;
			ScanningController.IsExpired = false;
			ScanningController.IsNoRegistered = false;

			foreach (DataRow dr in rows)
			{
				if (HasExpired(dr))
				{
					ScanningController.IsNoRegistered = false;
					ScanningController.IsNoPersonFound = false;
					ScanningController.IsExpired = true;
					continue; 
				}

				// A null detail means this individual has no matching assignment for the row, so
				// no button is made.
				CheckInForEdit detail = ia.FindActivityDetailForSelfCheckin(dr);
				if(detail != null)
				{
					bool isParticipant = detail.IndividualTypeId == (int)IndividualTypeGroupType.Participant;
					TwoLineCheckBox hhb = this.CreateSelfCheckInButton(detail.IsCheckedIn, isParticipant);
					hhb.TopLabelText = ControlUtilities.FitText((string)dr["ACTIVITY_NAME"], hhb, null);
					// START_DATE_TIME is stored as text and must parse as a DateTime, or the
					// exception reaches the caller's handler.
					DateTime start = DateTime.Parse((string)dr["START_DATE_TIME"]);
					hhb.BottomLabelText = start.ToString(_appController.ShortTimePattern);

					DataRow[] detailRows = checkins.Tables["ACTIVE_DETAIL_CHECKIN"].Select("ACTIVITY_DETAIL_ID = " + detail.ActivityDetailId.ToString());
					// A button is kept only when a detail row with the same ACTIVITY_DETAIL_ID
					// exists to supply its label.
					if (detailRows.Length > 0)
					{
						hhb.Text = ControlUtilities.FitText((string)detailRows[0]["ACTIVITY_DETAIL_NAME"], hhb, null);
						if (!detail.IsCheckedIn)
						{
							// Only assignments that are not yet checked in become selectable
							// entries. Buttons for assignments already checked in only mark that a
							// checked-in item exists.
							CheckedIns[hhb] = detail;
							// Directly link to reference, performs better than returning HashTable each loop.
							detail.ActiveCheckinButton = hhb;
						}
						else
							ScanningController.HasCheckedinItem = true;

						items.Add(hhb);
					}
				}
			}
			return items;
		}
		
		/// <summary>
		/// END_CHECKIN is parsed from text. A current local time equal to the end time does not
		/// count as expired.
		/// </summary>
		private bool HasExpired(DataRow dr)
    {
      DateTime dtEndCheckin = DateTime.Parse((String) dr["END_CHECKIN"]);
      return this._appController.GetCurrentLocalTime() > dtEndCheckin; 
    }

		/// <summary>
		/// True when INDIVIDUAL_INSTANCE holds at least one row for both this individual and this
		/// instance.
		/// </summary>
		private bool IsCheckedIn(int individualId, int activityInstanceId, CheckinsForIndividual2 checkins)
		{
			string filter = "INDIVIDUAL_ID = " + individualId.ToString() + " AND ACTIVITY_INSTANCE_ID = " + activityInstanceId.ToString();
			return checkins.INDIVIDUAL_INSTANCE.Select(filter).Length > 0; 
		}

		/// <summary>
		/// Creates a string appropriate for displaying and giving the users the 
		/// details of the individuals age and (if applicable) month and day of birth.
		/// </summary>
		private string GetBirthdayInfo(IndividualHouseholdSearch.INDIVIDUALRow individual)
		{
			string strToReturn = "Age: Unknown";

			// No Date of birth has been provided.
			if(individual.IsDATE_OF_BIRTHNull())
			{
				return strToReturn;
			}

			try
			{
				DateTime dateOfBirth = DateTime.Parse(individual.DATE_OF_BIRTH);

				AgeHelper ageHelper = new AgeHelper(this._appController);
				strToReturn = ageHelper.AgeString(dateOfBirth) + " (" + dateOfBirth.ToString(_appController.MonthDayPattern) + ")";

			}
			catch (Exception)
			{
			}

			return strToReturn;
		}

		/// <summary>
		/// Reads the shared static table, so it reflects all selectable buttons on the current
		/// screen, not only the clicked one.
		/// </summary>
		private bool HasAtleastOneCheckin()
		{
			if(_checkedIns != null && _checkedIns.Count > 0)
			{
				foreach(CheckInForEdit che in _checkedIns.Values)
				{
					if(che.IsCheckedIn == true)
					{
						return true;
					}
				}
			}
			return false;
		}

        /// <summary>
        /// Removes the duplicated instance.
        /// </summary>
        /// <param name="rows">The rows.</param>
        /// <returns></returns>
        private ICollection RemoveDuplicatedInstance(DataRowCollection rows)
        {
            IList validInstanceRows = new ArrayList();

            Hashtable instanceIds = new Hashtable();
            foreach (DataRow row in rows)
            {
                object instanceId = row["ACTIVITY_INSTANCE_ID"];
                if (!instanceIds.ContainsKey(instanceId))
                {
                    validInstanceRows.Add(row);
                    instanceIds.Add(instanceId, null);
                }
            }

            return validInstanceRows;
        }

		#region Data Members

		/// <summary>
		/// Static, so it is shared by every factory instance and cleared at the start of each
		/// FillIndividuals call.
		/// </summary>
		private static Hashtable _checkedIns = new Hashtable();
        /// <summary>
        /// Maps individual id to the selected print count. Entries are seeded at 0 by
        /// CreateAssetTagButton and cleared together with _checkedIns.
        /// </summary>
        private static Dictionary<int, int> _printingTimes = new Dictionary<int, int>();
		

		private AppController _appController = null;

		/// <summary>
		/// Per-instance map from individual id to that individual's asset tag buttons. It is
		/// rebuilt on each public CreatePrintingItem call.
		/// </summary>
		private Dictionary<int, IList> _itemsTagButtons = new Dictionary<int, IList>();

		/// <summary>
		/// Supplies the checkedInBox, ckbStaff and checkMark images from the ActivitySelectionForm
		/// resources.
		/// </summary>
		private System.Resources.ResourceManager _resource = new System.Resources.ResourceManager(typeof(ActivitySelectionForm));
		#endregion
	}
}
