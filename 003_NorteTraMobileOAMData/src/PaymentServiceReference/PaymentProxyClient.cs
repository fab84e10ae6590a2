using System.ServiceModel;

namespace NorteTra.MobileOAM.Data.PaymentServiceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PaymentProxyClient : System.ServiceModel.ClientBase<IPaymentProxy>, IPaymentProxy {
        private System.ServiceModel.ClientBase<IPaymentProxy>.BeginOperationDelegate onBeginAuthorizeCardPaymentDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.EndOperationDelegate onEndAuthorizeCardPaymentDelegate;
        private System.Threading.SendOrPostCallback onAuthorizeCardPaymentCompletedDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.BeginOperationDelegate onBeginGetWalletInformationDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.EndOperationDelegate onEndGetWalletInformationDelegate;
        private System.Threading.SendOrPostCallback onGetWalletInformationCompletedDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.BeginOperationDelegate onBeginInsertWalletInformationDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.EndOperationDelegate onEndInsertWalletInformationDelegate;
        private System.Threading.SendOrPostCallback onInsertWalletInformationCompletedDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.BeginOperationDelegate onBeginUpdateWalletInformationDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.EndOperationDelegate onEndUpdateWalletInformationDelegate;
        private System.Threading.SendOrPostCallback onUpdateWalletInformationCompletedDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.BeginOperationDelegate onBeginRemoveWalletInformationDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.EndOperationDelegate onEndRemoveWalletInformationDelegate;
        private System.Threading.SendOrPostCallback onRemoveWalletInformationCompletedDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.BeginOperationDelegate onBeginGetAutoPaymentDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.EndOperationDelegate onEndGetAutoPaymentDelegate;
        private System.Threading.SendOrPostCallback onGetAutoPaymentCompletedDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.BeginOperationDelegate onBeginEnrollInAutoPayDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.EndOperationDelegate onEndEnrollInAutoPayDelegate;
        private System.Threading.SendOrPostCallback onEnrollInAutoPayCompletedDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.BeginOperationDelegate onBeginUpdateAutoPayDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.EndOperationDelegate onEndUpdateAutoPayDelegate;
        private System.Threading.SendOrPostCallback onUpdateAutoPayCompletedDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.BeginOperationDelegate onBeginCancelAutoPayDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.EndOperationDelegate onEndCancelAutoPayDelegate;
        private System.Threading.SendOrPostCallback onCancelAutoPayCompletedDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.BeginOperationDelegate onBeginGetSchedulePaymentDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.EndOperationDelegate onEndGetSchedulePaymentDelegate;
        private System.Threading.SendOrPostCallback onGetSchedulePaymentCompletedDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.BeginOperationDelegate onBeginUpdateSchedulePaymentDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.EndOperationDelegate onEndUpdateSchedulePaymentDelegate;
        private System.Threading.SendOrPostCallback onUpdateSchedulePaymentCompletedDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.BeginOperationDelegate onBeginCancelSchedulePaymentDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.EndOperationDelegate onEndCancelSchedulePaymentDelegate;
        private System.Threading.SendOrPostCallback onCancelSchedulePaymentCompletedDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.BeginOperationDelegate onBeginOpenDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.EndOperationDelegate onEndOpenDelegate;
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.BeginOperationDelegate onBeginCloseDelegate;
        private System.ServiceModel.ClientBase<IPaymentProxy>.EndOperationDelegate onEndCloseDelegate;
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public PaymentProxyClient() : 
                base(PaymentProxyClient.GetDefaultBinding(), PaymentProxyClient.GetDefaultEndpointAddress()) {
        }
        
        public PaymentProxyClient(EndpointConfiguration endpointConfiguration) : 
                base(PaymentProxyClient.GetBindingForEndpoint(endpointConfiguration), PaymentProxyClient.GetEndpointAddress(endpointConfiguration)) {
        }
        
        public PaymentProxyClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(PaymentProxyClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        public PaymentProxyClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(PaymentProxyClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }
        
        public PaymentProxyClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<AuthorizeCardPaymentCompletedEventArgs> AuthorizeCardPaymentCompleted;
        
        public event System.EventHandler<GetWalletInformationCompletedEventArgs> GetWalletInformationCompleted;
        
        public event System.EventHandler<InsertWalletInformationCompletedEventArgs> InsertWalletInformationCompleted;
        
        public event System.EventHandler<UpdateWalletInformationCompletedEventArgs> UpdateWalletInformationCompleted;
        
        public event System.EventHandler<RemoveWalletInformationCompletedEventArgs> RemoveWalletInformationCompleted;
        
        public event System.EventHandler<GetAutoPaymentCompletedEventArgs> GetAutoPaymentCompleted;
        
        public event System.EventHandler<EnrollInAutoPayCompletedEventArgs> EnrollInAutoPayCompleted;
        
        public event System.EventHandler<UpdateAutoPayCompletedEventArgs> UpdateAutoPayCompleted;
        
        public event System.EventHandler<CancelAutoPayCompletedEventArgs> CancelAutoPayCompleted;
        
        public event System.EventHandler<GetSchedulePaymentCompletedEventArgs> GetSchedulePaymentCompleted;
        
        public event System.EventHandler<UpdateSchedulePaymentCompletedEventArgs> UpdateSchedulePaymentCompleted;
        
        public event System.EventHandler<CancelSchedulePaymentCompletedEventArgs> CancelSchedulePaymentCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPaymentProxy.BeginAuthorizeCardPayment(ProxyAuthorizeCardPaymentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthorizeCardPayment(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProxyAuthorizeCardPaymentResponse IPaymentProxy.EndAuthorizeCardPayment(System.IAsyncResult result) {
            return base.Channel.EndAuthorizeCardPayment(result);
        }
        
        private System.IAsyncResult OnBeginAuthorizeCardPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ProxyAuthorizeCardPaymentRequest request = ((ProxyAuthorizeCardPaymentRequest)(inValues[0]));
            return ((IPaymentProxy)(this)).BeginAuthorizeCardPayment(request, callback, asyncState);
        }
        
        private object[] OnEndAuthorizeCardPayment(System.IAsyncResult result) {
            ProxyAuthorizeCardPaymentResponse retVal = ((IPaymentProxy)(this)).EndAuthorizeCardPayment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAuthorizeCardPaymentCompleted(object state) {
            if ((this.AuthorizeCardPaymentCompleted != null)) {
                ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs)(state));
                this.AuthorizeCardPaymentCompleted(this, new AuthorizeCardPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AuthorizeCardPaymentAsync(ProxyAuthorizeCardPaymentRequest request) {
            this.AuthorizeCardPaymentAsync(request, null);
        }
        
        public void AuthorizeCardPaymentAsync(ProxyAuthorizeCardPaymentRequest request, object userState) {
            if ((this.onBeginAuthorizeCardPaymentDelegate == null)) {
                this.onBeginAuthorizeCardPaymentDelegate = new ClientBase<IPaymentProxy>.BeginOperationDelegate(this.OnBeginAuthorizeCardPayment);
            }
            if ((this.onEndAuthorizeCardPaymentDelegate == null)) {
                this.onEndAuthorizeCardPaymentDelegate = new ClientBase<IPaymentProxy>.EndOperationDelegate(this.OnEndAuthorizeCardPayment);
            }
            if ((this.onAuthorizeCardPaymentCompletedDelegate == null)) {
                this.onAuthorizeCardPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthorizeCardPaymentCompleted);
            }
            base.InvokeAsync(this.onBeginAuthorizeCardPaymentDelegate, new object[] {
                        request}, this.onEndAuthorizeCardPaymentDelegate, this.onAuthorizeCardPaymentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPaymentProxy.BeginGetWalletInformation(ProxyGetWalletInformationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWalletInformation(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProxyGetWalletInformationResponse IPaymentProxy.EndGetWalletInformation(System.IAsyncResult result) {
            return base.Channel.EndGetWalletInformation(result);
        }
        
        private System.IAsyncResult OnBeginGetWalletInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ProxyGetWalletInformationRequest request = ((ProxyGetWalletInformationRequest)(inValues[0]));
            return ((IPaymentProxy)(this)).BeginGetWalletInformation(request, callback, asyncState);
        }
        
        private object[] OnEndGetWalletInformation(System.IAsyncResult result) {
            ProxyGetWalletInformationResponse retVal = ((IPaymentProxy)(this)).EndGetWalletInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWalletInformationCompleted(object state) {
            if ((this.GetWalletInformationCompleted != null)) {
                ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWalletInformationCompleted(this, new GetWalletInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWalletInformationAsync(ProxyGetWalletInformationRequest request) {
            this.GetWalletInformationAsync(request, null);
        }
        
        public void GetWalletInformationAsync(ProxyGetWalletInformationRequest request, object userState) {
            if ((this.onBeginGetWalletInformationDelegate == null)) {
                this.onBeginGetWalletInformationDelegate = new ClientBase<IPaymentProxy>.BeginOperationDelegate(this.OnBeginGetWalletInformation);
            }
            if ((this.onEndGetWalletInformationDelegate == null)) {
                this.onEndGetWalletInformationDelegate = new ClientBase<IPaymentProxy>.EndOperationDelegate(this.OnEndGetWalletInformation);
            }
            if ((this.onGetWalletInformationCompletedDelegate == null)) {
                this.onGetWalletInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWalletInformationCompleted);
            }
            base.InvokeAsync(this.onBeginGetWalletInformationDelegate, new object[] {
                        request}, this.onEndGetWalletInformationDelegate, this.onGetWalletInformationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPaymentProxy.BeginInsertWalletInformation(ProxyInsertWalletInformationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInsertWalletInformation(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProxyInsertWalletInformationResponse IPaymentProxy.EndInsertWalletInformation(System.IAsyncResult result) {
            return base.Channel.EndInsertWalletInformation(result);
        }
        
        private System.IAsyncResult OnBeginInsertWalletInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ProxyInsertWalletInformationRequest request = ((ProxyInsertWalletInformationRequest)(inValues[0]));
            return ((IPaymentProxy)(this)).BeginInsertWalletInformation(request, callback, asyncState);
        }
        
        private object[] OnEndInsertWalletInformation(System.IAsyncResult result) {
            ProxyInsertWalletInformationResponse retVal = ((IPaymentProxy)(this)).EndInsertWalletInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInsertWalletInformationCompleted(object state) {
            if ((this.InsertWalletInformationCompleted != null)) {
                ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs)(state));
                this.InsertWalletInformationCompleted(this, new InsertWalletInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InsertWalletInformationAsync(ProxyInsertWalletInformationRequest request) {
            this.InsertWalletInformationAsync(request, null);
        }
        
        public void InsertWalletInformationAsync(ProxyInsertWalletInformationRequest request, object userState) {
            if ((this.onBeginInsertWalletInformationDelegate == null)) {
                this.onBeginInsertWalletInformationDelegate = new ClientBase<IPaymentProxy>.BeginOperationDelegate(this.OnBeginInsertWalletInformation);
            }
            if ((this.onEndInsertWalletInformationDelegate == null)) {
                this.onEndInsertWalletInformationDelegate = new ClientBase<IPaymentProxy>.EndOperationDelegate(this.OnEndInsertWalletInformation);
            }
            if ((this.onInsertWalletInformationCompletedDelegate == null)) {
                this.onInsertWalletInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInsertWalletInformationCompleted);
            }
            base.InvokeAsync(this.onBeginInsertWalletInformationDelegate, new object[] {
                        request}, this.onEndInsertWalletInformationDelegate, this.onInsertWalletInformationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPaymentProxy.BeginUpdateWalletInformation(ProxyUpdateWalletInformationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateWalletInformation(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProxyUpdateWalletInformationResponse IPaymentProxy.EndUpdateWalletInformation(System.IAsyncResult result) {
            return base.Channel.EndUpdateWalletInformation(result);
        }
        
        private System.IAsyncResult OnBeginUpdateWalletInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ProxyUpdateWalletInformationRequest request = ((ProxyUpdateWalletInformationRequest)(inValues[0]));
            return ((IPaymentProxy)(this)).BeginUpdateWalletInformation(request, callback, asyncState);
        }
        
        private object[] OnEndUpdateWalletInformation(System.IAsyncResult result) {
            ProxyUpdateWalletInformationResponse retVal = ((IPaymentProxy)(this)).EndUpdateWalletInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateWalletInformationCompleted(object state) {
            if ((this.UpdateWalletInformationCompleted != null)) {
                ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateWalletInformationCompleted(this, new UpdateWalletInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateWalletInformationAsync(ProxyUpdateWalletInformationRequest request) {
            this.UpdateWalletInformationAsync(request, null);
        }
        
        public void UpdateWalletInformationAsync(ProxyUpdateWalletInformationRequest request, object userState) {
            if ((this.onBeginUpdateWalletInformationDelegate == null)) {
                this.onBeginUpdateWalletInformationDelegate = new ClientBase<IPaymentProxy>.BeginOperationDelegate(this.OnBeginUpdateWalletInformation);
            }
            if ((this.onEndUpdateWalletInformationDelegate == null)) {
                this.onEndUpdateWalletInformationDelegate = new ClientBase<IPaymentProxy>.EndOperationDelegate(this.OnEndUpdateWalletInformation);
            }
            if ((this.onUpdateWalletInformationCompletedDelegate == null)) {
                this.onUpdateWalletInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateWalletInformationCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateWalletInformationDelegate, new object[] {
                        request}, this.onEndUpdateWalletInformationDelegate, this.onUpdateWalletInformationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPaymentProxy.BeginRemoveWalletInformation(ProxyRemoveWalletInformationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveWalletInformation(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProxyRemoveWalletInformationResponse IPaymentProxy.EndRemoveWalletInformation(System.IAsyncResult result) {
            return base.Channel.EndRemoveWalletInformation(result);
        }
        
        private System.IAsyncResult OnBeginRemoveWalletInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ProxyRemoveWalletInformationRequest request = ((ProxyRemoveWalletInformationRequest)(inValues[0]));
            return ((IPaymentProxy)(this)).BeginRemoveWalletInformation(request, callback, asyncState);
        }
        
        private object[] OnEndRemoveWalletInformation(System.IAsyncResult result) {
            ProxyRemoveWalletInformationResponse retVal = ((IPaymentProxy)(this)).EndRemoveWalletInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRemoveWalletInformationCompleted(object state) {
            if ((this.RemoveWalletInformationCompleted != null)) {
                ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveWalletInformationCompleted(this, new RemoveWalletInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveWalletInformationAsync(ProxyRemoveWalletInformationRequest request) {
            this.RemoveWalletInformationAsync(request, null);
        }
        
        public void RemoveWalletInformationAsync(ProxyRemoveWalletInformationRequest request, object userState) {
            if ((this.onBeginRemoveWalletInformationDelegate == null)) {
                this.onBeginRemoveWalletInformationDelegate = new ClientBase<IPaymentProxy>.BeginOperationDelegate(this.OnBeginRemoveWalletInformation);
            }
            if ((this.onEndRemoveWalletInformationDelegate == null)) {
                this.onEndRemoveWalletInformationDelegate = new ClientBase<IPaymentProxy>.EndOperationDelegate(this.OnEndRemoveWalletInformation);
            }
            if ((this.onRemoveWalletInformationCompletedDelegate == null)) {
                this.onRemoveWalletInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveWalletInformationCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveWalletInformationDelegate, new object[] {
                        request}, this.onEndRemoveWalletInformationDelegate, this.onRemoveWalletInformationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPaymentProxy.BeginGetAutoPayment(ProxyGetAutoPaymentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAutoPayment(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProxyGetAutoPaymentResponse IPaymentProxy.EndGetAutoPayment(System.IAsyncResult result) {
            return base.Channel.EndGetAutoPayment(result);
        }
        
        private System.IAsyncResult OnBeginGetAutoPayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ProxyGetAutoPaymentRequest request = ((ProxyGetAutoPaymentRequest)(inValues[0]));
            return ((IPaymentProxy)(this)).BeginGetAutoPayment(request, callback, asyncState);
        }
        
        private object[] OnEndGetAutoPayment(System.IAsyncResult result) {
            ProxyGetAutoPaymentResponse retVal = ((IPaymentProxy)(this)).EndGetAutoPayment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAutoPaymentCompleted(object state) {
            if ((this.GetAutoPaymentCompleted != null)) {
                ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAutoPaymentCompleted(this, new GetAutoPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAutoPaymentAsync(ProxyGetAutoPaymentRequest request) {
            this.GetAutoPaymentAsync(request, null);
        }
        
        public void GetAutoPaymentAsync(ProxyGetAutoPaymentRequest request, object userState) {
            if ((this.onBeginGetAutoPaymentDelegate == null)) {
                this.onBeginGetAutoPaymentDelegate = new ClientBase<IPaymentProxy>.BeginOperationDelegate(this.OnBeginGetAutoPayment);
            }
            if ((this.onEndGetAutoPaymentDelegate == null)) {
                this.onEndGetAutoPaymentDelegate = new ClientBase<IPaymentProxy>.EndOperationDelegate(this.OnEndGetAutoPayment);
            }
            if ((this.onGetAutoPaymentCompletedDelegate == null)) {
                this.onGetAutoPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAutoPaymentCompleted);
            }
            base.InvokeAsync(this.onBeginGetAutoPaymentDelegate, new object[] {
                        request}, this.onEndGetAutoPaymentDelegate, this.onGetAutoPaymentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPaymentProxy.BeginEnrollInAutoPay(ProxyEnrollInAutoPayRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnrollInAutoPay(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProxyEnrollInAutoPayResponse IPaymentProxy.EndEnrollInAutoPay(System.IAsyncResult result) {
            return base.Channel.EndEnrollInAutoPay(result);
        }
        
        private System.IAsyncResult OnBeginEnrollInAutoPay(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ProxyEnrollInAutoPayRequest request = ((ProxyEnrollInAutoPayRequest)(inValues[0]));
            return ((IPaymentProxy)(this)).BeginEnrollInAutoPay(request, callback, asyncState);
        }
        
        private object[] OnEndEnrollInAutoPay(System.IAsyncResult result) {
            ProxyEnrollInAutoPayResponse retVal = ((IPaymentProxy)(this)).EndEnrollInAutoPay(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEnrollInAutoPayCompleted(object state) {
            if ((this.EnrollInAutoPayCompleted != null)) {
                ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs)(state));
                this.EnrollInAutoPayCompleted(this, new EnrollInAutoPayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EnrollInAutoPayAsync(ProxyEnrollInAutoPayRequest request) {
            this.EnrollInAutoPayAsync(request, null);
        }
        
        public void EnrollInAutoPayAsync(ProxyEnrollInAutoPayRequest request, object userState) {
            if ((this.onBeginEnrollInAutoPayDelegate == null)) {
                this.onBeginEnrollInAutoPayDelegate = new ClientBase<IPaymentProxy>.BeginOperationDelegate(this.OnBeginEnrollInAutoPay);
            }
            if ((this.onEndEnrollInAutoPayDelegate == null)) {
                this.onEndEnrollInAutoPayDelegate = new ClientBase<IPaymentProxy>.EndOperationDelegate(this.OnEndEnrollInAutoPay);
            }
            if ((this.onEnrollInAutoPayCompletedDelegate == null)) {
                this.onEnrollInAutoPayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEnrollInAutoPayCompleted);
            }
            base.InvokeAsync(this.onBeginEnrollInAutoPayDelegate, new object[] {
                        request}, this.onEndEnrollInAutoPayDelegate, this.onEnrollInAutoPayCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPaymentProxy.BeginUpdateAutoPay(ProxyUpdateAutoPayRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateAutoPay(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProxyUpdateAutoPayResponse IPaymentProxy.EndUpdateAutoPay(System.IAsyncResult result) {
            return base.Channel.EndUpdateAutoPay(result);
        }
        
        private System.IAsyncResult OnBeginUpdateAutoPay(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ProxyUpdateAutoPayRequest request = ((ProxyUpdateAutoPayRequest)(inValues[0]));
            return ((IPaymentProxy)(this)).BeginUpdateAutoPay(request, callback, asyncState);
        }
        
        private object[] OnEndUpdateAutoPay(System.IAsyncResult result) {
            ProxyUpdateAutoPayResponse retVal = ((IPaymentProxy)(this)).EndUpdateAutoPay(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateAutoPayCompleted(object state) {
            if ((this.UpdateAutoPayCompleted != null)) {
                ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateAutoPayCompleted(this, new UpdateAutoPayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateAutoPayAsync(ProxyUpdateAutoPayRequest request) {
            this.UpdateAutoPayAsync(request, null);
        }
        
        public void UpdateAutoPayAsync(ProxyUpdateAutoPayRequest request, object userState) {
            if ((this.onBeginUpdateAutoPayDelegate == null)) {
                this.onBeginUpdateAutoPayDelegate = new ClientBase<IPaymentProxy>.BeginOperationDelegate(this.OnBeginUpdateAutoPay);
            }
            if ((this.onEndUpdateAutoPayDelegate == null)) {
                this.onEndUpdateAutoPayDelegate = new ClientBase<IPaymentProxy>.EndOperationDelegate(this.OnEndUpdateAutoPay);
            }
            if ((this.onUpdateAutoPayCompletedDelegate == null)) {
                this.onUpdateAutoPayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateAutoPayCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateAutoPayDelegate, new object[] {
                        request}, this.onEndUpdateAutoPayDelegate, this.onUpdateAutoPayCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPaymentProxy.BeginCancelAutoPay(ProxyCancelAutoPayRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelAutoPay(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProxyCancelAutoPayResponse IPaymentProxy.EndCancelAutoPay(System.IAsyncResult result) {
            return base.Channel.EndCancelAutoPay(result);
        }
        
        private System.IAsyncResult OnBeginCancelAutoPay(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ProxyCancelAutoPayRequest request = ((ProxyCancelAutoPayRequest)(inValues[0]));
            return ((IPaymentProxy)(this)).BeginCancelAutoPay(request, callback, asyncState);
        }
        
        private object[] OnEndCancelAutoPay(System.IAsyncResult result) {
            ProxyCancelAutoPayResponse retVal = ((IPaymentProxy)(this)).EndCancelAutoPay(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCancelAutoPayCompleted(object state) {
            if ((this.CancelAutoPayCompleted != null)) {
                ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs)(state));
                this.CancelAutoPayCompleted(this, new CancelAutoPayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CancelAutoPayAsync(ProxyCancelAutoPayRequest request) {
            this.CancelAutoPayAsync(request, null);
        }
        
        public void CancelAutoPayAsync(ProxyCancelAutoPayRequest request, object userState) {
            if ((this.onBeginCancelAutoPayDelegate == null)) {
                this.onBeginCancelAutoPayDelegate = new ClientBase<IPaymentProxy>.BeginOperationDelegate(this.OnBeginCancelAutoPay);
            }
            if ((this.onEndCancelAutoPayDelegate == null)) {
                this.onEndCancelAutoPayDelegate = new ClientBase<IPaymentProxy>.EndOperationDelegate(this.OnEndCancelAutoPay);
            }
            if ((this.onCancelAutoPayCompletedDelegate == null)) {
                this.onCancelAutoPayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelAutoPayCompleted);
            }
            base.InvokeAsync(this.onBeginCancelAutoPayDelegate, new object[] {
                        request}, this.onEndCancelAutoPayDelegate, this.onCancelAutoPayCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPaymentProxy.BeginGetSchedulePayment(ProxyGetSchedulePaymentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSchedulePayment(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProxyGetSchedulePaymentResponse IPaymentProxy.EndGetSchedulePayment(System.IAsyncResult result) {
            return base.Channel.EndGetSchedulePayment(result);
        }
        
        private System.IAsyncResult OnBeginGetSchedulePayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ProxyGetSchedulePaymentRequest request = ((ProxyGetSchedulePaymentRequest)(inValues[0]));
            return ((IPaymentProxy)(this)).BeginGetSchedulePayment(request, callback, asyncState);
        }
        
        private object[] OnEndGetSchedulePayment(System.IAsyncResult result) {
            ProxyGetSchedulePaymentResponse retVal = ((IPaymentProxy)(this)).EndGetSchedulePayment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSchedulePaymentCompleted(object state) {
            if ((this.GetSchedulePaymentCompleted != null)) {
                ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSchedulePaymentCompleted(this, new GetSchedulePaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSchedulePaymentAsync(ProxyGetSchedulePaymentRequest request) {
            this.GetSchedulePaymentAsync(request, null);
        }
        
        public void GetSchedulePaymentAsync(ProxyGetSchedulePaymentRequest request, object userState) {
            if ((this.onBeginGetSchedulePaymentDelegate == null)) {
                this.onBeginGetSchedulePaymentDelegate = new ClientBase<IPaymentProxy>.BeginOperationDelegate(this.OnBeginGetSchedulePayment);
            }
            if ((this.onEndGetSchedulePaymentDelegate == null)) {
                this.onEndGetSchedulePaymentDelegate = new ClientBase<IPaymentProxy>.EndOperationDelegate(this.OnEndGetSchedulePayment);
            }
            if ((this.onGetSchedulePaymentCompletedDelegate == null)) {
                this.onGetSchedulePaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSchedulePaymentCompleted);
            }
            base.InvokeAsync(this.onBeginGetSchedulePaymentDelegate, new object[] {
                        request}, this.onEndGetSchedulePaymentDelegate, this.onGetSchedulePaymentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPaymentProxy.BeginUpdateSchedulePayment(ProxyUpdateSchedulePaymentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateSchedulePayment(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProxyUpdateSchedulePaymentResponse IPaymentProxy.EndUpdateSchedulePayment(System.IAsyncResult result) {
            return base.Channel.EndUpdateSchedulePayment(result);
        }
        
        private System.IAsyncResult OnBeginUpdateSchedulePayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ProxyUpdateSchedulePaymentRequest request = ((ProxyUpdateSchedulePaymentRequest)(inValues[0]));
            return ((IPaymentProxy)(this)).BeginUpdateSchedulePayment(request, callback, asyncState);
        }
        
        private object[] OnEndUpdateSchedulePayment(System.IAsyncResult result) {
            ProxyUpdateSchedulePaymentResponse retVal = ((IPaymentProxy)(this)).EndUpdateSchedulePayment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateSchedulePaymentCompleted(object state) {
            if ((this.UpdateSchedulePaymentCompleted != null)) {
                ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateSchedulePaymentCompleted(this, new UpdateSchedulePaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateSchedulePaymentAsync(ProxyUpdateSchedulePaymentRequest request) {
            this.UpdateSchedulePaymentAsync(request, null);
        }
        
        public void UpdateSchedulePaymentAsync(ProxyUpdateSchedulePaymentRequest request, object userState) {
            if ((this.onBeginUpdateSchedulePaymentDelegate == null)) {
                this.onBeginUpdateSchedulePaymentDelegate = new ClientBase<IPaymentProxy>.BeginOperationDelegate(this.OnBeginUpdateSchedulePayment);
            }
            if ((this.onEndUpdateSchedulePaymentDelegate == null)) {
                this.onEndUpdateSchedulePaymentDelegate = new ClientBase<IPaymentProxy>.EndOperationDelegate(this.OnEndUpdateSchedulePayment);
            }
            if ((this.onUpdateSchedulePaymentCompletedDelegate == null)) {
                this.onUpdateSchedulePaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateSchedulePaymentCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateSchedulePaymentDelegate, new object[] {
                        request}, this.onEndUpdateSchedulePaymentDelegate, this.onUpdateSchedulePaymentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPaymentProxy.BeginCancelSchedulePayment(ProxyCancelSchedulePaymentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelSchedulePayment(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProxyCancelSchedulePaymentResponse IPaymentProxy.EndCancelSchedulePayment(System.IAsyncResult result) {
            return base.Channel.EndCancelSchedulePayment(result);
        }
        
        private System.IAsyncResult OnBeginCancelSchedulePayment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ProxyCancelSchedulePaymentRequest request = ((ProxyCancelSchedulePaymentRequest)(inValues[0]));
            return ((IPaymentProxy)(this)).BeginCancelSchedulePayment(request, callback, asyncState);
        }
        
        private object[] OnEndCancelSchedulePayment(System.IAsyncResult result) {
            ProxyCancelSchedulePaymentResponse retVal = ((IPaymentProxy)(this)).EndCancelSchedulePayment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCancelSchedulePaymentCompleted(object state) {
            if ((this.CancelSchedulePaymentCompleted != null)) {
                ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs)(state));
                this.CancelSchedulePaymentCompleted(this, new CancelSchedulePaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CancelSchedulePaymentAsync(ProxyCancelSchedulePaymentRequest request) {
            this.CancelSchedulePaymentAsync(request, null);
        }
        
        public void CancelSchedulePaymentAsync(ProxyCancelSchedulePaymentRequest request, object userState) {
            if ((this.onBeginCancelSchedulePaymentDelegate == null)) {
                this.onBeginCancelSchedulePaymentDelegate = new ClientBase<IPaymentProxy>.BeginOperationDelegate(this.OnBeginCancelSchedulePayment);
            }
            if ((this.onEndCancelSchedulePaymentDelegate == null)) {
                this.onEndCancelSchedulePaymentDelegate = new ClientBase<IPaymentProxy>.EndOperationDelegate(this.OnEndCancelSchedulePayment);
            }
            if ((this.onCancelSchedulePaymentCompletedDelegate == null)) {
                this.onCancelSchedulePaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelSchedulePaymentCompleted);
            }
            base.InvokeAsync(this.onBeginCancelSchedulePaymentDelegate, new object[] {
                        request}, this.onEndCancelSchedulePaymentDelegate, this.onCancelSchedulePaymentCompletedDelegate, userState);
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
                ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new ClientBase<IPaymentProxy>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new ClientBase<IPaymentProxy>.EndOperationDelegate(this.OnEndOpen);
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
                ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IPaymentProxy>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new ClientBase<IPaymentProxy>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new ClientBase<IPaymentProxy>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IPaymentProxy CreateChannel() {
            return new PaymentProxyClientChannel(this);
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpsBinding_IPaymentProxy)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpsBinding_IPaymentProxy)) {
                return new System.ServiceModel.EndpointAddress("https://payments-stage.example/PaymentProxy.svc");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return PaymentProxyClient.GetBindingForEndpoint(EndpointConfiguration.BasicHttpsBinding_IPaymentProxy);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return PaymentProxyClient.GetEndpointAddress(EndpointConfiguration.BasicHttpsBinding_IPaymentProxy);
        }

        public enum EndpointConfiguration {
            
            BasicHttpsBinding_IPaymentProxy,
        }
        
        private class PaymentProxyClientChannel : ChannelBase<IPaymentProxy>, IPaymentProxy {
            
            public PaymentProxyClientChannel(System.ServiceModel.ClientBase<IPaymentProxy> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginAuthorizeCardPayment(ProxyAuthorizeCardPaymentRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("AuthorizeCardPayment", _args, callback, asyncState);
                return _result;
            }
            
            public ProxyAuthorizeCardPaymentResponse EndAuthorizeCardPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                ProxyAuthorizeCardPaymentResponse _result = ((ProxyAuthorizeCardPaymentResponse)(base.EndInvoke("AuthorizeCardPayment", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetWalletInformation(ProxyGetWalletInformationRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetWalletInformation", _args, callback, asyncState);
                return _result;
            }
            
            public ProxyGetWalletInformationResponse EndGetWalletInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                ProxyGetWalletInformationResponse _result = ((ProxyGetWalletInformationResponse)(base.EndInvoke("GetWalletInformation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginInsertWalletInformation(ProxyInsertWalletInformationRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("InsertWalletInformation", _args, callback, asyncState);
                return _result;
            }
            
            public ProxyInsertWalletInformationResponse EndInsertWalletInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                ProxyInsertWalletInformationResponse _result = ((ProxyInsertWalletInformationResponse)(base.EndInvoke("InsertWalletInformation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateWalletInformation(ProxyUpdateWalletInformationRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("UpdateWalletInformation", _args, callback, asyncState);
                return _result;
            }
            
            public ProxyUpdateWalletInformationResponse EndUpdateWalletInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                ProxyUpdateWalletInformationResponse _result = ((ProxyUpdateWalletInformationResponse)(base.EndInvoke("UpdateWalletInformation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRemoveWalletInformation(ProxyRemoveWalletInformationRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("RemoveWalletInformation", _args, callback, asyncState);
                return _result;
            }
            
            public ProxyRemoveWalletInformationResponse EndRemoveWalletInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                ProxyRemoveWalletInformationResponse _result = ((ProxyRemoveWalletInformationResponse)(base.EndInvoke("RemoveWalletInformation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAutoPayment(ProxyGetAutoPaymentRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetAutoPayment", _args, callback, asyncState);
                return _result;
            }
            
            public ProxyGetAutoPaymentResponse EndGetAutoPayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                ProxyGetAutoPaymentResponse _result = ((ProxyGetAutoPaymentResponse)(base.EndInvoke("GetAutoPayment", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEnrollInAutoPay(ProxyEnrollInAutoPayRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("EnrollInAutoPay", _args, callback, asyncState);
                return _result;
            }
            
            public ProxyEnrollInAutoPayResponse EndEnrollInAutoPay(System.IAsyncResult result) {
                object[] _args = new object[0];
                ProxyEnrollInAutoPayResponse _result = ((ProxyEnrollInAutoPayResponse)(base.EndInvoke("EnrollInAutoPay", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateAutoPay(ProxyUpdateAutoPayRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("UpdateAutoPay", _args, callback, asyncState);
                return _result;
            }
            
            public ProxyUpdateAutoPayResponse EndUpdateAutoPay(System.IAsyncResult result) {
                object[] _args = new object[0];
                ProxyUpdateAutoPayResponse _result = ((ProxyUpdateAutoPayResponse)(base.EndInvoke("UpdateAutoPay", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCancelAutoPay(ProxyCancelAutoPayRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("CancelAutoPay", _args, callback, asyncState);
                return _result;
            }
            
            public ProxyCancelAutoPayResponse EndCancelAutoPay(System.IAsyncResult result) {
                object[] _args = new object[0];
                ProxyCancelAutoPayResponse _result = ((ProxyCancelAutoPayResponse)(base.EndInvoke("CancelAutoPay", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSchedulePayment(ProxyGetSchedulePaymentRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetSchedulePayment", _args, callback, asyncState);
                return _result;
            }
            
            public ProxyGetSchedulePaymentResponse EndGetSchedulePayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                ProxyGetSchedulePaymentResponse _result = ((ProxyGetSchedulePaymentResponse)(base.EndInvoke("GetSchedulePayment", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateSchedulePayment(ProxyUpdateSchedulePaymentRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("UpdateSchedulePayment", _args, callback, asyncState);
                return _result;
            }
            
            public ProxyUpdateSchedulePaymentResponse EndUpdateSchedulePayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                ProxyUpdateSchedulePaymentResponse _result = ((ProxyUpdateSchedulePaymentResponse)(base.EndInvoke("UpdateSchedulePayment", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCancelSchedulePayment(ProxyCancelSchedulePaymentRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("CancelSchedulePayment", _args, callback, asyncState);
                return _result;
            }
            
            public ProxyCancelSchedulePaymentResponse EndCancelSchedulePayment(System.IAsyncResult result) {
                object[] _args = new object[0];
                ProxyCancelSchedulePaymentResponse _result = ((ProxyCancelSchedulePaymentResponse)(base.EndInvoke("CancelSchedulePayment", _args, result)));
                return _result;
            }
        }
    }
}
