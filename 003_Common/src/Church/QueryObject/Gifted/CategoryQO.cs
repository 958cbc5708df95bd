/*
 * Describes criteria for a Gifted category: its ID and program ID, a name, a percentage and sort
 * order, and paired totals, minimums and weights for job and individual attributes. It holds
 * optional nested AttributeQO and WeightQO criteria and is itself nested in ProgramQO. Every
 * integer starts at Int32.MinValue, and the setters accept any value.
 */
using System; 

namespace CymeZa.Common.Church.QueryObject.Gifted
{
	[Serializable]
	public class CategoryQO : CymeZa.Common.QueryObject.FTQueryObject
	{
        /// <summary>
        /// Both nested objects start null. The GftCategoryID on this object and the one on
        /// AttributeQO are separate fields and are not kept in step.
        /// </summary>
        private AttributeQO    _attributeQO = null;
        private WeightQO _weightQO = null;

		private int _gftCategoryID	= System.Int32.MinValue;
		private int _gftProgramID	= System.Int32.MinValue;
		private string _categoryName = null;
		/// <summary>
		/// A plain int with no range check, so values above 100 or below 0 are stored as given.
		/// </summary>
		private int _categoryPercentage = System.Int32.MinValue; 
		private int _sort = System.Int32.MinValue; 
		/// <summary>
		/// The job and individual groups each have a total, a minimum and a weight. Nothing here
		/// checks that a minimum stays at or below its total.
		/// </summary>
		private int _totalJobAttributes = System.Int32.MinValue; 
		private int _minJobAttributes = System.Int32.MinValue; 
		private int _jobAttributeWeight	= System.Int32.MinValue;
		private int _totalIndividualAttributes = System.Int32.MinValue; 
		private int _minIndividualAttributes = System.Int32.MinValue; 
		private int _individualAttributeWeight = System.Int32.MinValue; 
    	
        public CategoryQO() { }

        public AttributeQO AttributeQO
        {
            get { return this._attributeQO; }
            set { this._attributeQO = value; }
        }

        public WeightQO WeightQO
        {
            get { return this._weightQO; }
            set { this._weightQO = value; }
        }

		public int GftCategoryID
		{
			get { return _gftCategoryID; }
			set { _gftCategoryID = value; }
		}
		
		
		public int GftProgramID
		{
			get { return _gftProgramID; }
			set { _gftProgramID = value; }
		}
		
		
		public string CategoryName
		{
			get { return _categoryName; }
			set { _categoryName = value; }
		}
		
		
		public int CategoryPercentage
		{
			get { return _categoryPercentage; }
			set { _categoryPercentage = value; }
		}
		
		
		public int Sort
		{
			get { return _sort; }
			set { _sort = value; }
		}
		
		
		public int TotalJobAttributes
		{
			get { return _totalJobAttributes; }
			set { _totalJobAttributes = value; }
		}
		
		
		public int MinJobAttributes
		{
			get { return _minJobAttributes; }
			set { _minJobAttributes = value; }
		}
		
		
		public int JobAttributeWeight
		{
			get { return _jobAttributeWeight; }
			set { _jobAttributeWeight = value; }
		}


        public int TotalIndividualAttributes
		{
			get { return _totalIndividualAttributes; }
			set { _totalIndividualAttributes = value; }
		}


        public int MinIndividualAttributes
		{
			get { return _minIndividualAttributes; }
			set { _minIndividualAttributes = value; }
		}
		
		
		public int IndividualAttributeWeight
		{
			get { return _individualAttributeWeight; }
			set { _individualAttributeWeight = value; }
		}
	}
}
