/*
 * Serializable note-type criteria: an integer key defaulting to Int32.MinValue and a name
 * defaulting to null, each exposed by a plain get/set property.
 */
using System;

namespace CymeZa.Common.People.QueryObject.Notes
{
    [System.Serializable]
    public class NoteTypeQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        int _noteTypeID = System.Int32.MinValue;
        string _noteTypeName = null;

        public NoteTypeQO() {}

        public int NoteTypeID
        {
            get{ return _noteTypeID; }
            set{ _noteTypeID = value; }
        }

        public string NoteTypeName
        {
            get{ return _noteTypeName; }
            set{ _noteTypeName = value; }
        }
    }
}
