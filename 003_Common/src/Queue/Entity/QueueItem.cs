/*
 * Defines a queued work item with its ID, queue type, status, and request and execution dates,
 * plus a typed collection of such items. The collection admits only QueueItem objects through Add,
 * finds them by QueueItemID and casts on index access.
 */
using System;
using System.Collections;
using CymeZa.Common.Entity;
using CymeZa.Common.Queue.Enum;
using CymeZa.Common.Util;
using System.Xml.Serialization;

namespace CymeZa.Common.Queue.Entity
{
	[System.Serializable]
	public class QueueItem : FTEntity
	{
		#region Private Members
		/// <summary>
		/// QueueItemID starts at int.MinValue and both dates at NullUtil.DateTimeNull, while type
		/// and status start at their enums' default values.
		/// </summary>
		private int _queueItemID = int.MinValue;
		private QueueType _queueType; 
		private QueueItemStatus _queueItemStatus; 
		private DateTime _requestDate = NullUtil.DateTimeNull; 
		private DateTime _executionDate = NullUtil.DateTimeNull;
		#endregion

		public QueueItem() : base()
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
		
		public QueueType QueueType
		{
			get { return this._queueType; }
			set { this._queueType = value; }
		}
		
		public QueueItemStatus QueueItemStatus
		{
			get { return this._queueItemStatus; }
			set { this._queueItemStatus = value; }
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
		#endregion
	}

	//======================================================================
	// Collection
	//======================================================================
	[Serializable]
	[XmlInclude(typeof(QueueItem))]
	public class QueueItemCollection : FTCollection
	{
		#region Constructors
		public QueueItemCollection() : base()
		{
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Anything that is not a QueueItem, null included, is not added, and int.MinValue is
		/// returned instead of an index.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is QueueItem)
			{
				return Add((QueueItem)obj);
			}
			return int.MinValue;
		}
	
		public int Add(QueueItem queueItem)
		{
			return base.Add(queueItem);
		}
	
		/// <summary>
		/// Linear scan that returns the first item whose QueueItemID equals ID, or null when none
		/// match. With duplicate IDs, the later entries are never returned.
		/// </summary>
		public QueueItem FindByID(int ID)
		{
			QueueItem foundItem = null;
			foreach (QueueItem i in this.Items)
			{
				if (i.QueueItemID == ID)
				{
					foundItem = i;
					break;
				}
			}
			
			return foundItem;
						
		}
		
		//======================================================
		//Default collection member Item()
		//======================================================
		public QueueItem this[int index] 
		{
			// The cast relies on Add having admitted only QueueItem objects.
			get { return ((QueueItem)(base[index])); }
			set { base[index] = value; }
		}
	
		
		#endregion

	}
}
