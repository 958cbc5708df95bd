/*
 * Links a gifted job to a category through GftJobID and GftCategoryID, and records the category's
 * percentage as an int.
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
	public class GiftedJobCategory : CymeZa.Common.Entity.FTEntity
	{
		#region Constructors

		public GiftedJobCategory() 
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
		
 		public int CategoryPercentage
		{
			get { return this._categoryPercentage; }
			set { this._categoryPercentage = value;}
		}

		/// <summary>
		/// CategoryPercentage starts at int.MinValue, and nothing keeps it within any range.
		/// </summary>
		private int _categoryPercentage = int.MinValue;	
		#endregion
	}
}
