/*
 * Pairs an image ID with the image bytes. Image returns and stores the array itself, so changes
 * made through any reference to it show in the entity.
 */
using System;

using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity
{
	[Serializable()]
	public class ReferenceImage : FTEntity
	{
		public ReferenceImage()
		{ ; }

		#region Property
		private int _referenceImageID = int.MinValue;
		public int ReferenceImageID
		{
			get { return _referenceImageID; }
			set { _referenceImageID = value; }
		}

		private byte[] _image = null;
		public byte[] Image
		{
			get { return _image; }
			set { _image = value; }
		}
		#endregion
	}
}
