#region

using System;

#endregion

namespace CymeZa.Common.People.Entity
{
  /// <summary>
  /// Represents a collection of Prefix Objects
  /// </summary>
  [Serializable]
  public class PrefixCollection : FTCollection
  {
    #region Constructor
    /// <summary>
    /// Constructor for the PrefixCollection class
    /// </summary>
    public PrefixCollection()
    {
    }
    #endregion

    #region Method: Add
    /// <summary>
    /// Adds an object to the specified collection.
    /// </summary>
    /// <param name="obj">A base class object</param>
    /// <returns>Integer value containing the index of the added object.</returns>
    public override int Add(Object obj)
    {
      // Only Prefix instances are stored. Null or another type returns Int32.MinValue instead of
      // an index, and nothing is added.
      if (obj is Prefix)
      {
        return Add((Prefix)obj);
      }
      else
      {
        return Int32.MinValue;
      }
    }
    /// <summary>
    /// Adds an object to the specified collection.
    /// </summary>
    /// <param name="prefix">A Prefix object</param>
    /// <returns>Integer value containing the index of the added object.</returns>
    public int Add(Prefix prefix)
    {
      return base.Add(prefix);
    }
    #endregion
    #region Method: Find...()
    /// <summary>
    /// Finds the specified Prefix
    /// </summary>
    /// <param name="ID">The Prefix's id</param>
    /// <returns>The Prefix.</returns>
    public Prefix FindByID(int ID)
    {
      Prefix prefix = null;
      // The first Prefix with a matching PrefixID is returned. Null is returned when none matches
      // or the collection is empty.
      foreach (Prefix tempPrefix in this.Items)
      {
        if (tempPrefix.PrefixID == ID)
        {
          prefix = tempPrefix;
          break;
        }
      }
      return prefix;
    }
    #endregion
    
    /// <summary>
    /// Gets the Prefix at the specified index
    /// </summary>
    public new Prefix this[int index]
    {
      // The cast relies on the Add overrides having admitted only Prefix objects.
      get { return ((Prefix)base[index]); }
      set { base[index] = value; }
    }
  }
}
