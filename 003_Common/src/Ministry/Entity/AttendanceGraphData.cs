/*
 * Carries one attendance row for charting and groups many rows for display. Each
 * AttendanceGraphData is filled from the current row of an IDataReader: every column that is not
 * DBNull is copied, and the rest stay at their defaults. AttendanceGraphDataCollection is a List
 * of these rows and builds two nested groupings, by ministry and then calendar day, or by
 * individual and then calendar day. For the individual grouping, the rows are first ordered with
 * Comparator, which sorts by household member type and then by date of birth, with missing birth
 * dates last.
 */
using CymeZa.Common.Entity;
using CymeZa.Common.People.Enum;
using CymeZa.Common.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;

namespace CymeZa.Common.Ministry.Entity
{

    [Serializable]
    public class AttendanceGraphData : FTEntity
    {
        #region PrivatePropertySection

        /// <summary>
        /// This has no explicit default, so it is false unless the IsParticipant column supplies a
        /// value.
        /// </summary>
        private Boolean _isParticipantAttendance;

        private int _ministryID = int.MinValue;
        private string _ministryName = null;
        private int _individualID = int.MinValue;
        private DateTime _activityDate = NullUtil.DateTimeNull;
        private Int32 _numAttendance = int.MinValue;
        /// <summary>
        /// Defaults to Head, so a row whose member type column is DBNull sorts as a head in
        /// Comparator.
        /// </summary>
        private HouseholdMemberType _householdMemberType = HouseholdMemberType.Head;
        private DateTime _dateOfBirth = NullUtil.DateTimeNull;
        private int _activityID = int.MinValue;
        private string _activityName = null;

        #endregion

        #region ConstructorSection

        /// <summary>
        /// Default constructor that builds an empty instance of an AttendanceGraphData Entity
        /// </summary>
        public AttendanceGraphData()
        {
        }

        /// <summary>
        /// Builds an instance of the entity from the passed in IDatareader instance
        /// </summary>
        /// <param name="dr">IDataReader instance to use to populate the entity</param>
        public AttendanceGraphData(IDataReader dr)
        {
            // The reader must be on a row, and every column named in PopulateObjectFromDataReader
            // must be present in it, even when its value is DBNull.
            PopulateObjectFromDataReader(dr);
        }

        #endregion

        #region PublicPropertySection

        /// <summary>
        /// MinistryID for this instance
        /// </summary>
        public int MinistryID
        {
            get
            {
                return _ministryID;
            }
            set
            {
                _ministryID = value;
            }
        }

        /// <summary>
        /// MinistryName for this instance
        /// </summary>
        public string MinistryName
        {
            get
            {
                return _ministryName;
            }
            set
            {
                _ministryName = value;
            }
        }

        /// <summary>
        /// IndividualID for this instance
        /// </summary>
        public int IndividualID
        {
            get
            {
                return _individualID;
            }
            set
            {
                _individualID = value;
            }
        }

        /// <summary>
        /// ActivityDate for this instance
        /// </summary>
        public DateTime ActivityDate
        {
            get
            {
                return _activityDate;
            }
            set
            {
                _activityDate = value;
            }
        }

        /// <summary>
        /// IsParticipantAttendance for this instance
        /// </summary>
        public Boolean IsParticipantAttendance
        {
            get
            {
                return _isParticipantAttendance;
            }
            set
            {
                _isParticipantAttendance = value;
            }
        }

        /// <summary>
        /// NumAttendance for this instance
        /// </summary>
        public Int32 NumAttendance
        {
            get
            {
                return _numAttendance;
            }
            set
            {
                _numAttendance = value;
            }
        }

        /// <summary>
        /// HouseholdMemberType for this instance
        /// </summary>
        public HouseholdMemberType HouseholdMemberType
        {
            get
            {
                return _householdMemberType;
            }
            set
            {
                _householdMemberType = value;
            }
        }

        /// <summary>
        /// DateofBirth for this instance
        /// </summary>
        public DateTime DateofBirth
        {
            get
            {
                return _dateOfBirth;
            }
            set
            {
                _dateOfBirth = value;
            }
        }

        /// <summary>
        /// ActivityID for this instance
        /// </summary>
        public Int32 ActivityID
        {
            get
            {
                return _activityID;
            }
            set
            {
                _activityID = value;
            }
        }

        /// <summary>
        /// ActivityName for this instance
        /// </summary>
        public string ActivityName
        {
            get
            {
                return _activityName;
            }
            set
            {
                _activityName = value;
            }
        }

        #endregion
        #region PrivateMethodSection

        /// <summary>
        /// Populates the current instance from the Datareader on the passed in IDataReader
        /// </summary>
        /// <param name="dr">IDataReader to use to populate the instance</param>
        /// <returns>A instance of the AttendanceGraphData entity</returns>
        private AttendanceGraphData PopulateObjectFromDataReader(IDataReader dr)
        {
            // Populate the current instance of the AttendanceGraphData entity
            if (!Convert.IsDBNull(dr["ChurchID"]))
            {
                // Every column is checked for DBNull before conversion, so any of them may be null
                // in the query result. A null column leaves its field at the default set in the
                // field declarations.
                base.ChurchID = Convert.ToInt32(dr["ChurchID"]);
            }
            if (!Convert.IsDBNull(dr["MinistryID"]))
            {
                _ministryID = Convert.ToInt32(dr["MinistryID"]);
            }
            if (!Convert.IsDBNull(dr["MinistryName"]))
            {
                _ministryName = Convert.ToString(dr["MinistryName"]);
            }
            if (!Convert.IsDBNull(dr["IndividualID"]))
            {
                _individualID = Convert.ToInt32(dr["IndividualID"]);
            }
            if (!Convert.IsDBNull(dr["ActivityDate"]))
            {
                _activityDate = Convert.ToDateTime(dr["ActivityDate"]);
            }
            if (!Convert.IsDBNull(dr["IsParticipant"]))
            {
                _isParticipantAttendance = Convert.ToBoolean(dr["IsParticipant"]);
            }
            if (!Convert.IsDBNull(dr["NumAttendance"]))
            {
                _numAttendance = Convert.ToInt32(dr["NumAttendance"]);
            }
            if (!Convert.IsDBNull(dr["Date_Of_Birth"]))
            {
                _dateOfBirth = Convert.ToDateTime(dr["Date_Of_Birth"]);
            }
            if (!Convert.IsDBNull(dr["Household_Member_Type_ID"]))
            {
                // The integer is cast straight to the enum. A number with no matching
                // HouseholdMemberType member is kept as that raw value and still compares by its
                // number.
                _householdMemberType = (HouseholdMemberType)Convert.ToInt32(dr["Household_Member_Type_ID"]);
            }
            if (!Convert.IsDBNull(dr["ActivityID"]))
            {
                _activityID = Convert.ToInt32(dr["ActivityID"]);
            }
            if (!Convert.IsDBNull(dr["ActivityName"]))
            {
                _activityName = Convert.ToString(dr["ActivityName"]);
            }
            return this;
        }
        #endregion
    }

    [Serializable]
    [XmlInclude(typeof(AttendanceGraphData))]
    public class AttendanceGraphDataCollection : List<AttendanceGraphData>
    {
        //This method is for returning data grouped by ministry, then by date.
        public Dictionary<string, IEnumerable<IGrouping<DateTime, AttendanceGraphData>>> GroupByMinistry()
        {
            Dictionary<string, IEnumerable<IGrouping<DateTime, AttendanceGraphData>>> dictionary = new Dictionary<string, IEnumerable<IGrouping<DateTime, AttendanceGraphData>>>();
            // The key joins id and name with a semicolon: MinistryID 7 with the name Youth gives
            // "7;Youth", and a null name gives "7;". Rows with the same id but differently spelled
            // names land under separate keys. GroupBy yields each key once, so Add never meets a
            // duplicate key.
            foreach (var group in this.GroupBy(graphData => graphData.MinistryID.ToString() + ";" + graphData.MinistryName))
            {
                // Grouping on ActivityDate.Date drops the time, so rows at 9:00 and at 11:00 on
                // the same day fall in one group. The inner GroupBy is deferred and runs again
                // each time the value is enumerated.
                dictionary.Add(group.Key, group.GroupBy(graphData => graphData.ActivityDate.Date));
            }

            return dictionary;
        }

        //This method is for returning data sorted by individual. 
        public Dictionary<int, IEnumerable<IGrouping<DateTime, AttendanceGraphData>>> GroupByIndividual()
        {
            Dictionary<int, IEnumerable<IGrouping<DateTime, AttendanceGraphData>>> dictionary = new Dictionary<int, IEnumerable<IGrouping<DateTime, AttendanceGraphData>>>();
            // OrderBy is a stable sort and GroupBy keeps source order. Within each individual, the
            // rows therefore stay ordered by member type and birth date, and individuals are
            // grouped in the order their first sorted row appears.
            foreach (var group in this.OrderBy(graphData => graphData, new Comparator()).GroupBy(graphData => graphData.IndividualID))
            {
                dictionary.Add(group.Key, group.GroupBy(graphData => graphData.ActivityDate.Date));
            }

            return dictionary;
        }
    }

    // Sub-sorts the results by household member type, then by date of birth
    internal sealed class Comparator : IComparer<AttendanceGraphData>
    {
        /// <summary>
        /// Member type is compared first, by the enum's underlying number. Birth date decides only
        /// when both rows share a type.
        /// </summary>
        public int Compare(AttendanceGraphData data1, AttendanceGraphData data2)
        {
            if (data1.HouseholdMemberType != data2.HouseholdMemberType)
            {
                return data1.HouseholdMemberType.CompareTo(data2.HouseholdMemberType);
            }

            return this.DateTimeCompare(data1.DateofBirth, data2.DateofBirth);
        }

        /// <summary>
        /// Null dates sort after real ones. With dt1 a real birth date and dt2 null, the third
        /// check returns -1, so dt1 comes first. Two null dates compare as equal (0).
        /// </summary>
        private int DateTimeCompare(DateTime dt1, DateTime dt2)
        {
            if (NullUtil.IsNull(dt1) && NullUtil.IsNull(dt2)) return 0;
            if (NullUtil.IsNull(dt1)) return 1;
            if (NullUtil.IsNull(dt2)) return -1;

            return dt1.CompareTo(dt2);
        }
    }
}
