/*
 * Represents a stored file: its ID, group, format and optional byte content, plus the church and
 * audit fields inherited from FTEntity. PopulateFile maps one reader row through the long
 * constructor. The shorter constructors cover a new file record and a file built from in-memory
 * content. Assigning Data raises the protected fetchFileData flag, which subclasses can check.
 */
using System;
using System.Data;
using CymeZa.Common.Util;

namespace CymeZa.Common.Entity
{
	[Serializable]
	public class File : FTEntity
	{
        private int _FileID;
		
		private int _FileGroupID;
		private Enum.FileFormat _FileFormat;
        private byte[] _Data;

        public string FilePath = "";

        public File(){}

		/// <summary>
		/// CreatedByLogin and LastUpdatedByLogin are accepted but not stored; only the individual
		/// IDs and DeletedByLogin reach the inherited audit properties.
		/// </summary>
		public File(int FileID,
                    int ChurchID,
					int FileGroupID,
					Enum.FileFormat FileFormat,
					DateTime CreatedDate,
					string CreatedByLogin,
					int CreatedByIndividualID,
					DateTime LastUpdatedDate,
					string LastUpdatedByLogin,
					int LastUpdatedByIndividualID,
					DateTime DeletedDate,
					string DeletedByLogin,
					int DeletedByIndividualID)
		{
			_FileID = FileID;
            this.ChurchID = ChurchID;
			_FileGroupID = FileGroupID;
			_FileFormat = FileFormat;
            this.CreatedDate = CreatedDate;
			this.CreatedByUserID = CreatedByIndividualID;
            this.LastUpdatedDate = LastUpdatedDate;
			this.LastUpdatedByUserID = LastUpdatedByIndividualID;
            this.DeletedDate = DeletedDate;
            this.DeletedByLogin = DeletedByLogin;
			this.DeletedByUserID = DeletedByIndividualID;
		}

        public File(int ChurchID, 
                    int FileGroupID,
                    Enum.FileFormat FileFormat,
                    DateTime CreatedDate,
                    string CreatedByLogin, 
                    int CreatedByIndividualID)
        {
            this.ChurchID = ChurchID;
            _FileGroupID = FileGroupID;
            _FileFormat = FileFormat;
            this.CreatedDate = CreatedDate;
            this.CreatedByUserID = CreatedByIndividualID;
        }

        /// <summary>
        /// Builds a file from content alone: FileID and FileGroupID stay 0 and the audit fields
        /// keep their FTEntity defaults.
        /// </summary>
        public File(Enum.FileFormat format, byte[] data)
        {
            _FileFormat = format;
            _Data = data;
        }

		
		// Add in functions to allow access to the various database fields even if we choose not to populate them
		public static File PopulateFile(IDataReader dr)
		{
			// File_Type_ID is read as an int and parsed from its numeric string; Enum.Parse
			// accepts any number, so an ID with no FileFormat member gives an undefined enum value
			// rather than an error.
			CymeZa.Common.Entity.File file = 
                new File(ConvertUtil.ConvertToInt32(dr["File_ID"]),
                         ConvertUtil.ConvertToInt32(dr["Church_ID"]),
                         ConvertUtil.ConvertToInt32(dr["File_Group_ID"]),
                         (Enum.FileFormat)System.Enum.Parse(typeof(Enum.FileFormat),
                            ConvertUtil.ConvertToInt32(dr["File_Type_ID"]).ToString()),
                         ConvertUtil.ConvertToDateTime(dr["Created_Date"]),
                         ConvertUtil.ConvertToString(dr["Created_By_Login"]),
                         ConvertUtil.ConvertToInt32(dr["Created_By_Individual_ID"]),
                         ConvertUtil.ConvertToDateTime(dr["Last_Updated_Date"]),
                         ConvertUtil.ConvertToString(dr["Last_Updated_By_Login"]),
                         ConvertUtil.ConvertToInt32(dr["Last_Updated_By_Individual_ID"]),
                         ConvertUtil.ConvertToDateTime(dr["Deleted_Date"]),
                         ConvertUtil.ConvertToString(dr["Deleted_By_Login"]),
                         ConvertUtil.ConvertToInt32(dr["Deleted_By_Individual_ID"]));
			return file;
		}

		public int FileID
		{
			get { return _FileID; }
			set { if (value != _FileID)
                  {
					    _FileID = value; 
				    }
			}
		}
		
		public int FileGroupID
		{
			get { return _FileGroupID; }
			set { if (value != _FileGroupID)
				{
					_FileGroupID = value;
				}
			}
		}

		public Enum.FileFormat FileFormat
		{
			get { return _FileFormat; }
			set { if (value != _FileFormat)
				{
					_FileFormat = value; }
		   }
		}
			

        /// <summary>
        /// Set to true by the Data setter, even when null is assigned, and never reset in this
        /// class.
        /// </summary>
        protected bool fetchFileData = false;
        public byte[] Data
        {
            get
            {
                return _Data;
            }

            set
            {
                _Data = value;
                fetchFileData = true;
            }
        }


	}
}
