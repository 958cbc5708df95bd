using System;
using System.Resources;
using SwitchKioskControls;


namespace CymeZa.Application.Windows.CheckIn.Classes
{

    /// <summary>
    /// Keeps track of the state of the two line check box.
    /// </summary>
    public class TwoLineCheckBoxController
    {
        private ResourceManager _resource;


        public TwoLineCheckBoxController(ResourceManager resource)
        {
            _resource = resource;
        }


        /// <summary>
        /// Changes the image on the checkbox when the user either checks or unchecks it.
        /// </summary>
        /// <param name="sender">The two line check box that the change is being made to.</param>
        /// <param name="e">Check box click parameters.</param>
        public void OnClick(object sender, EventArgs e)
        {
            // Only attach this handler to TwoLineCheckBox controls, since any other sender throws
            // InvalidCastException here.
            TwoLineCheckBox checkBox = (TwoLineCheckBox)sender;

            // The image follows IsOn as it reads when this handler runs.
            if (checkBox.IsOn)
            {
                // If a resource name is missing, GetObject returns null and the checkbox is left
                // with no image.
                checkBox.Image = (System.Drawing.Image)((System.Drawing.Bitmap)_resource.GetObject("checkedImageButton.Image"));
            }
            else
            {
                checkBox.Image = (System.Drawing.Image)((System.Drawing.Bitmap)_resource.GetObject("uncheckedImageButton.Image"));
            }
        }
    }
}
