/*
 * Holds file search criteria, including a GetData flag that starts false, and clones itself
 * through the inherited serializer round trip. Unlike most query objects here, its ID fields start
 * at 0, not int.MinValue, and its format starts at the enum's default value.
 */
using System;
using CymeZa.Common.Enum;

namespace CymeZa.Common.QueryObject
{
	/// <summary>
	/// Summary description for FileQO.
	/// </summary>
	[Serializable]
	public class FileQO : FTQueryObject
	{
		private int _FileID;
		private int _FileGroupID;
		private FileFormat _FileFormat;
		private bool _GetData=false;
		private byte[] _Data;
	
		#region Class: OrderByColumn
		public class OrderByColumn
		{
			public const string FileGroupID = "ImageID";
		}
		#endregion

		public int FileID
		{
			get{return this._FileID;} 
			set
			{
				// Assigning only when the value differs gives the same end state as a plain
				// assignment, since the comparison has no other side effect.
				if(value != this._FileID)
				{
					this._FileID = value; 
				}
			}
		}

		public int FileGroupID
		{
			get{return this._FileGroupID;} 
			set
			{
				if(value != this._FileGroupID)
				{
					this._FileGroupID = value; 
				}
			}
		}

		public FileFormat FileFormat
		{
			get{ return this._FileFormat;}
			set
			{
				if(value != this._FileFormat)
				{
					this._FileFormat = value;
				}
			}
		}

		public bool GetData
		{
			get{return this._GetData;} 
			set 
			{
				this._GetData = value;
			}
		}

		/// <summary>
		/// The cast is to FileQO because the copy is read back as the same runtime type that was
		/// written.
		/// </summary>
		public FileQO Clone()
		{
			return (FileQO)this.CloneQueryObject();
		}
	}
}
