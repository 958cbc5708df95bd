using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.ActivityData;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.PeopleData;
using ColorController = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController;
using CymeZa.Common.Util;
using SwitchKioskControls;

namespace CymeZa.Application.Windows.CheckIn.Forms
{
    /// <summary>
    /// Summary description for ActivitySelectionForm.
    /// </summary>
    public class ActivitySelectionForm : BaseForm
    {
        /// <summary>
        /// These hidden check boxes are created with the check-mark images from the form's
        /// resources; the code later loads the same images by resource key through _resource to
        /// decorate activity buttons, so the keys such as "checkedImageButton.Image" must stay in
        /// the resource file.
        /// </summary>
        private CheckBox uncheckedImageButton;
        private CheckBox checkedImageButton;
        private CheckBox checkedVolImageButton;
        private CheckBox uncheckedVolImageButton;
        private Button quickPrintButton;
        private Button arrowsImageButton;
        private Button nextButton;
        private Panel groupPanel1;
        private Panel groupPanel2;
        private Panel groupPanel3;
        private Panel activityDetailPanel;
        /// <summary>
        /// Holds the three group column panels indexed by nesting level 0 to 2, so fillGroupPanels
        /// can show the panel for level i and its layout loop can hide the columns for levels that
        /// have no buttons.
        /// </summary>
        private Panel[] groupPanels;
        private Panel activitySelectionPanel;
        private Panel gutsPanel;
        private Button editInformationButton;
        private Label householdLabel;
        private Label nameLabel;
        private Label ageLabel;
        private Button nextActivityButton;
        private Button prevActivityButton;
        private Panel activitySelectionScrollPanel;
        private Button nextGroupPanel1Button;
        private Button prevGroupPanel1Button;
        private Button nextGroupPanel2Button;
        private Button prevGroupPanel2Button;
        private Button nextGroupPanel3Button;
        private Button prevGroupPanel3Button;
        private Button nextActivityDetailButton;
        private Button prevActivityDetailButton;
        private Panel groupScrollPanel1;
        private Panel groupScrollPanel2;
        private Panel groupScrollPanel3;
        private Panel activityDetailScrollPanel;
        private Label lblActivityInstance;
        private Label lblRoomLocation;
        private Label lblActivityGroups;
        /// <summary>
        /// Household search result whose INDIVIDUAL rows are walked in order by
        /// _householdMemberCounter; every member shares the one check-in dataset in
        /// AppController.LastCheckin.
        /// </summary>
        private IndividualHouseholdSearch _householdDataSet;
        private IndividualHouseholdSearch.INDIVIDUALRow _currentIndividualRow; 
        /// <summary>
        /// Rows behind the roster buttons now shown, sorted by _activityDetailSort;
        /// activityDetailButton_Click finds the clicked button's row in this view by matching the
        /// button Name to activity_detail_id.
        /// </summary>
        private DataView _currentActivityDetailDataView; 
        /// <summary>
        /// The single active check-in whose groups and rosters are on screen; most group and roster
        /// handlers read it directly, so they may only run after setActivitySelectionPanel has
        /// picked one.
        /// </summary>
        private CheckInForEdit _currentCheckInForEdit;
        private IndividualActivities _individualActivities;
        private DateTime _sixMonthsFromNow;
        private CheckBox checkedInBox;
        private CheckBox checkMark;
        private CheckBox ckbStaff;
        private PictureBox pbIndividual;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// When true, fetchCheckins assigns every household member automatically and skips showing
        /// this screen.
        /// </summary>
        private bool _isRapidCheckIn = false;

        /// <summary>
        /// Activity buttons in display order: the default check-in first, then inferred ones, then
        /// the rest; a button's index times 62 pixels gives its top offset.
        /// </summary>
        private ArrayList _activityControls = new ArrayList();
        /// <summary>
        /// One ArrayList of group buttons per nesting level, at most three; index 0 holds the
        /// top-level groups. changeToGroup trims the entries below the clicked level before
        /// building deeper ones.
        /// </summary>
        private ArrayList _activityGroupControls = new ArrayList();
        /// <summary>
        /// Roster buttons for the current group, kept free of duplicate activity detail ids; each
        /// button carries its id as text in Name, which setActivityDetailControls parses back to
        /// compare.
        /// </summary>
        private ArrayList _activityDetailControls = new ArrayList();
        /// <summary>
        /// Maps active_checkin_id (the boxed value read from the row) to the CheckInForEdit for the
        /// current member; it is cleared per member and is exactly what UpdateIndividualInstances
        /// saves and HasClosedRoom checks.
        /// </summary>
        private Hashtable _checkinHash = new Hashtable();
        /// <summary>
        /// Group ids on the selected path across the columns; entries are added only while
        /// _initialGroups is true and createGroupControl reads them to keep that path highlighted.
        /// </summary>
        private ArrayList _selectedGroups = new ArrayList();
        private Font _smallFont = new Font("Microsoft Sans Serif", ScalingUtility.GetScaledFontSize(8.25f), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
        private Font _smallBoldFont = new Font("Microsoft Sans Serif", ScalingUtility.GetScaledFontSize(8.25f), FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
        private Font _medFont = new Font("Microsoft Sans Serif", ScalingUtility.GetScaledFontSize(9.75f), FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
        private System.Resources.ResourceManager _resource = new ResourceManager(typeof(ActivitySelectionForm));
        /// <summary>
        /// Number of roster buttons visible per page: 6, plus 6 for each group column hidden by
        /// fillGroupPanels, so 6, 12, 18 or 24.
        /// </summary>
        private int _activityDetailRange = 6;
        /// <summary>
        /// Zero-based index of the member on screen within INDIVIDUAL rows; NextButton_Click
        /// advances it, and reaching the last index relabels the next button "Review Check-ins".
        /// </summary>
        private int _householdMemberCounter = 0;
        /// <summary>
        /// In edit mode setCurrentIndividual keeps the row EditIndividual picked instead of reading
        /// it by counter, and Next goes straight to the completion form.
        /// </summary>
        private bool _isEdit = false;
        /// <summary>
        /// True while group columns are being rebuilt from the saved assignment; changeToGroup
        /// clears it so later columns are built from the user's click rather than added to
        /// _selectedGroups.
        /// </summary>
        private bool _initialGroups = true;
        /// <summary>
        /// Sorts rosters newest real_date first, then by default age, then by name. REAL_DATE is an
        /// expression column fetchCheckins adds to ACTIVE_DETAIL_CHECKIN, so any view using this
        /// sort needs that column to exist first.
        /// </summary>
        private string _activityDetailSort = "real_date desc, default_age, activity_detail_name";

        public ActivitySelectionForm(AppController anAppController)
        {
            try
            {
                // Designer controls must exist before ApplyTheme recolours them and before
                // groupPanels captures the panel references below.
                InitializeComponent();

                AppController = anAppController;
                ApplyTheme();
                // Built after InitializeComponent so the three entries are the real panels rather
                // than null.
                groupPanels = new Panel[3];
                groupPanels[0] = groupPanel1;
                groupPanels[1] = groupPanel2;
                groupPanels[2] = groupPanel3;

                _sixMonthsFromNow = AppController.GetCurrentLocalTime().AddMonths(-6);
            }
            catch (Exception ex) { handleDefaultException(ex); }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only when called from Dispose() are managed components released; the finalizer path
            // skips them.
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Ceiling division that turns a control count into a page count. For 13 controls and 6 per
        /// page DivRem gives 2 with remainder 1, so the result is 3; 12 gives exactly 2 and 0
        /// controls gives 0.
        /// </summary>
        public int NumberOfRanges(int numberOfControls, int controlsPerRange)
        {
            int remainder = 0;
            int ranges = Math.DivRem(numberOfControls, controlsPerRange, out remainder);

            if (remainder != 0) {
                ranges++;
            }

            return ranges;
        }

        public bool IsRapidCheckIn
        {
            get { return _isRapidCheckIn; }
            set { _isRapidCheckIn = value; }
        }
        #region Properties

        public IndividualHouseholdSearch HouseholdDataSet
        {
            get { return _householdDataSet; }
            set 
            { 
                // Edit mode and the member counter are reset before fetching because fetchCheckins
                // ends in setCurrentIndividual, which reads the row at _householdMemberCounter.
                _isEdit = false;
                _householdMemberCounter = 0;
                _householdDataSet = value;
                try {
                    fetchCheckins();
                }
                catch (Exception ex) { handleDefaultException(ex); }

            }
        }

        public IndividualHouseholdSearch.INDIVIDUALRow CurrentIndividualRow
        {
            get { return _currentIndividualRow; }
            set
            {
                // setCurrentIndividual then redraws the screen; when _isEdit is false it reselects
                // the row by _householdMemberCounter.
                _currentIndividualRow = value;
                setCurrentIndividual();
            }
        }

        /// <summary>
        /// Re-fetches check-ins for the same household without resetting the member counter or edit
        /// mode, unlike assigning HouseholdDataSet.
        /// </summary>
        public void RefreshData() {
            
            try {
                fetchCheckins();
            }
            catch (Exception ex) { handleDefaultException(ex);}
        }

        /// <summary>
        /// Loads check-in data for every household member in one service call, validates room-group
        /// setup, then either runs rapid check-in for all members or shows the first member. With
        /// no INDIVIDUAL rows it does nothing and the screen is left unchanged.
        /// </summary>
        private void fetchCheckins()
        {
            try
            {
                DataRowCollection rows = _householdDataSet.INDIVIDUAL.Rows;

                if (rows.Count > 0)
                {
                    // create string representation of valid ids
                    string individualIds = string.Empty;
                    bool first = true;
                    // Builds a comma-separated id list for the service; rows with ids 12, 15 and
                    // 20 give "12,15,20".
                    foreach (IndividualHouseholdSearch.INDIVIDUALRow row in rows)
                    {
                        if (!first) individualIds += ",";
                        else first = false;
                        individualIds += row.INDIVIDUAL_ID.ToString();

                    }
                    
                    // With one member there is no later member to visit, so the quick print button
                    // appears and the next button goes straight to review.
                    if (rows.Count > 1)
                    {
                        nextButton.Text = "Next";
                        quickPrintButton.Visible = false;
                    }
                    else
                    {
                        quickPrintButton.Visible = true;
                        nextButton.Text = "Review Check-ins";
                    }

                    // The activity id comes from the global activity (with the global flag set to
                    // true), else from the default active check-in, else from the first row of the
                    // Activity table.
                    if (AppController.IsGlobalActivity)
                    {
                        // Fetch the check-in information now that we know the ids
                        try {
                            AppController.LastCheckin = AppController.ActivitySoap.FetchCheckinForIndividuals((int)AppController.CurrentGlobalActivity["global_activity_id"], individualIds, true, AppController.ChurchId, AppController.CheckInMachineId);
                        }
                        catch (System.Web.Services.Protocols.SoapException ex)
                        {
                            // On a SOAP fault the assignment above does not happen, so LastCheckin
                            // keeps whatever it held before this call.
                            AppController.handleSoapException(ex, this);
                        }
                    }
                    else if (AppController.CurrentDefaultActiveCheckin != null)
                    {
                        // Fetch the check-in information now that we know the ids

                        try
                        {
                            AppController.LastCheckin = AppController.ActivitySoap.FetchCheckinForIndividuals((int)AppController.CurrentDefaultActiveCheckin["activity_id"], individualIds, false, AppController.ChurchId, AppController.CheckInMachineId);
                        }
                        catch (System.Web.Services.Protocols.SoapException ex)
                        {
                            AppController.handleSoapException(ex, this);
                        }
                    }
                    else
                    {
                        int thisActivityId = (int)AppController.ActivityDS.Tables["Activity"].Rows[0]["activity_id"];

                        // Fetch the check-in information now that we know the ids
                        try
                        {
                            AppController.LastCheckin = AppController.ActivitySoap.FetchCheckinForIndividuals(thisActivityId, individualIds, false, AppController.ChurchId, AppController.CheckInMachineId);
                        }
                        catch (System.Web.Services.Protocols.SoapException ex)
                        {
                            AppController.handleSoapException(ex, this);
                        }
                    }

                    //fill in aliases
                    if (!AppController.LastCheckin.ACTIVE_DETAIL_CHECKIN.Columns.Contains("REAL_DATE"))
                    {
                        // Adds REAL_DATE as an expression column copying Start_Age_Date; the
                        // Contains check keeps a second fetch on the same dataset from adding a
                        // duplicate column, and _activityDetailSort sorts on it.
                        AppController.LastCheckin.ACTIVE_DETAIL_CHECKIN.Columns.Add("REAL_DATE", Type.GetType("System.DateTime"), "Start_Age_Date");
                    }
                    // Setup with rooms that mix grouped and ungrouped details is refused before
                    // any member is shown or saved.
                    bool isRoomGroupValid = verifyActivityRoomGroups();
                    if (isRoomGroupValid)
                    {

                        if (IsRapidCheckIn)
                        {
                            IList sortedActiveCheckins = null;
                            DataRow defaultCheckin = null;

                            // Rapid mode matches every member against the default check-in when
                            // one is set, otherwise against all active check-ins in
                            // ActivityDataRowComparer order.
                            if (AppController.CurrentDefaultActiveCheckin != null)
                            {
                                defaultCheckin = AppController.CurrentDefaultActiveCheckin;
                            }
                            else
                            {
                                DataRowCollection activeCheckinRows = AppController.CurrentActiveCheckinsDS.Tables["Active_Checkin"].Rows;
                                sortedActiveCheckins = Sort(activeCheckinRows);
                            }
                            this.Cursor = Cursors.WaitCursor;
                            bool success = true;
                            for (int householdMemberCounter = 0; householdMemberCounter < _householdDataSet.INDIVIDUAL.Rows.Count; householdMemberCounter++)
                            {
                                // The hash is cleared per member so each UpdateIndividualInstances
                                // call below saves only that member's single best match.
                                _checkinHash.Clear();
                                IndividualHouseholdSearch.INDIVIDUALRow row = (IndividualHouseholdSearch.INDIVIDUALRow)_householdDataSet.INDIVIDUAL.Rows[householdMemberCounter];
                                IndividualActivities individualActivities = new IndividualActivities(AppController, row);
                                individualActivities.CheckinsForIndividualDS = AppController.LastCheckin;

                                CheckInForEdit checkinForEdit = null;   
                                
                                if (AppController.CurrentDefaultActiveCheckin != null)
                                    checkinForEdit = individualActivities.FindBestMatch(defaultCheckin);
                                else if (sortedActiveCheckins != null)  
                                    checkinForEdit = individualActivities.FindBestMatch(sortedActiveCheckins);

                                // Only a match that resolved to a real activity detail id is
                                // marked checked in and saved; a member without one gets nothing
                                // for this pass.
                                if (checkinForEdit != null && checkinForEdit.ActivityDetailId > 0)
                                {
                                    checkinForEdit.IsCheckedIn = true;
                                    if (!_checkinHash.ContainsKey(checkinForEdit.ActiveCheckinRow["active_checkin_id"]))
                                    {
                                        _checkinHash.Add(checkinForEdit.ActiveCheckinRow["active_checkin_id"], checkinForEdit);
                                    }
                                }

                                // A failed save does not stop the loop, so later members are still
                                // saved, but the completion form is then skipped.
                                if (!UpdateIndividualInstances())
                                {
                                    success = false;
                                }
                            }

                            if (success)
                            {
                                // All saves succeeded, so the completion form receives the
                                // household and the now-saved check-in dataset.
                                CompletionForm chooseForm = new CompletionForm(AppController);
                                AppController.CompletionForm = chooseForm;
                                chooseForm.HouseholdDataSet = _householdDataSet;
                                chooseForm.CheckinsForIndividualDataSet = AppController.LastCheckin;
                                AppController.changeToForm(chooseForm);
                            }
                            this.Cursor = Cursors.Default;

                        }
                        else
                        {
                            // Normal mode shows the first member (counter 0) and brings this form
                            // forward.
                            setCurrentIndividual();
                            AppController.changeToForm(this);

                        }
                    }
                    else
                    {
                        // Change to login form
                        AppController.changeToForm(AppController.LoginCodeForm);
                        // Show error message
                        MessageBox.Show("There is a problem with your activity setup.  At least one room has no group assignment.\nPlease contact your administrator.","Application Error", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex) { handleDefaultException(ex); }
            
        }

        /// <summary>
        /// Checks that, for every active check-in with more than one detail row, either all or none
        /// of those rows have an activity group. For three detail rows of which one has a null
        /// group the counts are 1 and 3, so it returns false; zero or one detail row always passes.
        /// </summary>
        private bool verifyActivityRoomGroups()
        {
            foreach (CheckinsForIndividual2.ACTIVE_CHECKINRow checkinRow in AppController.LastCheckin.ACTIVE_CHECKIN.Rows)
            {
                CheckinsForIndividual2.ACTIVE_DETAIL_CHECKINRow[] detailCheckins = checkinRow.GetACTIVE_DETAIL_CHECKINRows();
                if (detailCheckins.Length != 0)
                {
                    if (detailCheckins.Length > 1)
                    {
                        int nullGroups = 0;

                        foreach (CheckinsForIndividual2.ACTIVE_DETAIL_CHECKINRow detailRow in detailCheckins)
                        {
                            if (detailRow.IsACTIVITY_GROUP_IDNull())
                            {
                                nullGroups++;
                            }
                        }
                        if (nullGroups != 0 && nullGroups != detailCheckins.Length)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Re-opens one member for editing from another screen: edit mode makes
        /// setCurrentIndividual keep the row found here rather than the counter's row.
        /// </summary>
        public void EditIndividual(int individualId) {
            try
            {
                _isEdit = true;
                // The loop keeps the last row whose id matches; when none matches, the previously
                // current row stays in place.
                foreach (IndividualHouseholdSearch.INDIVIDUALRow row in _householdDataSet.INDIVIDUAL.Rows)
                {
                    if (row.INDIVIDUAL_ID == individualId)
                        _currentIndividualRow = row;
                }
                // With edit mode on, NextButton_Click always goes to the completion form, so the
                // counter only affects the "Review Check-ins" label, which appears when the
                // household has two members.
                _householdMemberCounter = 1;

                setCurrentIndividual();
            }
            catch (Exception ex) { handleDefaultException(ex);}
        }

        public bool IsEdit
        {
            get { return _isEdit; }
            set { _isEdit = value; }
        }
        #endregion Properties

        /// <summary>
        /// Saves the current _checkinHash and returns false if the save or the preference inserts
        /// failed; callers move on only when it returns true.
        /// </summary>
        public bool UpdateIndividualInstances()
        {
            bool success = true;
            try
            {
                // Set special flag so that savecontrol will deflate it correctly
                AppController.ActivitySoap.IgnoreCompression = true;

                // Applies the choices in _checkinHash to the check-in dataset and replaces
                // LastCheckin with the result.
                AppController.LastCheckin = IndividualInstance.UpdateIndividualInstances(AppController.LastCheckin, _checkinHash, AppController);

                // Nothing is sent to the server when the hash produced no row changes.
                if (AppController.LastCheckin.HasChanges())
                {
                    // Push change to server
                    try
                    {
                        DataSet changeSet;
                        // Only the changed rows from GetChanges are sent; the server's returned
                        // set is merged back so values assigned on the server reach the local
                        // dataset.
                        changeSet = AppController.ActivitySoap.UpdateCheckinsForIndividuals(AppController.LastCheckin.GetChanges(), AppController.ChurchId, AppController.CheckInMachineId);

                        IndividualInstance.MergeChangesIntoOriginalDS(AppController.LastCheckin, changeSet);

                    }
                    catch (System.Web.Services.Protocols.SoapException ex)
                    {
                        // don't throw an exception here cuz it'll cause the application to crash.  we want to continue through this thread.
                        success = false; // return false cuz there was problem saving the check-in
                        // An update or delete that touched zero rows means another machine changed
                        // the same check-in first, so the user is asked to verify rather than
                        // shown a generic error.
                        if (ex.Message.EndsWith("the UpdateCommand affected 0 records."))
                        {
                            MessageBox.Show("Check-in already added for individual by another check-in machine.  Please verify the check-in.", "Check-in Added", MessageBoxButtons.OK);
                        }
                        else if (ex.Message.EndsWith("the DeleteCommand affected 0 records."))
                        {
                            MessageBox.Show("Check-in already removed for individual by another check-in machine.  Please verify the check-in.", "Check-in Removed", MessageBoxButtons.OK);
                        }
                        else
                        {
                            AppController.handleSoapException(ex, null);
                        }
                    }
                    // Changes are accepted whether or not the push succeeded, so the next
                    // HasChanges only reports edits made after this call.
                    AppController.LastCheckin.AcceptChanges();
                }

                // update New Individual Prefs if user is volunteer and checked in.
                if (success)
                {  // no point if we already determined the save failed
                    IDictionaryEnumerator rlcEnumerator = _checkinHash.GetEnumerator();
                    while (rlcEnumerator.MoveNext())
                    {
                        CheckInForEdit checkinForEdit = (CheckInForEdit)rlcEnumerator.Value;
                        // A preference is inserted only for a new, checked-in entry where the
                        // activity does not require registration and addRegButton_Click flagged a
                        // new registration.
                        if (checkinForEdit.IsCheckedIn && checkinForEdit.IsNew && checkinForEdit.NeedsRegistration == CheckInForEdit.AssignmentRequiredType.Never && checkinForEdit.HasNewRegistration)
                        {
                            int individualId = checkinForEdit.IndividualId;
                            int activityId = (int)checkinForEdit.ActiveCheckinRow["activity_id"];
                            int activityTimeId = (int)checkinForEdit.ActiveCheckinRow["activity_time_id"];
                            // No specific activity instance is tied to the preference, so -1 is
                            // passed.
                            int activityInstanceId = -1;
                            int activityDetailId = checkinForEdit.ActivityDetailId;
                            int churchId = AppController.ChurchId;
                            int checkInMachineId = AppController.CheckInMachineId;
                            AppController.ActivitySoap.InsertIndividualPref(individualId, activityId, activityDetailId, activityTimeId, activityInstanceId, churchId, checkInMachineId);
                        }
                    }
                }
            }
            catch (Exception ex) { success = false; handleDefaultException(ex); }
            finally
            {
                AppController.ActivitySoap.IgnoreCompression = false;
            }

            return success;
        }


        /// <summary>
        /// Shows the member at _householdMemberCounter (or the edit row) and rebuilds all columns
        /// for them. The order matters: setActivitySelectionPanel fills _checkinHash and picks
        /// _currentCheckInForEdit, setInitialActivityDetail sets the detail row view that
        /// setGroupPanels reads, and fillGroupPanels sizes the roster panel whose width
        /// fillActivityDetailPanel uses for paging.
        /// </summary>
        private void setCurrentIndividual()
        {
            try
            {
                // Cleared so setActivitySelectionPanel chooses afresh for this member instead of
                // reusing the previous member's check-in.
                _currentCheckInForEdit = null;

                if (!_isEdit)
                {
                    _currentIndividualRow = (IndividualHouseholdSearch.INDIVIDUALRow)_householdDataSet.INDIVIDUAL.Rows[_householdMemberCounter];
                }

                DisplayIndividualImage(_currentIndividualRow.INDIVIDUAL_ID, _currentIndividualRow.CHURCH_ID);




                // Each member gets a new matcher over the shared LastCheckin dataset.
                _individualActivities = new IndividualActivities(AppController, _currentIndividualRow);
                _individualActivities.CheckinsForIndividualDS = AppController.LastCheckin;

                // Panels are shown first and hidden again below when the member has no usable
                // check-in.
                groupPanel1.Visible = true;
                groupPanel2.Visible = true;
                groupPanel3.Visible = true;
                lblActivityGroups.Visible = true;
                activityDetailPanel.Visible = true;

                // The previous member's entries are dropped before setActivitySelectionPanel
                // refills the hash.
                _checkinHash.Clear();

                UpdateIndividualLabels();
                // At the last member the next button leads to review instead of another member.
                if (_householdDataSet.INDIVIDUAL.Rows.Count - 1 == _householdMemberCounter)
                {
                    nextButton.Text = "Review Check-ins";
                }

                householdLabel.Text = CurrentIndividualRow.HOUSEHOLDRow.HOUSEHOLD_NAME;

                nameLabel.Refresh();
                ageLabel.Refresh();
                householdLabel.Refresh();

                setActivitySelectionPanel();

                // Without a chosen check-in there are no groups or rosters to build, so the group
                // columns stay hidden.
                if (_currentCheckInForEdit != null)
                {
                    setInitialActivityDetail();
                    setGroupPanels();
                    fillActivityDetailPanel();
                }
                else
                {
                    groupPanel1.Visible = false;
                    groupPanel2.Visible = false;
                    groupPanel3.Visible = false;
                    lblActivityGroups.Visible = false;
                }

                // Quick print becomes available only if the selection left at least one entry
                // checked in.
                resetQuickPrintButton();
            }
            catch (Exception ex) { handleDefaultException(ex); }
        }

        /// <summary>
        /// Loads the member's photo only when the app is configured to display images, and moves
        /// the text labels to make room for it. Unscaled, both layouts end at the same right edge:
        /// 92 + 292 and 26 + 358 both give 384.
        /// </summary>
        public void DisplayIndividualImage(int individualId, int churchId)
        {
            Image indivImage = null;

            if (AppController.ShouldDisplayImage)
                indivImage = AppController.GetIndividualImage(individualId, churchId);

            pbIndividual.Visible = indivImage != null;
            double widthScale = 1;
            // Only the x offset is scaled; the widths passed below stay in unscaled pixels.
            if (ScalingUtility.IsScaled(this))
            {
                widthScale = ScalingUtility.GetScreenWidthScale();
            }

            if (indivImage != null)
            {
                pbIndividual.Image = indivImage;
                SetLabels((int)(92 * widthScale), 292);
            }
            else
            {
                SetLabels((int)(26 * widthScale), 358);
            }
        }

        /// <summary>
        /// Moves the name, household and age labels to the same left edge and width, keeping their
        /// vertical positions.
        /// </summary>
        private void SetLabels(int leftX, int width)
        {
            nameLabel.Location = new Point(leftX, nameLabel.Location.Y);
            nameLabel.Width = width;

            householdLabel.Location = new Point(leftX, householdLabel.Location.Y);
            householdLabel.Width = width;

            ageLabel.Location = new Point(leftX, ageLabel.Location.Y);
            ageLabel.Width = width;
        }


        /// <summary>
        /// Builds the display name as first name, quoted goes-by, middle initial, last name and
        /// suffix. For first "Ann", goes-by "Annie", middle "lee", last "Ray" and suffix "Jr" the
        /// label reads Ann "Annie" L. Ray, Jr.
        /// </summary>
        public void UpdateIndividualLabels()
        {
            try
            {
                StringBuilder builder = new StringBuilder();

                if (CurrentIndividualRow.IsFIRST_NAMENull() && CurrentIndividualRow.IsGOES_BYNull())
                {
                    builder.Append("<unknown>");
                }

                if (!CurrentIndividualRow.IsFIRST_NAMENull())
                {
                    builder.Append(CurrentIndividualRow.FIRST_NAME + " ");
                    // The edit button names the member by first name, overwritten below by the
                    // goes-by name when that is shown.
                    editInformationButton.Text = "Edit " + CurrentIndividualRow.FIRST_NAME;
                }

                // append goes by if it is set
                if (!CurrentIndividualRow.IsGOES_BYNull() && CurrentIndividualRow.GOES_BY != string.Empty)
                {
                    builder.Append("\"" + CurrentIndividualRow.GOES_BY + "\" ");
                    
                    // Now that we know we're showing goes_by in the visible label, let's update the edit button to say the 
                    // same thing.
                    editInformationButton.Text = "Edit " + CurrentIndividualRow.GOES_BY;
                }

                if (!CurrentIndividualRow.IsMIDDLE_NAMENull() && CurrentIndividualRow.MIDDLE_NAME != string.Empty)
                {
                    // Only the first letter of the middle name is used, upper-cased with a
                    // trailing period.
                    builder.Append(CurrentIndividualRow.MIDDLE_NAME.Substring(0, 1).ToUpper() + ". ");
                }

                builder.Append(CurrentIndividualRow.LAST_NAME);

                if (!CurrentIndividualRow.IsSUFFIXNull() && CurrentIndividualRow.SUFFIX != string.Empty)
                {
                    builder.Append(", " + CurrentIndividualRow.SUFFIX);
                }

                nameLabel.Text = builder.ToString();

                if (!CurrentIndividualRow.IsDATE_OF_BIRTHNull())
                {
                    // DATE_OF_BIRTH is text, parsed here; the age text comes from AgeString and
                    // the date uses AppController.MonthDayPattern.
                    DateTime dob = DateTime.Parse(CurrentIndividualRow.DATE_OF_BIRTH);
                    ageLabel.Text =
                        AgeString(dob) + "         DOB: " + dob.ToString(AppController.MonthDayPattern);
                }
                else
                    ageLabel.Text = "Age: Unknown         DOB: (Please Edit)";
            }
            catch (Exception ex) { handleDefaultException(ex);}
        }

        /// <summary>
        /// Switches to the shared edit form, handing it this form as PreviousForm together with the
        /// household and the current row.
        /// </summary>
        private void editInformationButton_Click(object sender, EventArgs e)
        {
            try
            {
                EditIndividualForm editForm = AppController.EditIndividualForm;
                editForm.PreviousForm = this;
                editForm.HouseholdDS = _householdDataSet;
                editForm.IndividualDataRow = _currentIndividualRow;
                AppController.changeToForm(editForm);
            }
            catch (Exception ex) { handleDefaultException(ex); }
        }
        /// <summary>
        /// Reports an exception with the member's name as context; before the labels are filled the
        /// name label still holds the designer placeholder, so "not set" is reported instead.
        /// </summary>
        private void handleDefaultException(Exception ex)
        {
            string individualName = "not set";
            if (nameLabel.Text.Length > 0 && !nameLabel.Text.Equals("FirstName LastName"))
            {
                individualName = nameLabel.Text;
            }
            AppController.handleException(ex, this, "Individual: " + individualName);
        }

        /// <summary>
        /// Rebuilds the activity, group and roster columns for the current member after their
        /// details changed, without moving to another member.
        /// </summary>
        public void ResetPanelAfterIndividualUpdate() {
            try
            {
                // Clearing both the chosen check-in and the hash forces setActivitySelectionPanel
                // to recompute every match from the updated member data.
                _currentCheckInForEdit = null;
                _activityControls.Clear();
                UpdateIndividualLabels();
                _checkinHash.Clear();
                setActivitySelectionPanel();

                if (_currentCheckInForEdit != null)
                {
                    activityDetailPanel.Visible = true;
                    groupPanel1.Visible = true;
                    groupPanel2.Visible = true;
                    groupPanel3.Visible = true;
                    lblActivityGroups.Visible = true;
                    setInitialActivityDetail();
                    setGroupPanels();
                    fillActivityDetailPanel();
                }
                else
                {
                    // With no usable check-in there is nothing to print, so quick print and all
                    // selection panels are hidden.
                    quickPrintButton.Visible = false;
                    activityDetailPanel.Visible = false;
                    groupPanel1.Visible = false;
                    groupPanel2.Visible = false;
                    groupPanel3.Visible = false;
                    lblActivityGroups.Visible = false;
                }
            }
            catch (Exception ex) { handleDefaultException(ex); }
        }

        /// <summary>
        /// Disables quick print, then re-enables it as soon as any entry in _checkinHash is checked
        /// in; with an empty hash it stays disabled.
        /// </summary>
        private void resetQuickPrintButton()
        {
            try
            {

                quickPrintButton.Enabled = false;
                quickPrintButton.BackColor = ColorController.DisabledBackColor;
                quickPrintButton.ForeColor = ColorController.DisabledFontColor;

                IDictionaryEnumerator rlcEnumerator = _checkinHash.GetEnumerator();
                while (rlcEnumerator.MoveNext())
                {
                    CheckInForEdit rlcFE = (CheckInForEdit)rlcEnumerator.Value;
                    if (rlcFE.IsCheckedIn)
                    {
                        quickPrintButton.Enabled = true;
                        quickPrintButton.BackColor = ColorController.StandardBackColor;
                        quickPrintButton.ForeColor = ColorController.StandardFontColor;
                        break;
                    }
                }
            }
            catch (Exception ex) { handleDefaultException(ex);}
        }

        /// <summary>
        /// Each activation re-applies the theme colours and labels quick print by whether a printer
        /// is in use.
        /// </summary>
        private void ActivitySelectionForm_Activated(object sender, System.EventArgs e)
        {
            ApplyTheme();
            if (AppController.UsePrinter) {
                quickPrintButton.Text = "Quick Print Complete";
            }
            else {
                quickPrintButton.Text = "Complete";
            }
        }

        #region Activity Group Selection

        /// <summary>
        /// Copies the rows into a new list before sorting so the table's own row order is
        /// untouched; ActivityDataRowComparer decides the order.
        /// </summary>
        private IList Sort(DataRowCollection rows)
        {
            ArrayList sortedRowsList = new ArrayList(rows);
            sortedRowsList.Sort(new ActivityDataRowComparer());

            return sortedRowsList;
        }

        /// <summary>
        /// Builds one button per active check-in that the member matches and chooses which one is
        /// current. The order is the default check-in's button, then inferred buttons (assignment
        /// or already checked in), then the rest; if nothing matches a message replaces the list
        /// and the group and roster panels are hidden.
        /// </summary>
        private void setActivitySelectionPanel()
        {
            try
            {
                _activityControls.Clear();
                setScrollButtonToDisabled(nextActivityButton);
                setScrollButtonToDisabled(prevActivityButton);

                activitySelectionScrollPanel.Top = 0;
                activitySelectionScrollPanel.Controls.Clear();

                // 1st - default checkin
                int defaultId = 0;

                // The default check-in is matched first so its button can lead the list and become
                // current.
                if (AppController.CurrentDefaultActiveCheckin != null)
                {
                    CheckInForEdit defaultCheckinForEdit = _individualActivities.FindBestMatch(AppController.CurrentDefaultActiveCheckin);
                    if (defaultCheckinForEdit != null)
                    {
                        _currentCheckInForEdit = defaultCheckinForEdit;
                        defaultId = (int)AppController.CurrentDefaultActiveCheckin["ACTIVE_CHECKIN_ID"];
                    }
                }

                //2nd - active checkins (sorted)
                DataRowCollection activeCheckinRows = AppController.LastCheckin.Tables["Active_Checkin"].Rows;

                // Activity buttons follow ActivityDataRowComparer order within each of the three
                // buckets.
                IList sortedActiveCheckins = Sort(activeCheckinRows);

                ArrayList defaultCheckins = new ArrayList();
                ArrayList inferredCheckins = new ArrayList();
                ArrayList otherCheckins = new ArrayList();

                CheckInForEdit firstCheckinForEdit = null;
                foreach (DataRow activeRow in sortedActiveCheckins)
                {
                    // Skips active check-ins already in the hash, so a repeated id in the rows
                    // still yields a single button.
                    if (!_checkinHash.ContainsKey(activeRow["active_checkin_id"]))
                    {
                        CheckInForEdit checkinForEdit = null;
                        // The default check-in reuses the match already made above instead of
                        // matching again.
                        if (_currentCheckInForEdit != null && (int)activeRow["active_checkin_id"] == defaultId)
                        {
                            checkinForEdit = _currentCheckInForEdit;
                        }
                        else
                        {
                            checkinForEdit = _individualActivities.FindBestMatch(activeRow);
                        }

                        if (checkinForEdit != null)
                        {
                            if (firstCheckinForEdit == null)
                            {
                                firstCheckinForEdit = checkinForEdit;
                            }
                            // Every matched check-in is stored, not just the current one, so all
                            // can be saved and checked for closed rooms.
                            _checkinHash.Add(checkinForEdit.ActiveCheckinRow["active_checkin_id"], checkinForEdit);

                            TwoLineCheckBox activityButton;

                            // Already checked-in and assigned check-ins get inferred colours; the
                            // bucket test below relies on that colour.
                            if (checkinForEdit.DetailType == CheckInForEdit.ActivityDetailType.CheckedIn || checkinForEdit.DetailType == CheckInForEdit.ActivityDetailType.Assignment)
                            {
                                activityButton = createNewActivityInstanceButton(true);
                            }
                            else
                            {
                                activityButton = createNewActivityInstanceButton(false);
                            }

                            checkinForEdit.ActiveCheckinButton = activityButton;
                            // Individual type 1 uses the standard check images; any other type
                            // uses the volunteer images.
                            if (checkinForEdit.IsCheckedIn && checkinForEdit.IndividualTypeId == 1)
                            {
                                activityButton.Image = (System.Drawing.Bitmap)_resource.GetObject("checkedImageButton.Image");
                            }
                            else if (checkinForEdit.IsCheckedIn)
                            {
                                activityButton.Image = (System.Drawing.Bitmap)_resource.GetObject("checkedVolImageButton.Image");
                            }
                            else if (checkinForEdit.IndividualTypeId == 1)
                            {
                                activityButton.Image = (System.Drawing.Bitmap)_resource.GetObject("uncheckedImageButton.Image");
                            }
                            else
                            {
                                activityButton.Image = (System.Drawing.Bitmap)_resource.GetObject("uncheckedVolImageButton.Image");
                            }

                            // The "a" prefix plus active check-in id is how activityButton_Click
                            // maps a button back to its CheckInForEdit.
                            activityButton.Name = "a" + activeRow["ACTIVE_CHECKIN_ID"]?.ToString();
                            activityButton.TopLabelText = (string)activeRow["ACTIVITY_NAME"];
                            // START_DATE_TIME is text, parsed here and shown as weekday plus time
                            // in AppController.ShortTimePattern.
                            DateTime startDateTime = DateTime.Parse((string)activeRow["START_DATE_TIME"]);
                            activityButton.BottomLabelText = startDateTime.ToString("ddd, " + AppController.ShortTimePattern);
                            ApplyScaling(activityButton);

                            if (_currentCheckInForEdit != null && _currentCheckInForEdit.Equals(checkinForEdit))
                            {
                                defaultCheckins.Add(activityButton);
                            }
                            else if (activityButton.UnSelectedBackColor.Equals(ColorController.InferredBackColor))
                            {
                                inferredCheckins.Add(activityButton);
                                if (_currentCheckInForEdit == null)
                                {
                                    _currentCheckInForEdit = checkinForEdit;
                                }
                            }
                            else
                            {
                                otherCheckins.Add(activityButton);
                            }

                        }
                    }
                }// foreach

                // Falls back to the first matched check-in, so a current one exists whenever any
                // button was made.
                if (_currentCheckInForEdit == null)
                {
                    _currentCheckInForEdit = firstCheckinForEdit;//make sure there is an assignment here.
                }

                // Unless the kiosk turns default check-in off, the current button starts checked,
                // and it counts as checked in unless it still needs a group or detail choice.
                if (_currentCheckInForEdit != null && !AppController.NoDefaultCheckin)
                {
                    _currentCheckInForEdit.ActiveCheckinButton.Checked = true;
                    if (_currentCheckInForEdit.DetailType != CheckInForEdit.ActivityDetailType.Unassigned
                        && _currentCheckInForEdit.DetailType != CheckInForEdit.ActivityDetailType.GroupAssignment)
                        _currentCheckInForEdit.IsCheckedIn = true;

                }

                // The default bucket becomes the list and the other two are appended in order.
                _activityControls = defaultCheckins;
                _activityControls.AddRange(inferredCheckins);
                _activityControls.AddRange(otherCheckins);

                bool isScaled = ScalingUtility.IsScaled(this);

                // Each button takes 62 pixels of height; three buttons make the scroll panel 186
                // pixels tall, with the third at y 4 + 124 = 128.
                int height = 62;
                if (isScaled)
                {
                    height = (int)(62 * ScalingUtility.GetScreenHeightScale());
                }
                activitySelectionScrollPanel.Height = _activityControls.Count * height;

                int buttonNo = 0;
                foreach (TwoLineCheckBox activityButton in _activityControls)
                {
                    activityButton.Location = new Point(4, 4 + height * buttonNo);
                    activitySelectionScrollPanel.Controls.Add(activityButton);
                    buttonNo++;
                }

                // handle the case where conflicting age ranges resulted in no age-appropriate attendance opportunities
                if (buttonNo == 0)
                {
                    // Shown when no active check-in matched, for example when conflicting age
                    // ranges exclude the member.
                    Label noActivitiesLabel = new Label();
                    noActivitiesLabel.Text = "No age appropriate activities found";
                    noActivitiesLabel.Font = _medFont;
                    noActivitiesLabel.ForeColor = ColorController.InformationalTextColor;
                    noActivitiesLabel.Location = new Point(4, 4);
                    noActivitiesLabel.Name = "nameLabel";
                    Size size = new Size(135, 50);
                    if (isScaled)
                    {
                        size = new Size((int)(135 * ScalingUtility.GetScreenWidthScale()), (int)(50 * ScalingUtility.GetScreenHeightScale()));
                    }
                    noActivitiesLabel.Size = size;
                    noActivitiesLabel.TextAlign = ContentAlignment.MiddleCenter;
                    activitySelectionScrollPanel.Controls.Add(noActivitiesLabel);
                    activitySelectionScrollPanel.Height = 300;

                    groupPanel1.Visible = false;
                    groupPanel2.Visible = false;
                    groupPanel3.Visible = false;
                    lblActivityGroups.Visible = false;
                    activityDetailPanel.Visible = false;
                }
                // More than six buttons do not fit one page of the selection panel, so paging down
                // is offered.
                if (buttonNo > 6)
                {
                    setScrollButtonToEnabled(nextActivityButton);
                    setScrollButtonToDisabled(prevActivityButton);
                }

            }
            catch (Exception ex) { handleDefaultException(ex); }
        }

        /// <summary>
        /// Scales a created control only when the form's Tag is a ScaleCheck reporting scaling; a
        /// missing or other Tag leaves it unscaled.
        /// </summary>
        private void ApplyScaling(Control control)
        {
       
            ScaleCheck sc = Tag as ScaleCheck;
            if (sc == null) return;
            if (sc.IsScaled)
                ScalingUtility.ScaleControl(control);
        }

        /// <summary>
        /// Creates an unplaced activity button; isAssignment selects the inferred colour scheme,
        /// which setActivitySelectionPanel later reads back to bucket the button. The click handler
        /// is wired here, so every created button reaches activityButton_Click.
        /// </summary>
        private TwoLineCheckBox createNewActivityInstanceButton(bool isAssignment)
        {
            TwoLineCheckBox activityButton = new TwoLineCheckBox();
            try
            {

                activityButton.Appearance = Appearance.Button;
                if (isAssignment)
                {
                    activityButton.SelectedBackColor = ColorController.InferredSelectedColor;
                    activityButton.UnSelectedBackColor = ColorController.InferredBackColor;
                    activityButton.TopFontColor = ColorController.InferredFontColor;
                    activityButton.BottomFontColor = ColorController.InferredFontColor;
                    activityButton.ForeColor = ColorController.InferredFontColor;
                }
                else
                {
                    activityButton.UnSelectedBackColor = ColorController.StandardBackColor;
                    activityButton.SelectedBackColor = ColorController.StandardSelectedColor;
                    activityButton.TopFontColor = ColorController.StandardFontColor;
                    activityButton.BottomFontColor = ColorController.StandardFontColor;
                    activityButton.ForeColor = ColorController.StandardFontColor;
                }
                activityButton.BottomLabelFont = _smallFont;
                activityButton.BottomLabelTextAlign = System.Drawing.ContentAlignment.BottomLeft;
                activityButton.Image = (System.Drawing.Bitmap)_resource.GetObject("uncheckedImageButton.Image");
                activityButton.ImageAlign = ContentAlignment.BottomRight;
                activityButton.Size = new System.Drawing.Size(135, 58);
                activityButton.TopLabelFont = _smallFont;
                activityButton.TopLabelTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                activityButton.TabStop = false;
                activityButton.Click += new System.EventHandler(this.activityButton_Click);
            }
            catch (Exception ex) { handleDefaultException(ex); }
            return activityButton;
        }
        /// <summary>
        /// Matches each activity arrow's colour to its enabled state after a scroll changes it.
        /// </summary>
        private void setActivityArrowColor()
        {
            if (nextActivityButton.Enabled)
                nextActivityButton.BackColor = AppController.ScrollEnableColor;
            else
                nextActivityButton.BackColor = AppController.ScrollDisableColor;

            if (prevActivityButton.Enabled)
                prevActivityButton.BackColor = AppController.ScrollEnableColor;
            else
                prevActivityButton.BackColor = AppController.ScrollDisableColor;
        }

        /// <summary>
        /// Makes the clicked activity button the only checked one, points _currentCheckInForEdit at
        /// its CheckInForEdit, then toggles check-in and rebuilds the groups and rosters for it.
        /// </summary>
        private void activityButton_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                IEnumerator buttonEnumerator = _activityControls.GetEnumerator();
                int count = 0;
                while (buttonEnumerator.MoveNext())
                {
                    TwoLineCheckBox button = (TwoLineCheckBox)buttonEnumerator.Current;

                    if (button.Equals(sender))
                    {
                        button.Checked = true;

                        ICollection col = _checkinHash.Values;
                        IEnumerator checkinEnumerator = col.GetEnumerator();
                        while (checkinEnumerator.MoveNext())
                        {
                            CheckInForEdit checkinForEdit = (CheckInForEdit)checkinEnumerator.Current;
                            // Reuses the "a" plus active check-in id naming set when the buttons
                            // were built.
                            string buttonName = "a" + checkinForEdit.ActiveCheckinRow["active_checkin_id"].ToString();
                            if (buttonName.Equals(button.Name))
                            {
                                _currentCheckInForEdit = checkinForEdit;
                                break;
                            }
                        }
                    }
                    else if (!button.Equals(sender))
                    {
                        if (button.Checked)
                        {
                            button.Checked = false;
                        }
                    }
                    count++;
                }

                // DoToggle runs after _currentCheckInForEdit has been switched, so the toggle
                // applies to the clicked check-in.
                DoToggle((TwoLineCheckBox)sender);
                resetQuickPrintButton();
            }
            catch (Exception ex) { handleDefaultException(ex);}

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Flips the button and the check-in state together, picks the checked or unchecked image
        /// from the flipped button state and the individual type, then leaves the button checked
        /// and rebuilds the group and roster columns in the order they depend on.
        /// </summary>
        private void DoToggle(TwoLineCheckBox activityButton)
        {
            activityButton.Checked = !activityButton.Checked;

            _currentCheckInForEdit.IsCheckedIn = !_currentCheckInForEdit.IsCheckedIn;

            if (activityButton.Checked)
            {
                if (_currentCheckInForEdit.IndividualTypeId == 1)
                    _currentCheckInForEdit.ActiveCheckinButton.Image = (System.Drawing.Bitmap)_resource.GetObject("checkedImageButton.Image");
                else
                    _currentCheckInForEdit.ActiveCheckinButton.Image = (System.Drawing.Bitmap)_resource.GetObject("checkedVolImageButton.Image");
            }
            else
            {
                if (_currentCheckInForEdit.IndividualTypeId == 1)
                    _currentCheckInForEdit.ActiveCheckinButton.Image = (System.Drawing.Bitmap)_resource.GetObject("uncheckedImageButton.Image");

                else
                    _currentCheckInForEdit.ActiveCheckinButton.Image = (System.Drawing.Bitmap)_resource.GetObject("uncheckedVolImageButton.Image");
            }

            activityButton.Checked = true;

            // setInitialActivityDetail must run first because setGroupPanels reads the detail row
            // view it sets, and fillActivityDetailPanel uses the width fillGroupPanels gives the
            // roster panel.
            setInitialActivityDetail();
            setGroupPanels();
            fillActivityDetailPanel();
        }

        /// <summary>
        /// Pages the activity list down by six buttons. The enabled test uses the position before
        /// shifting: with 14 buttons (3 pages) the first click sees page 1 of 3 and leaves next
        /// enabled; the second sees page 2, disables next and shifts to show page 3.
        /// </summary>
        private void nextActivityButton_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Make sure scrolling doesn't go past the end
            int rangesInPanel = NumberOfRanges(activitySelectionScrollPanel.Controls.Count, 6);
            int topOfPanel = -(activitySelectionScrollPanel.Top / (62));
            int currentRange = (topOfPanel / 6) + 1;
            if (currentRange < rangesInPanel - 1)
                nextActivityButton.Enabled = true;

            else
                nextActivityButton.Enabled = false;

            // 372 is one page of six 62-pixel rows, scaled with the screen height.
            activitySelectionScrollPanel.Top = activitySelectionScrollPanel.Top - (int)(372 * ScalingUtility.GetScreenHeightScale());
            prevActivityButton.Enabled = true;
            setActivityArrowColor();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Pages the activity list up by one six-row page; previous is disabled only when the
        /// panel's top returns exactly to 0.
        /// </summary>
        private void prevActivityButton_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            activitySelectionScrollPanel.Top = activitySelectionScrollPanel.Top + (int)(372 * ScalingUtility.GetScreenHeightScale());
            if (activitySelectionScrollPanel.Top == 0)
                prevActivityButton.Enabled = false;

            nextActivityButton.Enabled = true;
            setActivityArrowColor();
            this.Cursor = Cursors.Default;
        }
        #endregion Activity Group Selection

        #region Activity Group Configuration

        /// <summary>
        /// Rebuilds the group columns for the current check-in. When registration is required they
        /// are hidden; with no chosen detail the first group in sort order seeds the path; a detail
        /// with a group seeds the path from that group; a detail without a group leaves no columns
        /// so the roster panel takes the full width.
        /// </summary>
        private void setGroupPanels()
        {
            try
            {
                _activityGroupControls.Clear();
                _selectedGroups.Clear();
                // Marks the rebuild as initial so createGroupControl records and highlights the
                // saved path.
                _initialGroups = true;

                groupScrollPanel1.Controls.Clear();
                groupScrollPanel2.Controls.Clear();
                groupScrollPanel3.Controls.Clear();

                groupScrollPanel1.Top = 0;
                groupScrollPanel2.Top = 0;
                groupScrollPanel3.Top = 0;

                if (_currentCheckInForEdit.NeedsRegistration != CheckInForEdit.AssignmentRequiredType.Never)
                {
                    groupPanel1.Visible = false;
                    groupPanel2.Visible = false;
                    groupPanel3.Visible = false;
                    lblActivityGroups.Visible = false;
                }
                else if (_currentCheckInForEdit.ActiveDetailCheckinRowView == null)
                {
                    // With no detail chosen yet, the first group in ACTIVITY_GROUP_SORT order
                    // seeds the path.
                    DataView activityGroupDataView = new DataView(AppController.LastCheckin.Tables["Activity_Group"], null, "ACTIVITY_GROUP_SORT", DataViewRowState.CurrentRows);
                    if (activityGroupDataView.Count > 0)
                    {
                        fetchGroupRecursion(activityGroupDataView[0]);
                    }
                    fillGroupPanels(0);
                }
                else if (!_currentCheckInForEdit.ActiveDetailCheckinRowView["activity_group_id"].Equals(DBNull.Value))
                {
                   
                    // The chosen detail's own group seeds the path, so its ancestors appear
                    // selected in the columns.
                    string filter = "ACTIVITY_GROUP_ID = " + _currentCheckInForEdit.ActiveDetailCheckinRowView["ACTIVITY_GROUP_ID"]?.ToString();
                    DataView activityGroupDataView = new DataView(AppController.LastCheckin.Tables["Activity_Group"], filter, "ACTIVITY_GROUP_SORT", DataViewRowState.CurrentRows);
                    if (activityGroupDataView.Count > 0)
                    {
                        fetchGroupRecursion(activityGroupDataView[0]);
                    }
                    fillGroupPanels(0);
                }
                else
                {
                    // Starting past the last level adds no buttons; _activityGroupControls is
                    // empty after the Clear above, so the layout step hides all three columns and
                    // widens the roster panel.
                    fillGroupPanels(3);
                }
            }
            catch (Exception ex) { handleDefaultException(ex);}
        }

        /// <summary>
        /// Climbs from a group to its top ancestor, then on the way back creates one column per
        /// level from the top down. For group C under B under A it adds the activity's top-level
        /// groups with A marked, then A's children with B marked, then B's children with C marked.
        /// </summary>
        private void fetchGroupRecursion(DataRowView activityGroupDRV)
        { 
            try
            {

                // A group naming itself as parent would recurse forever; the exception is caught
                // by this method's own catch, reported, and no column is made for that level.
                if(activityGroupDRV["activity_super_group_id"].Equals(activityGroupDRV["activity_group_id"])){
                    throw new Exception("Record has same value for ACTIVITY_SUPER_GROUP_ID and ACTIVITY_GROUP_ID");
                }

                DataView activityGroupDataView;
                if(!activityGroupDRV["activity_super_group_id"].Equals(DBNull.Value)){
                    string filter = "ACTIVITY_GROUP_ID = " + activityGroupDRV["activity_super_group_id"]?.ToString();
                    DataView someActivityGroupDataView = new DataView(AppController.LastCheckin.Tables["Activity_Group"], filter, "ACTIVITY_GROUP_SORT", DataViewRowState.CurrentRows);
           
                    // Recursion happens before this level's column is created, so ancestor columns
                    // are added to _activityGroupControls first.
                    fetchGroupRecursion(someActivityGroupDataView[0]);
                    // Siblings at this level are the children of the parent group just processed.
                    filter = "ACTIVITY_SUPER_GROUP_ID = " + someActivityGroupDataView[0]["ACTIVITY_GROUP_ID"]?.ToString();
                    activityGroupDataView = new DataView(AppController.LastCheckin.Tables["Activity_Group"], filter, "ACTIVITY_GROUP_SORT", DataViewRowState.CurrentRows);
                }
                else
                {
                    // A group with no parent sits at the top level, whose siblings are the current
                    // activity's groups without a parent.
                    string filter = "ACTIVITY_ID = " + this._currentCheckInForEdit.ActiveCheckinRow["activity_id"]?.ToString()
                      + " AND ACTIVITY_SUPER_GROUP_ID IS NULL";
                    activityGroupDataView = new DataView(AppController.LastCheckin.Tables["Activity_Group"], filter, "ACTIVITY_GROUP_SORT", DataViewRowState.CurrentRows);
                }

                createGroupControl(activityGroupDataView, activityGroupDRV);
            }
            catch (Exception ex) { handleDefaultException(ex);}
        }

        /// <summary>
        /// Builds one column of group buttons from a view and appends it as the next level in
        /// _activityGroupControls. A button is marked when it is rowDRV's group or already in
        /// _selectedGroups; during the initial build it is recorded and checked, and the member's
        /// default group gets bold text and, unless the detail type is Unassigned, an
        /// "(Assignment)" label.
        /// </summary>
        private void createGroupControl(DataView groupDV, DataRowView rowDRV)
        { 
            try
            {
                ArrayList list = new ArrayList();

                int buttonNo = 0;
                foreach (DataRowView dataRowView in groupDV)
                {
                    // The running position places each button at y = 4 + 62 × n within the column.
                    TwoLineCheckBox groupButton = createNewActivityGroupButton(buttonNo++);
                    groupButton.Text = (string)dataRowView["ACTIVITY_GROUP_NAME"];
                    // The "ag" prefix plus group id is how activityGroupButton_Click finds the
                    // group row for a clicked button.
                    groupButton.Name = "ag" + dataRowView["ACTIVITY_GROUP_ID"]?.ToString();

                    if ((int)dataRowView["activity_group_id"] == (int)rowDRV["activity_group_id"]
                        || _selectedGroups.Contains((int)dataRowView["activity_group_id"]))
                    {
                        // Only the initial build adds to _selectedGroups and checks the button, so
                        // the saved path is highlighted and remembered.
                        if (_initialGroups)
                        {
                            _selectedGroups.Add((int)dataRowView["activity_group_id"]);
                            if (_currentCheckInForEdit.DefaultActivityGroupId > 0)
                            {
                                if ((int)dataRowView["activity_group_id"] == _currentCheckInForEdit.DefaultActivityGroupId)
                                {
                                    groupButton.Text = (string)dataRowView["activity_group_name"];
                                    groupButton.Font = _smallBoldFont;
                                    groupButton.SelectedBackColor = ColorController.InferredSelectedColor;
                                    groupButton.UnSelectedBackColor = ColorController.InferredBackColor;
                                    groupButton.ForeColor = ColorController.InferredFontColor;
                                    groupButton.TopFontColor = ColorController.InferredFontColor;
                                    groupButton.BottomFontColor = ColorController.InferredFontColor;
                                    if (_currentCheckInForEdit.DetailType != CheckInForEdit.ActivityDetailType.Unassigned)
                                    {
                                        groupButton.BottomLabelText = "(Assignment)";
                                    }
                                    groupButton.BottomLabelTextAlign = ContentAlignment.MiddleCenter;
                                    groupButton.BottomLabelFont = _smallFont;
                                }
                            }
                            else
                            {
                                groupButton.SelectedBackColor = ColorController.InferredSelectedColor;
                                groupButton.UnSelectedBackColor = ColorController.InferredBackColor;
                                groupButton.ForeColor = ColorController.InferredFontColor;
                                groupButton.TopFontColor = ColorController.InferredFontColor;
                                groupButton.BottomFontColor = ColorController.InferredFontColor;
                            }
                            groupButton.Checked = true;

                        }
                        else if (_selectedGroups.Contains((int)dataRowView["activity_group_id"]))
                        {
                            if (_currentCheckInForEdit.DefaultActivityGroupId > 0)
                            {
                                if ((int)dataRowView["activity_group_id"] == _currentCheckInForEdit.DefaultActivityGroupId)
                                {
                                    groupButton.Text = (string)dataRowView["activity_group_name"];
                                    groupButton.Font = _smallBoldFont;
                                    groupButton.SelectedBackColor = ColorController.InferredSelectedColor;
                                    groupButton.UnSelectedBackColor = ColorController.InferredBackColor;
                                    groupButton.ForeColor = ColorController.InferredFontColor;
                                    groupButton.TopFontColor = ColorController.InferredFontColor;
                                    groupButton.BottomFontColor = ColorController.InferredFontColor;
                                    if (_currentCheckInForEdit.DetailType != CheckInForEdit.ActivityDetailType.Unassigned)
                                    {
                                        groupButton.BottomLabelText = "(Assignment)";
                                    }
                                    groupButton.BottomLabelTextAlign = ContentAlignment.MiddleCenter;
                                    groupButton.BottomLabelFont = _smallFont;
                                }
                            }
                            else
                            {
                                groupButton.SelectedBackColor = ColorController.InferredSelectedColor;
                                groupButton.UnSelectedBackColor = ColorController.InferredBackColor;
                                groupButton.ForeColor = ColorController.InferredFontColor;
                                groupButton.TopFontColor = ColorController.InferredFontColor;
                                groupButton.BottomFontColor = ColorController.InferredFontColor;
                            }
                        }
                        else
                        {
                            // After a click, the group passed in as the first of its level becomes
                            // the checked one.
                            groupButton.Checked = true;

                        }
                    }
                    ApplyScaling(groupButton);
                    list.Add(groupButton);
                }
                _activityGroupControls.Add(list);
            }
            catch (Exception ex) { handleDefaultException(ex);}
        }

        /// <summary>
        /// Places the column lists from level startGroup on into their panels, enabling paging and
        /// scrolling to the checked button, then lays out the roster panel. Each level with no
        /// buttons hides its column and shifts the roster panel 140 pixels left and 140 wider.
        /// </summary>
        private void fillGroupPanels(int startGroup)
        {
            try
            {
                for (int i = startGroup; i < _activityGroupControls.Count; i++)
                {
                    ArrayList innerList = (ArrayList)_activityGroupControls[i];
                    Panel groupScrollPanel = groupScrollPanel1;
                    Button nextPanelButton = nextGroupPanel1Button;
                    Button prevPanelButton = prevGroupPanel1Button;
                    // Levels 1 and 2 use the second and third panels and arrow pairs; level 0
                    // keeps the first ones set above.
                    if (i == 1)
                    {
                        groupScrollPanel = groupScrollPanel2;
                        nextPanelButton = nextGroupPanel2Button;
                        prevPanelButton = prevGroupPanel2Button;
                    }
                    else if (i == 2)
                    {
                        groupScrollPanel = groupScrollPanel3;
                        nextPanelButton = nextGroupPanel3Button;
                        prevPanelButton = prevGroupPanel3Button;
                    }
                    nextPanelButton.Visible = true;
                    prevPanelButton.Visible = true;
                    nextPanelButton.Enabled = false;
                    prevPanelButton.Enabled = false;
                    nextPanelButton.BackColor = AppController.ScrollDisableColor;
                    prevPanelButton.BackColor = AppController.ScrollDisableColor;

                    // Eight buttons give an unscaled height of 8 × 62 = 496 pixels.
                    groupScrollPanel.Height = (int)(innerList.Count * 62 * ScalingUtility.GetScreenHeightScale());

                    // Ends as the 1-based position of the last checked button, or -1 when none is
                    // checked.
                    int selectedButton = -1;
                    int count = 1;
                    foreach (TwoLineCheckBox groupButton in innerList)
                    {
                        groupScrollPanel.Controls.Add(groupButton);
                        if (groupButton.Checked)
                        {
                            selectedButton = count;
                        }
                        groupPanels[i].Visible = true;
                        count++;
                    }

                    if (innerList.Count > 6)
                    {
                        nextPanelButton.Enabled = true;
                    }

                    // Scrolls to the checked button's page. With the 8th button checked and 10
                    // buttons, the column shifts up one page; Count / 6 is 1, so next stays
                    // disabled, while with 13 buttons it would stay enabled.
                    if (selectedButton > 6)
                    {
                        int ranges = innerList.Count / 6;
                        int selectedRange = selectedButton / 6;

                        for (int j = 0; j < selectedRange; j++)
                        {
                            int panelHeight = 372;
                            if (ScalingUtility.IsScaled(this))
                            {
                                panelHeight = (int)(372 * ScalingUtility.GetScreenHeightScale());
                            }

                            groupScrollPanel.Top = groupScrollPanel.Top - panelHeight;
                        }

                        if (selectedRange < ranges)
                            setScrollButtonToEnabled(nextPanelButton);

                        else
                            nextPanelButton.Enabled = false;

                        setScrollButtonToEnabled(prevPanelButton);

                    }
                    setGroupArrowColor(nextPanelButton);
                    setGroupArrowColor(prevPanelButton);
                }
                // Unscaled, one group level hides two columns: x becomes 442 − 280 = 162, width
                // 146 + 280 = 426 and range 18; with no levels, x is 22, width 566 and range 24.
                _activityDetailRange = 6;
                int activityDetailPanelX = 442;
                int width = 146;
                int height = 380;
                if (ScalingUtility.IsScaled(this))
                {
                    activityDetailPanelX = (int)(442 * ScalingUtility.GetScreenWidthScale());
                    width = (int)(146 * ScalingUtility.GetScreenWidthScale());
                    height = (int)(380 * ScalingUtility.GetScreenHeightScale());
                    for (int i = 2; i >= _activityGroupControls.Count; i--)
                    {
                        groupPanels[i].Visible = false;

                        activityDetailPanelX = activityDetailPanelX - (int)(140 * ScalingUtility.GetScreenWidthScale());
                        width = width + (int)(140 * ScalingUtility.GetScreenWidthScale());
                        _activityDetailRange = _activityDetailRange + 6;
                    }
                }
                else
                {
                    for (int i = 2; i >= _activityGroupControls.Count; i--)
                    {
                        groupPanels[i].Visible = false;

                        activityDetailPanelX = activityDetailPanelX - 140;
                        width = width + 140;
                        _activityDetailRange = _activityDetailRange + 6;
                    }
                }
               
                // The roster folder caption is shown only when at least one group level exists.
                lblActivityGroups.Visible = (_activityGroupControls.Count == 0 ? false : true);
                activityDetailPanel.Location = new Point(activityDetailPanelX, 0);
                // The roster caption moves with the panel so it stays under it.
                lblRoomLocation.Location = new Point(activityDetailPanelX, lblRoomLocation.Location.Y);
                activityDetailPanel.Size = new Size(width, height);
                
            }
            catch (Exception ex) { handleDefaultException(ex);}
        }

        /// <summary>
        /// Enables a scroll arrow and gives it the enabled colour in one step.
        /// </summary>
        private void setScrollButtonToEnabled(Button scrollButton)
        {
            scrollButton.Enabled = true;
            scrollButton.BackColor = AppController.ScrollEnableColor;
        }

        /// <summary>
        /// Disables a scroll arrow and gives it the disabled colour in one step.
        /// </summary>
        private void setScrollButtonToDisabled(Button scrollButton)
        {
            scrollButton.Enabled = false;
            scrollButton.BackColor = AppController.ScrollDisableColor;
        }

        /// <summary>
        /// Rebuilds the columns below a clicked group and reloads the rosters. A click at level 0
        /// drops levels 1 and 2, adds the clicked group's children and the first child's children;
        /// a click at level 1 drops and rebuilds level 2; a click at level 2 rebuilds nothing. The
        /// deepest first child reached selects which rosters show.
        /// </summary>
        private void changeToGroup(DataRow groupRow, int controlGroupNo) {
            try {
                _activityDetailControls.Clear();
                // From here on columns are built from this click, so _selectedGroups stops
                // growing.
                _initialGroups = false;
                // Choosing another group drops any roster choice, so the check-in is no longer
                // checked in.
                _currentCheckInForEdit.IsCheckedIn = false;

                int groupId = (int)groupRow["activity_group_id"];
                string filter = "ACTIVITY_SUPER_GROUP_ID = " + groupId.ToString();

                if (controlGroupNo == 0)
                {
                    if (_activityGroupControls.Count == 3)
                        _activityGroupControls.RemoveAt(2);
    
                    if (_activityGroupControls.Count == 2)
                        _activityGroupControls.RemoveAt(1);

                    groupScrollPanel2.Controls.Clear();
                    groupScrollPanel3.Controls.Clear();

                    DataView activityGroupDataView = new DataView(AppController.LastCheckin.Tables["Activity_Group"], filter, "ACTIVITY_GROUP_SORT", DataViewRowState.CurrentRows);

                    if (activityGroupDataView.Count > 0)
                    {
                        // The first child is treated as selected and becomes the parent for the
                        // next level.
                        createGroupControl(activityGroupDataView, activityGroupDataView[0]);
                        groupId = (int)activityGroupDataView[0]["activity_group_id"];
                        filter = "ACTIVITY_SUPER_GROUP_ID = " + groupId.ToString();
                        activityGroupDataView = new DataView(AppController.LastCheckin.Tables["Activity_Group"], filter, "ACTIVITY_GROUP_SORT", DataViewRowState.CurrentRows);
                        if (activityGroupDataView.Count > 0)
                        {
                            createGroupControl(activityGroupDataView, activityGroupDataView[0]);
                            groupId = (int)activityGroupDataView[0]["activity_group_id"];
                        }
                        // Only the newly added levels need placing; level 0's column is already
                        // filled.
                        fillGroupPanels(1);
                    }
                    else
                        fillGroupPanels(2);
                }

                else if (controlGroupNo == 1)
                {
                    if (_activityGroupControls.Count == 3)
                        _activityGroupControls.RemoveAt(2);

                    groupScrollPanel3.Controls.Clear();

                    DataView activityGroupDataView = new DataView(AppController.LastCheckin.Tables["Activity_Group"], filter, "ACTIVITY_GROUP_SORT", DataViewRowState.CurrentRows);

                    if (activityGroupDataView.Count > 0)
                    {
                        createGroupControl(activityGroupDataView, activityGroupDataView[0]);
                        groupId = (int)activityGroupDataView[0]["activity_group_id"];
                        fillGroupPanels(2);
                    }
                    else
                        fillGroupPanels(3);
                }

                // Rosters are filtered to the deepest group reached and the current active
                // check-in. Clicking A whose first child A1 has child A1a shows A1a's rosters.
                filter = "ACTIVITY_GROUP_ID = " + groupId.ToString()
                       + " AND ACTIVE_CHECKIN_ID = " + _currentCheckInForEdit.ActiveCheckinRow["active_checkin_id"]?.ToString();


                _currentActivityDetailDataView = new DataView(AppController.LastCheckin.Tables["Active_Detail_Checkin"], filter, _activityDetailSort, DataViewRowState.CurrentRows);
                setActivityDetailControls(_currentActivityDetailDataView);

                fillActivityDetailPanel();
                activityDetailPanel.Refresh();
            }
            catch (Exception ex) { handleDefaultException(ex);}
        }

        /// <summary>
        /// Creates a sticky group button positioned for slot buttonNo in its column, with both
        /// label texts cleared so only its Text shows, and wires it to activityGroupButton_Click.
        /// </summary>
        private TwoLineCheckBox createNewActivityGroupButton(int buttonNo)
        {
            TwoLineCheckBox groupButton = new TwoLineCheckBox();
            try
            {
                groupButton.Appearance = Appearance.Button;
                groupButton.SelectedBackColor = ColorController.StandardSelectedColor;
                groupButton.UnSelectedBackColor = ColorController.StandardBackColor;
                groupButton.IsSticky = true; //keep this one clicked if it's clicked.
                groupButton.Font = _smallFont;
                groupButton.ForeColor = ColorController.StandardFontColor;
                groupButton.TopFontColor = ColorController.StandardFontColor;
                groupButton.BottomFontColor = ColorController.StandardFontColor;
                groupButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                groupButton.Location = new System.Drawing.Point(4, (4 + 62 * buttonNo));
                groupButton.Size = new System.Drawing.Size(130, 58);
                groupButton.TabStop = false;
                groupButton.Click += new System.EventHandler(this.activityGroupButton_Click);
                groupButton.BottomLabelText = null;
                groupButton.TopLabelText = null;
            }
            catch (Exception ex) { handleDefaultException(ex);}
            return groupButton;
        }
        /// <summary>
        /// Matches a group arrow's colour to its enabled state.
        /// </summary>
        private void setGroupArrowColor(Button activityGroupButton)
        {
            if (activityGroupButton.Enabled)
                activityGroupButton.BackColor = AppController.ScrollEnableColor;
            else
                activityGroupButton.BackColor = AppController.ScrollDisableColor;
        }

        /// <summary>
        /// Handles a group click from a column or from a paging arrow. The activity button's image
        /// goes back to unchecked because changeToGroup clears the roster choice; deeper columns
        /// are scrolled to the top, the clicked button becomes the only checked one in its column,
        /// and changeToGroup rebuilds what lies below.
        /// </summary>
        private void activityGroupButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                TwoLineCheckBox sentButton = (TwoLineCheckBox)sender;

                CheckInForEdit currentCheckin = this._currentCheckInForEdit;
                TwoLineCheckBox activeCheckinButton = currentCheckin.ActiveCheckinButton;
                Bitmap bitmap = null;
                if (currentCheckin.IndividualTypeId == 1)
                {
                    bitmap = (System.Drawing.Bitmap)_resource.GetObject("uncheckedImageButton.Image");
                }
                else
                {
                    bitmap = (System.Drawing.Bitmap)_resource.GetObject("uncheckedVolImageButton.Image");
                }
                if (bitmap != null)
                    activeCheckinButton.Image = bitmap;
                
                _checkinHash.Remove((int)this._currentCheckInForEdit.ActiveCheckinRow["activity_instance_id"]);

                int groupNumber = 0;
                IEnumerator groupEnum;
                // The column is identified by the button's parent scroll panel, which also sets
                // the level passed to changeToGroup.
                if (sentButton.Parent.Equals(groupScrollPanel1))
                {
                    ArrayList buttonList = (ArrayList)_activityGroupControls[0];
                    // Deeper columns are about to be rebuilt, so they start again at their first
                    // page.
                    groupScrollPanel2.Top = 0;
                    groupScrollPanel3.Top = 0;
                    groupEnum = buttonList.GetEnumerator();
                }
                else if (sentButton.Parent.Equals(groupScrollPanel2))
                {
                    ArrayList buttonList = (ArrayList)_activityGroupControls[1];
                    groupScrollPanel3.Top = 0;

                    groupNumber = 1;
                    groupEnum = buttonList.GetEnumerator();
                }
                else
                {
                    ArrayList buttonList = (ArrayList)_activityGroupControls[2];
                    groupNumber = 2;
                    groupEnum = buttonList.GetEnumerator();
                }
                int count = 0;

                while (groupEnum.MoveNext())
                {
                    TwoLineCheckBox button = (TwoLineCheckBox)groupEnum.Current;
                    if (button.Equals(sender))
                    {
                        button.Checked = true;
                        // The group row is found by rebuilding the "ag" plus id name for each row.
                        foreach (DataRow row in AppController.LastCheckin.Tables["Activity_Group"].Rows)
                        {
                            string buttonName = "ag" + row["activity_group_id"]?.ToString();
                            if (buttonName.Equals(button.Name))
                            {
                                changeToGroup(row, groupNumber);
                                break;
                            }
                        }
                    }
                
                    else if (!button.Equals(sender))
                    {
                        if (button.Checked)
                        {
                            button.Checked = false;
                        }
                    }
                    count++;
                }
                resetQuickPrintButton();

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex) { handleDefaultException(ex);}
        }

        /// <summary>
        /// Pages the first group column down by six rows and selects the first group on the new
        /// page. The enabled test works as for the activity list; afterwards a top of -372 unscaled
        /// gives row 6, the seventh button.
        /// </summary>
        private void nextGroupPanel1Button_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Make sure scrolling doesn't go past the end
                int rangesInPanel = NumberOfRanges(groupScrollPanel1.Controls.Count, 6);
                int topOfPanel = -(groupScrollPanel1.Top / (int)(62 * ScalingUtility.GetScreenHeightScale()));
                // Keeps the row index from going negative if the panel top is ever above zero.
                if (topOfPanel < 0)
                {
                    topOfPanel = 0;
                }
                int currentRange = (topOfPanel / 6) + 1;
                if (currentRange < rangesInPanel - 1)
                    nextGroupPanel1Button.Enabled = true;
                else
                    nextGroupPanel1Button.Enabled = false;

                groupScrollPanel1.Top = groupScrollPanel1.Top - (int)(372 * ScalingUtility.GetScreenHeightScale());

                topOfPanel = -(groupScrollPanel1.Top / (int)(62 * ScalingUtility.GetScreenHeightScale()));
                ArrayList buttonList = (ArrayList)_activityGroupControls[0];
                // Acts as a click on the page's first button, so the columns and rosters below
                // follow the page.
                activityGroupButton_Click(buttonList[topOfPanel], e);
                prevGroupPanel1Button.Enabled = true;
                setGroupArrowColor(nextGroupPanel1Button);
                setGroupArrowColor(prevGroupPanel1Button);
            }
            catch (Exception ex) { handleDefaultException(ex);}
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Pages the first group column up by six rows, disabling previous at the top, and selects
        /// the first group on the revealed page.
        /// </summary>
        private void prevGroupPanel1Button_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                groupScrollPanel1.Top = groupScrollPanel1.Top + (int)(372 * ScalingUtility.GetScreenHeightScale());
                if (groupScrollPanel1.Top == 0)
                    prevGroupPanel1Button.Enabled = false;

                int topOfPanel = -(groupScrollPanel1.Top / (int)(62 * ScalingUtility.GetScreenHeightScale()));
                ArrayList buttonList = (ArrayList)_activityGroupControls[0];
                activityGroupButton_Click(buttonList[topOfPanel], e);
                nextGroupPanel1Button.Enabled = true;
                setGroupArrowColor(nextGroupPanel1Button);
                setGroupArrowColor(prevGroupPanel1Button);
            }
            catch (Exception ex) { handleDefaultException(ex);}
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same paging and selection for the second group column.
        /// </summary>
        private void nextGroupPanel2Button_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Make sure scrolling doesn't go past the end
                int rangesInPanel = NumberOfRanges(groupScrollPanel2.Controls.Count, 6);
                int topOfPanel = -(groupScrollPanel2.Top / (int)(62 * ScalingUtility.GetScreenHeightScale()));
                int currentRange = (topOfPanel / 6) + 1;
                if (currentRange < rangesInPanel - 1)
                    nextGroupPanel2Button.Enabled = true;

                else
                    nextGroupPanel2Button.Enabled = false;


                groupScrollPanel2.Top = groupScrollPanel2.Top - (int)(372 * ScalingUtility.GetScreenHeightScale());

                topOfPanel = -(groupScrollPanel2.Top / (int)(62 * ScalingUtility.GetScreenHeightScale()));

                ArrayList buttonList = (ArrayList)_activityGroupControls[1];
                activityGroupButton_Click(buttonList[topOfPanel], e);
                prevGroupPanel2Button.Enabled = true;
                setGroupArrowColor(nextGroupPanel2Button);
                setGroupArrowColor(prevGroupPanel2Button);
            }
            catch (Exception ex) { handleDefaultException(ex);}

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same upward paging and selection for the second group column.
        /// </summary>
        private void prevGroupPanel2Button_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                groupScrollPanel2.Top = groupScrollPanel2.Top + (int)(372 * ScalingUtility.GetScreenHeightScale());
                if (groupScrollPanel2.Top == 0)
                    prevGroupPanel2Button.Enabled = false;


                int topOfPanel = -(groupScrollPanel2.Top / (int)(62 * ScalingUtility.GetScreenHeightScale()));
                ArrayList buttonList = (ArrayList)_activityGroupControls[1];
                activityGroupButton_Click(buttonList[topOfPanel], e);
                nextGroupPanel2Button.Enabled = true;
                setGroupArrowColor(nextGroupPanel2Button);
                setGroupArrowColor(prevGroupPanel2Button);
            }
            catch (Exception ex) { handleDefaultException(ex);}
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same paging and selection for the third group column.
        /// </summary>
        private void nextGroupPanel3Button_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Make sure scrolling doesn't go past the end
                int rangesInPanel = NumberOfRanges(groupScrollPanel3.Controls.Count, 6);
                int topOfPanel = -(groupScrollPanel3.Top / (int)(62 * ScalingUtility.GetScreenHeightScale()));
                int currentRange = (topOfPanel / 6) + 1;
                if (currentRange < rangesInPanel - 1)
                    nextGroupPanel3Button.Enabled = true;

                else
                    nextGroupPanel3Button.Enabled = false;

                groupScrollPanel3.Top = groupScrollPanel3.Top - (int)(372 * ScalingUtility.GetScreenHeightScale());

                topOfPanel = -(groupScrollPanel3.Top / (int)(62 * ScalingUtility.GetScreenHeightScale()));
                ArrayList buttonList = (ArrayList)_activityGroupControls[2];
                activityGroupButton_Click(buttonList[topOfPanel], e);
                prevGroupPanel3Button.Enabled = true;
                setGroupArrowColor(nextGroupPanel3Button);
                setGroupArrowColor(prevGroupPanel3Button);
            }
            catch (Exception ex) { handleDefaultException(ex);}
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same upward paging and selection for the third group column.
        /// </summary>
        private void prevGroupPanel3Button_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                groupScrollPanel3.Top = groupScrollPanel3.Top + (int)(372 * ScalingUtility.GetScreenHeightScale());
                if (groupScrollPanel3.Top == 0)
                    prevGroupPanel3Button.Enabled = false;

                
                int topOfPanel = -(groupScrollPanel3.Top / (int)(62 * ScalingUtility.GetScreenHeightScale()));
                ArrayList buttonList = (ArrayList)_activityGroupControls[2];
                activityGroupButton_Click(buttonList[topOfPanel], e);
                nextGroupPanel3Button.Enabled = true;
                setGroupArrowColor(nextGroupPanel3Button);
                setGroupArrowColor(prevGroupPanel3Button);
            }
            catch (Exception ex) { handleDefaultException(ex);}
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// A child's Visible reads false while its parent is hidden, so the arrows follow the outer
        /// group panel.
        /// </summary>
        private void groupPanel1_VisibleChanged(object sender, System.EventArgs e)
        {
            if(groupScrollPanel1.Visible)
            {
                nextGroupPanel1Button.Visible = true;
                prevGroupPanel1Button.Visible = true;
            }
            else
            {
                nextGroupPanel1Button.Visible = false;
                prevGroupPanel1Button.Visible = false;
            }
        }

        private void groupPanel2_VisibleChanged(object sender, System.EventArgs e)
        {
            if(groupScrollPanel2.Visible)
            {
                nextGroupPanel2Button.Visible = true;
                prevGroupPanel2Button.Visible = true;
            }
            else
            {
                nextGroupPanel2Button.Visible = false;
                prevGroupPanel2Button.Visible = false;
            }
        }

        private void groupPanel3_VisibleChanged(object sender, System.EventArgs e)
        {
            if(groupScrollPanel3.Visible)
            {
                nextGroupPanel3Button.Visible = true;
                prevGroupPanel3Button.Visible = true;
            }
            else
            {
                nextGroupPanel3Button.Visible = false;
                prevGroupPanel3Button.Visible = false;
            }
        }

        #endregion Activity Group Configuration

        #region Activity Detail Configuration
        
        // This is the first one called BEFORE the Activity Group filter

        private void setInitialActivityDetail()
        {
            // Picks the roster row to start from and builds the roster buttons for its group; it
            // does nothing when registration is required. It tries the default or checked-in
            // detail, then a detail inside the default group, and otherwise falls back to the
            // first group in sort order.
            try
            {
                string filter = string.Empty;
                bool need = true;

                // In a participant situation, it's possible that the initial row will not be set by default.
                // This checks to see if that's the case.
                if (_currentCheckInForEdit.NeedsRegistration == CheckInForEdit.AssignmentRequiredType.Never)
                {
                    // The default detail is used unless the member is already checked into a real
                    // detail, in which case that detail wins.
                    if (_currentCheckInForEdit.ActivityDetailId > 0 || _currentCheckInForEdit.DefaultActivityDetailId > 0)
                    {
                        filter = "ACTIVITY_DETAIL_ID = " + _currentCheckInForEdit.DefaultActivityDetailId.ToString();
                        if (_currentCheckInForEdit.ActivityDetailId > 0 && _currentCheckInForEdit.IsCheckedIn)
                        {
                            filter = "ACTIVITY_DETAIL_ID = " + _currentCheckInForEdit.ActivityDetailId.ToString();
                        }
                    }
                    else if (_currentCheckInForEdit.DefaultActivityGroupId > 0)
                    {
                        // Descends at most two levels from the default group, taking the first
                        // child each time, then uses the first detail row in the group reached;
                        // default group G with child G1 and grandchild G1x starts from a detail in
                        // G1x.
                        int groupId = _currentCheckInForEdit.DefaultActivityGroupId;
                        CheckinsForIndividual2.ACTIVITY_GROUPRow[] parentRows = (CheckinsForIndividual2.ACTIVITY_GROUPRow[])AppController.LastCheckin.ACTIVITY_GROUP.Select("activity_super_group_id = " + groupId.ToString());

                        if (parentRows.Length != 0)
                        {
                            groupId = parentRows[0].ACTIVITY_GROUP_ID;
                            parentRows = (CheckinsForIndividual2.ACTIVITY_GROUPRow[])AppController.LastCheckin.ACTIVITY_GROUP.Select("activity_super_group_id = " + groupId.ToString());
                            if (parentRows.Length != 0)
                            {
                                groupId = parentRows[0].ACTIVITY_GROUP_ID;
                            }
                        }

                        CheckinsForIndividual2.ACTIVE_DETAIL_CHECKINRow[] detailRows = (CheckinsForIndividual2.ACTIVE_DETAIL_CHECKINRow[])AppController.LastCheckin.ACTIVE_DETAIL_CHECKIN.Select("activity_group_id = " + groupId.ToString());
                        if (detailRows.Length != 0)
                        {
                            filter = "ACTIVITY_DETAIL_ID = " + detailRows[0].ACTIVITY_DETAIL_ID.ToString();
                        }
                    }
                    else
                        need = false;


                    DataView defaultActiveDetailRow =  new DataView(AppController.LastCheckin.Tables["Active_Detail_Checkin"], filter, null, DataViewRowState.CurrentRows);                      

                    // The chosen row is kept on the check-in so setGroupPanels can seed the group
                    // path from its group.
                    if (need && defaultActiveDetailRow.Count > 0)
                    {
                        DataRowView rowView = defaultActiveDetailRow[0];
                        _currentCheckInForEdit.ActiveDetailCheckinRowView = rowView;


                        string filter2 = null;

                        // A detail without a group lists all rosters of the active check-in;
                        // otherwise only that group's rosters are listed.
                        if (rowView["activity_group_id"].Equals(DBNull.Value))
                        {
                            filter2 = "ACTIVE_CHECKIN_ID = " + _currentCheckInForEdit.ActiveCheckinRow["active_checkin_id"]?.ToString();
                        }
                        else
                        {
                            filter2 = "ACTIVITY_GROUP_ID = " + rowView["ACTIVITY_GROUP_ID"]?.ToString()
                                + " AND ACTIVE_CHECKIN_ID = " + _currentCheckInForEdit.ActiveCheckinRow["active_checkin_id"]?.ToString();
                        }

                        _currentActivityDetailDataView = new DataView(AppController.LastCheckin.Tables["Active_Detail_Checkin"], filter2, _activityDetailSort, DataViewRowState.CurrentRows);
                        setActivityDetailControls(_currentActivityDetailDataView);

                    }
                    else
                    {
                        string filter3 = string.Empty;
                        // No starting detail found: list the first group's rosters, or all rosters
                        // when the dataset has no groups.
                        if (AppController.LastCheckin.Tables["Activity_Group"].Rows.Count > 0)
                        {
                            DataView activityGroupDataView = new DataView(AppController.LastCheckin.Tables["Activity_Group"], null, "ACTIVITY_GROUP_SORT", DataViewRowState.CurrentRows);
                            filter3 = "ACTIVITY_GROUP_ID = " + activityGroupDataView[0]["ACTIVITY_GROUP_ID"]?.ToString()
                                + " AND ACTIVE_CHECKIN_ID = " + _currentCheckInForEdit.ActiveCheckinRow["active_checkin_id"]?.ToString();
                        }
                        else
                        {
                            filter3 = "ACTIVE_CHECKIN_ID = " + _currentCheckInForEdit.ActiveCheckinRow["active_checkin_id"]?.ToString();
                        }

                        _currentActivityDetailDataView = new DataView(AppController.LastCheckin.Tables["Active_Detail_Checkin"], filter3, _activityDetailSort, DataViewRowState.CurrentRows);

                        setActivityDetailControls(_currentActivityDetailDataView);
                    }
                }
            }
            catch (Exception ex) { handleDefaultException(ex);}
        }

        /// <summary>
        /// Turns a roster view into buttons in _activityDetailControls, skipping repeated detail
        /// ids. It fills in a missing default detail from the first row, highlights the default,
        /// marks the checked-in detail, and disables closed rooms for individual type 1.
        /// </summary>
        private void setActivityDetailControls(DataView activeDetailCheckinView)
        {
            try
            {
                _activityDetailControls.Clear();
                int count = 0;

                foreach (DataRowView router in activeDetailCheckinView){
                    bool skip = false;
                    // Button names hold the detail id as text, parsed back here to spot a repeated
                    // row.
                    foreach (TwoLineCheckBox button in _activityDetailControls) {
                        int buttonactdetid = Int32.Parse(button.Name);
                        if ((int)router["activity_detail_id"] == buttonactdetid) {
                            skip = true;
                            Debug.WriteLine("found dup RLC");
                            break;
                        }
                    }
                    if (!skip) {
                        TwoLineCheckBox activityDetailButton = createNewActivityDetailButton();

                        // this block should only be executed in the unassigned or incomplete group situation
                        if(_currentCheckInForEdit.DefaultActivityDetailId < 1
                            && _currentCheckInForEdit.DefaultActivityGroupId > 0){

                            // set the defaultActivity to the first item in the list we're displaying
                            _currentCheckInForEdit.DefaultActivityDetailId = (int)router["ACTIVITY_DETAIL_ID"];
                            _currentCheckInForEdit.ActivityDetailId = (int)router["ACTIVITY_DETAIL_ID"];
                        }

                        // The default roster is bold; unless it still needs a choice it also gets
                        // inferred colours and a label naming why it was chosen.
                        if ((int)router["ACTIVITY_DETAIL_ID"] == _currentCheckInForEdit.DefaultActivityDetailId)
                        {
                            activityDetailButton.TopLabelFont = _smallBoldFont;
                            if (_currentCheckInForEdit.DetailType != CheckInForEdit.ActivityDetailType.Unassigned && _currentCheckInForEdit.DetailType != CheckInForEdit.ActivityDetailType.GroupAssignment)
                            {
                                activityDetailButton.SelectedBackColor = ColorController.InferredSelectedColor;
                                activityDetailButton.UnSelectedBackColor = ColorController.InferredBackColor;
                                activityDetailButton.ForeColor = ColorController.InferredFontColor;
                                activityDetailButton.TopFontColor = ColorController.InferredFontColor;
                                activityDetailButton.BottomFontColor = ColorController.InferredFontColor;
                                if (_currentCheckInForEdit.DetailType == CheckInForEdit.ActivityDetailType.Assignment)
                                    activityDetailButton.Text = "(Assignment)";
                                else if (_currentCheckInForEdit.DetailType == CheckInForEdit.ActivityDetailType.Typical)
                                {
                                    activityDetailButton.Text = "(Typical)";
                                }
                                else if (_currentCheckInForEdit.DetailType == CheckInForEdit.ActivityDetailType.BestAgeFit)
                                    activityDetailButton.Text = "(Best Age Fit)";

                            }
                        }

                        if ((int)router["ACTIVITY_DETAIL_ID"] == _currentCheckInForEdit.ActivityDetailId)
                        {
                            // A detail reached only through Unassigned or GroupAssignment is not
                            // treated as checked in until the user picks it.
                            if (_currentCheckInForEdit.DetailType == CheckInForEdit.ActivityDetailType.Unassigned
                                || _currentCheckInForEdit.DetailType == CheckInForEdit.ActivityDetailType.GroupAssignment)
                            {
                                _currentCheckInForEdit.IsCheckedIn = false;
                            }
                        }

                        // The checked-in roster starts checked and the activity button shows the
                        // checked image.
                        if (_currentCheckInForEdit.IsCheckedIn && (int)router["ACTIVITY_DETAIL_ID"] == _currentCheckInForEdit.ActivityDetailId)
                        {
                            activityDetailButton.Checked = true;
                            if (_currentCheckInForEdit.DetailType == CheckInForEdit.ActivityDetailType.CheckedIn)
                            {
                                activityDetailButton.Text = "(Checked In)";
                            }
                            if (_currentCheckInForEdit.IndividualTypeId == 1)
                            {
                                _currentCheckInForEdit.ActiveCheckinButton.Image = (System.Drawing.Bitmap)_resource.GetObject("checkedImageButton.Image");
                            }
                            else
                            {
                                _currentCheckInForEdit.ActiveCheckinButton.Image = (System.Drawing.Bitmap)_resource.GetObject("checkedVolImageButton.Image");
                            }

                        }
                        activityDetailButton.TopLabelText = (string)router["ACTIVITY_DETAIL_NAME"];
                        // Shows current counts, for example "Count: 12      Vols: 3".
                        activityDetailButton.BottomLabelText = "Count: " + router["PARTICIPANTS"]?.ToString() + "      Vols: " + router["VOLUNTEERS"]?.ToString();
                        activityDetailButton.Name = router["ACTIVITY_DETAIL_ID"]?.ToString() ?? "";

                        // Closed rooms are disabled only for individual type 1, so other types can
                        // still choose them.
                        if (!AppController.RoomOpen(_currentCheckInForEdit, router.Row) && _currentCheckInForEdit.IndividualTypeId == 1)
                        {
                            activityDetailButton.Enabled = false;
                            activityDetailButton.BackColor = ColorController.DisabledBackColor;
                            activityDetailButton.ForeColor = ColorController.DisabledFontColor;
                        }
                        ApplyScaling(activityDetailButton);

                        if (!_activityDetailControls.Contains(activityDetailButton))
                        {
                            _activityDetailControls.Add(activityDetailButton);
                            count++;
                        }
                    }
                }// foreach
            }
            catch (Exception ex){ handleDefaultException(ex);}
        }

        /// <summary>
        /// Lays out the current roster buttons in columns of six, or when registration is required
        /// replaces them with a message and, for optional registration, an Add Registration button.
        /// Paging is reset here and then re-enabled to show the checked roster.
        /// </summary>
        private void fillActivityDetailPanel()
        {
            try
            {
                activityDetailScrollPanel.Controls.Clear();
                activityDetailScrollPanel.Left = 0;
                nextActivityDetailButton.Enabled = false;
                nextActivityDetailButton.BackColor = AppController.ScrollDisableColor;
                prevActivityDetailButton.Enabled = false;
                prevActivityDetailButton.BackColor = AppController.ScrollDisableColor;

                bool isScaled = ScalingUtility.IsScaled(this);

                // The registration message takes over the whole selection area, so the panel moves
                // to the origin at full size.
                if (_currentCheckInForEdit.NeedsRegistration != CheckInForEdit.AssignmentRequiredType.Never)
                {
                    // If this activity requires an assignment and one doesn't exist, put error
                    // message to the user and give them a button to create one
                    activityDetailPanel.Visible = true;
                    activityDetailPanel.Location = new Point(0, 0);

                    Size aDPSize = new Size(590, 430);
                    Size aDSPSize = new Size(590, 430);
                    if (isScaled)
                    {
                        aDPSize = new Size((int)(590 * ScalingUtility.GetScreenWidthScale()), (int)(430 * ScalingUtility.GetScreenHeightScale()));
                        aDSPSize = new Size((int)(590 * ScalingUtility.GetScreenWidthScale()), (int)(430 * ScalingUtility.GetScreenHeightScale()));
                    }
                    activityDetailPanel.Size = aDPSize;
                    activityDetailScrollPanel.Size = aDSPSize;

                    lblRoomLocation.Location = new Point(0, lblRoomLocation.Location.Y);
                    Label registrationRequiredLabel = new Label();

                    string individualFirstName = (string)_currentIndividualRow["first_name"];
                    // The goes-by name replaces the first name in the message when present.
                    if (!_currentIndividualRow.IsNull("goes_by"))
                        individualFirstName = (string)_currentIndividualRow["goes_by"];

                    registrationRequiredLabel.Text = "This activity requires a registration.  No registration found for " + individualFirstName + ".";
                    registrationRequiredLabel.Font = _medFont;
                    registrationRequiredLabel.ForeColor = ColorController.InformationalTextColor;
                    Size size = new Size(500, 30);
                    if (isScaled)
                    {
                        size = new Size((int)(500 * ScalingUtility.GetScreenWidthScale()), (int)(30 * ScalingUtility.GetScreenHeightScale()));
                    }
                    registrationRequiredLabel.Size = size;
                    registrationRequiredLabel.Location = new Point(30, 20);
                    activityDetailScrollPanel.Controls.Add(registrationRequiredLabel);

                    // If its not required, then provide the add registration button.  If it is required, then
                    // they can't add a registration from kiosk and they must exit the individual to 
                    // go back to search.
                    if (_currentCheckInForEdit.NeedsRegistration == CheckInForEdit.AssignmentRequiredType.Optional)
                    {
                        Button addRegistrationButton = new Button();
                        addRegistrationButton.Text = "Add Registration";
                        addRegistrationButton.BackColor = ColorController.StandardBackColor;
                        addRegistrationButton.ForeColor = ColorController.StandardFontColor;
                        addRegistrationButton.Font = _medFont;
                        Size size2 = new Size(200, 58);
                        if (isScaled)
                        {
                            size2 = new Size((int)(200 * ScalingUtility.GetScreenWidthScale()), (int)(58 * ScalingUtility.GetScreenHeightScale()));
                        }
                        addRegistrationButton.Size = size2;
                        addRegistrationButton.Location = new Point(30, 50);
                        addRegistrationButton.Click += new EventHandler(addRegButton_Click);
                        activityDetailScrollPanel.Controls.Add(addRegistrationButton);
                    }
                }
                else
                {

                    // Buttons fill columns of six from the top; the 8th button (index 7) goes to
                    // column 1 at x 142 and y 4 + 62 = 66 unscaled.
                    int xLocation = 0;
                    int leftX = 4;
                    int selectedButtonNumber = -1;
                    int count = 1;

                    if (isScaled)
                    {
                        foreach (TwoLineCheckBox activityDetailButton in _activityDetailControls)
                        {

                            if (xLocation >= 6) // buttons per column is 6
                            {
                                leftX = (xLocation / 6) * (int)(142 * ScalingUtility.GetScreenWidthScale());
                            }
                            activityDetailButton.Location = new Point(leftX,(int)((4 + 62 * (xLocation++ % 6)) * ScalingUtility.GetScreenHeightScale()));

                            activityDetailScrollPanel.Controls.Add(activityDetailButton);

                            if (activityDetailButton.Checked)
                            {
                                selectedButtonNumber = count;
                            }
                            count++;
                        }

                        // When more than one column exists the scroll panel is widened to the last
                        // column plus one button width.
                        if (leftX > 4)
                        {
                            activityDetailScrollPanel.Width = leftX + (int)(134 * ScalingUtility.GetScreenWidthScale());
                        }

                        int width = activityDetailPanel.Width;
                        int buttonTotal = _activityDetailControls.Count;

                        // The panel widths set by fillGroupPanels map to 6, 12 or 18 buttons per
                        // page; scrolling is set up only when the buttons exceed one page.
                        if (width == (int)(146 * ScalingUtility.GetScreenWidthScale()) && buttonTotal > 6)
                        {
                            scrollToSelectedActivityDetailButton(selectedButtonNumber, 6, (int)(146 * ScalingUtility.GetScreenWidthScale()));
                        }
                        else if (width == (int)(286 * ScalingUtility.GetScreenWidthScale()) && buttonTotal > 12)
                        {
                            scrollToSelectedActivityDetailButton(selectedButtonNumber, 12, (int)(286 * ScalingUtility.GetScreenWidthScale()));
                        }
                        else if (width == (int)(426 * ScalingUtility.GetScreenWidthScale()) && buttonTotal > 18)
                        {
                            scrollToSelectedActivityDetailButton(selectedButtonNumber, 18, (int)(426 * ScalingUtility.GetScreenWidthScale()));
                        }
                    }
                    else
                    {
                        foreach (TwoLineCheckBox activityDetailButton in _activityDetailControls)
                        {

                            if (xLocation >= 6) // buttons per column is 6
                            {
                                leftX = (xLocation / 6) * 142;
                            }
                            activityDetailButton.Location = new Point(leftX, 4 + 62 * (xLocation++ % 6));

                            activityDetailScrollPanel.Controls.Add(activityDetailButton);

                            if (activityDetailButton.Checked)
                            {
                                selectedButtonNumber = count;
                            }
                            count++;
                        }

                        if (leftX > 4)
                        {
                            activityDetailScrollPanel.Width = leftX + 134;
                        }

                        int width = activityDetailPanel.Width;
                        int buttonTotal = _activityDetailControls.Count;

                        // Unscaled panel widths 146, 286 and 426 show 6, 12 and 18 buttons per
                        // page.
                        if (width == 146 && buttonTotal > 6)
                        {
                            scrollToSelectedActivityDetailButton(selectedButtonNumber, 6, 146);
                        }
                        else if (width == 286 && buttonTotal > 12)
                        {
                            scrollToSelectedActivityDetailButton(selectedButtonNumber, 12, 286);
                        }
                        else if (width == 426 && buttonTotal > 18)
                        {
                            scrollToSelectedActivityDetailButton(selectedButtonNumber, 18, 426);
                        }
                    }
                }
            }
            catch (Exception ex) { handleDefaultException(ex); }
        }

        /// <summary>
        /// Enables paging and shifts the roster panel left to the page holding the checked button.
        /// With 6 per page, width 146 and the 14th button checked, selectedRange is 2 and the panel
        /// moves left by 2 × 140 = 280.
        /// </summary>
        private void scrollToSelectedActivityDetailButton(int selectedButton, int buttonsInColumn, int panelWidth)
        {
            nextActivityDetailButton.Enabled = true;
            nextActivityDetailButton.BackColor = AppController.ScrollEnableColor;
            prevActivityDetailButton.Enabled = false;
            prevActivityDetailButton.BackColor = AppController.ScrollDisableColor;
            // A checked button on the first page, or none at all (-1), leaves the panel at the
            // first page.
            if (selectedButton > buttonsInColumn)
            {
                int buttonRanges = _activityDetailControls.Count / buttonsInColumn;
                int selectedRange = selectedButton / buttonsInColumn;
                for (int i = 0; i < selectedRange; i++)
                {
                    activityDetailScrollPanel.Left = activityDetailScrollPanel.Left - panelWidth + 6; // 6 is the width of the vertical scroll.
                }
                if (selectedRange < buttonRanges)
                    setScrollButtonToEnabled(nextActivityDetailButton);
                else
                    nextActivityDetailButton.Enabled = false;

                setScrollButtonToEnabled(prevActivityDetailButton);

            }

        }


        private void setActivityDetailArrowColor()
        {
            if (nextActivityDetailButton.Enabled)
                nextActivityDetailButton.BackColor = AppController.ScrollEnableColor;
            else
                nextActivityDetailButton.BackColor = AppController.ScrollDisableColor;

            if (prevActivityDetailButton.Enabled)
                prevActivityDetailButton.BackColor = AppController.ScrollEnableColor;
            else
                prevActivityDetailButton.BackColor = AppController.ScrollDisableColor;
        }

        /// <summary>
        /// Creates an unplaced roster button in standard colours; setActivityDetailControls sets
        /// its texts, Name and state, and the click is wired here to activityDetailButton_Click.
        /// </summary>
        private TwoLineCheckBox createNewActivityDetailButton()
        {
            TwoLineCheckBox activityDetailButton = new TwoLineCheckBox();
            try
            {
                activityDetailButton.Appearance = Appearance.Button;
                activityDetailButton.SelectedBackColor = ColorController.StandardSelectedColor;
                activityDetailButton.UnSelectedBackColor = ColorController.StandardBackColor;
                activityDetailButton.Font = _smallFont;
                activityDetailButton.BottomLabelFont = _smallFont;
                activityDetailButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                activityDetailButton.ForeColor = ColorController.StandardFontColor;
                activityDetailButton.TopFontColor = ColorController.StandardFontColor;
                activityDetailButton.BottomFontColor = ColorController.StandardFontColor;
                activityDetailButton.BottomLabelTextAlign = System.Drawing.ContentAlignment.BottomCenter;
                activityDetailButton.Size = new System.Drawing.Size(134, 58);
                activityDetailButton.TopLabelFont = _smallFont;
                activityDetailButton.TopLabelTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                activityDetailButton.TabStop = false;
                activityDetailButton.Click += new System.EventHandler(this.activityDetailButton_Click);
            }
            catch (Exception ex) { handleDefaultException(ex);}
            return activityDetailButton;
        }

        /// <summary>
        /// Makes the clicked roster the only checked one. Unchecking clears the detail row and
        /// check-in; checking stores the row, sets the checked image and puts that detail on every
        /// hash entry for the same active check-in.
        /// </summary>
        private void activityDetailButton_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                TwoLineCheckBox sentButton = (TwoLineCheckBox)sender;
                IEnumerator buttonEnumerator = _activityDetailControls.GetEnumerator();
                int count = 0;
                while (buttonEnumerator.MoveNext())
                {
                    TwoLineCheckBox button = (TwoLineCheckBox)buttonEnumerator.Current;

                    if (button.Equals(sentButton))
                    {
                        // The button's state after the click decides whether this is a selection
                        // or a deselection.
                        if (!sentButton.Checked)
                        {
                            button.Checked = false;
                            _currentCheckInForEdit.ActiveDetailCheckinRowView = null;
                            if (_currentCheckInForEdit.IndividualTypeId == 1)
                            {
                                _currentCheckInForEdit.ActiveCheckinButton.Image = (System.Drawing.Bitmap)_resource.GetObject("uncheckedImageButton.Image");
                            }
                            else
                            {
                                _currentCheckInForEdit.ActiveCheckinButton.Image = (System.Drawing.Bitmap)_resource.GetObject("uncheckedVolImageButton.Image");
                            }
                            _currentCheckInForEdit.IsCheckedIn = false;
                        }
                        else
                        {
                            button.Checked = true;
                            foreach(DataRowView drv in _currentActivityDetailDataView)
                            {
                                // The row is found by matching the button Name to the row's detail
                                // id text.
                                string buttonName = drv["activity_detail_id"]?.ToString() ?? "";
                                if (buttonName.Equals(button.Name))
                                {
                                    if (_currentCheckInForEdit.IndividualTypeId == 1)
                                    {
                                        _currentCheckInForEdit.ActiveCheckinButton.Image = (System.Drawing.Bitmap)_resource.GetObject("checkedImageButton.Image");
                                    }
                                    else
                                    {
                                        _currentCheckInForEdit.ActiveCheckinButton.Image = (System.Drawing.Bitmap)_resource.GetObject("checkedVolImageButton.Image");
                                    }
                                    _currentCheckInForEdit.ActiveDetailCheckinRowView = drv;

                                    // Set IsCheckedIn for all rows with the same ActiveCheckinId
                                    ICollection checkInCol = _checkinHash.Values;
                                    // Every hash entry sharing this active check-in id takes the
                                    // chosen detail and is marked checked in.
                                    foreach (CheckInForEdit checkinForEdit in checkInCol)
                                    {
                                        if ((int)checkinForEdit.ActiveCheckinRow["active_checkin_id"] == (int)_currentCheckInForEdit.ActiveCheckinRow["active_checkin_id"])
                                        {
                                            checkinForEdit.ActivityDetailId = (int)drv["activity_detail_id"];
                                            checkinForEdit.IsCheckedIn = true;
                                        }

                                    }

                                    break;

                                }
                            }
                       }
                    }
                    else if (!button.Equals(sender))
                    {
                        if (button.Checked)
                        {
                            button.Checked = false;
                        }
                    }
                    count++;
                }
                resetQuickPrintButton();
            }
            catch (Exception ex) { handleDefaultException(ex);}

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Pages the roster panel one page left. The checked roster's click is replayed first so
        /// its selection is stored again before the panel moves.
        /// </summary>
        private void nextActivityDetailButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // update activity detail on the selected button
                foreach (TwoLineCheckBox activityDetailButton in _activityDetailControls)
                {
                    if (activityDetailButton.Checked)
                    {
                        activityDetailButton_Click(activityDetailButton, e);
                        break;
                    }
                }

                // determine number of activities per panel
                int activitiesPerPanel = 6;

                // Panel width decides the page size: 286 holds 12 buttons, 426 holds 18, anything
                // else 6.
                if (activityDetailPanel.Width == 286)
                    activitiesPerPanel = 12;
                else if (activityDetailPanel.Width == 426)
                    activitiesPerPanel = 18;

                // determine total panel count, and current panel
                int rangesInPanel = NumberOfRanges(activityDetailScrollPanel.Controls.Count, activitiesPerPanel);
                int topOfPanel = -(activityDetailScrollPanel.Left / 62);
                int currentRange = (topOfPanel / activitiesPerPanel) + 1;

                // disable controls, if applicable
                if (currentRange < rangesInPanel - 1)
                    nextActivityDetailButton.Enabled = true;
                else
                    nextActivityDetailButton.Enabled = false;

                // shift panel over, and enable prev controls
                int width = activityDetailPanel.Width;
                // Shifts by the panel width less 6 pixels, as in
                // scrollToSelectedActivityDetailButton, so paging stays aligned.
                activityDetailScrollPanel.Left = activityDetailScrollPanel.Left - width + 6;
                prevActivityDetailButton.Enabled = true;
                setActivityDetailArrowColor();

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex) { handleDefaultException(ex);}
        }

        /// <summary>
        /// Pages the roster panel one page right; previous is disabled only when the panel's left
        /// edge returns exactly to 0.
        /// </summary>
        private void prevActivityDetailButton_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            int activityDetailPanelWidth = activityDetailPanel.Width;
            activityDetailScrollPanel.Left = activityDetailScrollPanel.Left + activityDetailPanelWidth - 6;
            if (activityDetailScrollPanel.Left == 0)
                prevActivityDetailButton.Enabled = false;

            nextActivityDetailButton.Enabled = true;
            setActivityDetailArrowColor();
            this.Cursor = Cursors.Default;
        }



        /// <summary>
        /// Roster arrows are shown only while the roster panel is visible.
        /// </summary>
        private void activityDetailPanel_VisibleChanged(object sender, System.EventArgs e)
        {
            if(activityDetailPanel.Visible)
            {
                nextActivityDetailButton.Visible = true;
                prevActivityDetailButton.Visible = true;

            }
            else
            {
                nextActivityDetailButton.Visible = false;
                prevActivityDetailButton.Visible = false;
            }
        }

        #endregion Activity Detail Configuration

        /// <summary>
        /// Saves the current member and prints tags, then returns to search; a closed room sends
        /// the kiosk to the error form, which is told to come back here.
        /// </summary>
        private void quickPrintButton_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try {
                // The closed-room check runs before any save, so nothing is written when a room is
                // closed.
                if (HasClosedRoom()) {
                    AppController.ErrorForm.NextForm = this;
                    AppController.changeToForm(AppController.ErrorForm);
                    this.Cursor = Cursors.Default;
                    return;
                }
                bool success = this.UpdateIndividualInstances();

                if (success) {
                    // Tags are rendered from the saved dataset for the whole household.
                    TagRenderer.RenderCheckinTags(AppController.LastCheckin, AppController, _householdDataSet, 1);
                    AppController.changeToForm(AppController.SearchForm);

                }
            }
            catch (Exception ex)
            {
                AppController.handleException(ex, this,this.nameLabel.Text);
            }

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Saves the current member, then shows the next one or, after the last member or in edit
        /// mode, the completion form; a closed room goes to the error form first.
        /// </summary>
        private void NextButton_Click(object sender, System.EventArgs e) {
            this.Cursor = Cursors.WaitCursor;

            try {
                if (HasClosedRoom()) {
                    AppController.ErrorForm.NextForm = this;
                    AppController.changeToForm(AppController.ErrorForm);
                    this.Cursor = Cursors.Default;
                    return;
                }
                bool success = this.UpdateIndividualInstances();

                if (success) {
                    _householdMemberCounter++;
                    // The counter is advanced only after a successful save, so a failed save
                    // leaves the same member on screen.
                    if (!_isEdit && _householdMemberCounter < _householdDataSet.Tables["Individual"].Rows.Count) {
                        setCurrentIndividual();
                    }
                    else {
                        CompletionForm chooseForm = new CompletionForm(AppController);
                        AppController.CompletionForm = chooseForm;
                        chooseForm.HouseholdDataSet = _householdDataSet;
                        chooseForm.CheckinsForIndividualDataSet = AppController.LastCheckin;
                        AppController.changeToForm(chooseForm);
                    }
                }
            }
            catch (Exception ex) { handleDefaultException(ex);}

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Marks the activity's registration as no longer needed so the normal group and roster
        /// path runs, and flags a new registration when AUTO_PREF_OPTION is non-zero;
        /// UpdateIndividualInstances later inserts a preference for that flag. The three rebuild
        /// calls follow the same order as elsewhere.
        /// </summary>
        private void addRegButton_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                
                this._currentCheckInForEdit.NeedsRegistration = CheckInForEdit.AssignmentRequiredType.Never;
                if ((int)_currentCheckInForEdit.ActiveCheckinRow["AUTO_PREF_OPTION"] != 0)
                    this._currentCheckInForEdit.HasNewRegistration = true;
                else
                    this._currentCheckInForEdit.HasNewRegistration = false;

                this.setInitialActivityDetail();
                this.setGroupPanels();
                this.fillActivityDetailPanel();
            }
            catch (Exception ex) { handleDefaultException(ex); }
            this.Cursor = Cursors.Default;

        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivitySelectionForm));
            this.nextButton = new System.Windows.Forms.Button();
            this.nameLabel = new System.Windows.Forms.Label();
            this.ageLabel = new System.Windows.Forms.Label();
            this.editInformationButton = new System.Windows.Forms.Button();
            this.householdLabel = new System.Windows.Forms.Label();
            this.uncheckedImageButton = new System.Windows.Forms.CheckBox();
            this.checkedImageButton = new System.Windows.Forms.CheckBox();
            this.quickPrintButton = new System.Windows.Forms.Button();
            this.arrowsImageButton = new System.Windows.Forms.Button();
            this.groupPanel1 = new System.Windows.Forms.Panel();
            this.groupScrollPanel1 = new System.Windows.Forms.Panel();
            this.groupPanel2 = new System.Windows.Forms.Panel();
            this.groupScrollPanel2 = new System.Windows.Forms.Panel();
            this.groupPanel3 = new System.Windows.Forms.Panel();
            this.groupScrollPanel3 = new System.Windows.Forms.Panel();
            this.activityDetailPanel = new System.Windows.Forms.Panel();
            this.activityDetailScrollPanel = new System.Windows.Forms.Panel();
            this.activitySelectionPanel = new System.Windows.Forms.Panel();
            this.activitySelectionScrollPanel = new System.Windows.Forms.Panel();
            this.nextActivityButton = new System.Windows.Forms.Button();
            this.prevActivityButton = new System.Windows.Forms.Button();
            this.gutsPanel = new System.Windows.Forms.Panel();
            this.lblRoomLocation = new System.Windows.Forms.Label();
            this.lblActivityGroups = new System.Windows.Forms.Label();
            this.nextGroupPanel1Button = new System.Windows.Forms.Button();
            this.prevGroupPanel1Button = new System.Windows.Forms.Button();
            this.nextGroupPanel2Button = new System.Windows.Forms.Button();
            this.prevGroupPanel2Button = new System.Windows.Forms.Button();
            this.nextGroupPanel3Button = new System.Windows.Forms.Button();
            this.prevGroupPanel3Button = new System.Windows.Forms.Button();
            this.nextActivityDetailButton = new System.Windows.Forms.Button();
            this.prevActivityDetailButton = new System.Windows.Forms.Button();
            this.checkedVolImageButton = new System.Windows.Forms.CheckBox();
            this.uncheckedVolImageButton = new System.Windows.Forms.CheckBox();
            this.lblActivityInstance = new System.Windows.Forms.Label();
            this.checkedInBox = new System.Windows.Forms.CheckBox();
            this.checkMark = new System.Windows.Forms.CheckBox();
            this.ckbStaff = new System.Windows.Forms.CheckBox();
            this.pbIndividual = new System.Windows.Forms.PictureBox();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.activityDetailPanel.SuspendLayout();
            this.activitySelectionPanel.SuspendLayout();
            this.gutsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIndividual)).BeginInit();
            this.SuspendLayout();
            // 
            // nextButton
            // 
            this.nextButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nextButton.ForeColor = System.Drawing.Color.Black;
            this.nextButton.Location = new System.Drawing.Point(650, 22);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(122, 60);
            this.nextButton.TabIndex = 11;
            this.nextButton.TabStop = false;
            this.nextButton.Text = "Next";
            this.nextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // nameLabel
            // 
            this.nameLabel.BackColor = System.Drawing.Color.Transparent;
            this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLabel.ForeColor = System.Drawing.Color.Cornsilk;
            this.nameLabel.Location = new System.Drawing.Point(92, 24);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(292, 36);
            this.nameLabel.TabIndex = 20;
            this.nameLabel.Text = "FirstName LastName";
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ageLabel
            // 
            this.ageLabel.BackColor = System.Drawing.Color.Transparent;
            this.ageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ageLabel.ForeColor = System.Drawing.Color.Cornsilk;
            this.ageLabel.Location = new System.Drawing.Point(92, 76);
            this.ageLabel.Name = "ageLabel";
            this.ageLabel.Size = new System.Drawing.Size(292, 18);
            this.ageLabel.TabIndex = 21;
            this.ageLabel.Text = "Age: xx";
            this.ageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // editInformationButton
            // 
            this.editInformationButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editInformationButton.ForeColor = System.Drawing.Color.Black;
            this.editInformationButton.Location = new System.Drawing.Point(392, 22);
            this.editInformationButton.Name = "editInformationButton";
            this.editInformationButton.Size = new System.Drawing.Size(124, 60);
            this.editInformationButton.TabIndex = 26;
            this.editInformationButton.TabStop = false;
            this.editInformationButton.Text = "Edit Information";
            this.editInformationButton.Click += new System.EventHandler(this.editInformationButton_Click);
            // 
            // householdLabel
            // 
            this.householdLabel.BackColor = System.Drawing.Color.Transparent;
            this.householdLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.householdLabel.ForeColor = System.Drawing.Color.Cornsilk;
            this.householdLabel.Location = new System.Drawing.Point(92, 60);
            this.householdLabel.Name = "householdLabel";
            this.householdLabel.Size = new System.Drawing.Size(292, 14);
            this.householdLabel.TabIndex = 30;
            this.householdLabel.Text = "Hsd";
            this.householdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uncheckedImageButton
            // 
            this.uncheckedImageButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.uncheckedImageButton.Image = ((System.Drawing.Image)(resources.GetObject("uncheckedImageButton.Image")));
            this.uncheckedImageButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uncheckedImageButton.Location = new System.Drawing.Point(502, 536);
            this.uncheckedImageButton.Name = "uncheckedImageButton";
            this.uncheckedImageButton.Size = new System.Drawing.Size(32, 26);
            this.uncheckedImageButton.TabIndex = 32;
            this.uncheckedImageButton.Text = "checkBox1";
            this.uncheckedImageButton.Visible = false;
            // 
            // checkedImageButton
            // 
            this.checkedImageButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkedImageButton.Image = ((System.Drawing.Image)(resources.GetObject("checkedImageButton.Image")));
            this.checkedImageButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkedImageButton.Location = new System.Drawing.Point(538, 536);
            this.checkedImageButton.Name = "checkedImageButton";
            this.checkedImageButton.Size = new System.Drawing.Size(34, 24);
            this.checkedImageButton.TabIndex = 33;
            this.checkedImageButton.Text = "checkBox1";
            this.checkedImageButton.Visible = false;
            // 
            // quickPrintButton
            // 
            this.quickPrintButton.BackColor = System.Drawing.Color.LightGray;
            this.quickPrintButton.Enabled = false;
            this.quickPrintButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quickPrintButton.ForeColor = System.Drawing.Color.Gray;
            this.quickPrintButton.Location = new System.Drawing.Point(520, 22);
            this.quickPrintButton.Name = "quickPrintButton";
            this.quickPrintButton.Size = new System.Drawing.Size(126, 60);
            this.quickPrintButton.TabIndex = 34;
            this.quickPrintButton.TabStop = false;
            this.quickPrintButton.Text = "Quick Print Complete";
            this.quickPrintButton.UseVisualStyleBackColor = false;
            this.quickPrintButton.Click += new System.EventHandler(this.quickPrintButton_Click);
            // 
            // arrowsImageButton
            // 
            this.arrowsImageButton.Image = ((System.Drawing.Image)(resources.GetObject("arrowsImageButton.Image")));
            this.arrowsImageButton.Location = new System.Drawing.Point(576, 536);
            this.arrowsImageButton.Name = "arrowsImageButton";
            this.arrowsImageButton.Size = new System.Drawing.Size(40, 23);
            this.arrowsImageButton.TabIndex = 35;
            this.arrowsImageButton.Text = "button1";
            this.arrowsImageButton.Visible = false;
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.DimGray;
            this.groupPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.groupPanel1.Controls.Add(this.groupScrollPanel1);
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(142, 380);
            this.groupPanel1.TabIndex = 36;
            this.groupPanel1.VisibleChanged += new System.EventHandler(this.groupPanel1_VisibleChanged);
            // 
            // groupScrollPanel1
            // 
            this.groupScrollPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupScrollPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupScrollPanel1.Name = "groupScrollPanel1";
            this.groupScrollPanel1.Size = new System.Drawing.Size(142, 5);
            this.groupScrollPanel1.TabIndex = 0;
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.DimGray;
            this.groupPanel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.groupPanel2.Controls.Add(this.groupScrollPanel2);
            this.groupPanel2.Location = new System.Drawing.Point(142, 0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(142, 380);
            this.groupPanel2.TabIndex = 37;
            this.groupPanel2.VisibleChanged += new System.EventHandler(this.groupPanel2_VisibleChanged);
            // 
            // groupScrollPanel2
            // 
            this.groupScrollPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupScrollPanel2.Location = new System.Drawing.Point(0, 0);
            this.groupScrollPanel2.Name = "groupScrollPanel2";
            this.groupScrollPanel2.Size = new System.Drawing.Size(142, 5);
            this.groupScrollPanel2.TabIndex = 1;
            // 
            // groupPanel3
            // 
            this.groupPanel3.BackColor = System.Drawing.Color.DimGray;
            this.groupPanel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.groupPanel3.Controls.Add(this.groupScrollPanel3);
            this.groupPanel3.Location = new System.Drawing.Point(284, 0);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(142, 380);
            this.groupPanel3.TabIndex = 38;
            this.groupPanel3.VisibleChanged += new System.EventHandler(this.groupPanel3_VisibleChanged);
            // 
            // groupScrollPanel3
            // 
            this.groupScrollPanel3.BackColor = System.Drawing.Color.Transparent;
            this.groupScrollPanel3.Location = new System.Drawing.Point(0, 0);
            this.groupScrollPanel3.Name = "groupScrollPanel3";
            this.groupScrollPanel3.Size = new System.Drawing.Size(142, 5);
            this.groupScrollPanel3.TabIndex = 1;
            // 
            // activityDetailPanel
            // 
            this.activityDetailPanel.BackColor = System.Drawing.Color.DimGray;
            this.activityDetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.activityDetailPanel.Controls.Add(this.activityDetailScrollPanel);
            this.activityDetailPanel.Location = new System.Drawing.Point(442, 0);
            this.activityDetailPanel.Name = "activityDetailPanel";
            this.activityDetailPanel.Size = new System.Drawing.Size(146, 380);
            this.activityDetailPanel.TabIndex = 39;
            this.activityDetailPanel.VisibleChanged += new System.EventHandler(this.activityDetailPanel_VisibleChanged);
            // 
            // activityDetailScrollPanel
            // 
            this.activityDetailScrollPanel.BackColor = System.Drawing.Color.Transparent;
            this.activityDetailScrollPanel.Location = new System.Drawing.Point(0, 0);
            this.activityDetailScrollPanel.Name = "activityDetailScrollPanel";
            this.activityDetailScrollPanel.Size = new System.Drawing.Size(146, 380);
            this.activityDetailScrollPanel.TabIndex = 1;
            // 
            // activitySelectionPanel
            // 
            this.activitySelectionPanel.BackColor = System.Drawing.Color.DimGray;
            this.activitySelectionPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.activitySelectionPanel.Controls.Add(this.activitySelectionScrollPanel);
            this.activitySelectionPanel.Location = new System.Drawing.Point(22, 136);
            this.activitySelectionPanel.Name = "activitySelectionPanel";
            this.activitySelectionPanel.Size = new System.Drawing.Size(146, 380);
            this.activitySelectionPanel.TabIndex = 40;
            // 
            // activitySelectionScrollPanel
            // 
            this.activitySelectionScrollPanel.Location = new System.Drawing.Point(0, 0);
            this.activitySelectionScrollPanel.Name = "activitySelectionScrollPanel";
            this.activitySelectionScrollPanel.Size = new System.Drawing.Size(146, 56);
            this.activitySelectionScrollPanel.TabIndex = 0;
            // 
            // nextActivityButton
            // 
            this.nextActivityButton.BackColor = System.Drawing.Color.LightGray;
            this.nextActivityButton.Image = ((System.Drawing.Image)(resources.GetObject("nextActivityButton.Image")));
            this.nextActivityButton.Location = new System.Drawing.Point(24, 104);
            this.nextActivityButton.Name = "nextActivityButton";
            this.nextActivityButton.Size = new System.Drawing.Size(70, 28);
            this.nextActivityButton.TabIndex = 0;
            this.nextActivityButton.UseVisualStyleBackColor = false;
            this.nextActivityButton.Click += new System.EventHandler(this.nextActivityButton_Click);
            // 
            // prevActivityButton
            // 
            this.prevActivityButton.BackColor = System.Drawing.Color.LightGray;
            this.prevActivityButton.Image = ((System.Drawing.Image)(resources.GetObject("prevActivityButton.Image")));
            this.prevActivityButton.Location = new System.Drawing.Point(98, 104);
            this.prevActivityButton.Name = "prevActivityButton";
            this.prevActivityButton.Size = new System.Drawing.Size(70, 28);
            this.prevActivityButton.TabIndex = 0;
            this.prevActivityButton.UseVisualStyleBackColor = false;
            this.prevActivityButton.Click += new System.EventHandler(this.prevActivityButton_Click);
            // 
            // gutsPanel
            // 
            this.gutsPanel.BackColor = System.Drawing.Color.Transparent;
            this.gutsPanel.Controls.Add(this.groupPanel3);
            this.gutsPanel.Controls.Add(this.groupPanel2);
            this.gutsPanel.Controls.Add(this.groupPanel1);
            this.gutsPanel.Controls.Add(this.activityDetailPanel);
            this.gutsPanel.Controls.Add(this.lblRoomLocation);
            this.gutsPanel.Controls.Add(this.lblActivityGroups);
            this.gutsPanel.Location = new System.Drawing.Point(184, 136);
            this.gutsPanel.Name = "gutsPanel";
            this.gutsPanel.Size = new System.Drawing.Size(590, 396);
            this.gutsPanel.TabIndex = 41;
            // 
            // lblRoomLocation
            // 
            this.lblRoomLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblRoomLocation.ForeColor = System.Drawing.Color.Cornsilk;
            this.lblRoomLocation.Location = new System.Drawing.Point(442, 381);
            this.lblRoomLocation.Name = "lblRoomLocation";
            this.lblRoomLocation.Size = new System.Drawing.Size(102, 14);
            this.lblRoomLocation.TabIndex = 53;
            this.lblRoomLocation.Text = "Rosters";
            // 
            // lblActivityGroups
            // 
            this.lblActivityGroups.BackColor = System.Drawing.Color.Transparent;
            this.lblActivityGroups.ForeColor = System.Drawing.Color.Cornsilk;
            this.lblActivityGroups.Location = new System.Drawing.Point(0, 381);
            this.lblActivityGroups.Name = "lblActivityGroups";
            this.lblActivityGroups.Size = new System.Drawing.Size(100, 14);
            this.lblActivityGroups.TabIndex = 54;
            this.lblActivityGroups.Text = "Roster Folders";
            // 
            // nextGroupPanel1Button
            // 
            this.nextGroupPanel1Button.BackColor = System.Drawing.Color.LightGray;
            this.nextGroupPanel1Button.Image = ((System.Drawing.Image)(resources.GetObject("nextGroupPanel1Button.Image")));
            this.nextGroupPanel1Button.Location = new System.Drawing.Point(186, 104);
            this.nextGroupPanel1Button.Name = "nextGroupPanel1Button";
            this.nextGroupPanel1Button.Size = new System.Drawing.Size(68, 28);
            this.nextGroupPanel1Button.TabIndex = 43;
            this.nextGroupPanel1Button.UseVisualStyleBackColor = false;
            this.nextGroupPanel1Button.Click += new System.EventHandler(this.nextGroupPanel1Button_Click);
            // 
            // prevGroupPanel1Button
            // 
            this.prevGroupPanel1Button.BackColor = System.Drawing.Color.LightGray;
            this.prevGroupPanel1Button.Image = ((System.Drawing.Image)(resources.GetObject("prevGroupPanel1Button.Image")));
            this.prevGroupPanel1Button.Location = new System.Drawing.Point(256, 104);
            this.prevGroupPanel1Button.Name = "prevGroupPanel1Button";
            this.prevGroupPanel1Button.Size = new System.Drawing.Size(68, 28);
            this.prevGroupPanel1Button.TabIndex = 42;
            this.prevGroupPanel1Button.UseVisualStyleBackColor = false;
            this.prevGroupPanel1Button.Click += new System.EventHandler(this.prevGroupPanel1Button_Click);
            // 
            // nextGroupPanel2Button
            // 
            this.nextGroupPanel2Button.BackColor = System.Drawing.Color.LightGray;
            this.nextGroupPanel2Button.Image = ((System.Drawing.Image)(resources.GetObject("nextGroupPanel2Button.Image")));
            this.nextGroupPanel2Button.Location = new System.Drawing.Point(329, 104);
            this.nextGroupPanel2Button.Name = "nextGroupPanel2Button";
            this.nextGroupPanel2Button.Size = new System.Drawing.Size(68, 28);
            this.nextGroupPanel2Button.TabIndex = 45;
            this.nextGroupPanel2Button.UseVisualStyleBackColor = false;
            this.nextGroupPanel2Button.Click += new System.EventHandler(this.nextGroupPanel2Button_Click);
            // 
            // prevGroupPanel2Button
            // 
            this.prevGroupPanel2Button.BackColor = System.Drawing.Color.LightGray;
            this.prevGroupPanel2Button.Image = ((System.Drawing.Image)(resources.GetObject("prevGroupPanel2Button.Image")));
            this.prevGroupPanel2Button.Location = new System.Drawing.Point(399, 104);
            this.prevGroupPanel2Button.Name = "prevGroupPanel2Button";
            this.prevGroupPanel2Button.Size = new System.Drawing.Size(68, 28);
            this.prevGroupPanel2Button.TabIndex = 44;
            this.prevGroupPanel2Button.UseVisualStyleBackColor = false;
            this.prevGroupPanel2Button.Click += new System.EventHandler(this.prevGroupPanel2Button_Click);
            // 
            // nextGroupPanel3Button
            // 
            this.nextGroupPanel3Button.BackColor = System.Drawing.Color.LightGray;
            this.nextGroupPanel3Button.Image = ((System.Drawing.Image)(resources.GetObject("nextGroupPanel3Button.Image")));
            this.nextGroupPanel3Button.Location = new System.Drawing.Point(472, 104);
            this.nextGroupPanel3Button.Name = "nextGroupPanel3Button";
            this.nextGroupPanel3Button.Size = new System.Drawing.Size(68, 28);
            this.nextGroupPanel3Button.TabIndex = 47;
            this.nextGroupPanel3Button.UseVisualStyleBackColor = false;
            this.nextGroupPanel3Button.Click += new System.EventHandler(this.nextGroupPanel3Button_Click);
            // 
            // prevGroupPanel3Button
            // 
            this.prevGroupPanel3Button.BackColor = System.Drawing.Color.LightGray;
            this.prevGroupPanel3Button.Image = ((System.Drawing.Image)(resources.GetObject("prevGroupPanel3Button.Image")));
            this.prevGroupPanel3Button.Location = new System.Drawing.Point(542, 104);
            this.prevGroupPanel3Button.Name = "prevGroupPanel3Button";
            this.prevGroupPanel3Button.Size = new System.Drawing.Size(68, 28);
            this.prevGroupPanel3Button.TabIndex = 46;
            this.prevGroupPanel3Button.UseVisualStyleBackColor = false;
            this.prevGroupPanel3Button.Click += new System.EventHandler(this.prevGroupPanel3Button_Click);
            // 
            // nextActivityDetailButton
            // 
            this.nextActivityDetailButton.BackColor = System.Drawing.Color.LightGray;
            this.nextActivityDetailButton.Image = ((System.Drawing.Image)(resources.GetObject("nextActivityDetailButton.Image")));
            this.nextActivityDetailButton.Location = new System.Drawing.Point(630, 104);
            this.nextActivityDetailButton.Name = "nextActivityDetailButton";
            this.nextActivityDetailButton.Size = new System.Drawing.Size(70, 28);
            this.nextActivityDetailButton.TabIndex = 49;
            this.nextActivityDetailButton.UseVisualStyleBackColor = false;
            this.nextActivityDetailButton.Click += new System.EventHandler(this.nextActivityDetailButton_Click);
            // 
            // prevActivityDetailButton
            // 
            this.prevActivityDetailButton.BackColor = System.Drawing.Color.LightGray;
            this.prevActivityDetailButton.Image = ((System.Drawing.Image)(resources.GetObject("prevActivityDetailButton.Image")));
            this.prevActivityDetailButton.Location = new System.Drawing.Point(702, 104);
            this.prevActivityDetailButton.Name = "prevActivityDetailButton";
            this.prevActivityDetailButton.Size = new System.Drawing.Size(70, 28);
            this.prevActivityDetailButton.TabIndex = 48;
            this.prevActivityDetailButton.UseVisualStyleBackColor = false;
            this.prevActivityDetailButton.Click += new System.EventHandler(this.prevActivityDetailButton_Click);
            // 
            // checkedVolImageButton
            // 
            this.checkedVolImageButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkedVolImageButton.Image = ((System.Drawing.Image)(resources.GetObject("checkedVolImageButton.Image")));
            this.checkedVolImageButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkedVolImageButton.Location = new System.Drawing.Point(536, 560);
            this.checkedVolImageButton.Name = "checkedVolImageButton";
            this.checkedVolImageButton.Size = new System.Drawing.Size(32, 26);
            this.checkedVolImageButton.TabIndex = 51;
            this.checkedVolImageButton.Text = "checkBox1";
            this.checkedVolImageButton.Visible = false;
            // 
            // uncheckedVolImageButton
            // 
            this.uncheckedVolImageButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.uncheckedVolImageButton.Image = ((System.Drawing.Image)(resources.GetObject("uncheckedVolImageButton.Image")));
            this.uncheckedVolImageButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uncheckedVolImageButton.Location = new System.Drawing.Point(504, 560);
            this.uncheckedVolImageButton.Name = "uncheckedVolImageButton";
            this.uncheckedVolImageButton.Size = new System.Drawing.Size(32, 26);
            this.uncheckedVolImageButton.TabIndex = 50;
            this.uncheckedVolImageButton.Text = "checkBox1";
            this.uncheckedVolImageButton.Visible = false;
            // 
            // lblActivityInstance
            // 
            this.lblActivityInstance.BackColor = System.Drawing.Color.Transparent;
            this.lblActivityInstance.ForeColor = System.Drawing.Color.Cornsilk;
            this.lblActivityInstance.Location = new System.Drawing.Point(22, 517);
            this.lblActivityInstance.Name = "lblActivityInstance";
            this.lblActivityInstance.Size = new System.Drawing.Size(100, 14);
            this.lblActivityInstance.TabIndex = 52;
            this.lblActivityInstance.Text = "Activity Instances";
            // 
            // checkedInBox
            // 
            this.checkedInBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkedInBox.Image = ((System.Drawing.Image)(resources.GetObject("checkedInBox.Image")));
            this.checkedInBox.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkedInBox.Location = new System.Drawing.Point(140, 536);
            this.checkedInBox.Name = "checkedInBox";
            this.checkedInBox.Size = new System.Drawing.Size(76, 56);
            this.checkedInBox.TabIndex = 53;
            this.checkedInBox.Text = "checkBox1";
            this.checkedInBox.Visible = false;
            // 
            // checkMark
            // 
            this.checkMark.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkMark.Image = ((System.Drawing.Image)(resources.GetObject("checkMark.Image")));
            this.checkMark.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkMark.Location = new System.Drawing.Point(52, 544);
            this.checkMark.Name = "checkMark";
            this.checkMark.Size = new System.Drawing.Size(60, 40);
            this.checkMark.TabIndex = 54;
            this.checkMark.Visible = false;
            // 
            // ckbStaff
            // 
            this.ckbStaff.Appearance = System.Windows.Forms.Appearance.Button;
            this.ckbStaff.Image = ((System.Drawing.Image)(resources.GetObject("ckbStaff.Image")));
            this.ckbStaff.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckbStaff.Location = new System.Drawing.Point(664, 540);
            this.ckbStaff.Name = "ckbStaff";
            this.ckbStaff.Size = new System.Drawing.Size(32, 26);
            this.ckbStaff.TabIndex = 55;
            this.ckbStaff.Text = "checkBox1";
            this.ckbStaff.Visible = false;
            // 
            // pbIndividual
            // 
            this.pbIndividual.Location = new System.Drawing.Point(26, 20);
            this.pbIndividual.Name = "pbIndividual";
            this.pbIndividual.Size = new System.Drawing.Size(60, 80);
            this.pbIndividual.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbIndividual.TabIndex = 56;
            this.pbIndividual.TabStop = false;
            // 
            // ActivitySelectionForm
            // 
            this.ActivityNameLabelVisible = true;
            this.ActivityTimeLabelVisible = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackButtonVisible = false;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.pbIndividual);
            this.Controls.Add(this.ckbStaff);
            this.Controls.Add(this.checkMark);
            this.Controls.Add(this.checkedInBox);
            this.Controls.Add(this.lblActivityInstance);
            this.Controls.Add(this.checkedVolImageButton);
            this.Controls.Add(this.uncheckedVolImageButton);
            this.Controls.Add(this.nextActivityDetailButton);
            this.Controls.Add(this.prevActivityDetailButton);
            this.Controls.Add(this.nextGroupPanel3Button);
            this.Controls.Add(this.prevGroupPanel3Button);
            this.Controls.Add(this.nextGroupPanel2Button);
            this.Controls.Add(this.prevGroupPanel2Button);
            this.Controls.Add(this.nextGroupPanel1Button);
            this.Controls.Add(this.prevGroupPanel1Button);
            this.Controls.Add(this.arrowsImageButton);
            this.Controls.Add(this.quickPrintButton);
            this.Controls.Add(this.checkedImageButton);
            this.Controls.Add(this.uncheckedImageButton);
            this.Controls.Add(this.householdLabel);
            this.Controls.Add(this.editInformationButton);
            this.Controls.Add(this.ageLabel);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.activitySelectionPanel);
            this.Controls.Add(this.gutsPanel);
            this.Controls.Add(this.nextActivityButton);
            this.Controls.Add(this.prevActivityButton);
            this.HelpButtonVisible = false;
            this.Name = "ActivitySelectionForm";
            this.Text = "ActivityDetailSelection";
            this.Activated += new System.EventHandler(this.ActivitySelectionForm_Activated);
            this.Controls.SetChildIndex(this.prevActivityButton, 0);
            this.Controls.SetChildIndex(this.nextActivityButton, 0);
            this.Controls.SetChildIndex(this.gutsPanel, 0);
            this.Controls.SetChildIndex(this.activitySelectionPanel, 0);
            this.Controls.SetChildIndex(this.nextButton, 0);
            this.Controls.SetChildIndex(this.nameLabel, 0);
            this.Controls.SetChildIndex(this.ageLabel, 0);
            this.Controls.SetChildIndex(this.editInformationButton, 0);
            this.Controls.SetChildIndex(this.householdLabel, 0);
            this.Controls.SetChildIndex(this.uncheckedImageButton, 0);
            this.Controls.SetChildIndex(this.checkedImageButton, 0);
            this.Controls.SetChildIndex(this.quickPrintButton, 0);
            this.Controls.SetChildIndex(this.arrowsImageButton, 0);
            this.Controls.SetChildIndex(this.prevGroupPanel1Button, 0);
            this.Controls.SetChildIndex(this.nextGroupPanel1Button, 0);
            this.Controls.SetChildIndex(this.prevGroupPanel2Button, 0);
            this.Controls.SetChildIndex(this.nextGroupPanel2Button, 0);
            this.Controls.SetChildIndex(this.prevGroupPanel3Button, 0);
            this.Controls.SetChildIndex(this.nextGroupPanel3Button, 0);
            this.Controls.SetChildIndex(this.prevActivityDetailButton, 0);
            this.Controls.SetChildIndex(this.nextActivityDetailButton, 0);
            this.Controls.SetChildIndex(this.uncheckedVolImageButton, 0);
            this.Controls.SetChildIndex(this.checkedVolImageButton, 0);
            this.Controls.SetChildIndex(this.lblActivityInstance, 0);
            this.Controls.SetChildIndex(this.checkedInBox, 0);
            this.Controls.SetChildIndex(this.checkMark, 0);
            this.Controls.SetChildIndex(this.ckbStaff, 0);
            this.Controls.SetChildIndex(this.pbIndividual, 0);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.activityDetailPanel.ResumeLayout(false);
            this.activitySelectionPanel.ResumeLayout(false);
            this.gutsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbIndividual)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
        /// <summary>
        /// Recolours the labels, buttons and panels from the current theme; it runs at construction
        /// and on every activation.
        /// </summary>
        private void ApplyTheme()
        {
            nameLabel.ForeColor = ColorController.InformationalTextColor;
            ageLabel.ForeColor = ColorController.InformationalTextColor;
            householdLabel.ForeColor = ColorController.InformationalTextColor;
            nextButton.BackColor = ColorController.ProcessBackColor;
            nextButton.ForeColor = ColorController.ProcessFontColor;
            quickPrintButton.BackColor = ColorController.StandardBackColor;
            quickPrintButton.ForeColor = ColorController.StandardFontColor;
            editInformationButton.BackColor = ColorController.StandardBackColor;
            editInformationButton.ForeColor = ColorController.StandardFontColor;

            groupPanel1.BackColor = ColorController.GroupBoxBackColor;
            groupPanel2.BackColor = ColorController.GroupBoxBackColor;
            groupPanel3.BackColor = ColorController.GroupBoxBackColor;
            activityDetailPanel.BackColor = ColorController.GroupBoxBackColor;
            activitySelectionPanel.BackColor = ColorController.GroupBoxBackColor;

        }
        /// <summary>
        /// This method determines whether the activity being checking in has a closed room.
        /// Rooms will get closed when the Reset Room Counts command is executed, usually by the maintenance pastor.
        /// When this method is called by a form, it hands all the activity info over to the AppController
        /// so that we don't have to re-pass it when the Closed Room screen is handed over to the SuperAdmin.
        /// </summary>
        private bool HasClosedRoom()
        {
            // The whole hash is passed, so every matched check-in is checked, not just the current
            // one.
            return AppController.HasClosedRoom(_checkinHash);
        }

        /// <summary>
        /// Returns the activity name for an active check-in id, or null when no row has that id.
        /// </summary>
        private string GetActivityName(int activeCheckinId)
        {
            DataRowCollection activeCheckins = AppController.LastCheckin.Tables["Active_Checkin"].Rows;
            foreach (DataRow checkin in activeCheckins)
            {
                if((int)checkin["active_checkin_id"] == activeCheckinId)
                {
                    return (string)checkin["ACTIVITY_NAME"];
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the parsed START_DATE_TIME for an active check-in id, or NullUtil.DateTimeNull
        /// when no row has that id.
        /// </summary>
        private DateTime GetActivityTime(int activeCheckinId)
        {
            DataRowCollection activeCheckins = AppController.LastCheckin.Tables["Active_Checkin"].Rows;
            foreach (DataRow checkin in activeCheckins)
            {
                if((int)checkin["active_checkin_id"] == activeCheckinId)
                {
                    return DateTime.Parse((string)checkin["START_DATE_TIME"]);
                }
            }
            return NullUtil.DateTimeNull;
        }

        /// <summary>
        /// Looks up a roster name only among the rows of the current roster view; an id outside
        /// that view returns null.
        /// </summary>
        private string GetRLCName(int activityDetailId)
        {
            foreach (DataRowView router in _currentActivityDetailDataView)
            {
                if ((int)router["activity_detail_id"] == activityDetailId)
                {
                    return (string)router["ACTIVITY_DETAIL_NAME"];
                }
            }
            return null;
        }
    }
}
