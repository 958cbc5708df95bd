/*
 * Typed FTCollection of ContributionType objects with a first-match lookup by ContributionTypeID.
 * XmlInclude lets XmlSerializer handle the ContributionType elements.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity
{
	[Serializable()]
    [XmlInclude(typeof(ContributionType))]
    public class ContributionTypeCollection : FTCollection
    {
		public ContributionTypeCollection()
		{ ; }

		#region Indexer
		public ContributionType this[int index]
		{
			get { return (ContributionType)base[index]; }
			set { base[index] = value; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Values that are not ContributionType objects, null included, are not stored and yield
		/// int.MinValue.
		/// </summary>
		public override int Add(object obj)
		{
            if (obj is ContributionType)
				return Add((ContributionType)obj);
			else return int.MinValue;
		}

        public int Add(ContributionType contributionType)
		{
			return base.Add(contributionType);
		}
        #endregion

        #region Navigation
        /// <summary>
        /// Returns the first ContributionType in Items order whose ID equals ID, or null if there
        /// is none.
        /// </summary>
        public ContributionType FindByID(int ID)
		{
            ContributionType contributionType = null;
			
            foreach (ContributionType a_contributionType in Items)
			{
				if (a_contributionType.ContributionTypeID == ID)
				{
					contributionType = a_contributionType;
					break;
				}
			}
			
            return contributionType;
		}
        #endregion
    }
}
