/*
 * Lays out a list of controls in fixed-size grid pages and scrolls between the pages. A visible
 * viewPanel one page wide clips an inner scrollPanel. Binding adds one page width to scrollPanel
 * for each new page and places each control at its page offset plus its grid cell. Paging moves
 * scrollPanel's Left by one page width, and HasNext and HasPrevious compare its edges with the
 * view. DoControlBinding clears the panel, sizes the view, then places the controls. Sizing either
 * derives the view from the control size or derives the control size from the view, depending on
 * AutoResizeControl.
 */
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
	/// Summary description for ScrollViewControl.
	/// </summary>
	public class ScrollViewControl : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Holds the placed controls. It starts at width 0, and its negative Left offset selects
        /// which page shows through viewPanel.
        /// </summary>
        private System.Windows.Forms.Panel scrollPanel;
        /// <summary>
        /// The visible window; its width is the page width returned by ShiftUnit.
        /// </summary>
        private System.Windows.Forms.Panel viewPanel;

		#region Public variables and constants
        private const int DefaultNumOfRows = 6;
        private const int DefaultNumOfColumns = 1;
		private const int DefaultXPadding = 4;
		private const int DefaultYPadding = 4;
        private static readonly Size DefaultControlSize = new Size(134,58);
        private const bool DefaultAutoResizeControl = true;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private int _numOfRows = DefaultNumOfRows;
		private int _numOfColumns = DefaultNumOfColumns;

		private int _xPadding = DefaultXPadding;
		private int _yPadding = DefaultYPadding;

        private Size _controlSize = DefaultControlSize;

        private bool _autoResizeControl = DefaultAutoResizeControl;
        /// <summary>
        /// Number of controls placed since the last ClearControls; it drives both the cell chosen
        /// by NextLocation and when ShouldExtendScrollPanel adds a page.
        /// </summary>
        private int _currentNumOfControls = 0;
        private Direction _arrangeDirection = Direction.vertical;
        
        private IList _controlSource = null;
        private bool _shouldAjustViewSize = true;

        #endregion
        
        #region Constructor
      
        public ScrollViewControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			this.SetStyle(ControlStyles.SupportsTransparentBackColor,true);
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
		#endregion
        
		#region Public Properities for configuration
        public Direction ArrangeDirection
        {
            get { return _arrangeDirection; }
            set { _arrangeDirection = value; }
        }

        public bool ShouldAdjustViewSize
        {
            get { return _shouldAjustViewSize; }
            set { _shouldAjustViewSize = value; }
        }

        /// <summary>
        /// Also resets scrollPanel to width 0, so the page count is rebuilt when controls are next
        /// added.
        /// </summary>
        public int ViewWidth
        {
            get { return viewPanel.Width; }
            set
            {
                this.Width = value;
                viewPanel.Width = value;
                this.scrollPanel.Width = 0;
            }
        }

        public int ViewHeight
        {
            get { return viewPanel.Height; }
            set
            {
                viewPanel.Height = value;
                scrollPanel.Height = value;
                this.Height = value;
            }
        }

        public Size ContainedControlSize
        {
            get { return _controlSize; }
            set { _controlSize = value; }
        }
        
        public int NumberOfRows
        {
            get { return _numOfRows; }
            set { _numOfRows = value; }
        }
        
        public bool AutoResizeControl
        {
            get { return _autoResizeControl; }
            set { _autoResizeControl = value; }
        }

        public int NumberOfColumns
        {
            get { return _numOfColumns; }
            set { _numOfColumns = value; }
        }
        
        /// <summary>
        /// One page width. Both the per-page X offset in NextLocation and each scroll step use it.
        /// </summary>
        public int ShiftUnit
        {
            get { return viewPanel.Width; }
        }
        
        public BorderStyle ViewBorderStyle
        {
            get { return viewPanel.BorderStyle; }
            set { viewPanel.BorderStyle = value; }
        }

        [Browsable(false)]
        public IList ControlSource 
        {
            get { return _controlSource;} 
            set { _controlSource = value; } 
        }

        [Browsable(false)]
		public int Count
		{
			get	{ return _controlSource.Count; }
		}

        [Browsable(false)]
        public bool IsMutipleView
        {
            // True when the controls do not fit one page: with 1 row and 3 columns, 4 controls
            // give true and 3 give false.
            get { return Count > NumberOfRows * NumberOfColumns; }
        }
        #endregion

        #region Public Methods
        public void MoveToLeft()
        {
            MoveToLeft(ShiftUnit);
        }

        public void MoveToRight()
        {
            MoveToRight(ShiftUnit);
        }

        /// <summary>
        /// The offset is not clamped here; the scroll views enable a button only when HasNext or
        /// HasPrevious allows the move.
        /// </summary>
        public void MoveToLeft(int pixels)
        {
            this.scrollPanel.Left -= pixels;
        }

        public void MoveToRight(int pixels)
        {
            this.scrollPanel.Left += pixels;
        }

        /// <summary>
        /// Example: three pages of 460 give a scrollPanel 1380 wide; at Left 0 its Right is 1380
        /// &gt; 460, so true; after two moves Left is -920, Right is 460, so false.
        /// </summary>
        public bool HasNext()
        {
            return (this.scrollPanel.Right > viewPanel.Width);
        }

        public bool HasPrevious()
        {
            return (this.scrollPanel.Left < 0);
        }
        #endregion
        #region Private Methods
        private void AddControl(System.Windows.Forms.Control control)
        {
            // Grows scrollPanel before the first control of each page, so every page has room
            // before its controls are placed in it.
            if (ShouldExtendScrollPanel())
            {
                ExtendScrollPanel();
            }
            control.Location=NextLocation();
            control.Size=ContainedControlSize;
            scrollPanel.Controls.Add(control);
            _currentNumOfControls++;
        }

        private void AddControls()
        {
            // Each control is scaled only when a parent form exists and ScalingUtility reports it
            // as scaled; fonts go through ScaleControlFonts for every control. Each item is cast
            // to Control, so a non-Control item throws InvalidCastException.
            Form parentForm = this.FindForm();

            foreach(Control control in _controlSource)
            {
                if(( parentForm != null )
                   && (ScalingUtility.IsScaled(parentForm)))
                   ScalingUtility.ScaleControl(control);
                
                ScalingUtility.ScaleControlFonts(control);
                
                AddControl(control);
            }
        }

        /// <summary>
        /// With no source yet, the items are copied into a new ArrayList; otherwise they are
        /// appended to the existing source, which may be a list the caller passed in.
        /// </summary>
        private void AddToControlSource(IList list)
        {
            if (ControlSource == null)
            {
                ControlSource = new ArrayList(list);
            }
            else
            {
                foreach (Control control in list)
                {
                    ControlSource.Add(control);
                }
            }

        }

        #endregion
        #region Public Methods
        
        /// <summary>
        /// Appends and then rebinds everything, so all controls, old and new, are cleared and
        /// placed again from the first cell.
        /// </summary>
        public void AddControls( IList list )
        {
            AddToControlSource(list);
            DoControlBinding();  
        }
        
        public void DoControlBinding()
        {
            // Order matters: clearing resets the counter and offset, the view is sized next
            // because NextLocation and ExtendScrollPanel read ShiftUnit and the control size, and
            // only then are the controls placed.
            if (this.ControlSource!=null)
            {
                ClearControls();
                ScalingUtility.ResetControls( _controlSource );
                if (ShouldAdjustViewSize)
                    DoAjustViewSize();
                AddControls();
            }
        }

        /// <summary>
        /// Removes the controls from the panel and resets width, offset and counter; the source
        /// list keeps its items for the next binding.
        /// </summary>
        public void ClearControls()
        {
            scrollPanel.Controls.Clear();
            scrollPanel.Width = 0;            
            scrollPanel.Left =0;
            _currentNumOfControls = 0;
        }

		public void DetachControlSource()
		{
		    ControlSource= null;
		}

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            ControlUtilities.MakeTransparentBackground(e, this);
            base.OnPaint(e);
        }

        #region Private configuration
        private Point NextLocation()
        {
            // relative to the start of each view.
            int numOfControlsInView = (_numOfRows * _numOfColumns);
            int viewCounter = _currentNumOfControls / numOfControlsInView;
            int relativePosition = _currentNumOfControls % numOfControlsInView;
            int positionOnX;
            int positionOnY;

            if (ArrangeDirection == Direction.horizontal)
            {
                positionOnX = relativePosition % _numOfColumns;
                positionOnY = relativePosition / _numOfColumns;
            }
            else
            {
                positionOnY = relativePosition % _numOfRows;
                positionOnX = relativePosition / _numOfRows;
            }

            // Example with 1 row, 3 columns, vertical direction, padding 4/2, 148x58 controls and
            // a 460 page: the fifth control (count 4) gets viewCounter 1 and relative position 1,
            // so x = 4 + 460 + 1 * 152 = 616 and y = 2.
            int xAxis = XPadding + viewCounter * ShiftUnit + positionOnX * UnitX;
            int yAxis = YPadding + positionOnY*UnitY;

            return new Point(xAxis,yAxis);
        }
        #endregion
        #region Read-only back end data
        private int UnitX
        {
            get { return XPadding + ContainedControlSize.Width; }
        }

        private int UnitY
        {
            get { return YPadding + ContainedControlSize.Height; }
        }

        public int XPadding
        {
            get { return _xPadding; }
            set { _xPadding = value; }
        }

        public int YPadding
        {
            get { return _yPadding; }
            set { _yPadding = value; }
        }
        #endregion

        #region Public configuration
        public Color ViewBackColor
        {
            get { return viewPanel.BackColor; }
            set { viewPanel.BackColor = value; }
        }

        public Image ViewBackgroundImage
        {
            get { return viewPanel.BackgroundImage; }
            set { viewPanel.BackgroundImage = value; }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// There are two modes: with auto-resize off the view is sized to fit the configured
        /// control size; with it on, the view is trimmed and the control size is computed to fill
        /// it.
        /// </summary>
        private void DoAjustViewSize()
        {
            if(!this._autoResizeControl)
            {
                SetViewSize();
                return;
            }
            AdjustViewSize();
        }

        /// <summary>
        /// Example: 3 columns of 148 plus 4 * 4 padding gives 460 wide, and 1 row of 58 plus 2 * 2
        /// gives 62 high.
        /// </summary>
        private void SetViewSize()
        {
            // adjust the size of view panel
            int viewWidth = NumberOfColumns * ContainedControlSize.Width 
                + TotalXPadding;

            int viewHeight = NumberOfRows * ContainedControlSize.Height
                + TotalYPadding;

            SetViewSize(new Size(viewWidth, viewHeight));
        }

        private void SetViewHeightSize()
        {
            int viewHeight = NumberOfRows * ContainedControlSize.Height
                + TotalYPadding;
            SetViewHeight(viewHeight);
        }

        private void SetViewSize(Size size)
        {
            SetViewWidth(size.Width);
            SetViewHeight(size.Height);
        }


        /// <summary>
        /// The view is trimmed so the space left after padding divides evenly, and then cells fill
        /// that space. Example: width 402, 3 columns, padding 4: 402 - (386 % 3) = 400, and the
        /// cell width is (400 - 16) / 3 = 128.
        /// </summary>
        private void AdjustViewSize()
        {
            int adjustViewWidth = ViewWidth - (ViewWidth - TotalXPadding) % NumberOfColumns;

            int adjustViewHeight = ViewHeight - (ViewHeight - TotalYPadding) % NumberOfRows;

            SetViewSize(new Size(adjustViewWidth, adjustViewHeight));

            int adjustContainControlWidth = (ViewWidth - TotalXPadding) / NumberOfColumns;
            int adjustContainControlHeight = (ViewHeight - TotalYPadding) / NumberOfRows;

            _controlSize = new Size(adjustContainControlWidth, adjustContainControlHeight);

        }

        /// <summary>
        /// One gap before each column plus one after the last: 3 columns at padding 4 give 16.
        /// </summary>
        private int TotalXPadding
        {
            get { return (NumberOfColumns + 1) * XPadding; }
        }

        private int TotalYPadding
		{
			get { return (NumberOfRows + 1) * YPadding; }
		}

        /// <summary>
        /// True on the first control and then after every full page, e.g. at counts 0, 3 and 6 for
        /// 3 per page, so 7 controls give three pages.
        /// </summary>
        private bool ShouldExtendScrollPanel()
        {
            return _currentNumOfControls % (_numOfRows * _numOfColumns) == 0;
        }

        private void ExtendScrollPanel()
        {
            scrollPanel.Width += ShiftUnit;
        }

        /// <summary>
        /// Resets scrollPanel to width 0 because the page width changed and pages are rebuilt
        /// during placement.
        /// </summary>
        private void SetViewWidth(int width)
        {
            viewPanel.Width = width;
            scrollPanel.Width = 0;
            this.Width = width;
        }

        private void SetViewHeight(int height)
        {
            viewPanel.Height = height;
            scrollPanel.Height = height;
            this.Height = height;
        }

        #endregion
        #region Inherited Properties
        [Browsable(false)]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        [Browsable(false)]
        public override Image BackgroundImage
        {
               get { return base.BackgroundImage; }
            set { base.BackgroundImage = value; }
        }
        #endregion

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.viewPanel = new System.Windows.Forms.Panel();
			this.scrollPanel = new System.Windows.Forms.Panel();
			this.viewPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// viewPanel
			// 
			this.viewPanel.BackColor = System.Drawing.Color.Transparent;
			this.viewPanel.Controls.Add(this.scrollPanel);
			this.viewPanel.Location = new System.Drawing.Point(0, 0);
			this.viewPanel.Name = "viewPanel";
			this.viewPanel.Size = new System.Drawing.Size(400, 380);
			this.viewPanel.TabIndex = 3;
			// 
			// scrollPanel
			// 
			this.scrollPanel.BackColor = System.Drawing.Color.Transparent;
			this.scrollPanel.Location = new System.Drawing.Point(0, 0);
			this.scrollPanel.Name = "scrollPanel";
			this.scrollPanel.Size = new System.Drawing.Size(0, 380);
			this.scrollPanel.TabIndex = 0;
			// 
			// ScrollViewControl
			// 
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.viewPanel);
			this.Name = "ScrollViewControl";
			this.Size = new System.Drawing.Size(400, 380);
			this.viewPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
    }
}
