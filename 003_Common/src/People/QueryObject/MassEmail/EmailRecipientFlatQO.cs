/*
 * Serializable recipient criteria whose collection fields start as empty lists rather than null,
 * alongside integer keys defaulting to Int32.MinValue. SummarizeGroups starts true, unlike most
 * flags in these objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace CymeZa.Common.People.QueryObject.MassEmail
{
    [System.Serializable]
    public class EmailRecipientFlatQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        int _emailID = System.Int32.MinValue;
        int _emailRecipientGroupID = System.Int32.MinValue;
        int _typeID = System.Int32.MinValue;
        /// <summary>
        /// The full type name and the shorter Enum.MassEmail form in the initializer name the same
        /// type. Inside this namespace, Enum resolves through the enclosing CymeZa.Common.People
        /// namespace.
        /// </summary>
        List<CymeZa.Common.People.Enum.MassEmail.EmailRecipientStatus>
            _statusIDs = new List<Enum.MassEmail.EmailRecipientStatus>();
        bool _summarizeGroups = true;
        ArrayList _ids = new ArrayList();

        public EmailRecipientFlatQO() {}

        public int EmailID
        {
            get{ return _emailID; }
            set{ _emailID = value; }
        }

        public int EmailRecipientGroupID
        {
            get{ return _emailRecipientGroupID; }
            set{ _emailRecipientGroupID = value; }
        }

        public bool SummarizeGroups
        {
            get { return _summarizeGroups; }
            set { _summarizeGroups = value; }
        }

        public int TypeID
        {
            get{ return _typeID; }
            set{ _typeID = value; }
        }

        public List<CymeZa.Common.People.Enum.MassEmail.EmailRecipientStatus> EmailRecipientStatusIDs
        {
            get{ return _statusIDs; }
            set{ _statusIDs = value; }
        }

        /// <summary>
        /// Created empty at construction, but the setter accepts null, so the list is guaranteed
        /// non-null only until a caller assigns null.
        /// </summary>
        public ArrayList IDs
        {
            get{ return _ids; }
            set{ _ids = value; }
        }

    }
}
