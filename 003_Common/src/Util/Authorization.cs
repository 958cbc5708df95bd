/*
 * Hashes salted passwords, makes random salts and sets credentials on a SOAP client proxy. The
 * salt from CreateRandomSalt is meant to be stored and passed back to HashPassword with the
 * password. AuthenticateSoap changes the given proxy in place and returns the same instance, so
 * callers may use either reference.
 */
using System;
using System.Text;
using System.Net;
using System.Web.Security;
using System.Web.Services.Protocols;

namespace CymeZa.Common.Util
{
    public class Authorization
    {
        public Authorization()
        { }

        public string HashPassword(string password, string salt)
        {
            // The salt goes before the password, so a stored hash only matches when the same salt
            // is given again in this order.
            string hash = FormsAuthentication.HashPasswordForStoringInConfigFile(salt + password, "SHA1");
            return hash;
        }
        public string CreateRandomSalt()
        {
            int saltBytes = 16;
            System.Security.Cryptography.RNGCryptoServiceProvider provider = new System.Security.Cryptography.RNGCryptoServiceProvider();
            var saltBuffer = new byte[saltBytes];
            provider.GetBytes(saltBuffer);
            // Sixteen bytes encode to a 24 character base64 string ending in "==".
            return Convert.ToBase64String(saltBuffer);
        }


        public SoapHttpClientProtocol AuthenticateSoap(SoapHttpClientProtocol aSoapService, string userName, string passWord, string domain)
        {
            try
            {
                aSoapService.CookieContainer = new CookieContainer();
                aSoapService.PreAuthenticate = true;

                String url = aSoapService.Url;

                // URLs with these two prefixes get the running process's default credentials; any
                // other URL gets the given user, password and domain, registered for Digest only
                // and keyed on the proxy's URL.
                if (url.StartsWith("http://localhost") || url.StartsWith("http://devapp"))
                {
                    aSoapService.Credentials = CredentialCache.DefaultCredentials;
                }
                else
                {
                    NetworkCredential mycredential = new NetworkCredential(userName, passWord, domain);

                    AppDomain myDomain = AppDomain.CurrentDomain;
                    CredentialCache mycache = new CredentialCache();
                    mycache.Add(new Uri(aSoapService.Url), "Digest", mycredential);

                    aSoapService.Credentials = mycache;
                }
            }
            catch (System.Exception e)
            {
                // Any failure, such as a null proxy, a null Url or a Url that Uri cannot parse, is
                // wrapped with the original as inner exception.
                throw new AuthorizationException("Unable to authenticate soap proxy.", e);
            }

            return aSoapService;
        }
    }
}
