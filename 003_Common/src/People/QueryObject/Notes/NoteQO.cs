/*
 * Serializable note criteria. Integer keys default to Int32.MinValue, Archived to TriBool.Null,
 * the created-date range bounds to NullUtil.DateTimeNull and the text to null. NoteTypeIDs can
 * hold several note types in an ArrayList. HouseholdNoteQO derives from this class.
 */
using System;
using System.Collections;

using CymeZa.Common.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.QueryObject.Notes
{
    [System.Serializable]
    public class NoteQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        /// <summary>
        /// This is a public field, not a property, and it has no initializer. It therefore starts
        /// at 0 rather than the Int32.MinValue marker the other keys use.
        /// </summary>
        public int NoteInstanceID;

        int _noteID = System.Int32.MinValue;
        int _noteTypeID = System.Int32.MinValue;
        TriBool _archived = TriBool.Null;
        /// <summary>
        /// Start and end are set separately; nothing here checks that the start comes before the
        /// end or that both are set.
        /// </summary>
        DateTime _createdStartDate = NullUtil.DateTimeNull;
        DateTime _createdEndDate = NullUtil.DateTimeNull;
        string _noteText = null;

        int _householdID = System.Int32.MinValue;
        int _individualID = System.Int32.MinValue;

        /// <summary>
        /// Unlike EmailQO.EmailStatusIDs, this list is not created on read, so NoteTypeIDs returns
        /// null until a caller assigns one.
        /// </summary>
        ArrayList _noteTypeIDs = null;

        public NoteQO() {}

        public int NoteID
        {
            get{ return _noteID; }
            set{ _noteID = value; }
        }

        public int NoteTypeID
        {
            get{ return _noteTypeID; }
            set{ _noteTypeID = value; }
        }

        public string NoteText
        {
            get{ return _noteText; }
            set{ _noteText = value; }
        }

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

        public TriBool Archived
        {
            get{ return _archived; }
            set{ _archived = value; }
        }

        public DateTime CreatedStartDate
        {
            get{ return _createdStartDate; }
            set{ _createdStartDate = value; }
        }

        public DateTime CreatedEndDate
        {
            get{ return _createdEndDate; }
            set{ _createdEndDate = value; }
        }

        public ArrayList NoteTypeIDs
        {
            get{ return _noteTypeIDs; }
            set{ _noteTypeIDs = value; }
        }
    }
}
