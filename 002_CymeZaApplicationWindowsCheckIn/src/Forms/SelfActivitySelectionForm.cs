/*
 * Lets a self check-in user pick activities for household members and, optionally, visitors, then
 * commits the selection. The item list handed in through CheckInItemSource is bound to the scroll
 * view by DoBinding. The show/hide button merges the visitors list into that same list or takes it
 * back out. The check-in button stays disabled until OnAssignmentClick(true) is called. Pressing
 * it reads the selections in CheckInItemFactory.CheckedIns, stops if any room is closed, performs
 * the check-in, and moves on to tag printing or the finish form before clearing the shared
 * selections and this form's state.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.Controls;

namespace CymeZa.Application.Windows.CheckIn.Forms
{
	public class SelfActivitySelectionForm : BaseForm
	{
        /// <summary>
        /// These captions also hold the show/hide state, because btnShowVisitors_Click decides
        /// which way to toggle by comparing the button text with DisplayVisitors.
        /// </summary>
        private const string DisplayVisitors = "Show Visitors";
        private const string HideVisitors = "Hide Visitors";

        private System.Windows.Forms.Button btnShowVisitors;
        private System.Windows.Forms.Button btnCheckIn;
        private System.Windows.Forms.Button btnCancel;
        private VerticalScrollView verticalScrollView;
        private System.Windows.Forms.Label lblInstruction;

        private ScanningController _scanningController;
        /// <summary>
        /// This is the list bound to the scroll view, and visitors are added to and removed from
        /// this same instance, so it must be a mutable IList.
        /// </summary>
        private IList _checkinItemSource = null;
        /// <summary>
        /// Visitor items are kept apart from the bound list until they are shown. A null list and
        /// an empty list both count as having no visitors.
        /// </summary>
        private IList _visitors = null;

        private System.ComponentModel.IContainer components;

		public SelfActivitySelectionForm(AppController controller)
		{
            InitializeComponent();
            AppController = controller;
            _scanningController = new ScanningController(controller);
            btnShowVisitors.Text = DisplayVisitors;
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelfActivitySelectionForm));
            this.verticalScrollView = new VerticalScrollView();
            this.btnShowVisitors = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnCheckIn = new System.Windows.Forms.Button();
            this.lblInstruction = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // verticalScrollView
            // 
            this.verticalScrollView.BackColor = System.Drawing.Color.Transparent;
            this.verticalScrollView.BottomButtonLocation = new System.Drawing.Point(0, 338);
            this.verticalScrollView.ContainedControlSize = new System.Drawing.Size(680, 62);
            this.verticalScrollView.ControlSource = null;
            this.verticalScrollView.Location = new System.Drawing.Point(56, 72);
            this.verticalScrollView.Name = "verticalScrollView";
            this.verticalScrollView.Size = new System.Drawing.Size(680, 366);
            this.verticalScrollView.TabIndex = 9;
            this.verticalScrollView.TopButtonLocation = new System.Drawing.Point(0, 0);
            this.verticalScrollView.ViewBackColor = System.Drawing.Color.Transparent;
            this.verticalScrollView.ViewBackgroundImage = null;
            this.verticalScrollView.ViewHeight = 310;
            this.verticalScrollView.ViewWidth = 680;
            this.verticalScrollView.XPadding = 0;
            this.verticalScrollView.YPadding = 0;
            // 
            // btnShowVisitors
            // 
            this.btnShowVisitors.BackColor = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController.StandardBackColor;
            this.btnShowVisitors.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnShowVisitors.ForeColor = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController.StandardFontColor;
            this.btnShowVisitors.Image = ((System.Drawing.Image)(resources.GetObject("btnShowVisitors.Image")));
            this.btnShowVisitors.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowVisitors.Location = new System.Drawing.Point(56, 464);
            this.btnShowVisitors.Name = "btnShowVisitors";
            this.btnShowVisitors.Size = new System.Drawing.Size(152, 58);
            this.btnShowVisitors.TabIndex = 10;
            this.btnShowVisitors.Text = DisplayVisitors;
            this.btnShowVisitors.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowVisitors.Click += new System.EventHandler(this.btnShowVisitors_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController.StandardBackColor;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnCancel.ForeColor = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController.StandardFontColor;
            this.btnCancel.Location = new System.Drawing.Point(656, 464);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 58);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCheckIn
            // 
            this.btnCheckIn.BackColor = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController.DisabledBackColor;
            this.btnCheckIn.ForeColor = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController.DisabledFontColor;
            this.btnCheckIn.Enabled = false;
            this.btnCheckIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnCheckIn.Location = new System.Drawing.Point(520, 464);
            this.btnCheckIn.Name = "btnCheckIn";
            this.btnCheckIn.Size = new System.Drawing.Size(134, 58);
            this.btnCheckIn.TabIndex = 9;
            this.btnCheckIn.Text = "Check-in"; 
            this.btnCheckIn.Click += new System.EventHandler(this.btnCheckIn_Click);
            // 
            // lblInstruction
            // 
            this.lblInstruction.BackColor = System.Drawing.Color.Transparent;
            this.lblInstruction.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblInstruction.ForeColor = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController.InformationalTextColor;
            this.lblInstruction.Location = new System.Drawing.Point(48, 30);
            this.lblInstruction.Name = "lblInstruction";
            this.lblInstruction.Size = new System.Drawing.Size(696, 26);
            this.lblInstruction.TabIndex = 17;
            this.lblInstruction.Text = "Select the appropriate activity or activities next to each person's name and press the Check-in button";
            // 
            // SelfActivitySelectionForm
            // 
            this.ActivityNameLabelLocation = new System.Drawing.Point(456, 555);
            this.ActivityNameLabelVisible = true;
            this.ActivityTimeLabelVisible = true;
            this.ActivityTimeLableSize = new System.Drawing.Size(0, 0);
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackButtonVisible = false;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.lblInstruction);
            this.Controls.Add(this.btnCheckIn);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnShowVisitors);
            this.Controls.Add(this.verticalScrollView);
            this.ForeColor = System.Drawing.Color.Black;
            this.HelpButtonVisible = false;
            this.HomeButtonVisible = false;
            this.KeyPreview = true;
            this.MenuButtonVisible = false;
            this.Name = "SelfActivitySelectionForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelfActivitySelectionForm_KeyDown);
            this.Activated += new System.EventHandler(this.SelfActivitySelectionForm_Activated);
            this.Controls.SetChildIndex(this.verticalScrollView, 0);
            this.Controls.SetChildIndex(this.btnShowVisitors, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnCheckIn, 0);
            this.Controls.SetChildIndex(this.lblInstruction, 0);
            this.ResumeLayout(false);
        }
		#endregion

        public IList CheckInItemSource
        {
            get { return _checkinItemSource; }
            set { _checkinItemSource = value; }
        }

        /// <summary>
        /// Pushes the current item list into the scroll view and rebuilds its controls, then shows
        /// the visitors button only when there are visitors. The caption is reset to "Show
        /// Visitors" on every call, so a caller that wants "Hide Visitors" must set that text after
        /// this returns.
        /// </summary>
        public void DoBinding()
        {
            verticalScrollView.ControlSource = _checkinItemSource;
            verticalScrollView.DoControlBinding();

            if(HasVisitors())
            {
                btnShowVisitors.Visible = true;
                btnShowVisitors.Text = DisplayVisitors;
            }
            else
            {
                btnShowVisitors.Visible = false;
            }
        }

        #region Properties and Methods

        /// <summary>
        /// True when no list is set or the list has zero items. The Activated handler uses it to
        /// decide whether to show visitors automatically.
        /// </summary>
        private bool HasNoMembers
        {
            get { return (CheckInItemSource == null || CheckInItemSource.Count == 0); }
        }

        public bool HasVisitors()
        {
            return (_visitors != null && _visitors.Count > 0);
        }

        public IList Visitors
        {
            get { return _visitors; }
            set { _visitors = value; }
        }

        /// <summary>
        /// Resets the form for the next household by dropping both lists and putting the check-in
        /// button back to disabled, with its disabled colors.
        /// </summary>
        public void ClearStates()
        {
            _visitors = null;
            _checkinItemSource = null;
            btnCheckIn.Enabled = false;
            btnCheckIn.BackColor = CheckinTheme.Theme.ColorController.DisabledBackColor;
            btnCheckIn.ForeColor = CheckinTheme.Theme.ColorController.DisabledFontColor;
        }

        /// <summary>
        /// Enables or disables the check-in button and paints it with the matching process or
        /// disabled colors.
        /// </summary>
        public void OnAssignmentClick(bool flag)
        {
            btnCheckIn.Enabled = flag;
            btnCheckIn.BackColor = flag ? CheckinTheme.Theme.ColorController.ProcessBackColor : CheckinTheme.Theme.ColorController.DisabledBackColor;
            btnCheckIn.ForeColor = flag ? CheckinTheme.Theme.ColorController.ProcessFontColor : CheckinTheme.Theme.ColorController.DisabledFontColor;
        }

        private void btnCheckIn_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The button is disabled first so a second press cannot start another check-in
                // while this one runs. The finally block restores the cursor on every path,
                // including the early returns.
                Cursor = Cursors.WaitCursor;
                btnCheckIn.Enabled = false;
                btnCheckIn.BackColor = CheckinTheme.Theme.ColorController.DisabledBackColor;
                btnCheckIn.ForeColor = CheckinTheme.Theme.ColorController.DisabledFontColor;

                // The finish label starts as "Nobody has been checked in", which is what it shows
                // if nothing was selected or no names come back.
                AppController.SelfCheckinFinishForm.Checkins = SelfCheckinFinishForm.DefaultCheckins;
                AppController.SelfCheckinFinishForm.Checkins += SelfCheckinFinishForm.SingleName;
            
                // When nothing is selected, the check-in step is skipped but the flow still goes
                // on to printing or the finish form.
                if (CheckInItemFactory.CheckedIns != null && CheckInItemFactory.CheckedIns.Count > 0)
                {
                    // When a room is closed, HasClosedRoom has already reset the checkboxes. The
                    // error form is shown with this form as its NextForm, and the selections stay
                    // in CheckedIns.
                    if( HasClosedRoom() )
                    {
                        AppController.changeToForm( AppController.ErrorForm );
                        AppController.ErrorForm.NextForm = this;
                        return;
                    }

                    // If the check-in fails, the button is re-enabled so the user can retry, and
                    // nothing is cleared.
                    if (_scanningController.DoCheckIn(CheckInItemFactory.CheckedIns, AppController))
                    {
                        bool isMultiple = false;
                        // GetCheckInNames sets isMultiple, which picks the suffix. For example, a
                        // names string N with isMultiple true gives "N have been checked in", and
                        // with it false gives "N has been checked in".
                        string checkinNames = _scanningController.GetCheckInNames(CheckInItemFactory.CheckedIns.Values, ref isMultiple);

                        if (checkinNames != null)
                        {
                            AppController.SelfCheckinFinishForm.Checkins = checkinNames;
                            if( isMultiple )
                            {
                                AppController.SelfCheckinFinishForm.Checkins += SelfCheckinFinishForm.MultipleNames;
                            }
                            else
                            {
                                AppController.SelfCheckinFinishForm.Checkins += SelfCheckinFinishForm.SingleName;
                            }
                        }                       
                    }
                    else
                    {
                        OnAssignmentClick(true);
                        return;
                    }
                }

                // With the asset option on, printing items are built from the household data and
                // the checked-in instances and handed to the tag printing form. Otherwise tags are
                // rendered here and the finish form follows.
                if (ScanningController.IsAssetOn)
                {
                    AppController.SelfTagPrintingForm.CheckInItemSource = new CheckInItemFactory(AppController).CreatePrintingItem(AppController.CurrentHouseholdDS, ScanningController.GetCheckedInInstances(CheckInItemFactory.CheckedIns));
                    AppController.SelfTagPrintingForm.DoBinding();
                    AppController.changeToForm(AppController.SelfTagPrintingForm);
                }
                else
                {
                    // printType is 2 when name tags are set to Always, and 1 for any other tag
                    // option.
                    int printType = (ScanningController.TagOptions == ScanningController.NameTagOptions.Always) ? 2 : 1;
                    TagRenderer.RenderCheckinTags(AppController.LastCheckin, AppController, AppController.CurrentHouseholdDS, printType);
                    AppController.changeToForm(AppController.SelfCheckinFinishForm);
                }

                // Selections are cleared only after the next form has been chosen, because both
                // branches above still read CheckedIns.
                if (CheckInItemFactory.CheckedIns != null)
                    CheckInItemFactory.CheckedIns.Clear();

                ClearStates();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The text is set after AddVisitors or RemoveVisitors returns, because their DoBinding
        /// call resets it to "Show Visitors".
        /// </summary>
        private void btnShowVisitors_Click(object sender, System.EventArgs e)
        {
            if(btnShowVisitors.Text==DisplayVisitors)
            {
                AddVisitors();
                btnShowVisitors.Text = HideVisitors;
            }
            else
            {
                RemoveVisitors();
                btnShowVisitors.Text = DisplayVisitors;
            }
        }

        /// <summary>
        /// Escape hands control to the challenge form, passing this form along.
        /// </summary>
        private void SelfActivitySelectionForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (ScanningController.IsEsc(e.KeyValue))
            {
                AppController.ChangeToChallengeForm(this);
            }
        }

        /// <summary>
        /// Cancel drops every selection and the form's state, then returns to the scanning form
        /// with its error message turned off.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            CheckInItemFactory.CheckedIns.Clear();
            ClearStates();
            AppController.ScanningForm.ShowErrorMessage = false;
            AppController.changeToForm(AppController.ScanningForm);
        }

        /// <summary>
        /// Each activation reapplies the theme, which paints the check-in button in disabled colors
        /// without changing its Enabled state. When there are no members but there are visitors,
        /// the toggle handler runs so the visitors appear and the caption switches.
        /// </summary>
        private void SelfActivitySelectionForm_Activated(object sender, System.EventArgs e)
        {
            ApplyTheme();
            lblInstruction.Focus();

            if (HasNoMembers && HasVisitors())
            {
                btnShowVisitors_Click(null, new EventArgs());
            }
        }

        private bool HasClosedRoom()
        {
            return HasClosedRoomForSelfCheckin(CheckInItemFactory.CheckedIns);
        }

        /// <summary>
        /// Asks the controller whether each distinct active check-in is open; if any is not, it
        /// resets all selections and disables the closed ones. It returns false when every status
        /// value is true or the status table is empty.
        /// </summary>
        public bool HasClosedRoomForSelfCheckin(Hashtable selfCheckins)
        {
            bool hasClosedRoom = false;
            Hashtable activeCheckins = new Hashtable();
            int activeCheckinId;

            // Entries are keyed by ACTIVE_CHECKIN_ID, and only the first check-in seen per id is
            // kept. For example, three selections with ids 5, 5 and 7 send two entries, 5 and 7.
            foreach (CheckInForEdit checkin in selfCheckins.Values)
            {
                activeCheckinId = (int)checkin.ActiveCheckinRow["ACTIVE_CHECKIN_ID"];
                if (!activeCheckins.Contains(activeCheckinId))
                {
                    activeCheckins.Add(activeCheckinId, checkin);
                }
            }

            // The returned table is read as a map from int[] pairs (active check-in id, activity
            // detail id) to an open flag.
            Hashtable status = AppController.GetRLCStatus(activeCheckins);

            foreach (DictionaryEntry entry in status)
            {
                bool isOpen = (bool)entry.Value;

                if( !isOpen )
                {
                    hasClosedRoom = true;
                    break;
                }
            }

            if (hasClosedRoom)
            {
                DisableClosedRooms(selfCheckins, status);
            }

            return hasClosedRoom;
        }

        /// <summary>
        /// Every selected checkbox is unchecked and its check-in marked not checked in, whether its
        /// room is open or not. Only those whose status is false are also disabled. The keys of the
        /// selections table are the checkboxes themselves.
        /// </summary>
        private void DisableClosedRooms(Hashtable checkins, Hashtable status)
        {
            foreach (DictionaryEntry entry in checkins)
            {
                CheckInForEdit checkin = (CheckInForEdit)entry.Value;
                checkin.IsCheckedIn = false;

                int[] ids = { (int)checkin.ActiveCheckinRow["ACTIVE_CHECKIN_ID"], checkin.ActivityDetailId };
                bool isOpen = GetIsOpenValue(status, ids);
                SwitchKioskControls.TwoLineCheckBox checkbox = (SwitchKioskControls.TwoLineCheckBox)entry.Key;
                checkbox.Image = null;
                checkbox.IsOn = false;
                checkbox.Checked = false;
                checkbox.BackColor = CheckinTheme.Theme.ColorController.InferredBackColor;

                if( !isOpen )
                {
                    Disable(checkbox);
                }
            }
        }

        private void Disable(SwitchKioskControls.TwoLineCheckBox box)
        {
            box.Enabled = false;
            box.UnSelectedBackColor = CheckinTheme.Theme.ColorController.DisabledBackColor;
            box.ForeColor = CheckinTheme.Theme.ColorController.DisabledFontColor;
            box.TopFontColor = CheckinTheme.Theme.ColorController.DisabledFontColor;
            box.BottomFontColor = CheckinTheme.Theme.ColorController.DisabledFontColor;
         }

        /// <summary>
        /// Scans linearly and compares both elements, because a Hashtable matches int[] keys by
        /// reference, so a newly built array would never be found by lookup. A pair with no status
        /// entry counts as open.
        /// </summary>
        private bool GetIsOpenValue(Hashtable status, int[] ids)
        {
            foreach (DictionaryEntry entry in status)
            {
                int[] key = (int[])entry.Key;
                if (ids[0] == key[0] && ids[1] == key[1])
                    return (bool)entry.Value;
            }

            return true;
        }

        /// <summary>
        /// Both the visitors list and the bound list must be set before this runs. Each visitor is
        /// appended to the bound list, and then the list is rebound.
        /// </summary>
        private void AddVisitors()
        {
            foreach (CheckInItem item in _visitors)
            {
                _checkinItemSource.Add(item);
            }
            DoBinding();
        }

        /// <summary>
        /// IList.Remove takes out the first item equal to each visitor, and the list is rebound
        /// afterwards.
        /// </summary>
        private void RemoveVisitors()
        {
            foreach (CheckInItem item in _visitors)
            {
                _checkinItemSource.Remove(item);
            }
            DoBinding();
        }

        private void ApplyTheme()
        {
            btnShowVisitors.BackColor = CheckinTheme.Theme.ColorController.StandardBackColor;
            btnShowVisitors.ForeColor = CheckinTheme.Theme.ColorController.StandardFontColor;

            btnCancel.BackColor = CheckinTheme.Theme.ColorController.StandardBackColor;
            btnCancel.ForeColor = CheckinTheme.Theme.ColorController.StandardFontColor;

            btnCheckIn.BackColor = CheckinTheme.Theme.ColorController.DisabledBackColor;
            btnCheckIn.ForeColor = CheckinTheme.Theme.ColorController.DisabledFontColor;

            lblInstruction.BackColor = Color.Transparent;
            lblInstruction.ForeColor = CheckinTheme.Theme.ColorController.InformationalTextColor;

            // The caption reads "Continue" when the asset option is on, because that path leads to
            // the tag printing form instead of finishing.
            if (ScanningController.IsAssetOn)
                btnCheckIn.Text = "Continue";
            else
                btnCheckIn.Text = "Check-in";
        }
	    #endregion
	}
}
