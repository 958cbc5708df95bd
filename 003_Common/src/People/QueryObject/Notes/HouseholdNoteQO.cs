/*
 * Extends NoteQO with its own household and individual keys and two public fields, ShowAll and
 * ShowMe.
 */
using System;

namespace CymeZa.Common.People.QueryObject.Notes
{
    [System.Serializable]
    public class HouseholdNoteQO : NoteQO
    {
        int _householdID = System.Int32.MinValue;
        int _individualID = System.Int32.MinValue;

        public bool ShowAll = false;
        public Show ShowMe = Show.All;

        public HouseholdNoteQO() {}

        /// <summary>
        /// These properties hide NoteQO's HouseholdID and IndividualID. A reference typed as NoteQO
        /// reads and writes the base copies, not these.
        /// </summary>
        public int HouseholdID
        {
            get{ return _householdID; }
            set{ _householdID = value; }
        }

        public int IndividualID
        {
            get{ return _individualID; }
            set{ _individualID = value; }
        }
    }
}
