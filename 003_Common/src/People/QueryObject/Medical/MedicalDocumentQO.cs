/*
 * Extends DocumentQO with medical criteria. Record, ministry and activity keys default to
 * Int32.MinValue, and two dates default to NullUtil.DateTimeNull. Two TriBool flags start at
 * TriBool.Null, so each can mean true, false or unset. MedicalRecordQO nests one of these as its
 * document criteria.
 */
using System;

using CymeZa.Common.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.QueryObject.Medical
{
    [System.Serializable]
    public class MedicalDocumentQO : CymeZa.Common.QueryObject.DocumentQO
    {
        int _medicalRecordID = System.Int32.MinValue;
        /// <summary>
        /// Both dates use NullUtil.DateTimeNull as the unset marker, matching the other date fields
        /// in these objects.
        /// </summary>
        DateTime _documentDate = NullUtil.DateTimeNull;
        DateTime _expriationDate = NullUtil.DateTimeNull;
        TriBool _decline = TriBool.Null;
        /// <summary>
        /// Decline and Received are independent; nothing here stops both being True at once.
        /// </summary>
        TriBool _received = TriBool.Null;
        int _ministryID = System.Int32.MinValue;
        int _activityID = System.Int32.MinValue;

        public MedicalDocumentQO() {}

        public int MedicalRecordID
        {
            get{ return _medicalRecordID; }
            set{ _medicalRecordID = value; }
        }

        public DateTime DocumentDate
        {
            get{ return _documentDate; }
            set{ _documentDate = value; }
        }

        public DateTime ExpriationDate
        {
            get {
                return _expriationDate; }
            set{ _expriationDate = value; }
        }

        public TriBool Decline
        {
            get{ return _decline; }
            set{ _decline = value; }
        }

        public TriBool Received
        {
            get{ return _received; }
            set{ _received = value; }
        }

        public int MinistryID
        {
            get{ return _ministryID; }
            set{ _ministryID = value; }
        }

        public int ActivityID
        {
            get{ return _activityID; }
            set{ _activityID = value; }
        }
    }
}
