/*
 * Builds the kiosk's post-check-in summary: one bordered row per individual in the household
 * search results, listing each activity they were checked into, with buttons to edit the
 * individual, print an item tag, and pick a pager. Assigning CheckinsForIndividualDataSet triggers
 * the rebuild, and the rebuild also reads HouseholdDataSet, so that property must be assigned
 * first. Pager buttons are kept in a shared list that PagerSelections reads, pagerButton_Click
 * checks to enable Assign Pager Number, and setPagerCodes writes codes back into. Paging moves the
 * inner scroll panel up or down by 402 pixels inside its fixed-height container. Defining DEBUG
 * here keeps the Debug.WriteLine call below compiled in.
 */
#define DEBUG



namespace CymeZa.Application.Windows.CheckIn.Forms
{
  using System;
  using System.Collections;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Drawing;
  using System.Windows.Forms;
  using System.Data;

  using CymeZa.Application.Windows.CheckIn.Classes;
  using CymeZa.Application.Windows.CheckIn.PeopleData;
  using CymeZa.Application.Windows.CheckIn.ActivityData;

  using SwitchKioskControls;
  using CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme;

  public class CompletionForm : BaseForm
	{
    private System.Windows.Forms.Button printTagsButton;
    private System.Windows.Forms.Button completeButton;
    private System.Windows.Forms.Panel completionPanel;
    private Button editHsdPhButton;
    private Button PrevCheckinsButton;
    private Button NextCheckinsButton;
    private Panel completionScrollPanel;
    /// <summary>
    /// Filled with each individual's Edit button during a rebuild and cleared at the start of the
    /// next one.
    /// </summary>
    private ArrayList _editButtonControls = new ArrayList();
    /// <summary>
    /// Pager toggle buttons from the current rebuild; each name is "pg" plus the individual id,
    /// which PagerSelections parses back.
    /// </summary>
    private ArrayList _pagerButtonControls = new ArrayList();
    /// <summary>
    /// Holds the controller's local time moved back six months, computed once in the constructor.
    /// </summary>
    private DateTime _sixMonthsFromNow;
    private Button assignPagerNoButton;
    private SortedList _activityDetailSelections = new SortedList();
    private SortedList _individualSelections = new SortedList();
    /// <summary>
    /// Supplies the INDIVIDUAL rows that drive the rebuild, and the HOUSEHOLD row used by the phone
    /// edit button; it must be non-null before CheckinsForIndividualDataSet is assigned.
    /// </summary>
    private IndividualHouseholdSearch _householdDataSet;

    /// <summary>
    /// Source of the INDIVIDUAL_INSTANCE, ACTIVE_CHECKIN and active_detail_checkin tables read
    /// while building rows and printing tags.
    /// </summary>
    private CheckinsForIndividual2 _checkinsForIndividualDataSet;
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// InitializeComponent runs before the controller is stored, so the designer code reads only
    /// ColorController and never AppController.
    /// </summary>
    public CompletionForm(AppController anAppController)
      : base()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      AppController = anAppController;
      // Subtracts six months from the controller's current local time, so the value lies in the
      // past.
      _sixMonthsFromNow = anAppController.GetCurrentLocalTime().AddMonths(-6);
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Managed components are released only on an explicit Dispose; the base form then releases
      // its own resources.
      if (disposing)
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Gets/Sets the data set for the search results
    /// </summary>
    public IndividualHouseholdSearch HouseholdDataSet
    {
      set { _householdDataSet = value; }
      get { return _householdDataSet; }
    }

    /// <summary>
    /// Gets/Sets the data set for checkins for the individual(s)
    /// </summary>
    public CheckinsForIndividual2 CheckinsForIndividualDataSet
    {
      set 
      { 
        // The field is stored before the rebuild because buildCompletionPanel reads it, and the
        // old rows are cleared first so the new panels do not stack on top of the previous ones.
        _checkinsForIndividualDataSet = value;
        completionScrollPanel.Controls.Clear();
        buildCompletionPanel();
      }
      get { return _checkinsForIndividualDataSet; }
    }

    /// <summary>
    /// Gets / sets the selected individuals.  
    /// Returns a SortedList of INDIVIDUAL_INSTANCE_ID, ACTIVITY_DETAIL_ID records
    /// </summary>
    public SortedList ActivityDetailSelections 
    {
      set { _activityDetailSelections = value; }
      get
      {
        return _activityDetailSelections;
      }
    }

    /// <summary>
    /// Gets / sets the selected individuals.  
    /// Returns a SortedList of INDIVIDUAL_INSTANCE_ID, SEARCH_RESULT_ID records
    /// </summary>
    public SortedList IndividualSelections
    {
      set { _individualSelections = value; }
      get { return _individualSelections; }
    }

    /// <summary>
    /// Builds a new list of individual ids, one for each checked pager button, by parsing the part
    /// of the button name after its two-letter prefix; for example "pg42" yields 42.
    /// </summary>
    public ArrayList PagerSelections 
    {
      get
      {
        ArrayList selections = new ArrayList();
        foreach (TwoLineCheckBox aControl in _pagerButtonControls)
        {
          if (aControl.Checked)
          {
            string buttonName = aControl.Name;
            selections.Add(Int32.Parse(buttonName.Substring(2)));
          }
        }
        return selections;
      }
    }

    /// <summary>
    /// Runs each time the form becomes active, so the printer setting is re-read and the button
    /// colours are reset on every visit rather than only once.
    /// </summary>
    private void CompletionForm_Activated(object sender, System.EventArgs e)
    {
      ApplyTheme();

      if (AppController.UsePrinter)
      {
        printTagsButton.Enabled = true;
        printTagsButton.BackColor = ColorController.ProcessBackColor;
        printTagsButton.ForeColor = ColorController.ProcessFontColor;
      }
      else
      {
        printTagsButton.Enabled = false;
        printTagsButton.BackColor = ColorController.DisabledBackColor;
        printTagsButton.ForeColor = ColorController.DisabledFontColor;
      }
    }

    /// <summary>
    /// For each INDIVIDUAL row, builds a panel 750 by 68 pixels at vertical offset j, and j
    /// advances by 67 so that adjacent borders overlap by one pixel. Six rows take 6 × 67 = 402
    /// pixels, which matches the paging step used by the Next and Previous handlers. Only
    /// CheckinException is caught here; the handler reports it through the controller.
    /// </summary>
    private void buildCompletionPanel() 
    {
      try
      {
        // Both lists are emptied because the buttons from the previous rebuild were removed along
        // with the old panels.
        _editButtonControls.Clear();
        _pagerButtonControls.Clear();
        NextCheckinsButton.Enabled = false;
        PrevCheckinsButton.Enabled = false;

        DataRowCollection individuals = _householdDataSet.INDIVIDUAL.Rows;
        IEnumerator i = individuals.GetEnumerator();
        int j = 0;
        while (i.MoveNext())
        {
          // y is the top of the next check-in line inside this individual's panel: 3 for the first
          // line, then 20, 37 and so on.
          int y = 3;
          IndividualHouseholdSearch.INDIVIDUALRow ind = (IndividualHouseholdSearch.INDIVIDUALRow)i.Current;

          //create a panel for each individual
          Panel newIndPanel = new Panel();
          newIndPanel.BorderStyle = BorderStyle.FixedSingle;
          // createEditButton, createAssetTagButton and createPagerButton first add their button to
          // completionScrollPanel. Adding the button to this panel re-parents it, so it ends up
          // inside the individual's row.
          newIndPanel.Name = "p" + ind.INDIVIDUAL_ID;

          //Create the edit button
          Button indEditButton = createEditButton(ind);
          newIndPanel.Controls.Add(indEditButton);

          // Create the individual name label
          newIndPanel.Controls.Add(createIndividualLabel(ind, y));

          // Pager enabled flag is true if any checkins for this
          // individual were pager capable
          bool pagerEnabled = false;
          //Check and see if the indivual was checked into any activities that require the pager
          string pagerCode = "";
          // The filter is a DataTable expression built by joining strings with the numeric id. An
          // individual with no instance rows gets only the Edit button and the name label.
          DataRow[] individualInstances = _checkinsForIndividualDataSet.INDIVIDUAL_INSTANCE.Select("INDIVIDUAL_ID = " + ind.INDIVIDUAL_ID);
          if (individualInstances.Length != 0)
          {
            foreach (DataRow indInstRow in individualInstances)
            {
              // Finds the active check-in for this instance's activity; the first match supplies
              // the activity name, time and pager flag.
              DataRow[] activeCheckins = _checkinsForIndividualDataSet.ACTIVE_CHECKIN.Select("ACTIVITY_INSTANCE_ID = " + indInstRow["activity_instance_id"]);
              // We only expect one row returned, so just grab the first one for the activity name.
              newIndPanel.Controls.Add(createActivityLabel(activeCheckins[0], y));
              newIndPanel.Controls.Add(createActivityDetailLabel(indInstRow, y));
              y += 17;
              // When several instances carry a pager code, the last non-null one read wins and
              // becomes the pager button's text.
              if (!indInstRow["PAGER_CODE"].Equals(DBNull.Value))
              {
                pagerCode = (string)indInstRow["PAGER_CODE"];
              }

              CheckinsForIndividual2.ACTIVE_CHECKINRow activeRow = (CheckinsForIndividual2.ACTIVE_CHECKINRow)activeCheckins[0];
              // A single pager-enabled activity is enough to give the individual a pager button; a
              // null flag counts as not enabled.
              if (!activeRow.IsPAGER_ENABLEDNull() && activeRow.PAGER_ENABLED)
              {
                pagerEnabled = true;
              }

              // add the print asset tag button
              Button assetTagButton = createAssetTagButton(ind);
              newIndPanel.Controls.Add(assetTagButton);
              if (!AppController.UsePrinter)
              {
                assetTagButton.Enabled = false;
                assetTagButton.BackColor = ColorController.DisabledBackColor;
                assetTagButton.ForeColor = ColorController.DisabledFontColor;
              }
            }
          }

          // add pager button if any checkins for this individual
          // are pager capable
          if (pagerEnabled)
          {
            TwoLineCheckBox pagerButton = createPagerButton(ind, pagerCode);
            newIndPanel.Controls.Add(pagerButton);
          }

          newIndPanel.Location = new System.Drawing.Point(0,j);
          newIndPanel.Size = new Size(750,68);
          j += 67;
          completionScrollPanel.Height = j + 1;
          // More than six individuals overflow the 403-pixel-high container, so Next is enabled.
          // Previous stays disabled until the first page move.
          if (individuals.Count > 6)
          {
            NextCheckinsButton.Enabled = true;
          }

          // Previous/Next scroll button color
          setScrollArrowColor(NextCheckinsButton);
          setScrollArrowColor(PrevCheckinsButton);

          // The scroll panel's height was already grown to j + 1, so the new row fits inside it.
          completionScrollPanel.Controls.Add(newIndPanel);
        }
      } 
      catch (CheckinException ex)
      {
        AppController.handleException(ex, this);
      }
    }

    /// <summary>
    /// Named "e" plus the individual id; editButton_Click strips the one-letter prefix to recover
    /// the id. Any exception is reported to the controller, and the button is still returned,
    /// possibly partly set up.
    /// </summary>
    private Button createEditButton(DataRow indRow) 
    {

      Button editButton = new Button();
      try
      {
        editButton.Text = "Edit";
        editButton.Location = new System.Drawing.Point(3,3);
        editButton.Name = "e"+indRow["individual_id"];
        editButton.BackColor = ColorController.StandardBackColor;
        editButton.Font = new System.Drawing.Font("Microsoft Sans Serif", ScalingUtility.GetScaledFontSize(9.75F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        editButton.ForeColor = ColorController.StandardFontColor;
        editButton.Size = new System.Drawing.Size(75, 58);
        editButton.TabIndex = 0;
        editButton.TabStop = false;
        editButton.Click += new System.EventHandler(this.editButton_Click);
        this.completionScrollPanel.Controls.Add(editButton);

        // add this button to the Edit button collection
        _editButtonControls.Add(editButton);

      }
      catch (Exception ex)
      {
        AppController.handleException(ex, this, "newButton: " + editButton.Name);
      }
      return editButton;
    }

    /// <summary>
    /// Placed at x = 670, the right end of the 750-pixel row. The "at" prefix is two characters,
    /// which printTagAssetButton_Click removes with Substring(2).
    /// </summary>
    private Button createAssetTagButton(DataRow indRow) 
    {
      Button assetTagButton = new Button();
      try
      {
        assetTagButton.Text = "Print Item Tag";
        assetTagButton.Location = new System.Drawing.Point(670,3);
        assetTagButton.Name = "at" + indRow["individual_id"];
        assetTagButton.BackColor = ColorController.StandardBackColor;
        assetTagButton.Font = new System.Drawing.Font("Microsoft Sans Serif", ScalingUtility.GetScaledFontSize(9.75F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        assetTagButton.ForeColor = ColorController.StandardFontColor;
        assetTagButton.Size = new System.Drawing.Size(75, 58);
        assetTagButton.TabIndex = 0;
        assetTagButton.TabStop = false;
        assetTagButton.Click += new System.EventHandler(this.printTagAssetButton_Click);
        this.completionScrollPanel.Controls.Add(assetTagButton);

      } 
      catch (Exception ex)
      {
        AppController.handleException(ex, this, "newButton: " + assetTagButton.Name);
      }
      return assetTagButton;
    }

    /// <summary>
    /// The text is "Pager" unless a non-empty pager code was found, so a previously assigned code
    /// shows on the button.
    /// </summary>
    private TwoLineCheckBox createPagerButton(DataRow indRow, string pagerCode) 
    {

      TwoLineCheckBox button = new TwoLineCheckBox();
      try
      {
        button.Text = "Pager";
        if (pagerCode != null && pagerCode.Length > 0)
        {
          button.Text = pagerCode;
        }

        button.Location = new System.Drawing.Point(592,3);
        button.Name = "pg"+indRow["individual_id"];
        button.SelectedBackColor = ColorController.StandardSelectedColor;
        button.UnSelectedBackColor = ColorController.StandardBackColor;
        button.TopLabelText = "";
        button.BottomLabelText = "";
        button.BottomLabelTextAlign = System.Drawing.ContentAlignment.BottomCenter;
        button.BottomLabelFont = new System.Drawing.Font("Microsoft Sans Serif", ScalingUtility.GetScaledFontSize(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        button.Font = new System.Drawing.Font("Microsoft Sans Serif", ScalingUtility.GetScaledFontSize(9.75F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        button.ForeColor = ColorController.StandardFontColor;
        button.Size = new System.Drawing.Size(75, 58);
        button.TextAlign = ContentAlignment.MiddleCenter;
        button.TabIndex = 0;
        button.TabStop = false;
        button.Click += new System.EventHandler(this.pagerButton_Click);
        this.completionScrollPanel.Controls.Add(button);

        // add this button to the pager button collection
        _pagerButtonControls.Add(button);

      } 
      catch (Exception ex)
      {
        AppController.handleException(ex, this, "newButton: " + button.Name);
      }
      return button;
    }

    /// <summary>
    /// Takes first_name, replaces it with goes_by when goes_by is non-empty after trimming, then
    /// appends last_name and an optional suffix. For example, first "Jo", goes_by " ", last "Ray",
    /// suffix "Sr" gives "Jo Ray, Sr". It returns null only when a CheckinException is caught.
    /// </summary>
    private Label createIndividualLabel(DataRow row, int y) 
    {
      Label label = new Label();
      try
      {
        label.BackColor = System.Drawing.Color.Transparent;
        label.Font = new System.Drawing.Font("Microsoft Sans Serif", ScalingUtility.GetScaledFontSize(9.75F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        label.ForeColor = System.Drawing.Color.White;
        label.Location = new System.Drawing.Point(80,3);
        // The caller always passes y = 3, so every individual label gets the same name.
        label.Name = "individualLabel"+y;
        label.Size = new System.Drawing.Size(100, 50);
        label.TabIndex = 11;
        string indString = "";
        if (!row["first_name"].Equals(DBNull.Value))
        {
          indString = (string)row["first_name"];
        }
        if (!row["goes_by"].Equals(DBNull.Value))
        {
          string goes_by = (string)row["goes_by"];
          goes_by = goes_by.Trim();
          if (goes_by.Length > 0)
          {
            indString = goes_by;
          }
        }

        if (!row["suffix"].Equals(DBNull.Value))
        {
          indString = indString+" "+row["last_name"]+", "+row["suffix"];
        } 
        else 
        {
          indString = indString+" "+row["last_name"];
        }

        label.Text = indString;
        return label;
      }
      catch (CheckinException ce)
      {
        AppController.handleException(ce, this, "newLabel: " + label.Name);
      }
      return null;
    }

    /// <summary>
    /// Looks up the detail name in active_detail_checkin by activity_detail_id and places it at x =
    /// 420 on the current line. If no row matches, the label is returned with no text.
    /// </summary>
    private Label createActivityDetailLabel(DataRow row, int y)
    {
      Label label = new Label();
      try
      {
        label.BackColor = System.Drawing.Color.Transparent;
        label.Font = new System.Drawing.Font("Microsoft Sans Serif", ScalingUtility.GetScaledFontSize(9.75F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        label.ForeColor = System.Drawing.Color.White;
        label.Location = new System.Drawing.Point(420,y);
        label.Name = "activityDetailLabel"+y;
        label.Size = new System.Drawing.Size(172, 17);
        label.TabIndex = 11;
        string detailCriteria = "ACTIVITY_DETAIL_ID = " + row["activity_detail_id"];
        DataView dv = new DataView(_checkinsForIndividualDataSet.Tables["active_detail_checkin"], 
          detailCriteria, null, DataViewRowState.CurrentRows);
        if (dv.Count > 0)
        {
          Debug.WriteLine((string)dv[0]["activity_detail_name"]);
          label.Text = (string)dv[0]["activity_detail_name"];
        }
        return label;
      }
      catch (CheckinException ce)
      {
        AppController.handleException(ce, this, "newLabel: " + label.Name);
      }
      return null;
    }

    /// <summary>
    /// Shows the activity name followed by its start time, formatted with the controller's short
    /// time pattern, at x = 180 on the current line. START_DATE_TIME must be a string that
    /// DateTime.Parse accepts.
    /// </summary>
    private Label createActivityLabel(DataRow row, int y)
    {
      Label label = new Label();
      try
      {
        label.BackColor = System.Drawing.Color.Transparent;
        label.Font = new System.Drawing.Font("Microsoft Sans Serif", ScalingUtility.GetScaledFontSize(9.75F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        label.ForeColor = System.Drawing.Color.White;
        label.Location = new System.Drawing.Point(180,y);
        label.Name = "activityDetailLabel"+y;
        label.Size = new System.Drawing.Size(240, 17);
        label.TabIndex = 11;
        DateTime startDateTime = DateTime.Parse((string)row["START_DATE_TIME"]);
        label.Text = (string)row["activity_name"] + " - " + startDateTime.ToString(AppController.ShortTimePattern);
        return label;
      }
      catch (CheckinException ce)
      {
        AppController.handleException(ce, this, "newLabel: " + label.Name);
      }
      return null;
    }

    /// <summary>
    /// Gives disabled paging buttons the darker system colour so their state is visible on the
    /// kiosk.
    /// </summary>
    private void setScrollArrowColor(Button scrollButton)
    {
      if (scrollButton.Enabled)
        scrollButton.BackColor = System.Drawing.SystemColors.Control;
      else
        scrollButton.BackColor = System.Drawing.SystemColors.ControlDark;      
    }

    /// <summary>
    /// Writes the code onto every checked pager button and unchecks it, so a later PagerSelections
    /// read returns an empty list until the user selects again.
    /// </summary>
    public void setPagerCodes(string pagerCode) 
    {
      foreach (TwoLineCheckBox aControl in _pagerButtonControls)
      {
        if (aControl.Checked)
        {
          aControl.Text = pagerCode;
          aControl.Checked = false;
        }
      }
      // Disable the Assign Pager button since non of the pager buttons will
      // longer be selected.
      assignPagerNoButton.Enabled = false;
      assignPagerNoButton.BackColor = ColorController.DisabledBackColor;
      assignPagerNoButton.ForeColor = ColorController.DisabledFontColor;
    }

    #region Event Handlers
    /// <summary>
    /// The cursor is reset after the try/catch, so it returns to the default even when an exception
    /// has been reported. The id comes from the button name ("e15" gives 15) and is handed to the
    /// activity selection form before switching to it.
    /// </summary>
    private void editButton_Click(object sender, EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      try 
      {
        Button editButton = (Button)sender;
        string name = editButton.Name;
        int searchResultId = Int32.Parse(name.Substring(1));
        ActivitySelectionForm aForm = AppController.ActivitySelectionForm;
        aForm.EditIndividual(searchResultId);
        AppController.changeToForm(aForm);
      }
      catch (Exception ex)
      {
        AppController.handleException(ex, this);
      }
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// UsePrinter is checked again because the setting may change while the form is shown. A tag
    /// prints only when the individual exists in the household data and has at least one check-in
    /// instance.
    /// </summary>
    private void printTagAssetButton_Click(object sender, EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      try
      {
        if (AppController.UsePrinter)
        {
          Button tagButton = (Button)sender;
          string name = tagButton.Name;
          int individualId = Int32.Parse(name.Substring(2));
          DataRow[] individualRows = _householdDataSet.Tables["Individual"].Select("INDIVIDUAL_ID = " + individualId);
          if (individualRows.Length != 0)
          {
            DataRow individualRow = individualRows[0];
            DataView individualInstances = new DataView(this.CheckinsForIndividualDataSet.INDIVIDUAL_INSTANCE,
              "INDIVIDUAL_ID = " + individualRow["individual_id"],
              null, DataViewRowState.CurrentRows);
            if (individualInstances != null && individualInstances.Count > 0)
            {
              TagRenderer.PrintAssetTag(individualRow, AppController);
            }
          }
        }
      }
      catch (Exception ex)
      {
        AppController.handleException(ex, this);
      }
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Runs after the clicked button has toggled, so the loop sees its new state. Assign Pager
    /// Number stays enabled while at least one pager button is checked.
    /// </summary>
    private void pagerButton_Click(object sender, EventArgs e)
    {
      // If any pager button is checked, enabled the Assign Pager button
      bool pagerSelected = false;
      foreach (TwoLineCheckBox aControl in _pagerButtonControls)
      {
        if (aControl.Checked)
        {
          assignPagerNoButton.Enabled = true;
          assignPagerNoButton.BackColor = ColorController.StandardBackColor;
          assignPagerNoButton.ForeColor = ColorController.StandardFontColor;
          pagerSelected = true;
          break;
        }
      }
      if (!pagerSelected)
      {
        assignPagerNoButton.Enabled = false;
        assignPagerNoButton.BackColor = ColorController.DisabledBackColor;
        assignPagerNoButton.ForeColor = ColorController.DisabledFontColor;
      }
    }

    /// <summary>
    /// Counts the controls on the scroll panel, which are the individual panels, and divides by six
    /// to get the page count. It then works out the current page from the panel's offset before
    /// moving it. For example, with 13 individuals pageCount is 2; at Top 0 the current page is 0,
    /// which is less than 1, so Next stays enabled and the panel moves to -402.
    /// </summary>
    private void nextCheckinsButton_Click(object sender, EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      int itemCount = completionScrollPanel.Controls.Count;
      int pageCount = itemCount / 6;
      int y = (-completionScrollPanel.Top) / 69;

      int curPage = y / 6;
      if (curPage < (pageCount - 1))
        NextCheckinsButton.Enabled = true;
      else
        NextCheckinsButton.Enabled = false;
      completionScrollPanel.Top = completionScrollPanel.Top - 402;
      PrevCheckinsButton.Enabled = true;
      
      // Previous/Next scroll button color
      setScrollArrowColor(NextCheckinsButton);
      setScrollArrowColor(PrevCheckinsButton);
      this.Cursor = Cursors.Default;

    }

    /// <summary>
    /// Moves the panel back down by one 402-pixel page. Previous is disabled when the panel returns
    /// to offset 0, and Next is enabled again because a later page now exists.
    /// </summary>
    private void prevCheckinsButton_Click(object sender, EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      completionScrollPanel.Top = completionScrollPanel.Top + 402;
      if (completionScrollPanel.Top == 0)
        PrevCheckinsButton.Enabled = false;

      NextCheckinsButton.Enabled = true;

      // Previous/Next scroll button color
      setScrollArrowColor(NextCheckinsButton);
      setScrollArrowColor(PrevCheckinsButton);
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Passes both data sets to the tag renderer, which prints the check-in tags for every
    /// instance; any failure is reported under "Printing tags".
    /// </summary>
    private void printTagsButton_Click(object sender, System.EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      try
      {

        TagRenderer.RenderCheckinTags(this.CheckinsForIndividualDataSet, AppController, this.HouseholdDataSet, 1);

      }
      catch (Exception ex)
      {
        AppController.handleException(ex, this, "Printing tags");
      }
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Returns the kiosk to the search form; only CheckinException is caught here.
    /// </summary>
    private void completeButton_Click(object sender, System.EventArgs e)
    {
      try
      {
        AppController.changeToForm(AppController.SearchForm);
      }
      catch (CheckinException ce)
      {
        AppController.handleException(ce, this, "Complete button click");
      }
    }

    /// <summary>
    /// The first HOUSEHOLD row is taken as the household being edited, so the search results must
    /// contain at least one.
    /// </summary>
    private void editHsdPhButton_Click(object sender, EventArgs e)
    {
      try
      {
        EditHouseholdCommunicationForm aForm = AppController.EditHouseholdCommunicationForm;
        IndividualHouseholdSearch.HOUSEHOLDRow householdRow = (IndividualHouseholdSearch.HOUSEHOLDRow)this.HouseholdDataSet.HOUSEHOLD.Rows[0];
        aForm.HouseholdId = householdRow.HOUSEHOLD_ID;
        AppController.changeToForm(aForm);
      }
      catch (Exception ex)
      {
        AppController.handleException(ex, this, "Edit household phone");
      }
    }

    /// <summary>
    /// The pager form opened here is where a code is entered; that code can later reach the checked
    /// buttons through setPagerCodes.
    /// </summary>
    private void assignPagerNoButton_Click(object sender, EventArgs e)
    {
      try
      {
      AppController.changeToForm(AppController.EditPagerForm);
      }
      catch (Exception ex)
      {
        AppController.handleException(ex, this, "Assign Pager Number button click");
      }

    }
    #endregion
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      // Load culture-specific resources
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CompletionForm));

      this.printTagsButton = new System.Windows.Forms.Button();
      this.completeButton = new System.Windows.Forms.Button();
      this.completionPanel = new System.Windows.Forms.Panel();
      this.completionScrollPanel = new System.Windows.Forms.Panel();
      this.editHsdPhButton = new System.Windows.Forms.Button();
      this.PrevCheckinsButton = new System.Windows.Forms.Button();
      this.NextCheckinsButton = new System.Windows.Forms.Button();
      this.assignPagerNoButton = new System.Windows.Forms.Button();
      this.completionPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // printTagsButton
      // 
      this.printTagsButton.BackColor = ColorController.ProcessBackColor;
      this.printTagsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.printTagsButton.ForeColor = ColorController.ProcessFontColor;
      this.printTagsButton.Location = new System.Drawing.Point(434, 22);
      this.printTagsButton.Name = "printTagsButton";
      this.printTagsButton.Size = new System.Drawing.Size(168, 60);
      this.printTagsButton.TabIndex = 10;
      this.printTagsButton.TabStop = false;
      this.printTagsButton.Text = "Print Tags";
      this.printTagsButton.Click += new System.EventHandler(this.printTagsButton_Click);
      // 
      // completeButton
      // 
      this.completeButton.BackColor = ColorController.StandardBackColor;
      this.completeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.completeButton.ForeColor = ColorController.StandardFontColor;
      this.completeButton.Location = new System.Drawing.Point(608, 22);
      this.completeButton.Name = "completeButton";
      this.completeButton.Size = new System.Drawing.Size(168, 60);
      this.completeButton.TabIndex = 11;
      this.completeButton.TabStop = false;
      this.completeButton.Text = "Complete";
      this.completeButton.Click += new System.EventHandler(this.completeButton_Click);
      // 
      // completionPanel
      // 
      this.completionPanel.BackColor = System.Drawing.Color.Transparent;
      this.completionPanel.Controls.Add(this.completionScrollPanel);
      this.completionPanel.Location = new System.Drawing.Point(24, 120);
      this.completionPanel.Name = "completionPanel";
      this.completionPanel.Size = new System.Drawing.Size(750, 403);
      this.completionPanel.TabIndex = 12;
      // 
      // completionScrollPanel
      // 
      this.completionScrollPanel.BackColor = System.Drawing.Color.Transparent;
      this.completionScrollPanel.Location = new System.Drawing.Point(0, 0);
      this.completionScrollPanel.Name = "completionScrollPanel";
      this.completionScrollPanel.Size = new System.Drawing.Size(750, 5);
      this.completionScrollPanel.TabIndex = 0;
      // 
      // editHsdPhButton
      // 
      this.editHsdPhButton.BackColor = ColorController.StandardBackColor;
      this.editHsdPhButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.editHsdPhButton.ForeColor = ColorController.StandardFontColor;
      this.editHsdPhButton.Location = new System.Drawing.Point(34, 24);
      this.editHsdPhButton.Name = "editHsdPhButton";
      this.editHsdPhButton.TabIndex = 13;
      this.editHsdPhButton.TabStop = false;
      this.editHsdPhButton.Text = "Edit Household Phone";
      this.editHsdPhButton.Click += new System.EventHandler(this.editHsdPhButton_Click);
      this.editHsdPhButton.Size = new System.Drawing.Size(128, 60);
      // 
      // PrevCheckinsButton
      // 
      this.PrevCheckinsButton.BackColor = System.Drawing.Color.LightGray;
      this.PrevCheckinsButton.Enabled = false;
      this.PrevCheckinsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.PrevCheckinsButton.ForeColor = System.Drawing.Color.Black;
      this.PrevCheckinsButton.Image = ((System.Drawing.Image)(resources.GetObject("PrevCheckinsButton.Image")));
      this.PrevCheckinsButton.Location = new System.Drawing.Point(696, 88);
      this.PrevCheckinsButton.Name = "PrevCheckinsButton";
      this.PrevCheckinsButton.Size = new System.Drawing.Size(80, 28);
      this.PrevCheckinsButton.TabIndex = 16;
      this.PrevCheckinsButton.TabStop = false;
      this.PrevCheckinsButton.Click += new System.EventHandler(this.prevCheckinsButton_Click);
      // 
      // NextCheckinsButton
      // 
      this.NextCheckinsButton.BackColor = System.Drawing.Color.LightGray;
      this.NextCheckinsButton.Enabled = false;
      this.NextCheckinsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.NextCheckinsButton.ForeColor = System.Drawing.Color.Black;
      this.NextCheckinsButton.Image = ((System.Drawing.Image)(resources.GetObject("NextCheckinsButton.Image")));
      this.NextCheckinsButton.Location = new System.Drawing.Point(608, 88);
      this.NextCheckinsButton.Name = "NextCheckinsButton";
      this.NextCheckinsButton.Size = new System.Drawing.Size(80, 28);
      this.NextCheckinsButton.TabIndex = 15;
      this.NextCheckinsButton.TabStop = false;
      this.NextCheckinsButton.Click += new System.EventHandler(this.nextCheckinsButton_Click);
      // 
      // assignPagerNoButton
      // 
      this.assignPagerNoButton.BackColor = ColorController.DisabledBackColor;
      this.assignPagerNoButton.Enabled = false;
      this.assignPagerNoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.assignPagerNoButton.ForeColor = ColorController.DisabledFontColor;
      this.assignPagerNoButton.Location = new System.Drawing.Point(168, 24);
      this.assignPagerNoButton.Name = "assignPagerNoButton";
      this.assignPagerNoButton.Size = new System.Drawing.Size(128, 60);
      this.assignPagerNoButton.TabIndex = 17;
      this.assignPagerNoButton.TabStop = false;
      this.assignPagerNoButton.Text = "Assign Pager Number";
      this.assignPagerNoButton.Click += new System.EventHandler(this.assignPagerNoButton_Click);
      // 
      // CompletionForm
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.BackButtonVisible = false;
      this.ClientSize = new System.Drawing.Size(800, 600);
      this.Controls.Add(this.assignPagerNoButton);
      this.Controls.Add(this.PrevCheckinsButton);
      this.Controls.Add(this.NextCheckinsButton);
      this.Controls.Add(this.editHsdPhButton);
      this.Controls.Add(this.completionPanel);
      this.Controls.Add(this.completeButton);
      this.Controls.Add(this.printTagsButton);
      this.HelpButtonVisible = false;
      this.Name = "CompletionForm";
      this.Text = "CompletionForm";
      this.Activated += new System.EventHandler(this.CompletionForm_Activated);
      this.Controls.SetChildIndex(this.printTagsButton, 0);
      this.Controls.SetChildIndex(this.completeButton, 0);
      this.Controls.SetChildIndex(this.completionPanel, 0);
      this.Controls.SetChildIndex(this.editHsdPhButton, 0);
      this.Controls.SetChildIndex(this.NextCheckinsButton, 0);
      this.Controls.SetChildIndex(this.PrevCheckinsButton, 0);
      this.Controls.SetChildIndex(this.assignPagerNoButton, 0);
      this.completionPanel.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Re-applies the theme colours on each activation. Assign Pager Number always receives the
    /// disabled colours here, whatever its Enabled state; pagerButton_Click restores the standard
    /// colours on the next click.
    /// </summary>
    private void ApplyTheme()
    {
      printTagsButton.BackColor = ColorController.ProcessBackColor;
      printTagsButton.ForeColor = ColorController.ProcessFontColor;

      completeButton.BackColor = ColorController.StandardBackColor;
      completeButton.ForeColor = ColorController.StandardFontColor;

      completionPanel.BackColor = Color.Transparent;
      completionScrollPanel.BackColor = Color.Transparent;

      editHsdPhButton.BackColor = ColorController.StandardBackColor;
      editHsdPhButton.ForeColor = ColorController.StandardFontColor;


      assignPagerNoButton.BackColor = ColorController.DisabledBackColor;
      assignPagerNoButton.ForeColor = ColorController.DisabledFontColor;
    }
  }
}
