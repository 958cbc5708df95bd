/*
 * Handles the entry of household members: the blue button validates the fields, then parses an
 * optional date of birth using AppController's culture. It then creates a household when
 * HouseholdDS is null, or adds an individual to the existing household. The fields are cleared
 * only when the save did not fail.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Common.Util;

namespace CymeZa.Application.Windows.CheckIn.Forms
{
	/// <summary>
	/// Summary description for NewHouseholdForm.
	/// </summary>
	public class NewHouseholdForm : IndividualEditBaseForm
    {
		private System.ComponentModel.Container components = null;

		public NewHouseholdForm(AppController anAppController) : base ()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			AppController = anAppController;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		private void blueButton_Click(object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;

			try
			{
				// Date errors are caught in the inner block, so a bad date shows a message and
				// puts focus back on the date box; any other exception goes to
				// AppController.handleException.
				if (validateFields())
				{
					try
					{
						// An empty date box leaves _parsedDOB unchanged.
						if (dateOfBirthTextBox.Text.Length > 0)
						{
							_parsedDOB = Date.Parse(dateOfBirthTextBox.Text, CultureInfo.CreateSpecificCulture(AppController.CultureName));
						}
						// A null HouseholdDS means a new household is created; otherwise the
						// person is added to the existing one.
						if (HouseholdDS == null)
						{
							createNewHousehold();
						}
						else
						{
							createNewIndividual();
						}
                        
                   
						// When _saveFailed is set the entries stay on screen so the user can
						// correct and resubmit them.
						if (!_saveFailed) clearForm();
					}
					catch (FormatException)
					{
						errorMessageLabel.Text = "     Invalid Date of Birth.  Please retry entry.";
						errorMessageLabel.Visible = true;
						dateOfBirthTextBox.Focus();
					}
					catch (ArgumentOutOfRangeException)
					{
						errorMessageLabel.Text = "     Invalid Date of Birth.  Please retry entry.";
						errorMessageLabel.Visible = true;
						dateOfBirthTextBox.Focus();
					}
				}
			}
			catch (Exception ex)
			{
				this.AppController.handleException(ex, this);
			}

			Cursor = Cursors.Default;
		}

		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// goesByLabel
			// 
			this.goesByLabel.Visible = true;
			// 
			// lastNameTextBox
			// 
			this.lastNameTextBox.Visible = true;
			//
			// firstNameTextBox
			//
			this.firstNameTextBox.Visible = true;
			//
			// dateOfBirthTextBox
            //
			this.dateOfBirthTextBox.Visible = true;
			//
			// goesByTextBox
			//
			this.goesByTextBox.Visible = true;
			// 
			// blueButton
			// 
			this.blueButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.blueButton.Text = "Add Next Household Member";
			this.blueButton.Visible = true;
			this.blueButton.Click += new System.EventHandler(this.blueButton_Click);
			// 
			// yellowButton
			// 
			this.yellowButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.yellowButton.Text = "Add Household";
			this.yellowButton.Visible = true;
			// 
			// barCodeTextBox
			// 
			this.barCodeTextBox.Visible = true;
			// 
			// barCodeLabel
			// 
			this.barCodeLabel.Visible = true;
			// 
			// tagCommentTextBox
			// 
			this.tagCommentTextBox.Visible = true;
			// 
			// tagCommentLabel
			// 
			this.tagCommentLabel.Visible = true;
			// 
			// NewHouseholdForm
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.AddRange(new Control[] {
                                                                                         this.dateOfBirthTextBox,
                                                                                         this.firstNameTextBox,
                                                                                         this.lastNameTextBox,
                                                                     this.tagCommentLabel,
                                                                                         this.tagCommentTextBox,
                                                                     this.barCodeTextBox,
                                                                     this.barCodeLabel,
                                                                     this.goesByTextBox,
                                                                     this.goesByLabel,
                                                                     this.blueButton,
                                                                     this.yellowButton});
			this.Name = "NewHouseholdForm";
			this.Text = "NewHouseholdForm";
			this.ResumeLayout(false);
		}

		#endregion
    }
}
