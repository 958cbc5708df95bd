/*
 * Typed list of SearchFilter on FTCollection, with its own GUID ID created on first read, a
 * guarded object Add and a lookup by filter ID.
 */
using CymeZa.Common.Entity;
using System.Xml.Serialization;
using System;

namespace CymeZa.Common.People.Entity.Search
{
  [Serializable()]
  [XmlInclude(typeof(SearchFilter))]
  public class SearchFilterCollection : FTCollection
  {
		private string _searchFilterCollectionID = null;

    public SearchFilterCollection() {}

		public string SearchFilterCollectionID
		{
			get
			{
				// Generated on first read and kept for the life of the instance; there is no
				// setter.
				if (_searchFilterCollectionID == null)
				{
					System.Guid newGuid = System.Guid.NewGuid();
					_searchFilterCollectionID = newGuid.ToString();
				}
				return _searchFilterCollectionID;
			}
		}

    public override int Add(object obj)
    {
      if (obj is SearchFilter)
      {
        return Add((SearchFilter)obj);
      }
      else
        return Int32.MinValue;
    }

    public int Add(SearchFilter searchFilter)
    {
      return base.Add(searchFilter);
    }

    /// <summary>
    /// Reading SearchFilterID gives each scanned filter a GUID if it had none. A null ID therefore
    /// never matches, since every scanned filter then has a non-null ID.
    /// </summary>
    public SearchFilter FindByID(string ID)
    {
      SearchFilter ret = null;

      foreach (SearchFilter searchFilter in this.Items)
      {
        if (searchFilter.SearchFilterID == ID)
        {
          ret = searchFilter;
          break;
        }
      }

      return ret;
    }
  }
}
