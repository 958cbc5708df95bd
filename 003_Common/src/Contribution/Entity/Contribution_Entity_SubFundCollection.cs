/*
 * Holds SubFund items and adds lookups on them: by id, by active state and by web-active flag,
 * plus JSON output and a case-insensitive sort by name. The two filter methods build and return a
 * new collection holding the same SubFund objects, so a change made to an item found there shows
 * in the source collection too.
 */
using System;
using System.Collections;
using CymeZa.Common.Enum;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Contribution.Entity
{
[Serializable()]
public class SubFundCollection : FTCollection, IJson {
	public SubFundCollection () {}

	public override int Add(object obj) {
		if (obj is SubFund) return Add((SubFund)obj);
		else return int.MinValue;
	}

	public int Add(SubFund subFund) {
		return base.Add(subFund);
	}

	public SubFund FindByID(int ID) {
		
		SubFund returnVal = null;

		foreach (SubFund subFund in Items) {
			if (subFund.SubFundID == ID) {
				returnVal = subFund;
				break;
			}
		} // foreach
		return returnVal;
	}
	
	/// <summary>
	/// Compares the IsActive value each SubFund carries from its base type with the given TriBool;
	/// when nothing matches, the result is an empty collection, not null.
	/// </summary>
	public SubFundCollection FindByIsActive(TriBool isActive) {
		SubFundCollection returnVal = new SubFundCollection();

		foreach (SubFund subFund in Items) {
			if (subFund.IsActive == isActive)
			{
				returnVal.Add(subFund);
			}
		} // foreach
		return returnVal;
	}

	public SubFundCollection FindByIsWebActive(bool isWebActive) {
		SubFundCollection returnVal = new SubFundCollection();

		foreach (SubFund subFund in Items) {
			if (subFund.IsWebActive == isWebActive)
			{
				returnVal.Add(subFund);
			}
		} // foreach
		return returnVal;
	}

	public string ToJson() {
		return JsonUtil.ConvertCollectionToJson(this);
	}

	#region Sorters
	/// <summary>
	/// Orders two SubFund items by SubFundName ignoring case, so "apple" comes before "Banana",
	/// then lets FTCollection.EvaluateCompareResult apply the chosen direction. Anything that is
	/// not a SubFund makes the cast throw.
	/// </summary>
	class SubFundNameComparer : IComparer {
		private SortDirection _sort = SortDirection.ASC;

		public SubFundNameComparer(SortDirection sortDirection) {
			_sort = sortDirection;
		    } // Constructor

		public int Compare(object x, object y) {
			//convert to SubFund objects
			SubFund xObj = (SubFund)x;
			SubFund yObj = (SubFund)y;

			//compare
			int retVal = string.Compare(xObj.SubFundName, yObj.SubFundName, true);

			return FTCollection.EvaluateCompareResult(retVal, _sort);
		    } // Compare
	    } // Comparer

	public void SortBySubFundName(SortDirection sortDirection) {
		this.Sort(new SubFundNameComparer(sortDirection));
	} // SortBySubFundName

	#endregion

}
}
