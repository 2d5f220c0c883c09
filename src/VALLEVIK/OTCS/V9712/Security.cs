/*
 * Obtains the authentication token that DocMgmt attaches to every document-management call.
 * GetAuthToken builds a one-off client for the "/Authentication" endpoint with the same binding
 * and security rules as DocMgmt. It then either impersonates the current Windows user or
 * authenticates with the given credentials, and aborts the client afterwards.
 */
using System;
using svcV9712Auth = VALLEVIK.svcV9712Auth;

namespace VALLEVIK.OTCS.V9712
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
                // The limits are raised to int.MaxValue, and ReaderQuotas is replaced with a new
                // object rather than edited in place.
                System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding
                {
                    MaxBufferSize = int.MaxValue,
                    MaxReceivedMessageSize = int.MaxValue,
                    MaxBufferPoolSize = int.MaxValue
                };
                binding.ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas
                {
                    MaxArrayLength = int.MaxValue,
                    MaxBytesPerRead = int.MaxValue,
                    MaxDepth = int.MaxValue,
                    MaxNameTableCharCount = int.MaxValue,
                    MaxStringContentLength = int.MaxValue
                };

                System.ServiceModel.BasicHttpSecurity security = binding.Security;
                System.ServiceModel.HttpTransportSecurity transport = security.Transport;

                // svc is the ".svc" or "?wsdl" suffix chosen by the connector; e.g. base X gives
                // X/Authentication.svc.
                System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress(url + "/Authentication" + svc);

                // https uses transport security without client credentials and takes precedence
                // over sso; plain http with sso sends Windows credentials.
                if ("https" == new Uri(url).Scheme.ToLower())
                {
                    security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                    transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
                    transport.ProxyCredentialType = System.ServiceModel.HttpProxyCredentialType.None;
                    transport.Realm = string.Empty;
                }
                else if (sso)
                {
                    security.Mode = System.ServiceModel.BasicHttpSecurityMode.TransportCredentialOnly;
                    transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.Windows;
                }

                svcV9712Auth.AuthenticationClient authClient = new svcV9712Auth.AuthenticationClient(binding, endpointAddress);
                try
                {
                    // With sso the userName and password arguments are ignored, and the token is
                    // requested through ImpersonateUser for Environment.UserName with an empty
                    // authentication object.
                    if (sso)
                    {
                        svcV9712Auth.OTAuthentication auth = new svcV9712Auth.OTAuthentication();
                        userName = Environment.UserName;
                        return authClient.ImpersonateUser(ref auth, userName);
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
                // Any failure, including a rejected login, reaches the caller as "Failed to get
                // token: " plus the inner message.
                throw new Exception("Failed to get token: " + ex.Message);
            }
        }
	}
}
