namespace VALLEVIK.svcVBeforeAuth {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AuthenticationClient : System.ServiceModel.ClientBase<Authentication>, Authentication {
        
        public AuthenticationClient() {
        }
        
        public AuthenticationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AuthenticationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthenticationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthenticationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public string AuthenticateUser(string userName, string userPassword) {
            return base.Channel.AuthenticateUser(userName, userPassword);
        }
        
        /// <remarks/>
        public string AuthenticateUserWithApplicationToken(string userName, string userPassword, string applicationToken) {
            return base.Channel.AuthenticateUserWithApplicationToken(userName, userPassword, applicationToken);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImpersonateUserResponse Authentication.ImpersonateUser(ImpersonateUserRequest request) {
            return base.Channel.ImpersonateUser(request);
        }

        /// <remarks/>
        public string ImpersonateUser(OTAuthentication OTAuthentication, string userName) {
            ImpersonateUserRequest inValue = new ImpersonateUserRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.userName = userName;
            ImpersonateUserResponse retVal = ((Authentication)(this)).ImpersonateUser(inValue);
            return retVal.ImpersonateUserResult;
        }
        
        /// <remarks/>
        public string ValidateUser(string capToken) {
            return base.Channel.ValidateUser(capToken);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AuthenticateApplicationResponse Authentication.AuthenticateApplication(AuthenticateApplicationRequest request) {
            return base.Channel.AuthenticateApplication(request);
        }
        
        /// <remarks/>
        public string AuthenticateApplication(OTAuthentication OTAuthentication, string applicationID, string password) {
            AuthenticateApplicationRequest inValue = new AuthenticateApplicationRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.applicationID = applicationID;
            inValue.password = password;
            AuthenticateApplicationResponse retVal = ((Authentication)(this)).AuthenticateApplication(inValue);
            return retVal.AuthenticateApplicationResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImpersonateApplicationResponse Authentication.ImpersonateApplication(ImpersonateApplicationRequest request) {
            return base.Channel.ImpersonateApplication(request);
        }
        
        /// <remarks/>
        public string ImpersonateApplication(OTAuthentication OTAuthentication, string applicationID) {
            ImpersonateApplicationRequest inValue = new ImpersonateApplicationRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.applicationID = applicationID;
            ImpersonateApplicationResponse retVal = ((Authentication)(this)).ImpersonateApplication(inValue);
            return retVal.ImpersonateApplicationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CombineApplicationTokenResponse Authentication.CombineApplicationToken(CombineApplicationTokenRequest request) {
            return base.Channel.CombineApplicationToken(request);
        }

        /// <remarks/>
        public string CombineApplicationToken(OTAuthentication OTAuthentication, string applicationToken) {
            CombineApplicationTokenRequest inValue = new CombineApplicationTokenRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.applicationToken = applicationToken;
            CombineApplicationTokenResponse retVal = ((Authentication)(this)).CombineApplicationToken(inValue);
            return retVal.CombineApplicationTokenResult;
        }
    }
}
