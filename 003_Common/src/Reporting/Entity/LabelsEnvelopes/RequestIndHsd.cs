/*
 * Links a request ID to an IndHsd ID as a small serializable entity, with a typed collection. Both
 * IDs start at int.MinValue and are stored as given.
 */
using System;
using CymeZa.Common.Entity;
using System.Xml.Serialization;

namespace CymeZa.Common.Reporting.Entity.LabelsEnvelopes
{
	/// <summary>
	/// Summary description for RequestIndHsd.
	/// </summary>
	[Serializable]
	public class RequestIndHsd : FTEntity
	{
		#region Private Members
		private int _requestID = int.MinValue;
		private int _indHsdID = int.MinValue;
		#endregion

		public RequestIndHsd() : base()
		{
		}

		#region Public Properties
		public int RequestID
		{
			get { return this._requestID; }
			set { this._requestID = value; }
		}

		public int IndHsdID
		{
			get { return this._indHsdID; }
			set { this._indHsdID = value; }
		}
		#endregion
	}

	//======================================================================
	// Collection
	//======================================================================
	[Serializable]
	[XmlInclude(typeof(RequestIndHsd))]
	public class RequestIndHsdCollection : FTCollection
	{
		#region Constructors
		public RequestIndHsdCollection() : base()
		{
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Input that is not a RequestIndHsd adds nothing and returns int.MinValue.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is RequestIndHsd)
			{
				return Add((RequestIndHsd)obj);
			}
			return int.MinValue;
		}

		public int Add(RequestIndHsd requestIndHsd)
		{
			return base.Add(requestIndHsd);
		}

		/// <summary>
		/// Matches on RequestID, not IndHsdID, and returns only the first link for that request, or
		/// null if none match. When one request has several links, the rest are reachable only by
		/// iterating or indexing.
		/// </summary>
		public RequestIndHsd FindByID(int ID)
		{
			RequestIndHsd foundItem = null;
			foreach (RequestIndHsd FTE in this.Items)
			{
				if (FTE.RequestID == ID)
				{
					foundItem = FTE;
					break;
				}
			}
			
			return foundItem;
						
		}
		
		//======================================================
		//Default collection member Item()
		//======================================================
		public RequestIndHsd this[int index] 
		{
			get { return ((RequestIndHsd)(base[index])); }
			set { base[index] = value; }
		}
	
		
		#endregion

	}
}
