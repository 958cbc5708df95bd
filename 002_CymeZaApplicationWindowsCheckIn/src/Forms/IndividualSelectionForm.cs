/*
 * Shows the households found by the last kiosk search and the members of the chosen household, and
 * passes the selected members on to activity selection. Setting HouseholdDataSet copies the
 * household rows into an array, selects the first one and rebuilds both button panels. Households
 * are shown six per page; while a fetched page is full, the next-page button asks the people
 * service for more rows and merges them into the same data set. Member buttons are laid out twelve
 * per screen in a tall inner panel, and the member arrows move it up and down. Next and Rapid
 * Check-in build two filtered data sets from the current household and hand them to the activity
 * selection form.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using SwitchKioskControls;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.Forms;
using CymeZa.Application.Windows.CheckIn.PeopleData;
using IndividualHouseholdSearch=CymeZa.Application.Windows.CheckIn.PeopleData.IndividualHouseholdSearch;
using AppController=CymeZa.Application.Windows.CheckIn.Classes.AppController;
using ColorController=CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController;

namespace CymeZa.Application.Windows.CheckIn.Forms
{
	public class IndividualSelectionForm : BaseForm
	{
		private System.Windows.Forms.Panel householdPanel;
		private System.Windows.Forms.Panel individualPanel;
		private System.Windows.Forms.Button nextButton;
		private System.Windows.Forms.Button prevHouseholdsButton;
		private System.Windows.Forms.Button nextHouseholdsButton;
		private System.Windows.Forms.Button previousPeopleButton;
		private System.Windows.Forms.Button nextPeopleButton;
		private System.Windows.Forms.Label errorMessageLabel;
		protected System.Windows.Forms.Button addNewHouseholdButton;
		protected System.Windows.Forms.Button addIndividualButton;
		protected System.Windows.Forms.Button addOneTimeVisitorButton;
		internal SwitchKioskControls.TwoLineCheckBox showOneTimeVisitorButton;
		private System.Windows.Forms.Panel individualScrollPanel;
		/// <summary>
		/// Search results this form pages through; the row array and each household button come
		/// from this data set.
		/// </summary>
		private IndividualHouseholdSearch _householdDataSet;
		/// <summary>
		/// Snapshot of the HOUSEHOLD rows in table order, used for page arithmetic; it is rebuilt
		/// whenever the data set is replaced or merged.
		/// </summary>
		private IndividualHouseholdSearch.HOUSEHOLDRow[] _householdRows;
		/// <summary>
		/// Household whose members are listed; it is always set to the first row of a page when
		/// paging and to the clicked row on selection.
		/// </summary>
		private IndividualHouseholdSearch.HOUSEHOLDRow _currentHouseholdRow;
		/// <summary>
		/// Households per page. Several methods also use the literal 6 for the same purpose, so
		/// changing the page size means changing them together.
		/// </summary>
		private static int _rangeSize=6;
		private System.Windows.Forms.Button btnRapidCheckIn;
		private System.ComponentModel.Container components = null;
	    /// <summary>
	    /// Current household buttons keyed "household0" to "household5"; since keys have one digit,
	    /// sorted order matches slot order, which householdButton_Click relies on.
	    /// </summary>
	    private SortedList _householdControls = new SortedList();
	    /// <summary>
	    /// Current member buttons keyed "individual" plus their creation number; the key stays
	    /// fixed even after the button's Name is changed to the member id.
	    /// </summary>
	    private SortedList _individualControls = new SortedList();
	
	    /// <summary>
	    /// Zero-based index of the last page of households, recomputed by setHouseholdButtons from
	    /// the row count.
	    /// </summary>
	    private int _householdRangeSize = 0;
		/// <summary>
		/// Zero-based index of the household page on screen; row index of a page's first household
		/// is this times six.
		/// </summary>
		private int _currentHouseholdRange = 0;
		/// <summary>
		/// True when the last fetch filled a page exactly, so the service may hold more matches and
		/// the next-page button stays enabled.
		/// </summary>
		private bool _extendScroll = false;
	
		public IndividualSelectionForm(AppController anAppController)
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			AppController = anAppController;
			// Starts the member list scrolled to its first screen.
			individualScrollPanel.Top = 0;
		}

	    /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed disposal releases the designer's component container.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
	
		public IndividualHouseholdSearch HouseholdDataSet
		{
			get	{	return _householdDataSet; }
			set
			{
				try
				{
					_householdDataSet = value;
					// Rows are copied out so pages can be indexed directly; with zero rows,
					// indexing [0] below throws and the catch reports it.
					_householdRows = new IndividualHouseholdSearch.HOUSEHOLDRow[_householdDataSet.HOUSEHOLD.Rows.Count];
					_householdDataSet.HOUSEHOLD.Rows.CopyTo(_householdRows, 0);
					_currentHouseholdRow = _householdRows[0];
					_currentHouseholdRange = 0;
					_extendScroll = false;
					// A count of 6, 12, 18 and so on means the last page is full, so more rows are
					// allowed to be requested.
					if (_householdDataSet.HOUSEHOLD.Rows.Count % 6 == 0)
					{
						// Need to extend scroll:
						_extendScroll = true;
					}
					resetHouseholdButtons();
				}
				catch (Exception ex)
				{
					AppController.handleException(ex, this);
				}
			}
		}
	
		/// <summary>
		/// Builds a standalone data set holding only the current household and all its member rows,
		/// for the add-member and add-visitor forms.
		/// </summary>
		private IndividualHouseholdSearch householdFromCurrentHousehold()
		{
			try
			{
				IndividualHouseholdSearch retVal;
				retVal = new IndividualHouseholdSearch();
				// Constraint checking is turned off so rows can be imported into the new data set
				// one table at a time.
				retVal.EnforceConstraints = false;
				retVal.HOUSEHOLD.ImportRow(_currentHouseholdRow);
				foreach (IndividualHouseholdSearch.INDIVIDUALRow individual in _currentHouseholdRow.GetINDIVIDUALRows())
				{
					retVal.INDIVIDUAL.ImportRow(individual);
				}
				return retVal;
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this);
				return null;
			}
				
		}

		/// <summary>
		/// Requests households from the people service with the method of the last search and
		/// merges any result into HouseholdDataSet, returning the number of households the service
		/// sent back.
		/// </summary>
		private int fetchMoreHouseholds()
		{
			PeopleDataService people = AppController.PeopleSoap;
			IndividualHouseholdSearch householdDataSet = new IndividualHouseholdSearch();
			string searchValue = AppController.SearchForm.LastSearch;
			Debug.WriteLine(_currentHouseholdRange, "current range");
			// Row limit passed to the service, derived from the page on screen; on page 0 it is 6,
			// on page 2 it is 18.
			int MaxRange = (_currentHouseholdRange + 1) * 6;

			switch (AppController.CurrentSearchMethod)
			{
				case AppController.SearchMethod.Phone:
					householdDataSet = people.FetchIndividualHouseholdSearchForPhone(searchValue, AppController.ChurchId, MaxRange, AppController.CheckInMachineId);
					break;
				case AppController.SearchMethod.BarCode:
					householdDataSet = people.FetchIndividualHouseholdSearchForBarCode(searchValue, AppController.ReturnAllHsdMembers, AppController.ChurchId, MaxRange, AppController.CheckInMachineId);
					break;
				case AppController.SearchMethod.ConfirmationCode:
					householdDataSet = people.FetchIndividualHouseholdSearchForConfirmationCode(searchValue, AppController.ReturnAllHsdMembers, AppController.ChurchId, MaxRange, AppController.CheckInMachineId);
					break;
				default:
					householdDataSet = people.FetchIndividualHouseholdSearch(searchValue, AppController.ReturnAllHsdMembers, AppController.ChurchId, MaxRange, AppController.CheckInMachineId);
					break;
			}



			if (householdDataSet.HOUSEHOLD.Rows.Count > 0)
			{
				// Merging keeps the existing rows and adds the fetched ones, after which the row
				// array is rebuilt so new rows can be paged to.
				this.HouseholdDataSet.Merge(householdDataSet);
				_householdRows = new IndividualHouseholdSearch.HOUSEHOLDRow[_householdDataSet.HOUSEHOLD.Rows.Count];
				_householdDataSet.HOUSEHOLD.Rows.CopyTo(_householdRows, 0);
				// Returns the size of the fetched set, not the total after merging; the caller
				// compares it with six.
				return householdDataSet.HOUSEHOLD.Rows.Count;
			}
			else
				return 0;
		}
		
		/// <summary>
		/// Creates up to six household buttons for the current page, sets the paging buttons'
		/// enabled state and colour, and checks the button of the current household.
		/// </summary>
		private void setHouseholdButtons()
		{
			try
			{
				// The panel is hidden while buttons are built and shown again once at least one
				// button exists.
				householdPanel.Visible = false;
			    nextHouseholdsButton.Enabled = false;
				prevHouseholdsButton.Enabled = false;
			
				int displayCount = _householdRows.Length;
				if (displayCount <= 6 && _currentHouseholdRange > 0)
				{
					// Odd case, but reset the id used as the index by fetchMoreHouseholds to 0 when this happens
					_currentHouseholdRange = 0;
				}

				// With more than one page, the last page index is count/6, minus one when the
				// count divides evenly. For 14 rows it is 2, pages 0 and 1 show six and page 2
				// shows 14 % 6 = 2; for 12 rows it is 1 and page 1 shows six.
				if (displayCount > 6)
				{
					_householdRangeSize = displayCount/_rangeSize;
					if (displayCount % _rangeSize == 0) _householdRangeSize--;
					if (_currentHouseholdRange < _householdRangeSize)
					{
						displayCount = 6;
						nextHouseholdsButton.Enabled = true;
					}
					else
					{
						displayCount %= _rangeSize;
						if (displayCount == 0) displayCount = 6;
						nextHouseholdsButton.Enabled = false;
					}
				
					if (_currentHouseholdRange > 0)
						prevHouseholdsButton.Enabled = true;
					else
						prevHouseholdsButton.Enabled = false;
				}
			
				// On the last page, a full last fetch still lets the user ask the service for
				// more.
				if (!nextHouseholdsButton.Enabled && _extendScroll)
				{
					nextHouseholdsButton.Enabled = true;
				}
			
				// Set the color of the next and previous household buttons based on their enabled state
				if (nextHouseholdsButton.Enabled)
					nextHouseholdsButton.BackColor = SystemColors.Control;
				else
					nextHouseholdsButton.BackColor = SystemColors.ControlDark;
				if (prevHouseholdsButton.Enabled)
					prevHouseholdsButton.BackColor = SystemColors.Control;
				else
					prevHouseholdsButton.BackColor = SystemColors.ControlDark;
			
				// i is the absolute row index and j the slot on the page; page 1 starts at row 6.
				int i = _rangeSize * _currentHouseholdRange;
				DateTime threeMonths = AppController.GetCurrentLocalTime().AddMonths(-3);
				
				for (int j = 0; j < displayCount; j++, i++)
				{
					bool isRecent = false;
					// Households without a last activity date are never marked recent.
					if (!_householdRows[i].IsLAST_ACTIVITY_DATENull())
					{
						DateTime lastActivityDate = DateTime.Parse(_householdRows[i].LAST_ACTIVITY_DATE);
						// Activity within the past three months of local time gives the button the
						// inferred colour set.
						if (lastActivityDate >= threeMonths)
						{
							isRecent = true;
						}
					}
					
					TwoLineCheckBox householdButton = createNewHouseholdButton(j, isRecent);
					// Reference comparison with the selected row; the matching button is checked
					// and the add buttons are labelled with its name.
					if ( _householdRows[i] == _currentHouseholdRow)
					{
						householdButton.Checked = true;
						addIndividualButton.Text = "Add Individual to " + _currentHouseholdRow.HOUSEHOLD_NAME;
						addOneTimeVisitorButton.Text = "Add Visitor to " + _currentHouseholdRow.HOUSEHOLD_NAME;
					}
					householdButton.TopLabelText = _householdRows[i].HOUSEHOLD_NAME;
					string lastName=null;
					if (!_householdRows[i].IsHOUSEHOLD_SORT_NAMENull())
					{
						lastName = _householdRows[i].HOUSEHOLD_SORT_NAME;
					}

					// Lists members who are not type 101, using the goes-by name before the first
					// name and appending a last name only when it differs, ignoring case, from the
					// household sort name. With sort name Lee and members Ann Lee and Bob Kim the
					// text is "Ann, Bob Kim".
					string nameList = "";
					foreach (IndividualHouseholdSearch.INDIVIDUALRow individual in _householdRows[i].GetINDIVIDUALRows())
					{
						if (individual.HOUSEHOLD_MEMBER_TYPE_ID != 101) //i.e., not a visitor
						{
							string individualLastName="";
							if (lastName!=null && !individual.LAST_NAME.ToUpper().Equals(lastName.ToUpper()))
							{
								individualLastName = " " + individual.LAST_NAME;
							}
							if (!individual.IsGOES_BYNull() && individual.GOES_BY.Length > 0)
							{
								nameList += individual.GOES_BY + individualLastName + ", ";
							}
							else if (individual.IsFIRST_NAMENull())
							{
								nameList += "<unknown> "+ individualLastName + ", ";
							}
							else
							{
								nameList += individual.FIRST_NAME + individualLastName + ", ";
							}
						}
					}
					// Drops the trailing ", " left by the last member; an empty list stays empty.
					if (nameList.Length > 2)
						nameList = nameList.Substring(0, nameList.Length - 2);
					householdButton.BottomLabelText = nameList;
					householdPanel.Visible = true;
				}
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this);
			}
		}
		
		/// <summary>
		/// Creates a household button for page slot buttonNo with recent or standard colours, wires
		/// its click, registers it under "household" plus the slot, and adds it to the household
		/// panel.
		/// </summary>
		private TwoLineCheckBox createNewHouseholdButton(int buttonNo, bool isRecent)
		{
			TwoLineCheckBox newButton= new TwoLineCheckBox();
			try
			{
				newButton.Appearance = Appearance.Button;
				if (isRecent)
				{
					newButton.UnSelectedBackColor = ColorController.InferredBackColor;
					newButton.SelectedBackColor = ColorController.InferredSelectedColor;
					newButton.TopFontColor = ColorController.InferredFontColor;
					newButton.BottomFontColor = ColorController.InferredFontColor;
	                
					newButton.ForeColor = ColorController.InferredFontColor;
				}
				else
				{
					newButton.UnSelectedBackColor = ColorController.StandardBackColor;
					newButton.SelectedBackColor = ColorController.StandardSelectedColor;
					newButton.TopFontColor = ColorController.StandardFontColor;
					newButton.BottomFontColor = ColorController.StandardFontColor;

					newButton.ForeColor = ColorController.StandardFontColor;
				}
				// Each button gets its own font objects; disposeButtons disposes them with the
				// button.
				newButton.BottomLabelFont = new Font("Microsoft Sans Serif", ScalingUtility.GetScaledFontSize( 8.25F), FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
				newButton.BottomLabelTextAlign = ContentAlignment.TopLeft;
				// Buttons are 58 high on a 62 pitch, so slot 5 sits at y = 4 + 310 = 314.
				newButton.Location = new Point(2, 4 + 62*buttonNo);
				newButton.Name = "household" + buttonNo;
				newButton.Size = new Size(400, 58);
				newButton.TopLabelFont = new Font("Microsoft Sans Serif", ScalingUtility.GetScaledFontSize(8.25F), FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
				newButton.TopLabelTextAlign = ContentAlignment.MiddleLeft;
				newButton.TabStop = false;
				newButton.Click +=new EventHandler(householdButton_Click);
				ApplyScaling(newButton);
                
				// SortedList.Add throws on a duplicate key, so the list must be cleared before a
				// page is rebuilt.
				_householdControls.Add(newButton.Name, newButton);
				householdPanel.Controls.Add(newButton);
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this, "newButton: " + newButton.Name);
			}
			return newButton;
		}
		
		/// <summary>
		/// Rebuilds the household page and then the member list, so both panels follow any change
		/// of page or current household.
		/// </summary>
		private void resetHouseholdButtons()
		{
			try
			{
				householdPanel.Visible = false;
				// Buttons are detached from the panel before disposal, and the list is cleared so
				// new keys do not collide.
				householdPanel.Controls.Clear();
				disposeButtons(_householdControls);
				_householdControls.Clear();
				setHouseholdButtons();
				resetIndividualButtons();
				householdPanel.Visible = true;
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this);
			}
		}
	
		/// <summary>
		/// Moves to the next household page, first fetching from the service when the last page was
		/// full. It selects the first household on the new page.
		/// </summary>
		private void nextHouseholdsButton_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				if (_extendScroll)
				{
					int newRows = fetchMoreHouseholds();
					// A full fetch of six keeps extension on; fewer means the service has no more
					// beyond these rows.
					if (newRows == 6)
					{
						_extendScroll = true;
						_householdRangeSize++;
					}
					else
					{
						_extendScroll = false;
					}
					if (newRows != 0)
					{
						// The page index is incremented before the multiply, so going from page 0
						// selects row 6.
						_currentHouseholdRow = _householdRows[++_currentHouseholdRange * _rangeSize];
					}
					else
					{
						// With nothing new the page does not change, and the message reports that
						// every match is loaded.
						errorMessageLabel.Text = "      All Matches found.";
						errorMessageLabel.Visible = true;
					}				
				}
				else
				{
					_currentHouseholdRow = _householdRows[++_currentHouseholdRange *_rangeSize];
				}
				resetHouseholdButtons();
		
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this);
			}
		}
	
		/// <summary>
		/// Moves back one page and selects its first household; the button is only enabled when the
		/// page index is above 0.
		/// </summary>
		private void prevHouseholdsButton_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				_currentHouseholdRow = _householdRows[--_currentHouseholdRange *_rangeSize];
				resetHouseholdButtons();
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this);
			}
		}
	
		/// <summary>
		/// Checks the clicked household button and unchecks the rest, makes its row current and
		/// rebuilds the member list.
		/// </summary>
		private void householdButton_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
		
				IEnumerator householdsEnum = _householdControls.Values.GetEnumerator();
				int i = 0;
				while (householdsEnum.MoveNext())
				{
					TwoLineCheckBox button = (TwoLineCheckBox) householdsEnum.Current;
					if (button.Equals(sender))
					{
						button.Checked = true;
						// i is the button's position in the sorted key list, which equals its slot
						// because keys have one digit.
						_currentHouseholdRow = _householdRows[i + (_currentHouseholdRange * _rangeSize)];
						addIndividualButton.Text = "Add Individual to " + _currentHouseholdRow["household_name"];
						addOneTimeVisitorButton.Text = "Add Visitor to " + _currentHouseholdRow["household_name"];
					}
					else if (!button.Equals(sender))
					{
						if (button.Checked)
						{
							button.Checked = false;
						}
					}
					i++;
				}
		
				resetIndividualButtons();
		
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this);
			}
		}
	
		/// <summary>
		/// Creates a member button for each member of the current household, skipping type 101
		/// members unless the visitor toggle is checked, then sizes the scroll panel for the number
		/// of screens needed.
		/// </summary>
		private void setIndividualButtons()
		{
			try
			{
				nextPeopleButton.Enabled = false;
				previousPeopleButton.Enabled = false;
		
				individualScrollPanel.Top = 0;
		
				individualPanel.Visible = false;
		
				int i = 0;
				// The visitor toggle is shown only when the household has at least one visitor.
				showOneTimeVisitorButton.Visible = false;
				string lastName=null;
				if (!_currentHouseholdRow.IsHOUSEHOLD_SORT_NAMENull())
				{
					lastName = _currentHouseholdRow.HOUSEHOLD_SORT_NAME;
				}
				foreach (IndividualHouseholdSearch.INDIVIDUALRow individual in _currentHouseholdRow.GetINDIVIDUALRows())
				{
					bool isVisitor = false;
					if (individual.HOUSEHOLD_MEMBER_TYPE_ID == 101)
					{
						isVisitor = true;
						showOneTimeVisitorButton.Visible = true;
					}
					if (!isVisitor || showOneTimeVisitorButton.Checked)
					{

						// i counts only buttons actually created, so hidden visitors leave no gaps
						// in the grid.
						TwoLineCheckBox newButton = createNewIndividualButton(i++);
                        // Renamed after registration: the list key keeps the "individual" form,
                        // while the Name carries the member id that selection and check-in match
                        // on.
                        newButton.Name = "i" + individual.INDIVIDUAL_ID;

						string labelText="";
						// Label is the first name, then the quoted goes-by name, the last name if
						// it differs from the sort name, and the suffix. Robert, goes by Bob, Kim,
						// Jr in household Lee gives Robert "Bob" Kim, Jr.
						if (individual.IsFIRST_NAMENull() && individual.IsGOES_BYNull())
						{
                            labelText = "<unknown>";
                        }
						if (!individual.IsFIRST_NAMENull()
											  && individual.FIRST_NAME.Length > 0)
						{
							labelText=individual.FIRST_NAME;
						}
						if (!individual.IsGOES_BYNull() && individual.GOES_BY.Length > 0)
						{
							if (labelText.Length>0)
							{ 
								labelText+=" ";
							}
							labelText+= "\"" + individual.GOES_BY + "\"";
						}
						if (lastName!=null && !individual.LAST_NAME.ToUpper().Equals(lastName.ToUpper()))
						{
							labelText+= " " + individual.LAST_NAME;
						}
						if (!individual.IsSUFFIXNull() && individual.SUFFIX.Length > 0)
						{
							labelText+= ", " + individual.SUFFIX;
						}
						newButton.TopLabelText = labelText;
						if (individual.IsDATE_OF_BIRTHNull())
						{
							newButton.BottomLabelText = "Age: Unknown";
						}
						else
						{
							DateTime dateOfBirth = DateTime.Parse(individual.DATE_OF_BIRTH);
							newButton.BottomLabelText = AgeString(dateOfBirth) + "          DOB: " + dateOfBirth.ToString(AppController.MonthDayPattern);
						}
					}
				}
		
				// More than twelve buttons need more than one screen; 13 buttons give sets = 12 /
				// 12 + 1 = 2, a panel height of 752 times the height scale.
				if (_individualControls.Count > 12)
				{
					nextPeopleButton.Enabled = true;
					int sets = ((_individualControls.Count - 1) / 12) + 1;
                    individualScrollPanel.Height = (int)(sets * 376 * ScalingUtility.GetScreenHeightScale());
				}
				else
				{
					nextPeopleButton.Enabled = false;
                    individualScrollPanel.Height = (int)(376 * ScalingUtility.GetScreenHeightScale());
				}
				previousPeopleButton.Enabled = false;
				individualPanel.Visible = true;
				setIndividualArrowColor();
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this);
			}
		}
	
		/// <summary>
		/// Creates a member button in the grid position for buttonNo and adds it to the scroll
		/// panel and the member list.
		/// </summary>
		private TwoLineCheckBox createNewIndividualButton(int buttonNo)
		{
			TwoLineCheckBox newButton = new TwoLineCheckBox();
			try
			{
				newButton.Appearance = Appearance.Button;
				{
					newButton.UnSelectedBackColor = ColorController.StandardBackColor;
					newButton.SelectedBackColor = ColorController.StandardSelectedColor;

					newButton.ForeColor = ColorController.StandardFontColor;
					newButton.TopFontColor = ColorController.StandardFontColor;
					newButton.BottomFontColor = ColorController.StandardFontColor;

				}
				newButton.BottomLabelFont = new Font("Microsoft Sans Serif", ScalingUtility.GetScaledFontSize(8.25F), FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
				newButton.BottomLabelTextAlign = ContentAlignment.BottomCenter;

				// Twelve buttons per screen in two columns of six: the first six of each twelve
				// sit at x = 2, the rest at x = 166. Button 13 lands on screen 1, left column, row
				// 1, at y = 4 + 372 + 62 = 438.
				int yoffset = buttonNo/12;
				int xoffset = 2;
				if (!((buttonNo % 12) < 6))
				{
					xoffset = 166;
				}
								
				int topOfColumn = 4 + (yoffset) * 372;
				topOfColumn +=  62 * (buttonNo % 6);
				newButton.Location = new Point(xoffset, topOfColumn);
				newButton.Name = "individual" + buttonNo;
				newButton.Size = new Size(160, 58);
				newButton.TopLabelFont = new Font("Microsoft Sans Serif", ScalingUtility.GetScaledFontSize( 8.25F), FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
				newButton.TopLabelTextAlign = ContentAlignment.MiddleCenter;
				newButton.TabStop = false;
                ApplyScaling(newButton);
				_individualControls.Add(newButton.Name, newButton);
				individualScrollPanel.Controls.Add(newButton);
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this, "newButton: " + newButton.Name);
			}
			return newButton;
		}

		/// <summary>
		/// Scales a new control only when the form's Tag is a ScaleCheck that reports the form as
		/// scaled; any other Tag leaves it unscaled.
		/// </summary>
		private void ApplyScaling(Control control)
		{
			ScaleCheck scaleCheck = this.Tag as ScaleCheck;
			if (scaleCheck == null) return;
			if (scaleCheck.IsScaled) ScalingUtility.ScaleControl(control);
		}

		/// <summary>
		/// Fonts are read before the button is disposed and then disposed themselves, since each
		/// dynamic button was given its own font objects.
		/// </summary>
		private void disposeButtons(SortedList buttons)
		{
			foreach (TwoLineCheckBox button in buttons.Values)
			{
				Font topFont = button.TopLabelFont;
				Font bottomFont = button.BottomLabelFont;
				button.Dispose();
				if (topFont != null) topFont.Dispose();
				if (bottomFont != null) bottomFont.Dispose();
			}
		}
		
		/// <summary>
		/// Clears and disposes the current member buttons and rebuilds them for the current
		/// household.
		/// </summary>
		private void resetIndividualButtons()
		{
            try
            {
				individualPanel.Visible = false;
				individualScrollPanel.Controls.Clear();
				disposeButtons(_individualControls);
				_individualControls.Clear();
				setIndividualButtons();
				individualPanel.Visible = true;
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this);
			}
		}
		
		/// <summary>
		/// Returns the Names, that is "i" plus the member id, of every checked member button, as
		/// both key and value.
		/// </summary>
		private SortedList selectedIndividualButtons()
		{
			try
			{
				SortedList selected = new SortedList();
				IEnumerator individualEnum = _individualControls.Values.GetEnumerator();
				while (individualEnum.MoveNext())
				{
					TwoLineCheckBox individualButton = (TwoLineCheckBox) individualEnum.Current;
					if (individualButton.Checked)
						selected.Add(individualButton.Name, individualButton.Name);
				}
				return selected;
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this);
				return null;
			}
		}

		/// <summary>
		/// Rebuilding the list after the toggle changes adds or removes visitor buttons.
		/// </summary>
		private void showOneTimeVisitorButton_Click(object sender, EventArgs e)
		{
			try
			{
				resetIndividualButtons();
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this);
			}
		}
	
		private void setIndividualArrowColor()
		{
			// Set the color of the next and previous individual buttons based on their enabled state
			if (nextPeopleButton.Enabled)
				nextPeopleButton.BackColor = SystemColors.Control;
			else
				nextPeopleButton.BackColor = SystemColors.ControlDark;
			if (previousPeopleButton.Enabled)
				previousPeopleButton.BackColor = SystemColors.Control;
			else
				previousPeopleButton.BackColor = SystemColors.ControlDark;
		}
	
		/// <summary>
		/// Moves the member panel down one screen of 372 times the height scale, and disables the
		/// button once the panel is back at the top.
		/// </summary>
		private void previousPeopleButton_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			individualScrollPanel.Top = individualScrollPanel.Top + (int)(372 * ScalingUtility.GetScreenHeightScale()) ;
			if (individualScrollPanel.Top == 0)
			{
				previousPeopleButton.Enabled = false;
			}
			nextPeopleButton.Enabled = true;
			setIndividualArrowColor();
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Moves the member panel up one screen. Whether the button stays enabled is decided from
		/// the position before the move: with 20 buttons, sets is 1, the panel at top gives set 0,
		/// so the button is disabled as the second screen comes into view.
		/// </summary>
		private void nextPeopleButton_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			// The scroll panel holds only member buttons, so its control count is the member
			// button count.
			int totalCount = individualScrollPanel.Controls.Count;
			int sets = totalCount / 12;
			int scrollPos = -(individualScrollPanel.Top / 62);
			int currentSet = scrollPos / 12;
			if (currentSet < sets - 1)
				nextPeopleButton.Enabled = true;
			else
				nextPeopleButton.Enabled = false;
			individualScrollPanel.Top = individualScrollPanel.Top  - (int)(372 * ScalingUtility.GetScreenHeightScale());
			previousPeopleButton.Enabled = true;
			setIndividualArrowColor();
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Checks that at least one member is selected, then stores a data set of the household
		/// with all members on the controller and passes one with only the selected members to the
		/// activity selection form.
		/// </summary>
		private void ProceedToActivitySelectionForm()
		{
			try
			{
				errorMessageLabel.Visible = false;

				Cursor = Cursors.WaitCursor;
				// The form stays disabled after a successful hand-off and is re-enabled here only
				// when nothing is selected.
				Enabled = false;

				householdPanel.Visible = false;
				individualPanel.Visible = false;

				SortedList selectedIndividualButtons = this.selectedIndividualButtons();

				if (selectedIndividualButtons.Count < 1)
				{
					errorMessageLabel.Text = "      Please select at least one individual for check-in.";
					errorMessageLabel.Visible = true;
					Enabled = true;
				}
				else
				{
					IndividualHouseholdSearch checkInDC = new IndividualHouseholdSearch();
					checkInDC.EnforceConstraints = false;
					checkInDC.HOUSEHOLD.ImportRow(_currentHouseholdRow);
					//Explicitly filter the individuals.
					IndividualHouseholdSearch activityDC = (IndividualHouseholdSearch) checkInDC.Copy();
					foreach (IndividualHouseholdSearch.INDIVIDUALRow fetchedIndividual in _currentHouseholdRow.GetINDIVIDUALRows())
					{
						activityDC.INDIVIDUAL.ImportRow(fetchedIndividual);
						// Matching uses the "i" plus id names given to the member buttons.
						if (selectedIndividualButtons.ContainsKey("i" + fetchedIndividual.INDIVIDUAL_ID))
						{
							checkInDC.INDIVIDUAL.ImportRow(fetchedIndividual);
						}
					}
					// The visitor toggle is hidden again before leaving; setIndividualButtons
					// shows it when a household with visitors is listed.
					showOneTimeVisitorButton.Visible = false;
					AppController.CurrentHouseholdDS = activityDC;
					ActivitySelectionForm activitySelectionForm = AppController.ActivitySelectionForm;
					activitySelectionForm.HouseholdDataSet = checkInDC;
				}
				householdPanel.Visible = true;
				individualPanel.Visible = true;

				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this);
			}
		}

		private void btnRapidCheckIn_Click(object sender, EventArgs e)
		{
			// The flag is set before proceeding so the activity form knows which button was used.
			AppController.ActivitySelectionForm.IsRapidCheckIn = true;
			ProceedToActivitySelectionForm();
		}
		private void nextButton_Click(object sender, EventArgs e)
		{
			AppController.ActivitySelectionForm.IsRapidCheckIn = false;
			ProceedToActivitySelectionForm();
		}
	
		/// <summary>
		/// Opens the new household form in insert mode with the last name prefilled from the last
		/// search.
		/// </summary>
		private void addNewHouseholdButton_Click(object sender, EventArgs e)
		{
			try
			{
				NewHouseholdForm newHouseholdForm = AppController.NewHouseholdForm;
				newHouseholdForm.HouseholdDS = null;
				newHouseholdForm.IsInsert = true;
				// Text before the first comma is kept and its first letter capitalised, so "smith,
				// john" becomes "Smith".
				string lastName = AppController.SearchForm.LastSearch.Trim();
				if (lastName.Length > 0)
				{
					int commaLoc = lastName.IndexOf(",");
					if (commaLoc != -1) lastName = lastName.Substring(0, commaLoc);
					string firstLetter = lastName.Substring(0, 1);
					lastName = firstLetter.ToUpper() + lastName.Substring(1);
					newHouseholdForm.LastNameText = lastName;
				}
				else
				{
					newHouseholdForm.LastNameText = null;
				}
				// The form is given this screen as its previous form and the full search results.
				newHouseholdForm.PreviousForm = AppController.IndividualSelectionForm;
				newHouseholdForm.AllHouseholdSearchResultsDS = HouseholdDataSet;
				AppController.changeToForm(newHouseholdForm);
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this);
			}
		}
	
		/// <summary>
		/// Opens the new member form in insert mode for the current household, prefilled with the
		/// household sort name.
		/// </summary>
		private void addIndividualButton_Click(object sender, EventArgs e)
		{
			try
			{
				NewIndividualForm newIndividualForm = AppController.NewIndividualForm;
				IndividualHouseholdSearch householdDataSet = householdFromCurrentHousehold();
				if (householdDataSet.HOUSEHOLD.Rows.Count > 0)
				{
					IndividualHouseholdSearch.HOUSEHOLDRow householdRow
						= (IndividualHouseholdSearch.HOUSEHOLDRow) householdDataSet.HOUSEHOLD.Rows[0];
					newIndividualForm.LastNameText = householdRow.HOUSEHOLD_SORT_NAME;
					newIndividualForm.HouseholdDS = householdDataSet;
					newIndividualForm.IsInsert = true;
					newIndividualForm.PreviousForm = AppController.IndividualSelectionForm;
					newIndividualForm.AllHouseholdSearchResultsDS = HouseholdDataSet;
					AppController.changeToForm(newIndividualForm);
				}
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this);
			}
		}

		/// <summary>
		/// Opens the new member form as a visitor entry for the current household.
		/// </summary>
		private void addOneTimeVisitorButton_Click(object sender, EventArgs e)
		{
			try
			{
				NewIndividualForm newIndividualForm = AppController.NewIndividualForm;
				IndividualHouseholdSearch householdDataSet = householdFromCurrentHousehold();
				if (householdDataSet.HOUSEHOLD.Rows.Count > 0)
				{
					// The visitor toggle is shown and checked so visitor members are included the
					// next time the member list is rebuilt.
					showOneTimeVisitorButton.Visible = true;
					showOneTimeVisitorButton.Checked = true;
					newIndividualForm.HouseholdDS = householdDataSet;
					newIndividualForm.IsInsert = true;
					newIndividualForm.IsVisitor = true;
					newIndividualForm.AllHouseholdSearchResultsDS = HouseholdDataSet;
					newIndividualForm.PreviousForm = AppController.IndividualSelectionForm;
					AppController.changeToForm(newIndividualForm);
				}
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this);
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IndividualSelectionForm));
			this.nextButton = new System.Windows.Forms.Button();
			this.nextHouseholdsButton = new System.Windows.Forms.Button();
			this.prevHouseholdsButton = new System.Windows.Forms.Button();
			this.previousPeopleButton = new System.Windows.Forms.Button();
			this.nextPeopleButton = new System.Windows.Forms.Button();
			this.householdPanel = new System.Windows.Forms.Panel();
			this.individualPanel = new System.Windows.Forms.Panel();
			this.individualScrollPanel = new System.Windows.Forms.Panel();
			this.errorMessageLabel = new System.Windows.Forms.Label();
			this.addIndividualButton = new System.Windows.Forms.Button();
			this.addNewHouseholdButton = new System.Windows.Forms.Button();
			this.showOneTimeVisitorButton = new SwitchKioskControls.TwoLineCheckBox();
			this.addOneTimeVisitorButton = new System.Windows.Forms.Button();
			this.btnRapidCheckIn = new System.Windows.Forms.Button();
			this.individualPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// nextButton
			// 
			this.nextButton.BackColor = ColorController.ProcessBackColor;
			this.nextButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nextButton.ForeColor = ColorController.ProcessFontColor;
			this.nextButton.Location = new System.Drawing.Point(644, 20);
			this.nextButton.Name = "nextButton";
			this.nextButton.Size = new System.Drawing.Size(128, 60);
			this.nextButton.TabIndex = 10;
			this.nextButton.TabStop = false;
			this.nextButton.Text = "Next";
			this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
			// 
			// nextHouseholdsButton
			// 
			this.nextHouseholdsButton.BackColor = System.Drawing.SystemColors.Control;
			this.nextHouseholdsButton.Enabled = false;
			this.nextHouseholdsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nextHouseholdsButton.ForeColor = System.Drawing.Color.Black;
			this.nextHouseholdsButton.Image = ((System.Drawing.Image)(resources.GetObject("nextHouseholdsButton.Image")));
			this.nextHouseholdsButton.Location = new System.Drawing.Point(260, 112);
			this.nextHouseholdsButton.Name = "nextHouseholdsButton";
			this.nextHouseholdsButton.Size = new System.Drawing.Size(80, 28);
			this.nextHouseholdsButton.TabIndex = 13;
			this.nextHouseholdsButton.TabStop = false;
			this.nextHouseholdsButton.Click += new System.EventHandler(this.nextHouseholdsButton_Click);
			// 
			// prevHouseholdsButton
			// 
			this.prevHouseholdsButton.BackColor = System.Drawing.SystemColors.Control;
			this.prevHouseholdsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.prevHouseholdsButton.ForeColor = System.Drawing.Color.Black;
			this.prevHouseholdsButton.Image = ((System.Drawing.Image)(resources.GetObject("prevHouseholdsButton.Image")));
			this.prevHouseholdsButton.Location = new System.Drawing.Point(344, 112);
			this.prevHouseholdsButton.Name = "prevHouseholdsButton";
			this.prevHouseholdsButton.Size = new System.Drawing.Size(80, 28);
			this.prevHouseholdsButton.TabIndex = 14;
			this.prevHouseholdsButton.TabStop = false;
			this.prevHouseholdsButton.Click += new System.EventHandler(this.prevHouseholdsButton_Click);
			// 
			// previousPeopleButton
			// 
			this.previousPeopleButton.BackColor = System.Drawing.SystemColors.Control;
			this.previousPeopleButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.previousPeopleButton.ForeColor = System.Drawing.Color.Black;
			this.previousPeopleButton.Image = ((System.Drawing.Image)(resources.GetObject("previousPeopleButton.Image")));
			this.previousPeopleButton.Location = new System.Drawing.Point(688, 112);
			this.previousPeopleButton.Name = "previousPeopleButton";
			this.previousPeopleButton.Size = new System.Drawing.Size(78, 28);
			this.previousPeopleButton.TabIndex = 16;
			this.previousPeopleButton.TabStop = false;
			this.previousPeopleButton.Click += new System.EventHandler(this.previousPeopleButton_Click);
			// 
			// nextPeopleButton
			// 
			this.nextPeopleButton.BackColor = System.Drawing.SystemColors.Control;
			this.nextPeopleButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nextPeopleButton.ForeColor = System.Drawing.Color.Black;
			this.nextPeopleButton.Image = ((System.Drawing.Image)(resources.GetObject("nextPeopleButton.Image")));
			this.nextPeopleButton.Location = new System.Drawing.Point(606, 112);
			this.nextPeopleButton.Name = "nextPeopleButton";
			this.nextPeopleButton.Size = new System.Drawing.Size(78, 28);
			this.nextPeopleButton.TabIndex = 15;
			this.nextPeopleButton.TabStop = false;
			this.nextPeopleButton.Click += new System.EventHandler(this.nextPeopleButton_Click);
			// 
			// householdPanel
			// 
			this.householdPanel.BackColor = System.Drawing.Color.Transparent;
			this.householdPanel.Location = new System.Drawing.Point(24, 144);
			this.householdPanel.Name = "householdPanel";
			this.householdPanel.Size = new System.Drawing.Size(408, 380);
			this.householdPanel.TabIndex = 18;
			// 
			// individualPanel
			// 
			this.individualPanel.BackColor = System.Drawing.Color.Transparent;
			this.individualPanel.Controls.Add(this.individualScrollPanel);
			this.individualPanel.Location = new System.Drawing.Point(440, 144);
			this.individualPanel.Name = "individualPanel";
			this.individualPanel.Size = new System.Drawing.Size(336, 376);
			this.individualPanel.TabIndex = 19;
			// 
			// individualScrollPanel
			// 
			this.individualScrollPanel.BackColor = System.Drawing.Color.Transparent;
			this.individualScrollPanel.Location = new System.Drawing.Point(0, 0);
			this.individualScrollPanel.Name = "individualScrollPanel";
			this.individualScrollPanel.Size = new System.Drawing.Size(336, 20);
			this.individualScrollPanel.TabIndex = 0;
			// 
			// errorMessageLabel
			// 
			this.errorMessageLabel.BackColor = System.Drawing.Color.Transparent;
			this.errorMessageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.errorMessageLabel.ForeColor = ColorController.ErrorTextColor;
			this.errorMessageLabel.Image = ((System.Drawing.Image)(resources.GetObject("errorMessageLabel.Image")));
			this.errorMessageLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.errorMessageLabel.Location = new System.Drawing.Point(28, 82);
			this.errorMessageLabel.Name = "errorMessageLabel";
			this.errorMessageLabel.Size = new System.Drawing.Size(746, 26);
			this.errorMessageLabel.TabIndex = 20;
			this.errorMessageLabel.Text = "     Error:  This is an error";
			this.errorMessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.errorMessageLabel.Visible = false;
			// 
			// addIndividualButton
			// 
			this.addIndividualButton.BackColor = ColorController.StandardBackColor;
			this.addIndividualButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.addIndividualButton.ForeColor = ColorController.StandardFontColor;
			this.addIndividualButton.Location = new System.Drawing.Point(42, 20);
			this.addIndividualButton.Name = "addIndividualButton";
			this.addIndividualButton.Size = new System.Drawing.Size(144, 60);
			this.addIndividualButton.TabIndex = 21;
			this.addIndividualButton.TabStop = false;
			this.addIndividualButton.Text = "Add Individual to";
			this.addIndividualButton.Click += new System.EventHandler(this.addIndividualButton_Click);
			// 
			// addNewHouseholdButton
			// 
			this.addNewHouseholdButton.BackColor = ColorController.StandardBackColor;
			this.addNewHouseholdButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.addNewHouseholdButton.ForeColor = ColorController.StandardFontColor;
			this.addNewHouseholdButton.Location = new System.Drawing.Point(338, 20);
			this.addNewHouseholdButton.Name = "addNewHouseholdButton";
			this.addNewHouseholdButton.Size = new System.Drawing.Size(144, 60);
			this.addNewHouseholdButton.TabIndex = 22;
			this.addNewHouseholdButton.TabStop = false;
			this.addNewHouseholdButton.Text = "Add New Household";
			this.addNewHouseholdButton.Click += new System.EventHandler(this.addNewHouseholdButton_Click);
			// 
			// showOneTimeVisitorButton
			// 
			this.showOneTimeVisitorButton.Appearance = System.Windows.Forms.Appearance.Button;
			this.showOneTimeVisitorButton.BackColor = ColorController.StandardBackColor;
			this.showOneTimeVisitorButton.BottomLabelFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.showOneTimeVisitorButton.BottomLabelText = "";
			this.showOneTimeVisitorButton.BottomLabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.showOneTimeVisitorButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.showOneTimeVisitorButton.ForeColor = ColorController.StandardFontColor;
			this.showOneTimeVisitorButton.IsSticky = false;
			this.showOneTimeVisitorButton.Location = new System.Drawing.Point(442, 112);
			this.showOneTimeVisitorButton.Name = "showOneTimeVisitorButton";
			this.showOneTimeVisitorButton.SelectedBackColor = ColorController.StandardSelectedColor;
			this.showOneTimeVisitorButton.Size = new System.Drawing.Size(160, 28);
			this.showOneTimeVisitorButton.TabIndex = 24;
			this.showOneTimeVisitorButton.TabStop = false;
			this.showOneTimeVisitorButton.Text = "Show Visitors";
			this.showOneTimeVisitorButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.showOneTimeVisitorButton.TopLabelFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.showOneTimeVisitorButton.TopLabelText = "";
			this.showOneTimeVisitorButton.TopLabelTextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.showOneTimeVisitorButton.UnSelectedBackColor = ColorController.StandardBackColor;
			this.showOneTimeVisitorButton.Visible = false;
			this.showOneTimeVisitorButton.Click += new System.EventHandler(this.showOneTimeVisitorButton_Click);
			// 
			// addOneTimeVisitorButton
			// 
			this.addOneTimeVisitorButton.BackColor = ColorController.StandardBackColor;
			this.addOneTimeVisitorButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.addOneTimeVisitorButton.ForeColor = ColorController.StandardFontColor;
			this.addOneTimeVisitorButton.Location = new System.Drawing.Point(190, 20);
			this.addOneTimeVisitorButton.Name = "addOneTimeVisitorButton";
			this.addOneTimeVisitorButton.Size = new System.Drawing.Size(144, 60);
			this.addOneTimeVisitorButton.TabIndex = 25;
			this.addOneTimeVisitorButton.TabStop = false;
			this.addOneTimeVisitorButton.Text = "Add Visitor to";
			this.addOneTimeVisitorButton.Click += new System.EventHandler(this.addOneTimeVisitorButton_Click);
			// 
			// btnRapidCheckIn
			// 
			this.btnRapidCheckIn.Visible = false;
			this.btnRapidCheckIn.BackColor = ColorController.ProcessBackColor;
			this.btnRapidCheckIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnRapidCheckIn.ForeColor = ColorController.ProcessFontColor;
			this.btnRapidCheckIn.Location = new System.Drawing.Point(512, 20);
			this.btnRapidCheckIn.Name = "btnRapidCheckIn";
			this.btnRapidCheckIn.Size = new System.Drawing.Size(128, 60);
			this.btnRapidCheckIn.TabIndex = 26;
			this.btnRapidCheckIn.TabStop = false;
			this.btnRapidCheckIn.Text = "Rapid Check-in";
			this.btnRapidCheckIn.Click += new System.EventHandler(this.btnRapidCheckIn_Click);
			// 
			// IndividualSelectionForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackButtonVisible = false;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.btnRapidCheckIn);
			this.Controls.Add(this.addOneTimeVisitorButton);
			this.Controls.Add(this.showOneTimeVisitorButton);
			this.Controls.Add(this.addNewHouseholdButton);
			this.Controls.Add(this.errorMessageLabel);
			this.Controls.Add(this.individualPanel);
			this.Controls.Add(this.householdPanel);
			this.Controls.Add(this.prevHouseholdsButton);
			this.Controls.Add(this.nextHouseholdsButton);
			this.Controls.Add(this.nextButton);
			this.Controls.Add(this.addIndividualButton);
			this.Controls.Add(this.nextPeopleButton);
			this.Controls.Add(this.previousPeopleButton);
			this.HelpButtonVisible = false;
			this.Name = "IndividualSelectionForm";
			this.Text = "IndividualSelectionForm";
			this.Activated += new System.EventHandler(this.IndividualSelectionForm_Activated);
			this.Controls.SetChildIndex(this.previousPeopleButton, 0);
			this.Controls.SetChildIndex(this.nextPeopleButton, 0);
			this.Controls.SetChildIndex(this.addIndividualButton, 0);
			this.Controls.SetChildIndex(this.nextButton, 0);
			this.Controls.SetChildIndex(this.nextHouseholdsButton, 0);
			this.Controls.SetChildIndex(this.prevHouseholdsButton, 0);
			this.Controls.SetChildIndex(this.householdPanel, 0);
			this.Controls.SetChildIndex(this.individualPanel, 0);
			this.Controls.SetChildIndex(this.errorMessageLabel, 0);
			this.Controls.SetChildIndex(this.addNewHouseholdButton, 0);
			this.Controls.SetChildIndex(this.showOneTimeVisitorButton, 0);
			this.Controls.SetChildIndex(this.addOneTimeVisitorButton, 0);
			this.Controls.SetChildIndex(this.btnRapidCheckIn, 0);
			this.individualPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	    /// <summary>
	    /// Reapplies theme colours each time the form is activated and shows Rapid Check-in only
	    /// when the controller enables it.
	    /// </summary>
	    private void IndividualSelectionForm_Activated(object sender, EventArgs e)
	    {
	        ApplyTheme();
	        btnRapidCheckIn.Visible = AppController.RapidCheckin;

	    }
		/// <summary>
		/// Sets the fixed controls to the current theme colours; dynamic buttons take theirs when
		/// they are created.
		/// </summary>
		private void ApplyTheme()
	    {
	        nextButton.BackColor = ColorController.ProcessBackColor;
	        nextButton.ForeColor = ColorController.ProcessFontColor;
	        errorMessageLabel.BackColor = Color.Transparent;
	        errorMessageLabel.ForeColor = ColorController.ErrorTextColor;
	        addIndividualButton.BackColor = ColorController.StandardBackColor;
	        addIndividualButton.ForeColor = ColorController.StandardFontColor;
	        addNewHouseholdButton.BackColor = ColorController.StandardBackColor;
	        addNewHouseholdButton.ForeColor = ColorController.StandardFontColor;
	        showOneTimeVisitorButton.BackColor = ColorController.StandardBackColor;
	        showOneTimeVisitorButton.ForeColor = ColorController.StandardFontColor;
	        showOneTimeVisitorButton.SelectedBackColor = ColorController.StandardSelectedColor;
	        showOneTimeVisitorButton.UnSelectedBackColor = ColorController.StandardBackColor;
	        addOneTimeVisitorButton.BackColor = ColorController.StandardBackColor;
	        addOneTimeVisitorButton.ForeColor = ColorController.StandardFontColor;
            btnRapidCheckIn.BackColor = ColorController.ProcessBackColor;
            btnRapidCheckIn.ForeColor = ColorController.ProcessFontColor;
	    }
 	}
}
