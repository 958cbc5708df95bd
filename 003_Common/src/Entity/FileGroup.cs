/*
 * Describes a group of files under a file path and sub-path, with its File objects in Files.
 * PopulateFileGroup maps one reader row through the long constructor. The two-argument constructor
 * prepares a new group from a church ID and a sub-path. Subclasses report their own type by
 * overriding FileGroupType. They can also use the protected fetch flags, the invalid path
 * characters and the cached current-user ID.
 */
using System;
using System.Data;
using System.Threading;
using CymeZa.Common.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.Entity
{
    [Serializable]
    public class FileGroup : FTEntity
    {
        public int FileGroupID = 0;
        public int FilePathID = 0;
        public string FileSubPath;
        /// <summary>
        /// Each instance starts with its own empty collection, so Files is not null unless a caller
        /// replaces it.
        /// </summary>
        public FileCollection Files = new FileCollection();

        public FileGroup()
        {
        }

        /// <summary>
        /// The FileGroupType argument is not stored, since the type comes only from the
        /// FileGroupType property; CreatedByLogin and LastUpdatedByLogin are also dropped.
        /// </summary>
        public FileGroup(
            int FileGroupID,
            int ChurchID,
            FileGroupType FileGroupType,
            int FilePathID,
            string FileSubPath,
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
            this.FileGroupID = FileGroupID;
            this.ChurchID = ChurchID;
            this.FilePathID = FilePathID;
            this.FileSubPath = FileSubPath;
            this.CreatedDate = CreatedDate;
            this.CreatedByUserID = CreatedByIndividualID;
            this.LastUpdatedDate = LastUpdatedDate;
            this.LastUpdatedByUserID = LastUpdatedByIndividualID;
            this.DeletedDate = DeletedDate;
            this.DeletedByLogin = DeletedByLogin;
            this.DeletedByUserID = DeletedByIndividualID;
        }

        // Used for creating new file groups
        public FileGroup(
            int ChurchID, string SubPath)
        {
            this.ChurchID = ChurchID;
            this.FileSubPath = SubPath;
        }

        /// <summary>
        /// Return the file group type
        /// </summary>
        public virtual FileGroupType FileGroupType
        {
            get
            {
                // The base class reports Default whatever type the data row held, so a different
                // type needs a subclass override.
                return FileGroupType.Default;
            }
        }

        /// <summary>
        /// Reads the individual ID of the current thread principal on first use and caches it.
        /// While the value is -1 it counts as not yet read, so with no principal it stays -1 and
        /// the lookup runs again on the next call.
        /// </summary>
        protected int CurrentUserID
        {
            get
            {
                if (_CurrentUserID == -1)
                {
                    IPrincipal p = Thread.CurrentPrincipal as IPrincipal;
                    if (p != null)
                    {
                        _CurrentUserID = p.CurrentUser.IndividualID;
                    }
                }
                return _CurrentUserID;
            }
        }

        // Add in functions to allow access to the various database fields even if we choose not to populate them
        public static FileGroup PopulateFileGroup(IDataReader dr)
        {
            // File_Path_ID is converted with ConvertToInt16 and then widened to the int parameter;
            // File_Group_Type_ID is parsed from its numeric string the same way File parses its
            // format.
            CymeZa.Common.Entity.FileGroup FileGroup = new FileGroup(
                ConvertUtil.ConvertToInt32(dr["File_Group_ID"]),
                ConvertUtil.ConvertToInt32(dr["Church_ID"]),
                (FileGroupType)System.Enum.Parse(typeof(FileGroupType),
                    ConvertUtil.ConvertToInt32(dr["File_Group_Type_ID"]).ToString()),
                ConvertUtil.ConvertToInt16(dr["File_Path_ID"]),
                ConvertUtil.ConvertToString(dr["File_SubPath"]),
                ConvertUtil.ConvertToDateTime(dr["Created_Date"]),
                ConvertUtil.ConvertToString(dr["Created_By_Login"]),
                ConvertUtil.ConvertToInt32(dr["Created_By_Individual_ID"]),
                ConvertUtil.ConvertToDateTime(dr["Last_Updated_Date"]),
                ConvertUtil.ConvertToString(dr["Last_Updated_By_Login"]),
                ConvertUtil.ConvertToInt32(dr["Last_Updated_By_Individual_ID"]),
                ConvertUtil.ConvertToDateTime(dr["Deleted_Date"]),
                ConvertUtil.ConvertToString(dr["Deleted_By_Login"]),
                ConvertUtil.ConvertToInt32(dr["Deleted_By_Individual_ID"]));
            return FileGroup;
        }

        // The dangerous characters to remove when creating the SubPath
        protected static string badChars = new string(System.IO.Path.InvalidPathChars);
        protected bool fetchFiles = false;
        protected bool fetchFileInfo = false;
        /// <summary>
        /// -1 marks the cached user ID as not yet read; CurrentUserID fills it on first access.
        /// </summary>
        protected int _CurrentUserID = -1;
    }
}
