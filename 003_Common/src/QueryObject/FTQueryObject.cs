/*
 * Base class for the query objects. It carries church and user IDs, enabled and active flags,
 * audit dates and a populate mode, and it owns one OrderBy, one FilterBy and one PagingParams.
 * Each of these three is created the first time its property is read. Subclasses add their own
 * keys, and CloneQueryObject copies an instance, keeping its runtime subclass, through a
 * DataContractSerializer round trip.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;
using System.IO;
using System.Runtime.Serialization;

namespace CymeZa.Common.QueryObject {
    /// <summary>
    /// Contains methods and properties available to all query objects.
    /// </summary>
    [Serializable()]
    public class FTQueryObject {

        #region member variables

        private int _churchID = int.MinValue;
        private int _userID = int.MinValue;
        /// <summary>
        /// Both flags default to True, not Null, so a new query object carries them as True until a
        /// caller changes them.
        /// </summary>
        private TriBool _isEnabled = TriBool.True;
        private TriBool _isActive = TriBool.True;
        private OrderBy _orderBy = null;
        private FilterBy _filterBy = null;
        private PagingParams _pagingParams = null;
        /// <summary>
        /// The dates start at NullUtil.DateTimeNull rather than DateTime.MinValue or the current
        /// time.
        /// </summary>
        private DateTime _createdDate = NullUtil.DateTimeNull;
        private DateTime _lastUpdatedDate = NullUtil.DateTimeNull;
        private PopulateMode _populateMode = PopulateMode.NormalOnly;
        
        #endregion
        #region properties

        public int ChurchID {
            get { return _churchID; }
            set { _churchID = value; }
        }

        public int UserID {
            get { return _userID; }
            set { _userID = value; }
        }

        public TriBool IsEnabled {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }

        public TriBool IsActive {
            get { return _isActive; }
            set { _isActive = value; }
        }

        /// <summary>
        /// Getter-only and created on first read, so it never returns null, and callers add sort
        /// entries to this instance rather than replacing it.
        /// </summary>
        public OrderBy OrderBy {
            get {
                if (_orderBy == null) {
                    _orderBy = new OrderBy();
                }
                return _orderBy;
            }
        }
        
        /// <summary>
        /// Same lazy pattern as OrderBy: a single FilterBy is created on first read and reused
        /// afterwards.
        /// </summary>
        public FilterBy FilterBy {
            get {
                if (_filterBy == null) {
                    _filterBy = new FilterBy();
                }
                return _filterBy;
            }
        }
        
        /// <summary>
        /// Created on first read; a new PagingParams takes its page size from configuration at that
        /// moment.
        /// </summary>
        public PagingParams PagingParams {
            get {
                if (_pagingParams == null) {
                    _pagingParams = new PagingParams();
                }
                return _pagingParams;
            }
        }

        public DateTime CreatedDate {
            get { return _createdDate; }
            set { _createdDate = value; }
        }

        public DateTime LastUpdatedDate {
            get { return _lastUpdatedDate; }
            set { _lastUpdatedDate = value; }
        }

        public PopulateMode PopulateMode {
            get { return _populateMode; }
            set { _populateMode = value; }
        }

        /// <summary>
        /// Copies this object by writing it to a memory stream and reading it back. GetType() gives
        /// the runtime subclass, so the copy has the same derived type. The known-type list names
        /// the entry classes the serializer must accept wherever they appear under a less specific
        /// declared type.
        /// </summary>
        protected FTQueryObject CloneQueryObject()
        {
            MemoryStream stream = new MemoryStream();
            DataContractSerializer serializer = new DataContractSerializer(GetType(), new Type[] { typeof(FilterByEntry), typeof(OrderByEntry), typeof(PrimaryKeyEntry) });

            serializer.WriteObject(stream, this);

            // WriteObject leaves the stream at its end; without rewinding, ReadObject would find
            // no data to read.
            stream.Position = 0;

            return (FTQueryObject)serializer.ReadObject(stream);
        }

        #endregion
    }
}
