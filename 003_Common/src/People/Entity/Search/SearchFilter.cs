/*
 * One node of a search filter tree. A leaf filter carries a Field with its FieldDetail and a
 * Compare, and a group filter carries a child SearchFilterCollection. Each filter gets a GUID
 * string ID on first read, which SearchFilterCollection.FindByID matches against, and
 * ParentFilterID can hold another filter's ID.
 */
using System;
using CymeZa.Common.Entity;
using CymeZa.Common.People.Enum.Search;
using System.Xml.Serialization;

namespace CymeZa.Common.People.Entity.Search
{
  [Serializable()]
  public class SearchFilter : FTEntity
  {
    private Compare _compare = null;
    private SearchGroup _searchGroup = null;
    private SearchFilterCollection _searchFilters = null;
    private OperatorType _operator = OperatorType.Null;
    private Field _field = null;
    private string _parentFilterID = null;
    private string _searchFilterID = null;

    public SearchFilter() { }

    /// <summary>
    /// Builds a leaf: a new Field and FieldDetail holding only the given IDs. Names, SQL text and
    /// the DataType object stay null until filled elsewhere.
    /// </summary>
    public SearchFilter(int churchID, int searchGroupID, int fieldID, int fieldDetailID, int dataTypeID, Compare compare)
    {
      this._field = new Field();
      this._field.SearchGroupID = searchGroupID;
      this._field.FieldID = fieldID;
      this._field.FieldDetail = new FieldDetail();
			this._field.FieldDetail.DataTypeID = dataTypeID;
			this._field.FieldDetail.FieldDetailID = fieldDetailID;
      this._compare = compare;
      this.ChurchID = churchID;
      this.Operator = OperatorType.Null;
    }

    /// <summary>
    /// Builds a group filter and stores the collection as given, not copied. SearchFilters has no
    /// setter, so this constructor is the only way to attach one.
    /// </summary>
    public SearchFilter(int churchID, SearchFilterCollection searchFilterCollection)
    {
			this.ChurchID = churchID;
      this._searchFilters = searchFilterCollection;
      this.Operator = OperatorType.Null;
    }

    public string SearchFilterID
    {
      get 
			{  
				// The GUID is made on first read and then kept, so two reads of one filter return
				// the same ID while two filters get different IDs.
				if(_searchFilterID == null)
				{
					System.Guid newGuid = System.Guid.NewGuid();
					 _searchFilterID = newGuid.ToString(); 
				}
				return _searchFilterID; 
			}
    }

    public string ParentFilterID
    {
      get { return _parentFilterID; }
      set { _parentFilterID = value; }
    }

    public Field Field
    {
      get { return _field; }
      set { _field = value; }
    }

    public Compare Compare
    {
      get { return _compare; }
      set { _compare = value; }
    }

    public SearchGroup SearchGroup
    {
      get { return _searchGroup; }
      set { _searchGroup = value; }
    }

    public SearchFilterCollection SearchFilters
    {
      get { return _searchFilters; }
    }

    public OperatorType Operator
    {
      get { return _operator; }
      set { _operator = value; }
    }

    public SearchFilter Clone()
    {
      return (SearchFilter)this.CloneEntity();
    }
  }
}
