using System;
using System.Data;
using CymeZa.Common.Util;

namespace CymeZa.Common.Entity
{
	/// <summary>
	/// Keep track of the various file types we deal with in the system
	/// </summary>
	[Serializable]
	public class FileType: FTEntity
	{
		/// <summary>
		/// The ID of the file type
		/// </summary>
		public int FileTypeID;
		
		/// <summary>
		/// The ID of the file group type that this file type is part of
		/// </summary>
		public int FileGroupTypeID;

		/// <summary>
		/// The name of the file type (MP3, WAV, WMF, etc.)
		/// </summary>
		public string FileTypeName;

		/// <summary>
		///The extension of the file that this file type represents 
		/// </summary>
		public string FileExtension; 

		/// <summary>
		/// Instantiate a new FileType from the values derived from the database
		/// </summary>
		/// <param name="FileTypeID">The ID of the new File Type</param>
		/// <param name="FileGroupTypeID">The ID of the file group type</param>
		/// <param name="FileTypeName">The name of the file type</param>
		/// <param name="FileExtension">the file extension this type represents</param>
		/// <param name="CreatedDate">the date this was created</param>
		/// <param name="CreatedByLogin">login of user who created this</param>
		/// <param name="CreatedByIndividualID">ID of the Individual who created this</param>
		/// <param name="LastUpdatedDate">the time/date of the last updated</param>
		/// <param name="LastUpdatedByLogin">the login of the user who updated this</param>
		/// <param name="LastUpdatedByIndividualID">ID of the Individual who updated this</param>
		/// <param name="DeletedDate">the date and time this record was deleted</param>
		/// <param name="DeletedByLogin">login of the user who deleted this</param>
		/// <param name="DeletedByIndividualID">ID of user who deleted this</param>
		public FileType(int FileTypeID, int FileGroupTypeID, string FileTypeName, string FileExtension, 
			DateTime CreatedDate, string CreatedByLogin, int CreatedByIndividualID,
			DateTime LastUpdatedDate, string LastUpdatedByLogin, int LastUpdatedByIndividualID,
			DateTime DeletedDate, string DeletedByLogin, int DeletedByIndividualID)
		{
			// Reader values go into public fields, which callers can overwrite later without any
			// check.
			this.FileTypeID = FileTypeID;
			this.FileGroupTypeID = FileGroupTypeID;
			this.FileTypeName = FileTypeName;
			this.FileExtension = FileExtension;
            this.CreatedDate = CreatedDate;
            // The IndividualID arguments are stored on the base UserID properties.
            CreatedByUserID = CreatedByIndividualID;
            this.LastUpdatedDate = LastUpdatedDate;
            LastUpdatedByUserID = LastUpdatedByIndividualID;
            this.DeletedDate = DeletedDate;
            this.DeletedByLogin = DeletedByLogin;
            DeletedByUserID = DeletedByIndividualID; 
		}

        // Add in functions to allow access to the various database fields even if we choose not to populate them
        public static FileType PopulateFileType(IDataReader dr)
        {
            // The reader must be positioned on a row and carry every column named here; each value
            // passes through ConvertUtil before reaching the constructor. Argument order must
            // match the constructor signature, since several neighbouring parameters share a type
            // and a swap would still compile.
            CymeZa.Common.Entity.FileType FileType = new FileType (
                ConvertUtil.ConvertToInt32(dr["File_Type_ID"]),
                ConvertUtil.ConvertToInt32(dr["File_Group_Type_ID"]),
                ConvertUtil.ConvertToString(dr["File_Type_Name"]),
                ConvertUtil.ConvertToString(dr["File_Extension"]),
                ConvertUtil.ConvertToDateTime(dr["Created_Date"]),
                ConvertUtil.ConvertToString(dr["Created_By_Login"]),
                ConvertUtil.ConvertToInt32(dr["Created_By_Individual_ID"]),
                ConvertUtil.ConvertToDateTime(dr["Last_Updated_Date"]),
                ConvertUtil.ConvertToString(dr["Last_Updated_By_Login"]),
                ConvertUtil.ConvertToInt32(dr["Last_Updated_By_Individual_ID"]),
                ConvertUtil.ConvertToDateTime(dr["Deleted_Date"]),
                ConvertUtil.ConvertToString(dr["Deleted_By_Login"]),
                ConvertUtil.ConvertToInt32(dr["Deleted_By_Individual_ID"]) 
                );

            return FileType;
        }
	}
}
