namespace VALLEVIK.svcV9712Auth {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AuthenticationClient : System.ServiceModel.ClientBase<Authentication>, Authentication {
        
        public AuthenticationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public string AuthenticateUser(string userName, string userPassword) {
            return base.Channel.AuthenticateUser(userName, userPassword);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImpersonateUserResponse Authentication.ImpersonateUser(ImpersonateUserRequest request) {
            return base.Channel.ImpersonateUser(request);
        }
        
        /// <remarks/>
        public string ImpersonateUser(ref OTAuthentication OTAuthentication, string userName) {
            ImpersonateUserRequest inValue = new ImpersonateUserRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.userName = userName;
            ImpersonateUserResponse retVal = ((Authentication)(this)).ImpersonateUser(inValue);
            // Mono's WCF reads no SOAP header of an XmlSerializer-format reply: keep the header
            // that was sent when the reply's is missing.
            if ((retVal.OTAuthentication != null)) {
                OTAuthentication = retVal.OTAuthentication;
            }
            return retVal.ImpersonateUserResult;
        }
    }
}
