/*
 * Maps account types between display text, string codes and the AccountType enum. Six DataItem
 * entries pair a label with a code; DataSource lists them for binding and for the two lookup
 * methods, while GetEnumByID uses its own switch on the same codes, so a new type must be added in
 * both places.
 */
namespace CymeZa.Common.Contribution.Enum
{

	using Foundation.Common.Entity;

	public static class AccountTypeList
	{
		public static readonly DataItem Checking = new DataItem("Checking", "1");
		public static readonly DataItem Cash = new DataItem("Cash", "2");
		public static readonly DataItem ACH = new DataItem("ACH", "13");
		public static readonly DataItem CreditCard = new DataItem("CreditCard", "14");
		public static readonly DataItem Online = new DataItem("Online", "15");
		public static readonly DataItem Voucher = new DataItem("Voucher", "16");

		public static readonly DataItem[] DataSource = new DataItem[] 
		{
			Checking, 
			Cash,
			ACH,
			CreditCard,
			Online,
			Voucher
		};

		/// <summary>
		/// Compares value with each code using string Equals; "13" gives "ACH", and an unknown code
		/// or null gives string.Empty.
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
		/// itemID is turned into text before comparing, so 14 finds CreditCard; a miss returns a
		/// new DataItem, not null.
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
		public static AccountType GetEnumByID(int id)
		{
			switch (id)
			{
				case 1:
					return AccountType.Checking;
				case 2:
					return AccountType.Cash;
				case 13:
					return AccountType.ACH;
				case 14:
					return AccountType.CreditCard;
				case 15:
					return AccountType.Online;
				case 16:
					return AccountType.Voucher;
				// Any other id, such as 3 or 0, falls back to Checking, the same result as 1.
				default:
					return AccountType.Checking;
			}
		}
	}
}
