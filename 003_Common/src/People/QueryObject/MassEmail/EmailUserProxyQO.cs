/*
 * Serializable proxy criteria with two integer keys at Int32.MinValue and one TriBool flag.
 */
using System;

using CymeZa.Common.Enum;

namespace CymeZa.Common.People.QueryObject.MassEmail
{
    [System.Serializable]
    public class EmailUserProxyQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        int _emailUserProxyID = System.Int32.MinValue;
        int _proxyForUserID = System.Int32.MinValue;
        /// <summary>
        /// Unlike most TriBool fields in these objects, this one starts at TriBool.False rather
        /// than TriBool.Null. A fresh object therefore already carries an explicit no for the
        /// current-user flag.
        /// </summary>
        TriBool _includeCurrentUser = TriBool.False;

        public EmailUserProxyQO() {}

        public int EmailUserProxyID
        {
            get{ return _emailUserProxyID; }
            set{ _emailUserProxyID = value; }
        }

        public int ProxyForUserID
        {
            get{ return _proxyForUserID; }
            set{ _proxyForUserID = value; }
        }

        public TriBool IncludeCurrentUser
        {
            get{ return _includeCurrentUser; }
            set{ _includeCurrentUser = value; }
        }
    }
}
