/*
 * Pairs a file path ID with its format string; both are set once in the constructor and exposed
 * read-only, unlike the mutable audit fields inherited from FTEntity.
 */
using System;
using CymeZa.Common.Util;

namespace CymeZa.Common.Entity
{
    [Serializable]
    public class FilePath : FTEntity
    {
        #region Members
        private readonly int _FilePathID;
        private readonly string _FilePathFormat;
        #endregion

        #region Properties
        public int FilePathID
        {
            get { return _FilePathID; }
        }
        public string FilePathFormat
        {
            get { return _FilePathFormat; }
        }
        #endregion

        public FilePath(int FilePathID, string FilePathFormat)
        {
            _FilePathID = FilePathID;
            _FilePathFormat = FilePathFormat;
        }
    }
}
