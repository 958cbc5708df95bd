/*
 * Describes a group of searchable fields: module, display name, sort order, SQL table name and
 * text, search syntax and its FieldCollection. All values are stored as given, with no checks.
 */
using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.Search
{
  [Serializable()]
  public class SearchGroup : FTEntity
  {
    /// <summary>
    /// The IDs and sort order start at Int32.MinValue until set.
    /// </summary>
    private int _searchGroupID = Int32.MinValue;
    private int _moduleID = Int32.MinValue;
    private string _groupName = null;
    private string _sqlTableName = null;
    private string _sqlText = null;
    private string _searchSyntax = null;
    private int _groupSort = Int32.MinValue;
    /// <summary>
    /// Stays null until assigned, so callers must check it before iterating. Each Field's
    /// SearchGroupID is not kept in step with this group's ID.
    /// </summary>
    private FieldCollection _fields = null;

    public SearchGroup() {}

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

    public FieldCollection Fields
    {
      get { return _fields; }
      set { _fields = value; }
    }  

  }
}
