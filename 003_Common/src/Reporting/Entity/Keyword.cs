/*
 * A single keyword with an ID and text; KeywordCollection.Set creates these from a comma-separated
 * string, trimming each text and leaving the ID unset.
 */
using System;
using Foundation.Common.Attribute.Validation;

namespace CymeZa.Common.Reporting.Entity
{
	/// <summary>
	/// Summary description for Keyword.
	/// </summary>
	[Serializable]
	public class Keyword: CymeZa.Common.Entity.FTEntity
	{
		#region "Construtor(s)"

		/// <summary>
		/// Constructor
		/// </summary>
		public Keyword()
		{
		}

		/// <summary>
		/// Assigns through the properties without trimming or validation, unlike
		/// KeywordCollection.Set, which trims.
		/// </summary>
		public Keyword(Int32 id, String text)
		{
			KeywordID = id;
			KeywordText = text;
		}

		#endregion "Constructor(s)"

		#region "Class member variable(s)"
		int _keywordID = Int32.MinValue;
		string _keywordText = null;
		#endregion "Class member variable(s)"

		#region "Public Properties"
		public Int32 KeywordID
		{
			get { return _keywordID; }
			set { _keywordID = value; }
		}

		public String KeywordText
		{
			get { return _keywordText; }
			set { _keywordText = value; }
		}
		#endregion "Public Properties"
	}
}
