namespace NorteTra.MobileOAM.Data.SecureServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMAuthenticationFault", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.MobileOAM.Services")]
    public partial class OAMAuthenticationFault : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMServiceProfile", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.MobileOAM.Services")]
    public partial class OAMServiceProfile : object, System.ComponentModel.INotifyPropertyChanged {
        
        private OAMServiceAccountProfile[] AccountProfilesField;
        
        private OAMBrand BrandField;
        
        private string DefaultUtilityAccountNumberField;
        
        private string EmailAddressField;
        
        private string FirstNameField;
        
        private string LastNameField;
        
        private OAMServiceNotification[] NotificationsField;
        
        private string PhoneNumberField;
        
        private string UserNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OAMServiceAccountProfile[] AccountProfiles {
            get {
                return this.AccountProfilesField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountProfilesField, value) != true)) {
                    this.AccountProfilesField = value;
                    this.RaisePropertyChanged("AccountProfiles");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OAMBrand Brand {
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
        public string DefaultUtilityAccountNumber {
            get {
                return this.DefaultUtilityAccountNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultUtilityAccountNumberField, value) != true)) {
                    this.DefaultUtilityAccountNumberField = value;
                    this.RaisePropertyChanged("DefaultUtilityAccountNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAddress {
            get {
                return this.EmailAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailAddressField, value) != true)) {
                    this.EmailAddressField = value;
                    this.RaisePropertyChanged("EmailAddress");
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
        public OAMServiceNotification[] Notifications {
            get {
                return this.NotificationsField;
            }
            set {
                if ((object.ReferenceEquals(this.NotificationsField, value) != true)) {
                    this.NotificationsField = value;
                    this.RaisePropertyChanged("Notifications");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneNumber {
            get {
                return this.PhoneNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneNumberField, value) != true)) {
                    this.PhoneNumberField = value;
                    this.RaisePropertyChanged("PhoneNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMServiceAccountProfile", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.MobileOAM.Services")]
    public partial class OAMServiceAccountProfile : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string AccountNumberField;
        
        private string CommodityCodeField;
        
        private OAMServiceAddress ServiceAddressField;
        
        private string UtilityAccountNumberField;
        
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
        public string CommodityCode {
            get {
                return this.CommodityCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CommodityCodeField, value) != true)) {
                    this.CommodityCodeField = value;
                    this.RaisePropertyChanged("CommodityCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OAMServiceAddress ServiceAddress {
            get {
                return this.ServiceAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceAddressField, value) != true)) {
                    this.ServiceAddressField = value;
                    this.RaisePropertyChanged("ServiceAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UtilityAccountNumber {
            get {
                return this.UtilityAccountNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.UtilityAccountNumberField, value) != true)) {
                    this.UtilityAccountNumberField = value;
                    this.RaisePropertyChanged("UtilityAccountNumber");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMServiceAddress", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.MobileOAM.Services")]
    public partial class OAMServiceAddress : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ApartmentField;
        
        private string CityField;
        
        private string CountryField;
        
        private string FullAddressField;
        
        private string StateField;
        
        private string StreetNameField;
        
        private string StreetNumberField;
        
        private string ZipField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Apartment {
            get {
                return this.ApartmentField;
            }
            set {
                if ((object.ReferenceEquals(this.ApartmentField, value) != true)) {
                    this.ApartmentField = value;
                    this.RaisePropertyChanged("Apartment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country {
            get {
                return this.CountryField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryField, value) != true)) {
                    this.CountryField = value;
                    this.RaisePropertyChanged("Country");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FullAddress {
            get {
                return this.FullAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.FullAddressField, value) != true)) {
                    this.FullAddressField = value;
                    this.RaisePropertyChanged("FullAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string State {
            get {
                return this.StateField;
            }
            set {
                if ((object.ReferenceEquals(this.StateField, value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StreetName {
            get {
                return this.StreetNameField;
            }
            set {
                if ((object.ReferenceEquals(this.StreetNameField, value) != true)) {
                    this.StreetNameField = value;
                    this.RaisePropertyChanged("StreetName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StreetNumber {
            get {
                return this.StreetNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.StreetNumberField, value) != true)) {
                    this.StreetNumberField = value;
                    this.RaisePropertyChanged("StreetNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipField, value) != true)) {
                    this.ZipField = value;
                    this.RaisePropertyChanged("Zip");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMServiceAccount", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.MobileOAM.Services")]
    public partial class OAMServiceAccount : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string AccountEmailField;
        
        private string AccountNumberField;
        
        private OAMServiceAccountType AccountTypeField;
        
        private OAMServiceAlertSubscription[] AlertSubscriptionsField;
        
        private string AuthTokenField;
        
        private decimal AutopayAmountField;
        
        private bool AutopayEnrolledField;
        
        private decimal AutopayThresholdField;
        
        private OAMServiceAddress BillingAddressField;
        
        private OAMServiceTransaction[] BillingHistoryField;
        
        private string BlockingCodeField;
        
        private decimal CurrentBalanceField;
        
        private System.DateTime CurrentBalanceDueDateField;
        
        private string DEAccountNumberField;
        
        private bool EbillEnrolledField;
        
        private bool EmailAlertsEnabledField;
        
        private decimal? NonPORBalanceField;
        
        private OAMServiceTransaction[] PaymentHistoryField;
        
        private OAMServicePlanInfo PlanInfoField;
        
        private bool SMSAlertsEnabledField;
        
        private string SegmentCodeField;
        
        private OAMServiceAddress ServiceAddressField;
        
        private string TOAFNumberField;
        
        private OAMServiceUsageInfoItem[] UsageHistoryField;
        
        private string UtilityAccountNumberField;
        
        private OAMServiceUtilityInfo UtilityInfoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountEmail {
            get {
                return this.AccountEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountEmailField, value) != true)) {
                    this.AccountEmailField = value;
                    this.RaisePropertyChanged("AccountEmail");
                }
            }
        }
        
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
        public OAMServiceAccountType AccountType {
            get {
                return this.AccountTypeField;
            }
            set {
                if ((this.AccountTypeField.Equals(value) != true)) {
                    this.AccountTypeField = value;
                    this.RaisePropertyChanged("AccountType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OAMServiceAlertSubscription[] AlertSubscriptions {
            get {
                return this.AlertSubscriptionsField;
            }
            set {
                if ((object.ReferenceEquals(this.AlertSubscriptionsField, value) != true)) {
                    this.AlertSubscriptionsField = value;
                    this.RaisePropertyChanged("AlertSubscriptions");
                }
            }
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
        public decimal AutopayAmount {
            get {
                return this.AutopayAmountField;
            }
            set {
                if ((this.AutopayAmountField.Equals(value) != true)) {
                    this.AutopayAmountField = value;
                    this.RaisePropertyChanged("AutopayAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutopayEnrolled {
            get {
                return this.AutopayEnrolledField;
            }
            set {
                if ((this.AutopayEnrolledField.Equals(value) != true)) {
                    this.AutopayEnrolledField = value;
                    this.RaisePropertyChanged("AutopayEnrolled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AutopayThreshold {
            get {
                return this.AutopayThresholdField;
            }
            set {
                if ((this.AutopayThresholdField.Equals(value) != true)) {
                    this.AutopayThresholdField = value;
                    this.RaisePropertyChanged("AutopayThreshold");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OAMServiceAddress BillingAddress {
            get {
                return this.BillingAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.BillingAddressField, value) != true)) {
                    this.BillingAddressField = value;
                    this.RaisePropertyChanged("BillingAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OAMServiceTransaction[] BillingHistory {
            get {
                return this.BillingHistoryField;
            }
            set {
                if ((object.ReferenceEquals(this.BillingHistoryField, value) != true)) {
                    this.BillingHistoryField = value;
                    this.RaisePropertyChanged("BillingHistory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BlockingCode {
            get {
                return this.BlockingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BlockingCodeField, value) != true)) {
                    this.BlockingCodeField = value;
                    this.RaisePropertyChanged("BlockingCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CurrentBalance {
            get {
                return this.CurrentBalanceField;
            }
            set {
                if ((this.CurrentBalanceField.Equals(value) != true)) {
                    this.CurrentBalanceField = value;
                    this.RaisePropertyChanged("CurrentBalance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CurrentBalanceDueDate {
            get {
                return this.CurrentBalanceDueDateField;
            }
            set {
                if ((this.CurrentBalanceDueDateField.Equals(value) != true)) {
                    this.CurrentBalanceDueDateField = value;
                    this.RaisePropertyChanged("CurrentBalanceDueDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DEAccountNumber {
            get {
                return this.DEAccountNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.DEAccountNumberField, value) != true)) {
                    this.DEAccountNumberField = value;
                    this.RaisePropertyChanged("DEAccountNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EbillEnrolled {
            get {
                return this.EbillEnrolledField;
            }
            set {
                if ((this.EbillEnrolledField.Equals(value) != true)) {
                    this.EbillEnrolledField = value;
                    this.RaisePropertyChanged("EbillEnrolled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmailAlertsEnabled {
            get {
                return this.EmailAlertsEnabledField;
            }
            set {
                if ((this.EmailAlertsEnabledField.Equals(value) != true)) {
                    this.EmailAlertsEnabledField = value;
                    this.RaisePropertyChanged("EmailAlertsEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? NonPORBalance {
            get {
                return this.NonPORBalanceField;
            }
            set {
                if ((this.NonPORBalanceField.Equals(value) != true)) {
                    this.NonPORBalanceField = value;
                    this.RaisePropertyChanged("NonPORBalance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OAMServiceTransaction[] PaymentHistory {
            get {
                return this.PaymentHistoryField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentHistoryField, value) != true)) {
                    this.PaymentHistoryField = value;
                    this.RaisePropertyChanged("PaymentHistory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OAMServicePlanInfo PlanInfo {
            get {
                return this.PlanInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.PlanInfoField, value) != true)) {
                    this.PlanInfoField = value;
                    this.RaisePropertyChanged("PlanInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SMSAlertsEnabled {
            get {
                return this.SMSAlertsEnabledField;
            }
            set {
                if ((this.SMSAlertsEnabledField.Equals(value) != true)) {
                    this.SMSAlertsEnabledField = value;
                    this.RaisePropertyChanged("SMSAlertsEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SegmentCode {
            get {
                return this.SegmentCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.SegmentCodeField, value) != true)) {
                    this.SegmentCodeField = value;
                    this.RaisePropertyChanged("SegmentCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OAMServiceAddress ServiceAddress {
            get {
                return this.ServiceAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceAddressField, value) != true)) {
                    this.ServiceAddressField = value;
                    this.RaisePropertyChanged("ServiceAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TOAFNumber {
            get {
                return this.TOAFNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TOAFNumberField, value) != true)) {
                    this.TOAFNumberField = value;
                    this.RaisePropertyChanged("TOAFNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OAMServiceUsageInfoItem[] UsageHistory {
            get {
                return this.UsageHistoryField;
            }
            set {
                if ((object.ReferenceEquals(this.UsageHistoryField, value) != true)) {
                    this.UsageHistoryField = value;
                    this.RaisePropertyChanged("UsageHistory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UtilityAccountNumber {
            get {
                return this.UtilityAccountNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.UtilityAccountNumberField, value) != true)) {
                    this.UtilityAccountNumberField = value;
                    this.RaisePropertyChanged("UtilityAccountNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OAMServiceUtilityInfo UtilityInfo {
            get {
                return this.UtilityInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.UtilityInfoField, value) != true)) {
                    this.UtilityInfoField = value;
                    this.RaisePropertyChanged("UtilityInfo");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMServiceUtilityInfo", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.MobileOAM.Services")]
    public partial class OAMServiceUtilityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool AllowUtilityContactField;
        
        private string ContactEmailField;
        
        private string ContactNameField;
        
        private string ContactPhoneField;
        
        private string UtilityNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowUtilityContact {
            get {
                return this.AllowUtilityContactField;
            }
            set {
                if ((this.AllowUtilityContactField.Equals(value) != true)) {
                    this.AllowUtilityContactField = value;
                    this.RaisePropertyChanged("AllowUtilityContact");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactEmail {
            get {
                return this.ContactEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactEmailField, value) != true)) {
                    this.ContactEmailField = value;
                    this.RaisePropertyChanged("ContactEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactName {
            get {
                return this.ContactNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactNameField, value) != true)) {
                    this.ContactNameField = value;
                    this.RaisePropertyChanged("ContactName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactPhone {
            get {
                return this.ContactPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactPhoneField, value) != true)) {
                    this.ContactPhoneField = value;
                    this.RaisePropertyChanged("ContactPhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UtilityName {
            get {
                return this.UtilityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UtilityNameField, value) != true)) {
                    this.UtilityNameField = value;
                    this.RaisePropertyChanged("UtilityName");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMServiceTransaction", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.MobileOAM.Services")]
    public partial class OAMServiceTransaction : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal TransactionAmountField;
        
        private decimal TransactionBalanceField;
        
        private System.DateTime TransactionDateField;
        
        private string TransactionTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TransactionAmount {
            get {
                return this.TransactionAmountField;
            }
            set {
                if ((this.TransactionAmountField.Equals(value) != true)) {
                    this.TransactionAmountField = value;
                    this.RaisePropertyChanged("TransactionAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TransactionBalance {
            get {
                return this.TransactionBalanceField;
            }
            set {
                if ((this.TransactionBalanceField.Equals(value) != true)) {
                    this.TransactionBalanceField = value;
                    this.RaisePropertyChanged("TransactionBalance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TransactionDate {
            get {
                return this.TransactionDateField;
            }
            set {
                if ((this.TransactionDateField.Equals(value) != true)) {
                    this.TransactionDateField = value;
                    this.RaisePropertyChanged("TransactionDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionType {
            get {
                return this.TransactionTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TransactionTypeField, value) != true)) {
                    this.TransactionTypeField = value;
                    this.RaisePropertyChanged("TransactionType");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMServiceUsageInfoItem", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.MobileOAM.Services")]
    public partial class OAMServiceUsageInfoItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal UsageAmountField;
        
        private decimal UsageCostField;
        
        private System.DateTime UsageEndDateField;
        
        private System.DateTime UsageStartDateField;
        
        private decimal WeatherTemperatureHighField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UsageAmount {
            get {
                return this.UsageAmountField;
            }
            set {
                if ((this.UsageAmountField.Equals(value) != true)) {
                    this.UsageAmountField = value;
                    this.RaisePropertyChanged("UsageAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UsageCost {
            get {
                return this.UsageCostField;
            }
            set {
                if ((this.UsageCostField.Equals(value) != true)) {
                    this.UsageCostField = value;
                    this.RaisePropertyChanged("UsageCost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime UsageEndDate {
            get {
                return this.UsageEndDateField;
            }
            set {
                if ((this.UsageEndDateField.Equals(value) != true)) {
                    this.UsageEndDateField = value;
                    this.RaisePropertyChanged("UsageEndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime UsageStartDate {
            get {
                return this.UsageStartDateField;
            }
            set {
                if ((this.UsageStartDateField.Equals(value) != true)) {
                    this.UsageStartDateField = value;
                    this.RaisePropertyChanged("UsageStartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal WeatherTemperatureHigh {
            get {
                return this.WeatherTemperatureHighField;
            }
            set {
                if ((this.WeatherTemperatureHighField.Equals(value) != true)) {
                    this.WeatherTemperatureHighField = value;
                    this.RaisePropertyChanged("WeatherTemperatureHigh");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMServiceUsageDataPoint", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.MobileOAM.Services")]
    public partial class OAMServiceUsageDataPoint : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string DescriptionField;
        
        private decimal UsageAmountField;
        
        private decimal UsageCostField;
        
        private System.DateTime UsageStartDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UsageAmount {
            get {
                return this.UsageAmountField;
            }
            set {
                if ((this.UsageAmountField.Equals(value) != true)) {
                    this.UsageAmountField = value;
                    this.RaisePropertyChanged("UsageAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UsageCost {
            get {
                return this.UsageCostField;
            }
            set {
                if ((this.UsageCostField.Equals(value) != true)) {
                    this.UsageCostField = value;
                    this.RaisePropertyChanged("UsageCost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime UsageStartDate {
            get {
                return this.UsageStartDateField;
            }
            set {
                if ((this.UsageStartDateField.Equals(value) != true)) {
                    this.UsageStartDateField = value;
                    this.RaisePropertyChanged("UsageStartDate");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMServiceAlertSubscription", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.MobileOAM.Services")]
    public partial class OAMServiceAlertSubscription : object, System.ComponentModel.INotifyPropertyChanged {
        
        private OAMServiceAlertSubscriptionOption[] AlertOptionsField;
        
        private string DescriptionField;
        
        private string IdField;
        
        private string NameField;
        
        private string SelectedValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OAMServiceAlertSubscriptionOption[] AlertOptions {
            get {
                return this.AlertOptionsField;
            }
            set {
                if ((object.ReferenceEquals(this.AlertOptionsField, value) != true)) {
                    this.AlertOptionsField = value;
                    this.RaisePropertyChanged("AlertOptions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                if ((object.ReferenceEquals(this.IdField, value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SelectedValue {
            get {
                return this.SelectedValueField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectedValueField, value) != true)) {
                    this.SelectedValueField = value;
                    this.RaisePropertyChanged("SelectedValue");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMServiceAlertSubscriptionOption", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.MobileOAM.Services")]
    public partial class OAMServiceAlertSubscriptionOption : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string IdField;
        
        private string NameField;
        
        private string ParentIdField;
        
        private string ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                if ((object.ReferenceEquals(this.IdField, value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParentId {
            get {
                return this.ParentIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentIdField, value) != true)) {
                    this.ParentIdField = value;
                    this.RaisePropertyChanged("ParentId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMServicePlanInfo", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.MobileOAM.Services")]
    public partial class OAMServicePlanInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string DescriptionField;
        
        private System.DateTime EndDateField;
        
        private bool IsRenewalEligibleField;
        
        private bool IsVariablePlanField;
        
        private string NameField;
        
        private decimal RateField;
        
        private System.DateTime StartDateField;
        
        private string UnitOfMeasureField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRenewalEligible {
            get {
                return this.IsRenewalEligibleField;
            }
            set {
                if ((this.IsRenewalEligibleField.Equals(value) != true)) {
                    this.IsRenewalEligibleField = value;
                    this.RaisePropertyChanged("IsRenewalEligible");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVariablePlan {
            get {
                return this.IsVariablePlanField;
            }
            set {
                if ((this.IsVariablePlanField.Equals(value) != true)) {
                    this.IsVariablePlanField = value;
                    this.RaisePropertyChanged("IsVariablePlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Rate {
            get {
                return this.RateField;
            }
            set {
                if ((this.RateField.Equals(value) != true)) {
                    this.RateField = value;
                    this.RaisePropertyChanged("Rate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitOfMeasure {
            get {
                return this.UnitOfMeasureField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitOfMeasureField, value) != true)) {
                    this.UnitOfMeasureField = value;
                    this.RaisePropertyChanged("UnitOfMeasure");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMServicePlan", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.MobileOAM.Services")]
    public partial class OAMServicePlan : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ContractLengthField;
        
        private string DescriptionField;
        
        private OAMServiceFile[] DocumentsField;
        
        private string IdField;
        
        private OAMServiceFile ImageField;
        
        private string MarketCodeField;
        
        private string NameField;
        
        private decimal RateField;
        
        private string UnitOfMeasureField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContractLength {
            get {
                return this.ContractLengthField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractLengthField, value) != true)) {
                    this.ContractLengthField = value;
                    this.RaisePropertyChanged("ContractLength");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OAMServiceFile[] Documents {
            get {
                return this.DocumentsField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentsField, value) != true)) {
                    this.DocumentsField = value;
                    this.RaisePropertyChanged("Documents");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                if ((object.ReferenceEquals(this.IdField, value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OAMServiceFile Image {
            get {
                return this.ImageField;
            }
            set {
                if ((object.ReferenceEquals(this.ImageField, value) != true)) {
                    this.ImageField = value;
                    this.RaisePropertyChanged("Image");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MarketCode {
            get {
                return this.MarketCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.MarketCodeField, value) != true)) {
                    this.MarketCodeField = value;
                    this.RaisePropertyChanged("MarketCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Rate {
            get {
                return this.RateField;
            }
            set {
                if ((this.RateField.Equals(value) != true)) {
                    this.RateField = value;
                    this.RaisePropertyChanged("Rate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitOfMeasure {
            get {
                return this.UnitOfMeasureField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitOfMeasureField, value) != true)) {
                    this.UnitOfMeasureField = value;
                    this.RaisePropertyChanged("UnitOfMeasure");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMServiceFile", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.MobileOAM.Services")]
    public partial class OAMServiceFile : object, System.ComponentModel.INotifyPropertyChanged {
        
        private byte[] DataField;
        
        private string ExtensionField;
        
        private string IdField;
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Data {
            get {
                return this.DataField;
            }
            set {
                if ((object.ReferenceEquals(this.DataField, value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Extension {
            get {
                return this.ExtensionField;
            }
            set {
                if ((object.ReferenceEquals(this.ExtensionField, value) != true)) {
                    this.ExtensionField = value;
                    this.RaisePropertyChanged("Extension");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                if ((object.ReferenceEquals(this.IdField, value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMServiceAddAccount", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.MobileOAM.Services")]
    public partial class OAMServiceAddAccount : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string AccountCommodityField;
        
        private string AccountNumberField;
        
        private string AccountStateField;
        
        private string AccountUtilityNumberField;
        
        private bool AgreeTermsConditionsField;
        
        private string EmailField;
        
        private string FirstNameField;
        
        private string LastNameField;
        
        private string PhoneNumberField;
        
        private string ZipCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountCommodity {
            get {
                return this.AccountCommodityField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountCommodityField, value) != true)) {
                    this.AccountCommodityField = value;
                    this.RaisePropertyChanged("AccountCommodity");
                }
            }
        }
        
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
        public string AccountState {
            get {
                return this.AccountStateField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountStateField, value) != true)) {
                    this.AccountStateField = value;
                    this.RaisePropertyChanged("AccountState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountUtilityNumber {
            get {
                return this.AccountUtilityNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountUtilityNumberField, value) != true)) {
                    this.AccountUtilityNumberField = value;
                    this.RaisePropertyChanged("AccountUtilityNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AgreeTermsConditions {
            get {
                return this.AgreeTermsConditionsField;
            }
            set {
                if ((this.AgreeTermsConditionsField.Equals(value) != true)) {
                    this.AgreeTermsConditionsField = value;
                    this.RaisePropertyChanged("AgreeTermsConditions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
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
        public string PhoneNumber {
            get {
                return this.PhoneNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneNumberField, value) != true)) {
                    this.PhoneNumberField = value;
                    this.RaisePropertyChanged("PhoneNumber");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RAFServiceAccumulators", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.MobileOAM.Services")]
    public partial class RAFServiceAccumulators : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int ActiveReferralCountField;
        
        private decimal MonthlyReferralAmountField;
        
        private int NewReferralCountField;
        
        private int TotalPageVisitsField;
        
        private decimal YtdReferralAmountField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ActiveReferralCount {
            get {
                return this.ActiveReferralCountField;
            }
            set {
                if ((this.ActiveReferralCountField.Equals(value) != true)) {
                    this.ActiveReferralCountField = value;
                    this.RaisePropertyChanged("ActiveReferralCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MonthlyReferralAmount {
            get {
                return this.MonthlyReferralAmountField;
            }
            set {
                if ((this.MonthlyReferralAmountField.Equals(value) != true)) {
                    this.MonthlyReferralAmountField = value;
                    this.RaisePropertyChanged("MonthlyReferralAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NewReferralCount {
            get {
                return this.NewReferralCountField;
            }
            set {
                if ((this.NewReferralCountField.Equals(value) != true)) {
                    this.NewReferralCountField = value;
                    this.RaisePropertyChanged("NewReferralCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalPageVisits {
            get {
                return this.TotalPageVisitsField;
            }
            set {
                if ((this.TotalPageVisitsField.Equals(value) != true)) {
                    this.TotalPageVisitsField = value;
                    this.RaisePropertyChanged("TotalPageVisits");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal YtdReferralAmount {
            get {
                return this.YtdReferralAmountField;
            }
            set {
                if ((this.YtdReferralAmountField.Equals(value) != true)) {
                    this.YtdReferralAmountField = value;
                    this.RaisePropertyChanged("YtdReferralAmount");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMServiceNotification", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.MobileOAM.Services")]
    public partial class OAMServiceNotification : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string HeaderField;
        
        private string TextField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Header {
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
        public string Text {
            get {
                return this.TextField;
            }
            set {
                if ((object.ReferenceEquals(this.TextField, value) != true)) {
                    this.TextField = value;
                    this.RaisePropertyChanged("Text");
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
