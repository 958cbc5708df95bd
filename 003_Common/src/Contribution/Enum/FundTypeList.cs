/*
 * Maps fund type codes "0" to "2" between display text, DataItem entries and the FundType enum.
 */
namespace CymeZa.Common.Contribution.Enum
{

	using Foundation.Common.Entity;

	public static class FundTypeList
	{
		public static readonly DataItem All = new DataItem("All", "0");
		public static readonly DataItem Contribution = new DataItem("Contribution", "1");
		public static readonly DataItem Receipt = new DataItem("Receipt", "2");

		public static readonly DataItem[] DataSource = new DataItem[] 
		{
			All,
			Contribution,
			Receipt
		};

		/// <summary>
		/// String Equals per code; "2" gives "Receipt", a miss gives string.Empty.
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
		public static FundType GetEnumByID(int id)
		{
			switch (id)
			{
				case 0:
					return FundType.All;
				case 1:
					return FundType.Contribution;
				case 2:
					return FundType.Receipt;
				// Unknown ids map to All, the same as 0, so GetEnumByID(7) and GetEnumByID(0) give
				// the same result.
				default:
					return FundType.All;
			}
		}
	}
}
