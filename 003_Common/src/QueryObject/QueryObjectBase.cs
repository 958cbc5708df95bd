/*
 * Holds the criteria shared by query objects: church, user and individual scope, enabled and
 * active flags, three dates, a populate mode starting at NormalOnly, and ordering, filtering and
 * paging helpers. ChurchID and CurrentIndividualID fill themselves from the thread's current
 * principal on first read. CloneQueryObject gives subclasses a deep copy by serializing to memory
 * and reading back.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Threading;
using CymeZa.Common.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.QueryObject
{
	/// <summary>
	/// Summary description for QueryObjectBase.
	/// </summary>
	[Serializable]
	public class QueryObjectBase
	{
		#region Private Members
		private Int32? _churchID = null;
		private Int32? _userID = null;
		private Int32? _currentIndividualID = null;
		private Boolean? _isEnabled = null;
		private Boolean? _isActive = null;
		private OrderBy _orderBy = null;
		private FilterBy _filterBy = null;
		private PagingParams _pagingParams = null;
		private DateTime? _createdDate = null;
		private DateTime? _lastUpdatedDate = null;
		private DateTime? _deletedDate = null;
		private PopulateMode _populateMode = PopulateMode.NormalOnly;
		#endregion

		public QueryObjectBase()
		{
		}
		
		/// <summary>
		/// Reading can change state: with nothing stored and Thread.CurrentPrincipal an IPrincipal,
		/// the current user's ChurchID is stored and returned; otherwise the stored value, possibly
		/// null, comes back. A non-null value set earlier wins, and a filled value ignores later
		/// principal changes.
		/// </summary>
		public Int32? ChurchID
		{
			get 
			{
				IPrincipal currentPrincipal = Thread.CurrentPrincipal as IPrincipal;
				if (currentPrincipal != null
					&& _churchID.HasValue == false)
				{
					_churchID = currentPrincipal.CurrentUser.ChurchID;
				}
				return (_churchID); 
			}
			set { _churchID = value; }
		}
		
		public Int32? UserID
		{
			get { return (_userID); }
			set { _userID = value; }
		}

		/// <summary>
		/// Same lazy fill as ChurchID, taken from the current user's IndividualID.
		/// </summary>
		public Int32? CurrentIndividualID
		{
			get 
			{
				IPrincipal currentPrincipal = Thread.CurrentPrincipal as IPrincipal;
				if (currentPrincipal != null
					&& _currentIndividualID.HasValue == false
				)
				{
					_currentIndividualID = currentPrincipal.CurrentUser.IndividualID;
					
				}
				return (_currentIndividualID); 
			}
			set { _currentIndividualID = value; }
		}
		
		public Boolean? IsEnabled
		{
			get { return (_isEnabled); }
			set { _isEnabled = value; }
		}

		public Boolean? IsActive
		{
			get { return (_isActive); }
			set { _isActive = value; }
		}

		/// <summary>
		/// OrderBy, FilterBy and PagingParams have no setter and are created on first read. Callers
		/// therefore never see null and all edit the same instance.
		/// </summary>
		public OrderBy OrderBy
		{
			get 
			{ 
				if (_orderBy == null)
				{
					_orderBy = new OrderBy();
				}
				return _orderBy; 
			}
		}

		public FilterBy FilterBy
		{
			get 
			{ 
				if (_filterBy == null)
				{
					_filterBy = new FilterBy();
				}
				return _filterBy; 
			}
		}

		public PagingParams PagingParams
		{
			get 
			{ 
				if (_pagingParams == null)
				{
					_pagingParams = new PagingParams();
				}
				return _pagingParams; 
			}
		}

		public DateTime? CreatedDate
		{
			get 
			{ 
				return _createdDate; 
			} 
			set 
			{ 
				_createdDate = value; 
			} 
		}
		
		public DateTime? LastUpdatedDate
		{
			get 
			{ 
				return _lastUpdatedDate; 
			} 
			set 
			{ 
				_lastUpdatedDate = value; 
			} 
		}

		public DateTime? DeletedDate
		{
			get 
			{ 
				return _deletedDate; 
			} 
			set 
			{ 
				_deletedDate = value; 
			} 
		}

		public PopulateMode PopulateMode
		{
			get 
			{ 
				return _populateMode; 
			} 
			set 
			{ 
				_populateMode = value; 
			} 
		}

		/// <summary>
		/// The serializer is built for the runtime type, so subclass fields are copied, and the
		/// result is cast to FTQueryObject, which fails for any other type.
		/// PreserveObjectReferences keeps shared or circular references shared in the copy. Only
		/// fields travel, so a clone made before ChurchID was read fills it later from whichever
		/// principal is then current.
		/// </summary>
		protected FTQueryObject CloneQueryObject()
		{
			MemoryStream ms = new MemoryStream();
			DataContractSerializerSettings settings = new DataContractSerializerSettings();
			settings.PreserveObjectReferences = true;
			DataContractSerializer serializer = new DataContractSerializer(this.GetType(), settings);
			serializer.WriteObject(ms,this);
			// Rewinds to the start; without this, ReadObject would begin at the end of what
			// WriteObject wrote.
			ms.Position = 0;
			FTQueryObject queryObject = (FTQueryObject)serializer.ReadObject(ms);

			return queryObject;
		}

	}
}
