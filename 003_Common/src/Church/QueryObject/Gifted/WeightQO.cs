/*
 * Carries criteria for a Gifted weight: ID, name, a decimal coefficient and a job-only flag.
 * CategoryQO can hold one as nested criteria.
 */
using System; 

namespace CymeZa.Common.Church.QueryObject.Gifted
{
	[Serializable]
	public class WeightQO : CymeZa.Common.QueryObject.FTQueryObject
	{
		private int _gftWeightID = System.Int32.MinValue;
		private string _weightName = null;
		/// <summary>
		/// Coefficient starts at NullUtil.DecimalNull rather than 0m, and IsJobOnly starts at
		/// TriBool.Null.
		/// </summary>
		private decimal _coefficient = CymeZa.Common.Util.NullUtil.DecimalNull;
		private CymeZa.Common.Enum.TriBool _isJobOnly = Common.Enum.TriBool.Null;

    	public WeightQO() { }

		#region Properties

		public int GftWeightID
		{
			get { return _gftWeightID; }
			set { _gftWeightID = value; }
		}

		public string WeightName
		{
			get { return _weightName; }
			set { _weightName = value; }
		}

		public decimal Coefficient
		{
			get { return _coefficient; }
			set { _coefficient = value; }
		}

		public CymeZa.Common.Enum.TriBool IsJobOnly
		{
			get { return _isJobOnly; }
			set { _isJobOnly = value; }
		}
 		#endregion
	}
}
