/*
 * Provides a kiosk form base for entering or editing one person's last and first name, goes-by
 * name, suffix, date of birth, barcode and tag comment, and saving them through the people SOAP
 * service. Callers set HouseholdDS, which clears the fields, and optionally IndividualDataRow,
 * which fills them, along with IsInsert, IsVisitor and PreviousForm, before showing the form. The
 * yellow button runs validateFields, then creates a new household, adds an individual to
 * HouseholdDS's household, or updates the loaded row, depending on whether HouseholdDS is null and
 * on IsInsert. The _saveFailed flag set by those save methods decides whether the form goes back
 * to PreviousForm. Cancel returns there without saving.
 */
namespace CymeZa.Application.Windows.CheckIn.Forms {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Web.Services.Protocols;
    using System.Windows.Forms;
    using CymeZa.Application.Windows.CheckIn.Classes;
    using CymeZa.Application.Windows.CheckIn.PeopleData;
    using CymeZa.Common.Util;
    using SwitchKioskControls;
    using SwitchKioskControls.textbox;
    using ColorController = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController;

    /// <summary>
    /// Derived forms reach the controls through the protected fields. The state that ties the save
    /// path together is in the private fields, which are filled through the public properties.
    /// </summary>
    public class IndividualEditBaseForm : BaseForm {
        // Member Vars
        private SwitchKioskControls.KioskInputPad kioskInputPad;
        protected Label              errorMessageLabel;
        protected Label              lastNameLabel;
        protected Label              firstNameLabel;
        protected Label              goesByLabel;
        protected Label              dateOfBirthLabel;
        protected ProperCaseTextBox  lastNameTextBox;
        protected ProperCaseTextBox  firstNameTextBox;
        protected DateTextBox        dateOfBirthTextBox;
        protected ProperCaseTextBox  goesByTextBox;
        protected ProperCaseTextBox  suffixTextBox;
        protected Label              suffixLabel;
        protected Button             blueButton;
        protected Button             yellowButton;
        protected ProperCaseTextBox  tagCommentTextBox;
        protected Label              tagCommentLabel;
        /// <summary>
        /// Form to return to after saving or cancelling. Both handlers may replace it with the
        /// individual selection form before navigating.
        /// </summary>
        private BaseForm             previousForm;
        protected Label              ageLabel;
        protected Label              tagDescriptionLabel;
        protected ScanTextBox        barCodeTextBox;
        protected Label              barCodeLabel;
        protected Button             cancelButton;
        /// <summary>
        /// Holds DateTime.MinValue until validateFields parses a non-empty date of birth.
        /// guessHouseholdMemberType reads its Year of 1 as "no date given".
        /// </summary>
        protected DateTime           _parsedDOB;

        /// <summary>
        /// Null means there is no household yet, so the yellow button creates one. Otherwise the
        /// new or edited person belongs to the first HOUSEHOLD row here.
        /// </summary>
        private PeopleData.IndividualHouseholdSearch                            _householdDS;
        /// <summary>
        /// Row being edited. updateIndividual writes the trimmed field values into it before
        /// calling the service.
        /// </summary>
        private PeopleData.IndividualHouseholdSearch.INDIVIDUALRow              _individualDataRow;
        /// <summary>
        /// Full search result set, kept so that Cancel can repopulate the individual selection form
        /// with every match, not just this household.
        /// </summary>
        private PeopleData.IndividualHouseholdSearch                            _allHouseholdSearchResultsDS;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        private bool _blueButtonVisible = true;
        private bool _goesByVisible     = true;
        private bool _barCodeVisible    = true;
        /// <summary>
        /// Set when the date-of-birth box changes after activation. It tells the activity selection
        /// form whether to rebuild its panel or only refresh labels.
        /// </summary>
        private bool _dobIsDirty        = false;
        /// <summary>
        /// When HouseholdDS is not null, true makes the save insert a new individual and false
        /// makes it update IndividualDataRow.
        /// </summary>
        private bool _isInsert          = false;
        /// <summary>
        /// Makes a date of birth required, fixes the member type at 101, and switches on the
        /// one-time-visitor toggle on the selection form when returning there.
        /// </summary>
        private bool _isVisitor         = false;
        /// <summary>
        /// Reset to false at the start of each save method and set true on any failure path.
        /// yellowButton_Click checks it to stay on the form.
        /// </summary>
        protected bool _saveFailed      = false;

        public IndividualEditBaseForm() {
            this.InitializeComponent();

            // Set after InitializeComponent, because the text box only exists once the designer
            // code has run.
            this.tagCommentTextBox.AllowNumber = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only managed components are released when disposing is true. The base class handles
            // the rest either way.
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The last-name box is not cleared here. It gets focus so that typing starts there, and
        /// IsVisitor's setter or LoadForm handle it separately.
        /// </summary>
        protected void clearForm() {
            try {
                _isVisitor = false;
                // Resetting to MinValue keeps a date parsed for an earlier person from affecting
                // guessHouseholdMemberType for the next one.
                _parsedDOB = DateTime.MinValue;
                this.firstNameTextBox.Text = null;
                this.goesByTextBox.Text = null;
                this.dateOfBirthTextBox.Text = null;
                this.barCodeTextBox.Text = null;
                this.tagCommentTextBox.Text = null;
                this.suffixTextBox.Text = null;
                this.lastNameTextBox.Focus();
                // Age text is reset to the bare caption. textBox_TextChanged fills it in again
                // once a full-length date is typed.
                this.ageLabel.Text = "Age:";
            } catch (Exception ex) {
                AppController.handleException(ex, this);
            }
        }

        /// <summary>
        /// Points the on-screen pad at the last-name box and resets its letter case, but only when
        /// the pad currently shows the alphanumeric layout.
        /// </summary>
        public void LoadForm() {
            // The type test guards the cast on the next line. A numeric or other pad layout leaves
            // the pad untouched.
            if (this.kioskInputPad != null && this.kioskInputPad.CurrentPad != null && this.kioskInputPad.CurrentPad is AlphanumericPad) {
                AlphanumericPad   alphaPad        = (AlphanumericPad) this.kioskInputPad.CurrentPad;

                this.kioskInputPad.CurrentTextBox = this.lastNameTextBox;
                alphaPad.ResetCase();
            }
        }

        #region INDIVIDUAL PROPERTIES
        public PeopleData.IndividualHouseholdSearch HouseholdDS {
            get {
                return _householdDS;
            }
            set {
                // Setting a household always clears the entry fields through clearForm, so assign
                // this before IndividualDataRow, or the loaded values are wiped.
                _householdDS = value;
                this.clearForm();
            }
        }
        public PeopleData.IndividualHouseholdSearch.INDIVIDUALRow IndividualDataRow {
            get {
                return _individualDataRow;
            }
            // Copies each nullable column into its text box, using null for a DBNull column.
            // Assigning the text fires textBox_TextChanged, which is why the yellow button is
            // disabled only after all boxes are filled.
            set {
                try {
                    _individualDataRow = value;
    
                    if (!_individualDataRow.IsFIRST_NAMENull()) {
                        this.firstNameTextBox.Text = _individualDataRow.FIRST_NAME;
                    } else {
                        this.firstNameTextBox.Text = null;
                    }

                    if (!_individualDataRow.IsSUFFIXNull()) {
                        this.suffixTextBox.Text = _individualDataRow.SUFFIX;
                    } else {
                        this.suffixTextBox.Text = null;
                    }

                    if (!_individualDataRow.IsGOES_BYNull()) {
                        this.goesByTextBox.Text = _individualDataRow.GOES_BY;
                        // Button caption uses the goes-by name when there is one, otherwise the
                        // first name. For example, "Update Bob" rather than "Update Robert".
                        this.yellowButton.Text = "Update " + _individualDataRow.GOES_BY;
                    } else {
                        this.goesByTextBox.Text = null;
                        this.yellowButton.Text = "Update " + _individualDataRow.FIRST_NAME;
                    }
                    if (!_individualDataRow.IsDATE_OF_BIRTHNull()) {
                        // The stored date is parsed with the thread's current culture and then
                        // re-shown in the input format of AppController.CultureName. A value that
                        // does not parse leaves the box empty instead of failing the whole load.
                        try {
                            DateTime tempDate = DateTime.Parse(_individualDataRow.DATE_OF_BIRTH);
    
                            this.dateOfBirthTextBox.Text = tempDate.ToString(CymeZa.Common.Util.Date.DateTimeFormat(DateTimeFormatType.Input, CultureInfo.CreateSpecificCulture(AppController.CultureName)));
                        } catch (FormatException) {
                            this.dateOfBirthTextBox.Text = null;
                        }
                    } else {
                        this.dateOfBirthTextBox.Text = null;
                    }
                    if (!_individualDataRow.IsBAR_CODENull()) {
                        this.barCodeTextBox.Text = _individualDataRow.BAR_CODE.ToString();
                    }
                    else {
                        this.barCodeTextBox.Text = null;
                    }
                    if (!_individualDataRow.IsDEFAULT_TAG_COMMENTNull()) {
                        this.tagCommentTextBox.Text = _individualDataRow.DEFAULT_TAG_COMMENT;
                    } else {
                        this.tagCommentTextBox.Text = null;
                    }
                    // LAST_NAME is assigned without a null check, unlike the other columns.
                    this.lastNameTextBox.Text = _individualDataRow.LAST_NAME;

                    // Disabled until an edit fires textBox_TextChanged, so an unchanged record
                    // cannot be re-saved.
                    this.yellowButton.Enabled   = false;
                    this.yellowButton.BackColor = ColorController.DisabledBackColor;
                    this.yellowButton.ForeColor = ColorController.DisabledFontColor;

                    this.errorMessageLabel.Visible = false;

                    // Refresh repaints right away so the loaded values show before any further
                    // processing.
                    this.Refresh();
                } catch (Exception ex) {
                    AppController.handleException(ex, this);
                }
            }
        }

        public bool IsInsert {
            get {
                return _isInsert;
            }
            set {
                _isInsert = value;
            }
        }

        public bool IsVisitor {
            get {
                return _isVisitor;
            }
            set {
                _isVisitor = value;
                // Changing the visitor flag always empties the last-name box.
                this.lastNameTextBox.Text = "";
            }
        }

        public BaseForm PreviousForm {
            get {
                return previousForm;
            }
            set {
                previousForm = value;
            }
        }

        public bool BlueButtonVisible {
            get {
                return _blueButtonVisible;
            }
            set {
                // The control and the backing flag are set together, so the getter reports the
                // state that was last requested.
                this.blueButton.Visible = value;
                _blueButtonVisible  = value;
            }
        }

        public bool GoesByVisible {
            get {
                return _goesByVisible;
            }
            set {
                _goesByVisible = value;
                // Label and box are hidden or shown as a pair.
                this.goesByTextBox.Visible = value;
                this.goesByLabel.Visible = value;
            }
        }

        public bool BarCodeVisible {
            get {
                return _barCodeVisible;
            }
            set {
                _barCodeVisible = value;
                this.barCodeTextBox.Visible = value;
                this.barCodeLabel.Visible = value;
            }
        }

        public string LastNameText {
            get {
                return this.lastNameTextBox.Text;
            }
            set {
                this.lastNameTextBox.Text = value;
                // Refresh forces an immediate repaint of the box after programmatic text changes.
                this.lastNameTextBox.Refresh();
            }
        }

        public PeopleData.IndividualHouseholdSearch AllHouseholdSearchResultsDS {
            get {
                return _allHouseholdSearchResultsDS;
            }
            set {
                _allHouseholdSearchResultsDS = value;
            }
        }
        #endregion


        #region EVENT HANDLERS

        /// <summary>
        /// Runs every time the form becomes active. It re-applies the theme, hides any stale error
        /// and starts entry at the last name.
        /// </summary>
        private void IndividualEditBaseForm_Activated(object sender, System.EventArgs e) {
            this.ApplyTheme();

						this.errorMessageLabel.Visible = false;

            this.lastNameTextBox.Focus();
            // Clearing the flag here means only date edits made after activation count as a date
            // change for the activity selection form.
            _dobIsDirty = false;
        }

        /// <summary>
        /// Shared Enter handler for every entry box. It routes the on-screen pad's keystrokes to
        /// the box that gained focus.
        /// </summary>
        private void textBox_Enter(object sender, System.EventArgs e) {
            try {
                // The sender must be a KioskTextBox. Any other control would throw here and be
                // reported through handleException.
                this.kioskInputPad.CurrentTextBox = (KioskTextBox) sender;
                this.CheckCase(sender);
            } catch (Exception ex) {
                AppController.handleException(ex, this);
            }
        }

        /// <summary>
        /// Case adjustment applies only to the name, suffix and tag comment boxes, and only when
        /// the pad's type is not numeric, phone or date. The pad's CurrentPad is cast to
        /// AlphanumericPad, so that pad type must be in use.
        /// </summary>
        private void CheckCase(object sender) {
            if (sender == this.lastNameTextBox || sender == this.firstNameTextBox ||
                sender == this.goesByTextBox || sender == this.suffixTextBox || sender == this.tagCommentTextBox) {
                if(this.kioskInputPad.InputPadType != InputPadTypes.Numeric &&
                   this.kioskInputPad.InputPadType != InputPadTypes.Phone &&
                   this.kioskInputPad.InputPadType != InputPadTypes.Date) {
                    AlphanumericPad   alphaPad        = (AlphanumericPad) this.kioskInputPad.CurrentPad;
                    alphaPad.CheckCase();
                }
            }
        }

        private void blueButton_Click(object sender, System.EventArgs e) {
            try {
            } catch (Exception ex) {
                AppController.handleException(ex, this);
            }
        }

        /// <summary>
        /// Leaves without saving. When returning to the search or selection form and full search
        /// results exist, it reloads the selection form with them and goes there instead.
        /// </summary>
        private void cancelButton_Click(object sender, System.EventArgs e) {
            try {
                if (this.PreviousForm.Equals(AppController.SearchForm) || this.PreviousForm.Equals(AppController.IndividualSelectionForm)) {
                    if (_allHouseholdSearchResultsDS != null) {
                        if (_isVisitor) {
                            // Visitors are shown with the one-time-visitor toggle on, so the
                            // person just being worked on stays in the list.
                            AppController.IndividualSelectionForm.showOneTimeVisitorButton.Checked = true;
                        }
                        AppController.IndividualSelectionForm.HouseholdDataSet = _allHouseholdSearchResultsDS;
                        this.PreviousForm = AppController.IndividualSelectionForm;
                    }
                }
                AppController.changeToForm(this.PreviousForm);
            } catch (Exception ex) {
                AppController.handleException(ex, this);
            }
        }

        /// <summary>
        /// Any text change in any entry box enables the save button and paints it in process
        /// colors.
        /// </summary>
        private void textBox_TextChanged(object sender, System.EventArgs e) {
            try {
                this.yellowButton.Enabled   = true;
                this.yellowButton.BackColor = ColorController.ProcessBackColor;
                this.yellowButton.ForeColor = ColorController.ProcessFontColor;

                if (sender.Equals(this.dateOfBirthTextBox)) {
                    _dobIsDirty = true;

                    try {
                        // Age is recomputed only at 8 or 10 characters, the lengths of a complete
                        // date with or without separators. A partial entry such as "01/02" is
                        // skipped.
                        if (this.dateOfBirthTextBox.Text.Length == 8 || this.dateOfBirthTextBox.Text.Length == 10) {
                            DateTime dateParsed = Date.Parse(this.dateOfBirthTextBox.Text, CultureInfo.CreateSpecificCulture(AppController.CultureName));
                            string ageString = this.AgeString(dateParsed);
                            // An "Unknown" result keeps the previous age text rather than showing
                            // it.
                            if (!ageString.Equals("Unknown")) {
                                this.ageLabel.Text = ageString;
                            }
                            this.ageLabel.Refresh();
                        }
                    } catch (FormatException formatEx) {
                        // Parse failures while typing are only traced. validateFields reports the
                        // error when the user saves.
                        Debug.WriteLine(formatEx.ToString());
                    } catch (ArgumentOutOfRangeException argEx) {
                        Debug.WriteLine(argEx.ToString());
                    }
                }

            } catch (Exception ex) {
                AppController.handleException(ex, this);
            }
        }

        /// <summary>
        /// Save path: validate, then choose one of three save methods, then refresh the previous
        /// form and navigate to it. The wait cursor is restored on every exit path, including the
        /// early return.
        /// </summary>
        private void yellowButton_Click(object sender, System.EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            try {
                if( validateFields()) {

                    try {
                        // No household yet creates household and person together. With a
                        // household, IsInsert chooses between adding a person and updating the
                        // loaded one.
                        if (this._householdDS == null) {
                            createNewHousehold();
                        } else if (this.IsInsert) {
                            createNewIndividual();
                        } else {
                            updateIndividual();
                        }
                        // Each save method has already shown its own message on failure, so the
                        // form stays open for another try.
                        if (_saveFailed) {
                            this.Cursor = Cursors.Default;
                            return;
                        }

                        if (this.PreviousForm.Equals(AppController.ActivitySelectionForm)) {
                            // A changed date of birth makes the activity selection form rebuild
                            // its panel. Otherwise only its name labels are refreshed.
                            if (_dobIsDirty) {
                                AppController.ActivitySelectionForm.ResetPanelAfterIndividualUpdate();
                            } else {
                                AppController.ActivitySelectionForm.UpdateIndividualLabels();
                            }
                        } else if (this.PreviousForm.Equals(AppController.SearchForm) || this.PreviousForm.Equals(AppController.IndividualSelectionForm)) {
                            // Returning from search or selection shows the household just saved,
                            // which for a new household is the data set returned by the service.
                            if (_householdDS != null) {
                                if (_isVisitor) {
                                    AppController.IndividualSelectionForm.showOneTimeVisitorButton.Checked = true;
                                }
                                AppController.IndividualSelectionForm.HouseholdDataSet = _householdDS;
                                this.PreviousForm = AppController.IndividualSelectionForm;
                            }
                        }
                        AppController.changeToForm(this.PreviousForm);

                    } catch (FormatException formatEx) {
                        Debug.WriteLine(formatEx.ToString());
                        // Date parse errors raised during saving are shown on the form, and focus
                        // moves back to the date box.
                        this.errorMessageLabel.Text = "     Invalide Date of Birth.  Please retry entry.";
                        this.errorMessageLabel.Visible = true;
                        this.dateOfBirthTextBox.Focus();
                    } catch (ArgumentOutOfRangeException argEx) {
                        Debug.WriteLine(argEx.ToString());
                        this.errorMessageLabel.Text = "     Invalide Date of Birth.  Please retry entry.";
                        this.errorMessageLabel.Visible = true;
                        this.dateOfBirthTextBox.Focus();
                    }

                }
            } catch (Exception ex) {
                AppController.handleException(ex, this);
            }
            this.Cursor = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// Check fields for empty.
        /// </summary>
        private bool IsEmpty(ProperCaseTextBox control) {
            return ((control.Text.Trim().Length == 0) ? true : false);
        }

        #region INHERITED HANDLERS
        /// <summary>
        /// Checks the fields in order and stops at the first failure. It shows the message, focuses
        /// the offending box and returns false. A barcode failure also empties the barcode box.
        /// </summary>
        protected bool validateFields() {
            try {
                DateTime dateTimeNow = AppController.GetCurrentLocalTime();
                // Lower bound for a date of birth: 120 years before the current local time from
                // AppController.
                DateTime oldestAgeAllowed = dateTimeNow.AddYears(-120);

                // Names are checked by length only, without trimming, so text made only of spaces
                // passes this check.
                if (this.lastNameTextBox.Text.Length < 1) {
                    this.errorMessageLabel.Text = "     Invalid Last Name.  Please retry entry.";
                    this.errorMessageLabel.Visible = true;
                    this.lastNameTextBox.Focus();
                    return false;
                }
                if (this.firstNameTextBox.Text.Length < 1) {
                    this.errorMessageLabel.Text = "     Invalid First Name.  Please retry entry.";
                    this.errorMessageLabel.Visible = true;
                    this.firstNameTextBox.Focus();
                    return false;
                }

                // Together with the next two checks, a non-empty barcode must be 5, 6 or 8 to 18
                // characters long. For example, "1234" (4) and "1234567" (7) are rejected, while
                // "12345" passes on to the numeric check.
                if (this.barCodeTextBox.Text.Length > 0 && this.barCodeTextBox.Text.Length == 7) {
                    this.errorMessageLabel.Text = "    The number of barcode numbers must be 5, 6 or 8 to 18.";
                    this.errorMessageLabel.Visible = true;
                    this.barCodeTextBox.Text = "";
                    this.barCodeTextBox.Focus();
                    return false;
                }

                if (this.barCodeTextBox.Text.Length > 0 && this.barCodeTextBox.Text.Length < 5) {
                    this.errorMessageLabel.Text = "     The number of barcode numbers must be 5, 6 or 8 to 18.";
                    this.errorMessageLabel.Visible = true;
                    this.barCodeTextBox.Text = "";
                    this.barCodeTextBox.Focus();
                    return false;
                }

                if (this.barCodeTextBox.Text.Length > 0 && this.barCodeTextBox.Text.Length > 18) {
                    this.errorMessageLabel.Text = "     The number of barcode numbers must be 5, 6 or 8 to 18.";
                    this.errorMessageLabel.Visible = true;
                    this.barCodeTextBox.Text = "";
                    this.barCodeTextBox.Focus();
                    return false;
                }

                // Length is checked before content, so a 7-character value containing letters gets
                // the length message rather than this one.
                if (this.barCodeTextBox.Text.Length > 0 && !StringHelper.IsStringNumeric(this.barCodeTextBox.Text)) {
                    this.errorMessageLabel.Text = "     Barcode can only contain numbers.";
                    this.errorMessageLabel.Visible = true;
                    this.barCodeTextBox.Text = "";
                    this.barCodeTextBox.Focus();
                    return false;
                }

                // Only visitors must give a date of birth.
                if (this.dateOfBirthTextBox.TextLength == 0 && this._isVisitor) {
                    this.errorMessageLabel.Text = "     Invalid Date of Birth.  Please retry entry.";
                    this.errorMessageLabel.Visible = true;
                    this.dateOfBirthTextBox.Focus();
                    return false;
                }

                // Date of birth not required for non-visitors
                if (this.dateOfBirthTextBox.Text.Length == 0) {
                    return true;
                }
                // Any non-empty entry shorter than 8 characters cannot be a full date. For
                // example, "1/2/99" (6) is rejected here without trying to parse it.
                if (this.dateOfBirthTextBox.Text.Length < 8) {
                    this.errorMessageLabel.Text = "     Invalid Date of Birth.  Please retry entry.";
                    this.errorMessageLabel.Visible = true;
                    this.dateOfBirthTextBox.Focus();
                    return false;
                }

                // The parsed value is kept in _parsedDOB for guessHouseholdMemberType, which the
                // create methods call after this method returns true.
                _parsedDOB = Date.Parse(this.dateOfBirthTextBox.Text, CultureInfo.CreateSpecificCulture(AppController.CultureName));
                if (_parsedDOB > dateTimeNow) {
                    this.errorMessageLabel.Text = "     Date of birth in the future.  Please retry entry.";
                    this.errorMessageLabel.Visible = true;
                    this.dateOfBirthTextBox.Focus();
                    return false;
                }
                // A date more than 120 years before now is rejected.
                if (_parsedDOB < oldestAgeAllowed) {
                    this.errorMessageLabel.Text = "     Date of birth more than 120 years.  Please try again.";
                    this.errorMessageLabel.Visible = true;
                    this.dateOfBirthTextBox.Focus();
                    return false;
                }
            } catch (FormatException) {
                this.errorMessageLabel.Text = "     Invalid Date of Birth.  Please retry entry.";
                this.errorMessageLabel.Visible = true;
                this.dateOfBirthTextBox.Focus();
                return false;
            } catch (ArgumentOutOfRangeException argEx) {
                Debug.WriteLine(argEx.ToString());
                this.errorMessageLabel.Text = "     Invalid Date of Birth.  Please retry entry.";
                this.errorMessageLabel.Visible = true;
                this.dateOfBirthTextBox.Focus();
                return false;
            } catch (Exception ex) {
                AppController.handleException(ex, this);
            }
            return true;
        }

        /// <summary>
        /// Writes the trimmed values into IndividualDataRow, sending DBNull for blank optional
        /// fields, and then sends them to the service. On success the change is committed and
        /// copied into the matching row of AppController.CurrentHouseholdDS. On failure the
        /// household data set's pending changes are rolled back.
        /// </summary>
        protected void updateIndividual() {
            _saveFailed = false;
            try {
                try {
                    string lastName = this.lastNameTextBox.Text.Trim();
                    string firstName = this.firstNameTextBox.Text.Trim();
                    string goesBy = this.goesByTextBox.Text.Trim();
                    string dateOfBirth = this.dateOfBirthTextBox.Text.Trim();
                    string barCode = this.barCodeTextBox.Text.Trim();
                    string suffix = this.suffixTextBox.Text.Trim();
                    string tagComment = this.tagCommentTextBox.Text.Trim();

                    this._individualDataRow.LAST_NAME = lastName;
                    this._individualDataRow.FIRST_NAME = firstName;
                    if (goesBy.Length > 0) {
                        this._individualDataRow.GOES_BY = goesBy;
                    } else {
                        this._individualDataRow.SetGOES_BYNull();
                    }
                    if (suffix.Length > 0) {
                        this._individualDataRow.SUFFIX = suffix;
                    } else {
                        this._individualDataRow.SetSUFFIXNull();
                    }

                    // Dates longer than 7 characters are converted to the invariant form for both
                    // the row and the service call. validateFields has already rejected dates of 1
                    // to 7 characters.
                    if (dateOfBirth.Length > 7) {
                        this._individualDataRow.DATE_OF_BIRTH = Date.ConvertToInvariant(Date.Parse(dateOfBirth, CultureInfo.CreateSpecificCulture(AppController.CultureName)));
                        dateOfBirth = Date.ConvertToInvariant(Date.Parse(dateOfBirth, CultureInfo.CreateSpecificCulture(AppController.CultureName)));
                    } else {
                        this._individualDataRow.SetDATE_OF_BIRTHNull();
                    }
                    if (barCode.Length > 0) {
                        this._individualDataRow.BAR_CODE = barCode;
                    } else {
                        this._individualDataRow.SetBAR_CODENull();
                    }
                    if (tagComment.Length > 0) {
                        this._individualDataRow.DEFAULT_TAG_COMMENT = tagComment;
                    } else {
                        this._individualDataRow.SetDEFAULT_TAG_COMMENTNull();
                    }
                    // Middle name is always cleared in the local row, and an empty string is
                    // passed in that argument position to the service.
                    this._individualDataRow.SetMIDDLE_NAMENull();
                    CymeZa.Application.Windows.CheckIn.PeopleData.PeopleDataService peopleSoap = AppController.PeopleSoap;
                    // The service receives the trimmed strings themselves, so a blank optional
                    // field is sent as an empty string, while the local row holds DBNull for it.
                    bool result = peopleSoap.UpdateIndividual(AppController.ChurchId,
                                                              this._individualDataRow.INDIVIDUAL_ID,
                                                              lastName,
                                                              firstName,
                                                              goesBy,
                                                              dateOfBirth,
                                                              barCode,
                                                              "",
                                                              suffix,
                                                              tagComment,
                                                              AppController.CheckInMachineId);
                    if (!result) {
                        _saveFailed = true;
                        System.Windows.Forms.MessageBox.Show("Unable to save new individual.  Please try again.", "Saving Error", System.Windows.Forms.MessageBoxButtons.OK);
                        // RejectChanges undoes the field values written into the row above, so the
                        // form's data matches what the server still holds.
                        this.HouseholdDS.RejectChanges();
                    } else {
                        this.HouseholdDS.AcceptChanges();
                        // Only the first HOUSEHOLD row of the current household is searched. Rows
                        // are matched on INDIVIDUAL_ID.
                        if (AppController.CurrentHouseholdDS.HOUSEHOLD.Rows.Count > 0) {
                            PeopleData.IndividualHouseholdSearch.HOUSEHOLDRow aRow = (PeopleData.IndividualHouseholdSearch.HOUSEHOLDRow)AppController.CurrentHouseholdDS.HOUSEHOLD.Rows[0];
                            PeopleData.IndividualHouseholdSearch.INDIVIDUALRow[] indArr = aRow.GetINDIVIDUALRows();
                            for (int i = 0; i < indArr.Length; i++) {
                                PeopleData.IndividualHouseholdSearch.INDIVIDUALRow curRow = indArr[i];
                                if (curRow.INDIVIDUAL_ID == this._individualDataRow.INDIVIDUAL_ID) {
                                    curRow.LAST_NAME = this._individualDataRow.LAST_NAME;
                                    curRow.FIRST_NAME = this._individualDataRow.FIRST_NAME;
                                    // Optional columns are copied only when they have a value. A
                                    // field cleared on this form keeps its old value in the
                                    // current household data set.
                                    if (!this._individualDataRow.IsGOES_BYNull()) {
                                        curRow.GOES_BY = this._individualDataRow.GOES_BY;
                                    }
                                    if (!this._individualDataRow.IsSUFFIXNull()) {
                                        curRow.SUFFIX = this._individualDataRow.SUFFIX;
                                    }
                                    if (!this._individualDataRow.IsDATE_OF_BIRTHNull()) {
                                        curRow.DATE_OF_BIRTH = this._individualDataRow.DATE_OF_BIRTH;
                                    }
                                    if (!this._individualDataRow.IsBAR_CODENull()) {
                                        curRow.BAR_CODE = this._individualDataRow.BAR_CODE;
                                    }
                                    if (!this._individualDataRow.IsDEFAULT_TAG_COMMENTNull()) {
                                        curRow.DEFAULT_TAG_COMMENT = this._individualDataRow.DEFAULT_TAG_COMMENT;
                                    }
                                    AppController.CurrentHouseholdDS.AcceptChanges();
                                }
                            }
                        }
                    }
                } catch (SoapException soapEx) {
                    // SOAP faults mark the save as failed and go to the controller's SOAP handler.
                    _saveFailed = true;
                    System.Windows.Forms.MessageBox.Show("Unable to save new household.", "Saving Error", System.Windows.Forms.MessageBoxButtons.OK);
                    AppController.handleSoapException(soapEx, this);
                }
            } catch (Exception ex) {
                _saveFailed = true;
                // The individual ID from the edited row is added to the report, so a logged
                // failure can be traced to the record.
                AppController.handleException(ex, this, "Individual: " + _individualDataRow["individual_id"]);
            }
        }

        /// <summary>
        /// Creates a household together with its first person in one service call. A non-null
        /// result replaces _householdDS, which yellowButton_Click then shows on the selection form.
        /// </summary>
        protected void createNewHousehold() {
            _saveFailed = false;
            try {
                try {
                    CymeZa.Application.Windows.CheckIn.PeopleData.PeopleDataService peopleSoap = AppController.PeopleSoap;
                    string dateOfBirth = null;
                    // Date of birth is optional here. A value that fails to parse is sent as null
                    // instead of stopping the save.
                    if (this.dateOfBirthTextBox.Text.Length > 0) {
                        try {
                            dateOfBirth = Date.ConvertToInvariant(Date.Parse(this.dateOfBirthTextBox.Text, CultureInfo.CreateSpecificCulture(AppController.CultureName)));
                        } catch {
                            // date is optional
                        }
                    }

                    // The raw box texts are sent untrimmed, along with the computed member type
                    // and the current local time as a string.
                    PeopleData.IndividualHouseholdSearch newDS = peopleSoap.InsertHouseholdAndIndividual(AppController.ChurchId,
                                                                                                         this.lastNameTextBox.Text,
                                                                                                         this.firstNameTextBox.Text,
                                                                                                         this.goesByTextBox.Text,
                                                                                                         dateOfBirth,
                                                                                                         this.barCodeTextBox.Text,
                                                                                                         "",
                                                                                                         this.suffixTextBox.Text,
                                                                                                         this.tagCommentTextBox.Text,
                                                                                                         guessHouseholdMemberType(),
                                                                                                         AppController.CheckInMachineId,
                                                                                                         AppController.GetCurrentLocalTime().ToString());
                    if (newDS == null) {
                        _saveFailed = true;
                        System.Windows.Forms.MessageBox.Show("Unable to save new household.  Please try again.", "Saving Error", System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else {
                        _householdDS = newDS;
                    }
                } catch (SoapException soapEx) {
                    _saveFailed = true;
                    System.Windows.Forms.MessageBox.Show("Unable to save new household.", "Saving Error", System.Windows.Forms.MessageBoxButtons.OK);
                    AppController.handleSoapException(soapEx, this);
                }
                // Set after the inner try, so it runs whether the call succeeded, returned null or
                // raised a SoapException.
                AppController.IsNewHouseholdCheckin = true;

            } catch (Exception ex) {
                _saveFailed = true;
                AppController.handleException(ex, this);
            }
        }

        /// <summary>
        /// Adds a person to the first household in _householdDS and merges the returned rows into
        /// HouseholdDS, so the new person appears without reloading.
        /// </summary>
        protected void createNewIndividual() {
            _saveFailed = false;
            try {
                try {
                    CymeZa.Application.Windows.CheckIn.PeopleData.PeopleDataService peopleSoap = AppController.PeopleSoap;
                    // Rows[0] assumes the household data set has at least one HOUSEHOLD row. An
                    // empty table throws, and the outer catch marks the save as failed.
                    PeopleData.IndividualHouseholdSearch.HOUSEHOLDRow householdRow = (PeopleData.IndividualHouseholdSearch.HOUSEHOLDRow)this._householdDS.HOUSEHOLD.Rows[0];
                    int householdId = householdRow.HOUSEHOLD_ID;
                    string dateOfBirth = null;
                    if (this.dateOfBirthTextBox.Text.Length > 0) {
                        try {
                            dateOfBirth = Date.ConvertToInvariant(Date.Parse(this.dateOfBirthTextBox.Text, CultureInfo.CreateSpecificCulture(AppController.CultureName)));
                        } catch {
                            // date is optional
                        }
                    }
                    PeopleData.IndividualHouseholdSearch newDS = peopleSoap.InsertIndividual(AppController.ChurchId,
                                                                                       householdId,
                                                                                       this.lastNameTextBox.Text,
                                                                                       this.firstNameTextBox.Text,
                                                                                       this.goesByTextBox.Text,
                                                                                       dateOfBirth,
                                                                                       this.barCodeTextBox.Text,
                                                                                       "",
                                                                                       this.suffixTextBox.Text,
                                                                                       this.tagCommentTextBox.Text,
                                                                                       guessHouseholdMemberType(),
                                                                                       AppController.CheckInMachineId,
                                                                                       AppController.GetCurrentLocalTime().ToString());

                    if (newDS == null) {
                        _saveFailed = true;
                        System.Windows.Forms.MessageBox.Show("Unable to save new individual.  Please try again.", "Saving Error", System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else {
                        this.HouseholdDS.Merge(newDS);
                    }
                } catch (SoapException soapEx) {
                    _saveFailed = true;
                    AppController.handleSoapException(soapEx, this);
                }

            } catch (Exception ex) {
                _saveFailed = true;
                AppController.handleException(ex, this);
            }
        }

        /// <summary>
        /// Picks the member type for a new person in order: visitors get 101. A parsed date of
        /// birth with Age 18 or less gives 3. Otherwise, when the household has no row with type 1
        /// the result is 1, else when it has no row with type 2 the result is 2, else 4. With no
        /// household rows the result is also 1.
        /// </summary>
        private int guessHouseholdMemberType() {
            try {
                if(_isVisitor) {
                    return 101;
                } else if(_parsedDOB.Year != 1 && Age(_parsedDOB) <= 18) {
                    return 3;
                } else {
                    if (this._householdDS != null && this._householdDS.INDIVIDUAL.Rows.Count > 0) {
                        bool hasPrimary   = false;
                        bool hasSecondary = false;
                        // Scans every individual already in the household. For example, rows with
                        // types 1 and 3 give hasPrimary only, so the result is 2.
                        foreach (CymeZa.Application.Windows.CheckIn.PeopleData.IndividualHouseholdSearch.INDIVIDUALRow individualRow in this._householdDS.INDIVIDUAL.Rows) {
                            if(individualRow.HOUSEHOLD_MEMBER_TYPE_ID == 1) {
                                hasPrimary = true;
                            } else if(individualRow.HOUSEHOLD_MEMBER_TYPE_ID == 2) { 
                                hasSecondary = true;
                            }
                        }
    
                        if(!hasPrimary) {
                            return 1;
                        } else if(!hasSecondary) {
                            return 2;
                        } else {
                            return 4;
                        }
                    } else {
                        return 1;
                    }
                }
            } catch (Exception ex) {
                AppController.handleException(ex, this);
            }
            // Reached only after an exception has been reported, when the fallback type 4 is
            // returned.
            return 4;
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IndividualEditBaseForm));
            this.kioskInputPad = new SwitchKioskControls.KioskInputPad();
            this.lastNameTextBox = new ProperCaseTextBox();
            this.lastNameLabel = new Label();
            this.yellowButton = new Button();
            this.errorMessageLabel = new Label();
            this.blueButton = new Button();
            this.firstNameLabel = new Label();
            this.goesByLabel = new Label();
            this.dateOfBirthLabel = new Label();
            this.firstNameTextBox = new ProperCaseTextBox();
            this.goesByTextBox = new ProperCaseTextBox();
            this.ageLabel = new Label();
            this.dateOfBirthTextBox = new DateTextBox();
            this.barCodeTextBox = new ScanTextBox();
            this.barCodeLabel = new Label();
            this.tagCommentTextBox = new ProperCaseTextBox();
            this.tagCommentLabel = new Label();
            this.tagDescriptionLabel = new Label();
            this.cancelButton = new Button();
            this.suffixTextBox = new ProperCaseTextBox();
            this.suffixLabel = new Label();
            this.SuspendLayout();
            // 
            // kioskInputPad
            // 
            this.kioskInputPad.BackColor = Color.Transparent;
            this.kioskInputPad.CurrentTextBox = null;
            this.kioskInputPad.InputPadType = InputPadTypes.Alphanumeric;
            this.kioskInputPad.Location = new Point(18, 228);
            this.kioskInputPad.Name = "kioskInputPad";
            this.kioskInputPad.Size = new Size(760, 300);
            this.kioskInputPad.TabButtonVisible = true;
            this.kioskInputPad.PlusButtonVisible = false;
            this.kioskInputPad.MinusButtonVisible = false;
            this.kioskInputPad.SpaceButtonVisible = false;
            this.kioskInputPad.TabIndex = 6;
            this.kioskInputPad.TabStop = false;
            // 
            // lastNameTextBox
            // 
            this.lastNameTextBox.AcceptsTab = true;
            this.lastNameTextBox.BackColor = ColorController.TextBoxSelectedColor;
            this.lastNameTextBox.CurrentCase = CaseTypes.Upper;
            this.lastNameTextBox.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lastNameTextBox.InputPadType = InputPadTypes.Alphanumeric;
            this.lastNameTextBox.Location = new Point(128, 92);
            this.lastNameTextBox.MaxLength = 30;
            this.lastNameTextBox.Name = "lastNameTextBox";
            this.lastNameTextBox.Size = new Size(162, 24);
            this.lastNameTextBox.TabIndex = 0;
            this.lastNameTextBox.Text = "";
            this.lastNameTextBox.TextBoxValue = -1;
            this.lastNameTextBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.lastNameTextBox.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // lastNameLabel
            // 
            this.lastNameLabel.BackColor = Color.Transparent;
            this.lastNameLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lastNameLabel.ForeColor = ColorController.InformationalTextColor;
            this.lastNameLabel.Location = new Point(42, 92);
            this.lastNameLabel.Name = "lastNameLabel";
            this.lastNameLabel.Size = new Size(82, 23);
            this.lastNameLabel.TabIndex = 1;
            this.lastNameLabel.Text = "Last Name:";
            this.lastNameLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // yellowButton
            // 
            this.yellowButton.BackColor = ColorController.ProcessBackColor;
            this.yellowButton.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.yellowButton.ForeColor = ColorController.ProcessFontColor;
            this.yellowButton.Location = new Point(600, 22);
            this.yellowButton.Name = "yellowButton";
            this.yellowButton.Size = new Size(172, 60);
            this.yellowButton.TabIndex = 0;
            this.yellowButton.TabStop = false;
            this.yellowButton.Click += new System.EventHandler(this.yellowButton_Click);
            // 
            // errorMessageLabel
            // 
            this.errorMessageLabel.BackColor = Color.Transparent;
            this.errorMessageLabel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.errorMessageLabel.ForeColor = ColorController.ErrorTextColor;
            this.errorMessageLabel.Image = ((Image)(resources.GetObject("errorMessageLabel.Image")));
            this.errorMessageLabel.ImageAlign = ContentAlignment.MiddleLeft;
            this.errorMessageLabel.Location = new Point(20, 202);
            this.errorMessageLabel.Name = "errorMessageLabel";
            this.errorMessageLabel.Size = new Size(756, 26);
            this.errorMessageLabel.TabIndex = 11;
            this.errorMessageLabel.Text = "     Error:  This is an error";
            this.errorMessageLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.errorMessageLabel.Visible = false;
            // 
            // blueButton
            // 
            this.blueButton.BackColor = ColorController.StandardBackColor;
            this.blueButton.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.blueButton.ForeColor = ColorController.StandardFontColor;
            this.blueButton.Location = new Point(422, 22);
            this.blueButton.Name = "blueButton";
            this.blueButton.Size = new Size(172, 60);
            this.blueButton.TabIndex = 0;
            this.blueButton.TabStop = false;
            this.blueButton.Click += new System.EventHandler(this.blueButton_Click);
            // 
            // firstNameLabel
            // 
            this.firstNameLabel.BackColor = Color.Transparent;
            this.firstNameLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.firstNameLabel.ForeColor = ColorController.InformationalTextColor;
            this.firstNameLabel.Location = new Point(42, 120);
            this.firstNameLabel.Name = "firstNameLabel";
            this.firstNameLabel.Size = new Size(82, 23);
            this.firstNameLabel.TabIndex = 12;
            this.firstNameLabel.Text = "First Name:";
            this.firstNameLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // goesByLabel
            // 
            this.goesByLabel.BackColor = Color.Transparent;
            this.goesByLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.goesByLabel.ForeColor = ColorController.InformationalTextColor;
            this.goesByLabel.Location = new Point(42, 148);
            this.goesByLabel.Name = "goesByLabel";
            this.goesByLabel.Size = new Size(82, 23);
            this.goesByLabel.TabIndex = 13;
            this.goesByLabel.Text = "Goes By:";
            this.goesByLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dateOfBirthLabel
            // 
            this.dateOfBirthLabel.BackColor = Color.Transparent;
            this.dateOfBirthLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dateOfBirthLabel.ForeColor = ColorController.InformationalTextColor;
            this.dateOfBirthLabel.Location = new Point(352, 92);
            this.dateOfBirthLabel.Name = "dateOfBirthLabel";
            this.dateOfBirthLabel.TabIndex = 14;
            this.dateOfBirthLabel.Text = "Date of Birth:";
            this.dateOfBirthLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // firstNameTextBox
            // 
            this.firstNameTextBox.AcceptsTab = true;
            this.firstNameTextBox.CurrentCase = CaseTypes.Upper;
            this.firstNameTextBox.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.firstNameTextBox.InputPadType = InputPadTypes.Alphanumeric;
            this.firstNameTextBox.Location = new Point(128, 120);
            this.firstNameTextBox.MaxLength = 30;
            this.firstNameTextBox.Name = "firstNameTextBox";
            this.firstNameTextBox.Size = new Size(162, 24);
            this.firstNameTextBox.TabIndex = 1;
            this.firstNameTextBox.Text = "";
            this.firstNameTextBox.TextBoxValue = -1;
            this.firstNameTextBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.firstNameTextBox.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // goesByTextBox
            // 
            this.goesByTextBox.AcceptsTab = true;
            this.goesByTextBox.CurrentCase = CaseTypes.Upper;
            this.goesByTextBox.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.goesByTextBox.InputPadType = InputPadTypes.Alphanumeric;
            this.goesByTextBox.Location = new Point(128, 148);
            this.goesByTextBox.MaxLength = 30;
            this.goesByTextBox.Name = "goesByTextBox";
            this.goesByTextBox.Size = new Size(162, 24);
            this.goesByTextBox.TabIndex = 2;
            this.goesByTextBox.Text = "";
            this.goesByTextBox.TextBoxValue = -1;
            this.goesByTextBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.goesByTextBox.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // ageLabel
            // 
            this.ageLabel.BackColor = Color.Transparent;
            this.ageLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ageLabel.ForeColor = ColorController.InformationalTextColor;
            this.ageLabel.Location = new Point(548, 92);
            this.ageLabel.Name = "ageLabel";
            this.ageLabel.Size = new Size(136, 23);
            this.ageLabel.TabIndex = 17;
            this.ageLabel.Text = "Age:";
            this.ageLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dateOfBirthTextBox
            // 
            this.dateOfBirthTextBox.AcceptsTab = true;
            this.dateOfBirthTextBox.CurrentCase = CaseTypes.Lower;
            this.dateOfBirthTextBox.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dateOfBirthTextBox.InputPadType = InputPadTypes.Numeric;
            this.dateOfBirthTextBox.Location = new Point(456, 92);
            this.dateOfBirthTextBox.MaxLength = 10;
            this.dateOfBirthTextBox.Name = "dateOfBirthTextBox";
            this.dateOfBirthTextBox.Size = new Size(88, 24);
            this.dateOfBirthTextBox.TabIndex = 4;
            this.dateOfBirthTextBox.Text = "";
            this.dateOfBirthTextBox.TextBoxValue = -1;
            this.dateOfBirthTextBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.dateOfBirthTextBox.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // barCodeTextBox
            // 
            this.barCodeTextBox.AcceptsTab = true;
            this.barCodeTextBox.CurrentCase = CaseTypes.Lower;
            this.barCodeTextBox.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.barCodeTextBox.InputPadType = InputPadTypes.Phone;
            this.barCodeTextBox.Location = new Point(456, 120);
            this.barCodeTextBox.MaxLength = 30;
            this.barCodeTextBox.Name = "barCodeTextBox";
            this.barCodeTextBox.Size = new Size(162, 24);
            this.barCodeTextBox.TabIndex = 5;
            this.barCodeTextBox.Text = "";
            this.barCodeTextBox.TextBoxValue = -1;
            this.barCodeTextBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.barCodeTextBox.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // barCodeLabel
            // 
            this.barCodeLabel.BackColor = Color.Transparent;
            this.barCodeLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.barCodeLabel.ForeColor = ColorController.InformationalTextColor;
            this.barCodeLabel.Location = new Point(352, 120);
            this.barCodeLabel.Name = "barCodeLabel";
            this.barCodeLabel.TabIndex = 19;
            this.barCodeLabel.Text = "Barcode:";
            this.barCodeLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tagCommentTextBox
            // 
            this.tagCommentTextBox.AcceptsTab = true;
            this.tagCommentTextBox.CurrentCase = CaseTypes.Lower;
            this.tagCommentTextBox.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tagCommentTextBox.InputPadType = InputPadTypes.Alphanumeric;
            this.tagCommentTextBox.Location = new Point(456, 148);
            this.tagCommentTextBox.MaxLength = 50;
            this.tagCommentTextBox.Name = "tagCommentTextBox";
            this.tagCommentTextBox.Size = new Size(302, 24);
            this.tagCommentTextBox.TabIndex = 6;
            this.tagCommentTextBox.Text = "";
            this.tagCommentTextBox.TextBoxValue = -1;
            this.tagCommentTextBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.tagCommentTextBox.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // tagCommentLabel
            // 
            this.tagCommentLabel.BackColor = Color.Transparent;
            this.tagCommentLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tagCommentLabel.ForeColor = ColorController.InformationalTextColor;
            this.tagCommentLabel.Location = new Point(352, 148);
            this.tagCommentLabel.Name = "tagCommentLabel";
            this.tagCommentLabel.TabIndex = 21;
            this.tagCommentLabel.Text = "Tag Comment:";
            this.tagCommentLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tagDescriptionLabel
            // 
            this.tagDescriptionLabel.BackColor = Color.Transparent;
            this.tagDescriptionLabel.ForeColor = ColorController.InformationalTextColor;
            this.tagDescriptionLabel.Location = new Point(456, 172);
            this.tagDescriptionLabel.Name = "tagDescriptionLabel";
            this.tagDescriptionLabel.Size = new Size(296, 16);
            this.tagDescriptionLabel.TabIndex = 23;
            this.tagDescriptionLabel.Text = "Medical, allergies or other necessary information";
            this.tagDescriptionLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cancelButton
            // 
            this.cancelButton.BackColor = ColorController.StandardBackColor;
            this.cancelButton.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cancelButton.ForeColor = ColorController.StandardFontColor;
            this.cancelButton.Location = new Point(244, 22);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(172, 60);
            this.cancelButton.TabIndex = 9;
            this.cancelButton.TabStop = false;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // suffixTextBox
            // 
            this.suffixTextBox.AcceptsTab = true;
            this.suffixTextBox.CurrentCase = CaseTypes.Upper;
            this.suffixTextBox.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.suffixTextBox.InputPadType = InputPadTypes.Alphanumeric;
            this.suffixTextBox.Location = new Point(128, 176);
            this.suffixTextBox.MaxLength = 5;
            this.suffixTextBox.Name = "suffixTextBox";
            this.suffixTextBox.Size = new Size(66, 24);
            this.suffixTextBox.TabIndex = 3;
            this.suffixTextBox.Text = "";
            this.suffixTextBox.TextBoxValue = -1;
            this.suffixTextBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.suffixTextBox.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // suffixLabel
            // 
            this.suffixLabel.BackColor = Color.Transparent;
            this.suffixLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.suffixLabel.ForeColor = ColorController.InformationalTextColor;
            this.suffixLabel.Location = new Point(42, 176);
            this.suffixLabel.Name = "suffixLabel";
            this.suffixLabel.Size = new Size(82, 23);
            this.suffixLabel.TabIndex = 26;
            this.suffixLabel.Text = "Suffix:";
            this.suffixLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // IndividualEditBaseForm
            // 
            this.AutoScaleBaseSize = new Size(5, 13);
            this.BackButtonVisible = false;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.suffixTextBox);
            this.Controls.Add(this.suffixLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.tagCommentTextBox);
            this.Controls.Add(this.barCodeTextBox);
            this.Controls.Add(this.dateOfBirthTextBox);
            this.Controls.Add(this.goesByTextBox);
            this.Controls.Add(this.firstNameTextBox);
            this.Controls.Add(this.lastNameTextBox);
            this.Controls.Add(this.tagDescriptionLabel);
            this.Controls.Add(this.tagCommentLabel);
            this.Controls.Add(this.barCodeLabel);
            this.Controls.Add(this.ageLabel);
            this.Controls.Add(this.dateOfBirthLabel);
            this.Controls.Add(this.goesByLabel);
            this.Controls.Add(this.firstNameLabel);
            this.Controls.Add(this.blueButton);
            this.Controls.Add(this.errorMessageLabel);
            this.Controls.Add(this.yellowButton);
            this.Controls.Add(this.lastNameLabel);
            this.Controls.Add(this.kioskInputPad);
            this.HelpButtonVisible = false;
            this.InputPad = this.kioskInputPad;
            this.Name = "IndividualEditBaseForm";
            this.Text = "SearchForm";
            this.Activated += new System.EventHandler(this.IndividualEditBaseForm_Activated);
            this.Controls.SetChildIndex(this.kioskInputPad, 0);
            this.Controls.SetChildIndex(this.lastNameLabel, 0);
            this.Controls.SetChildIndex(this.yellowButton, 0);
            this.Controls.SetChildIndex(this.errorMessageLabel, 0);
            this.Controls.SetChildIndex(this.blueButton, 0);
            this.Controls.SetChildIndex(this.firstNameLabel, 0);
            this.Controls.SetChildIndex(this.goesByLabel, 0);
            this.Controls.SetChildIndex(this.dateOfBirthLabel, 0);
            this.Controls.SetChildIndex(this.ageLabel, 0);
            this.Controls.SetChildIndex(this.barCodeLabel, 0);
            this.Controls.SetChildIndex(this.tagCommentLabel, 0);
            this.Controls.SetChildIndex(this.tagDescriptionLabel, 0);
            this.Controls.SetChildIndex(this.lastNameTextBox, 0);
            this.Controls.SetChildIndex(this.firstNameTextBox, 0);
            this.Controls.SetChildIndex(this.goesByTextBox, 0);
            this.Controls.SetChildIndex(this.dateOfBirthTextBox, 0);
            this.Controls.SetChildIndex(this.barCodeTextBox, 0);
            this.Controls.SetChildIndex(this.tagCommentTextBox, 0);
            this.Controls.SetChildIndex(this.cancelButton, 0);
            this.Controls.SetChildIndex(this.suffixLabel, 0);
            this.Controls.SetChildIndex(this.suffixTextBox, 0);
            this.ResumeLayout(false);
        }
        #endregion

        #region CUSTOMIZABLE THEME
        /// <summary>
        /// Called on each activation, so theme colors and the background image are picked up again
        /// whenever the form is shown.
        /// </summary>
        private void ApplyTheme() {
            //// text box controls
            this.lastNameTextBox.BackColor = ColorController.TextBoxSelectedColor;
            // Only the last-name box uses the selected color, matching the focus that Activated
            // gives it. All other boxes get the plain text-box color.
            this.firstNameTextBox.BackColor = ColorController.TextBoxBackColor;
            this.goesByTextBox.BackColor = ColorController.TextBoxBackColor;
            this.dateOfBirthTextBox.BackColor = ColorController.TextBoxBackColor;
            this.barCodeTextBox.BackColor = ColorController.TextBoxBackColor;
            this.tagCommentTextBox.BackColor = ColorController.TextBoxBackColor;
            this.suffixTextBox.BackColor = ColorController.TextBoxBackColor;

            //// labels
            this.lastNameLabel.ForeColor = ColorController.InformationalTextColor;

            //// button controls
            this.yellowButton.BackColor = ColorController.ProcessBackColor;
            // This resets the save button to process colors even when IndividualDataRow's setter
            // had left it disabled and greyed. The Enabled flag itself does not change.
            this.yellowButton.ForeColor = ColorController.ProcessFontColor;

            this.errorMessageLabel.BackColor = Color.Transparent;
            // The error label keeps a transparent back color, so the form background shows through
            // behind the message.
            this.errorMessageLabel.ForeColor = ColorController.ErrorTextColor;

            this.blueButton.BackColor = ColorController.StandardBackColor;
            this.blueButton.ForeColor = ColorController.StandardFontColor;

            this.firstNameLabel.ForeColor = ColorController.InformationalTextColor;
            this.goesByLabel.ForeColor = ColorController.InformationalTextColor;
            this.dateOfBirthLabel.ForeColor = ColorController.InformationalTextColor;
            this.ageLabel.ForeColor = ColorController.InformationalTextColor;
            this.barCodeLabel.ForeColor = ColorController.InformationalTextColor;

            this.tagCommentLabel.BackColor = Color.Transparent;
            this.tagCommentLabel.ForeColor = ColorController.InformationalTextColor;
            
            /// labels
            this.tagDescriptionLabel.BackColor = Color.Transparent;
            // Helper text under the tag comment uses the same informational color as the field
            // captions.
            this.tagDescriptionLabel.ForeColor = ColorController.InformationalTextColor;

            /// buttons
            this.cancelButton.BackColor = ColorController.StandardBackColor;
            // Cancel uses the same standard colors as the blue button.
            this.cancelButton.ForeColor = ColorController.StandardFontColor;

            /// labels
            this.suffixLabel.ForeColor = ColorController.InformationalTextColor;

            //// Input Pad
            this.kioskInputPad.ApplyThemeForAlphanumericPad();

            // Background Image
            if (ColorController.BackgroundImage != null) {
                // The theme's own background image wins when one is set.
                this.BackgroundImage = ColorController.BackgroundImage;
            } else {
                // Falls back to the controller's default image when the theme provides none.
                this.BackgroundImage = ColorController.DefaultImage;
            }
        }
        #endregion
    }
}
