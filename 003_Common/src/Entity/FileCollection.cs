using System;
using System.Collections;
using System.Xml.Serialization;

namespace CymeZa.Common.Entity
{
    //this is used when the class contains a list or array 
    //property that you are unsure of the type of objects 
    //in the list or array this is also done for abstract 
    //classes and interfaces

    [Serializable]
    [XmlInclude(typeof(FileCollection))]
    /// <summary>
    /// Summary description for FileCollection.
    /// </summary>
    public class FileCollection : FTCollection
    {
        #region Constructor

        public FileCollection()
        {
        }

        #endregion

        #region overridden Methods

        /// <summary>
        /// Objects that are not File are not added, and int.MinValue is returned in place of an
        /// index.
        /// </summary>
        public override int Add(Object obj)
        {
            if (obj is File)
                return base.Add((File)obj);
            else
                return int.MinValue;
        }

        #endregion

        #region Methods

        public int Add(File File)
        {
            return base.Add((Object)File);
        }

        /// <summary>
        /// With an empty collection the getter returns null for any index; otherwise the index goes
        /// straight to the base indexer. The setter has no such check.
        /// </summary>
        public File this[int index]
        {
            get 
            {
                        if (this != null && this.Count > 0)
                        return (File)base[index];
                else
                    return null;
            }
            set { base[index] = value; }
        }

        /// <summary>
        /// Returns the first File with a matching FileID, or null.
        /// </summary>
        public File FindByID(int ID)
        {
            File File = null;
            foreach (File d in base.Items)
            {
                if (d.FileID == ID)
                {
                    File = d;
                    break;
                }
            }
            return File;
        }
        /// <summary>
        /// A new list of boxed FileIDs, in item order, on every call.
        /// </summary>
        public ArrayList GetFileIds()
        {
            ArrayList ids = new ArrayList();
            foreach (File d in base.Items)
            {
                ids.Add(d.FileID);
            }
            return ids;
        }

        #endregion
    }
}
