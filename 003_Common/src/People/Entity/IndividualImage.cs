/*
 * Treats a FileGroup as a person's picture set. The first four entries of Files are exposed as the
 * original, large, medium and small images, and the owning individual's ID is kept alongside them.
 * SetFileGroup copies a loaded FileGroup's metadata and Files into an existing instance.
 * CreateFromFileGroup builds a new instance from the group's ChurchID and sub-path and then copies
 * the same members.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity
{
    [Serializable]
    public class IndividualImage : FileGroup
    {
        private int _individualID;

        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }


        /// <summary>
        /// Fixed to FileGroupType.Individual, whatever group the data was copied from.
        /// </summary>
        public override FileGroupType FileGroupType
        {
            get { return FileGroupType.Individual; }
        }

        /// <summary>
        /// The image accessors index Files directly at positions 0 to 3. Files must already hold at
        /// least four entries before any of them is read or set, or the indexing fails.
        /// </summary>
        public File OriginalImage
        {
            get { return this.Files[0]; }
            set { this.Files[0] = value; }
        }

        public File LargeImage
        {
            get { return this.Files[1]; }
            set { this.Files[1] = value; }
        }

        public File MediumImage
        {
            get { return this.Files[2]; }
            set { this.Files[2] = value; }
        }

        public File SmallImage
        {
            get { return this.Files[3]; }
            set { this.Files[3] = value; }
        }

        public IndividualImage() { }
        public IndividualImage(int ChurchID, string SubPath) : base(ChurchID, SubPath) { }

        /// <summary>
        /// Copies the ID, path, audit dates, user IDs and Files from fg. ChurchID is not among
        /// them, so the instance keeps the ChurchID it already had.
        /// </summary>
        public void SetFileGroup(FileGroup fg)
        {
            this.FileGroupID = fg.FileGroupID;
            this.FilePathID = fg.FilePathID;
            this.FileSubPath = fg.FileSubPath;
            this.CreatedDate = fg.CreatedDate;
            this.CreatedByUserID = fg.CreatedByUserID;
            this.DeletedDate = fg.DeletedDate;
            this.DeletedByUserID = fg.DeletedByUserID;
            this.LastUpdatedDate = fg.LastUpdatedDate;
            this.LastUpdatedByUserID = fg.LastUpdatedByUserID;
            this.Files = fg.Files;
        }

        public static IndividualImage CreateFromFileGroup(FileGroup fg)
        {
            // ChurchID is only set through the base constructor, which is why the group is created
            // with it instead of being copied afterwards like the other members.
            IndividualImage indImg = new IndividualImage(fg.ChurchID, fg.FileSubPath);
            indImg.FileGroupID = fg.FileGroupID;
            indImg.FilePathID = fg.FilePathID;
            indImg.FileSubPath = fg.FileSubPath;
            indImg.CreatedDate = fg.CreatedDate;
            indImg.CreatedByUserID = fg.CreatedByUserID;
            indImg.DeletedDate = fg.DeletedDate;
            indImg.DeletedByUserID = fg.DeletedByUserID;
            indImg.LastUpdatedDate = fg.LastUpdatedDate;
            indImg.LastUpdatedByUserID = fg.LastUpdatedByUserID;
            indImg.Files = fg.Files;
            return indImg;
        }

    }
}
