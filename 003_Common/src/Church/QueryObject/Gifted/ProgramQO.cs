/*
 * Holds criteria for a Gifted program: ID, full and short names, an assessment score minimum and
 * result maximum, a report ID and a three-state flag. It sits at the top of a nesting, carrying
 * optional CategoryQO criteria and a GiftedJobQO from the Ministry query objects exposed as
 * JobTemplateQO.
 */
using System; 

namespace CymeZa.Common.Church.QueryObject.Gifted
{
	[Serializable]
	public class ProgramQO : CymeZa.Common.QueryObject.FTQueryObject
	{
        /// <summary>
        /// Both nested fields have no initializer or access modifier, so they are private and null
        /// until assigned.
        /// </summary>
        CategoryQO            _categoryQO;
        CymeZa.Common.Ministry.QueryObject.Gifted.GiftedJobQO _jobTemplateQO;

		private int _gftProgramID = System.Int32.MinValue;
		private string _programName = null;
        private string _shortProgramName = null;
        int _minAssessmentScore = System.Int32.MinValue;
        int _maxAssessmentResults = System.Int32.MinValue;
        int _reportID = System.Int32.MinValue;
        /// <summary>
        /// A TriBool, not an int, starting at TriBool.Null. DerivedGftProgramID exposes it
        /// unchanged.
        /// </summary>
        CymeZa.Common.Enum.TriBool _derivedGftProgramID = Common.Enum.TriBool.Null;

    	public ProgramQO() { }

		#region Properties

        public CategoryQO CategoryQO
        {
            get { return _categoryQO; }
            set { _categoryQO = value; }
        }

        public CymeZa.Common.Ministry.QueryObject.Gifted.GiftedJobQO JobTemplateQO
        {
            get { return _jobTemplateQO; }
            set { _jobTemplateQO = value; }
        }

		public int GftProgramID
		{
			get { return _gftProgramID; }
			set { _gftProgramID = value; }
		}

		public string ProgramName
		{
			get { return _programName; }
			set { _programName = value; }
		}

        public string ShortProgramName
        {
            get { return _shortProgramName; }
            set { _shortProgramName = value; }
        }

        public CymeZa.Common.Enum.TriBool DerivedGftProgramID
        {
            get { return _derivedGftProgramID; }
            set { _derivedGftProgramID = value; }
        }

 		public int MinAssessmentScore
 		{
 			get { return _minAssessmentScore; }
 			set { _minAssessmentScore = value; }
 		}

        public int MaxAssessmentResults
 		{
 			get { return _maxAssessmentResults; }
 			set { _maxAssessmentResults = value; }
 		}

        public int ReportID
 		{
 			get { return _reportID; }
 			set { _reportID = value; }
 		}
 		#endregion
	}
}
