/*
 * A list row control: two text labels stacked in a fixed-width panel on the left, and a
 * horizontally paged strip of child controls on the right. The strip is a HorizontalScrollView,
 * and every strip-related property and method here passes straight through to it, so it keeps that
 * view's paging and binding rules. Callers set ControlSource or call AddControls, then call
 * DoControlBinding to place the controls and size the strip.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.Classes;

namespace CymeZa.Application.Windows.CheckIn.Controls
{
    /// <summary>
    /// Summary description for CheckInItem.
    /// </summary>
    public class CheckInItem : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Docked left and 160 pixels wide by default, with lblTop docked above a fill-docked
        /// lblBottom; LeftSize resizes it.
        /// </summary>
        private System.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.Label lblBottom;
        /// <summary>
        /// Docked right; the members in the Public Methods region and ControlSource, NumOfColumns,
        /// ContainedControlSize and ShouldAjustView all work on this view.
        /// </summary>
        private HorizontalScrollView assignmentView;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public CheckInItem()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.leftPanel = new System.Windows.Forms.Panel();
            this.lblBottom = new System.Windows.Forms.Label();
            this.lblTop = new System.Windows.Forms.Label();
            this.assignmentView = new HorizontalScrollView();

            this.leftPanel.SuspendLayout();
            this.SuspendLayout();

            // 
            // leftPanel
            // 
            this.leftPanel.BackColor = System.Drawing.Color.Transparent;
            this.leftPanel.Controls.Add(this.lblBottom);
            this.leftPanel.Controls.Add(this.lblTop);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPanel.Location = new System.Drawing.Point(0, 0);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(160, 62);
            this.leftPanel.TabIndex = 0;

            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBottom.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblBottom.Location = new System.Drawing.Point(0, 38);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(160, 24);
            this.lblBottom.TabIndex = 1;

            // 
            // lblTop
            // 
            this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTop.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTop.Location = new System.Drawing.Point(0, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(160, 38);
            this.lblTop.TabIndex = 0;
            this.lblTop.TextAlign = System.Drawing.ContentAlignment.BottomLeft;

            // 
            // assignmentView
            // 
            
            this.assignmentView.BackColor = System.Drawing.Color.Transparent;
            this.assignmentView.ControlSource = null;
            this.assignmentView.Dock = System.Windows.Forms.DockStyle.Right;
            this.assignmentView.Location = new System.Drawing.Point(164, 0);
            this.assignmentView.Name = "assignmentView";            
            this.assignmentView.Size = new System.Drawing.Size(516, 62);
            this.assignmentView.TabIndex = 1;
            this.assignmentView.ViewBackColor = System.Drawing.Color.Transparent;
            this.assignmentView.ViewBackgroundImage = null;
            
            // 
            // CheckInItem
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.assignmentView);
            this.Controls.Add(this.leftPanel);
            this.Name = "CheckInItem";
            this.Size = new System.Drawing.Size(680, 62);
            this.leftPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            ControlUtilities.MakeTransparentBackground(e, this);
            base.OnPaint(e);
        }
        #region Public Properties
        public string TopText
        {
            get { return lblTop.Text; }
            set { lblTop.Text = value; }
        }

        public string BottomText
        {
            get { return lblBottom.Text; }
            set { lblBottom.Text = value; }
        }

        public Color TopTextForeColor
        {
            get { return lblTop.ForeColor; }
            set { lblTop.ForeColor = value; }
        }

        public Color BottomTextForeColor
        {
            get { return lblBottom.ForeColor; }
            set { lblBottom.ForeColor = value; }
        }

        public Color TopTextBackColor
        {
            get { return lblTop.BackColor; }
            set { lblTop.BackColor = value; }
        }

        public Color BottomTextBackColor
        {
            get { return lblBottom.BackColor; }
            set { lblBottom.BackColor = value; }
        }

        public Color AssignmentBackColor
        {
            get { return assignmentView.ViewBackColor; }
            set { assignmentView.ViewBackColor = value; }
        }

        public Image AssignmentBackgroundImage
        {
            get { return assignmentView.ViewBackgroundImage; }
            set { assignmentView.ViewBackgroundImage = value; }
        }

        public Font TopTextFont
        {
            get { return lblTop.Font; }
            set { lblTop.Font = value; }
        }

        public Font BottomTextFont
        {
            get { return lblBottom.Font; }
            set { lblBottom.Font = value; }
        }

        /// <summary>
        /// Setting this only replaces the list reference; nothing is placed or removed until
        /// DoControlBinding or AddControls runs.
        /// </summary>
        public IList ControlSource
        {
            get { return assignmentView.ControlSource; }
            set { assignmentView.ControlSource = value; }
        }

        /// <summary>
        /// Page positions are computed only when controls are placed, so a change shows at the next
        /// binding.
        /// </summary>
        public int NumOfColumns
        {
            get { return assignmentView.NumOfColumns; }
            set { assignmentView.NumOfColumns = value; }
        }

        public Size ContainedControlSize
        {
            get { return assignmentView.ContainedControlSize; }
            set { assignmentView.ContainedControlSize = value; }
        }
        #endregion

        #region Public Methods
        
        /// <summary>
        /// Appends to the strip's source and re-places all of its controls, but leaves the strip's
        /// outer size and Next/Prev buttons as they were; DoControlBinding also updates those.
        /// </summary>
        public void AddControls( IList list )
        {
            assignmentView.AddControls(list);
        }
        /// <summary>
        /// Places every control in the source, then sizes the strip and shows, hides or enables its
        /// buttons; with no source set it does nothing.
        /// </summary>
        public void DoControlBinding()
        {
            assignmentView.DoControlBinding();
        }

        public void ClearControls()
        {
            assignmentView.ClearControls();
        }
		/// <summary>
		/// Drops the list reference only; controls already placed stay on screen until
		/// ClearControls runs.
		/// </summary>
		public void DetachControlSource()
		{
			assignmentView.ControlSource = null;
		}
        #endregion
        public Size LeftSize
        {
            get { return leftPanel.Size; }
            set { leftPanel.Size = value; }
        }
        /// <summary>
        /// Writes the flag on the inner ScrollViewControl itself, which reads it at its next
        /// binding to decide whether its view size is recalculated.
        /// </summary>
        public bool ShouldAjustView
        {
            get { return assignmentView.ContentView.ShouldAdjustViewSize; }
            set { assignmentView.ContentView.ShouldAdjustViewSize = value; }
        }
    }
}
