/*
 * One selectable item for a field detail, held as a name and a string ID. Both start null and are
 * stored as given.
 */
using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.Search
{
  [Serializable()]
  public class FieldDetailItem : FTEntity
  {
    private string _itemName = null;
    private string _itemID = null;

    public FieldDetailItem() {}

    public string ItemName
    {
      get { return _itemName; }
      set { _itemName = value; } 
    }

    public string ItemID
    {
      get { return _itemID; }
      set { _itemID = value; } 
    }
  }
}
