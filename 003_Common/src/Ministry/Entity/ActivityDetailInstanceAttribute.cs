/*
 * A per-instance answer to an activity detail attribute, holding one field for each answer type
 * (text, integer, date, currency, yes/no) plus an attribute value and audit data. Each answer
 * field starts at its own null value (null, Int32.MinValue, NullUtil values or TriBool.Null), so a
 * reader can tell which types were set. ActivityDetailInstanceAttributeCollection stores these
 * answers with a lookup by instance ID and a typed indexer.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Enum;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class ActivityDetailInstanceAttribute : FTEntity
    {
        #region Member Variables
        /// <summary>
        /// The instance ID plus ActivityDetailAttributeID identify which attribute of which
        /// instance this answer belongs to.
        /// </summary>
        private int _activityDetailInstanceID = Int32.MinValue;
        private int _activityDetailAttributeID = Int32.MinValue;
        /// <summary>
        /// Nothing here forces only one answer field to be filled; a caller relying on one type
        /// must read the field that matches the attribute's question.
        /// </summary>
        private String _textAnswer = null;
        private Int32 _integerAnswer = Int32.MinValue;
        private DateTime _dateAnswer = NullUtil.DateTimeNull;
        private Decimal _currencyAnswer = NullUtil.DecimalNull;
        /// <summary>
        /// TriBool adds a third null state, so an unanswered yes/no question is not confused with
        /// false.
        /// </summary>
        private TriBool _booleanAnswer = TriBool.Null;
        private Int32 _attributeValue = Int32.MinValue;

        private DateTime _createdDate = DateTime.MinValue;
        private String _createdByLogin = String.Empty;
        private Int32 _createdByUserId = Int32.MinValue;
        private DateTime _lastUpdatedDate = DateTime.MinValue;
        private String _lastUpdatedByLogin = String.Empty;
        private Int32 _lastUpdatedByUserId = Int32.MinValue;
        private bool _isDeleted = false;
        #endregion

        #region ActivityDetailInstanceAttribute - Constructor
        public ActivityDetailInstanceAttribute()
        {
        }
        #endregion

        #region Public Properties
        public int ActivityDetailInstanceID
        {
            get { return _activityDetailInstanceID; }
            set { _activityDetailInstanceID = value; }
        }

        public int ActivityDetailAttributeID
        {
            get { return _activityDetailAttributeID; }
            set { _activityDetailAttributeID = value; }
        }

        public string TextAnswer
        {
            get { return _textAnswer; }
            set { _textAnswer = value; }
        }

        public int IntegerAnswer
        {
            get { return _integerAnswer; }
            set { _integerAnswer = value; }
        }

        public DateTime DateAnswer
        {
            get { return _dateAnswer; }
            set { _dateAnswer = value; }
        }

        public decimal CurrencyAnswer
        {
            get { return _currencyAnswer; }
            set { _currencyAnswer = value; }
        }

        public TriBool BooleanAnswer
        {
            get { return _booleanAnswer; }
            set { _booleanAnswer = value; }
        }

        public int AttributeValue
        {
            get { return _attributeValue; }
            set { _attributeValue = value; }
        }

        public string CreatedByLogin
        {
            get { return _createdByLogin; }
            set { _createdByLogin = value; }
        }

        /// <summary>
        /// CreateByUserId backs _createdByUserId; note the spelling differs from the field name.
        /// </summary>
        public int CreateByUserId
        {
            get { return _createdByUserId; }
            set { _createdByUserId = value; }
        }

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
    }

    [Serializable]
    [XmlInclude(typeof(ActivityDetailInstanceAttribute))]
    public class ActivityDetailInstanceAttributeCollection : FTCollection
    {
        #region ActivityDetailInstanceAttributeCollection - Constructor
        public ActivityDetailInstanceAttributeCollection()
        {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Any other type is rejected and Int32.MinValue is returned in place of an index.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is ActivityDetailInstanceAttribute)
            {
                return Add((ActivityDetailInstanceAttribute)obj);
            }

            return Int32.MinValue;
        }

        public int Add(ActivityDetailInstanceAttribute activityDetailInstanceAttribute)
        {
            return base.Add(activityDetailInstanceAttribute);
        }

        /// <summary>
        /// Matches on ActivityDetailInstanceID, not on an answer's own key. If the list holds
        /// several answers for one instance, only the first is returned; it returns null when none
        /// match.
        /// </summary>
        public ActivityDetailInstanceAttribute FindByID(int ID)
        {
            ActivityDetailInstanceAttribute activityDetailInstanceAttributeFound = null;

            foreach (ActivityDetailInstanceAttribute p in this.Items)
            {
                if (p.ActivityDetailInstanceID == ID)
                {
                    activityDetailInstanceAttributeFound = p;
                    break;
                }
            }

            return activityDetailInstanceAttributeFound;
        }
        #endregion

        #region GenericCollectionBase_Impl
        #region Indexer - Override
        /// <summary>
        /// Typed indexer hiding the base one; the cast in the getter throws InvalidCastException if
        /// a different type was placed through the base collection.
        /// </summary>
        public new ActivityDetailInstanceAttribute this[int index]
        {
            get { return (ActivityDetailInstanceAttribute)base[index]; }
            set { base[index] = value; }
        }
        #endregion
        #endregion
    }

}
