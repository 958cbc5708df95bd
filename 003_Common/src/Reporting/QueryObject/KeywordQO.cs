using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Reporting.QueryObject
{
    /// <summary>
    /// The query object of KeywordQO.
    /// </summary>
    [System.Serializable]
    public class KeywordQO : FTQueryObject
	{
		#region Attributes
		/// <summary>
		/// int.MinValue, not 0, is the unassigned ID, and KeywordText stays null until set.
		/// </summary>
		private int _keywordID = int.MinValue;
		private string _keywordText = null;
		#endregion
	
		#region Behaviors
		#region Constructor
		public KeywordQO(){}
		#endregion
	
		#region Get And Set Methods
		/// <summary>
		/// A property of KeywordID.
		/// </summary>
		public int KeywordID
		{
			get { return _keywordID; }
			set { _keywordID = value; }
		}
		/// <summary>
		/// A property of KeywordText.
		/// </summary>
		public string KeywordText
		{
			get { return _keywordText; }
			set { _keywordText = value; }
		}
		#endregion
		#endregion
	}
}
