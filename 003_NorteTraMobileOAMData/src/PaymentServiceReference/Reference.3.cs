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
