/*
 * Holds one scheduled time of an activity, plus a collection that stores such schedules and looks
 * them up. A schedule is filled either through its setters or by the reader constructor, which
 * copies the current row of an IDataReader through PopulateObjectFromDataReader. Ids start at
 * int.MinValue and dates at NullUtil.DateTimeNull, so a field that no setter or column touched can
 * be told apart from real data.
 */
using CymeZa.Common.Util;
using CymeZa.Common.Entity;
using System.Xml.Serialization;
using System;
using System.Data;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class ActivitySchedule : FTEntity
    {
        //==========================
        // PRIVATE PROPERTIES
        //==========================
        private int _activityTimeID = int.MinValue;
        private int _activityID = int.MinValue;

        private string _activityName = null;
        private string _activityTimeName = null;

        /// <summary>
        /// Start and end begin as the NullUtil null date, and the end keeps that value when the
        /// row's end column is DBNull.
        /// </summary>
        private DateTime _activityStartTime = NullUtil.DateTimeNull;
        private DateTime _activityEndTime = NullUtil.DateTimeNull;

        //this is used specifically for returning collections of activity time as you pass it activity id
        private ActivityInstanceCollection _activityInstances = null;


        //==========================
        // PUBLIC PROPERTIES
        //==========================
        public ActivitySchedule()
        {
            
        }

        /// <summary>
        /// The reader must already be positioned on a row, because every column is read from its
        /// current row.
        /// </summary>
        public ActivitySchedule(IDataReader dr)
        {
            PopulateObjectFromDataReader(dr);
        }

        public int ActivityTimeID
        {
            get { return _activityTimeID; }
            set { _activityTimeID = value; }

        }

        public int ActivityID
        {
            get { return _activityID; }
            set { _activityID = value; }
        }

        public string ActivityName
        {
            get { return _activityName; }
            set { _activityName = value; }
        }

        public string ActivityTimeName
        {
            get { return _activityTimeName; }
            set { _activityTimeName = value; }
        }

        public DateTime ActivityStartTime
        {
            get { return _activityStartTime; }
            set { _activityStartTime = value; }
        }

        public DateTime ActivityEndTime
        {
            get { return _activityEndTime; }
            set { _activityEndTime = value; }
        }

        
        /// <summary>
        /// PopulateObjectFromDataReader does not fill this, so it stays null until a caller assigns
        /// a collection.
        /// </summary>
        public ActivityInstanceCollection ActivityInstances
        {
            get { return _activityInstances; }
            set { _activityInstances = value; }
        }

        //===============================
        // PUBLIC METHODS
        //===============================

        // POPULATES CURRENT OBJECT WITH SPECIFIED DATAROW
        // dr: THE DATA ROW CONTAINING DATA ABOUT THE ITEM WE WANT TO POPULATE THE CURRENT OBJECT WITH
        public ActivitySchedule PopulateObjectFromDataReader(IDataReader dr)
        {
            
            // These four columns are read with no DBNull check, and a null in any of them makes
            // Convert throw InvalidCastException. The query must therefore always return values
            // for them. ChurchID goes to the base entity.
            ActivityTimeID = Convert.ToInt32(dr["ACTIVITY_TIME_ID"]);
            this.ChurchID =  Convert.ToInt32(dr["CHURCH_ID"]);
            ActivityID = Convert.ToInt32(dr["ACTIVITY_ID"]);
            ActivityStartTime = Convert.ToDateTime(dr["ACTIVITY_START_TIME"]);
            
           
            // The three columns below are copied only when they are not DBNull. Otherwise the
            // field keeps its current value, which on a fresh object is null or the null date.
            if (!Convert.IsDBNull(dr["ACTIVITY_TIME_NAME"]))
            {
                ActivityTimeName = dr["ACTIVITY_TIME_NAME"].ToString();

            }

            if (!Convert.IsDBNull(dr["ACTIVITY_NAME"]))
            {
                ActivityName = dr["ACTIVITY_NAME"].ToString();

            }

            if (!Convert.IsDBNull(dr["ACTIVITY_END_TIME"]))
            {
                ActivityEndTime = Convert.ToDateTime(dr["ACTIVITY_END_TIME"]);

            }

            // Returning the same instance lets a caller create and fill a schedule in one
            // expression.
            return this;

           
            
        }
    }

    [Serializable]
    [XmlInclude(typeof(ActivitySchedule))]
    public class ActivityScheduleCollection : FTCollection
    {
        public ActivityScheduleCollection() {;}

        /// <summary>
        /// Only ActivitySchedule objects reach the base. Any other object, including null, is not
        /// stored, and int.MinValue is returned.
        /// </summary>
        public override int Add(Object obj)
        {
            if (obj is ActivitySchedule)
            {
                return Add((ActivitySchedule)obj);
            }
            else return int.MinValue;
        }

        public int Add(ActivitySchedule activitySchedule)
        {
            return base.Add(activitySchedule);
        }

        //finds a specific activity schedule by their activity schedule ID
        public ActivitySchedule FindByID(int ID)
        {
            ActivitySchedule activitySchedule = null;
            // This matches on ActivityTimeID, not ActivityID. When several schedules share a time,
            // the first in Items order wins, and null is returned when none match.
            foreach (ActivitySchedule c in Items)
            {
                if (c.ActivityTimeID == ID)
                {
                    activitySchedule = c;
                    break;
                }
            }

            return activitySchedule;
        }
    }


}
