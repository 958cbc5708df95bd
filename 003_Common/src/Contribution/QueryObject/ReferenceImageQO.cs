/*
 * Serializable query object with a single criterion, a reference image id, which starts at
 * Int32.MinValue until set.
 */
using System;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Contribution.QueryObject
{
	[Serializable]
	public class ReferenceImageQO : FTQueryObject
	{	
		#region Attributes
		int _referenceImageID = Int32.MinValue;
		#endregion
		
		#region Operations
		#endregion
		
		#region Accessors
		/// <summary>
		/// ReferenceImageID mapped to database field contribution_reference_image.reference_image_id.
		/// </summary>
		public int ReferenceImageID
		{
			set{ _referenceImageID = value; }
			get{ return _referenceImageID; }
		}
		#endregion
	}
}
