/*
 * Sets up the inherited individual-edit layout for adding a new individual. InitializeComponent
 * shows the name, date of birth, goes-by, bar code and tag comment fields, labels the yellow
 * button "Add Individual", wires its click handler and sets BlueButtonVisible to false. The
 * constructor stores the controller after that.
 */
using System;
using SwitchKioskControls;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn;
using CymeZa.Application.Windows.CheckIn.Classes;

namespace CymeZa.Application.Windows.CheckIn.Forms
{
	public class NewIndividualForm : IndividualEditBaseForm
	{
		#region Controls
        // required designer variable
		private System.ComponentModel.Container components = null;
		#endregion

		/// <summary>
		/// InitializeComponent runs before AppController is assigned, so none of the layout setup
		/// can rely on the controller.
		/// </summary>
		public NewIndividualForm(AppController anAppController)
        {
            // Required for Windows Form Designer support
            InitializeComponent();
            AppController = anAppController;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on an explicit dispose (disposing true);
			// base.Dispose runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Event Handlers
		private void yellowButton_Click(object sender, System.EventArgs e)
		{
			
		}
		#endregion
		#region Methods

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			goesByLabel.Visible = true;
			this.lastNameTextBox.Visible = true;
			this.firstNameTextBox.Visible = true;
			this.dateOfBirthTextBox.Visible = true;
			this.goesByTextBox.Visible = true;
			
			
			this.blueButton.Visible = true;
			this.yellowButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.yellowButton.Text = "Add Individual";
			this.yellowButton.Visible = true;
			this.yellowButton.Click += new EventHandler(yellowButton_Click);

			this.barCodeTextBox.Visible = true;
			barCodeLabel.Visible = true;
			
		
			this.tagCommentTextBox.Visible = true;
			this.tagCommentLabel.Visible = true;
			
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BlueButtonVisible = false;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.tagCommentLabel,
																		  this.tagCommentTextBox,
																		  this.dateOfBirthTextBox,
																		  this.firstNameTextBox,
																		  this.lastNameTextBox,
                                                                          this.barCodeTextBox,
                                                                          this.barCodeLabel,
                                                                          this.goesByTextBox,
                                                                          this.goesByLabel,
																		  this.blueButton,
																		  this.yellowButton});
			
			this.Name = "NewIndividualForm";
			this.Text = "NewIndividualForm";
			this.ResumeLayout(false);

		}


		#endregion
	}
}
