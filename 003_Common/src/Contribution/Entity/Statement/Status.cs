using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Contribution.Entity.Statement
{
	/// <summary>
	/// A status a statement request can be in.
	/// </summary>
	[Serializable()]
	public class Status : FTEntity
	{
		/// <summary>
		/// Starts at the null marker, so an unsaved status is told apart from a stored ID.
		/// </summary>
		private int _statusID = NullUtil.IntNull;

		public Status()
		{
		}

		public int StatusID
		{
			get{ return _statusID;}
			set{ _statusID = value;}
		}
	}
}
