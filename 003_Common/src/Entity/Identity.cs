/*
 * An IIdentity that always reports an unauthenticated user with a null name and a null
 * authentication type, so any principal built on it reads as anonymous.
 */
using System.Security.Principal;

namespace CymeZa.Common.Entity
{
	/// <summary>
	/// Summary description for Identity.
	/// </summary>
	public class Identity : IIdentity
	{
		public Identity()
		{
		}

        public bool IsAuthenticated
        {
            get
            {
                return false;
            }
        }

        public string Name
        {
            get
            {
                return null;
            }
        }

        public string AuthenticationType
        {
            get
            {
                return null;
            }
        }
    }
}
