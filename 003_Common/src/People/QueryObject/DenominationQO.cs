/*
 * Holds the two filter values for a denomination query as properties on an FTQueryObject: an ID
 * that defaults to int.MinValue and a name that defaults to null.
 */
using System;

using CymeZa.Common.QueryObject;

namespace CymeZa.Common.People.QueryObject
{
	/// <summary>
	/// Summary description for DenominationQO.
	/// </summary>
	[Serializable]
	public class DenominationQO : FTQueryObject
	{
		public DenominationQO()
		{
		}

		private int _denominationID = int.MinValue;
		private string _denominationName = null;

		public int DenominationID
		{
			get { return _denominationID; }
			set { _denominationID = value; }
		}

		public string DenominationName
		{
			get { return _denominationName; }
			set { _denominationName = value; }
		}

    }
}
