/*
 * Typed list of EmailUserProxy objects over FTCollection. The object Add turns away other types
 * with int.MinValue, the typed Add and the indexer pass to the base, and FindByID finds the first
 * proxy by EmailUserProxyID.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.MassEmail
{

    [Serializable()]
    [XmlInclude(typeof(EmailUserProxy))]
    public class EmailUserProxyCollection : FTCollection
    {

        #region Constructors

        public EmailUserProxyCollection()
		{
		}

        #endregion

        #region Abstract Methods

        public override int Add(object obj)
		{
            if (obj is EmailUserProxy)
			{
                return this.Add((EmailUserProxy)obj);
			}
			
			return int.MinValue;
		}

        #endregion

        #region Public Methods

        public int Add(EmailUserProxy emailUserProxy)
        {
            return base.Add(emailUserProxy);
        }

        /// <summary>
        /// Matches EmailUserProxyID, not ProxyForUserID, and returns null when none match.
        /// </summary>
        public EmailUserProxy FindByID(int ID)
        {
            EmailUserProxy emailUserProxy = null;

            foreach (EmailUserProxy emailUserProxyFind in this.Items)
            {
                if (emailUserProxyFind.EmailUserProxyID == ID)
                {
                    emailUserProxy = emailUserProxyFind;
                    break;
                }
            }

            return emailUserProxy;
        }

        #endregion

        #region Public Properties

        public new EmailUserProxy this[int index]
        {
            get { return (EmailUserProxy)base[index]; }
            set { base[index] = value; }
        }
        #endregion
    }

}
