/*
 * Extends the shared format criteria with the layout of a label sheet: how many labels run across
 * and down, each label's height and width, horizontal and vertical pitch, outer and inner side and
 * top margins, and the ID of the label format group.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Reporting.QueryObject.LabelsEnvelopes;

namespace CymeZa.Common.Reporting.QueryObject.LabelsEnvelopes
{
    [Serializable]
    public class LabelFormatQO : FormatQO
    {
        #region Backing Variables
        /// <summary>
        /// Separate from LabelFormatGroupQO.LabelFormatGroupID; nothing here keeps the two in step.
        /// </summary>
        private int _labelFormatGroupID = Int32.MinValue;
        /// <summary>
        /// The across and down counts start at Int32.MinValue and are plain integers; nothing in
        /// this class restricts them to positive values.
        /// </summary>
        private int _numberAcross = Int32.MinValue;
        private int _numberDown = Int32.MinValue;
        /// <summary>
        /// Eight decimal measurements start at NullUtil.DecimalNull; the class does no arithmetic
        /// between them, so their unit and consistency are left to the code that fills and reads
        /// them.
        /// </summary>
        private decimal _height = NullUtil.DecimalNull;
        private decimal _width = NullUtil.DecimalNull;
        private decimal _horizontalPitch = NullUtil.DecimalNull;
        private decimal _verticalPitch = NullUtil.DecimalNull;
        private decimal _sideMargin = NullUtil.DecimalNull;
        private decimal _topMargin = NullUtil.DecimalNull;
        private decimal _innerSideMargin = NullUtil.DecimalNull;
        private decimal _innerTopMargin = NullUtil.DecimalNull;
        #endregion

        #region Constructors
        public LabelFormatQO()
        {
        }
        #endregion

        #region Public Properties (Entity)
        public int LabelFormatGroupID
        {
            get { return _labelFormatGroupID; }
            set { _labelFormatGroupID = value; }
        }

        public int NumberAcross
        {
            get { return _numberAcross; }
            set { _numberAcross = value; }
        }

        public int NumberDown
        {
            get { return _numberDown; }
            set { _numberDown = value; }
        }

        public decimal Height
        {
            get { return _height; }
            set { _height = value; }
        }

        public decimal Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public decimal HorizontalPitch
        {
            get { return _horizontalPitch; }
            set { _horizontalPitch = value; }
        }

        public decimal VerticalPitch
        {
            get { return _verticalPitch; }
            set { _verticalPitch = value; }
        }

        public decimal SideMargin
        {
            get { return _sideMargin; }
            set { _sideMargin = value; }
        }

        public decimal TopMargin
        {
            get { return _topMargin; }
            set { _topMargin = value; }
        }

        public decimal InnerSideMargin
        {
            get { return _innerSideMargin; }
            set { _innerSideMargin = value; }
        }

        public decimal InnerTopMargin
        {
            get { return _innerTopMargin; }
            set { _innerTopMargin = value; }
        }
        #endregion

        #region Public Methods
        #endregion
    }
}
