/*
 * Obtains the authentication token for the document-management client. GetAuthToken builds a
 * client for the "/Authentication" endpoint with enlarged limits and the same https and sso
 * security rules. It gets a token either by impersonating the current Windows user or by user name
 * and password, and aborts the client afterwards.
 */
using System;
using System.ServiceModel;
using System.Xml;
using VALLEVIK.svcVBeforeAuth;

namespace VALLEVIK.OTCS.VBefore
{
    class Security
    {
        /// <summary>
        /// Get an auth token value.
        /// The value is used by all the other services
        /// </summary>
        internal static string GetAuthToken(string url, bool sso, string userName, string password, string svc)
        {
            try
            {
                BasicHttpBinding binding = new BasicHttpBinding
                {
                    MaxBufferSize = int.MaxValue,
                    MaxReceivedMessageSize = int.MaxValue,
                    MaxBufferPoolSize = int.MaxValue
                };
                // ReaderQuotas is replaced by a new object with every limit at int.MaxValue.
                binding.ReaderQuotas = new XmlDictionaryReaderQuotas
                {
                    MaxArrayLength = int.MaxValue,
                    MaxBytesPerRead = int.MaxValue,
                    MaxDepth = int.MaxValue,
                    MaxNameTableCharCount = int.MaxValue,
                    MaxStringContentLength = int.MaxValue
                };

                BasicHttpSecurity security = binding.Security;
                HttpTransportSecurity transport = security.Transport;

                // E.g. base X with svc ".svc" gives X/Authentication.svc.
                EndpointAddress endpointAddress = new EndpointAddress(url + "/Authentication" + svc);

                // https takes precedence over sso. Plain http with sso sends Windows credentials,
                // and plain http without sso sends none.
                if ("https" == new Uri(url).Scheme.ToLower())
                {
                    security.Mode = BasicHttpSecurityMode.Transport;
                    transport.ClientCredentialType = HttpClientCredentialType.None;
                    transport.ProxyCredentialType = HttpProxyCredentialType.None;
                    transport.Realm = string.Empty;
                }
                else if (sso)
                {
                    security.Mode = BasicHttpSecurityMode.TransportCredentialOnly;
                    transport.ClientCredentialType = HttpClientCredentialType.Windows;
                }

                AuthenticationClient authClient = new AuthenticationClient(binding, endpointAddress);
                try
                {
                    // With sso the given userName and password are not used, and the token is
                    // issued for Environment.UserName through ImpersonateUser.
                    if (sso)
                    {
                        OTAuthentication auth = new OTAuthentication();
                        userName = Environment.UserName;
                        return authClient.ImpersonateUser(auth, userName);
                    }
                    return authClient.AuthenticateUser(userName, password);
                }
                finally
                {
                    // The channel is released after every call; Abort never throws, so a
                    // failed call still reports its own error.
                    authClient.Abort();
                }
            }
            catch (Exception ex)
            {
                // Rejected logins and transport errors alike reach the caller with this prefix and
                // the inner message.
                throw new Exception("Failed to get token: " + ex.Message);
            }
        }
	}
}
