/*
 * Holds the filter values for finding queue items by ID, queue type, status, and request or
 * execution date, on top of the shared query object settings. Type and status are plain int IDs
 * here rather than the QueueType and QueueItemStatus enums QueueItem uses.
 */
using System;
using CymeZa.Common.Util;

namespace CymeZa.Common.Queue.QueryObject
{
	/// <summary>
	/// Query Object
	/// </summary>
	[Serializable]
	public class QueueItemQO : CymeZa.Common.QueryObject.FTQueryObject
	{
		#region Private Properties
		/// <summary>
		/// IDs default to int.MinValue and dates to NullUtil.DateTimeNull, so a value never set
		/// stays distinct from 0.
		/// </summary>
		private int _queueItemID = int.MinValue; 
		private int _queueTypeID = int.MinValue; 
		private int _queueItemStatusID = int.MinValue; 
		private DateTime _requestDate = NullUtil.DateTimeNull; 
		private DateTime _executionDate = NullUtil.DateTimeNull;
		#endregion

		public QueueItemQO()
		{
		
		}

		public int QueueItemID
		{
			get 
			{ 
				return _queueItemID; 
			} 
			set 
			{ 
				_queueItemID = value; 
			} 
		}
		
		public int QueueTypeID
		{
			get 
			{ 
				return _queueTypeID; 
			} 
			set 
			{ 
				_queueTypeID = value; 
			} 
		}
		
		public int QueueItemStatusID
		{
			get 
			{ 
				return _queueItemStatusID; 
			} 
			set 
			{ 
				_queueItemStatusID = value; 
			} 
		}
		
		public DateTime RequestDate
		{
			get 
			{ 
				return _requestDate; 
			} 
			set 
			{ 
				_requestDate = value; 
			} 
		}
		
		public DateTime ExecutionDate
		{
			get 
			{ 
				return _executionDate; 
			} 
			set 
			{ 
				_executionDate = value; 
			} 
		}
		
	}
}
