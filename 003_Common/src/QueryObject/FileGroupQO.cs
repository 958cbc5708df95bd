/*
 * Holds file group search criteria as public fields on top of the shared query object. It copies
 * itself deeply through the inherited serializer round trip.
 */
using System;

namespace CymeZa.Common.QueryObject
{
	/// <summary>
	/// Summary description for FileGroupQO.
	/// </summary>
	[Serializable]
	public class FileGroupQO:FTQueryObject
	{
		#region Class: OrderByColumn
		public class OrderByColumn
		{
			public const string FileGroupID = "FileGroupID";
		}
		#endregion
		public int FileGroupID = int.MinValue;
		public string FileSubPath;
		public int FilePathID = int.MinValue;
		public Enum.FileGroupType FileGroupType;

		public FileGroupQO()
		{
		}
		/// <summary>
		/// Returns a separate deep copy, so changing filters on the copy leaves this object
		/// untouched.
		/// </summary>
		public FileGroupQO Clone()
		{
			return (FileGroupQO)this.CloneQueryObject();
		}
	}
}
