/*
 * Typed list of Edition objects over FTCollection, read back through a casting indexer and
 * searched by EditionID.
 */
namespace CymeZa.Common.Announcement.Entity
{
    public class EditionCollection : FTCollection
    {
        public EditionCollection() { }

        public int Add(Edition edition)
        {
            return base.Add(edition);
        }

        public new Edition this[int index]
        {
            get
            {
                return (Edition)base[index];
            }
            set
            {
                base[index] = value;
            }
        }

        /// <summary>
        /// Scans Items in insertion order and returns the first Edition whose EditionID equals ID,
        /// or null if none matches or the list is empty.
        /// </summary>
        public Edition FindByID(int ID)
        {
            Edition result = null;
            foreach (Edition ds in this.Items)
            {
                if (ds.EditionID == ID)
                {
                    result = ds;
                    break;
                }
            }
            return result;
        }
    }
}
