/*
 * Serializable criteria for a people search covering name, address, communication, date of birth,
 * status and attribute keys, inclusion flags and paging. The status keys start at 0, paging at 1
 * and 20, and the flags at false; the other fields start at an unset marker. The Communication
 * getter is the only member with logic: it reduces a value without an @ to its digits and stores
 * the result back.
 */
using System;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.QueryObject.Search
{
    [System.Serializable()]
    public class PeopleSearchQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        #region class data

        string _name = null;
        string _address = null;
        string _communication = null;
        DateTime _dateOfBirth = NullUtil.DateTimeNull;
        /// <summary>
        /// These two keys start at 0, not Int32.MinValue, so their unset test differs from
        /// AttributeID's.
        /// </summary>
        int _statusID = 0;
        int _statusSelectListID = 0;
        int _attributeID = System.Int32.MinValue;
        string _memberEnvNum = null;
        bool _includeDeceased = false;
        bool _includeInactive = false;
        /// <summary>
        /// Paging starts at 1 and 20 records; nothing here checks that either stays positive.
        /// </summary>
        int _pageNumber = 1;
        int _recordsPerPage = 20;

        #endregion

        #region constructor

        public PeopleSearchQO() { }

        #endregion

        #region public properties

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string Communication
        {
            get
            {
                if (!NullUtil.IsNull(_communication))
                {
                    // A value containing @ is returned untouched. Any other value is reduced to
                    // its digits, so "(555) 123-4567" becomes "5551234567".
                    if (_communication.IndexOf("@") == -1)
                    {
                        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^\d+$");

                        string s = null;

                        char[] t = _communication.ToCharArray();

                        // Each character is tested alone against ^\d+$, so the pattern works as a
                        // one-digit check. In .NET, \d also matches non-ASCII Unicode decimal
                        // digits.
                        for (int i = 0; i < t.Length; i++)
                        {
                            if (regex.IsMatch(t[i].ToString()))
                            {
                                // s starts null, and C# concatenation treats null as empty, so the
                                // first digit produces a one-character string.
                                s += t[i].ToString();
                            }
                        }

                        // When no digit was found, s is still null. The assignment below runs only
                        // when NullUtil.IsNull does not report s as null.
                        if (!NullUtil.IsNull(s))
                        {
                            // Writing back makes the getter change state. Later reads and
                            // serialization see the digits-only value, and a second read finds
                            // nothing left to strip.
                            _communication = s;
                        }
                    }
                }

                return _communication;
            }
            set { _communication = value; }
        }

        public DateTime DateOfBirth
        {
            get { return _dateOfBirth; }
            set { _dateOfBirth = value; }
        }

        public int StatusID
        {
            get { return _statusID; }
            set { _statusID = value; }
        }

        public int StatusSelectListID
        {
            get { return _statusSelectListID; }
            set { _statusSelectListID = value; }
        }

        public int AttributeID
        {
            get { return _attributeID; }
            set { _attributeID = value; }
        }

        public string MemberEnvNum
        {
            get { return _memberEnvNum; }
            set { _memberEnvNum = value; }
        }

        public bool IncludeDeceased
        {
            get { return _includeDeceased; }
            set { _includeDeceased = value; }
        }

        public bool IncludeInactive
        {
            get { return _includeInactive; }
            set { _includeInactive = value; }
        }

        public int PageNumber
        {
            get { return _pageNumber; }
            set { _pageNumber = value; }
        }

        public int RecordsPerPage
        {
            get { return _recordsPerPage; }
            set { _recordsPerPage = value; }
        }

        /// <summary>
        /// Gets or sets the checkin secure code.
        /// </summary>
        /// <value>
        /// The checkin secure code.
        /// </value>
        public string CheckinSecureCode { get; set; }

        /// <summary>
        /// BarCode and CheckinSecureCode are auto-properties with compiler-supplied storage, and
        /// both start null.
        /// </summary>
        public string BarCode { get; set; }

        #endregion
    }
}
