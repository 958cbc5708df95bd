/*
 * Defines three contact-item status entries as shared DataItem instances and gathers them in
 * DataSource. FindByID maps a number back to one of those entries by parsing each entry's Value.
 */
using System; 


namespace CymeZa.Common.Church.Enum
{
	[Serializable]
	public class ContactItemStatusList
	{
		public static  readonly Foundation.Common.Entity.DataItem Open = new Foundation.Common.Entity.DataItem("Open", "1");
		public static  readonly Foundation.Common.Entity.DataItem InProgress = new Foundation.Common.Entity.DataItem("In Progress", "2");
		public static  readonly Foundation.Common.Entity.DataItem Closed = new Foundation.Common.Entity.DataItem("Closed", "3");

		public static  readonly Foundation.Common.Entity.DataItem[] DataSource = 
		{
			Open,
			InProgress,
			Closed
		};
	
		/// <summary>
		/// Scans DataSource in order and stops at the first entry whose Value parses to ID. When
		/// nothing matches, the result is default(DataItem). int.Parse would throw if a Value were
		/// not numeric.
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
