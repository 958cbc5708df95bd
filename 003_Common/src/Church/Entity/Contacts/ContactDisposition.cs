/*
 * Holds one contact disposition: a numeric ID, a name, and the ContactDispositionApplication links
 * that tie it to application IDs. All state is plain get/set storage with no validation, so
 * callers decide what the values mean.
 */
#region

using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Church.Entity.Contacts
{
    [Serializable]
    public class ContactDisposition : FTEntity
    {
        #region Attributes

        /// <summary>
        /// Starts at Int32.MinValue rather than 0 until a value is assigned, the same default the
        /// other IDs in these entities use.
        /// </summary>
        private int _contactDispositionID = Int32.MinValue;
        private string _contactDispositionName = null;
        /// <summary>
        /// Created eagerly, so a new disposition exposes an empty collection instead of null; the
        /// setter can still replace it with null.
        /// </summary>
        private ContactDispositionApplicationCollection _contactDispositionApplications =
            new ContactDispositionApplicationCollection();

        #endregion

        #region Constructors

        public ContactDisposition()
        {
        }

        #endregion

        #region Properties

        public int ContactDispositionID
        {
            get { return _contactDispositionID; }
            set { _contactDispositionID = value; }
        }

        public string ContactDispositionName
        {
            get { return _contactDispositionName; }
            set { _contactDispositionName = value; }
        }

        public ContactDispositionApplicationCollection ContactDispositionApplications
        {
            get { return _contactDispositionApplications; }
            set { _contactDispositionApplications = value; }
        }

        #endregion
    }
}
