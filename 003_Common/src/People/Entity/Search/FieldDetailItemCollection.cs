/*
 * Typed list of FieldDetailItem on FTCollection, with a guarded object Add and a lookup by the
 * item's string ID.
 */
using System;
using CymeZa.Common.Entity;
using System.Xml.Serialization;

namespace CymeZa.Common.People.Entity.Search
{
  [Serializable()]
  [XmlInclude(typeof(FieldDetailItem))]
  public class FieldDetailItemCollection : FTCollection
  {
    public FieldDetailItemCollection() {}

    public override int Add(object obj)
    {
      if (obj is FieldDetailItem)
      {
        return Add((FieldDetailItem)obj);
      }
      else
        return Int32.MinValue;
    }

    public int Add(FieldDetailItem fieldDetailItem)
    {
      return base.Add(fieldDetailItem);
    }

    /// <summary>
    /// Uses string ==, so matching is ordinal and case-sensitive. A null ID matches the first item
    /// whose ItemID is null, and the method returns null when nothing matches.
    /// </summary>
    public FieldDetailItem FindByID(string ID)
    {
      FieldDetailItem ret = null;

      foreach (FieldDetailItem fieldDetailItem in this.Items)
      {
        if (fieldDetailItem.ItemID == ID)
        {
          ret = fieldDetailItem;
          break;
        }
      }

      return ret;
    }
  }
}
