/*
 * Sorts DataRows by the start time parsed from START_DATE_TIME, then by ACTIVITY_NAME, through the
 * non-generic IComparer. Anything that is not a DataRow sorts before a real row, and x is checked
 * first.
 */
using System;
using System.Collections;
using System.Data;


namespace CymeZa.Application.Windows.CheckIn.Classes
{
    public class ActivityDataRowComparer : IComparer
    {
        public ActivityDataRowComparer()
        {}

        public int Compare(object x, object y)
        {
            DataRow dr = x as DataRow;
            DataRow dr2 = y as DataRow;

            if(dr == null)
                return -1;//x is null, x is less than
            if(dr2 == null)
                return 1;//y is null, x is greater than

            DateTime xTime = DateTime.Parse((string)dr["START_DATE_TIME"]);
            DateTime yTime = DateTime.Parse((string)dr2["START_DATE_TIME"]);
            string xName = (string)dr["ACTIVITY_NAME"];
            string yName = (string)dr2["ACTIVITY_NAME"];

            int i = xTime.CompareTo(yTime);
            // Names decide only when the times are equal, so two rows both at 9:00 order by name.
            return i != 0 ? i : xName.CompareTo(yName);
        }

    }
}
