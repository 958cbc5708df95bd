/*
 * Sets up the shared individual editor for editing. It shows the name, goes-by, birth date, bar
 * code and tag comment fields, labels the yellow button "Update Individual" and hides the blue
 * button. The base form does the saving.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.Classes;

namespace CymeZa.Application.Windows.CheckIn.Forms
{
	/// <summary>
	/// Updates the individual chosen on the activity selection screen (IndividualDataRow),
	/// through IndividualEditBaseForm's update.
	/// </summary>
	public class EditIndividualForm : IndividualEditBaseForm
	{
		private System.ComponentModel.Container components = null;

		public EditIndividualForm(AppController anAppController)
		{
			InitializeComponent();
			AppController = anAppController;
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
			this.SuspendLayout();
			this.goesByLabel.Visible = true;
			this.lastNameTextBox.Visible = true;
			this.firstNameTextBox.Visible = true;
			this.dateOfBirthTextBox.Visible = true;
			this.goesByTextBox.Visible = true;
			this.yellowButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.yellowButton.Text = "Update Individual";
			this.yellowButton.Visible = true;
			this.barCodeTextBox.Visible = true;
			this.barCodeLabel.Visible = true;
			this.tagCommentTextBox.Visible = true;
			this.tagCommentLabel.Visible = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BlueButtonVisible = false;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Name = "EditIndividualForm";
			this.Text = "EditIndividualForm";
			this.ResumeLayout(false);
		}
	}
}
