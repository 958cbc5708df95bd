/*
 * Typed list of IndividualMerge on FTCollection. The object Add stores only IndividualMerge items
 * and returns Int32.MinValue for anything else, without storing it.
 */
using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.Merge
{
  [Serializable()]
  public class IndividualMergeCollection : FTCollection
  {
    public IndividualMergeCollection() {}

    public override int Add(object obj)
    {
      if (obj is IndividualMerge)
      {
        return base.Add((IndividualMerge)obj);
      }
      return Int32.MinValue;
    }

    public int Add(IndividualMerge individualMerge)
    {
      return base.Add(individualMerge);
    }
  }
}
