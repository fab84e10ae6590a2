namespace NorteTra.MobileOAM.Data.PaymentServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyAutoPayment", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public partial class ProxyAutoPayment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private NorteTra.MobileOAM.Data.PaymentServiceReference.ProxyFundingSourceToken FundingSourceTokenField;
        
        private bool IsRegistrationActiveField;
        
        private System.DateTime LastupdateDateField;
        
        private string PaymentNumberField;
        
        private string RefereneceCodeField;
        
        private System.DateTime RegistrationDateField;
        
        private long RegistrationIDField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NorteTra.MobileOAM.Data.PaymentServiceReference.ProxyFundingSourceToken FundingSourceToken {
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRegistrationActive {
            get {
                return this.IsRegistrationActiveField;
            }
            set {
                if ((this.IsRegistrationActiveField.Equals(value) != true)) {
                    this.IsRegistrationActiveField = value;
                    this.RaisePropertyChanged("IsRegistrationActive");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastupdateDate {
            get {
                return this.LastupdateDateField;
            }
            set {
                if ((this.LastupdateDateField.Equals(value) != true)) {
                    this.LastupdateDateField = value;
                    this.RaisePropertyChanged("LastupdateDate");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RefereneceCode {
            get {
                return this.RefereneceCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.RefereneceCodeField, value) != true)) {
                    this.RefereneceCodeField = value;
                    this.RaisePropertyChanged("RefereneceCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RegistrationDate {
            get {
                return this.RegistrationDateField;
            }
            set {
                if ((this.RegistrationDateField.Equals(value) != true)) {
                    this.RegistrationDateField = value;
                    this.RaisePropertyChanged("RegistrationDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long RegistrationID {
            get {
                return this.RegistrationIDField;
            }
            set {
                if ((this.RegistrationIDField.Equals(value) != true)) {
                    this.RegistrationIDField = value;
                    this.RaisePropertyChanged("RegistrationID");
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
