/*
 * Provides three header-graphic type entries as static DataItem instances. DataSource holds the
 * same instances, so an entry taken from it is reference-equal to the named field.
 */
namespace CymeZa.Common.Church.Enum
{
	using System;


	[Serializable]
	public class IntegrationHeaderGraphicTypeList
	{

		public static  readonly Foundation.Common.Entity.DataItem Default = new Foundation.Common.Entity.DataItem("Default", "1");
		public static  readonly Foundation.Common.Entity.DataItem Custom = new Foundation.Common.Entity.DataItem("Custom", "2");
        public static readonly Foundation.Common.Entity.DataItem None = new Foundation.Common.Entity.DataItem("None", "3"); 

        public static readonly Foundation.Common.Entity.DataItem[] DataSource = 
		{
			Default,
			Custom,
            None
		};
	}
}
