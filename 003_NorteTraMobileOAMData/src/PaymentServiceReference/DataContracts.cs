namespace NorteTra.MobileOAM.Data.PaymentServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyInsertWalletInformationRequest", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public partial class ProxyInsertWalletInformationRequest : BaseRequest {
        
        private ProxyCheck CheckInformationField;
        
        private bool IsDefaultFundingSourceField;
        
        private string NickNameField;
        
        private ProxyCard PaymentInformationField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyCheck CheckInformation {
            get {
                return this.CheckInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.CheckInformationField, value) != true)) {
                    this.CheckInformationField = value;
                    this.RaisePropertyChanged("CheckInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDefaultFundingSource {
            get {
                return this.IsDefaultFundingSourceField;
            }
            set {
                if ((this.IsDefaultFundingSourceField.Equals(value) != true)) {
                    this.IsDefaultFundingSourceField = value;
                    this.RaisePropertyChanged("IsDefaultFundingSource");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NickName {
            get {
                return this.NickNameField;
            }
            set {
                if ((object.ReferenceEquals(this.NickNameField, value) != true)) {
                    this.NickNameField = value;
                    this.RaisePropertyChanged("NickName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyCard PaymentInformation {
            get {
                return this.PaymentInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentInformationField, value) != true)) {
                    this.PaymentInformationField = value;
                    this.RaisePropertyChanged("PaymentInformation");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyUpdateWalletInformationRequest", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public partial class ProxyUpdateWalletInformationRequest : BaseRequest {
        
        private string CVVField;
        
        private string ExpirationDateField;
        
        private string FundingSourceIDField;
        
        private string NicknameField;
        
        private string ZipCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CVV {
            get {
                return this.CVVField;
            }
            set {
                if ((object.ReferenceEquals(this.CVVField, value) != true)) {
                    this.CVVField = value;
                    this.RaisePropertyChanged("CVV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpirationDate {
            get {
                return this.ExpirationDateField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpirationDateField, value) != true)) {
                    this.ExpirationDateField = value;
                    this.RaisePropertyChanged("ExpirationDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FundingSourceID {
            get {
                return this.FundingSourceIDField;
            }
            set {
                if ((object.ReferenceEquals(this.FundingSourceIDField, value) != true)) {
                    this.FundingSourceIDField = value;
                    this.RaisePropertyChanged("FundingSourceID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nickname {
            get {
                return this.NicknameField;
            }
            set {
                if ((object.ReferenceEquals(this.NicknameField, value) != true)) {
                    this.NicknameField = value;
                    this.RaisePropertyChanged("Nickname");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZipCode {
            get {
                return this.ZipCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipCodeField, value) != true)) {
                    this.ZipCodeField = value;
                    this.RaisePropertyChanged("ZipCode");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyRemoveWalletInformationRequest", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public partial class ProxyRemoveWalletInformationRequest : BaseRequest {
        
        private string FundingSourceIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FundingSourceId {
            get {
                return this.FundingSourceIdField;
            }
            set {
                if ((object.ReferenceEquals(this.FundingSourceIdField, value) != true)) {
                    this.FundingSourceIdField = value;
                    this.RaisePropertyChanged("FundingSourceId");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyGetAutoPaymentRequest", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public partial class ProxyGetAutoPaymentRequest : BaseRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyEnrollInAutoPayRequest", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public partial class ProxyEnrollInAutoPayRequest : BaseRequest {
        
        private ProxyCheck CheckInformationField;
        
        private ProxyFundingSource FundingSourceInformationField;
        
        private bool IsAddWalletField;
        
        private ProxyCard PaymentInformationField;
        
        private string ServiceAddressStateField;
        
        private ProxyRequestor SourceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyCheck CheckInformation {
            get {
                return this.CheckInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.CheckInformationField, value) != true)) {
                    this.CheckInformationField = value;
                    this.RaisePropertyChanged("CheckInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyFundingSource FundingSourceInformation {
            get {
                return this.FundingSourceInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.FundingSourceInformationField, value) != true)) {
                    this.FundingSourceInformationField = value;
                    this.RaisePropertyChanged("FundingSourceInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAddWallet {
            get {
                return this.IsAddWalletField;
            }
            set {
                if ((this.IsAddWalletField.Equals(value) != true)) {
                    this.IsAddWalletField = value;
                    this.RaisePropertyChanged("IsAddWallet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyCard PaymentInformation {
            get {
                return this.PaymentInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentInformationField, value) != true)) {
                    this.PaymentInformationField = value;
                    this.RaisePropertyChanged("PaymentInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceAddressState {
            get {
                return this.ServiceAddressStateField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceAddressStateField, value) != true)) {
                    this.ServiceAddressStateField = value;
                    this.RaisePropertyChanged("ServiceAddressState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyRequestor Source {
            get {
                return this.SourceField;
            }
            set {
                if ((this.SourceField.Equals(value) != true)) {
                    this.SourceField = value;
                    this.RaisePropertyChanged("Source");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyUpdateAutoPayRequest", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public partial class ProxyUpdateAutoPayRequest : BaseRequest {
        
        private bool AddToWalletField;
        
        private long AutoPayIDField;
        
        private ProxyCheck CheckInformationField;
        
        private ProxyFundingSource FundingSourceInformationField;
        
        private ProxyCard PaymentInformationField;
        
        private ProxyRequestor SourceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AddToWallet {
            get {
                return this.AddToWalletField;
            }
            set {
                if ((this.AddToWalletField.Equals(value) != true)) {
                    this.AddToWalletField = value;
                    this.RaisePropertyChanged("AddToWallet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long AutoPayID {
            get {
                return this.AutoPayIDField;
            }
            set {
                if ((this.AutoPayIDField.Equals(value) != true)) {
                    this.AutoPayIDField = value;
                    this.RaisePropertyChanged("AutoPayID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyCheck CheckInformation {
            get {
                return this.CheckInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.CheckInformationField, value) != true)) {
                    this.CheckInformationField = value;
                    this.RaisePropertyChanged("CheckInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyFundingSource FundingSourceInformation {
            get {
                return this.FundingSourceInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.FundingSourceInformationField, value) != true)) {
                    this.FundingSourceInformationField = value;
                    this.RaisePropertyChanged("FundingSourceInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyCard PaymentInformation {
            get {
                return this.PaymentInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentInformationField, value) != true)) {
                    this.PaymentInformationField = value;
                    this.RaisePropertyChanged("PaymentInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyRequestor Source {
            get {
                return this.SourceField;
            }
            set {
                if ((this.SourceField.Equals(value) != true)) {
                    this.SourceField = value;
                    this.RaisePropertyChanged("Source");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyCancelAutoPayRequest", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public partial class ProxyCancelAutoPayRequest : BaseRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyGetSchedulePaymentRequest", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public partial class ProxyGetSchedulePaymentRequest : BaseRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyUpdateSchedulePaymentRequest", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public partial class ProxyUpdateSchedulePaymentRequest : BaseRequest {
        
        private bool AddToWalletField;
        
        private ProxyCard CardInformationField;
        
        private ProxyCheck CheckInformationField;
        
        private ProxyFundingSource FundingSourceInformationField;
        
        private decimal PaymentAmountField;
        
        private System.DateTime ScheduleDateField;
        
        private long ScheduleReferenceIdField;
        
        private ProxyRequestor SourceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AddToWallet {
            get {
                return this.AddToWalletField;
            }
            set {
                if ((this.AddToWalletField.Equals(value) != true)) {
                    this.AddToWalletField = value;
                    this.RaisePropertyChanged("AddToWallet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyCard CardInformation {
            get {
                return this.CardInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.CardInformationField, value) != true)) {
                    this.CardInformationField = value;
                    this.RaisePropertyChanged("CardInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyCheck CheckInformation {
            get {
                return this.CheckInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.CheckInformationField, value) != true)) {
                    this.CheckInformationField = value;
                    this.RaisePropertyChanged("CheckInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyFundingSource FundingSourceInformation {
            get {
                return this.FundingSourceInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.FundingSourceInformationField, value) != true)) {
                    this.FundingSourceInformationField = value;
                    this.RaisePropertyChanged("FundingSourceInformation");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ScheduleDate {
            get {
                return this.ScheduleDateField;
            }
            set {
                if ((this.ScheduleDateField.Equals(value) != true)) {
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
        public ProxyRequestor Source {
            get {
                return this.SourceField;
            }
            set {
                if ((this.SourceField.Equals(value) != true)) {
                    this.SourceField = value;
                    this.RaisePropertyChanged("Source");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyCancelSchedulePaymentRequest", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public partial class ProxyCancelSchedulePaymentRequest : BaseRequest {
        
        private long ScheduleReferenceIdField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyAuthorizeCardPaymentRequest", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public partial class ProxyAuthorizeCardPaymentRequest : BaseRequest {
        
        private ProxyCheck CheckInformationField;
        
        private decimal DonationAmountField;
        
        private ProxyFundingSource FundingSourceInformationField;
        
        private bool IsAddWalletField;
        
        private decimal PaymentAmountField;
        
        private ProxyCard PaymentInformationField;
        
        private string PlatformField;
        
        private RequestedAction RequestedActionField;
        
        private System.DateTime? ScheduleDateField;
        
        private string ServiceAddressStateField;
        
        private string ServiceAddressZipCodeField;
        
        private ProxyRequestor SourceField;
        
        private bool UseWalletForPaymentField;
        
        private string ValidationTokenField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyCheck CheckInformation {
            get {
                return this.CheckInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.CheckInformationField, value) != true)) {
                    this.CheckInformationField = value;
                    this.RaisePropertyChanged("CheckInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DonationAmount {
            get {
                return this.DonationAmountField;
            }
            set {
                if ((this.DonationAmountField.Equals(value) != true)) {
                    this.DonationAmountField = value;
                    this.RaisePropertyChanged("DonationAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyFundingSource FundingSourceInformation {
            get {
                return this.FundingSourceInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.FundingSourceInformationField, value) != true)) {
                    this.FundingSourceInformationField = value;
                    this.RaisePropertyChanged("FundingSourceInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAddWallet {
            get {
                return this.IsAddWalletField;
            }
            set {
                if ((this.IsAddWalletField.Equals(value) != true)) {
                    this.IsAddWalletField = value;
                    this.RaisePropertyChanged("IsAddWallet");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyCard PaymentInformation {
            get {
                return this.PaymentInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentInformationField, value) != true)) {
                    this.PaymentInformationField = value;
                    this.RaisePropertyChanged("PaymentInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Platform {
            get {
                return this.PlatformField;
            }
            set {
                if ((object.ReferenceEquals(this.PlatformField, value) != true)) {
                    this.PlatformField = value;
                    this.RaisePropertyChanged("Platform");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RequestedAction RequestedAction {
            get {
                return this.RequestedActionField;
            }
            set {
                if ((this.RequestedActionField.Equals(value) != true)) {
                    this.RequestedActionField = value;
                    this.RaisePropertyChanged("RequestedAction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? ScheduleDate {
            get {
                return this.ScheduleDateField;
            }
            set {
                if ((this.ScheduleDateField.Equals(value) != true)) {
                    this.ScheduleDateField = value;
                    this.RaisePropertyChanged("ScheduleDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceAddressState {
            get {
                return this.ServiceAddressStateField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceAddressStateField, value) != true)) {
                    this.ServiceAddressStateField = value;
                    this.RaisePropertyChanged("ServiceAddressState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceAddressZipCode {
            get {
                return this.ServiceAddressZipCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceAddressZipCodeField, value) != true)) {
                    this.ServiceAddressZipCodeField = value;
                    this.RaisePropertyChanged("ServiceAddressZipCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProxyRequestor Source {
            get {
                return this.SourceField;
            }
            set {
                if ((this.SourceField.Equals(value) != true)) {
                    this.SourceField = value;
                    this.RaisePropertyChanged("Source");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseWalletForPayment {
            get {
                return this.UseWalletForPaymentField;
            }
            set {
                if ((this.UseWalletForPaymentField.Equals(value) != true)) {
                    this.UseWalletForPaymentField = value;
                    this.RaisePropertyChanged("UseWalletForPayment");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyCard", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public partial class ProxyCard : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string CVVField;
        
        private string CardNumberField;
        
        private string ExpirationDateField;
        
        private string ZipCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CVV {
            get {
                return this.CVVField;
            }
            set {
                if ((object.ReferenceEquals(this.CVVField, value) != true)) {
                    this.CVVField = value;
                    this.RaisePropertyChanged("CVV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardNumber {
            get {
                return this.CardNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CardNumberField, value) != true)) {
                    this.CardNumberField = value;
                    this.RaisePropertyChanged("CardNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpirationDate {
            get {
                return this.ExpirationDateField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpirationDateField, value) != true)) {
                    this.ExpirationDateField = value;
                    this.RaisePropertyChanged("ExpirationDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZipCode {
            get {
                return this.ZipCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipCodeField, value) != true)) {
                    this.ZipCodeField = value;
                    this.RaisePropertyChanged("ZipCode");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyCheck", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public partial class ProxyCheck : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string AccountNumberField;
        
        private string FirstNameField;
        
        private string LastNameField;
        
        private string RoutingNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountNumber {
            get {
                return this.AccountNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountNumberField, value) != true)) {
                    this.AccountNumberField = value;
                    this.RaisePropertyChanged("AccountNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
                    this.FirstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastNameField, value) != true)) {
                    this.LastNameField = value;
                    this.RaisePropertyChanged("LastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoutingNumber {
            get {
                return this.RoutingNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RoutingNumberField, value) != true)) {
                    this.RoutingNumberField = value;
                    this.RaisePropertyChanged("RoutingNumber");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyFundingSource", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public partial class ProxyFundingSource : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ContextTokenField;
        
        private long FundingSourceIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContextToken {
            get {
                return this.ContextTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.ContextTokenField, value) != true)) {
                    this.ContextTokenField = value;
                    this.RaisePropertyChanged("ContextToken");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long FundingSourceId {
            get {
                return this.FundingSourceIdField;
            }
            set {
                if ((this.FundingSourceIdField.Equals(value) != true)) {
                    this.FundingSourceIdField = value;
                    this.RaisePropertyChanged("FundingSourceId");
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
