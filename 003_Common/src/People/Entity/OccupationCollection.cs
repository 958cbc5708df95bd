#region

using System;

#endregion

namespace CymeZa.Common.People.Entity
{
  /// <summary>
  /// Represents a collection of Occupation Objects
  /// </summary>
  [Serializable]
  [System.Xml.Serialization.XmlInclude(typeof(Occupation))]
  public class OccupationCollection : FTCollection
  {
    #region Constructor
    /// <summary>
    /// Constructor for the OccupationCollection class
    /// </summary>
    public OccupationCollection()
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
      // Only Occupation instances are added. Null or another type returns Int32.MinValue and
      // leaves the collection unchanged.
      if (obj is Occupation)
      {
        return Add((Occupation)obj);
      }
      else
      {
        return Int32.MinValue;
      }
    }
    /// <summary>
    /// Adds an object to the specified collection.
    /// </summary>
    /// <param name="occupation">A Occupation object</param>
    /// <returns>Integer value containing the index of the added object.</returns>
    public int Add(Occupation occupation)
    {
      return base.Add(occupation);
    }
    #endregion
    #region Method: Find...()
    /// <summary>
    /// Finds the specified Occupation
    /// </summary>
    /// <param name="ID">The Occupation's id</param>
    /// <returns>The Occupation.</returns>
    public Occupation FindByID(int ID)
    {
      Occupation foundOccupation = null;
      // Linear scan in which the first Occupation with a matching OccupationID wins. Null is
      // returned when the ID is absent or the collection is empty.
      foreach (Occupation tempOccupation in this.Items)
      {
        if (tempOccupation.OccupationID == ID)
        {
          foundOccupation = tempOccupation;
          break;
        }
      }
      return foundOccupation;
    }
    #endregion
  }
}
