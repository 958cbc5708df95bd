/*
 * Maps the three batch types, coded "1" to "3", between display text, DataItem entries and the
 * BatchType enum, with one lookup by code text, one by int id and one to the enum.
 */
namespace CymeZa.Common.Contribution.Enum
{

	using Foundation.Common.Entity;

	public static class BatchTypeList
	{
		public static readonly DataItem Standard = new DataItem("Standard", "1");
		public static readonly DataItem CreditCard = new DataItem("Credit Card", "2");
		public static readonly DataItem RemoteDepositCapture = new DataItem("Remote Deposit Capture", "3");


		public static readonly DataItem[] DataSource = new DataItem[] 
		{
			Standard,
			CreditCard,
			RemoteDepositCapture
			};
		
		/// <summary>
		/// Exact string match on the code; "3" gives "Remote Deposit Capture", anything else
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
		/// A miss returns a new DataItem, not null.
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
		public static BatchType GetEnumByID(int id)
		{
			switch (id)
			{
				case 1:
					return BatchType.Standard;
				case 2:
					return BatchType.CreditCard;
				case 3:
					return BatchType.RemoteDepositCapture;
				// Ids outside 1 to 3 return BatchType.Null, which has no entry in DataSource.
				default:
					return BatchType.Null;
			}
		}
	}
}
