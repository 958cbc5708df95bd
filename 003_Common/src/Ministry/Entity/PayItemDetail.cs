/*
 * Carries only the ID of the pay item a detail belongs to, starting at int.MinValue.
 */
using System;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	public class PayItemDetail : CymeZa.Common.Entity.FTEntity
	{
		private int _payItemID = int.MinValue;
        public PayItemDetail()
        { }

        public int PayItemID
		{
			get { return _payItemID; }
			set  { _payItemID = value; }
		}
	}
}
