/*
 * Lets the user pick one household before self check-in. The caller sets BarCode and
 * HouseholdSource, a list of TwoLineCheckBox items whose Name holds a household id, and then calls
 * DoBinding to show them in the scroll view. A click checks only that item, stores its id and
 * enables Continue. Continue builds that household's check-in items with CheckInItemFactory, binds
 * them on the self activity selection form and moves there. If there is nothing to check in, it
 * goes back to scanning with the error flag set.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using SwitchKioskControls;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.Controls;

namespace CymeZa.Application.Windows.CheckIn.Forms
{
	/// <summary>
	/// Self check-in: a scanned card belongs to several households; the person chooses theirs
	/// and goes on to choose the activities of that household's members.
	/// </summary>
	public class HouseholdSelectionForm : BaseForm
	{
		private System.Windows.Forms.Label lblInstruction;
		private System.Windows.Forms.Button btnContinue;
		private System.Windows.Forms.Button btnCancel;
		private VerticalScrollView verticalScrollView;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// A list of TwoLineCheckBox items. OnHouseholdClick casts every entry, so an item of any
		/// other type would throw.
		/// </summary>
		private IList _households = null;
		/// <summary>
		/// The chosen household id as text, taken from the clicked box's Name. It is null until a
		/// click, and DoBinding resets it.
		/// </summary>
		private string _selectedHousehold = null;
		private string _barCode = null;
		private CheckInItemFactory _factory;

		public HouseholdSelectionForm(AppController controller)
		{
			AppController = controller;
			InitializeComponent();
			_factory = new CheckInItemFactory(controller);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.lblInstruction = new System.Windows.Forms.Label();
			this.verticalScrollView = new CymeZa.Application.Windows.CheckIn.Controls.VerticalScrollView();
			this.btnContinue = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblInstruction
			// 
			this.lblInstruction.BackColor = System.Drawing.Color.Transparent;
			this.lblInstruction.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
			this.lblInstruction.ForeColor = System.Drawing.Color.Cornsilk;
			this.lblInstruction.Location = new System.Drawing.Point(178, 40);
			this.lblInstruction.Name = "lblInstruction";
			this.lblInstruction.Size = new System.Drawing.Size(510, 26);
			this.lblInstruction.TabIndex = 20;
			this.lblInstruction.Text = "Choose your household :";
			this.lblInstruction.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// verticalScrollView
			// 
			this.verticalScrollView.BackColor = System.Drawing.Color.Transparent;
			this.verticalScrollView.BottomButtonLocation = new System.Drawing.Point(195, 338);
			this.verticalScrollView.ContainedControlSize = new System.Drawing.Size(460, 58);
			this.verticalScrollView.ControlSource = null;
			this.verticalScrollView.Location = new System.Drawing.Point(176, 72);
			this.verticalScrollView.Name = "verticalScrollView";
			this.verticalScrollView.Size = new System.Drawing.Size(460, 366);
			this.verticalScrollView.TabIndex = 19;
			this.verticalScrollView.TopButtonLocation = new System.Drawing.Point(195, 0);
			this.verticalScrollView.ViewBackColor = System.Drawing.Color.Transparent;
			this.verticalScrollView.ViewBackgroundImage = null;
			this.verticalScrollView.ViewHeight = 310;
			this.verticalScrollView.ViewWidth = 460;
			this.verticalScrollView.XPadding = 4;
			this.verticalScrollView.YPadding = 4;
			// 
			// btnContinue
			// 
			this.btnContinue.BackColor = System.Drawing.Color.LightGray;
			this.btnContinue.Enabled = false;
			this.btnContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnContinue.ForeColor = System.Drawing.Color.Gray;
			this.btnContinue.Location = new System.Drawing.Point(520, 464);
			this.btnContinue.Name = "btnContinue";
			this.btnContinue.Size = new System.Drawing.Size(134, 58);
			this.btnContinue.TabIndex = 21;
			this.btnContinue.Text = "Continue";
			this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.LightBlue;
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCancel.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Location = new System.Drawing.Point(656, 464);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 58);
			this.btnCancel.TabIndex = 22;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// HouseholdSelectionForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackButtonVisible = false;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.btnContinue);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lblInstruction);
			this.Controls.Add(this.verticalScrollView);
			this.HelpButtonVisible = false;
			this.HomeButtonVisible = false;
			this.KeyPreview = true;
			this.MenuButtonVisible = false;
			this.Name = "HouseholdSelectionForm";
			this.Text = "Select Household";
			this.Activated += new System.EventHandler(this.HouseholdSelectionForm_Activated);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HouseholdSelectionForm_KeyDown);
			this.Controls.SetChildIndex(this.verticalScrollView, 0);
			this.Controls.SetChildIndex(this.lblInstruction, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.btnContinue, 0);
			this.ResumeLayout(false);
		}

		public string BarCode
		{
			get{ return _barCode; }
			set{ _barCode = value; }
		}

		public IList HouseholdSource
		{
			get{ return _households; }
			set{ _households = value; }
		}

		public void OnHouseholdClick(object sender, System.EventArgs e)
		{
			// Every other item is unchecked, so at most one household stays checked.
			TwoLineCheckBox cb = (TwoLineCheckBox)sender;
			foreach(TwoLineCheckBox cb1 in HouseholdSource)
			{
				cb1.Checked = (cb1 == cb);
			}

			EnableContinue(true);
			_selectedHousehold = cb.Name;
		}

		public void EnableContinue(bool flag)
		{
			btnContinue.Enabled = flag;
			if (flag)
			{
				btnContinue.ForeColor = CheckinTheme.Theme.ColorController.ProcessFontColor;
				btnContinue.BackColor = CheckinTheme.Theme.ColorController.ProcessBackColor;
			}
			else
			{
				btnContinue.BackColor = CheckinTheme.Theme.ColorController.DisabledBackColor;
				btnContinue.ForeColor = CheckinTheme.Theme.ColorController.DisabledFontColor;
			}
		}

		public void DoBinding()
		{
			// Clears the earlier choice before the new list is bound.
			_selectedHousehold = null;
			this.verticalScrollView.ControlSource = this.HouseholdSource;
			this.verticalScrollView.DoControlBinding();
		}

		private void btnContinue_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				SelfActivitySelectionForm activityForm = AppController.SelfActivitySelectionForm;
				// Visitors are fetched unless individual-only scanning is on and the factory
				// reports the bar code as visitor-only for this household. For example, when
				// IsIndividualOnly is false, visitors are always fetched.
				bool fetchVisitors = !ScanningController.IsIndividualOnly || !_factory.IsBarCodeForVisitorOnly(AppController.CurrentHouseholdDS, _barCode, _selectedHousehold);
				IList visitors = new ArrayList();
				// int.Parse throws if no household was chosen or the Name is not numeric; the
				// catch passes that exception to handleException.
				activityForm.CheckInItemSource = _factory.CreateCheckInItem(AppController.CurrentHouseholdDS, visitors, fetchVisitors, int.Parse(_selectedHousehold));
				// The same list that was passed to the factory is given to the activity form.
				activityForm.Visitors = visitors;
				activityForm.DoBinding();

				// With no check-in items and no visitors, the user goes back to scanning with its
				// error message turned on.
				if (activityForm.CheckInItemSource.Count == 0 && !activityForm.HasVisitors())
				{
					AppController.ScanningForm.ShowErrorMessage = true;
					AppController.changeToForm(AppController.ScanningForm);
				}
				else
				{
					AppController.changeToForm(activityForm);
				}
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this);
			}
			finally
			{
				// Restores the cursor on every path, including after an exception.
				Cursor = Cursors.Default;
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel returns to scanning with the error message turned off.
			AppController.ScanningForm.ShowErrorMessage = false;
			AppController.changeToForm(AppController.ScanningForm);
		}

		private void HouseholdSelectionForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Escape opens the challenge form and passes this form to it. KeyPreview lets the form
			// see the key before its controls do.
			if (ScanningController.IsEsc(e.KeyValue))
			{
				AppController.ChangeToChallengeForm(this);
			}
		}

		/// <summary>
		/// Continue's colors are not set here; EnableContinue sets them according to its enabled
		/// state.
		/// </summary>
		private void HouseholdSelectionForm_Activated(object sender, EventArgs e)
		{
			lblInstruction.ForeColor = CheckinTheme.Theme.ColorController.InformationalTextColor;
			btnCancel.ForeColor = CheckinTheme.Theme.ColorController.StandardFontColor;
			btnCancel.BackColor = CheckinTheme.Theme.ColorController.StandardBackColor;
		}
	}
}
