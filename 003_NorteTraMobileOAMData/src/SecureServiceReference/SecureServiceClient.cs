namespace NorteTra.MobileOAM.Data.SecureServiceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SecureServiceClient : System.ServiceModel.ClientBase<ISecureService>, ISecureService {
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginAuthenticateDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndAuthenticateDelegate;
        
        private System.Threading.SendOrPostCallback onAuthenticateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginGetUserProfileDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndGetUserProfileDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserProfileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginGetAccountDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndGetAccountDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginGetDailyUsageDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndGetDailyUsageDelegate;
        
        private System.Threading.SendOrPostCallback onGetDailyUsageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginUpdateEBillEnrollmentDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndUpdateEBillEnrollmentDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateEBillEnrollmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginUpdateAutopayEnrollmentDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndUpdateAutopayEnrollmentDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateAutopayEnrollmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginUpdateOutageAlertEnrollmentDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndUpdateOutageAlertEnrollmentDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateOutageAlertEnrollmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginUpdateAlertSubscriptionsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndUpdateAlertSubscriptionsDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateAlertSubscriptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginUpdateUserProfileDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndUpdateUserProfileDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateUserProfileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginUpdateAccountDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndUpdateAccountDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateAccountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginAddAccountDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndAddAccountDelegate;
        
        private System.Threading.SendOrPostCallback onAddAccountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginRemoveAccountDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndRemoveAccountDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveAccountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginAffiliateAccumulatorsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndAffiliateAccumulatorsDelegate;
        
        private System.Threading.SendOrPostCallback onAffiliateAccumulatorsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginSendReferralsDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndSendReferralsDelegate;
        
        private System.Threading.SendOrPostCallback onSendReferralsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginGetRenewalPlanDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndGetRenewalPlanDelegate;
        
        private System.Threading.SendOrPostCallback onGetRenewalPlanCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginGetRenewalPlansDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndGetRenewalPlansDelegate;
        
        private System.Threading.SendOrPostCallback onGetRenewalPlansCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginRenewAccountDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndRenewAccountDelegate;
        
        private System.Threading.SendOrPostCallback onRenewAccountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginGenerateFISTokenDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndGenerateFISTokenDelegate;
        
        private System.Threading.SendOrPostCallback onGenerateFISTokenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginGenerateSSOTokenUrlDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndGenerateSSOTokenUrlDelegate;
        
        private System.Threading.SendOrPostCallback onGenerateSSOTokenUrlCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public SecureServiceClient() : 
                base(GetDefaultBinding(), GetDefaultEndpointAddress()) {
        }
        
        public SecureServiceClient(SecureServiceClient.EndpointConfiguration endpointConfiguration) : 
                base(GetBindingForEndpoint(endpointConfiguration), GetEndpointAddress(endpointConfiguration)) {
        }
        
        public SecureServiceClient(SecureServiceClient.EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        public SecureServiceClient(SecureServiceClient.EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }
        
        public SecureServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }

        public event System.EventHandler<AuthenticateCompletedEventArgs> AuthenticateCompleted;
        
        public event System.EventHandler<GetUserProfileCompletedEventArgs> GetUserProfileCompleted;
        
        public event System.EventHandler<GetAccountCompletedEventArgs> GetAccountCompleted;
        
        public event System.EventHandler<GetDailyUsageCompletedEventArgs> GetDailyUsageCompleted;
        
        public event System.EventHandler<UpdateEBillEnrollmentCompletedEventArgs> UpdateEBillEnrollmentCompleted;
        
        public event System.EventHandler<UpdateAutopayEnrollmentCompletedEventArgs> UpdateAutopayEnrollmentCompleted;
        
        public event System.EventHandler<UpdateOutageAlertEnrollmentCompletedEventArgs> UpdateOutageAlertEnrollmentCompleted;
        
        public event System.EventHandler<UpdateAlertSubscriptionsCompletedEventArgs> UpdateAlertSubscriptionsCompleted;
        
        public event System.EventHandler<UpdateUserProfileCompletedEventArgs> UpdateUserProfileCompleted;
        
        public event System.EventHandler<UpdateAccountCompletedEventArgs> UpdateAccountCompleted;
        
        public event System.EventHandler<AddAccountCompletedEventArgs> AddAccountCompleted;
        
        public event System.EventHandler<RemoveAccountCompletedEventArgs> RemoveAccountCompleted;
        
        public event System.EventHandler<AffiliateAccumulatorsCompletedEventArgs> AffiliateAccumulatorsCompleted;
        
        public event System.EventHandler<SendReferralsCompletedEventArgs> SendReferralsCompleted;
        
        public event System.EventHandler<GetRenewalPlanCompletedEventArgs> GetRenewalPlanCompleted;
        
        public event System.EventHandler<GetRenewalPlansCompletedEventArgs> GetRenewalPlansCompleted;
        
        public event System.EventHandler<RenewAccountCompletedEventArgs> RenewAccountCompleted;
        
        public event System.EventHandler<GenerateFISTokenCompletedEventArgs> GenerateFISTokenCompleted;
        
        public event System.EventHandler<GenerateSSOTokenUrlCompletedEventArgs> GenerateSSOTokenUrlCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureService.BeginAuthenticate(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticate(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureService.EndAuthenticate(System.IAsyncResult result) {
            return base.Channel.EndAuthenticate(result);
        }
        
        private System.IAsyncResult OnBeginAuthenticate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return ((ISecureService)(this)).BeginAuthenticate(username, password, callback, asyncState);
        }
        
        private object[] OnEndAuthenticate(System.IAsyncResult result) {
            bool retVal = ((ISecureService)(this)).EndAuthenticate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAuthenticateCompleted(object state) {
            if ((this.AuthenticateCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateCompleted(this, new AuthenticateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AuthenticateAsync(string username, string password) {
            this.AuthenticateAsync(username, password, null);
        }
        
        public void AuthenticateAsync(string username, string password, object userState) {
            if ((this.onBeginAuthenticateDelegate == null)) {
                this.onBeginAuthenticateDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginAuthenticate);
            }
            if ((this.onEndAuthenticateDelegate == null)) {
                this.onEndAuthenticateDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndAuthenticate);
            }
            if ((this.onAuthenticateCompletedDelegate == null)) {
                this.onAuthenticateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateCompleted);
            }
            base.InvokeAsync(this.onBeginAuthenticateDelegate, new object[] {
                        username,
                        password}, this.onEndAuthenticateDelegate, this.onAuthenticateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureService.BeginGetUserProfile(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserProfile(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceProfile ISecureService.EndGetUserProfile(System.IAsyncResult result) {
            return base.Channel.EndGetUserProfile(result);
        }
        
        private System.IAsyncResult OnBeginGetUserProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return ((ISecureService)(this)).BeginGetUserProfile(username, password, callback, asyncState);
        }
        
        private object[] OnEndGetUserProfile(System.IAsyncResult result) {
            NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceProfile retVal = ((ISecureService)(this)).EndGetUserProfile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUserProfileCompleted(object state) {
            if ((this.GetUserProfileCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserProfileCompleted(this, new GetUserProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserProfileAsync(string username, string password) {
            this.GetUserProfileAsync(username, password, null);
        }
        
        public void GetUserProfileAsync(string username, string password, object userState) {
            if ((this.onBeginGetUserProfileDelegate == null)) {
                this.onBeginGetUserProfileDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginGetUserProfile);
            }
            if ((this.onEndGetUserProfileDelegate == null)) {
                this.onEndGetUserProfileDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndGetUserProfile);
            }
            if ((this.onGetUserProfileCompletedDelegate == null)) {
                this.onGetUserProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserProfileCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserProfileDelegate, new object[] {
                        username,
                        password}, this.onEndGetUserProfileDelegate, this.onGetUserProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureService.BeginGetAccount(string username, string password, string utilityAccountNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccount(username, password, utilityAccountNumber, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAccount ISecureService.EndGetAccount(System.IAsyncResult result) {
            return base.Channel.EndGetAccount(result);
        }
        
        private System.IAsyncResult OnBeginGetAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string utilityAccountNumber = ((string)(inValues[2]));
            return ((ISecureService)(this)).BeginGetAccount(username, password, utilityAccountNumber, callback, asyncState);
        }
        
        private object[] OnEndGetAccount(System.IAsyncResult result) {
            NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAccount retVal = ((ISecureService)(this)).EndGetAccount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccountCompleted(object state) {
            if ((this.GetAccountCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccountCompleted(this, new GetAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccountAsync(string username, string password, string utilityAccountNumber) {
            this.GetAccountAsync(username, password, utilityAccountNumber, null);
        }
        
        public void GetAccountAsync(string username, string password, string utilityAccountNumber, object userState) {
            if ((this.onBeginGetAccountDelegate == null)) {
                this.onBeginGetAccountDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginGetAccount);
            }
            if ((this.onEndGetAccountDelegate == null)) {
                this.onEndGetAccountDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndGetAccount);
            }
            if ((this.onGetAccountCompletedDelegate == null)) {
                this.onGetAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccountCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccountDelegate, new object[] {
                        username,
                        password,
                        utilityAccountNumber}, this.onEndGetAccountDelegate, this.onGetAccountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureService.BeginGetDailyUsage(string username, string password, string utilityAccountNumber, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDailyUsage(username, password, utilityAccountNumber, startDate, endDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceUsageDataPoint[] ISecureService.EndGetDailyUsage(System.IAsyncResult result) {
            return base.Channel.EndGetDailyUsage(result);
        }
        
        private System.IAsyncResult OnBeginGetDailyUsage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string utilityAccountNumber = ((string)(inValues[2]));
            System.DateTime startDate = ((System.DateTime)(inValues[3]));
            System.DateTime endDate = ((System.DateTime)(inValues[4]));
            return ((ISecureService)(this)).BeginGetDailyUsage(username, password, utilityAccountNumber, startDate, endDate, callback, asyncState);
        }
        
        private object[] OnEndGetDailyUsage(System.IAsyncResult result) {
            NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceUsageDataPoint[] retVal = ((ISecureService)(this)).EndGetDailyUsage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDailyUsageCompleted(object state) {
            if ((this.GetDailyUsageCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDailyUsageCompleted(this, new GetDailyUsageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDailyUsageAsync(string username, string password, string utilityAccountNumber, System.DateTime startDate, System.DateTime endDate) {
            this.GetDailyUsageAsync(username, password, utilityAccountNumber, startDate, endDate, null);
        }
        
        public void GetDailyUsageAsync(string username, string password, string utilityAccountNumber, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.onBeginGetDailyUsageDelegate == null)) {
                this.onBeginGetDailyUsageDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginGetDailyUsage);
            }
            if ((this.onEndGetDailyUsageDelegate == null)) {
                this.onEndGetDailyUsageDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndGetDailyUsage);
            }
            if ((this.onGetDailyUsageCompletedDelegate == null)) {
                this.onGetDailyUsageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDailyUsageCompleted);
            }
            base.InvokeAsync(this.onBeginGetDailyUsageDelegate, new object[] {
                        username,
                        password,
                        utilityAccountNumber,
                        startDate,
                        endDate}, this.onEndGetDailyUsageDelegate, this.onGetDailyUsageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureService.BeginUpdateEBillEnrollment(string username, string password, string utilityAccountNumber, bool isEnrolling, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateEBillEnrollment(username, password, utilityAccountNumber, isEnrolling, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureService.EndUpdateEBillEnrollment(System.IAsyncResult result) {
            return base.Channel.EndUpdateEBillEnrollment(result);
        }
        
        private System.IAsyncResult OnBeginUpdateEBillEnrollment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string utilityAccountNumber = ((string)(inValues[2]));
            bool isEnrolling = ((bool)(inValues[3]));
            return ((ISecureService)(this)).BeginUpdateEBillEnrollment(username, password, utilityAccountNumber, isEnrolling, callback, asyncState);
        }
        
        private object[] OnEndUpdateEBillEnrollment(System.IAsyncResult result) {
            bool retVal = ((ISecureService)(this)).EndUpdateEBillEnrollment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateEBillEnrollmentCompleted(object state) {
            if ((this.UpdateEBillEnrollmentCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateEBillEnrollmentCompleted(this, new UpdateEBillEnrollmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateEBillEnrollmentAsync(string username, string password, string utilityAccountNumber, bool isEnrolling) {
            this.UpdateEBillEnrollmentAsync(username, password, utilityAccountNumber, isEnrolling, null);
        }
        
        public void UpdateEBillEnrollmentAsync(string username, string password, string utilityAccountNumber, bool isEnrolling, object userState) {
            if ((this.onBeginUpdateEBillEnrollmentDelegate == null)) {
                this.onBeginUpdateEBillEnrollmentDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginUpdateEBillEnrollment);
            }
            if ((this.onEndUpdateEBillEnrollmentDelegate == null)) {
                this.onEndUpdateEBillEnrollmentDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndUpdateEBillEnrollment);
            }
            if ((this.onUpdateEBillEnrollmentCompletedDelegate == null)) {
                this.onUpdateEBillEnrollmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateEBillEnrollmentCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateEBillEnrollmentDelegate, new object[] {
                        username,
                        password,
                        utilityAccountNumber,
                        isEnrolling}, this.onEndUpdateEBillEnrollmentDelegate, this.onUpdateEBillEnrollmentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureService.BeginUpdateAutopayEnrollment(string username, string password, string utilityAccountNumber, decimal paymentAmount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateAutopayEnrollment(username, password, utilityAccountNumber, paymentAmount, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureService.EndUpdateAutopayEnrollment(System.IAsyncResult result) {
            return base.Channel.EndUpdateAutopayEnrollment(result);
        }
        
        private System.IAsyncResult OnBeginUpdateAutopayEnrollment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string utilityAccountNumber = ((string)(inValues[2]));
            decimal paymentAmount = ((decimal)(inValues[3]));
            return ((ISecureService)(this)).BeginUpdateAutopayEnrollment(username, password, utilityAccountNumber, paymentAmount, callback, asyncState);
        }
        
        private object[] OnEndUpdateAutopayEnrollment(System.IAsyncResult result) {
            bool retVal = ((ISecureService)(this)).EndUpdateAutopayEnrollment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateAutopayEnrollmentCompleted(object state) {
            if ((this.UpdateAutopayEnrollmentCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateAutopayEnrollmentCompleted(this, new UpdateAutopayEnrollmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateAutopayEnrollmentAsync(string username, string password, string utilityAccountNumber, decimal paymentAmount) {
            this.UpdateAutopayEnrollmentAsync(username, password, utilityAccountNumber, paymentAmount, null);
        }
        
        public void UpdateAutopayEnrollmentAsync(string username, string password, string utilityAccountNumber, decimal paymentAmount, object userState) {
            if ((this.onBeginUpdateAutopayEnrollmentDelegate == null)) {
                this.onBeginUpdateAutopayEnrollmentDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginUpdateAutopayEnrollment);
            }
            if ((this.onEndUpdateAutopayEnrollmentDelegate == null)) {
                this.onEndUpdateAutopayEnrollmentDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndUpdateAutopayEnrollment);
            }
            if ((this.onUpdateAutopayEnrollmentCompletedDelegate == null)) {
                this.onUpdateAutopayEnrollmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateAutopayEnrollmentCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateAutopayEnrollmentDelegate, new object[] {
                        username,
                        password,
                        utilityAccountNumber,
                        paymentAmount}, this.onEndUpdateAutopayEnrollmentDelegate, this.onUpdateAutopayEnrollmentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureService.BeginUpdateOutageAlertEnrollment(string username, string password, string utilityAccountNumber, string contactName, string contactEmail, string contactPhone, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateOutageAlertEnrollment(username, password, utilityAccountNumber, contactName, contactEmail, contactPhone, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureService.EndUpdateOutageAlertEnrollment(System.IAsyncResult result) {
            return base.Channel.EndUpdateOutageAlertEnrollment(result);
        }
        
        private System.IAsyncResult OnBeginUpdateOutageAlertEnrollment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string utilityAccountNumber = ((string)(inValues[2]));
            string contactName = ((string)(inValues[3]));
            string contactEmail = ((string)(inValues[4]));
            string contactPhone = ((string)(inValues[5]));
            return ((ISecureService)(this)).BeginUpdateOutageAlertEnrollment(username, password, utilityAccountNumber, contactName, contactEmail, contactPhone, callback, asyncState);
        }
        
        private object[] OnEndUpdateOutageAlertEnrollment(System.IAsyncResult result) {
            bool retVal = ((ISecureService)(this)).EndUpdateOutageAlertEnrollment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateOutageAlertEnrollmentCompleted(object state) {
            if ((this.UpdateOutageAlertEnrollmentCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateOutageAlertEnrollmentCompleted(this, new UpdateOutageAlertEnrollmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateOutageAlertEnrollmentAsync(string username, string password, string utilityAccountNumber, string contactName, string contactEmail, string contactPhone) {
            this.UpdateOutageAlertEnrollmentAsync(username, password, utilityAccountNumber, contactName, contactEmail, contactPhone, null);
        }
        
        public void UpdateOutageAlertEnrollmentAsync(string username, string password, string utilityAccountNumber, string contactName, string contactEmail, string contactPhone, object userState) {
            if ((this.onBeginUpdateOutageAlertEnrollmentDelegate == null)) {
                this.onBeginUpdateOutageAlertEnrollmentDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginUpdateOutageAlertEnrollment);
            }
            if ((this.onEndUpdateOutageAlertEnrollmentDelegate == null)) {
                this.onEndUpdateOutageAlertEnrollmentDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndUpdateOutageAlertEnrollment);
            }
            if ((this.onUpdateOutageAlertEnrollmentCompletedDelegate == null)) {
                this.onUpdateOutageAlertEnrollmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateOutageAlertEnrollmentCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateOutageAlertEnrollmentDelegate, new object[] {
                        username,
                        password,
                        utilityAccountNumber,
                        contactName,
                        contactEmail,
                        contactPhone}, this.onEndUpdateOutageAlertEnrollmentDelegate, this.onUpdateOutageAlertEnrollmentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureService.BeginUpdateAlertSubscriptions(string username, string password, string utilityAccountNumber, NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAlertSubscription[] alerts, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateAlertSubscriptions(username, password, utilityAccountNumber, alerts, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureService.EndUpdateAlertSubscriptions(System.IAsyncResult result) {
            return base.Channel.EndUpdateAlertSubscriptions(result);
        }
        
        private System.IAsyncResult OnBeginUpdateAlertSubscriptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string utilityAccountNumber = ((string)(inValues[2]));
            NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAlertSubscription[] alerts = ((NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAlertSubscription[])(inValues[3]));
            return ((ISecureService)(this)).BeginUpdateAlertSubscriptions(username, password, utilityAccountNumber, alerts, callback, asyncState);
        }
        
        private object[] OnEndUpdateAlertSubscriptions(System.IAsyncResult result) {
            bool retVal = ((ISecureService)(this)).EndUpdateAlertSubscriptions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateAlertSubscriptionsCompleted(object state) {
            if ((this.UpdateAlertSubscriptionsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateAlertSubscriptionsCompleted(this, new UpdateAlertSubscriptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateAlertSubscriptionsAsync(string username, string password, string utilityAccountNumber, NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAlertSubscription[] alerts) {
            this.UpdateAlertSubscriptionsAsync(username, password, utilityAccountNumber, alerts, null);
        }
        
        public void UpdateAlertSubscriptionsAsync(string username, string password, string utilityAccountNumber, NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAlertSubscription[] alerts, object userState) {
            if ((this.onBeginUpdateAlertSubscriptionsDelegate == null)) {
                this.onBeginUpdateAlertSubscriptionsDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginUpdateAlertSubscriptions);
            }
            if ((this.onEndUpdateAlertSubscriptionsDelegate == null)) {
                this.onEndUpdateAlertSubscriptionsDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndUpdateAlertSubscriptions);
            }
            if ((this.onUpdateAlertSubscriptionsCompletedDelegate == null)) {
                this.onUpdateAlertSubscriptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateAlertSubscriptionsCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateAlertSubscriptionsDelegate, new object[] {
                        username,
                        password,
                        utilityAccountNumber,
                        alerts}, this.onEndUpdateAlertSubscriptionsDelegate, this.onUpdateAlertSubscriptionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureService.BeginUpdateUserProfile(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceProfile oamServiceProfile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateUserProfile(username, password, oamServiceProfile, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureService.EndUpdateUserProfile(System.IAsyncResult result) {
            return base.Channel.EndUpdateUserProfile(result);
        }
        
        private System.IAsyncResult OnBeginUpdateUserProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceProfile oamServiceProfile = ((NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceProfile)(inValues[2]));
            return ((ISecureService)(this)).BeginUpdateUserProfile(username, password, oamServiceProfile, callback, asyncState);
        }
        
        private object[] OnEndUpdateUserProfile(System.IAsyncResult result) {
            bool retVal = ((ISecureService)(this)).EndUpdateUserProfile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateUserProfileCompleted(object state) {
            if ((this.UpdateUserProfileCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateUserProfileCompleted(this, new UpdateUserProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateUserProfileAsync(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceProfile oamServiceProfile) {
            this.UpdateUserProfileAsync(username, password, oamServiceProfile, null);
        }
        
        public void UpdateUserProfileAsync(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceProfile oamServiceProfile, object userState) {
            if ((this.onBeginUpdateUserProfileDelegate == null)) {
                this.onBeginUpdateUserProfileDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginUpdateUserProfile);
            }
            if ((this.onEndUpdateUserProfileDelegate == null)) {
                this.onEndUpdateUserProfileDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndUpdateUserProfile);
            }
            if ((this.onUpdateUserProfileCompletedDelegate == null)) {
                this.onUpdateUserProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateUserProfileCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateUserProfileDelegate, new object[] {
                        username,
                        password,
                        oamServiceProfile}, this.onEndUpdateUserProfileDelegate, this.onUpdateUserProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureService.BeginUpdateAccount(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAccount oamServiceAccount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateAccount(username, password, oamServiceAccount, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, bool> ISecureService.EndUpdateAccount(System.IAsyncResult result) {
            return base.Channel.EndUpdateAccount(result);
        }
        
        private System.IAsyncResult OnBeginUpdateAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAccount oamServiceAccount = ((NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAccount)(inValues[2]));
            return ((ISecureService)(this)).BeginUpdateAccount(username, password, oamServiceAccount, callback, asyncState);
        }
        
        private object[] OnEndUpdateAccount(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, bool> retVal = ((ISecureService)(this)).EndUpdateAccount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateAccountCompleted(object state) {
            if ((this.UpdateAccountCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateAccountCompleted(this, new UpdateAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateAccountAsync(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAccount oamServiceAccount) {
            this.UpdateAccountAsync(username, password, oamServiceAccount, null);
        }
        
        public void UpdateAccountAsync(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAccount oamServiceAccount, object userState) {
            if ((this.onBeginUpdateAccountDelegate == null)) {
                this.onBeginUpdateAccountDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginUpdateAccount);
            }
            if ((this.onEndUpdateAccountDelegate == null)) {
                this.onEndUpdateAccountDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndUpdateAccount);
            }
            if ((this.onUpdateAccountCompletedDelegate == null)) {
                this.onUpdateAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateAccountCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateAccountDelegate, new object[] {
                        username,
                        password,
                        oamServiceAccount}, this.onEndUpdateAccountDelegate, this.onUpdateAccountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureService.BeginAddAccount(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAddAccount account, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddAccount(username, password, account, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureService.EndAddAccount(System.IAsyncResult result) {
            return base.Channel.EndAddAccount(result);
        }
        
        private System.IAsyncResult OnBeginAddAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAddAccount account = ((NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAddAccount)(inValues[2]));
            return ((ISecureService)(this)).BeginAddAccount(username, password, account, callback, asyncState);
        }
        
        private object[] OnEndAddAccount(System.IAsyncResult result) {
            bool retVal = ((ISecureService)(this)).EndAddAccount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddAccountCompleted(object state) {
            if ((this.AddAccountCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddAccountCompleted(this, new AddAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddAccountAsync(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAddAccount account) {
            this.AddAccountAsync(username, password, account, null);
        }
        
        public void AddAccountAsync(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAddAccount account, object userState) {
            if ((this.onBeginAddAccountDelegate == null)) {
                this.onBeginAddAccountDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginAddAccount);
            }
            if ((this.onEndAddAccountDelegate == null)) {
                this.onEndAddAccountDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndAddAccount);
            }
            if ((this.onAddAccountCompletedDelegate == null)) {
                this.onAddAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddAccountCompleted);
            }
            base.InvokeAsync(this.onBeginAddAccountDelegate, new object[] {
                        username,
                        password,
                        account}, this.onEndAddAccountDelegate, this.onAddAccountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureService.BeginRemoveAccount(string username, string password, string utilityAccountNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveAccount(username, password, utilityAccountNumber, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureService.EndRemoveAccount(System.IAsyncResult result) {
            return base.Channel.EndRemoveAccount(result);
        }
        
        private System.IAsyncResult OnBeginRemoveAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string utilityAccountNumber = ((string)(inValues[2]));
            return ((ISecureService)(this)).BeginRemoveAccount(username, password, utilityAccountNumber, callback, asyncState);
        }
        
        private object[] OnEndRemoveAccount(System.IAsyncResult result) {
            bool retVal = ((ISecureService)(this)).EndRemoveAccount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRemoveAccountCompleted(object state) {
            if ((this.RemoveAccountCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveAccountCompleted(this, new RemoveAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveAccountAsync(string username, string password, string utilityAccountNumber) {
            this.RemoveAccountAsync(username, password, utilityAccountNumber, null);
        }
        
        public void RemoveAccountAsync(string username, string password, string utilityAccountNumber, object userState) {
            if ((this.onBeginRemoveAccountDelegate == null)) {
                this.onBeginRemoveAccountDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginRemoveAccount);
            }
            if ((this.onEndRemoveAccountDelegate == null)) {
                this.onEndRemoveAccountDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndRemoveAccount);
            }
            if ((this.onRemoveAccountCompletedDelegate == null)) {
                this.onRemoveAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveAccountCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveAccountDelegate, new object[] {
                        username,
                        password,
                        utilityAccountNumber}, this.onEndRemoveAccountDelegate, this.onRemoveAccountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureService.BeginAffiliateAccumulators(string username, string password, string referralId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAffiliateAccumulators(username, password, referralId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NorteTra.MobileOAM.Data.SecureServiceReference.RAFServiceAccumulators ISecureService.EndAffiliateAccumulators(System.IAsyncResult result) {
            return base.Channel.EndAffiliateAccumulators(result);
        }
        
        private System.IAsyncResult OnBeginAffiliateAccumulators(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string referralId = ((string)(inValues[2]));
            return ((ISecureService)(this)).BeginAffiliateAccumulators(username, password, referralId, callback, asyncState);
        }
        
        private object[] OnEndAffiliateAccumulators(System.IAsyncResult result) {
            NorteTra.MobileOAM.Data.SecureServiceReference.RAFServiceAccumulators retVal = ((ISecureService)(this)).EndAffiliateAccumulators(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAffiliateAccumulatorsCompleted(object state) {
            if ((this.AffiliateAccumulatorsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.AffiliateAccumulatorsCompleted(this, new AffiliateAccumulatorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AffiliateAccumulatorsAsync(string username, string password, string referralId) {
            this.AffiliateAccumulatorsAsync(username, password, referralId, null);
        }
        
        public void AffiliateAccumulatorsAsync(string username, string password, string referralId, object userState) {
            if ((this.onBeginAffiliateAccumulatorsDelegate == null)) {
                this.onBeginAffiliateAccumulatorsDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginAffiliateAccumulators);
            }
            if ((this.onEndAffiliateAccumulatorsDelegate == null)) {
                this.onEndAffiliateAccumulatorsDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndAffiliateAccumulators);
            }
            if ((this.onAffiliateAccumulatorsCompletedDelegate == null)) {
                this.onAffiliateAccumulatorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAffiliateAccumulatorsCompleted);
            }
            base.InvokeAsync(this.onBeginAffiliateAccumulatorsDelegate, new object[] {
                        username,
                        password,
                        referralId}, this.onEndAffiliateAccumulatorsDelegate, this.onAffiliateAccumulatorsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureService.BeginSendReferrals(string username, string password, string toafNumber, string[] emailAdresses, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendReferrals(username, password, toafNumber, emailAdresses, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureService.EndSendReferrals(System.IAsyncResult result) {
            return base.Channel.EndSendReferrals(result);
        }
        
        private System.IAsyncResult OnBeginSendReferrals(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string toafNumber = ((string)(inValues[2]));
            string[] emailAdresses = ((string[])(inValues[3]));
            return ((ISecureService)(this)).BeginSendReferrals(username, password, toafNumber, emailAdresses, callback, asyncState);
        }
        
        private object[] OnEndSendReferrals(System.IAsyncResult result) {
            bool retVal = ((ISecureService)(this)).EndSendReferrals(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendReferralsCompleted(object state) {
            if ((this.SendReferralsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendReferralsCompleted(this, new SendReferralsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendReferralsAsync(string username, string password, string toafNumber, string[] emailAdresses) {
            this.SendReferralsAsync(username, password, toafNumber, emailAdresses, null);
        }
        
        public void SendReferralsAsync(string username, string password, string toafNumber, string[] emailAdresses, object userState) {
            if ((this.onBeginSendReferralsDelegate == null)) {
                this.onBeginSendReferralsDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginSendReferrals);
            }
            if ((this.onEndSendReferralsDelegate == null)) {
                this.onEndSendReferralsDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndSendReferrals);
            }
            if ((this.onSendReferralsCompletedDelegate == null)) {
                this.onSendReferralsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendReferralsCompleted);
            }
            base.InvokeAsync(this.onBeginSendReferralsDelegate, new object[] {
                        username,
                        password,
                        toafNumber,
                        emailAdresses}, this.onEndSendReferralsDelegate, this.onSendReferralsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureService.BeginGetRenewalPlan(string username, string password, string planCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRenewalPlan(username, password, planCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NorteTra.MobileOAM.Data.SecureServiceReference.OAMServicePlan ISecureService.EndGetRenewalPlan(System.IAsyncResult result) {
            return base.Channel.EndGetRenewalPlan(result);
        }
        
        private System.IAsyncResult OnBeginGetRenewalPlan(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string planCode = ((string)(inValues[2]));
            return ((ISecureService)(this)).BeginGetRenewalPlan(username, password, planCode, callback, asyncState);
        }
        
        private object[] OnEndGetRenewalPlan(System.IAsyncResult result) {
            NorteTra.MobileOAM.Data.SecureServiceReference.OAMServicePlan retVal = ((ISecureService)(this)).EndGetRenewalPlan(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRenewalPlanCompleted(object state) {
            if ((this.GetRenewalPlanCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRenewalPlanCompleted(this, new GetRenewalPlanCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRenewalPlanAsync(string username, string password, string planCode) {
            this.GetRenewalPlanAsync(username, password, planCode, null);
        }
        
        public void GetRenewalPlanAsync(string username, string password, string planCode, object userState) {
            if ((this.onBeginGetRenewalPlanDelegate == null)) {
                this.onBeginGetRenewalPlanDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginGetRenewalPlan);
            }
            if ((this.onEndGetRenewalPlanDelegate == null)) {
                this.onEndGetRenewalPlanDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndGetRenewalPlan);
            }
            if ((this.onGetRenewalPlanCompletedDelegate == null)) {
                this.onGetRenewalPlanCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRenewalPlanCompleted);
            }
            base.InvokeAsync(this.onBeginGetRenewalPlanDelegate, new object[] {
                        username,
                        password,
                        planCode}, this.onEndGetRenewalPlanDelegate, this.onGetRenewalPlanCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureService.BeginGetRenewalPlans(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRenewalPlans(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NorteTra.MobileOAM.Data.SecureServiceReference.OAMServicePlan[] ISecureService.EndGetRenewalPlans(System.IAsyncResult result) {
            return base.Channel.EndGetRenewalPlans(result);
        }
        
        private System.IAsyncResult OnBeginGetRenewalPlans(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return ((ISecureService)(this)).BeginGetRenewalPlans(username, password, callback, asyncState);
        }
        
        private object[] OnEndGetRenewalPlans(System.IAsyncResult result) {
            NorteTra.MobileOAM.Data.SecureServiceReference.OAMServicePlan[] retVal = ((ISecureService)(this)).EndGetRenewalPlans(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRenewalPlansCompleted(object state) {
            if ((this.GetRenewalPlansCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRenewalPlansCompleted(this, new GetRenewalPlansCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRenewalPlansAsync(string username, string password) {
            this.GetRenewalPlansAsync(username, password, null);
        }
        
        public void GetRenewalPlansAsync(string username, string password, object userState) {
            if ((this.onBeginGetRenewalPlansDelegate == null)) {
                this.onBeginGetRenewalPlansDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginGetRenewalPlans);
            }
            if ((this.onEndGetRenewalPlansDelegate == null)) {
                this.onEndGetRenewalPlansDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndGetRenewalPlans);
            }
            if ((this.onGetRenewalPlansCompletedDelegate == null)) {
                this.onGetRenewalPlansCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRenewalPlansCompleted);
            }
            base.InvokeAsync(this.onBeginGetRenewalPlansDelegate, new object[] {
                        username,
                        password}, this.onEndGetRenewalPlansDelegate, this.onGetRenewalPlansCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureService.BeginRenewAccount(string username, string password, string commodityCode, string planCode, string marketCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRenewAccount(username, password, commodityCode, planCode, marketCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureService.EndRenewAccount(System.IAsyncResult result) {
            return base.Channel.EndRenewAccount(result);
        }
        
        private System.IAsyncResult OnBeginRenewAccount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string commodityCode = ((string)(inValues[2]));
            string planCode = ((string)(inValues[3]));
            string marketCode = ((string)(inValues[4]));
            return ((ISecureService)(this)).BeginRenewAccount(username, password, commodityCode, planCode, marketCode, callback, asyncState);
        }
        
        private object[] OnEndRenewAccount(System.IAsyncResult result) {
            bool retVal = ((ISecureService)(this)).EndRenewAccount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRenewAccountCompleted(object state) {
            if ((this.RenewAccountCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.RenewAccountCompleted(this, new RenewAccountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RenewAccountAsync(string username, string password, string commodityCode, string planCode, string marketCode) {
            this.RenewAccountAsync(username, password, commodityCode, planCode, marketCode, null);
        }
        
        public void RenewAccountAsync(string username, string password, string commodityCode, string planCode, string marketCode, object userState) {
            if ((this.onBeginRenewAccountDelegate == null)) {
                this.onBeginRenewAccountDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginRenewAccount);
            }
            if ((this.onEndRenewAccountDelegate == null)) {
                this.onEndRenewAccountDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndRenewAccount);
            }
            if ((this.onRenewAccountCompletedDelegate == null)) {
                this.onRenewAccountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRenewAccountCompleted);
            }
            base.InvokeAsync(this.onBeginRenewAccountDelegate, new object[] {
                        username,
                        password,
                        commodityCode,
                        planCode,
                        marketCode}, this.onEndRenewAccountDelegate, this.onRenewAccountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureService.BeginGenerateFISToken(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMBrand brand, string utilityAccountNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGenerateFISToken(username, password, brand, utilityAccountNumber, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureService.EndGenerateFISToken(System.IAsyncResult result) {
            return base.Channel.EndGenerateFISToken(result);
        }
        
        private System.IAsyncResult OnBeginGenerateFISToken(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            NorteTra.MobileOAM.Data.SecureServiceReference.OAMBrand brand = ((NorteTra.MobileOAM.Data.SecureServiceReference.OAMBrand)(inValues[2]));
            string utilityAccountNumber = ((string)(inValues[3]));
            return ((ISecureService)(this)).BeginGenerateFISToken(username, password, brand, utilityAccountNumber, callback, asyncState);
        }
        
        private object[] OnEndGenerateFISToken(System.IAsyncResult result) {
            string retVal = ((ISecureService)(this)).EndGenerateFISToken(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGenerateFISTokenCompleted(object state) {
            if ((this.GenerateFISTokenCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.GenerateFISTokenCompleted(this, new GenerateFISTokenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GenerateFISTokenAsync(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMBrand brand, string utilityAccountNumber) {
            this.GenerateFISTokenAsync(username, password, brand, utilityAccountNumber, null);
        }
        
        public void GenerateFISTokenAsync(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMBrand brand, string utilityAccountNumber, object userState) {
            if ((this.onBeginGenerateFISTokenDelegate == null)) {
                this.onBeginGenerateFISTokenDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginGenerateFISToken);
            }
            if ((this.onEndGenerateFISTokenDelegate == null)) {
                this.onEndGenerateFISTokenDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndGenerateFISToken);
            }
            if ((this.onGenerateFISTokenCompletedDelegate == null)) {
                this.onGenerateFISTokenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGenerateFISTokenCompleted);
            }
            base.InvokeAsync(this.onBeginGenerateFISTokenDelegate, new object[] {
                        username,
                        password,
                        brand,
                        utilityAccountNumber}, this.onEndGenerateFISTokenDelegate, this.onGenerateFISTokenCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureService.BeginGenerateSSOTokenUrl(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMBrand brand, string token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGenerateSSOTokenUrl(username, password, brand, token, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureService.EndGenerateSSOTokenUrl(System.IAsyncResult result) {
            return base.Channel.EndGenerateSSOTokenUrl(result);
        }
        
        private System.IAsyncResult OnBeginGenerateSSOTokenUrl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            NorteTra.MobileOAM.Data.SecureServiceReference.OAMBrand brand = ((NorteTra.MobileOAM.Data.SecureServiceReference.OAMBrand)(inValues[2]));
            string token = ((string)(inValues[3]));
            return ((ISecureService)(this)).BeginGenerateSSOTokenUrl(username, password, brand, token, callback, asyncState);
        }
        
        private object[] OnEndGenerateSSOTokenUrl(System.IAsyncResult result) {
            string retVal = ((ISecureService)(this)).EndGenerateSSOTokenUrl(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGenerateSSOTokenUrlCompleted(object state) {
            if ((this.GenerateSSOTokenUrlCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.GenerateSSOTokenUrlCompleted(this, new GenerateSSOTokenUrlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GenerateSSOTokenUrlAsync(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMBrand brand, string token) {
            this.GenerateSSOTokenUrlAsync(username, password, brand, token, null);
        }
        
        public void GenerateSSOTokenUrlAsync(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMBrand brand, string token, object userState) {
            if ((this.onBeginGenerateSSOTokenUrlDelegate == null)) {
                this.onBeginGenerateSSOTokenUrlDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginGenerateSSOTokenUrl);
            }
            if ((this.onEndGenerateSSOTokenUrlDelegate == null)) {
                this.onEndGenerateSSOTokenUrlDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndGenerateSSOTokenUrl);
            }
            if ((this.onGenerateSSOTokenUrlCompletedDelegate == null)) {
                this.onGenerateSSOTokenUrlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGenerateSSOTokenUrlCompleted);
            }
            base.InvokeAsync(this.onBeginGenerateSSOTokenUrlDelegate, new object[] {
                        username,
                        password,
                        brand,
                        token}, this.onEndGenerateSSOTokenUrlDelegate, this.onGenerateSSOTokenUrlCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<ISecureService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<ISecureService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override ISecureService CreateChannel() {
            return new SecureServiceClientChannel(this);
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ISecureService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ISecureService)) {
                return new System.ServiceModel.EndpointAddress("https://uat.services.example/WebServices/MobileOAM/SecureService.svc");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return SecureServiceClient.GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_ISecureService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return SecureServiceClient.GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_ISecureService);
        }
        
        private class SecureServiceClientChannel : System.ServiceModel.ClientBase<ISecureService>.ChannelBase<ISecureService>, ISecureService {
            
            public SecureServiceClientChannel(System.ServiceModel.ClientBase<ISecureService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginAuthenticate(string username, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = username;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("Authenticate", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndAuthenticate(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("Authenticate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetUserProfile(string username, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = username;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetUserProfile", _args, callback, asyncState);
                return _result;
            }
            
            public NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceProfile EndGetUserProfile(System.IAsyncResult result) {
                object[] _args = new object[0];
                NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceProfile _result = ((NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceProfile)(base.EndInvoke("GetUserProfile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccount(string username, string password, string utilityAccountNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = username;
                _args[1] = password;
                _args[2] = utilityAccountNumber;
                System.IAsyncResult _result = base.BeginInvoke("GetAccount", _args, callback, asyncState);
                return _result;
            }
            
            public NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAccount EndGetAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAccount _result = ((NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAccount)(base.EndInvoke("GetAccount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDailyUsage(string username, string password, string utilityAccountNumber, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = username;
                _args[1] = password;
                _args[2] = utilityAccountNumber;
                _args[3] = startDate;
                _args[4] = endDate;
                System.IAsyncResult _result = base.BeginInvoke("GetDailyUsage", _args, callback, asyncState);
                return _result;
            }
            
            public NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceUsageDataPoint[] EndGetDailyUsage(System.IAsyncResult result) {
                object[] _args = new object[0];
                NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceUsageDataPoint[] _result = ((NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceUsageDataPoint[])(base.EndInvoke("GetDailyUsage", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateEBillEnrollment(string username, string password, string utilityAccountNumber, bool isEnrolling, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = username;
                _args[1] = password;
                _args[2] = utilityAccountNumber;
                _args[3] = isEnrolling;
                System.IAsyncResult _result = base.BeginInvoke("UpdateEBillEnrollment", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndUpdateEBillEnrollment(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("UpdateEBillEnrollment", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateAutopayEnrollment(string username, string password, string utilityAccountNumber, decimal paymentAmount, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = username;
                _args[1] = password;
                _args[2] = utilityAccountNumber;
                _args[3] = paymentAmount;
                System.IAsyncResult _result = base.BeginInvoke("UpdateAutopayEnrollment", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndUpdateAutopayEnrollment(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("UpdateAutopayEnrollment", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateOutageAlertEnrollment(string username, string password, string utilityAccountNumber, string contactName, string contactEmail, string contactPhone, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = username;
                _args[1] = password;
                _args[2] = utilityAccountNumber;
                _args[3] = contactName;
                _args[4] = contactEmail;
                _args[5] = contactPhone;
                System.IAsyncResult _result = base.BeginInvoke("UpdateOutageAlertEnrollment", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndUpdateOutageAlertEnrollment(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("UpdateOutageAlertEnrollment", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateAlertSubscriptions(string username, string password, string utilityAccountNumber, NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAlertSubscription[] alerts, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = username;
                _args[1] = password;
                _args[2] = utilityAccountNumber;
                _args[3] = alerts;
                System.IAsyncResult _result = base.BeginInvoke("UpdateAlertSubscriptions", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndUpdateAlertSubscriptions(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("UpdateAlertSubscriptions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateUserProfile(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceProfile oamServiceProfile, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = username;
                _args[1] = password;
                _args[2] = oamServiceProfile;
                System.IAsyncResult _result = base.BeginInvoke("UpdateUserProfile", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndUpdateUserProfile(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("UpdateUserProfile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateAccount(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAccount oamServiceAccount, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = username;
                _args[1] = password;
                _args[2] = oamServiceAccount;
                System.IAsyncResult _result = base.BeginInvoke("UpdateAccount", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, bool> EndUpdateAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, bool> _result = ((System.Collections.Generic.Dictionary<string, bool>)(base.EndInvoke("UpdateAccount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddAccount(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMServiceAddAccount account, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = username;
                _args[1] = password;
                _args[2] = account;
                System.IAsyncResult _result = base.BeginInvoke("AddAccount", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndAddAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("AddAccount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRemoveAccount(string username, string password, string utilityAccountNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = username;
                _args[1] = password;
                _args[2] = utilityAccountNumber;
                System.IAsyncResult _result = base.BeginInvoke("RemoveAccount", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndRemoveAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("RemoveAccount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAffiliateAccumulators(string username, string password, string referralId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = username;
                _args[1] = password;
                _args[2] = referralId;
                System.IAsyncResult _result = base.BeginInvoke("AffiliateAccumulators", _args, callback, asyncState);
                return _result;
            }
            
            public NorteTra.MobileOAM.Data.SecureServiceReference.RAFServiceAccumulators EndAffiliateAccumulators(System.IAsyncResult result) {
                object[] _args = new object[0];
                NorteTra.MobileOAM.Data.SecureServiceReference.RAFServiceAccumulators _result = ((NorteTra.MobileOAM.Data.SecureServiceReference.RAFServiceAccumulators)(base.EndInvoke("AffiliateAccumulators", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSendReferrals(string username, string password, string toafNumber, string[] emailAdresses, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = username;
                _args[1] = password;
                _args[2] = toafNumber;
                _args[3] = emailAdresses;
                System.IAsyncResult _result = base.BeginInvoke("SendReferrals", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndSendReferrals(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SendReferrals", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRenewalPlan(string username, string password, string planCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = username;
                _args[1] = password;
                _args[2] = planCode;
                System.IAsyncResult _result = base.BeginInvoke("GetRenewalPlan", _args, callback, asyncState);
                return _result;
            }
            
            public NorteTra.MobileOAM.Data.SecureServiceReference.OAMServicePlan EndGetRenewalPlan(System.IAsyncResult result) {
                object[] _args = new object[0];
                NorteTra.MobileOAM.Data.SecureServiceReference.OAMServicePlan _result = ((NorteTra.MobileOAM.Data.SecureServiceReference.OAMServicePlan)(base.EndInvoke("GetRenewalPlan", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRenewalPlans(string username, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = username;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetRenewalPlans", _args, callback, asyncState);
                return _result;
            }
            
            public NorteTra.MobileOAM.Data.SecureServiceReference.OAMServicePlan[] EndGetRenewalPlans(System.IAsyncResult result) {
                object[] _args = new object[0];
                NorteTra.MobileOAM.Data.SecureServiceReference.OAMServicePlan[] _result = ((NorteTra.MobileOAM.Data.SecureServiceReference.OAMServicePlan[])(base.EndInvoke("GetRenewalPlans", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRenewAccount(string username, string password, string commodityCode, string planCode, string marketCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = username;
                _args[1] = password;
                _args[2] = commodityCode;
                _args[3] = planCode;
                _args[4] = marketCode;
                System.IAsyncResult _result = base.BeginInvoke("RenewAccount", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndRenewAccount(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("RenewAccount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGenerateFISToken(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMBrand brand, string utilityAccountNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = username;
                _args[1] = password;
                _args[2] = brand;
                _args[3] = utilityAccountNumber;
                System.IAsyncResult _result = base.BeginInvoke("GenerateFISToken", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGenerateFISToken(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GenerateFISToken", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGenerateSSOTokenUrl(string username, string password, NorteTra.MobileOAM.Data.SecureServiceReference.OAMBrand brand, string token, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = username;
                _args[1] = password;
                _args[2] = brand;
                _args[3] = token;
                System.IAsyncResult _result = base.BeginInvoke("GenerateSSOTokenUrl", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGenerateSSOTokenUrl(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GenerateSSOTokenUrl", _args, result)));
                return _result;
            }
        }
        
        public enum EndpointConfiguration {
            
            BasicHttpBinding_ISecureService,
        }
    }
}
