using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Reporting.QueryObject
{
    /// <summary>
    /// The query object of FunctionalAreaQO.
    /// </summary>
    [System.Serializable]
    public class FunctionalAreaQO : FTQueryObject
	{
		#region Attributes
		/// <summary>
		/// The ID defaults to int.MinValue rather than 0 and the name to null, so unassigned values
		/// differ from real ones.
		/// </summary>
		private int _functionalAreaID = int.MinValue;
		private string _functionalAreaName = null;
		#endregion
	
		#region Behaviors
		#region Get And Set Methods
		/// <summary>
		/// A property of FunctionalAreaID.
		/// </summary>
		public int FunctionalAreaID
		{
			get { return _functionalAreaID; }
			set { _functionalAreaID = value; }
		}
		/// <summary>
		/// A property of FunctionalAreaName.
		/// </summary>
		public string FunctionalAreaName
		{
			get { return _functionalAreaName; }
			set { _functionalAreaName = value; }
		}
		#endregion
		#endregion
	}
}
