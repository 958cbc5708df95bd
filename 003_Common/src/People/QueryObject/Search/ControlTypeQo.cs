/*
 * Serializable control-type criteria with an integer key at Int32.MinValue and a name at null.
 * FieldQO nests one of these. The properties store values without checks.
 */
using System;

namespace CymeZa.Common.People.QueryObject.Search
{
    [Serializable()]
    public class ControlTypeQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        int _controlTypeID= System.Int32.MinValue;
        string _controlTypeName = null;

        public ControlTypeQO() {}

        public int ControlTypeID
        {
            get{ return _controlTypeID; }
            set{ _controlTypeID = value; }
        }

        public string ControlTypeName
        {
            get{ return _controlTypeName; }
            set{ _controlTypeName = value; }
        }
    }
}
