/*
 * Holds three confirmation-message type entries as shared DataItem instances and exposes them
 * through DataSource. FindByID resolves a number to one of those entries, which only works because
 * DataSource is initialized after the fields it lists.
 */
using System; 


namespace CymeZa.Common.Church.Enum
{
	[Serializable]
	public class IntegrationConfirmationMessageTypeList
	{
        public static readonly Foundation.Common.Entity.DataItem EventRegistration = new Foundation.Common.Entity.DataItem("Event Registration", "1");
		public static readonly Foundation.Common.Entity.DataItem ContributionSuccess = new Foundation.Common.Entity.DataItem("Contribution Success", "2");
		public static readonly Foundation.Common.Entity.DataItem ContributionFailure = new Foundation.Common.Entity.DataItem("Contribution Failure", "3");

        public static readonly Foundation.Common.Entity.DataItem[] DataSource = 
		{
            EventRegistration,
			ContributionSuccess, 
			ContributionFailure
		};
	
		/// <summary>
		/// Walks DataSource in order and breaks on the first entry whose parsed Value equals ID, so
		/// later duplicates are never reached. An ID matching no entry yields default(DataItem).
		/// </summary>
		public static Foundation.Common.Entity.DataItem FindByID(int ID)
		{
            Foundation.Common.Entity.DataItem returnList = default(Foundation.Common.Entity.DataItem);
			foreach(Foundation.Common.Entity.DataItem dataItem in DataSource)
			{
				if (int.Parse(dataItem.Value) == ID)
				{
					returnList = dataItem;
					break;
				}
			}	
			return returnList;
		}
	}
}
