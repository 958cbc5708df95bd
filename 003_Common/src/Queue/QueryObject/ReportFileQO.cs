/*
 * Holds only the queue item ID used to find a report file. It derives from no query base, so it
 * has no ordering, paging or cloning.
 */
using System;

namespace CymeZa.Common.Queue.QueryObject
{
	/// <summary>
	/// Summary description for ReportFileQO.
	/// </summary>
	[Serializable]
	public class ReportFileQO
	{
		#region Private Properties
		private int _queueItemID = int.MinValue;
		#endregion

		public ReportFileQO()
		{
		
		}

		#region Public Properties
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
		#endregion
		
	}
}
