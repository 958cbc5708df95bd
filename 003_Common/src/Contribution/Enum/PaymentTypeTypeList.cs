/*
 * Lists 22 card and payment brands as DataItem label and code pairs numbered "1" to "22" and looks
 * them up by integer id. GetItemText returns just the label and GetDataItem the whole entry; both
 * search DataSource in order and compare against the id's text form.
 */
namespace CymeZa.Common.Contribution.Enum
{
	using System;

	using Foundation.Common.Entity;

	/// <summary>
	/// Not static, but all members are static; static fields are not part of serialized instance
	/// data, so an instance carries none of these entries.
	/// </summary>
	[Serializable()]
	public class PaymentTypeTypeList
	{
		#region Members

		public static readonly DataItem Visa = new DataItem("Visa", "1");
		public static readonly DataItem Mastercard = new DataItem("Master Card", "2");
		public static readonly DataItem AMEX = new DataItem("American Express", "3");
		public static readonly DataItem Discover = new DataItem("Discover", "4");
		public static readonly DataItem DinersClub = new DataItem("Diners Club", "5");
		public static readonly DataItem CarteBlanche = new DataItem("Carte Blanche", "6");
		public static readonly DataItem JCB = new DataItem("JCB", "7");
		public static readonly DataItem Optima = new DataItem("Optima", "8");
		public static readonly DataItem EnRoute = new DataItem("EnRoute", "9");
		public static readonly DataItem JAL = new DataItem("JAL", "10");
		public static readonly DataItem Switch = new DataItem("Switch", "11");
		public static readonly DataItem BillMeLater = new DataItem("Bill Me Later", "12");
		public static readonly DataItem Solo = new DataItem("Solo", "13");
		public static readonly DataItem VisaElectron = new DataItem("Visa Electron", "14");
		public static readonly DataItem Dankor = new DataItem("Dankor", "15");
		public static readonly DataItem Laser = new DataItem("Laser", "16");
		public static readonly DataItem CarteBleue = new DataItem("Carte Bleue", "17");
		public static readonly DataItem CartaSi = new DataItem("Carta Si", "18");
		public static readonly DataItem eCheck = new DataItem("eCheck", "19");
		public static readonly DataItem Delta = new DataItem("Delta", "20");
		public static readonly DataItem Eurocard = new DataItem("Euro Card", "21");
		public static readonly DataItem Maestro = new DataItem("Maestro", "22");

		/// <summary>
		/// Entries appear in code order 1 to 22, so DataSource[n - 1] holds code n for as long as
		/// that order is kept.
		/// </summary>
		public static readonly DataItem[] DataSource = new DataItem[] 
		{
			Visa,
			Mastercard,
			AMEX,
			Discover,
			DinersClub,
			CarteBlanche,
			JCB,
			Optima,
			EnRoute,
			JAL,
			Switch,
			BillMeLater,
			Solo,
			VisaElectron,
			Dankor,
			Laser,
			CarteBleue,
			CartaSi,
			eCheck,
			Delta,
			Eurocard,
			Maestro
		};

		#endregion


		#region Static methods

		/// <summary>
		/// Returns null, not string.Empty as the other lists' text lookups do, when no code
		/// matches; 3 gives "American Express", while 0 or 23 gives null.
		/// </summary>
		public static string GetItemText(int itemID)
		{
			string text = null;

            foreach (DataItem item in DataSource)
			{
				if (item.Value == itemID.ToString())
				{
					text = item.Text;
					break;
				}
			}

			return text;
		}
		/// <summary>
		/// Same search as GetItemText but returns the DataItem; a miss yields a new DataItem, so a
		/// null check on the result never fires.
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

		#endregion
	}

}
