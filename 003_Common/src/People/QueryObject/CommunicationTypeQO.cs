/*
 * Carries filter values for communication-type lookups as get/set properties on top of
 * FTQueryObject, with a single-value form and an ArrayList form for both the ID and the name. The
 * setters store exactly what they receive, so a list passed in stays shared with the caller.
 */
using System;
using System.Collections;

using CymeZa.Common.QueryObject;

namespace CymeZa.Common.People.QueryObject
{
	/// <summary>
	/// Summary description for CommunicationTypeQO.
	/// </summary>
	[Serializable]
	public class CommunicationTypeQO : FTQueryObject
	{
		public CommunicationTypeQO()
		{
		}


		private int _communicationTypeID = int.MinValue;
		private ArrayList _communicationTypeIDs = null;
		private string _communicationTypeName;
		private ArrayList _communicationTypeNames = null;
		private string _mask = null;
		private string _generalType = null;
		/// <summary>
		/// Has no initializer, so it starts at 0 rather than the int.MinValue used by
		/// CommunicationTypeID.
		/// </summary>
		private int _oldCommTypeID;

		public int CommunicationTypeID
		{
			get { return _communicationTypeID; }
			set { _communicationTypeID = value; }
		}

		public ArrayList CommunicationTypeIDs
		{
			get { return _communicationTypeIDs; }
			set { _communicationTypeIDs = value; }
		}

		public string CommunicationTypeName
		{
			get { return _communicationTypeName; }
			set { _communicationTypeName = value; }
		}

		public ArrayList CommunicationTypeNames
		{
			get { return _communicationTypeNames; }
			set { _communicationTypeNames = value; }
		}

		public string Mask
		{
			get { return _mask; }
			set { _mask = value; }
		}

		public string GeneralType
		{
			get { return _generalType; }
			set { _generalType = value; }
		}

		public int OldCommTypeID
		{
			get { return _oldCommTypeID; }
			set { _oldCommTypeID = value; }
		}      

    }
}
