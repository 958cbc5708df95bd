/*
 * Publishes six contact-method entries as static DataItem instances and lists them in DataSource,
 * in the order anyone enumerating it will see.
 */
namespace CymeZa.Common.Church.Enum
{
	using System;


	[Serializable]
	public class ContactMethodList
	{

		public static  readonly Foundation.Common.Entity.DataItem Phone = new Foundation.Common.Entity.DataItem("Phone", "1");
		public static  readonly Foundation.Common.Entity.DataItem Letter = new Foundation.Common.Entity.DataItem("Letter", "2");
		public static  readonly Foundation.Common.Entity.DataItem EMail = new Foundation.Common.Entity.DataItem("EMail", "3");
        public static  readonly Foundation.Common.Entity.DataItem SiteVisit = new Foundation.Common.Entity.DataItem("SiteVisit", "4");
        public static  readonly Foundation.Common.Entity.DataItem NA = new Foundation.Common.Entity.DataItem("NA", "5");
		public static  readonly Foundation.Common.Entity.DataItem Other = new Foundation.Common.Entity.DataItem("Other", "6");

		/// <summary>
		/// Static initializers run top to bottom, so this array must stay below the six fields.
		/// Moved above them, it would be filled with nulls.
		/// </summary>
		public static  readonly Foundation.Common.Entity.DataItem[] DataSource = 
		{
			Phone,
			Letter,
			EMail,
			SiteVisit,
            NA,
			Other
		};
	}
}
