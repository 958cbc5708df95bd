/*
 * Serializable FTEntity that carries only an integer address id, which starts as NullUtil.IntNull
 * rather than 0 until a caller assigns it.
 */
using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Contribution.Entity.PaymentProcessing 
{
	[Serializable()]
	public class Address : FTEntity
	{
		#region Private variables
		private int _addressID = NullUtil.IntNull;
		#endregion

		public Address()
		{
		}

		public int AddressID 
		{
			get{ return _addressID;}
			set{ _addressID = value;}
		}
	}
}
