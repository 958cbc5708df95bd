/*
 * Describes how one search field is queried: the procedure and parameter that supply it, its data
 * type, SQL column, search syntax and the SQL pieces of its search group. Details nest through
 * SubFieldDetail, which Field.ControlCount follows to count levels, and ParentFieldDetailID
 * records the upward link by ID. All members are plain stored values with no checks.
 */
using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.Search
{
  [Serializable()]
  public class FieldDetail : FTEntity
  {
    private int _fieldDetailID = Int32.MinValue;
    /// <summary>
    /// ParentFieldDetailID and SubFieldDetail are set independently; nothing here makes a child's
    /// parent ID match the detail that holds it.
    /// </summary>
    private int _parentFieldDetailID = Int32.MinValue;
    private int _fieldID = Int32.MinValue;
    private string _fieldDetailProcedureName = null;
    private FieldDetail _subFieldDetail = null;
    /// <summary>
    /// Stays null until assigned, unlike MedicalRecord's document list, so callers must check it
    /// before iterating.
    /// </summary>
    private FieldDetailItemCollection _fieldDetailItems = null;
    private string _fieldDetailProcedureParamaterName = null;
    /// <summary>
    /// DataTypeID and DataType are separate, and setting one does not load or update the other.
    /// SearchFilter's constructor sets only the ID.
    /// </summary>
    private int _dataTypeID = Int32.MinValue;
    private string _sqlColumnName = null;
    private string _searchSyntax = null;
		private string _searchGroupSqlName = null;
    private string _searchGroupSqlText = null;
    private string _searchGroupSqlJoinColumn = null;
    private string _searchGroupSqlJoinTypeName = null;
    private DataType _dataType = null;

    public FieldDetail() {}

    public int FieldDetailID
    {
      get { return _fieldDetailID; }
      set { _fieldDetailID = value; } 
    }

    public int ParentFieldDetailID
    {
      get { return _parentFieldDetailID; }
      set { _parentFieldDetailID = value; } 
    }

    public int FieldID
    {
      get { return _fieldID; }
      set { _fieldID = value; } 
    }

    public string FieldDetailProcedureName
    {
      get { return _fieldDetailProcedureName; }
      set { _fieldDetailProcedureName = value; } 
    }

		public string FieldDetailProcedureParamaterName
		{
			get { return _fieldDetailProcedureParamaterName; }
			set { _fieldDetailProcedureParamaterName = value; }
		}

    public FieldDetail SubFieldDetail
    {
      get { return _subFieldDetail; }
      set { _subFieldDetail = value; } 
    }

    public FieldDetailItemCollection FieldDetailItems
    {
      get { return _fieldDetailItems; }
      set { _fieldDetailItems = value; } 
    }

    public int DataTypeID
    {
      get { return _dataTypeID; }
      set { _dataTypeID = value; } 
    }

    public string SqlColumnName
    {
      get { return _sqlColumnName; }
      set { _sqlColumnName = value; } 
    }

    public string SearchSyntax
    {
      get { return _searchSyntax; }
      set { _searchSyntax = value; } 
    }

    public DataType DataType
    {
      get { return _dataType; }
      set { _dataType = value; } 
    }

    public string SearchGroupSqlText
    {
      get { return _searchGroupSqlText; }
      set { _searchGroupSqlText = value; } 
    }

    public string SearchGroupSqlName
    {
      get { return _searchGroupSqlName; }
      set { _searchGroupSqlName = value; } 
    }

    public string SearchGroupSqlJoinColumn
    {
      get { return _searchGroupSqlJoinColumn; }
      set { _searchGroupSqlJoinColumn = value; } 
    }

    public string SearchGroupSqlJoinTypeName
    {
      get { return _searchGroupSqlJoinTypeName; }
      set { _searchGroupSqlJoinTypeName = value; } 
    }

  }
}
