/*
 * Describes one contribution type with an ID, a name and its subtypes. The
 * ContributionSubTypeCollection starts null and is not filled here, so callers must assign it
 * before indexing into it or calling FindByID on it.
 */
using System;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Contribution.Entity
{
	[Serializable()]
	public class ContributionType : FTEntity
	{
		public ContributionType()
		{ ; }

		#region Property
		private int _contributionTypeID = int.MinValue;
		public int ContributionTypeID
		{
			get { return _contributionTypeID; }
			set { _contributionTypeID = value; }
		}

		private string _contributionTypeName = null;
		public string ContributionTypeName
		{
			get { return _contributionTypeName; }
			set { _contributionTypeName = value; }
		}

        private ContributionSubTypeCollection _contributionSubTypes = null;
        public ContributionSubTypeCollection ContributionSubTypes
        {
            get { return _contributionSubTypes; }
            set { _contributionSubTypes = value; }
        }
        #endregion
    }
}
