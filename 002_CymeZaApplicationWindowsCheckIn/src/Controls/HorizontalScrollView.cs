/*
 * A horizontal pager: a ScrollViewControl between a Prev button on the left and a Next button on
 * the right, configured for one row of three fixed-size controls per page. DoControlBinding lays
 * out the content, then widens this control around it, moves Next to the content's right edge, and
 * updates the buttons. A button click goes to the matching public event if anyone subscribed;
 * otherwise the content shifts by one page width and the button state is refreshed. Every other
 * public member forwards to the content view, which owns the control source and the current scroll
 * offset.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using CymeZa.Common;
using CymeZa.Application.Windows.CheckIn.Enum;
using CymeZa.Application.Windows.CheckIn.Classes;

namespace CymeZa.Application.Windows.CheckIn.Controls
{
	/// <summary>
	/// Summary description for HorizontalScrollView.
	/// </summary>
	public class HorizontalScrollView : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Auto-resize is off, so at binding the view is sized from the 148x58 control size rather
        /// than the reverse.
        /// </summary>
        private ScrollViewControl contentView;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrev;

        #region Public Events
        /// <summary>
        /// A subscribed handler fully replaces the default paging, so it must move the content and
        /// refresh the buttons itself.
        /// </summary>
        public event EventHandler NextClick;
        public event EventHandler PrevClick;
        #endregion

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public HorizontalScrollView()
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HorizontalScrollView));
            this.contentView = new ScrollViewControl();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // contentView
            // 
            this.contentView.ArrangeDirection = CymeZa.Application.Windows.CheckIn.Enum.Direction.vertical;
            this.contentView.AutoResizeControl = false;
            this.contentView.BackColor = System.Drawing.Color.Transparent;
            this.contentView.ContainedControlSize = new System.Drawing.Size(148, 58);
            this.contentView.ControlSource = null;
            this.contentView.Location = new System.Drawing.Point(28, 0);
            this.contentView.Name = "contentView";
            this.contentView.NumberOfColumns = 3;
            this.contentView.NumberOfRows = 1;
            this.contentView.Size = new System.Drawing.Size(460, 62);
            this.contentView.TabIndex = 0;
            this.contentView.ViewBackColor = System.Drawing.Color.Transparent;
            this.contentView.ViewBackgroundImage = null;
            this.contentView.ViewBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.contentView.ViewHeight = 62;
            this.contentView.ViewWidth = 460;
            this.contentView.XPadding = 4;
            this.contentView.YPadding = 2;
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.LightGray;
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Location = new System.Drawing.Point(488, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(28, 58);
            this.btnNext.TabIndex = 1;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = System.Drawing.Color.LightGray;
            this.btnPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev.Image")));
            this.btnPrev.Location = new System.Drawing.Point(0, 2);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(28, 58);
            this.btnPrev.TabIndex = 2;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // HorizontalScrollView
            // 
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.contentView);
            this.Name = "HorizontalScrollView";
            this.Size = new System.Drawing.Size(516, 62);
            this.ResumeLayout(false);
		}

        protected override void OnPaint(PaintEventArgs e)
        {
            ControlUtilities.MakeTransparentBackground(e, this);
            base.OnPaint(e);
        }

        protected virtual void OnNextClick(object sender, EventArgs e)
        {
            if (NextClick != null)
                NextClick(sender, e);
            else
                HandleDefaultNextClick();
        }

        protected virtual void OnPrevClick(object sender, EventArgs e)
        {
            if (PrevClick != null)
                PrevClick(sender, e);
            else
                HandleDefaultPrevClick();
        }

        /// <summary>
        /// Next shows the following page by shifting the content one page width to the left, then
        /// recomputes which buttons can be used.
        /// </summary>
        private void HandleDefaultNextClick()
        {
            contentView.MoveToLeft();
            UpdateButtonState();
        }

        private void HandleDefaultPrevClick()
        {
            contentView.MoveToRight();
            UpdateButtonState();
        }

        /// <summary>
        /// The buttons appear only when the source holds more controls than one page fits; while
        /// they are hidden, Enabled is left as it was. Example: with 3 per page and 7 controls on
        /// the first page, Next is enabled and Prev disabled.
        /// </summary>
        protected void UpdateButtonState()
        {
            btnPrev.Visible = IsMutipleView;
            btnNext.Visible = IsMutipleView;
            if (IsMutipleView)
            {
                btnNext.Enabled = contentView.HasNext();
                btnPrev.Enabled = contentView.HasPrevious();
            }
        }
		
        #region Public Properties
        //for public methods and properties
        public IList ControlSource
        {
            get { return contentView.ControlSource; }
            set { contentView.ControlSource = value; }
        }
        /// <summary>
        /// all the controls in the list will be added into the control source.
        /// </summary>
        public void AddControls( IList list )
        {
            contentView.AddControls(list);
        }

        /// <summary>
        /// add the controls in the control source with the layout arrangement into the scroll panel.
        /// </summary>
        public void DoControlBinding()
        {
            // The content must be laid out first, because DoResize and RelocateButton read its new
            // size and the button state depends on the freshly extended scroll panel.
            if (contentView.ControlSource != null)
            {
                contentView.DoControlBinding();
                DoResize();
                RelocateButton();
                UpdateButtonState();
            }
        }

        /// <summary>
        /// clear the controls in the panel but remains the controls inside the control source.
        /// </summary>
        public void ClearControls()
        {
            contentView.ClearControls();
        }
		public void DetachControlSource()
		{
			contentView.ControlSource = null;
		}

        #endregion
        /// <summary>
        /// Outer width is the content width plus room for two 28-pixel buttons: 460 + 28 + 28 =
        /// 516, the designer width.
        /// </summary>
        private void DoResize()
        { 
            int width = contentView.Width + btnPrev.Width+btnPrev.Width;
            int height = contentView.Height;
            this.Width = width;
            this.Height = height;
        }

        /// <summary>
        /// Puts Next right after the content, keeping its Y: 28 + 460 = 488.
        /// </summary>
        private void RelocateButton() {
            int xPos = btnPrev.Width + contentView.Width;
            btnNext.Location= new Point(xPos, btnNext.Location.Y);
        }

        #region Events
        private void btnPrev_Click(object sender, System.EventArgs e)
        {
            OnPrevClick(sender, e);
        }

        private void btnNext_Click(object sender, System.EventArgs e)
        {
            OnNextClick(sender,e);
        }
        #endregion
        #region Public Properities for configuration
        public Color ViewBackColor
        {
            get { return contentView.ViewBackColor; }
            set { contentView.ViewBackColor = value; }
        }

        public Image ViewBackgroundImage
        {
            get { return contentView.ViewBackgroundImage; }
            set { contentView.ViewBackgroundImage = value; }
        } 
        #endregion

		#region Inherited Properties
		[Browsable(false)]
		public override Color BackColor 
		{
			get	{ return base.BackColor; }
			set	{ base.BackColor = value; }
		}

		[Browsable(false)]
		public override Image BackgroundImage
		{
			get	{ return base.BackgroundImage;}
			set { base.BackgroundImage = value;}
		}
		#endregion

		#region Expoased Fields
		/// <summary>
		/// Lets callers such as CheckInItem reach content settings that are not forwarded here.
		/// </summary>
		[Browsable(false)]
		public ScrollViewControl ContentView
		{
			get { return contentView; }
		}

		/// <summary>
		/// The inner Count reads the list directly, so this throws if no control source is set;
		/// IsMutipleView, which uses it, does the same.
		/// </summary>
		[Browsable(false)]
		public int Count
		{
			get { return contentView.Count; }
		}
        [Browsable(false)]
        public bool IsMutipleView
        {
            get { return contentView.IsMutipleView; }
        }

        [Browsable(false)]
        public int NumOfColumns
        {
            get { return contentView.NumberOfColumns; }
            set
            {
                contentView.NumberOfColumns = value;
            }
        }

        [Browsable(false)]
        public Size ContainedControlSize
        {
            get { return contentView.ContainedControlSize; }
            set { contentView.ContainedControlSize = value; }
        } 

		#endregion
	}
}
