/*
 * Extends AttributeQO with the fields of an individual's attribute record: the record's own ID,
 * the individual as a single ID or an ArrayList, a staff ID, start and end dates and a comment,
 * each a plain get/set property. IDs start at int.MinValue and dates at NullUtil.DateTimeNull, and
 * nothing checks that StartDate comes before EndDate. Clone casts the inherited CloneQueryObject
 * result back to this type.
 */
using System;
using System.Collections;

using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.QueryObject
{
	/// <summary>
	/// Summary description for IndividualAttributeQO.
	/// </summary>
	[Serializable]
	public class IndividualAttributeQO : AttributeQO
	{
		public IndividualAttributeQO()
		{
		}


		private int _individualAttributeID = int.MinValue;
		private int _individualID = int.MinValue;
		private ArrayList _individualIDs = null;
		private int _staffID = int.MinValue;
		private DateTime _startDate = NullUtil.DateTimeNull;
		private DateTime _endDate = NullUtil.DateTimeNull;
		/// <summary>
		/// Starts null since it has no initializer.
		/// </summary>
		private string _comment;

		public int IndividualAttributeID
		{
			get { return _individualAttributeID; }
			set { _individualAttributeID = value; }
		}

		public int IndividualID
		{
			get { return _individualID; }
			set { _individualID = value; }
		}

		public ArrayList IndividualIDs
		{
			get { return _individualIDs; }
			set { _individualIDs = value; }
		}

		public int StaffID
		{
			get { return _staffID; }
			set { _staffID = value; }
		}

		public DateTime StartDate
		{
			get { return _startDate; }
			set { _startDate = value; }
		}

		public DateTime EndDate
		{
			get { return _endDate; }
			set { _endDate = value; }
		}

		public string Comment
		{
			get { return _comment; }
			set { _comment = value; }
		}

    public IndividualAttributeQO Clone()
    {
      return (IndividualAttributeQO)this.CloneQueryObject();
    }

	}
}
