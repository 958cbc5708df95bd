/*
 * Serializable criteria for a search field, the second level of the search chain under
 * SearchGroupQO. It holds a group key, a control type key, a name and a sort value, which start at
 * Int32.MinValue or null. Nested ControlTypeQO and FieldDetailQO objects stay null until assigned.
 */
using System;

namespace CymeZa.Common.People.QueryObject.Search
{
    [Serializable()]
    public class FieldQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        int _fieldID = System.Int32.MinValue;
        int _searchGroupID = System.Int32.MinValue;
        int _controlTypeID = System.Int32.MinValue;
        string _fieldName = null;
        int _fieldSort = System.Int32.MinValue;
        ControlTypeQO _controlTypeQO = null;
        /// <summary>
        /// FieldDetailQO has no public parameterless constructor, so filling this property requires
        /// a churchID and userID from the caller.
        /// </summary>
        FieldDetailQO _fieldDetailQO = null;

        public FieldQO(){}

        public int FieldID
        {
            get{ return _fieldID; }
            set{ _fieldID = value; }
        }

        public int SearchGroupID
        {
            get{ return _searchGroupID; }
            set{ _searchGroupID = value; }
        }

        public int ControlTypeID
        {
            get{ return _controlTypeID; }
            set{ _controlTypeID = value; }
        }

        public string FieldName
        {
            get{ return _fieldName; }
            set{ _fieldName = value; }
        }

        public int FieldSort
        {
            get{ return _fieldSort; }
            set{ _fieldSort = value; }
        }

        public ControlTypeQO ControlTypeQO
        {
            get{ return _controlTypeQO; }
            set{ _controlTypeQO = value; }
        }

        public FieldDetailQO FieldDetailQO
        {
            get{ return _fieldDetailQO; }
            set{ _fieldDetailQO = value; }
        }
    }
}
