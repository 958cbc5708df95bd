using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using System.Xml.Serialization;

using CymeZa.Common.Enum;
using CymeZa.Common.Util;

using Foundation.Common.Entity;

namespace CymeZa.Common.Entity
{
    /// <summary>
    /// Base of the entities: state, audit and soft-delete fields, church scope and UI binding
    /// values. Integer fields start at int.MinValue and dates at DateTimeNull to mean unset.
    /// </summary>
    [Serializable]
    public class FTEntity : EntityFoundation
    {
        #region Fields
        /// <summary>
        /// Starts UnChanged; nothing in this class changes it when a property is set.
        /// </summary>
        private EntityState _entityState = EntityState.UnChanged;
        private TriBool _isEnabled = TriBool.Null;
        private TriBool _isActive = TriBool.Null;
        private DateTime _createdDate = NullUtil.DateTimeNull;
        private int _createdByUserID = int.MinValue;
        private DateTime _lastUpdatedDate = NullUtil.DateTimeNull;
        private int _lastUpdatedByUserID = int.MinValue;
        private DateTime _deletedDate = NullUtil.DateTimeNull;
        private int _deletedByUserID = int.MinValue;
        private string _deletedByLogin = null;
        // ChurchID added 2021-03-08
        private int _churchID = int.MinValue;
        // Add DateTime CurrentLocalTime because DateTime.Now caused issue in TimeZoneChange (e.g. Church hangfire database server at UTC and external church server is in another timezone)
        private DateTime _currentLocalTime = NullUtil.DateTimeNull;

        // added for use with info spans in UI (set when a drop down is known to be bound from this entity//List
        private string _dropDownValue = null;
        private string _dropDownName = null;
        #endregion

        #region Properties
        public EntityState EntityState
        {
            get { return _entityState; }
            set { _entityState = value; }
        }
        public TriBool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }
        public TriBool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

		// added for use with info spans in UI (set when a drop down is known to be bound from this entity//List
		public string DropDownValue
		{
			get { return _dropDownValue; }
			set { _dropDownValue = value; }
		}
		public string DropDownName
		{
			get { return _dropDownName; }
			set { _dropDownName = value; }
		}

        public DateTime CreatedDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }
        public int CreatedByUserID
        {
            get
            {
                // Fills an unset creator lazily from the current thread principal's user and keeps
                // it. A value already set is returned as is; with no principal or no current user
                // the unset value comes back.
                IPrincipal userProfile = Thread.CurrentPrincipal as IPrincipal;
                if (userProfile != null && NullUtil.IsNull(_createdByUserID) && userProfile.CurrentUser != null )
                    _createdByUserID = userProfile.CurrentUser.UserID;
                return _createdByUserID;
            }
            set { _createdByUserID = value; }
        }
        public DateTime LastUpdatedDate
        {
            get { return _lastUpdatedDate; }
            set { _lastUpdatedDate = value; }
        }
        public int LastUpdatedByUserID
        {
            get { return _lastUpdatedByUserID; }
            set { _lastUpdatedByUserID = value; }
        }
        public DateTime DeletedDate
        {
            get { return _deletedDate; }
            set { _deletedDate = value; }
        }
        public int DeletedByUserID
        {
            get { return _deletedByUserID; }
            set { _deletedByUserID = value; }
        }
        public string DeletedByLogin
        {
            get { return _deletedByLogin; }
            set { _deletedByLogin = value; }
        }

        // ChurchID added 2021-03-08
        public int ChurchID
        {
            get { return _churchID; }
            set { _churchID = value; }
        }

        public string ChurchCountryCode { get; set; }
        public DateTime CurrentLocalTime
        {
            get { return _currentLocalTime; }
            set { _currentLocalTime = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Deep copy by binary round trip; every type reachable from the entity must be
        /// Serializable, or Serialize throws SerializationException.
        /// </summary>
        protected FTEntity CloneEntity()
        {
            MemoryStream memoryStream = new MemoryStream();

            BinaryFormatter binaryFormatter = new BinaryFormatter();
            binaryFormatter.Serialize(memoryStream, this);
            // Rewind so Deserialize reads from the start of what was just written.
            memoryStream.Position = 0;

            return (FTEntity)binaryFormatter.Deserialize(memoryStream);
        }

        /// <summary>
        /// Subclasses override this to name their table; callers must handle null for entities that
        /// do not.
        /// </summary>
        public virtual TableSchema TableSchema
        {
            get
            {
                // this should really NEVER be called because this method
                // exists only to define an overrideable interface for subclasses
                // Throwing a NotImplemented exception here is not of much use because
                // it is not likely that it would ever be caught 
                return null;
            }
        }

        #region ToXML

        /// <summary>
        /// Converts the current object to its XML representation
        /// </summary>
        /// <returns>An XML string of the current object</returns>
        public string ToXml()
        {
            // A StringWriter instance is used to write the XML to 
            // a string.             

            StringWriter stringWriter = new StringWriter(new StringBuilder());
            string xml = "";

            try
            {
                // XmlSerializer needs a public parameterless constructor on the runtime type, so
                // every subclass must keep one.
                XmlSerializer serializer =
                    new XmlSerializer(this.GetType());

                serializer.Serialize(stringWriter, this);

                // StringWriter's encoding is UTF-16, so the XML declaration says utf-16; it is
                // relabelled utf-8 here.
                xml = stringWriter.ToString().Replace("utf-16", "utf-8").Trim();
            }
            catch (System.Exception)
            {
                // Exceptions reach the caller unchanged; XmlSerializer throws
                // InvalidOperationException for a type it cannot serialize.
                throw;
            }

            return xml;
        }
        #endregion

        /// <summary>
        /// Fills only church and created/last-updated columns; deleted fields, flags and state keep
        /// their defaults. The reader must expose all five columns, or the name indexer throws.
        /// </summary>
        protected static void PopulateFTEntity(IDataReader dr, FTEntity entityToPopulate)
        {
            // ChurchID added 2021-03-08
            entityToPopulate.ChurchID = ConvertUtil.ConvertToInt32(dr["CHURCH_ID"]);
            entityToPopulate.CreatedDate = ConvertUtil.ConvertToDateTime(dr["CREATED_DATE"]);
            // Setting it here means the principal fallback in the getter applies only when the
            // converted value is the null marker.
            entityToPopulate.CreatedByUserID = ConvertUtil.ConvertToInt32(dr["CREATED_BY_USER_ID"]);
            entityToPopulate.LastUpdatedDate = ConvertUtil.ConvertToDateTime(dr["LAST_UPDATED_DATE"]);
            entityToPopulate.LastUpdatedByUserID = ConvertUtil.ConvertToInt32(dr["LAST_UPDATED_BY_USER_ID"]);
        }
        #endregion
    }
}
