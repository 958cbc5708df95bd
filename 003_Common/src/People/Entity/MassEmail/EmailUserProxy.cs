/*
 * A BaseUser record linked to another user through ProxyForUserID, with its own EmailUserProxyID
 * and a From display name. The display name falls back to one composed from the inherited
 * CasualName, LastName and Email.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Church.Entity;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity.MassEmail
{
    [Serializable()]
    public class EmailUserProxy : BaseUser
    {

        #region Private Variables

        private int _emailUserProxyID = NullUtil.Int;
        private int _proxyForUserID = NullUtil.Int;
        private string _fromEmailDisplayName = NullUtil.String();

        #endregion

        #region Constructors

        public EmailUserProxy()
        {
        }

        #endregion

        #region Public Properties

        public int EmailUserProxyID
        {
            get { return this._emailUserProxyID; }
            set { this._emailUserProxyID = value; }
        }

        public int ProxyForUserID
        {
            get { return this._proxyForUserID; }
            set { this._proxyForUserID = value; }
        }

        public string FromEmailDisplayName
        {
            get
            {
                // The name is built and cached only while the field is null; once set, later
                // changes to CasualName, LastName or Email are not reflected. Example: "Jo", "Ray"
                // and Email E give "Jo Ray <E>".
                if (_fromEmailDisplayName == null)
                {
                    _fromEmailDisplayName = this.CasualName + " " + this.LastName + " <" + this.Email + ">";
                }
                return _fromEmailDisplayName;
            }
            set { this._fromEmailDisplayName = value; }
        }

        #endregion

    }

}
