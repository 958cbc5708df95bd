#region

using System;
using System.Collections.Generic;

#endregion

namespace CymeZa.Common.People.Entity
{
  /// <summary>
  /// Represents a collection of Requirement Objects
  /// </summary>
  [Serializable]
  [System.Xml.Serialization.XmlInclude(typeof(Requirement))]
  public class RequirementCollection : FTCollection
  {
    #region Constructor
    /// <summary>
    /// Constructor for the RequirementCollection class
    /// </summary>
    public RequirementCollection()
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
      // Only Requirement instances are added. Null or another type returns Int32.MinValue instead
      // of an index.
      if (obj is Requirement)
      {
        return Add((Requirement)obj);
      }
      else
      {
        return Int32.MinValue;
      }
    }
    /// <summary>
    /// Adds an object to the specified collection.
    /// </summary>
    /// <param name="requirement">A Requirement object</param>
    /// <returns>Integer value containing the index of the added object.</returns>
    public int Add(Requirement requirement)
    {
      return base.Add(requirement);
    }
    #endregion
    #region Method: Find...()
    /// <summary>
    /// Finds the specified Requirement
    /// </summary>
    /// <param name="ID">The Requirement's id</param>
    /// <returns>The Requirement.</returns>
    public Requirement FindByID(int ID)
    {
      Requirement foundRequirement = null;
      // The first Requirement with a matching RequirementID wins. Null is returned when there is
      // no match.
      foreach (Requirement requirement in this.Items)
      {
        if (requirement.RequirementID == ID)
        {
          foundRequirement = requirement;
          break;
        }
      }
      return foundRequirement;
    }

    /// <summary>
    /// Returns a new List, empty rather than null when nothing is flagged, in collection order.
    /// </summary>
    public List<Requirement> FindBackgroundChecks()
    {
      List<Requirement> backgroundChecks = new List<Requirement>();
      foreach (Requirement requirement in this.Items)
      {
        if (requirement.IsBackgroupCheck)
        {
          backgroundChecks.Add(requirement);
        }
      }
      return backgroundChecks;
    }

    /// <summary>
    /// Reference checks are gathered the same way. A requirement that is both kinds of check
    /// appears here and in the background list.
    /// </summary>
    public List<Requirement> FindReferenceChecks()
    {
      var references = new List<Requirement>();
      foreach (Requirement requirement in this.Items)
      {
        if (requirement.IsReferenceCheck)
        {
          references.Add(requirement);
        }
      }
      return references;
    }

    /// <summary>
    /// Gets standard requirements (anything that doesn't have a special requirement)
    /// </summary>
    public List<Requirement> FindStandardRequirements()
    {
      List<Requirement> standardRequirements = new List<Requirement>();
      foreach (Requirement requirement in this.Items)
      {
        // The standard list holds whatever is in neither special list. For example, items flagged
        // background, reference, both and neither give two background, two reference and one
        // standard.
        if (!requirement.IsReferenceCheck && !requirement.IsBackgroupCheck)
        {
          standardRequirements.Add(requirement);
        }
      }
      return standardRequirements;
    }
    #endregion
    
    /// <summary>
    /// Gets the Requirement at the specified index
    /// </summary>
    public new Requirement this[int index]
    {
      get { return ((Requirement)base[index]); }
      set { base[index] = value; }
    }
  }
}
