/*
 * Serializable data-type criteria with a key at Int32.MinValue, a name at null, and a nested
 * ComparisonQO that stays null until assigned. FieldDetailQO nests one of these, extending the
 * search chain one level deeper.
 */
using System;

namespace CymeZa.Common.People.QueryObject.Search
{
    [Serializable()]
    public class DataTypeQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        int _dataTypeID= System.Int32.MinValue;
        string _dataTypeName = null;
        ComparisonQO _comparisonQO = null;

        public DataTypeQO() {}

        public int DataTypeID
        {
            get{ return _dataTypeID; }
            set{ _dataTypeID = value; }
        }

        public string DataTypeName
        {
            get{ return _dataTypeName; }
            set{ _dataTypeName = value; }
        }

        public ComparisonQO ComparisonQO
        {
            get{ return _comparisonQO; }
            set{ _comparisonQO = value; }
        }
    }
}
