/*
 * Serializable criteria for field details, the third level of the search chain: SearchGroupQO
 * holds a FieldQO, which holds one of these, which holds a DataTypeQO. The parameterless
 * constructor is private, so outside code must use the constructor that sets the inherited
 * ChurchID and UserID. Integer keys default to Int32.MinValue and strings to null. Of the two
 * plain bool flags, GetFieldDetailItems starts true and GetFieldDetailSqlValues starts false.
 */
using System;

namespace CymeZa.Common.People.QueryObject.Search
{
    [Serializable()]
    public class FieldDetailQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        #region class data
            int _fieldDetailID = System.Int32.MinValue;
            /// <summary>
            /// Starts at Int32.MinValue like FieldDetailID; the class does not check that the two
            /// keys differ.
            /// </summary>
            int _parentFieldDetailID = System.Int32.MinValue;
            int _fieldID = System.Int32.MinValue;
            string _fieldDetailProcedureName = null;
            string _fieldDetailProcedureParamaterValue = null;
            string _fieldDetailProcedureParamaterName = null;
            int _dataTypeID = System.Int32.MinValue;
            string _sqlColumnName = null;
            string _searchSyntax = null;
            DataTypeQO _dataTypeQO = null;
            /// <summary>
            /// Unlike most flags here, this one is already on in a fresh object and must be cleared
            /// explicitly to be off.
            /// </summary>
            bool _getFieldDetailItems = true;
            bool _getFieldDetailSqlValues = false;
        #endregion

        /// <summary>
        /// Private, so only code inside this class can call it. It leaves ChurchID and UserID at
        /// whatever the base class gives them.
        /// </summary>
        FieldDetailQO(){ }

        /// <summary>
        /// Assigns the inherited ChurchID and UserID; every other field keeps its declared default
        /// until set through its property.
        /// </summary>
        public FieldDetailQO( int churchID, int userID )
        {
            ChurchID = churchID;
            UserID = userID;
        }

        public int FieldDetailID
        {
            get{ return _fieldDetailID; }
            set{ _fieldDetailID = value; }
        }

        public int ParentFieldDetailID
        {
            get{ return _parentFieldDetailID; }
            set{ _parentFieldDetailID = value; }
        }

        public int FieldID
        {
            get{ return _fieldID; }
            set{ _fieldID = value; }
        }

        public string FieldDetailProcedureName
        {
            get{ return _fieldDetailProcedureName; }
            set{ _fieldDetailProcedureName = value; }
        }

        public string FieldDetailProcedureParamaterValue
        {
            get{ return _fieldDetailProcedureParamaterValue; }
            set{ _fieldDetailProcedureParamaterValue = value; }
        }

        public string FieldDetailProcedureParamaterName
        {
            get{ return _fieldDetailProcedureParamaterName; }
            set{ _fieldDetailProcedureParamaterName = value; }
        }

        public int DataTypeID
        {
            get{ return _dataTypeID; }
            set{ _dataTypeID = value; }
        }

        public string SqlColumnName
        {
            get{ return _sqlColumnName; }
            set{ _sqlColumnName = value; }
        }

        public string SearchSyntax
        {
            get{ return _searchSyntax; }
            set{ _searchSyntax = value; }
        }

        public DataTypeQO DataTypeQO
        {
            get{ return _dataTypeQO; }
            set{ _dataTypeQO = value; }
        }

        public bool GetFieldDetailItems
        {
            get{ return _getFieldDetailItems; }
            set{ _getFieldDetailItems = value; }
        }

        public bool GetFieldDetailSqlValues
        {
            get{ return _getFieldDetailSqlValues; }
            set{ _getFieldDetailSqlValues = value; }
        }
    }
}
