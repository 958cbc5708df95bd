/*
 * A persisted record that attaches a question text to an activity detail, with a sort position,
 * audit fields and name fields filled for an admin grid. TableSchema tells the shared persistence
 * layer which table, key and database the record maps to. ActivityDetailAttributeCollection holds
 * these records and can look one up by its own ID or by question text ID, with a typed indexer.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class ActivityDetailAttribute : FTEntity
    {
        #region Member Variables
        private int _activityDetailAttributeID = Int32.MinValue;
        private int _activityID = Int32.MinValue;
        private int _activityDetailID = Int32.MinValue;
        /// <summary>
        /// QuestionTextID and the QuestionText object are stored separately and nothing here keeps
        /// them in step, so assigning one does not update the other.
        /// </summary>
        private int _questionTextId = Int32.MinValue;
        private int _ministryId = Int32.MinValue;
        private int _sort = Int32.MinValue;
        private QuestionText _questionText = null;

        /// <summary>
        /// These names are for display only; they are not part of the table key and start null
        /// until filled.
        /// </summary>
        private string _activityName = null;
        private string _ministryName = null;
        private string _activityDetailName = null;

        private DateTime _createdDate = DateTime.MinValue;
        /// <summary>
        /// Login strings start empty rather than null, while the ID fields start at Int32.MinValue.
        /// </summary>
        private String _createdByLogin = String.Empty;
        private DateTime _lastUpdatedDate = DateTime.MinValue;
        private String _lastUpdatedByLogin = String.Empty;
        private Int32 _lastUpdatedByUserId = Int32.MinValue;
        private bool _isDeleted = false;
        #endregion

        #region ActivityDetailAttribute - Constructor
        public ActivityDetailAttribute()
        {
        }
        #endregion

        #region Public Properties
        public int ActivityDetailAttributeID
        {
            get { return _activityDetailAttributeID; }
            set { _activityDetailAttributeID = value; }
        }

        public int ActivityID
        {
            get { return _activityID; }
            set { _activityID = value; }
        }

        public int ActivityDetailID
        {
            get { return _activityDetailID; }
            set { _activityDetailID = value; }
        }

        public int QuestionTextID
        {
            get { return _questionTextId; }
            set { _questionTextId = value; }
        }

        public QuestionText QuestionText
        {
            get { return _questionText; }
            set { _questionText = value; }
        }

        //fk fields for admin Attributes Grid
        public string ActivityName
        {
            get { return _activityName; }
            set { _activityName = value; }
        }

        public string MinistryName
        {
            get { return _ministryName; }
            set { _ministryName = value; }
        }

        public string ActivityDetailName
        {
            get { return _activityDetailName; }
            set { _activityDetailName = value; }
        }

        public int MinistryID
        {
            get { return _ministryId; }
            set { _ministryId = value; }
        }

        public int Sort
        {
            get { return _sort; }
            set { _sort = value; }
        }

        public string CreatedByLogin
        {
            get { return _createdByLogin; }
            set { _createdByLogin = value; }
        }

        /// <summary>
        /// LastUpdatedLogin and LastUpdatedUserID read and write the _lastUpdatedBy fields despite
        /// the shorter property names.
        /// </summary>
        public string LastUpdatedLogin
        {
            get { return _lastUpdatedByLogin; }
            set { _lastUpdatedByLogin = value; }
        }

        public int LastUpdatedUserID
        {
            get { return _lastUpdatedByUserId; }
            set { _lastUpdatedByUserId = value; }
        }

        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }
        #endregion

        #region TableSchema
        #region Public Properties
        /// <summary>
        /// Each read builds a new schema through GetTableSchema, so changes a caller makes to the
        /// returned object are not kept for the next read.
        /// </summary>
        public override TableSchema TableSchema
        {
            get
            {
                return ActivityDetailAttribute.GetTableSchema();
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The key, table and database names are plain strings that must match the stored table
        /// exactly; the static form lets a caller get the schema without an instance.
        /// </summary>
        public static TableSchema GetTableSchema()
        {
            TableSchema schema = new TableSchema();
            schema.PrimaryKeyColumnNames = new string[] { "ACTIVITY_DETAIL_ATTRIBUTE_ID" };
            schema.TableName = "ACTIVITY_DETAIL_ATTRIBUTE";
            schema.DatabaseName = "ChmActivity";
            return schema;
        }
        #endregion

        #endregion
    }

    [Serializable]
    [XmlInclude(typeof(ActivityDetailAttribute))]
    public class ActivityDetailAttributeCollection : FTCollection
    {
        #region ActivityDetailAttributeCollection - Constructor
        public ActivityDetailAttributeCollection()
        {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Non-matching objects are not stored, and Int32.MinValue is returned in place of an
        /// index.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is ActivityDetailAttribute)
            {
                return Add((ActivityDetailAttribute)obj);
            }

            return Int32.MinValue;
        }

        public int Add(ActivityDetailAttribute activityDetailAttribute)
        {
            return base.Add(activityDetailAttribute);
        }

        /// <summary>
        /// Returns the first entry whose ActivityDetailAttributeID matches, or null when none does.
        /// </summary>
        public ActivityDetailAttribute FindByID(int ID)
        {
            ActivityDetailAttribute activityDetailAttributeFound = null;

            foreach (ActivityDetailAttribute p in this.Items)
            {
                if (p.ActivityDetailAttributeID == ID)
                {
                    activityDetailAttributeFound = p;
                    break;
                }
            }

            return activityDetailAttributeFound;
        }

        /// <summary>
        /// Matches on QuestionTextID. If several attributes use the same question, only the first
        /// by position is returned.
        /// </summary>
        public ActivityDetailAttribute FindByQuestionID(int ID)
        {
            ActivityDetailAttribute activityDetailAttributeFound = null;

            foreach (ActivityDetailAttribute p in this.Items)
            {
                if (p.QuestionTextID == ID)
                {
                    activityDetailAttributeFound = p;
                    break;
                }
            }

            return activityDetailAttributeFound;
        }
        #endregion

        #region GenericCollectionBase_Impl
        #region Indexer - Override
        /// <summary>
        /// Hides the base indexer so callers get the typed item without casting. The getter's cast
        /// throws InvalidCastException if another type was stored through the base collection.
        /// </summary>
        public new ActivityDetailAttribute this[int index]
        {
            get { return (ActivityDetailAttribute)base[index]; }
            set { base[index] = value; }
        }
        #endregion
        #endregion
    }
}
