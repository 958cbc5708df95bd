/*
 * Keeps a typed list of ScheduledContributionRejection records on top of FTCollection, with a
 * typed add, a lookup by id and a typed indexer; XmlInclude lets XmlSerializer handle the item
 * type.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity
{
[Serializable()]
[XmlInclude(typeof(ScheduledContributionRejection))]
public class ScheduledContributionRejectionCollection : FTCollection {
	public ScheduledContributionRejectionCollection () {}

	/// <summary>
	/// Anything that is not a ScheduledContributionRejection is not added, and int.MinValue is
	/// returned in place of an index.
	/// </summary>
	public override int Add(object obj) {
		if (obj is ScheduledContributionRejection) return Add((ScheduledContributionRejection)obj);
		else return int.MinValue;
	}

	public int Add(ScheduledContributionRejection scheduledContributionRejection) {
		return base.Add(scheduledContributionRejection);
	}

	/// <summary>
	/// Scans in list order and returns the first item whose id matches, or null when none does.
	/// </summary>
	public ScheduledContributionRejection FindByID(int ID) {
		
		ScheduledContributionRejection returnVal = null;

		foreach (ScheduledContributionRejection scheduledContributionRejection in Items) {
			if (scheduledContributionRejection.ScheduledContributionRejectionID == ID) {
				returnVal = scheduledContributionRejection;
				break;
			}
		} // foreach
		return returnVal;
	}
	
	public ScheduledContributionRejection this[int index] {
		get { return (ScheduledContributionRejection) base[index]; }
		set { base[index] = value; }
	} // this

} // class
}
