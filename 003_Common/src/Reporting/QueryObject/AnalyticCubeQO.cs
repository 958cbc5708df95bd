using System.Collections;
using CymeZa.Common.Church.QueryObject;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Reporting.QueryObject
{
    /// <summary>
    /// The query object of AnalyticQO.
    /// </summary>
    [System.Serializable]
    public class AnalyticQO : FTQueryObject
	{
		#region Attributes
		/// <summary>
		/// The nested query objects start null and are only set through their properties.
		/// </summary>
		private AccessRightQO _accessRightQO;
		private KeywordQO _keywordQO;
		private ChurchQO _churchQO;
        /// <summary>
        /// IDs default to int.MinValue rather than 0, so an ID that was never assigned can be told
        /// apart from a real zero.
        /// </summary>
        private int _analyticID = int.MinValue;
		private int _analyticCubeID = int.MinValue;
        private string _analyticName = null;
        private string _analyticCode = null;
		private string _analyticDescription = null;
		private string _gridState = null;
		private string _mDXQuery = null;
        private string _cubeName = null;
		private string _catalogName = null;
		/// <summary>
		/// Null until assigned, which is not the same as an empty list; ArrayList does not enforce
		/// the element type.
		/// </summary>
		private ArrayList _analyticIDs = null;
		#endregion
	
		#region Behaviors
		#region Constructor
		/// <summary>
		/// Leaves every field at its default: IDs at int.MinValue, strings, lists and nested query
		/// objects at null.
		/// </summary>
		public AnalyticQO(){}
		#endregion
	
		#region Get And Set Methods
        /// <summary>
        /// A property of AnalyticID.
        /// </summary>
		public int AnalyticID
		{
			get { return _analyticID; }
			set { _analyticID = value; }
		}
		/// <summary>
		/// A property of AnalyticCubeID.
		/// </summary>
		public int AnalyticCubeID
		{
			get { return _analyticCubeID; }
			set { _analyticCubeID = value; }
		}
		/// <summary>
		/// A property of AnalyticName.
		/// </summary>
		public string AnalyticName
		{
			get { return _analyticName; }
			set { _analyticName = value; }
		}
        /// <summary>
        /// A property of AnalyticCode.
        /// </summary>
        public string AnalyticCode
        {
            get { return _analyticCode; }
            set { _analyticCode = value; }
        }
		/// <summary>
		/// A property of AnalyticDescription.
		/// </summary>
		public string AnalyticDescription
		{
			get { return _analyticDescription; }
			set { _analyticDescription = value; }
		}
		/// <summary>
		/// A property of GridState.
		/// </summary>
		public string GridState
		{
			get { return _gridState; }
			set { _gridState = value; }
		}
		/// <summary>
		/// A property of MDXQuery.
		/// </summary>
		public string MDXQuery
		{
			get { return _mDXQuery; }
			set { _mDXQuery = value; }
		}
        /// <summary>
        /// A property of CubeName.
        /// </summary>
        public string CubeName
        {
            get { return _cubeName; }
            set { _cubeName = value; }
        }
		/// <summary>
		/// A property of CatalogName.
		/// </summary>
		public string CatalogName
		{
			get { return _catalogName; }
			set { _catalogName = value; }
		}
		/// <summary>
		/// A property of AccessRightQO.
		/// </summary>
		public AccessRightQO AccessRightQO
		{
			get { return _accessRightQO; }
			set { _accessRightQO = value; }
		}
		/// <summary>
		/// A property of ChurchQO.
		/// </summary>
		public ChurchQO ChurchQO
		{
			get { return _churchQO; }
			set { _churchQO = value; }
		}
		/// <summary>
		/// A property of AnalyticIDs.
		/// </summary>
		public ArrayList AnalyticIDs
		{
			get { return _analyticIDs; }
			set { _analyticIDs = value; }
		}
		public KeywordQO KeywordQO
		{
			get { return _keywordQO; }
			set { _keywordQO = value; }
		}
		#endregion
		
		
	
		#region Clone Methods
		/// <summary>
		/// Typed wrapper over CloneQueryObject; the cast throws InvalidCastException if that call
		/// returns anything other than an AnalyticQO.
		/// </summary>
		public AnalyticQO Clone()
		{
			return (AnalyticQO)(CloneQueryObject());
		}
		#endregion
	
		#endregion
	}
}
