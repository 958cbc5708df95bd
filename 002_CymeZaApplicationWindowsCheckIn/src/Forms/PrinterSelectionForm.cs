/*
 * Lets the operator choose one label printer from a scrollable list and keep it as the default. A
 * caller fills PrinterSource with TwoLineCheckBox controls and calls DoBinding to hand them to the
 * VerticalScrollView. OnPrinterClick takes one of those boxes as sender, checks only that box,
 * records its Name as SelectedPrinter and enables Continue. Continue writes the choice to the
 * current user's registry and to PrintZPL.DefaultPrinter. Both Continue and Cancel then return to
 * the menu form and clear the selection.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using SwitchKioskControls;
using Microsoft.Win32;
using CymeZa.Application.Windows.CheckIn.CheckinTheme;
using Theme = CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.Controls;
using CymeZa.PrintServices.ZPL;

namespace CymeZa.Application.Windows.CheckIn.Forms
{
	public class PrinterSelectionForm : BaseForm
	{
		private System.Windows.Forms.Label lblInstruction;
		private System.Windows.Forms.Button btnContinue;
		private System.Windows.Forms.Button btnCancel;
		private VerticalScrollView verticalScrollView;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// OnPrinterClick casts every element to TwoLineCheckBox, so the list must hold only those
		/// controls.
		/// </summary>
		private IList _printers = null;
		/// <summary>
		/// Null means nothing is chosen; SetDefaultPrinter then writes nothing.
		/// </summary>
		private string _selectedPrinter = null;

		/// <summary>
		/// The designer code sets ActivityNameLabelVisible and ActivityTimeLabelVisible to true, so
		/// the two lines after InitializeComponent turn them back off.
		/// </summary>
		public PrinterSelectionForm(AppController controller)
		{
			AppController = controller;
			InitializeComponent();
			this.ActivityNameLabelVisible = false;
			this.ActivityTimeLabelVisible = false;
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent(){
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
			this.lblInstruction.Text = "Choose a supported Zebra printer :";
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
			// PrinterSelectionForm
			// 
			this.ActivityNameLabelVisible = true;
			this.ActivityTimeLabelVisible = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackButtonVisible = false;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.btnContinue);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lblInstruction);
			this.Controls.Add(this.verticalScrollView);
			this.HelpButtonVisible = false;
			this.HomeButtonVisible = false;
			this.MenuButtonVisible = false;
			this.Name = "PrinterSelectionForm";
			this.Text = "Select Printers";
			this.Activated += new System.EventHandler(this.PrinterSelectionForm_Activated);
			this.Controls.SetChildIndex(this.verticalScrollView, 0);
			this.Controls.SetChildIndex(this.lblInstruction, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.btnContinue, 0);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Runs on every activation so the colours follow the current theme; Continue is painted
		/// with the disabled colours each time.
		/// </summary>
		private void PrinterSelectionForm_Activated(object sender, EventArgs e)
		{
			ApplyTheme();
		}

		/// <summary>
		/// The selection is saved before BackToMenu clears SelectedPrinter; swapping these calls
		/// would save nothing.
		/// </summary>
		private void btnContinue_Click(object sender, System.EventArgs e)
		{
			SetDefaultPrinter();
			BackToMenu();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			BackToMenu();
		}

		public IList PrinterSource
		{
			get{ return _printers; }
			set{ _printers = value; }
		}

		public string SelectedPrinter
		{
			get{ return _selectedPrinter; }
			set{ _selectedPrinter = value; }
		}

		/// <summary>
		/// CreateSubKey opens the key under HKEY_CURRENT_USER, or creates it if it is absent, so
		/// the choice is stored per Windows user. A null or empty selection leaves both the
		/// registry and PrintZPL untouched.
		/// </summary>
		public void SetDefaultPrinter()
		{
			RegistryKey rk1 = Registry.CurrentUser;
			RegistryKey rk2 = rk1.CreateSubKey("Software\\TorsaFen\\Checkin");
			if (SelectedPrinter != null && SelectedPrinter != string.Empty)
			{
				rk2.SetValue("Checkin Default Printer", this.SelectedPrinter);
				PrintZPL.DefaultPrinter = SelectedPrinter;
			}
		}

		/// <summary>
		/// Acts like a radio group by comparing references. With three boxes and the second
		/// clicked, the first and third become unchecked and the second checked. The sender's Name
		/// then becomes the selected printer.
		/// </summary>
		public void OnPrinterClick(object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			TwoLineCheckBox cb = (TwoLineCheckBox)sender;
			foreach(TwoLineCheckBox cb1 in PrinterSource)
			{
				if (cb1 != cb)
				{
					cb1.Checked = false;
				}
				else
				{
					cb1.Checked = true;
				}
			}

			EnableContinue(true);
			this.SelectedPrinter = cb.Name;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// True applies the theme's process colours and false its disabled colours, so the button's
		/// look matches its Enabled state.
		/// </summary>
		private void EnableContinue(bool flag)
		{
			btnContinue.Enabled = flag;
			if (flag)
			{
				btnContinue.ForeColor = Theme.ColorController.ProcessFontColor;
				btnContinue.BackColor = Theme.ColorController.ProcessBackColor;
			}
			else
			{
				btnContinue.BackColor = Theme.ColorController.DisabledBackColor;
				btnContinue.ForeColor = Theme.ColorController.DisabledFontColor;
			}
		}

		#region Methods
		/// <summary>
		/// Call after PrinterSource is set. It passes the list to the scroll view and then calls
		/// DoControlBinding on it.
		/// </summary>
		public void DoBinding()
		{
			this.verticalScrollView.ControlSource = this.PrinterSource;
			this.verticalScrollView.DoControlBinding();
		}

		private void ApplyTheme()
		{
			lblInstruction.ForeColor = Theme.ColorController.InformationalTextColor;

			btnContinue.ForeColor = Theme.ColorController.DisabledFontColor;
			btnContinue.BackColor = Theme.ColorController.DisabledBackColor;

			btnCancel.ForeColor = Theme.ColorController.StandardFontColor;
			btnCancel.BackColor = Theme.ColorController.StandardBackColor;
		}

		/// <summary>
		/// Switches to the menu first, then disables Continue and clears the selection, so the next
		/// visit starts with nothing chosen.
		/// </summary>
		private void BackToMenu()
		{
			AppController.changeToForm(AppController.MenuForm);
			btnContinue.Enabled = false;
			SelectedPrinter = null;
		}
		#endregion
	}
}
