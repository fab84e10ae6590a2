namespace NorteTra.MobileOAM.Data.PaymentServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseRequest", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyGetWalletInformationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyInsertWalletInformationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyUpdateWalletInformationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyRemoveWalletInformationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyGetAutoPaymentRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyEnrollInAutoPayRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyUpdateAutoPayRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyCancelAutoPayRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyGetSchedulePaymentRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyUpdateSchedulePaymentRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyCancelSchedulePaymentRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyAuthorizeCardPaymentRequest))]
    public class BaseRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string AuthTokenField;
        
        private NorteTra.MobileOAM.Data.PaymentServiceReference.ProxyBrand BrandField;
        
        private NorteTra.MobileOAM.Data.PaymentServiceReference.ProxyRequestHeader HeaderField;

        private string PaymentNumberField;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public BaseRequest() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthToken {
            get {
                return this.AuthTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthTokenField, value) != true)) {
                    this.AuthTokenField = value;
                    this.RaisePropertyChanged("AuthToken");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NorteTra.MobileOAM.Data.PaymentServiceReference.ProxyBrand Brand {
            get {
                return this.BrandField;
            }
            set {
                if ((this.BrandField.Equals(value) != true)) {
                    this.BrandField = value;
                    this.RaisePropertyChanged("Brand");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NorteTra.MobileOAM.Data.PaymentServiceReference.ProxyRequestHeader Header {
            get {
                return this.HeaderField;
            }
            set {
                if ((object.ReferenceEquals(this.HeaderField, value) != true)) {
                    this.HeaderField = value;
                    this.RaisePropertyChanged("Header");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentNumber {
            get {
                return this.PaymentNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentNumberField, value) != true)) {
                    this.PaymentNumberField = value;
                    this.RaisePropertyChanged("PaymentNumber");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The <see cref="ProxyRequestHeader"/> contains meta information on a request used for technical
    /// trouble shooting.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyRequestHeader", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public class ProxyRequestHeader : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ApplicationVersionField;
        
        private string ClientApplicationNameField;
        
        private string ClientMachineField;
        
        private string RequestIDField;
        
        private string SessionIDField;
        
        private System.DateTime TimeStampField;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public ProxyRequestHeader() {
        }
        
        /// <summary>
        /// Gets or sets the version of the client software.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationVersion {
            get {
                return this.ApplicationVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.ApplicationVersionField, value) != true)) {
                    this.ApplicationVersionField = value;
                    this.RaisePropertyChanged("ApplicationVersion");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the identifier of the application making the request.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientApplicationName {
            get {
                return this.ClientApplicationNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientApplicationNameField, value) != true)) {
                    this.ClientApplicationNameField = value;
                    this.RaisePropertyChanged("ClientApplicationName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets a string that identifies the machine, which the application is running on.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientMachine {
            get {
                return this.ClientMachineField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientMachineField, value) != true)) {
                    this.ClientMachineField = value;
                    this.RaisePropertyChanged("ClientMachine");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the ID for a request.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestID {
            get {
                return this.RequestIDField;
            }
            set {
                if ((object.ReferenceEquals(this.RequestIDField, value) != true)) {
                    this.RequestIDField = value;
                    this.RaisePropertyChanged("RequestID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the session ID of a request.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SessionID {
            get {
                return this.SessionIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SessionIDField, value) != true)) {
                    this.SessionIDField = value;
                    this.RaisePropertyChanged("SessionID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the time stamp at the client of the request.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TimeStamp {
            get {
                return this.TimeStampField;
            }
            set {
                if ((this.TimeStampField.Equals(value) != true)) {
                    this.TimeStampField = value;
                    this.RaisePropertyChanged("TimeStamp");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The <see cref="ProxyGetWalletInformationRequest"/> is the request which is passed to the "getWalletInformation" method of the payment service.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyGetWalletInformationRequest", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public class ProxyGetWalletInformationRequest : NorteTra.MobileOAM.Data.PaymentServiceReference.BaseRequest {

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public ProxyGetWalletInformationRequest() {
        }
    }
}
