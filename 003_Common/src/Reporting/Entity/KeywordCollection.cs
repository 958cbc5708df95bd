using System;
using System.Text;
using CymeZa.Common.Util;

namespace CymeZa.Common.Reporting.Entity
{
	/// <summary>
	/// Summary description for KeywordCollection.
	/// </summary>
	[Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(Keyword))]
	public class KeywordCollection: FTCollection
	{
		#region "Constructor(s)"
		/// <summary>
		/// Constructor
		/// </summary>
		public KeywordCollection()
		{
		}

		/// <summary>
		/// Convert comma-delimited string of keywords to an KeywordCollection
		/// </summary>
		/// <param name="keywords"></param>
		public KeywordCollection(string keywords)
		{
			// Same parsing as Set: split on commas, trim each part, and skip parts NullUtil treats
			// as null.
			Set(keywords);
		}
		#endregion

		#region "Indexer(s)"
		/// <summary>
		/// this[]
		/// </summary>
		public Keyword this[int index]
		{
			get { return (Keyword)Items[index]; }
			set { Items[index] = value; }
		}
		#endregion

		#region "Method(s)"

		/// <summary>
		/// Add
		/// </summary>
		public override int Add(object obj)
		{
			// Anything that is not a Keyword is ignored and gives Int32.MinValue instead of an
			// exception.
			if (obj is Keyword)
			{
				return Add((Keyword)obj);
			}
			else return Int32.MinValue;
		}


		/// <summary>
		/// Add
		/// </summary>
		public int Add(Keyword keyword)
		{
            return base.Add(keyword);
		}

		/// <summary>
		/// FindByID
		/// </summary>
		public Keyword FindByID(int ID)
		{
			Keyword result = null;

			foreach (Keyword member in Items)
			{
				if (member.KeywordID == ID)
				{
					result = member;
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// FindByKeywordText
		/// </summary>
		/// <param name="keywordText"></param>
		/// <returns></returns>
		public Keyword FindByKeywordText(string keywordText)
		{
			Keyword keywordResult = null;

			foreach (Keyword member in Items)
			{
				// Both sides are trimmed before comparing, so " Sales" finds "Sales". The match is
				// case-sensitive, and the first match wins.
				if (member.KeywordText.Trim() == keywordText.Trim())
				{
					keywordResult = member;
					break;
				}
			}

			return keywordResult;
		}

		/// <summary>
		/// Convert to delimited string
		/// </summary>
		/// <param name="delimiter"></param>
		/// <returns></returns>
		public string ConvertToDelimited(char delimiter)
		{
			System.Text.StringBuilder value = new System.Text.StringBuilder();

			for (int i = 0; i < this.Count; i++)
			{
				value.Append(this[i].KeywordText);
				if (i < (this.Count - 1))
				{
					// Each separator is the delimiter plus a space, so ["a","b"] with ',' gives
					// "a, b". Set trims the parts, so the text round-trips.
					value.Append(delimiter + " ");
				}
			}

			return value.ToString();
		}

		/// <summary>
		/// Add keywords from a comma-delimited string
		/// </summary>
		/// <param name="keywords"></param>
		public void Set(string keywords)
		{
			// Appends to the existing items and never clears them first, so calling Set twice
			// keeps both sets of keywords.
			if (!NullUtil.IsNull(keywords))
			{
				string[] keywordsToArray = keywords.Split(',');
				for (int i = 0; i < keywordsToArray.Length; i++)
				{
					if (!NullUtil.IsNull(keywordsToArray[i]))
					{
						Keyword keyword = new Keyword();
						keyword.KeywordText = keywordsToArray[i].Trim();
						this.Add(keyword);
					}
				}
			}
		}
		#endregion
	}
}
