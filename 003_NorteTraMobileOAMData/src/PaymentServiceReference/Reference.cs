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
namespace NorteTra.MobileOAM.Data.PaymentServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseResponse", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContrac" +
        "ts")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyGetWalletInformationResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyInsertWalletInformationResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyUpdateWalletInformationResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyRemoveWalletInformationResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyGetAutoPaymentResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyEnrollInAutoPayResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyUpdateAutoPayResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyCancelAutoPayResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyGetSchedulePaymentResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyUpdateSchedulePaymentResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyCancelSchedulePaymentResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProxyAuthorizeCardPaymentResponse))]
    public partial class BaseResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ProxyResponseHeader HeaderField;
        
        private ProxyOperationResult OperationResultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyResponseHeader Header {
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
        public ProxyOperationResult OperationResult {
            get {
                return this.OperationResultField;
            }
            set {
                if ((this.OperationResultField.Equals(value) != true)) {
                    this.OperationResultField = value;
                    this.RaisePropertyChanged("OperationResult");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyResponseHeader", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContrac" +
        "ts")]
    public partial class ProxyResponseHeader : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string RequestIDField;
        
        private System.DateTime RequestTimeStampField;
        
        private System.DateTime ResponseTimeStampField;
        
        private string ServerNameField;
        
        private string ServiceNameField;
        
        private string ServiceVersionField;
        
        private string SessionIDField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RequestTimeStamp {
            get {
                return this.RequestTimeStampField;
            }
            set {
                if ((this.RequestTimeStampField.Equals(value) != true)) {
                    this.RequestTimeStampField = value;
                    this.RaisePropertyChanged("RequestTimeStamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ResponseTimeStamp {
            get {
                return this.ResponseTimeStampField;
            }
            set {
                if ((this.ResponseTimeStampField.Equals(value) != true)) {
                    this.ResponseTimeStampField = value;
                    this.RaisePropertyChanged("ResponseTimeStamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServerName {
            get {
                return this.ServerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ServerNameField, value) != true)) {
                    this.ServerNameField = value;
                    this.RaisePropertyChanged("ServerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceName {
            get {
                return this.ServiceNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceNameField, value) != true)) {
                    this.ServiceNameField = value;
                    this.RaisePropertyChanged("ServiceName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceVersion {
            get {
                return this.ServiceVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceVersionField, value) != true)) {
                    this.ServiceVersionField = value;
                    this.RaisePropertyChanged("ServiceVersion");
                }
            }
        }
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyGetWalletInformationResponse", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContrac" +
        "ts")]
    public partial class ProxyGetWalletInformationResponse : BaseResponse {
        
        private ProxyFundingSourceToken[] FundingSourceTokensField;
        
        private ProxyFundingSourceManagementResult WalletLookupResultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyFundingSourceToken[] FundingSourceTokens {
            get {
                return this.FundingSourceTokensField;
            }
            set {
                if ((object.ReferenceEquals(this.FundingSourceTokensField, value) != true)) {
                    this.FundingSourceTokensField = value;
                    this.RaisePropertyChanged("FundingSourceTokens");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyFundingSourceManagementResult WalletLookupResult {
            get {
                return this.WalletLookupResultField;
            }
            set {
                if ((this.WalletLookupResultField.Equals(value) != true)) {
                    this.WalletLookupResultField = value;
                    this.RaisePropertyChanged("WalletLookupResult");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyInsertWalletInformationResponse", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContrac" +
        "ts")]
    public partial class ProxyInsertWalletInformationResponse : BaseResponse {
        
        private ProxyCardNumberValidationState CardValidationResultField;
        
        private ProxyCheckValidationState CheckValidationResultField;
        
        private ProxyFundingSourceManagementResult InsertWalletResultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyCardNumberValidationState CardValidationResult {
            get {
                return this.CardValidationResultField;
            }
            set {
                if ((this.CardValidationResultField.Equals(value) != true)) {
                    this.CardValidationResultField = value;
                    this.RaisePropertyChanged("CardValidationResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyCheckValidationState CheckValidationResult {
            get {
                return this.CheckValidationResultField;
            }
            set {
                if ((this.CheckValidationResultField.Equals(value) != true)) {
                    this.CheckValidationResultField = value;
                    this.RaisePropertyChanged("CheckValidationResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyFundingSourceManagementResult InsertWalletResult {
            get {
                return this.InsertWalletResultField;
            }
            set {
                if ((this.InsertWalletResultField.Equals(value) != true)) {
                    this.InsertWalletResultField = value;
                    this.RaisePropertyChanged("InsertWalletResult");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyUpdateWalletInformationResponse", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContrac" +
        "ts")]
    public partial class ProxyUpdateWalletInformationResponse : BaseResponse {
        
        private ProxyFundingSourceManagementResult UpdateWalletResultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyFundingSourceManagementResult UpdateWalletResult {
            get {
                return this.UpdateWalletResultField;
            }
            set {
                if ((this.UpdateWalletResultField.Equals(value) != true)) {
                    this.UpdateWalletResultField = value;
                    this.RaisePropertyChanged("UpdateWalletResult");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyRemoveWalletInformationResponse", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContrac" +
        "ts")]
    public partial class ProxyRemoveWalletInformationResponse : BaseResponse {
        
        private bool AutoPaymentReferenceFoundField;
        
        private ProxyFundingSourceManagementResult RemoveWalletResultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoPaymentReferenceFound {
            get {
                return this.AutoPaymentReferenceFoundField;
            }
            set {
                if ((this.AutoPaymentReferenceFoundField.Equals(value) != true)) {
                    this.AutoPaymentReferenceFoundField = value;
                    this.RaisePropertyChanged("AutoPaymentReferenceFound");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyFundingSourceManagementResult RemoveWalletResult {
            get {
                return this.RemoveWalletResultField;
            }
            set {
                if ((this.RemoveWalletResultField.Equals(value) != true)) {
                    this.RemoveWalletResultField = value;
                    this.RaisePropertyChanged("RemoveWalletResult");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyGetAutoPaymentResponse", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContrac" +
        "ts")]
    public partial class ProxyGetAutoPaymentResponse : BaseResponse {
        
        private ProxyAutoPayment AutoPaymentModelField;
        
        private ProxySummaryResult SummaryResultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyAutoPayment AutoPaymentModel {
            get {
                return this.AutoPaymentModelField;
            }
            set {
                if ((object.ReferenceEquals(this.AutoPaymentModelField, value) != true)) {
                    this.AutoPaymentModelField = value;
                    this.RaisePropertyChanged("AutoPaymentModel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxySummaryResult SummaryResult {
            get {
                return this.SummaryResultField;
            }
            set {
                if ((this.SummaryResultField.Equals(value) != true)) {
                    this.SummaryResultField = value;
                    this.RaisePropertyChanged("SummaryResult");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyEnrollInAutoPayResponse", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContrac" +
        "ts")]
    public partial class ProxyEnrollInAutoPayResponse : BaseResponse {
        
        private ProxyFundingSourceManagementResult AddToWalletResultField;
        
        private ProxyCardNumberValidationState CardValidationResultField;
        
        private ProxyFundingSourceToken FundingSourceTokenField;
        
        private string ReferenceCodeField;
        
        private long ReferenceIdField;
        
        private ProxySummaryResult SummaryResultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyFundingSourceManagementResult AddToWalletResult {
            get {
                return this.AddToWalletResultField;
            }
            set {
                if ((this.AddToWalletResultField.Equals(value) != true)) {
                    this.AddToWalletResultField = value;
                    this.RaisePropertyChanged("AddToWalletResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyCardNumberValidationState CardValidationResult {
            get {
                return this.CardValidationResultField;
            }
            set {
                if ((this.CardValidationResultField.Equals(value) != true)) {
                    this.CardValidationResultField = value;
                    this.RaisePropertyChanged("CardValidationResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyFundingSourceToken FundingSourceToken {
            get {
                return this.FundingSourceTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.FundingSourceTokenField, value) != true)) {
                    this.FundingSourceTokenField = value;
                    this.RaisePropertyChanged("FundingSourceToken");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferenceCode {
            get {
                return this.ReferenceCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenceCodeField, value) != true)) {
                    this.ReferenceCodeField = value;
                    this.RaisePropertyChanged("ReferenceCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ReferenceId {
            get {
                return this.ReferenceIdField;
            }
            set {
                if ((this.ReferenceIdField.Equals(value) != true)) {
                    this.ReferenceIdField = value;
                    this.RaisePropertyChanged("ReferenceId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxySummaryResult SummaryResult {
            get {
                return this.SummaryResultField;
            }
            set {
                if ((this.SummaryResultField.Equals(value) != true)) {
                    this.SummaryResultField = value;
                    this.RaisePropertyChanged("SummaryResult");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyUpdateAutoPayResponse", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContrac" +
        "ts")]
    public partial class ProxyUpdateAutoPayResponse : BaseResponse {
        
        private ProxyFundingSourceManagementResult AddToWalletResultField;
        
        private ProxyFundingSourceToken FundingSourceTokenField;
        
        private ProxySummaryResult SummaryResultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyFundingSourceManagementResult AddToWalletResult {
            get {
                return this.AddToWalletResultField;
            }
            set {
                if ((this.AddToWalletResultField.Equals(value) != true)) {
                    this.AddToWalletResultField = value;
                    this.RaisePropertyChanged("AddToWalletResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyFundingSourceToken FundingSourceToken {
            get {
                return this.FundingSourceTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.FundingSourceTokenField, value) != true)) {
                    this.FundingSourceTokenField = value;
                    this.RaisePropertyChanged("FundingSourceToken");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxySummaryResult SummaryResult {
            get {
                return this.SummaryResultField;
            }
            set {
                if ((this.SummaryResultField.Equals(value) != true)) {
                    this.SummaryResultField = value;
                    this.RaisePropertyChanged("SummaryResult");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyCancelAutoPayResponse", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContrac" +
        "ts")]
    public partial class ProxyCancelAutoPayResponse : BaseResponse {
        
        private ProxySummaryResult SummaryResultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxySummaryResult SummaryResult {
            get {
                return this.SummaryResultField;
            }
            set {
                if ((this.SummaryResultField.Equals(value) != true)) {
                    this.SummaryResultField = value;
                    this.RaisePropertyChanged("SummaryResult");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyGetSchedulePaymentResponse", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContrac" +
        "ts")]
    public partial class ProxyGetSchedulePaymentResponse : BaseResponse {
        
        private ProxySchedulePaymentModel[] SchedulePaymentModelsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxySchedulePaymentModel[] SchedulePaymentModels {
            get {
                return this.SchedulePaymentModelsField;
            }
            set {
                if ((object.ReferenceEquals(this.SchedulePaymentModelsField, value) != true)) {
                    this.SchedulePaymentModelsField = value;
                    this.RaisePropertyChanged("SchedulePaymentModels");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyUpdateSchedulePaymentResponse", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContrac" +
        "ts")]
    public partial class ProxyUpdateSchedulePaymentResponse : BaseResponse {
        
        private ProxyFundingSourceManagementResult AddToWalletResultField;
        
        private ProxyCardNumberValidationState CardValidationResultField;
        
        private ProxyCheckValidationState CheckValidationResultField;
        
        private ProxyFundingSourceToken FundingSourceTokenField;
        
        private ProxyPaymentAmountValidationState PaymentAmountValidationStateField;
        
        private ProxyScheduleResult ScheduleResultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyFundingSourceManagementResult AddToWalletResult {
            get {
                return this.AddToWalletResultField;
            }
            set {
                if ((this.AddToWalletResultField.Equals(value) != true)) {
                    this.AddToWalletResultField = value;
                    this.RaisePropertyChanged("AddToWalletResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyCardNumberValidationState CardValidationResult {
            get {
                return this.CardValidationResultField;
            }
            set {
                if ((this.CardValidationResultField.Equals(value) != true)) {
                    this.CardValidationResultField = value;
                    this.RaisePropertyChanged("CardValidationResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyCheckValidationState CheckValidationResult {
            get {
                return this.CheckValidationResultField;
            }
            set {
                if ((this.CheckValidationResultField.Equals(value) != true)) {
                    this.CheckValidationResultField = value;
                    this.RaisePropertyChanged("CheckValidationResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyFundingSourceToken FundingSourceToken {
            get {
                return this.FundingSourceTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.FundingSourceTokenField, value) != true)) {
                    this.FundingSourceTokenField = value;
                    this.RaisePropertyChanged("FundingSourceToken");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyPaymentAmountValidationState PaymentAmountValidationState {
            get {
                return this.PaymentAmountValidationStateField;
            }
            set {
                if ((this.PaymentAmountValidationStateField.Equals(value) != true)) {
                    this.PaymentAmountValidationStateField = value;
                    this.RaisePropertyChanged("PaymentAmountValidationState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyScheduleResult ScheduleResult {
            get {
                return this.ScheduleResultField;
            }
            set {
                if ((this.ScheduleResultField.Equals(value) != true)) {
                    this.ScheduleResultField = value;
                    this.RaisePropertyChanged("ScheduleResult");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyCancelSchedulePaymentResponse", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContrac" +
        "ts")]
    public partial class ProxyCancelSchedulePaymentResponse : BaseResponse {
        
        private ProxyScheduleResult CancelSchedulePayResultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyScheduleResult CancelSchedulePayResult {
            get {
                return this.CancelSchedulePayResultField;
            }
            set {
                if ((this.CancelSchedulePayResultField.Equals(value) != true)) {
                    this.CancelSchedulePayResultField = value;
                    this.RaisePropertyChanged("CancelSchedulePayResult");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyAuthorizeCardPaymentResponse", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContrac" +
        "ts")]
    public partial class ProxyAuthorizeCardPaymentResponse : BaseResponse {
        
        private ProxyFundingSourceManagementResult AddtoWalletResultField;
        
        private ProxyAuthorizationState AuthorizationStateField;
        
        private ProxyCardNumberValidationState CardValidationStateField;
        
        private ProxyCheckValidationState CheckValidationResultField;
        
        private ProxyPaymentAmountValidationState PaymentAmountValidationStateField;
        
        private ProxyPaymentNumberValidationState PaymentNumberValidationStateField;
        
        private ProxyPaymentSummary PaymentSummaryField;
        
        private string ScheduleDateField;
        
        private long ScheduleReferenceIdField;
        
        private ProxyScheduleResult ScheduleResultField;
        
        private string ValidationTokenField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyFundingSourceManagementResult AddtoWalletResult {
            get {
                return this.AddtoWalletResultField;
            }
            set {
                if ((this.AddtoWalletResultField.Equals(value) != true)) {
                    this.AddtoWalletResultField = value;
                    this.RaisePropertyChanged("AddtoWalletResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyAuthorizationState AuthorizationState {
            get {
                return this.AuthorizationStateField;
            }
            set {
                if ((this.AuthorizationStateField.Equals(value) != true)) {
                    this.AuthorizationStateField = value;
                    this.RaisePropertyChanged("AuthorizationState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyCardNumberValidationState CardValidationState {
            get {
                return this.CardValidationStateField;
            }
            set {
                if ((this.CardValidationStateField.Equals(value) != true)) {
                    this.CardValidationStateField = value;
                    this.RaisePropertyChanged("CardValidationState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyCheckValidationState CheckValidationResult {
            get {
                return this.CheckValidationResultField;
            }
            set {
                if ((this.CheckValidationResultField.Equals(value) != true)) {
                    this.CheckValidationResultField = value;
                    this.RaisePropertyChanged("CheckValidationResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyPaymentAmountValidationState PaymentAmountValidationState {
            get {
                return this.PaymentAmountValidationStateField;
            }
            set {
                if ((this.PaymentAmountValidationStateField.Equals(value) != true)) {
                    this.PaymentAmountValidationStateField = value;
                    this.RaisePropertyChanged("PaymentAmountValidationState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyPaymentNumberValidationState PaymentNumberValidationState {
            get {
                return this.PaymentNumberValidationStateField;
            }
            set {
                if ((this.PaymentNumberValidationStateField.Equals(value) != true)) {
                    this.PaymentNumberValidationStateField = value;
                    this.RaisePropertyChanged("PaymentNumberValidationState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyPaymentSummary PaymentSummary {
            get {
                return this.PaymentSummaryField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentSummaryField, value) != true)) {
                    this.PaymentSummaryField = value;
                    this.RaisePropertyChanged("PaymentSummary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ScheduleDate {
            get {
                return this.ScheduleDateField;
            }
            set {
                if ((object.ReferenceEquals(this.ScheduleDateField, value) != true)) {
                    this.ScheduleDateField = value;
                    this.RaisePropertyChanged("ScheduleDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ScheduleReferenceId {
            get {
                return this.ScheduleReferenceIdField;
            }
            set {
                if ((this.ScheduleReferenceIdField.Equals(value) != true)) {
                    this.ScheduleReferenceIdField = value;
                    this.RaisePropertyChanged("ScheduleReferenceId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyScheduleResult ScheduleResult {
            get {
                return this.ScheduleResultField;
            }
            set {
                if ((this.ScheduleResultField.Equals(value) != true)) {
                    this.ScheduleResultField = value;
                    this.RaisePropertyChanged("ScheduleResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValidationToken {
            get {
                return this.ValidationTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.ValidationTokenField, value) != true)) {
                    this.ValidationTokenField = value;
                    this.RaisePropertyChanged("ValidationToken");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyPaymentSummary", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContrac" +
        "ts")]
    public partial class ProxyPaymentSummary : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ConfirmationCodeField;
        
        private decimal PaymentAmountField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfirmationCode {
            get {
                return this.ConfirmationCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ConfirmationCodeField, value) != true)) {
                    this.ConfirmationCodeField = value;
                    this.RaisePropertyChanged("ConfirmationCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PaymentAmount {
            get {
                return this.PaymentAmountField;
            }
            set {
                if ((this.PaymentAmountField.Equals(value) != true)) {
                    this.PaymentAmountField = value;
                    this.RaisePropertyChanged("PaymentAmount");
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
}
namespace NorteTra.MobileOAM.Data.PaymentServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyCardNumberValidationState", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public enum ProxyCardNumberValidationState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Valid = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Missing = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invalid = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KnownButNotAccepted = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KnownButCreditOnly = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KnownButDebitOnly = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Blocked = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TooManyPayments = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TooManyAttepts = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotValidated = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Expired = 12,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyCheckValidationState", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public enum ProxyCheckValidationState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Valid = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Missing = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invalid = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BlockedAccount = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TooManyPayments = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TooManyAttempts = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotValidated = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Restricted = 8,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyFundingSourceManagementResult", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public enum ProxyFundingSourceManagementResult : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotApplicable = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ValidationFailed = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WalletCreationFailed = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DuplicateWalletItem = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DuplicateAndUpdated = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActiveReferenceFound = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Timeout = 18,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyOperationResult", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public enum ProxyOperationResult : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternalError = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestError = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Timeout = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SessionExpired = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProcessorException = 7,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyPaymentAmountValidationState", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public enum ProxyPaymentAmountValidationState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Valid = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Missing = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invalid = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BelowMinimum = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExceedsMaximum = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotValidated = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 6,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyPaymentNumberValidationState", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public enum ProxyPaymentNumberValidationState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Valid = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Missing = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invalid = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Blocked = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TooManyPayments = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TooManyAttempts = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotValidated = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DuplicatePayment = 8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyRequestor", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public enum ProxyRequestor : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OAM = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Agent = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MobileOAM = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IVR = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MyAccount = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OrderCycle = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OrderAccount = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JustPayIt = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AutoPay = 9,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyScheduleResult", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public enum ProxyScheduleResult : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotApplicable = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scheduled = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancelled = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Updated = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoChanges = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotFound = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CannotModify = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Timeout = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OutsideDateRange = 9,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxySummaryResult", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public enum ProxySummaryResult : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternalError = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotFound = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimeOut = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mismatch = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Duplicate = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ValidationFailed = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DataAccessError = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceError = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InValidRequestDataForService = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotApplicable = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 13,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestedAction", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public enum RequestedAction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AuthorizeAndValidate = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Validate = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Authorize = 2,
    }
}
