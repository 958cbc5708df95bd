/*
 * Typed FTCollection of Fund objects with a lookup by FundID and filters by active flag, web flag
 * and fund type. Each filter returns a new, possibly empty, FundCollection holding the same Fund
 * objects.
 */
using System;

using CymeZa.Common.Enum;
using CymeZa.Common.Contribution.Entity;
using CymeZa.Common.Contribution.Enum;

namespace CymeZa.Common.Contribution.Entity
{
	[Serializable()]
	public class FundCollection : FTCollection
	{
		public FundCollection()
		{ ; }

		#region Indexer
		public Fund this[int index]
		{
			get { return (Fund)base[index]; }
			set { base[index] = value; }
		}
		#endregion

		#region Methods
		public override int Add(object obj)
		{
            if (obj is Fund)
				return Add((Fund)obj);
			else return int.MinValue;
		}

        public int Add(Fund fund)
		{
			return base.Add(fund);
		}
		#endregion

		#region Navigation
		/// <summary>
		/// Returns the first fund whose FundID matches, or null if none does.
		/// </summary>
		public Fund FindByID(int ID)
		{
			Fund fund = null;

			foreach (Fund a_fund in Items)
			{
				if (a_fund.FundID == ID)
				{
					fund = a_fund;
					break;
				}
			}

			return fund;
		}

		/// <summary>
		/// Exact TriBool match on the inherited IsActive, so TriBool.Null selects only funds whose
		/// IsActive is Null.
		/// </summary>
		public FundCollection FindByIsActive(TriBool isActive)
		{
			FundCollection funds = new FundCollection();

			foreach (Fund fund in Items)
			{
				if (fund.IsActive == isActive)
				{
					funds.Add(fund);
				}
			}

			return funds;
		}

		public FundCollection FindByIsWebActive(bool isWebActive)
		{
			FundCollection funds = new FundCollection();

			foreach (Fund fund in Items)
			{
				if (fund.IsWebActive == isWebActive)
				{
					funds.Add(fund);
				}
			}

			return funds;
		}

        public FundCollection FindByFundType(FundType fundType)
        {
            FundCollection funds = new FundCollection();

            foreach (Fund fund in Items)
            {
                // A fundType whose numeric value is 0 returns every fund. Any other value is
                // matched against FundTypeID, not the FundType property, so a fund whose
                // FundTypeID is still null is left out.
                if ((int)fundType == 0 || (fund.FundTypeID.HasValue && (int)fundType == fund.FundTypeID.Value))
                {
                    funds.Add(fund);
                }
            }

            return funds;
        }
        #endregion
    }
}
