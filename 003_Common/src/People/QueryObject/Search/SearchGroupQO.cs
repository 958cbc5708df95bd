/*
 * Serializable criteria for a search group, the top of the search chain. It holds module and group
 * keys, a name, an SQL table name, SQL text, search syntax and a sort value, and nests a FieldQO
 * for field-level criteria. Integer fields start at Int32.MinValue; strings and the nested FieldQO
 * start at null.
 */
using System;

namespace CymeZa.Common.People.QueryObject.Search
{
    [Serializable()]
    public class SearchGroupQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        #region class data

        int _searchGroupID = System.Int32.MinValue;
        int _moduleID = System.Int32.MinValue;
        string _groupName = null;
        string _sqlTableName = null;
        /// <summary>
        /// SqlTableName, SqlText and SearchSyntax are stored exactly as given, with no parsing in
        /// this class. FieldDetailQO has a separate SearchSyntax of its own.
        /// </summary>
        string _sqlText = null;
        string _searchSyntax = null;
        int _groupSort = System.Int32.MinValue;
        FieldQO _fieldQO = null;

        #endregion

        public SearchGroupQO() { }

        #region public properties

        public int SearchGroupID
        {
            get { return _searchGroupID; }
            set { _searchGroupID = value; }
        }

        public int ModuleID
        {
            get { return _moduleID; }
            set { _moduleID = value; }
        }

        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        public string SqlTableName
        {
            get { return _sqlTableName; }
            set { _sqlTableName = value; }
        }

        public string SqlText
        {
            get { return _sqlText; }
            set { _sqlText = value; }
        }

        public string SearchSyntax
        {
            get { return _searchSyntax; }
            set { _searchSyntax = value; }
        }

        public int GroupSort
        {
            get { return _groupSort; }
            set { _groupSort = value; }
        }

        public FieldQO FieldQO
        {
            get { return _fieldQO; }
            set { _fieldQO = value; }
        }

        #endregion
    }
}
