/*
 * Maps batch status codes "0" through "5" to display text, DataItem entries and the BatchStatus
 * enum. GetDataItemText and GetDataItem search DataSource, whereas GetEnumByID has its own switch,
 * so the two must be kept in step when a status changes.
 */
namespace CymeZa.Common.Contribution.Enum
{

	using Foundation.Common.Entity;


	public static class BatchStatusList
	{
		public static readonly DataItem NotApplicable = new DataItem("Not Applicable", "0");
		public static readonly DataItem DataEntry = new DataItem("Data Entry", "1");
		public static readonly DataItem Authorization = new DataItem("Authorization", "2");
		public static readonly DataItem Settlement = new DataItem("Settlement", "3");
		public static readonly DataItem Pending = new DataItem("Pending", "4");
		public static readonly DataItem Saved = new DataItem("Saved", "5");

		public static readonly DataItem[] DataSource = new DataItem[] 
		{
			NotApplicable,
			DataEntry,
			Authorization,
			Settlement,
			Pending,
			Saved
		};

		/// <summary>
		/// String Equals on each code; "4" gives "Pending", and an unknown code or null gives
		/// string.Empty.
		/// </summary>
		public static string GetDataItemText(string value)
		{
			string text = string.Empty;

            foreach (DataItem item in DataSource)
			{
				if (item.Value.Equals(value))
				{
					text = item.Text;
					break;
				}
			}

			return text;
		}
		/// <summary>
		/// itemID is turned into text for the comparison; a miss returns a new DataItem rather than
		/// null.
		/// </summary>
		public static DataItem GetDataItem(int itemID)
		{
			DataItem dataItem = new DataItem();

			foreach (DataItem item in DataSource)
			{
				if (item.Value == itemID.ToString())
				{
					dataItem = item;
					break;
				}
			}

            return dataItem;

		}
		public static BatchStatus GetEnumByID(int id)
		{
			switch (id)
			{
				case 1:
					return BatchStatus.DataEntry;
				case 2:
					return BatchStatus.Authorization;
				case 3:
					return BatchStatus.Settlement;
				case 4:
					return BatchStatus.Pending;
				case 5:
					return BatchStatus.Saved;
				// Code 0 has no case of its own; it and every unknown id, such as 9 or -1, map to
				// NotApplicable.
				default:
					return BatchStatus.NotApplicable;
			}
		}
	}
}
