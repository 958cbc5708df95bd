/*
 * Wraps FTCollection with typed access to ContributionReceipt objects and filters that build new
 * collections. Each Find method walks Items in order and adds matching receipts to a fresh
 * ContributionReceiptCollection. The result therefore shares the same receipt objects, and it is
 * empty rather than null when nothing matches.
 */
using System;
using System.Collections;

namespace CymeZa.Common.Contribution.Entity
{
	[Serializable()]
	public class ContributionReceiptCollection : FTCollection
	{
		public ContributionReceiptCollection()
		{ ; }

		#region Indexer
		/// <summary>
		/// The Add overrides refuse anything that is not a ContributionReceipt, which is what lets
		/// this getter cast the stored element.
		/// </summary>
		public ContributionReceipt this[int index]
		{
			get { return (ContributionReceipt)base[index]; }
			set { base[index] = value; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// An object that is not a ContributionReceipt, null included, is not added, and the call
		/// returns int.MinValue instead of base.Add's result.
		/// </summary>
		public override int Add(object obj)
		{
            if (obj is ContributionReceipt)
				return Add((ContributionReceipt)obj);
			else return int.MinValue;
		}

		public int Add(ContributionReceipt contributionReceipt)
		{
			return base.Add(contributionReceipt);
		}
		#endregion

		#region Navigation
		public ContributionReceiptCollection FindByIndividualID(int individualID)
		{
			ContributionReceiptCollection contributionReceipts = new ContributionReceiptCollection();

			foreach (ContributionReceipt contributionReceipt in Items)
			{
				if (contributionReceipt.IndividualID == individualID)
				{
					contributionReceipts.Add(contributionReceipt);
				}
			}

			return contributionReceipts;
		}

		public ContributionReceiptCollection FindByHouseholdID(int householdID)
		{
			ContributionReceiptCollection contributionReceipts = new ContributionReceiptCollection();

			foreach (ContributionReceipt contributionReceipt in Items)
			{
				if (contributionReceipt.HouseholdID == householdID)
				{
					contributionReceipts.Add(contributionReceipt);
				}
			}

			return contributionReceipts;
		}

		/// <summary>
		/// Casts each receipt's Fund.FundType to int and compares it with fundType, so the caller
		/// passes the numeric value of a FundType.
		/// </summary>
		public ContributionReceiptCollection FindByFundType(int fundType)
		{
			ContributionReceiptCollection contributionReceipts = new ContributionReceiptCollection();

			foreach (ContributionReceipt contributionReceipt in Items)
			{
				if ((int)contributionReceipt.Fund.FundType == fundType)
				{
					contributionReceipts.Add(contributionReceipt);
				}
			}

			return contributionReceipts;
		}
		#endregion

        #region Properties
        /// <summary>
        /// Builds a new ArrayList on every read, holding one boxed int per receipt in Items order.
        /// Duplicates are kept.
        /// </summary>
        public ArrayList ContributionReceiptIDs
        {
            get
            {
                ArrayList contributionReceiptIDs = new ArrayList();
                foreach ( ContributionReceipt contributionReceipt in Items)
                {
                    contributionReceiptIDs.Add(contributionReceipt.ContributionReceiptID);
                }

                return contributionReceiptIDs;
            }
        }
        #endregion
    }
}
