namespace NorteTra.MobileOAM.Data.PaymentServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxySchedulePaymentModel", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public partial class ProxySchedulePaymentModel : object, System.ComponentModel.INotifyPropertyChanged {
        
        private NorteTra.MobileOAM.Data.PaymentServiceReference.ProxyFundingSourceToken FundingSourceTokenField;
        
        private bool IsRegistrationActiveField;
        
        private decimal PaymentAmountField;
        
        private string PaymentNumberField;
        
        private string ReferenceCodeField;
        
        private string ScheduleDateField;
        
        private long ScheduleReferenceIdField;
        
        private string ScheduleStatusField;
        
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ScheduleStatus {
            get {
                return this.ScheduleStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.ScheduleStatusField, value) != true)) {
                    this.ScheduleStatusField = value;
                    this.RaisePropertyChanged("ScheduleStatus");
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
