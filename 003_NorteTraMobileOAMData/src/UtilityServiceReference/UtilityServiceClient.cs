namespace NorteTra.MobileOAM.Data.UtilityServiceReference {
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UtilityServiceClient : System.ServiceModel.ClientBase<IUtilityService>, IUtilityService {
        
        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginIsUserLockedDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndIsUserLockedDelegate;
        
        private System.Threading.SendOrPostCallback onIsUserLockedCompletedDelegate;

        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginForgotUsernameDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndForgotUsernameDelegate;
        
        private System.Threading.SendOrPostCallback onForgotUsernameCompletedDelegate;

        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginForgotPasswordDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndForgotPasswordDelegate;
        
        private System.Threading.SendOrPostCallback onForgotPasswordCompletedDelegate;

        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginRegisterProfileDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndRegisterProfileDelegate;
        
        private System.Threading.SendOrPostCallback onRegisterProfileCompletedDelegate;

        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginRegisterProfileV2Delegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndRegisterProfileV2Delegate;
        
        private System.Threading.SendOrPostCallback onRegisterProfileV2CompletedDelegate;

        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginGetBingGeoCodeDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndGetBingGeoCodeDelegate;
        
        private System.Threading.SendOrPostCallback onGetBingGeoCodeCompletedDelegate;

        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginGetGoogleGeoCodeDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndGetGoogleGeoCodeDelegate;
        
        private System.Threading.SendOrPostCallback onGetGoogleGeoCodeCompletedDelegate;

        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginGetPaymentLocationsDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndGetPaymentLocationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetPaymentLocationsCompletedDelegate;

        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginGetHomeServicebyAddressDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndGetHomeServicebyAddressDelegate;
        
        private System.Threading.SendOrPostCallback onGetHomeServicebyAddressCompletedDelegate;

        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginGetHomeServicebyCoordinatesDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndGetHomeServicebyCoordinatesDelegate;
        
        private System.Threading.SendOrPostCallback onGetHomeServicebyCoordinatesCompletedDelegate;

        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginGetHomeServicebyZipCodeDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndGetHomeServicebyZipCodeDelegate;
        
        private System.Threading.SendOrPostCallback onGetHomeServicebyZipCodeCompletedDelegate;

        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginGetSocialFeedDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndGetSocialFeedDelegate;
        
        private System.Threading.SendOrPostCallback onGetSocialFeedCompletedDelegate;

        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginGetSocialFeedByBrandDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndGetSocialFeedByBrandDelegate;
        
        private System.Threading.SendOrPostCallback onGetSocialFeedByBrandCompletedDelegate;

        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginGetNotificationsDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndGetNotificationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetNotificationsCompletedDelegate;

        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginGetStateOptionsDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndGetStateOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetStateOptionsCompletedDelegate;

        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginGetUtilityOptionsDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndGetUtilityOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetUtilityOptionsCompletedDelegate;

        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginGetCommodityOptionsDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndGetCommodityOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCommodityOptionsCompletedDelegate;

        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginisPaymentProcessorAvailableDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndisPaymentProcessorAvailableDelegate;
        
        private System.Threading.SendOrPostCallback onisPaymentProcessorAvailableCompletedDelegate;

        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IUtilityService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public UtilityServiceClient() : 
                base(UtilityServiceClient.GetDefaultBinding(), UtilityServiceClient.GetDefaultEndpointAddress()) {
        }
        
        public UtilityServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(UtilityServiceClient.GetBindingForEndpoint(endpointConfiguration), UtilityServiceClient.GetEndpointAddress(endpointConfiguration)) {
        }
        
        public UtilityServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(UtilityServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        public UtilityServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(UtilityServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }
        
        public UtilityServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieC" +
                            "ontainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<IsUserLockedCompletedEventArgs> IsUserLockedCompleted;

        public event System.EventHandler<ForgotUsernameCompletedEventArgs> ForgotUsernameCompleted;

        public event System.EventHandler<ForgotPasswordCompletedEventArgs> ForgotPasswordCompleted;

        public event System.EventHandler<RegisterProfileCompletedEventArgs> RegisterProfileCompleted;

        public event System.EventHandler<RegisterProfileV2CompletedEventArgs> RegisterProfileV2Completed;

        public event System.EventHandler<GetBingGeoCodeCompletedEventArgs> GetBingGeoCodeCompleted;

        public event System.EventHandler<GetGoogleGeoCodeCompletedEventArgs> GetGoogleGeoCodeCompleted;

        public event System.EventHandler<GetPaymentLocationsCompletedEventArgs> GetPaymentLocationsCompleted;

        public event System.EventHandler<GetHomeServicebyAddressCompletedEventArgs> GetHomeServicebyAddressCompleted;

        public event System.EventHandler<GetHomeServicebyCoordinatesCompletedEventArgs> GetHomeServicebyCoordinatesCompleted;

        public event System.EventHandler<GetHomeServicebyZipCodeCompletedEventArgs> GetHomeServicebyZipCodeCompleted;

        public event System.EventHandler<GetSocialFeedCompletedEventArgs> GetSocialFeedCompleted;

        public event System.EventHandler<GetSocialFeedByBrandCompletedEventArgs> GetSocialFeedByBrandCompleted;

        public event System.EventHandler<GetNotificationsCompletedEventArgs> GetNotificationsCompleted;

        public event System.EventHandler<GetStateOptionsCompletedEventArgs> GetStateOptionsCompleted;

        public event System.EventHandler<GetUtilityOptionsCompletedEventArgs> GetUtilityOptionsCompleted;

        public event System.EventHandler<GetCommodityOptionsCompletedEventArgs> GetCommodityOptionsCompleted;

        public event System.EventHandler<isPaymentProcessorAvailableCompletedEventArgs> isPaymentProcessorAvailableCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUtilityService.BeginIsUserLocked(string userName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsUserLocked(userName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IUtilityService.EndIsUserLocked(System.IAsyncResult result) {
            return base.Channel.EndIsUserLocked(result);
        }
        
        private System.IAsyncResult OnBeginIsUserLocked(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return ((IUtilityService)(this)).BeginIsUserLocked(userName, callback, asyncState);
        }
        
        private object[] OnEndIsUserLocked(System.IAsyncResult result) {
            bool retVal = ((IUtilityService)(this)).EndIsUserLocked(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsUserLockedCompleted(object state) {
            if ((this.IsUserLockedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsUserLockedCompleted(this, new IsUserLockedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsUserLockedAsync(string userName) {
            this.IsUserLockedAsync(userName, null);
        }
        
        public void IsUserLockedAsync(string userName, object userState) {
            if ((this.onBeginIsUserLockedDelegate == null)) {
                this.onBeginIsUserLockedDelegate = new BeginOperationDelegate(this.OnBeginIsUserLocked);
            }
            if ((this.onEndIsUserLockedDelegate == null)) {
                this.onEndIsUserLockedDelegate = new EndOperationDelegate(this.OnEndIsUserLocked);
            }
            if ((this.onIsUserLockedCompletedDelegate == null)) {
                this.onIsUserLockedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsUserLockedCompleted);
            }
            base.InvokeAsync(this.onBeginIsUserLockedDelegate, new object[] {
                        userName}, this.onEndIsUserLockedDelegate, this.onIsUserLockedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUtilityService.BeginForgotUsername(string brand, string userName, string phoneNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginForgotUsername(brand, userName, phoneNumber, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IUtilityService.EndForgotUsername(System.IAsyncResult result) {
            return base.Channel.EndForgotUsername(result);
        }
        
        private System.IAsyncResult OnBeginForgotUsername(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string brand = ((string)(inValues[0]));
            string userName = ((string)(inValues[1]));
            string phoneNumber = ((string)(inValues[2]));
            return ((IUtilityService)(this)).BeginForgotUsername(brand, userName, phoneNumber, callback, asyncState);
        }
        
        private object[] OnEndForgotUsername(System.IAsyncResult result) {
            bool retVal = ((IUtilityService)(this)).EndForgotUsername(result);
            return new object[] {
                    retVal};
        }
        
        private void OnForgotUsernameCompleted(object state) {
            if ((this.ForgotUsernameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ForgotUsernameCompleted(this, new ForgotUsernameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ForgotUsernameAsync(string brand, string userName, string phoneNumber) {
            this.ForgotUsernameAsync(brand, userName, phoneNumber, null);
        }
        
        public void ForgotUsernameAsync(string brand, string userName, string phoneNumber, object userState) {
            if ((this.onBeginForgotUsernameDelegate == null)) {
                this.onBeginForgotUsernameDelegate = new BeginOperationDelegate(this.OnBeginForgotUsername);
            }
            if ((this.onEndForgotUsernameDelegate == null)) {
                this.onEndForgotUsernameDelegate = new EndOperationDelegate(this.OnEndForgotUsername);
            }
            if ((this.onForgotUsernameCompletedDelegate == null)) {
                this.onForgotUsernameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnForgotUsernameCompleted);
            }
            base.InvokeAsync(this.onBeginForgotUsernameDelegate, new object[] {
                        brand,
                        userName,
                        phoneNumber}, this.onEndForgotUsernameDelegate, this.onForgotUsernameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUtilityService.BeginForgotPassword(string userName, string email, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginForgotPassword(userName, email, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IUtilityService.EndForgotPassword(System.IAsyncResult result) {
            return base.Channel.EndForgotPassword(result);
        }
        
        private System.IAsyncResult OnBeginForgotPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string email = ((string)(inValues[1]));
            return ((IUtilityService)(this)).BeginForgotPassword(userName, email, callback, asyncState);
        }
        
        private object[] OnEndForgotPassword(System.IAsyncResult result) {
            bool retVal = ((IUtilityService)(this)).EndForgotPassword(result);
            return new object[] {
                    retVal};
        }
        
        private void OnForgotPasswordCompleted(object state) {
            if ((this.ForgotPasswordCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ForgotPasswordCompleted(this, new ForgotPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ForgotPasswordAsync(string userName, string email) {
            this.ForgotPasswordAsync(userName, email, null);
        }
        
        public void ForgotPasswordAsync(string userName, string email, object userState) {
            if ((this.onBeginForgotPasswordDelegate == null)) {
                this.onBeginForgotPasswordDelegate = new BeginOperationDelegate(this.OnBeginForgotPassword);
            }
            if ((this.onEndForgotPasswordDelegate == null)) {
                this.onEndForgotPasswordDelegate = new EndOperationDelegate(this.OnEndForgotPassword);
            }
            if ((this.onForgotPasswordCompletedDelegate == null)) {
                this.onForgotPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnForgotPasswordCompleted);
            }
            base.InvokeAsync(this.onBeginForgotPasswordDelegate, new object[] {
                        userName,
                        email}, this.onEndForgotPasswordDelegate, this.onForgotPasswordCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUtilityService.BeginRegisterProfile(OAMServiceRegistration registration, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterProfile(registration, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IUtilityService.EndRegisterProfile(System.IAsyncResult result) {
            return base.Channel.EndRegisterProfile(result);
        }
        
        private System.IAsyncResult OnBeginRegisterProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            OAMServiceRegistration registration = ((OAMServiceRegistration)(inValues[0]));
            return ((IUtilityService)(this)).BeginRegisterProfile(registration, callback, asyncState);
        }
        
        private object[] OnEndRegisterProfile(System.IAsyncResult result) {
            bool retVal = ((IUtilityService)(this)).EndRegisterProfile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRegisterProfileCompleted(object state) {
            if ((this.RegisterProfileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RegisterProfileCompleted(this, new RegisterProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RegisterProfileAsync(OAMServiceRegistration registration) {
            this.RegisterProfileAsync(registration, null);
        }
        
        public void RegisterProfileAsync(OAMServiceRegistration registration, object userState) {
            if ((this.onBeginRegisterProfileDelegate == null)) {
                this.onBeginRegisterProfileDelegate = new BeginOperationDelegate(this.OnBeginRegisterProfile);
            }
            if ((this.onEndRegisterProfileDelegate == null)) {
                this.onEndRegisterProfileDelegate = new EndOperationDelegate(this.OnEndRegisterProfile);
            }
            if ((this.onRegisterProfileCompletedDelegate == null)) {
                this.onRegisterProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterProfileCompleted);
            }
            base.InvokeAsync(this.onBeginRegisterProfileDelegate, new object[] {
                        registration}, this.onEndRegisterProfileDelegate, this.onRegisterProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUtilityService.BeginRegisterProfileV2(OAMServiceRegistration registration, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterProfileV2(registration, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IUtilityService.EndRegisterProfileV2(System.IAsyncResult result) {
            return base.Channel.EndRegisterProfileV2(result);
        }
        
        private System.IAsyncResult OnBeginRegisterProfileV2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            OAMServiceRegistration registration = ((OAMServiceRegistration)(inValues[0]));
            return ((IUtilityService)(this)).BeginRegisterProfileV2(registration, callback, asyncState);
        }
        
        private object[] OnEndRegisterProfileV2(System.IAsyncResult result) {
            string retVal = ((IUtilityService)(this)).EndRegisterProfileV2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRegisterProfileV2Completed(object state) {
            if ((this.RegisterProfileV2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RegisterProfileV2Completed(this, new RegisterProfileV2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RegisterProfileV2Async(OAMServiceRegistration registration) {
            this.RegisterProfileV2Async(registration, null);
        }
        
        public void RegisterProfileV2Async(OAMServiceRegistration registration, object userState) {
            if ((this.onBeginRegisterProfileV2Delegate == null)) {
                this.onBeginRegisterProfileV2Delegate = new BeginOperationDelegate(this.OnBeginRegisterProfileV2);
            }
            if ((this.onEndRegisterProfileV2Delegate == null)) {
                this.onEndRegisterProfileV2Delegate = new EndOperationDelegate(this.OnEndRegisterProfileV2);
            }
            if ((this.onRegisterProfileV2CompletedDelegate == null)) {
                this.onRegisterProfileV2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterProfileV2Completed);
            }
            base.InvokeAsync(this.onBeginRegisterProfileV2Delegate, new object[] {
                        registration}, this.onEndRegisterProfileV2Delegate, this.onRegisterProfileV2CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUtilityService.BeginGetBingGeoCode(string address, string city, string state, string zipCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBingGeoCode(address, city, state, zipCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OAMServiceGeoCodeResult IUtilityService.EndGetBingGeoCode(System.IAsyncResult result) {
            return base.Channel.EndGetBingGeoCode(result);
        }
        
        private System.IAsyncResult OnBeginGetBingGeoCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string address = ((string)(inValues[0]));
            string city = ((string)(inValues[1]));
            string state = ((string)(inValues[2]));
            string zipCode = ((string)(inValues[3]));
            return ((IUtilityService)(this)).BeginGetBingGeoCode(address, city, state, zipCode, callback, asyncState);
        }
        
        private object[] OnEndGetBingGeoCode(System.IAsyncResult result) {
            OAMServiceGeoCodeResult retVal = ((OAMServiceGeoCodeResult)(((IUtilityService)(this)).EndGetBingGeoCode(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnGetBingGeoCodeCompleted(object state) {
            if ((this.GetBingGeoCodeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBingGeoCodeCompleted(this, new GetBingGeoCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBingGeoCodeAsync(string address, string city, string state, string zipCode) {
            this.GetBingGeoCodeAsync(address, city, state, zipCode, null);
        }
        
        public void GetBingGeoCodeAsync(string address, string city, string state, string zipCode, object userState) {
            if ((this.onBeginGetBingGeoCodeDelegate == null)) {
                this.onBeginGetBingGeoCodeDelegate = new BeginOperationDelegate(this.OnBeginGetBingGeoCode);
            }
            if ((this.onEndGetBingGeoCodeDelegate == null)) {
                this.onEndGetBingGeoCodeDelegate = new EndOperationDelegate(this.OnEndGetBingGeoCode);
            }
            if ((this.onGetBingGeoCodeCompletedDelegate == null)) {
                this.onGetBingGeoCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBingGeoCodeCompleted);
            }
            base.InvokeAsync(this.onBeginGetBingGeoCodeDelegate, new object[] {
                        address,
                        city,
                        state,
                        zipCode}, this.onEndGetBingGeoCodeDelegate, this.onGetBingGeoCodeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUtilityService.BeginGetGoogleGeoCode(string address, string city, string state, string zipCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGoogleGeoCode(address, city, state, zipCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OAMServiceGeoCodeResult IUtilityService.EndGetGoogleGeoCode(System.IAsyncResult result) {
            return base.Channel.EndGetGoogleGeoCode(result);
        }
        
        private System.IAsyncResult OnBeginGetGoogleGeoCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string address = ((string)(inValues[0]));
            string city = ((string)(inValues[1]));
            string state = ((string)(inValues[2]));
            string zipCode = ((string)(inValues[3]));
            return ((IUtilityService)(this)).BeginGetGoogleGeoCode(address, city, state, zipCode, callback, asyncState);
        }
        
        private object[] OnEndGetGoogleGeoCode(System.IAsyncResult result) {
            OAMServiceGeoCodeResult retVal = ((OAMServiceGeoCodeResult)(((IUtilityService)(this)).EndGetGoogleGeoCode(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnGetGoogleGeoCodeCompleted(object state) {
            if ((this.GetGoogleGeoCodeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetGoogleGeoCodeCompleted(this, new GetGoogleGeoCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGoogleGeoCodeAsync(string address, string city, string state, string zipCode) {
            this.GetGoogleGeoCodeAsync(address, city, state, zipCode, null);
        }
        
        public void GetGoogleGeoCodeAsync(string address, string city, string state, string zipCode, object userState) {
            if ((this.onBeginGetGoogleGeoCodeDelegate == null)) {
                this.onBeginGetGoogleGeoCodeDelegate = new BeginOperationDelegate(this.OnBeginGetGoogleGeoCode);
            }
            if ((this.onEndGetGoogleGeoCodeDelegate == null)) {
                this.onEndGetGoogleGeoCodeDelegate = new EndOperationDelegate(this.OnEndGetGoogleGeoCode);
            }
            if ((this.onGetGoogleGeoCodeCompletedDelegate == null)) {
                this.onGetGoogleGeoCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGoogleGeoCodeCompleted);
            }
            base.InvokeAsync(this.onBeginGetGoogleGeoCodeDelegate, new object[] {
                        address,
                        city,
                        state,
                        zipCode}, this.onEndGetGoogleGeoCodeDelegate, this.onGetGoogleGeoCodeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUtilityService.BeginGetPaymentLocations(OAMBrand brand, double latitude, double longitude, double radius, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPaymentLocations(brand, latitude, longitude, radius, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OAMServicePaymentLocation[] IUtilityService.EndGetPaymentLocations(System.IAsyncResult result) {
            return base.Channel.EndGetPaymentLocations(result);
        }
        
        private System.IAsyncResult OnBeginGetPaymentLocations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            OAMBrand brand = ((OAMBrand)(inValues[0]));
            double latitude = ((double)(inValues[1]));
            double longitude = ((double)(inValues[2]));
            double radius = ((double)(inValues[3]));
            return ((IUtilityService)(this)).BeginGetPaymentLocations(brand, latitude, longitude, radius, callback, asyncState);
        }
        
        private object[] OnEndGetPaymentLocations(System.IAsyncResult result) {
            OAMServicePaymentLocation[] retVal = ((OAMServicePaymentLocation[])(((IUtilityService)(this)).EndGetPaymentLocations(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnGetPaymentLocationsCompleted(object state) {
            if ((this.GetPaymentLocationsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPaymentLocationsCompleted(this, new GetPaymentLocationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPaymentLocationsAsync(OAMBrand brand, double latitude, double longitude, double radius) {
            this.GetPaymentLocationsAsync(brand, latitude, longitude, radius, null);
        }
        
        public void GetPaymentLocationsAsync(OAMBrand brand, double latitude, double longitude, double radius, object userState) {
            if ((this.onBeginGetPaymentLocationsDelegate == null)) {
                this.onBeginGetPaymentLocationsDelegate = new BeginOperationDelegate(this.OnBeginGetPaymentLocations);
            }
            if ((this.onEndGetPaymentLocationsDelegate == null)) {
                this.onEndGetPaymentLocationsDelegate = new EndOperationDelegate(this.OnEndGetPaymentLocations);
            }
            if ((this.onGetPaymentLocationsCompletedDelegate == null)) {
                this.onGetPaymentLocationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPaymentLocationsCompleted);
            }
            base.InvokeAsync(this.onBeginGetPaymentLocationsDelegate, new object[] {
                        brand,
                        latitude,
                        longitude,
                        radius}, this.onEndGetPaymentLocationsDelegate, this.onGetPaymentLocationsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUtilityService.BeginGetHomeServicebyAddress(OAMBrand brand, int maxItem, string address, string city, string state, string zipCode, OAMServiceHomeServiceType homeServiceType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHomeServicebyAddress(brand, maxItem, address, city, state, zipCode, homeServiceType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OAMServiceHomeService[] IUtilityService.EndGetHomeServicebyAddress(System.IAsyncResult result) {
            return base.Channel.EndGetHomeServicebyAddress(result);
        }
        
        private System.IAsyncResult OnBeginGetHomeServicebyAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            OAMBrand brand = ((OAMBrand)(inValues[0]));
            int maxItem = ((int)(inValues[1]));
            string address = ((string)(inValues[2]));
            string city = ((string)(inValues[3]));
            string state = ((string)(inValues[4]));
            string zipCode = ((string)(inValues[5]));
            OAMServiceHomeServiceType homeServiceType = ((OAMServiceHomeServiceType)(inValues[6]));
            return ((IUtilityService)(this)).BeginGetHomeServicebyAddress(brand, maxItem, address, city, state, zipCode, homeServiceType, callback, asyncState);
        }
        
        private object[] OnEndGetHomeServicebyAddress(System.IAsyncResult result) {
            OAMServiceHomeService[] retVal = ((OAMServiceHomeService[])(((IUtilityService)(this)).EndGetHomeServicebyAddress(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnGetHomeServicebyAddressCompleted(object state) {
            if ((this.GetHomeServicebyAddressCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHomeServicebyAddressCompleted(this, new GetHomeServicebyAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHomeServicebyAddressAsync(OAMBrand brand, int maxItem, string address, string city, string state, string zipCode, OAMServiceHomeServiceType homeServiceType) {
            this.GetHomeServicebyAddressAsync(brand, maxItem, address, city, state, zipCode, homeServiceType, null);
        }
        
        public void GetHomeServicebyAddressAsync(OAMBrand brand, int maxItem, string address, string city, string state, string zipCode, OAMServiceHomeServiceType homeServiceType, object userState) {
            if ((this.onBeginGetHomeServicebyAddressDelegate == null)) {
                this.onBeginGetHomeServicebyAddressDelegate = new BeginOperationDelegate(this.OnBeginGetHomeServicebyAddress);
            }
            if ((this.onEndGetHomeServicebyAddressDelegate == null)) {
                this.onEndGetHomeServicebyAddressDelegate = new EndOperationDelegate(this.OnEndGetHomeServicebyAddress);
            }
            if ((this.onGetHomeServicebyAddressCompletedDelegate == null)) {
                this.onGetHomeServicebyAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHomeServicebyAddressCompleted);
            }
            base.InvokeAsync(this.onBeginGetHomeServicebyAddressDelegate, new object[] {
                        brand,
                        maxItem,
                        address,
                        city,
                        state,
                        zipCode,
                        homeServiceType}, this.onEndGetHomeServicebyAddressDelegate, this.onGetHomeServicebyAddressCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUtilityService.BeginGetHomeServicebyCoordinates(OAMBrand brand, int maxItem, double latitude, double longitude, OAMServiceHomeServiceType homeServiceType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHomeServicebyCoordinates(brand, maxItem, latitude, longitude, homeServiceType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OAMServiceHomeService[] IUtilityService.EndGetHomeServicebyCoordinates(System.IAsyncResult result) {
            return base.Channel.EndGetHomeServicebyCoordinates(result);
        }
        
        private System.IAsyncResult OnBeginGetHomeServicebyCoordinates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            OAMBrand brand = ((OAMBrand)(inValues[0]));
            int maxItem = ((int)(inValues[1]));
            double latitude = ((double)(inValues[2]));
            double longitude = ((double)(inValues[3]));
            OAMServiceHomeServiceType homeServiceType = ((OAMServiceHomeServiceType)(inValues[4]));
            return ((IUtilityService)(this)).BeginGetHomeServicebyCoordinates(brand, maxItem, latitude, longitude, homeServiceType, callback, asyncState);
        }
        
        private object[] OnEndGetHomeServicebyCoordinates(System.IAsyncResult result) {
            OAMServiceHomeService[] retVal = ((OAMServiceHomeService[])(((IUtilityService)(this)).EndGetHomeServicebyCoordinates(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnGetHomeServicebyCoordinatesCompleted(object state) {
            if ((this.GetHomeServicebyCoordinatesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHomeServicebyCoordinatesCompleted(this, new GetHomeServicebyCoordinatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHomeServicebyCoordinatesAsync(OAMBrand brand, int maxItem, double latitude, double longitude, OAMServiceHomeServiceType homeServiceType) {
            this.GetHomeServicebyCoordinatesAsync(brand, maxItem, latitude, longitude, homeServiceType, null);
        }
        
        public void GetHomeServicebyCoordinatesAsync(OAMBrand brand, int maxItem, double latitude, double longitude, OAMServiceHomeServiceType homeServiceType, object userState) {
            if ((this.onBeginGetHomeServicebyCoordinatesDelegate == null)) {
                this.onBeginGetHomeServicebyCoordinatesDelegate = new BeginOperationDelegate(this.OnBeginGetHomeServicebyCoordinates);
            }
            if ((this.onEndGetHomeServicebyCoordinatesDelegate == null)) {
                this.onEndGetHomeServicebyCoordinatesDelegate = new EndOperationDelegate(this.OnEndGetHomeServicebyCoordinates);
            }
            if ((this.onGetHomeServicebyCoordinatesCompletedDelegate == null)) {
                this.onGetHomeServicebyCoordinatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHomeServicebyCoordinatesCompleted);
            }
            base.InvokeAsync(this.onBeginGetHomeServicebyCoordinatesDelegate, new object[] {
                        brand,
                        maxItem,
                        latitude,
                        longitude,
                        homeServiceType}, this.onEndGetHomeServicebyCoordinatesDelegate, this.onGetHomeServicebyCoordinatesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUtilityService.BeginGetHomeServicebyZipCode(OAMBrand brand, int maxItem, string zipCode, OAMServiceHomeServiceType homeServiceType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHomeServicebyZipCode(brand, maxItem, zipCode, homeServiceType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OAMServiceHomeService[] IUtilityService.EndGetHomeServicebyZipCode(System.IAsyncResult result) {
            return base.Channel.EndGetHomeServicebyZipCode(result);
        }
        
        private System.IAsyncResult OnBeginGetHomeServicebyZipCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            OAMBrand brand = ((OAMBrand)(inValues[0]));
            int maxItem = ((int)(inValues[1]));
            string zipCode = ((string)(inValues[2]));
            OAMServiceHomeServiceType homeServiceType = ((OAMServiceHomeServiceType)(inValues[3]));
            return ((IUtilityService)(this)).BeginGetHomeServicebyZipCode(brand, maxItem, zipCode, homeServiceType, callback, asyncState);
        }
        
        private object[] OnEndGetHomeServicebyZipCode(System.IAsyncResult result) {
            OAMServiceHomeService[] retVal = ((OAMServiceHomeService[])(((IUtilityService)(this)).EndGetHomeServicebyZipCode(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnGetHomeServicebyZipCodeCompleted(object state) {
            if ((this.GetHomeServicebyZipCodeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHomeServicebyZipCodeCompleted(this, new GetHomeServicebyZipCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHomeServicebyZipCodeAsync(OAMBrand brand, int maxItem, string zipCode, OAMServiceHomeServiceType homeServiceType) {
            this.GetHomeServicebyZipCodeAsync(brand, maxItem, zipCode, homeServiceType, null);
        }
        
        public void GetHomeServicebyZipCodeAsync(OAMBrand brand, int maxItem, string zipCode, OAMServiceHomeServiceType homeServiceType, object userState) {
            if ((this.onBeginGetHomeServicebyZipCodeDelegate == null)) {
                this.onBeginGetHomeServicebyZipCodeDelegate = new BeginOperationDelegate(this.OnBeginGetHomeServicebyZipCode);
            }
            if ((this.onEndGetHomeServicebyZipCodeDelegate == null)) {
                this.onEndGetHomeServicebyZipCodeDelegate = new EndOperationDelegate(this.OnEndGetHomeServicebyZipCode);
            }
            if ((this.onGetHomeServicebyZipCodeCompletedDelegate == null)) {
                this.onGetHomeServicebyZipCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHomeServicebyZipCodeCompleted);
            }
            base.InvokeAsync(this.onBeginGetHomeServicebyZipCodeDelegate, new object[] {
                        brand,
                        maxItem,
                        zipCode,
                        homeServiceType}, this.onEndGetHomeServicebyZipCodeDelegate, this.onGetHomeServicebyZipCodeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUtilityService.BeginGetSocialFeed(OAMServiceSocialFeedSourceType socialFeedSource, int maxItems, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSocialFeed(socialFeedSource, maxItems, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OAMServiceSocialFeed[] IUtilityService.EndGetSocialFeed(System.IAsyncResult result) {
            return base.Channel.EndGetSocialFeed(result);
        }
        
        private System.IAsyncResult OnBeginGetSocialFeed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            OAMServiceSocialFeedSourceType socialFeedSource = ((OAMServiceSocialFeedSourceType)(inValues[0]));
            int maxItems = ((int)(inValues[1]));
            return ((IUtilityService)(this)).BeginGetSocialFeed(socialFeedSource, maxItems, callback, asyncState);
        }
        
        private object[] OnEndGetSocialFeed(System.IAsyncResult result) {
            OAMServiceSocialFeed[] retVal = ((OAMServiceSocialFeed[])(((IUtilityService)(this)).EndGetSocialFeed(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnGetSocialFeedCompleted(object state) {
            if ((this.GetSocialFeedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSocialFeedCompleted(this, new GetSocialFeedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSocialFeedAsync(OAMServiceSocialFeedSourceType socialFeedSource, int maxItems) {
            this.GetSocialFeedAsync(socialFeedSource, maxItems, null);
        }
        
        public void GetSocialFeedAsync(OAMServiceSocialFeedSourceType socialFeedSource, int maxItems, object userState) {
            if ((this.onBeginGetSocialFeedDelegate == null)) {
                this.onBeginGetSocialFeedDelegate = new BeginOperationDelegate(this.OnBeginGetSocialFeed);
            }
            if ((this.onEndGetSocialFeedDelegate == null)) {
                this.onEndGetSocialFeedDelegate = new EndOperationDelegate(this.OnEndGetSocialFeed);
            }
            if ((this.onGetSocialFeedCompletedDelegate == null)) {
                this.onGetSocialFeedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSocialFeedCompleted);
            }
            base.InvokeAsync(this.onBeginGetSocialFeedDelegate, new object[] {
                        socialFeedSource,
                        maxItems}, this.onEndGetSocialFeedDelegate, this.onGetSocialFeedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUtilityService.BeginGetSocialFeedByBrand(OAMServiceSocialFeedSourceType socialFeedSource, int maxItems, OAMBrand brand, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSocialFeedByBrand(socialFeedSource, maxItems, brand, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OAMServiceSocialFeed[] IUtilityService.EndGetSocialFeedByBrand(System.IAsyncResult result) {
            return base.Channel.EndGetSocialFeedByBrand(result);
        }
        
        private System.IAsyncResult OnBeginGetSocialFeedByBrand(object[] inValues, System.AsyncCallback callback, object asyncState) {
            OAMServiceSocialFeedSourceType socialFeedSource = ((OAMServiceSocialFeedSourceType)(inValues[0]));
            int maxItems = ((int)(inValues[1]));
            OAMBrand brand = ((OAMBrand)(inValues[2]));
            return ((IUtilityService)(this)).BeginGetSocialFeedByBrand(socialFeedSource, maxItems, brand, callback, asyncState);
        }
        
        private object[] OnEndGetSocialFeedByBrand(System.IAsyncResult result) {
            OAMServiceSocialFeed[] retVal = ((OAMServiceSocialFeed[])(((IUtilityService)(this)).EndGetSocialFeedByBrand(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnGetSocialFeedByBrandCompleted(object state) {
            if ((this.GetSocialFeedByBrandCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSocialFeedByBrandCompleted(this, new GetSocialFeedByBrandCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSocialFeedByBrandAsync(OAMServiceSocialFeedSourceType socialFeedSource, int maxItems, OAMBrand brand) {
            this.GetSocialFeedByBrandAsync(socialFeedSource, maxItems, brand, null);
        }
        
        public void GetSocialFeedByBrandAsync(OAMServiceSocialFeedSourceType socialFeedSource, int maxItems, OAMBrand brand, object userState) {
            if ((this.onBeginGetSocialFeedByBrandDelegate == null)) {
                this.onBeginGetSocialFeedByBrandDelegate = new BeginOperationDelegate(this.OnBeginGetSocialFeedByBrand);
            }
            if ((this.onEndGetSocialFeedByBrandDelegate == null)) {
                this.onEndGetSocialFeedByBrandDelegate = new EndOperationDelegate(this.OnEndGetSocialFeedByBrand);
            }
            if ((this.onGetSocialFeedByBrandCompletedDelegate == null)) {
                this.onGetSocialFeedByBrandCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSocialFeedByBrandCompleted);
            }
            base.InvokeAsync(this.onBeginGetSocialFeedByBrandDelegate, new object[] {
                        socialFeedSource,
                        maxItems,
                        brand}, this.onEndGetSocialFeedByBrandDelegate, this.onGetSocialFeedByBrandCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUtilityService.BeginGetNotifications(OAMBrand brand, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNotifications(brand, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OAMServiceNotification[] IUtilityService.EndGetNotifications(System.IAsyncResult result) {
            return base.Channel.EndGetNotifications(result);
        }
        
        private System.IAsyncResult OnBeginGetNotifications(object[] inValues, System.AsyncCallback callback, object asyncState) {
            OAMBrand brand = ((OAMBrand)(inValues[0]));
            return ((IUtilityService)(this)).BeginGetNotifications(brand, callback, asyncState);
        }
        
        private object[] OnEndGetNotifications(System.IAsyncResult result) {
            OAMServiceNotification[] retVal = ((OAMServiceNotification[])(((IUtilityService)(this)).EndGetNotifications(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnGetNotificationsCompleted(object state) {
            if ((this.GetNotificationsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetNotificationsCompleted(this, new GetNotificationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNotificationsAsync(OAMBrand brand) {
            this.GetNotificationsAsync(brand, null);
        }
        
        public void GetNotificationsAsync(OAMBrand brand, object userState) {
            if ((this.onBeginGetNotificationsDelegate == null)) {
                this.onBeginGetNotificationsDelegate = new BeginOperationDelegate(this.OnBeginGetNotifications);
            }
            if ((this.onEndGetNotificationsDelegate == null)) {
                this.onEndGetNotificationsDelegate = new EndOperationDelegate(this.OnEndGetNotifications);
            }
            if ((this.onGetNotificationsCompletedDelegate == null)) {
                this.onGetNotificationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNotificationsCompleted);
            }
            base.InvokeAsync(this.onBeginGetNotificationsDelegate, new object[] {
                        brand}, this.onEndGetNotificationsDelegate, this.onGetNotificationsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUtilityService.BeginGetStateOptions(OAMBrand brand, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStateOptions(brand, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OAMServiceStateOption[] IUtilityService.EndGetStateOptions(System.IAsyncResult result) {
            return base.Channel.EndGetStateOptions(result);
        }
        
        private System.IAsyncResult OnBeginGetStateOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            OAMBrand brand = ((OAMBrand)(inValues[0]));
            return ((IUtilityService)(this)).BeginGetStateOptions(brand, callback, asyncState);
        }
        
        private object[] OnEndGetStateOptions(System.IAsyncResult result) {
            OAMServiceStateOption[] retVal = ((OAMServiceStateOption[])(((IUtilityService)(this)).EndGetStateOptions(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnGetStateOptionsCompleted(object state) {
            if ((this.GetStateOptionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetStateOptionsCompleted(this, new GetStateOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetStateOptionsAsync(OAMBrand brand) {
            this.GetStateOptionsAsync(brand, null);
        }
        
        public void GetStateOptionsAsync(OAMBrand brand, object userState) {
            if ((this.onBeginGetStateOptionsDelegate == null)) {
                this.onBeginGetStateOptionsDelegate = new BeginOperationDelegate(this.OnBeginGetStateOptions);
            }
            if ((this.onEndGetStateOptionsDelegate == null)) {
                this.onEndGetStateOptionsDelegate = new EndOperationDelegate(this.OnEndGetStateOptions);
            }
            if ((this.onGetStateOptionsCompletedDelegate == null)) {
                this.onGetStateOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStateOptionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetStateOptionsDelegate, new object[] {
                        brand}, this.onEndGetStateOptionsDelegate, this.onGetStateOptionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUtilityService.BeginGetUtilityOptions(OAMBrand brand, OAMServiceStateOption state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUtilityOptions(brand, state, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OAMServiceUtilityOption[] IUtilityService.EndGetUtilityOptions(System.IAsyncResult result) {
            return base.Channel.EndGetUtilityOptions(result);
        }
        
        private System.IAsyncResult OnBeginGetUtilityOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            OAMBrand brand = ((OAMBrand)(inValues[0]));
            OAMServiceStateOption state = ((OAMServiceStateOption)(inValues[1]));
            return ((IUtilityService)(this)).BeginGetUtilityOptions(brand, state, callback, asyncState);
        }
        
        private object[] OnEndGetUtilityOptions(System.IAsyncResult result) {
            OAMServiceUtilityOption[] retVal = ((OAMServiceUtilityOption[])(((IUtilityService)(this)).EndGetUtilityOptions(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnGetUtilityOptionsCompleted(object state) {
            if ((this.GetUtilityOptionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUtilityOptionsCompleted(this, new GetUtilityOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUtilityOptionsAsync(OAMBrand brand, OAMServiceStateOption state) {
            this.GetUtilityOptionsAsync(brand, state, null);
        }
        
        public void GetUtilityOptionsAsync(OAMBrand brand, OAMServiceStateOption state, object userState) {
            if ((this.onBeginGetUtilityOptionsDelegate == null)) {
                this.onBeginGetUtilityOptionsDelegate = new BeginOperationDelegate(this.OnBeginGetUtilityOptions);
            }
            if ((this.onEndGetUtilityOptionsDelegate == null)) {
                this.onEndGetUtilityOptionsDelegate = new EndOperationDelegate(this.OnEndGetUtilityOptions);
            }
            if ((this.onGetUtilityOptionsCompletedDelegate == null)) {
                this.onGetUtilityOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUtilityOptionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetUtilityOptionsDelegate, new object[] {
                        brand,
                        state}, this.onEndGetUtilityOptionsDelegate, this.onGetUtilityOptionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUtilityService.BeginGetCommodityOptions(OAMBrand brand, OAMServiceStateOption state, OAMServiceUtilityOption utility, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCommodityOptions(brand, state, utility, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OAMServiceCommodityOption[] IUtilityService.EndGetCommodityOptions(System.IAsyncResult result) {
            return base.Channel.EndGetCommodityOptions(result);
        }
        
        private System.IAsyncResult OnBeginGetCommodityOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            OAMBrand brand = ((OAMBrand)(inValues[0]));
            OAMServiceStateOption state = ((OAMServiceStateOption)(inValues[1]));
            OAMServiceUtilityOption utility = ((OAMServiceUtilityOption)(inValues[2]));
            return ((IUtilityService)(this)).BeginGetCommodityOptions(brand, state, utility, callback, asyncState);
        }
        
        private object[] OnEndGetCommodityOptions(System.IAsyncResult result) {
            OAMServiceCommodityOption[] retVal = ((OAMServiceCommodityOption[])(((IUtilityService)(this)).EndGetCommodityOptions(result)));
            return new object[] {
                    retVal};
        }
        
        private void OnGetCommodityOptionsCompleted(object state) {
            if ((this.GetCommodityOptionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCommodityOptionsCompleted(this, new GetCommodityOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCommodityOptionsAsync(OAMBrand brand, OAMServiceStateOption state, OAMServiceUtilityOption utility) {
            this.GetCommodityOptionsAsync(brand, state, utility, null);
        }
        
        public void GetCommodityOptionsAsync(OAMBrand brand, OAMServiceStateOption state, OAMServiceUtilityOption utility, object userState) {
            if ((this.onBeginGetCommodityOptionsDelegate == null)) {
                this.onBeginGetCommodityOptionsDelegate = new BeginOperationDelegate(this.OnBeginGetCommodityOptions);
            }
            if ((this.onEndGetCommodityOptionsDelegate == null)) {
                this.onEndGetCommodityOptionsDelegate = new EndOperationDelegate(this.OnEndGetCommodityOptions);
            }
            if ((this.onGetCommodityOptionsCompletedDelegate == null)) {
                this.onGetCommodityOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCommodityOptionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetCommodityOptionsDelegate, new object[] {
                        brand,
                        state,
                        utility}, this.onEndGetCommodityOptionsDelegate, this.onGetCommodityOptionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUtilityService.BeginisPaymentProcessorAvailable(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginisPaymentProcessorAvailable(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IUtilityService.EndisPaymentProcessorAvailable(System.IAsyncResult result) {
            return base.Channel.EndisPaymentProcessorAvailable(result);
        }
        
        private System.IAsyncResult OnBeginisPaymentProcessorAvailable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IUtilityService)(this)).BeginisPaymentProcessorAvailable(callback, asyncState);
        }
        
        private object[] OnEndisPaymentProcessorAvailable(System.IAsyncResult result) {
            bool retVal = ((IUtilityService)(this)).EndisPaymentProcessorAvailable(result);
            return new object[] {
                    retVal};
        }
        
        private void OnisPaymentProcessorAvailableCompleted(object state) {
            if ((this.isPaymentProcessorAvailableCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.isPaymentProcessorAvailableCompleted(this, new isPaymentProcessorAvailableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void isPaymentProcessorAvailableAsync() {
            this.isPaymentProcessorAvailableAsync(null);
        }
        
        public void isPaymentProcessorAvailableAsync(object userState) {
            if ((this.onBeginisPaymentProcessorAvailableDelegate == null)) {
                this.onBeginisPaymentProcessorAvailableDelegate = new BeginOperationDelegate(this.OnBeginisPaymentProcessorAvailable);
            }
            if ((this.onEndisPaymentProcessorAvailableDelegate == null)) {
                this.onEndisPaymentProcessorAvailableDelegate = new EndOperationDelegate(this.OnEndisPaymentProcessorAvailable);
            }
            if ((this.onisPaymentProcessorAvailableCompletedDelegate == null)) {
                this.onisPaymentProcessorAvailableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnisPaymentProcessorAvailableCompleted);
            }
            base.InvokeAsync(this.onBeginisPaymentProcessorAvailableDelegate, null, this.onEndisPaymentProcessorAvailableDelegate, this.onisPaymentProcessorAvailableCompletedDelegate, userState);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IUtilityService CreateChannel() {
            return new UtilityServiceClientChannel(this);
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IUtilityService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.MaxReceivedMessageSize = 2147483647;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IUtilityService)) {
                return new System.ServiceModel.EndpointAddress("https://uat.utility-provider.example/WebServices/MobileOAM/UtilityService.svc");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return UtilityServiceClient.GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_IUtilityService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return UtilityServiceClient.GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_IUtilityService);
        }
        
        public enum EndpointConfiguration {
            
            BasicHttpBinding_IUtilityService,
        }
        
        private class UtilityServiceClientChannel : ChannelBase<IUtilityService>, IUtilityService {
            
            public UtilityServiceClientChannel(System.ServiceModel.ClientBase<IUtilityService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginIsUserLocked(string userName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userName;
                System.IAsyncResult _result = base.BeginInvoke("IsUserLocked", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndIsUserLocked(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsUserLocked", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginForgotUsername(string brand, string userName, string phoneNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = brand;
                _args[1] = userName;
                _args[2] = phoneNumber;
                System.IAsyncResult _result = base.BeginInvoke("ForgotUsername", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndForgotUsername(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ForgotUsername", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginForgotPassword(string userName, string email, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userName;
                _args[1] = email;
                System.IAsyncResult _result = base.BeginInvoke("ForgotPassword", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndForgotPassword(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ForgotPassword", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRegisterProfile(OAMServiceRegistration registration, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = registration;
                System.IAsyncResult _result = base.BeginInvoke("RegisterProfile", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndRegisterProfile(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("RegisterProfile", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRegisterProfileV2(OAMServiceRegistration registration, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = registration;
                System.IAsyncResult _result = base.BeginInvoke("RegisterProfileV2", _args, callback, asyncState);
                return _result;
            }
            
            public string EndRegisterProfileV2(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("RegisterProfileV2", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetBingGeoCode(string address, string city, string state, string zipCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = address;
                _args[1] = city;
                _args[2] = state;
                _args[3] = zipCode;
                System.IAsyncResult _result = base.BeginInvoke("GetBingGeoCode", _args, callback, asyncState);
                return _result;
            }
            
            public OAMServiceGeoCodeResult EndGetBingGeoCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                OAMServiceGeoCodeResult _result = ((OAMServiceGeoCodeResult)(base.EndInvoke("GetBingGeoCode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGoogleGeoCode(string address, string city, string state, string zipCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = address;
                _args[1] = city;
                _args[2] = state;
                _args[3] = zipCode;
                System.IAsyncResult _result = base.BeginInvoke("GetGoogleGeoCode", _args, callback, asyncState);
                return _result;
            }
            
            public OAMServiceGeoCodeResult EndGetGoogleGeoCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                OAMServiceGeoCodeResult _result = ((OAMServiceGeoCodeResult)(base.EndInvoke("GetGoogleGeoCode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPaymentLocations(OAMBrand brand, double latitude, double longitude, double radius, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = brand;
                _args[1] = latitude;
                _args[2] = longitude;
                _args[3] = radius;
                System.IAsyncResult _result = base.BeginInvoke("GetPaymentLocations", _args, callback, asyncState);
                return _result;
            }
            
            public OAMServicePaymentLocation[] EndGetPaymentLocations(System.IAsyncResult result) {
                object[] _args = new object[0];
                OAMServicePaymentLocation[] _result = ((OAMServicePaymentLocation[])(base.EndInvoke("GetPaymentLocations", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetHomeServicebyAddress(OAMBrand brand, int maxItem, string address, string city, string state, string zipCode, OAMServiceHomeServiceType homeServiceType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = brand;
                _args[1] = maxItem;
                _args[2] = address;
                _args[3] = city;
                _args[4] = state;
                _args[5] = zipCode;
                _args[6] = homeServiceType;
                System.IAsyncResult _result = base.BeginInvoke("GetHomeServicebyAddress", _args, callback, asyncState);
                return _result;
            }
            
            public OAMServiceHomeService[] EndGetHomeServicebyAddress(System.IAsyncResult result) {
                object[] _args = new object[0];
                OAMServiceHomeService[] _result = ((OAMServiceHomeService[])(base.EndInvoke("GetHomeServicebyAddress", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetHomeServicebyCoordinates(OAMBrand brand, int maxItem, double latitude, double longitude, OAMServiceHomeServiceType homeServiceType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = brand;
                _args[1] = maxItem;
                _args[2] = latitude;
                _args[3] = longitude;
                _args[4] = homeServiceType;
                System.IAsyncResult _result = base.BeginInvoke("GetHomeServicebyCoordinates", _args, callback, asyncState);
                return _result;
            }
            
            public OAMServiceHomeService[] EndGetHomeServicebyCoordinates(System.IAsyncResult result) {
                object[] _args = new object[0];
                OAMServiceHomeService[] _result = ((OAMServiceHomeService[])(base.EndInvoke("GetHomeServicebyCoordinates", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetHomeServicebyZipCode(OAMBrand brand, int maxItem, string zipCode, OAMServiceHomeServiceType homeServiceType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = brand;
                _args[1] = maxItem;
                _args[2] = zipCode;
                _args[3] = homeServiceType;
                System.IAsyncResult _result = base.BeginInvoke("GetHomeServicebyZipCode", _args, callback, asyncState);
                return _result;
            }
            
            public OAMServiceHomeService[] EndGetHomeServicebyZipCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                OAMServiceHomeService[] _result = ((OAMServiceHomeService[])(base.EndInvoke("GetHomeServicebyZipCode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSocialFeed(OAMServiceSocialFeedSourceType socialFeedSource, int maxItems, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = socialFeedSource;
                _args[1] = maxItems;
                System.IAsyncResult _result = base.BeginInvoke("GetSocialFeed", _args, callback, asyncState);
                return _result;
            }
            
            public OAMServiceSocialFeed[] EndGetSocialFeed(System.IAsyncResult result) {
                object[] _args = new object[0];
                OAMServiceSocialFeed[] _result = ((OAMServiceSocialFeed[])(base.EndInvoke("GetSocialFeed", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSocialFeedByBrand(OAMServiceSocialFeedSourceType socialFeedSource, int maxItems, OAMBrand brand, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = socialFeedSource;
                _args[1] = maxItems;
                _args[2] = brand;
                System.IAsyncResult _result = base.BeginInvoke("GetSocialFeedByBrand", _args, callback, asyncState);
                return _result;
            }
            
            public OAMServiceSocialFeed[] EndGetSocialFeedByBrand(System.IAsyncResult result) {
                object[] _args = new object[0];
                OAMServiceSocialFeed[] _result = ((OAMServiceSocialFeed[])(base.EndInvoke("GetSocialFeedByBrand", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetNotifications(OAMBrand brand, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = brand;
                System.IAsyncResult _result = base.BeginInvoke("GetNotifications", _args, callback, asyncState);
                return _result;
            }
            
            public OAMServiceNotification[] EndGetNotifications(System.IAsyncResult result) {
                object[] _args = new object[0];
                OAMServiceNotification[] _result = ((OAMServiceNotification[])(base.EndInvoke("GetNotifications", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetStateOptions(OAMBrand brand, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = brand;
                System.IAsyncResult _result = base.BeginInvoke("GetStateOptions", _args, callback, asyncState);
                return _result;
            }
            
            public OAMServiceStateOption[] EndGetStateOptions(System.IAsyncResult result) {
                object[] _args = new object[0];
                OAMServiceStateOption[] _result = ((OAMServiceStateOption[])(base.EndInvoke("GetStateOptions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetUtilityOptions(OAMBrand brand, OAMServiceStateOption state, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = brand;
                _args[1] = state;
                System.IAsyncResult _result = base.BeginInvoke("GetUtilityOptions", _args, callback, asyncState);
                return _result;
            }
            
            public OAMServiceUtilityOption[] EndGetUtilityOptions(System.IAsyncResult result) {
                object[] _args = new object[0];
                OAMServiceUtilityOption[] _result = ((OAMServiceUtilityOption[])(base.EndInvoke("GetUtilityOptions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCommodityOptions(OAMBrand brand, OAMServiceStateOption state, OAMServiceUtilityOption utility, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = brand;
                _args[1] = state;
                _args[2] = utility;
                System.IAsyncResult _result = base.BeginInvoke("GetCommodityOptions", _args, callback, asyncState);
                return _result;
            }
            
            public OAMServiceCommodityOption[] EndGetCommodityOptions(System.IAsyncResult result) {
                object[] _args = new object[0];
                OAMServiceCommodityOption[] _result = ((OAMServiceCommodityOption[])(base.EndInvoke("GetCommodityOptions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginisPaymentProcessorAvailable(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("isPaymentProcessorAvailable", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndisPaymentProcessorAvailable(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("isPaymentProcessorAvailable", _args, result)));
                return _result;
            }
        }
    }
}
