/*
 * An image for a statement format: a Document carrying the FormatID of its Format, which starts at
 * the NullUtil sentinel.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Contribution.Entity.Statement
{
	[Serializable()]
	public class FormatImage : Document
	{
		#region Private variables
		private int _formatID = NullUtil.IntNull;
		#endregion

		public FormatImage()
		{
		}

		public int FormatID
		{
			get{ return _formatID;}
			set{ _formatID = value;}
		}

	}
}
