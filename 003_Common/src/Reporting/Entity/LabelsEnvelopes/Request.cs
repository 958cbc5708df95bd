/*
 * Holds one request record: who asked, which format and requesting type, its status, a
 * description, a count, submit, start and complete times, an IndHsd flag and a requesting object
 * value. The typed collection admits only Request objects through Add and finds them by RequestID.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Reporting.Entity.LabelsEnvelopes
{
	/// <summary>
	/// Summary description for Request.
	/// </summary>
	[Serializable]
	public class Request : FTEntity
	{
		#region Private Properties
		/// <summary>
		/// Every int field starts at int.MinValue and every time at NullUtil.DateTimeNull, so a
		/// NoLabelsEnvelopes of 0 is a real value, distinct from unset.
		/// </summary>
		private int _requestID = int.MinValue; 
		private int _userID = int.MinValue; 
		private int _formatID = int.MinValue; 
		private int _requestingTypeID = int.MinValue; 
		private int _statusID = int.MinValue; 
		private string _requestDescription = null; 
		private int _noLabelsEnvelopes = int.MinValue; 
		/// <summary>
		/// The three times have independent setters; nothing enforces their order or requires one
		/// to be set before another.
		/// </summary>
		private DateTime _submitTime = NullUtil.DateTimeNull; 
		private DateTime _startTime = NullUtil.DateTimeNull;
        private DateTime _completeTime = NullUtil.DateTimeNull;
		/// <summary>
		/// IndHsd is a bool stored as given; setting it does not create or remove any RequestIndHsd
		/// pair.
		/// </summary>
		private bool _indHsd = false;
		private int _requestingObjectValue = int.MinValue;
		#endregion

		public Request()
		{
		
		}

		#region Public Properties
		public int RequestID
		{
			get 
			{ 
				return _requestID; 
			} 
			set 
			{ 
				_requestID = value; 
			} 
		}
		
		public int UserID
		{
			get 
			{ 
				return _userID; 
			} 
			set 
			{ 
				_userID = value; 
			} 
		}
		
		public int FormatID
		{
			get 
			{ 
				return _formatID; 
			} 
			set 
			{ 
				_formatID = value; 
			} 
		}
		
		public int RequestingTypeID
		{
			get 
			{ 
				return _requestingTypeID; 
			} 
			set 
			{ 
				_requestingTypeID = value; 
			} 
		}
		
		public int StatusID
		{
			get 
			{ 
				return _statusID; 
			} 
			set 
			{ 
				_statusID = value; 
			} 
		}
		
		public string RequestDescription
		{
			get 
			{ 
				return _requestDescription; 
			} 
			set 
			{ 
				_requestDescription = value; 
			} 
		}
		
		public int NoLabelsEnvelopes
		{
			get 
			{ 
				return _noLabelsEnvelopes; 
			} 
			set 
			{ 
				_noLabelsEnvelopes = value; 
			} 
		}
		
		public DateTime SubmitTime
		{
			get 
			{ 
				return _submitTime; 
			} 
			set 
			{ 
				_submitTime = value; 
			} 
		}
		
		public DateTime StartTime
		{
			get 
			{ 
				return _startTime; 
			} 
			set 
			{ 
				_startTime = value; 
			} 
		}
		
		public DateTime CompleteTime
		{
			get 
			{ 
				return _completeTime; 
			} 
			set 
			{ 
				_completeTime = value; 
			} 
		}
		
		public bool IndHsd
		{
			get 
			{ 
				return _indHsd; 
			} 
			set 
			{ 
				_indHsd = value; 
			} 
		}
		
		public int RequestingObjectValue
		{
			get 
			{ 
				return _requestingObjectValue; 
			} 
			set 
			{ 
				_requestingObjectValue = value; 
			} 
		}
		#endregion
	}

	//========================================================================
	// Collection
	//========================================================================
	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(Request))]
	public class RequestCollection : FTCollection
	{
		public RequestCollection()
		{
		}

		#region Methods
		//========================================================
		// Add method
		//========================================================
		public override int Add(object obj)
		{
			// Returns int.MinValue and adds nothing when obj is not a Request, null included.
			if (obj is Request)
			{
				return Add((Request)obj);
			}
			return int.MinValue;
		}

		//========================================================
		public int Add(Request request)
		{
			return base.Add(request);
		}
		#endregion

		#region Finders
		/// <summary>
		/// Stops at the first Request whose RequestID equals ID; null means no match.
		/// </summary>
		public Request FindByID(int ID)
		{
			Request found = null;
			foreach(Request r in this.Items)
			{
				if (r.RequestID == ID)
				{
					found = r;
					break;
				}
			}
			return found;
		}

		//======================================================
		// Default collection member
		//======================================================
		public Request this[int index]
		{
			// The cast relies on Add having admitted only Request objects.
			get { return ((Request)(base[index])); }
			set { base[index] = value; }
		}

		#endregion
	}
}
