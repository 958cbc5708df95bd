/*
 * Holds one activity's check-in, age-range, preference and web settings and fills them from a
 * database row. ActivityCollection is its list type and ActivityComparator sorts by name. A
 * constructor given a reader calls PopulateObjectFromDataReader, and the PopulateMode decides what
 * it reads: only the ID and name, the full row, or the full row plus ministry and theme names. Int
 * fields start at Int32.MinValue and nullable columns leave them there when DBNull, so callers
 * must test for that value rather than zero. The related collections are never loaded here and
 * stay null until a caller assigns them.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.People.Entity;
using System.Data;
using System.Collections.Generic;

namespace CymeZa.Common.Ministry.Entity
{
    [System.SerializableAttribute()]
    public class Activity : FTEntity
    {
        private string _activityName;
        private bool _hasCheckin;
        private bool _hasNametag;
        private bool _hasReceipt;
        private double _fixedTimes;
        private bool _confidential;
        private bool _trackAttendanceByIndividual;
        private bool _detailByActivityTime;
        private bool _individualPrefsOverrideClosedRoom;
        private bool _webEnabled;

        /// <summary>
        /// Int32.MinValue is the not-set value for every int field below, and it survives
        /// population when the matching nullable column is DBNull.
        /// </summary>
        private int _ministryID = Int32.MinValue;
        private string _fkMinistryName = null;
        private int _activityID = Int32.MinValue;
        private int _checkinMinutesBefore = Int32.MinValue;
        private int _startAge = Int32.MinValue;
        private int _endAge = Int32.MinValue;
        private int _extendStartAge = Int32.MinValue;
        private int _extendEndAge = Int32.MinValue;
        private int _checkinCode = Int32.MinValue;
        private int _requiresRegistration = Int32.MinValue;
        private int _individualPrefBy = Int32.MinValue;
        private int _staffingPrefBy = Int32.MinValue;
        private int _autoPrefOption = Int32.MinValue;
        private int _contactItemID = Int32.MinValue;

        /// <summary>
        /// Nothing in this class fills these collections, so code reading ActivitySchedules,
        /// ActivityInstances and the rest must handle null unless a caller has assigned them.
        /// </summary>
        private ActivityScheduleCollection _activitySchedules = null;
        private ActivityInstanceCollection _activityInstances = null;
        private BreakoutGroupCollection _breakoutGroups = null;
        private RoomLocationClassCollection _roomLocationClasses = null;
        private ActivityRequirementCollection _activityRequirements = null;
        private LookupValueCollection _activityGroups = null;
        private ActivityTypeCollection _activityTypes = null;

        private int _themeID = Int32.MinValue;
        private string _fkThemeName = null;

        #region Constructors
        public Activity()
        {
        }

        /// <summary>
        /// Reads the full row without the ministry and theme name columns, the same as passing
        /// PopulateMode.NormalOnly.
        /// </summary>
        public Activity(IDataReader dr)
        {
            PopulateObjectFromDataReader(dr, PopulateMode.NormalOnly);
        }

        public Activity(IDataReader dr, PopulateMode mode)
        {
            PopulateObjectFromDataReader(dr, mode);
        }
        #endregion

        #region Public Properties
        public int MinistryID
        {
            get { return _ministryID; }
            set { _ministryID = value; }
        }

        public string FKMinistryName
        {
            get { return _fkMinistryName; }
            set { _fkMinistryName = value; }
        }

        public int ActivityID
        {
            get { return _activityID; }
            // The ID is mirrored into DropDownValue as text, for example 42 becomes "42", so a
            // list bound to the inherited drop-down members stays in step; writing the field
            // directly would skip this.
            set
            {
                _activityID = value;
                this.DropDownValue = value.ToString();
            }
        }

        public string ActivityName
        {
            get { return _activityName; }
            // The name is mirrored into DropDownName for the same reason, so display text follows
            // every rename made through this property.
            set
            {
                _activityName = value;
                this.DropDownName = value;
            }
        }

        public bool HasCheckin
        {
            get { return _hasCheckin; }
            set { _hasCheckin = value; }
        }

        public int CheckinMinutesBefore
        {
            get { return _checkinMinutesBefore; }
            set { _checkinMinutesBefore = value; }
        }

        public bool HasNametag
        {
            get { return _hasNametag; }
            set { _hasNametag = value; }
        }

        public bool HasReceipt
        {
            get { return _hasReceipt; }
            set { _hasReceipt = value; }
        }

        public int StartAge
        {
            get { return _startAge; }
            set { _startAge = value; }
        }

        public int EndAge
        {
            get { return _endAge; }
            set { _endAge = value; }
        }

        public int ExtendStartAge
        {
            get { return _extendStartAge; }
            set { _extendStartAge = value; }
        }

        public int ExtendEndAge
        {
            get { return _extendEndAge; }
            set { _extendEndAge = value; }
        }

        public int CheckinCode
        {
            get { return _checkinCode; }
            set { _checkinCode = value; }
        }

        public double FixedTimes
        {
            get { return _fixedTimes; }
            set { _fixedTimes = value; }
        }

        public bool Confidential
        {
            get { return _confidential; }
            set { _confidential = value; }
        }

        public int RequiresRegistration
        {
            get { return _requiresRegistration; }
            set { _requiresRegistration = value; }
        }

        public bool TrackAttendanceByIndividual
        {
            get { return _trackAttendanceByIndividual; }
            set { _trackAttendanceByIndividual = value; }
        }

        public int IndividualPrefBy
        {
            get { return _individualPrefBy; }
            set { _individualPrefBy = value; }
        }

        public int StaffingPrefBy
        {
            get { return _staffingPrefBy; }
            set { _staffingPrefBy = value; }
        }

        public bool DetailByActivityTime
        {
            get { return _detailByActivityTime; }
            set { _detailByActivityTime = value; }
        }

        public bool IndividualPrefsOverrideClosedRoom
        {
            get { return _individualPrefsOverrideClosedRoom; }
            set { _individualPrefsOverrideClosedRoom = value; }
        }

        public int AutoPrefOption
        {
            get { return _autoPrefOption; }
            set { _autoPrefOption = value; }
        }

        public int ContactItemID
        {
            get { return _contactItemID; }
            set { _contactItemID = value; }
        }

        public bool WebEnabled
        {
            get { return _webEnabled; }
            set { _webEnabled = value; }
        }

        public int ThemeID
        {
            get { return _themeID; }
            set { _themeID = value; }
        }

        public string FKThemeName
        {
            get { return _fkThemeName; }
            set { _fkThemeName = value; }
        }

        public LookupValueCollection ActivityGroups
        {
            get { return _activityGroups; }
            set { _activityGroups = value; }
        }
        #endregion

        #region Related Object Accessors

        public ActivityScheduleCollection ActivitySchedules
        {
            get { return _activitySchedules; }
            set { _activitySchedules = value; }
        }

        public ActivityInstanceCollection ActivityInstances
        {
            get { return _activityInstances; }
            set { _activityInstances = value; }
        }

        public BreakoutGroupCollection BreakoutGroups
        {
            get { return _breakoutGroups; }
            set { _breakoutGroups = value; }
        }

        public RoomLocationClassCollection RoomLocationClasses
        {
            get { return _roomLocationClasses; }
            set { _roomLocationClasses = value; }
        }

        public ActivityRequirementCollection ActivityRequirements
        {
            get { return _activityRequirements; }
            set { _activityRequirements = value; }
        }

        public ActivityTypeCollection ActivityTypes
        {
            get { return _activityTypes; }
            set { _activityTypes = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Any mode other than the two named cases, including an undefined value, falls through to
        /// the NormalOnly path. The method returns this so a caller can construct and populate in
        /// one expression.
        /// </summary>
        public Activity PopulateObjectFromDataReader(IDataReader dr, PopulateMode mode)
        {
            switch (mode)
            {
                // Only ACTIVITY_ID and ACTIVITY_NAME are read, so every other field keeps its
                // initial value; this suits short name/value lists.
                case PopulateMode.NameValueOnly:
                    ActivityID = Convert.ToInt32(dr["ACTIVITY_ID"]);
                    ActivityName = Convert.ToString(dr["ACTIVITY_NAME"]);
                    break;
                // The reader must also supply MINISTRY_NAME and THEME_NAME. Convert.ToString turns
                // a DBNull there into an empty string rather than null.
                case PopulateMode.NormalPlusFKNames:
                    PopulateNormalMode(dr);
                    FKMinistryName = Convert.ToString(dr["MINISTRY_NAME"]);
                    FKThemeName = Convert.ToString(dr["THEME_NAME"]);
                    break;
                default:  // PopulateMode.NormalOnly
                    PopulateNormalMode(dr);
                    break;
            }

            return this;
        }

        private void PopulateNormalMode(IDataReader dr)
        {
            ActivityID = Convert.ToInt32(dr["activity_id"]);
            ActivityName = Convert.ToString(dr["activity_name"]);
            HasCheckin = Convert.ToBoolean(dr["has_checkin"]);
            CheckinMinutesBefore = Convert.ToInt32(dr["checkin_minutes_before"]);
            HasNametag = Convert.ToBoolean(dr["has_nametag"]);
            HasReceipt = Convert.ToBoolean(dr["has_receipt"]);
            FixedTimes = Convert.ToDouble(dr["fixed_times"]);
            // Confidential is loaded from the has_security_authorization column, not from a column
            // of its own name.
            Confidential = Convert.ToBoolean(dr["has_security_authorization"]);
            RequiresRegistration = Convert.ToInt32(dr["requires_registration"]);
            IndividualPrefBy = Convert.ToInt32(dr["individual_pref_by"]);
            StaffingPrefBy = Convert.ToInt32(dr["staffing_pref_by"]);
            DetailByActivityTime = Convert.ToBoolean(dr["detail_by_activity_time"]);
            IndividualPrefsOverrideClosedRoom = Convert.ToBoolean(dr["individual_prefs_override_closed_room"]);
            AutoPrefOption = Convert.ToInt32(dr["auto_pref_option"]);
            // ChurchID is an inherited member; it is filled here so the row's church is carried
            // with the entity.
            ChurchID = Convert.ToInt32(dr["church_id"]);

            // Nullable columns are read only when present. For example, a DBNull start_age leaves
            // StartAge at Int32.MinValue on a new object, or at whatever value it already held on
            // a reused one.
            if (!Convert.IsDBNull(dr["start_age"])) StartAge = Convert.ToInt32(dr["start_age"]);
            if (!Convert.IsDBNull(dr["end_age"])) EndAge = Convert.ToInt32(dr["end_age"]);
            if (!Convert.IsDBNull(dr["extend_start_age"])) ExtendStartAge = Convert.ToInt32(dr["extend_start_age"]);
            if (!Convert.IsDBNull(dr["extend_end_age"])) ExtendEndAge = Convert.ToInt32(dr["extend_end_age"]);
            if (!Convert.IsDBNull(dr["checkin_code"])) CheckinCode = Convert.ToInt32(dr["checkin_code"]);
            if (!Convert.IsDBNull(dr["track_attendance_by_individual"])) TrackAttendanceByIndividual = Convert.ToBoolean(dr["track_attendance_by_individual"]);
            if (!Convert.IsDBNull(dr["contact_item_id"])) ContactItemID = Convert.ToInt32(dr["contact_item_id"]);
            if (!Convert.IsDBNull(dr["web_enabled"])) WebEnabled = Convert.ToBoolean(dr["web_enabled"]);
            // is_active is read as a 16-bit number and cast to TriBool, so the stored number must
            // match a TriBool member value.
            if (!Convert.IsDBNull(dr["is_active"])) IsActive = (TriBool)Convert.ToInt16(dr["is_active"]);

            // Ministry and theme IDs are guarded like the other nullable columns, so an activity
            // with no ministry or theme keeps Int32.MinValue.
            if (!Convert.IsDBNull(dr["MINISTRY_ID"])) MinistryID = Convert.ToInt32(dr["MINISTRY_ID"]);
            if (!Convert.IsDBNull(dr["THEME_ID"])) ThemeID = Convert.ToInt32(dr["THEME_ID"]);
        }
        #endregion
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlInclude(typeof(Activity))]
    public class ActivityCollection : FTCollection
    {
        #region Constructors
        public ActivityCollection()
        {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Objects that are not an Activity are not stored; the caller gets Int32.MinValue instead
        /// of an index and must check for it.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is Activity)
            {
                return Add((Activity)obj);
            }

            return Int32.MinValue;
        }

        public int Add(Activity activity)
        {
            return base.Add(activity);
        }

        /// <summary>
        /// A linear scan that returns the first Activity whose ActivityID matches. If IDs repeat,
        /// later ones are unreachable; it returns null when nothing matches or the list is empty.
        /// </summary>
        public Activity FindByID(int ID)
        {
            Activity returnActivity = null;

            foreach (Activity a in this.Items)
            {
                if (a.ActivityID == ID)
                {
                    returnActivity = a;
                    break;
                }
            }

            return returnActivity;
        }
        #endregion
    }

    /// <summary>
    /// Orders activities by name for sorting an ArrayList-style collection.
    /// </summary>
    public class ActivityComparator : System.Collections.IComparer
    {
        public int Compare(object o1, object o2)
        {

            Activity a = o1 as Activity;


            Activity b = o2 as Activity;
            // A non-Activity first argument sorts first and is checked before the second, so two
            // non-Activity values also give -1. When both are activities, the first must have a
            // non-null ActivityName, and the comparison uses the current culture.
            if (a == null)
                return -1;
            if (b == null)
                return 1;

            return a.ActivityName.CompareTo(b.ActivityName);
        }
    }
}
