/*
 * Shows one row per entry of CheckInItemSource in a scrolling list and, on Print, prints the tags
 * for the last check-in. A caller sets CheckInItemSource and then calls DoBinding, because only
 * DoBinding hands the list to the scroll view. The Print handler renders the check-in tags for
 * AppController.LastCheckin and the current household data. It then prints item tags only when
 * UsePrinter is set, and moves to SelfCheckinFinishForm. Escape leaves for the challenge form
 * instead.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.Controls;

namespace CymeZa.Application.Windows.CheckIn.Forms
{
	/// <summary>
	/// Self check-in with item tags: each checked-in person chooses how many item tags to print,
	/// then the name tags and the item tags are printed.
	/// </summary>
	public class SelfTagPrintingForm : BaseForm
	{
		private System.Windows.Forms.Button btnPrint;
		private VerticalScrollView verticalScrollView;
		private System.Windows.Forms.Label lblInstruction;
		private IList _checkinItemSource = null;
		private System.ComponentModel.IContainer components = null;

		public SelfTagPrintingForm(AppController controller)
		{
			InitializeComponent();
			AppController = controller;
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

		private void InitializeComponent()
		{
			this.verticalScrollView = new VerticalScrollView();
			this.btnPrint = new System.Windows.Forms.Button();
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
			// btnPrint
			// 
			this.btnPrint.BackColor = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController.ProcessBackColor;
			this.btnPrint.ForeColor = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme.ColorController.ProcessFontColor;
			this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.btnPrint.Location = new System.Drawing.Point(602, 464);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(134, 58);
			this.btnPrint.TabIndex = 10;
			this.btnPrint.Text = "Print";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
			this.lblInstruction.Text = "Select the number of item tags to print for each person and press the Print button";
			// 
			// SelfTagPrintingForm
			// 
			this.ActivityNameLabelLocation = new System.Drawing.Point(456, 555);
			this.ActivityNameLabelVisible = true;
			this.ActivityTimeLabelVisible = true;
			this.ActivityTimeLableSize = new System.Drawing.Size(0, 0);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackButtonVisible = false;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.lblInstruction);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.verticalScrollView);
			this.HelpButtonVisible = false;
			this.HomeButtonVisible = false;
			this.KeyPreview = true;
			this.MenuButtonVisible = false;
			this.Name = "SelfTagPrintingForm";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelfTagPrintingForm_KeyDown);
			this.Controls.SetChildIndex(this.verticalScrollView, 0);
			this.Controls.SetChildIndex(this.btnPrint, 0);
			this.Controls.SetChildIndex(this.lblInstruction, 0);
			this.ResumeLayout(false);
		}

		public IList CheckInItemSource
		{
			get { return _checkinItemSource; }
			set { _checkinItemSource = value; }
		}

		public void DoBinding()
		{
			// Assigning CheckInItemSource alone leaves the view showing its old source; the list
			// reaches the view only here.
			verticalScrollView.ControlSource = _checkinItemSource;
			verticalScrollView.DoControlBinding();
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				// Either ScanningController.NameTagOptions.Always gives 2, or any other TagOptions
				// value gives 1.
				int nameTags = ScanningController.TagOptions == ScanningController.NameTagOptions.Always ? 2 : 1;
				TagRenderer.RenderCheckinTags(AppController.LastCheckin, AppController, AppController.CurrentHouseholdDS, nameTags);
				if (AppController.UsePrinter)
				{
					TagRenderer.PrintAssetTag(AppController.LastCheckin, AppController, AppController.CurrentHouseholdDS, CheckInItemFactory.PrintingTimes);
				}
				// Reached only if both calls returned; an exception skips the form change and goes
				// to handleException, so this form stays shown.
				AppController.changeToForm(AppController.SelfCheckinFinishForm);
			}
			catch (Exception ex)
			{
				AppController.handleException(ex, this);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void SelfTagPrintingForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview, set in InitializeComponent, lets this handler see Escape even while a
			// child control has focus.
			if (ScanningController.IsEsc(e.KeyValue))
			{
				AppController.ChangeToChallengeForm(this);
			}
		}
	}
}
