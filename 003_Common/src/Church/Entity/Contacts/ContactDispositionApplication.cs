/*
 * Pairs a contact disposition ID with an application ID as one link row; both default to
 * Int32.MinValue until set, and ContactDispositionApplicationCollection.FindByID matches on the
 * two together.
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
    public class ContactDispositionApplication : FTEntity
    {
        #region Attributes

        private int _contactDispositionID = Int32.MinValue;
        private int _applicationID = Int32.MinValue;

        #endregion

        #region Constructors

        public ContactDispositionApplication()
        {
        }

        #endregion

        #region Properties

        public int ContactDispositionID
        {
            get { return _contactDispositionID; }
            set { _contactDispositionID = value; }
        }

        public int ApplicationID
        {
            get { return _applicationID; }
            set { _applicationID = value; }
        }

        #endregion
    }
}
