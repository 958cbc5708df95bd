/*
 * Holds filter and sort values for an activity detail: activity and group IDs, a default room or
 * other location, check-in flags, capacity, an age date range and default age, tag and receipt
 * flags, a default individual group, an activity time ID and a pager flag. A nested OrderByColumn
 * class holds the column name for sorting by activity detail name. Starting values are not
 * uniform: most IDs and dates use markers, while two strings and PagerEnabled take language
 * defaults and CheckinEnabled starts true.
 */
#region Namespaces

using System;

using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
    /// <summary>
    /// Defines a RoomLocationClassQO object.
    /// </summary>
    [Serializable]
    public class RoomLocationClassQO : FTQueryObject
    {
        /// <summary>
        /// OrderByColumn
        /// </summary>
        public class OrderByColumn
        {
            /// <summary>
            /// A const string, so it is fixed at compile time. Code in other assemblies that
            /// references it gets the value built in when that code is compiled.
            /// </summary>
            public const string ActivityDetailName = "activity_detail_name";
        }

        public RoomLocationClassQO()
        {
        }

        #region Properties
        
        int _activityDetailID = Int32.MinValue;

        /// <summary>
        /// ActivityDetailID
        /// </summary>
        public int ActivityDetailID
        {
            get { return _activityDetailID; }
            set { _activityDetailID = value; }
        }

        /// <summary>
        /// No initializer, so it starts null, the same as the strings in other query objects that
        /// set null explicitly.
        /// </summary>
        string _activityDetailName;

        /// <summary>
        /// ActivityDetailName
        /// </summary>
        public string ActivityDetailName
        {
            get { return _activityDetailName; }
            set { _activityDetailName = value; }
        }

        int _activityID = Int32.MinValue;

        /// <summary>
        /// ActivityID
        /// </summary>
        public int ActivityID
        {
            get { return _activityID; }
            set { _activityID = value; }
        }

        int _activityGroupID = Int32.MinValue;

        /// <summary>
        /// ActivityGroupID
        /// </summary>
        public int ActivityGroupID
        {
            get { return _activityGroupID; }
            set { _activityGroupID = value; }
        }

        int _defaultRoomID = Int32.MinValue;

        /// <summary>
        /// DefaultRoomID
        /// </summary>
        public int DefaultRoomID
        {
            get { return _defaultRoomID; }
            set { _defaultRoomID = value; }
        }

        /// <summary>
        /// No initializer, so null. It is independent of DefaultRoomID; setting one does not clear
        /// the other.
        /// </summary>
        string _otherLocation;

        /// <summary>
        /// OtherLocation
        /// </summary>
        public string OtherLocation
        {
            get { return _otherLocation; }
            set { _otherLocation = value; }
        }

        /// <summary>
        /// TriBool starting at TriBool.Null, so this flag has a state apart from yes and no. The
        /// same holds for HasNameTag and HasReceipt.
        /// </summary>
        TriBool _checkinAutoOpen = TriBool.Null;

        /// <summary>
        /// CheckinAutoOpen
        /// </summary>
        public TriBool CheckinAutoOpen
        {
            get { return _checkinAutoOpen; }
            set { _checkinAutoOpen = value; }
        }

        /// <summary>
        /// Starts true, unlike the other flags here. A new instance carries true until a caller
        /// sets it false, and as a bool it has no unset state.
        /// </summary>
        bool _checkinEnabled = true;

        /// <summary>
        /// CheckinEnabled
        /// </summary>
        public bool CheckinEnabled
        {
            get { return _checkinEnabled; }
            set { _checkinEnabled = value; }
        }

        /// <summary>
        /// No range check; zero or negative values are stored as given, and Int32.MinValue means
        /// unassigned.
        /// </summary>
        int _defaultCapacity = Int32.MinValue;

        /// <summary>
        /// DefaultCapacity
        /// </summary>
        public int DefaultCapacity
        {
            get { return _defaultCapacity; }
            set { _defaultCapacity = value; }
        }

        /// <summary>
        /// The start and end age dates are independent. Nothing checks that StartAgeDate is before
        /// EndAgeDate, and either may stay at NullUtil.DateTimeNull.
        /// </summary>
        DateTime _startAgeDate = NullUtil.DateTimeNull;

        /// <summary>
        /// StartAgeDate
        /// </summary>
        public DateTime StartAgeDate
        {
            get { return _startAgeDate; }
            set { _startAgeDate = value; }
        }

        DateTime _endAgeDate = NullUtil.DateTimeNull;

        /// <summary>
        /// EndAgeDate
        /// </summary>
        public DateTime EndAgeDate
        {
            get { return _endAgeDate; }
            set { _endAgeDate = value; }
        }

        /// <summary>
        /// A double starting at Double.MinValue (about -1.8e308), the double counterpart of the
        /// Int32.MinValue marker used for the ints.
        /// </summary>
        double _defaultAge = Double.MinValue;

        /// <summary>
        /// DefaultAge
        /// </summary>
        public double DefaultAge
        {
            get { return _defaultAge; }
            set { _defaultAge = value; }
        }

        TriBool _hasNameTag = TriBool.Null;

        /// <summary>
        /// HasNameTag
        /// </summary>
        public TriBool HasNameTag
        {
            get { return _hasNameTag; }
            set { _hasNameTag = value; }
        }

        TriBool _hasReceipt = TriBool.Null;

        /// <summary>
        /// HasReceipt
        /// </summary>
        public TriBool HasReceipt
        {
            get { return _hasReceipt; }
            set { _hasReceipt = value; }
        }

        int _defaultIndividualGroupID = Int32.MinValue;

        /// <summary>
        /// DefaultIndividualGroupID
        /// </summary>
        public int DefaultIndividualGroupID
        {
            get { return _defaultIndividualGroupID; }
            set { _defaultIndividualGroupID = value; }
        }

        int _activityTimeID = Int32.MinValue;

        /// <summary>
        /// ActivityTimeID
        /// </summary>
        public int ActivityTimeID
        {
            get { return _activityTimeID; }
            set { _activityTimeID = value; }
        }

        /// <summary>
        /// No initializer, so it starts false. Being a bool, it cannot show whether it was ever
        /// assigned.
        /// </summary>
        bool _pagerEnabled;

        /// <summary>
        /// PagerEnabled
        /// </summary>
        public bool PagerEnabled
        {
            get { return _pagerEnabled; }
            set { _pagerEnabled = value; }
        }
        
        #endregion
    }
}
