namespace NorteTra.MobileOAM.Data.PaymentServiceReference {
    
    
    /// <summary>
    /// ProxyAuthorizationState
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyAuthorizationState", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public enum ProxyAuthorizationState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Authorize = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Decline = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ValidationsFailed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Timeout = 3,
    }
    
    /// <summary>
    /// ProxyBrand
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProxyBrand", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.PaymentProxy.DataContracts")]
    public enum ProxyBrand : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPL = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DETX = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPLTX = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OBTEZO = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FCP = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DEUSN = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ECO = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NSI = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ENX = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HESS = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FCP_PRE = 12,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PaymentServiceReference.IPaymentProxy")]
    public interface IPaymentProxy {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPaymentProxy/AuthorizeCardPayment", ReplyAction="http://tempuri.org/IPaymentProxy/AuthorizeCardPaymentResponse")]
        System.IAsyncResult BeginAuthorizeCardPayment(ProxyAuthorizeCardPaymentRequest request, System.AsyncCallback callback, object asyncState);
        
        ProxyAuthorizeCardPaymentResponse EndAuthorizeCardPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPaymentProxy/GetWalletInformation", ReplyAction="http://tempuri.org/IPaymentProxy/GetWalletInformationResponse")]
        System.IAsyncResult BeginGetWalletInformation(ProxyGetWalletInformationRequest request, System.AsyncCallback callback, object asyncState);
        
        ProxyGetWalletInformationResponse EndGetWalletInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPaymentProxy/InsertWalletInformation", ReplyAction="http://tempuri.org/IPaymentProxy/InsertWalletInformationResponse")]
        System.IAsyncResult BeginInsertWalletInformation(ProxyInsertWalletInformationRequest request, System.AsyncCallback callback, object asyncState);
        
        ProxyInsertWalletInformationResponse EndInsertWalletInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPaymentProxy/UpdateWalletInformation", ReplyAction="http://tempuri.org/IPaymentProxy/UpdateWalletInformationResponse")]
        System.IAsyncResult BeginUpdateWalletInformation(ProxyUpdateWalletInformationRequest request, System.AsyncCallback callback, object asyncState);
        
        ProxyUpdateWalletInformationResponse EndUpdateWalletInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPaymentProxy/RemoveWalletInformation", ReplyAction="http://tempuri.org/IPaymentProxy/RemoveWalletInformationResponse")]
        System.IAsyncResult BeginRemoveWalletInformation(ProxyRemoveWalletInformationRequest request, System.AsyncCallback callback, object asyncState);
        
        ProxyRemoveWalletInformationResponse EndRemoveWalletInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPaymentProxy/GetAutoPayment", ReplyAction="http://tempuri.org/IPaymentProxy/GetAutoPaymentResponse")]
        System.IAsyncResult BeginGetAutoPayment(ProxyGetAutoPaymentRequest request, System.AsyncCallback callback, object asyncState);
        
        ProxyGetAutoPaymentResponse EndGetAutoPayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPaymentProxy/EnrollInAutoPay", ReplyAction="http://tempuri.org/IPaymentProxy/EnrollInAutoPayResponse")]
        System.IAsyncResult BeginEnrollInAutoPay(ProxyEnrollInAutoPayRequest request, System.AsyncCallback callback, object asyncState);
        
        ProxyEnrollInAutoPayResponse EndEnrollInAutoPay(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPaymentProxy/UpdateAutoPay", ReplyAction="http://tempuri.org/IPaymentProxy/UpdateAutoPayResponse")]
        System.IAsyncResult BeginUpdateAutoPay(ProxyUpdateAutoPayRequest request, System.AsyncCallback callback, object asyncState);
        
        ProxyUpdateAutoPayResponse EndUpdateAutoPay(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPaymentProxy/CancelAutoPay", ReplyAction="http://tempuri.org/IPaymentProxy/CancelAutoPayResponse")]
        System.IAsyncResult BeginCancelAutoPay(ProxyCancelAutoPayRequest request, System.AsyncCallback callback, object asyncState);
        
        ProxyCancelAutoPayResponse EndCancelAutoPay(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPaymentProxy/GetSchedulePayment", ReplyAction="http://tempuri.org/IPaymentProxy/GetSchedulePaymentResponse")]
        System.IAsyncResult BeginGetSchedulePayment(ProxyGetSchedulePaymentRequest request, System.AsyncCallback callback, object asyncState);
        
        ProxyGetSchedulePaymentResponse EndGetSchedulePayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPaymentProxy/UpdateSchedulePayment", ReplyAction="http://tempuri.org/IPaymentProxy/UpdateSchedulePaymentResponse")]
        System.IAsyncResult BeginUpdateSchedulePayment(ProxyUpdateSchedulePaymentRequest request, System.AsyncCallback callback, object asyncState);
        
        ProxyUpdateSchedulePaymentResponse EndUpdateSchedulePayment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPaymentProxy/CancelSchedulePayment", ReplyAction="http://tempuri.org/IPaymentProxy/CancelSchedulePaymentResponse")]
        System.IAsyncResult BeginCancelSchedulePayment(ProxyCancelSchedulePaymentRequest request, System.AsyncCallback callback, object asyncState);
        
        ProxyCancelSchedulePaymentResponse EndCancelSchedulePayment(System.IAsyncResult result);
    }
}
