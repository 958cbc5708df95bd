/*
 * Holds pay item detail criteria as either one pay item ID, starting at Int32.MinValue, or an
 * untyped ArrayList of IDs, starting at null; the class does not reconcile the two when both are
 * set.
 */
#region Using Directives
using System;
using System.Collections;
using CymeZa.Common.QueryObject;
#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
	#region PayItemDetail Query Object

	[ Serializable ]
	public class PayItemDetailQO : Common.QueryObject.FTQueryObject
	{
		private int						_payItemID				= Int32.MinValue;
		private ArrayList				_payItemIDs				= null;

		public PayItemDetailQO(){}

		public int PayItemID
		{
			get { return _payItemID; }
			set { _payItemID = value; }
		}

		public ArrayList PayItemIDs
		{
			get { return _payItemIDs; }
			set { _payItemIDs = value; }
		}
	}
	#endregion
}
