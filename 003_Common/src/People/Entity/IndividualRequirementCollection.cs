#region

using System;
using System.Collections;

#endregion

namespace CymeZa.Common.People.Entity
{
  /// <summary>
  /// Represents a collection of IndividualRequirement Objects
  /// </summary>
  [Serializable]
  [System.Xml.Serialization.XmlInclude(typeof(IndividualRequirement))]
  public class IndividualRequirementCollection : FTCollection
  {
    #region Constructor
    /// <summary>
    /// Constructor for the IndividualRequirementCollection class
    /// </summary>
    public IndividualRequirementCollection()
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
      // Only IndividualRequirement instances are stored. Null or another type yields
      // Int32.MinValue and nothing is added.
      if (obj is IndividualRequirement)
      {
        return Add((IndividualRequirement)obj);
      }
      else
      {
        return Int32.MinValue;
      }
    }
    /// <summary>
    /// Adds an object to the specified collection.
    /// </summary>
    /// <param name="individualRequirement">A IndividualRequirement object</param>
    /// <returns>Integer value containing the index of the added object.</returns>
    public int Add(IndividualRequirement individualRequirement)
    {
      return base.Add(individualRequirement);
    }
    #endregion
    #region Method: Find...()
    /// <summary>
    /// Finds the specified individualRequirement
    /// </summary>
    /// <param name="ID">The individualRequirement's id</param>
    /// <returns>The individualRequirement.</returns>
    public IndividualRequirement FindByID(int ID)
    {
      IndividualRequirement individualRequirement = null;
      // The first requirement with a matching IndividualRequirementID wins. Null is returned when
      // there is no match.
      foreach (IndividualRequirement tempIndividualRequirement in this.Items)
      {
        if (tempIndividualRequirement.IndividualRequirementID == ID)
        {
          individualRequirement = tempIndividualRequirement;
          break;
        }
      }
      return individualRequirement;
    }

    /// <summary>
    /// Builds a new collection holding every requirement for the given individual. An empty
    /// collection, never null, is returned when none match.
    /// </summary>
    public IndividualRequirementCollection FindByIndividualID(int individualID)
    {
      IndividualRequirementCollection individualRequirementCollecton = new IndividualRequirementCollection();
      foreach (IndividualRequirement tempIndividualRequirement in this.Items)
      {
        if (tempIndividualRequirement.IndividualID == individualID)
        {
          // Items go in through the typed Add, so the result follows the same type rule as this
          // collection.
          individualRequirementCollecton.Add(tempIndividualRequirement);
        }
      }
      return individualRequirementCollecton;
    }

    /// <summary>
    /// Finds the specified individualRequirement
    /// </summary>
    /// <param name="requirementID">The requirement's id</param>
    /// <returns>The individualRequirement.</returns>
    public IndividualRequirement FindByRequirementID(int requirementID)
    {
      IndividualRequirement individualRequirement = null;
      // Several entries can share a RequirementID, for example for different individuals. Only the
      // first in list order is returned, or null if none match.
      foreach (IndividualRequirement tempIndividualRequirement in this.Items)
      {
        if (tempIndividualRequirement.RequirementID == requirementID)
        {
          individualRequirement = tempIndividualRequirement;
          break;
        }
      }
      return individualRequirement;
    }

    /// <summary>
    /// Finds the specified individualRequirement
    /// </summary>
    /// <param name="backgroundCheckRequestID">The background check request's id</param>
    /// <returns>The individualRequirement.</returns>
    public IndividualRequirement FindByBackgroundCheckRequestID(int backgroundCheckRequestID)
    {
      IndividualRequirement individualRequirement = null;
      // Only the first entry with this BackgroundCheckRequestID is returned, in list order, or
      // null when there is none.
      foreach (IndividualRequirement tempIndividualRequirement in this.Items)
      {
        if (tempIndividualRequirement.BackgroundCheckRequestID == backgroundCheckRequestID)
        {
          individualRequirement = tempIndividualRequirement;
          break;
        }
      }
      return individualRequirement;
    }

    /// <summary>
    /// Returns each distinct RequirementID once, in first-seen order. For example, entries with IDs
    /// 4, 7, 4 give [4, 7].
    /// </summary>
    public ArrayList GetRequirementIDs()
    {
      ArrayList reqIDs = new ArrayList();
      foreach (IndividualRequirement tempIndividualRequirement in this.Items)
      {
        // The IDs are boxed ints, and ArrayList.Contains compares them by value, so repeated IDs
        // are caught. Each check scans the list, so cost grows with the square of the count.
        if (!reqIDs.Contains(tempIndividualRequirement.RequirementID))
        {
          reqIDs.Add(tempIndividualRequirement.RequirementID);
        }
      }
      return reqIDs;
    }

    #endregion
   
    /// <summary>
    /// Gets the IndividualRequirement at the specified index
    /// </summary>
    public new IndividualRequirement this[int index]
    {
      get { return ((IndividualRequirement)base[index]); }
      set { base[index] = value; }
    }
  }
}
