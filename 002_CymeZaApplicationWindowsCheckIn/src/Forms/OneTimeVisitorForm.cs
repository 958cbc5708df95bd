/*
 * Reuses the individual-edit layout to add a one-time visitor. The goes-by and bar code fields and
 * labels are disabled and then hidden through GoesByVisible and BarCodeVisible, and the yellow
 * button reads "Add Visitor". A click validates the fields, saves through updateIndividual and,
 * unless the inherited _saveFailed flag is set, switches the controller to its
 * ActivitySelectionForm. Any exception goes to AppController.handleException with this form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.ActivityData;

namespace CymeZa.Application.Windows.CheckIn.Forms
{
	public class OneTimeVisitorForm : IndividualEditBaseForm
    {
        #region Controls

        // required designer variable
        private CheckinsForIndividual2 _checkinsForIndividualDataSet;
		private System.ComponentModel.Container components = null;
		#endregion
		#region Attributes

		/// <summary>
		/// Starts true; within this class only the IsNew property reads or changes it.
		/// </summary>
		private bool _isNew = true;
		#endregion
		
		public OneTimeVisitorForm(AppController anAppController)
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
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Properties

        public CheckinsForIndividual2 CheckinsForIndividualDataSet
        {
            get { return _checkinsForIndividualDataSet; }
            set { _checkinsForIndividualDataSet = value; }
        }

        public bool IsNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }
		#endregion
		#region Event Handlers
		private void yellowButton_Click(object sender, System.EventArgs e)
		{
			try
			{
                if (validateFields())
                {
                    updateIndividual();
                    // A failed save is signalled through _saveFailed. Returning here keeps the
                    // visitor on this form instead of moving on to activity selection.
                    if (_saveFailed) return;
                    ActivitySelectionForm assignmentForm = AppController.ActivitySelectionForm;
                    AppController.changeToForm(assignmentForm);
                }
                else
                {
                    
                }

			}
			catch(Exception exp)
			{
				// Exceptions from validation, saving or the form change are passed to the
				// controller with this form, rather than escaping the click event.
				AppController.handleException(exp, this);
			}
		}

		#endregion

		/// <summary>
		/// The goes-by and bar code controls are disabled and added to the form first.
		/// BarCodeVisible and GoesByVisible are set false only after AddRange.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();

			this.goesByLabel.Enabled = false;
			this.goesByLabel.Visible = true;

			this.lastNameTextBox.Visible = true;
			this.firstNameTextBox.Visible = true;
			this.dateOfBirthTextBox.Visible = true;
			this.goesByTextBox.Enabled = false;
			this.goesByTextBox.Visible = true;

			this.blueButton.Visible = true;
			this.yellowButton.Text = "Add Visitor";
			this.yellowButton.Visible = true;
			this.yellowButton.Click += new EventHandler(yellowButton_Click);


			this.barCodeTextBox.Enabled = false;
			this.barCodeTextBox.Visible = true;
			
			barCodeLabel.Enabled = false;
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
			
			this.BarCodeVisible = false;
			this.GoesByVisible = false;
			this.Name = "OneTimeVisitorForm";
			this.Text = "OneTimeVisitorForm";

			this.ResumeLayout(false);
		}

	}
}
