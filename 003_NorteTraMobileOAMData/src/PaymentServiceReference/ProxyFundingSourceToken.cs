namespace NorteTra.MobileOAM.Data.PaymentServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyFundingSourceToken", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public partial class ProxyFundingSourceToken : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long FundingSourceIdField;
        
        private string FundingSourceTypeField;
        
        private bool IsDefaultFundingSourceField;
        
        private string NickNameField;
        
        private string PaymentCategoryField;
        
        private string PaymentMethodField;
        
        private string TokenField;
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FundingSourceType {
            get {
                return this.FundingSourceTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.FundingSourceTypeField, value) != true)) {
                    this.FundingSourceTypeField = value;
                    this.RaisePropertyChanged("FundingSourceType");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentCategory {
            get {
                return this.PaymentCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentCategoryField, value) != true)) {
                    this.PaymentCategoryField = value;
                    this.RaisePropertyChanged("PaymentCategory");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentMethod {
            get {
                return this.PaymentMethodField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentMethodField, value) != true)) {
                    this.PaymentMethodField = value;
                    this.RaisePropertyChanged("PaymentMethod");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Token {
            get {
                return this.TokenField;
            }
            set {
                if ((object.ReferenceEquals(this.TokenField, value) != true)) {
                    this.TokenField = value;
                    this.RaisePropertyChanged("Token");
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
