/*
 * Holds ContributionSubType objects in an FTCollection, adding typed indexing, a lookup by ID and
 * JSON output for the whole collection. XmlInclude tells XmlSerializer about the
 * ContributionSubType element type, so members can be written and read as that type.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Contribution.Entity
{
	[Serializable()]
    [XmlInclude(typeof(ContributionSubType))]
    public class ContributionSubTypeCollection : FTCollection, IJson
    {
		public ContributionSubTypeCollection()
		{ ; }

		#region Indexer
		public ContributionSubType this[int index]
		{
			get { return (ContributionSubType)base[index]; }
			set { base[index] = value; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Anything that is not a ContributionSubType, null included, is refused with int.MinValue.
		/// </summary>
		public override int Add(object obj)
		{
            if (obj is ContributionSubType)
				return Add((ContributionSubType)obj);
			else return int.MinValue;
		}

        public int Add(ContributionSubType contributionSubType)
		{
			return base.Add(contributionSubType);
		}
        #endregion

        #region Navigation
        /// <summary>
        /// Scans linearly and stops at the first match, so with duplicate IDs the earliest wins.
        /// Returns null when nothing matches.
        /// </summary>
        public ContributionSubType FindByID(int ID)
		{
            ContributionSubType contributionSubType = null;

            foreach (ContributionSubType a_contributionSubType in Items)
			{
				if (a_contributionSubType.ContributionSubTypeID == ID)
				{
					contributionSubType = a_contributionSubType;
					break;
				}
			}

            return contributionSubType;
		}
        #endregion

        #region Json methods
        public string ToJson()
        {
            return JsonUtil.ConvertCollectionToJson(this);
        }
        #endregion
    }
}
