/*
 * Typed list of SearchGroup on FTCollection. The object Add casts to reach the typed overload,
 * which calls base.Add, and returns Int32.MinValue for other types.
 */
using System;
using CymeZa.Common.Entity;
using System.Xml.Serialization;

namespace CymeZa.Common.People.Entity.Search
{
  [Serializable()]
  [XmlInclude(typeof(SearchGroup))]
  public class SearchGroupCollection : FTCollection
  {
    public SearchGroupCollection() {}

    public override int Add(object obj)
    {
      if (obj is SearchGroup)
      {
        return Add((SearchGroup)obj);
      }
      else
        return Int32.MinValue;
    }

    public int Add(SearchGroup searchGroup)
    {
      return base.Add(searchGroup);
    }
  }
}
