/*
 * Ties one attribute to a job and a category through three IDs, and stores a rank and a custom
 * weight percentage for it.
 */
#region Using Directives

using System;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;
using CymeZa.Common.Entity;

#endregion
namespace CymeZa.Common.Ministry.Entity.Gifted
{
	[Serializable]
	public class GiftedJobAttribute : CymeZa.Common.Entity.FTEntity
	{
		#region Constructors

		public GiftedJobAttribute() 
		{}

		#endregion

		#region Properties
		
 		public int GftJobID
		{
			get { return this._gftJobID; }
			set { this._gftJobID = value;}
		}

		private int _gftJobID = int.MinValue;	
		
 		public int GftCategoryID
		{
			get { return this._gftCategoryID; }
			set { this._gftCategoryID = value;}
		}

		private int _gftCategoryID = int.MinValue;	
		
 		public int GftAttributeID
		{
			get { return this._gftAttributeID; }
			set { this._gftAttributeID = value;}
		}

		private int _gftAttributeID = int.MinValue;	
		
 		public int Rank
		{
			get { return this._rank; }
			set { this._rank = value;}
		}

		/// <summary>
		/// Rank starts at int.MinValue, so in an ascending sort an attribute with no rank assigned
		/// comes before every ranked one.
		/// </summary>
		private int _rank = int.MinValue;	
		
 		public int CustomWeightPercentage
		{
			get { return this._customWeightPercentage; }
			set { this._customWeightPercentage = value;}
		}

		/// <summary>
		/// The percentage is a whole-number int with no range check. It starts at int.MinValue.
		/// </summary>
		private int _customWeightPercentage = int.MinValue;	
		#endregion
	}
}
