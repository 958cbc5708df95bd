/*
 * A statement format built on Document that adds a user id, a share flag and its images.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Contribution.Entity.Statement
{
	[Serializable()]
	public class Format : Document
	{
		#region Private variables
		private int _formatID = NullUtil.IntNull;
		private int _userID = NullUtil.IntNull;
		private bool _shareFormat = false;
		private FormatImageCollection _formatImages = null;

		#endregion

		public Format()
		{
		}

		public int FormatID 
		{
			get{ return _formatID;}
			set{ _formatID = value;}
		}
		
		public int UserID 
		{
			get{ return _userID;}
			set{ _userID = value;}
		}

		public bool ShareFormat 
		{
			get{ return _shareFormat;}
			set{ _shareFormat = value;}
		}

		/// <summary>
		/// Creates an empty FormatImageCollection on first read, so this getter never returns null,
		/// even after null was assigned.
		/// </summary>
		public FormatImageCollection FormatImages
		{
			get
			{
				if(_formatImages == null)
					_formatImages = new FormatImageCollection();

				return _formatImages;
			}
			set{ _formatImages = value;}
		}

	}
}
