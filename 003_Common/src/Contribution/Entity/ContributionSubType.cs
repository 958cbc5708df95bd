/*
 * Describes one contribution subtype with plain serializable properties and can render itself as
 * JSON through JsonUtil. ContributionTypeID and ContributionProgramID hold related IDs only; no
 * related objects are kept.
 */
using System;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Contribution.Entity
{
	[Serializable()]
	public class ContributionSubType : FTEntity, IJson
	{
		public ContributionSubType()
		{ ; }

		#region Property
		private int _contributionSubTypeID = int.MinValue;

        /// <summary>
        /// Only ContributionSubTypeID and ContributionSubTypeName carry the JsonProperty attribute;
        /// the other three properties have none.
        /// </summary>
        [JsonProperty()]
		public int ContributionSubTypeID
		{
			get { return _contributionSubTypeID; }
			set { _contributionSubTypeID = value; }
		}

		private int _contributionTypeID = int.MinValue;
		public int ContributionTypeID
		{
			get { return _contributionTypeID; }
			set { _contributionTypeID = value; }
		}

		private string _contributionSubTypeName = null;

        [JsonProperty()]
		public string ContributionSubTypeName
		{
			get { return _contributionSubTypeName; }
			set { _contributionSubTypeName = value; }
		}

		private string _contributionSubTypeDescription = null;
		public string ContributionSubTypeDescription
		{
			get { return _contributionSubTypeDescription; }
			set { _contributionSubTypeDescription = value; }
		}

		private int _contributionProgramID = int.MinValue;
		public int ContributionProgramID
		{
			get { return _contributionProgramID; }
			set { _contributionProgramID = value; }
		}
		#endregion

        #region Json methods
        /// <summary>
        /// Passes this whole object to JsonUtil.ConvertToJson and returns the resulting string
        /// unchanged. The collection class calls ConvertCollectionToJson instead.
        /// </summary>
        public string ToJson()
        {
            return JsonUtil.ConvertToJson(this);
        }
        #endregion
    }
}
