namespace NorteTra.MobileOAM.Data.SecureServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="NorteTra.MobileOAM.Services", ConfigurationName="SecureServiceReference.ISecureService")]
    public interface ISecureService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/ISecureService/Authenticate", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/AuthenticateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OAMAuthenticationFault), Action="NorteTra.MobileOAM.Services/ISecureService/AuthenticateOAMAuthenticationFaultFault", Name="OAMAuthenticationFault")]
        System.IAsyncResult BeginAuthenticate(string username, string password, System.AsyncCallback callback, object asyncState);
        
        bool EndAuthenticate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/ISecureService/GetUserProfile", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/GetUserProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OAMAuthenticationFault), Action="NorteTra.MobileOAM.Services/ISecureService/GetUserProfileOAMAuthenticationFaultFault" +
            "", Name="OAMAuthenticationFault")]
        System.IAsyncResult BeginGetUserProfile(string username, string password, System.AsyncCallback callback, object asyncState);
        
        OAMServiceProfile EndGetUserProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/ISecureService/GetAccount", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/GetAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OAMAuthenticationFault), Action="NorteTra.MobileOAM.Services/ISecureService/GetAccountOAMAuthenticationFaultFault" +
            "", Name="OAMAuthenticationFault")]
        System.IAsyncResult BeginGetAccount(string username, string password, string utilityAccountNumber, System.AsyncCallback callback, object asyncState);
        
        OAMServiceAccount EndGetAccount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/ISecureService/GetDailyUsage", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/GetDailyUsageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OAMAuthenticationFault), Action="NorteTra.MobileOAM.Services/ISecureService/GetDailyUsageOAMAuthenticationFaultFau" +
            "lt", Name="OAMAuthenticationFault")]
        System.IAsyncResult BeginGetDailyUsage(string username, string password, string utilityAccountNumber, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState);
        
        OAMServiceUsageDataPoint[] EndGetDailyUsage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/ISecureService/UpdateEBillEnrollment", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/UpdateEBillEnrollmentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OAMAuthenticationFault), Action="NorteTra.MobileOAM.Services/ISecureService/UpdateEBillEnrollmentOAMAuthentication" +
            "FaultFault", Name="OAMAuthenticationFault")]
        System.IAsyncResult BeginUpdateEBillEnrollment(string username, string password, string utilityAccountNumber, bool isEnrolling, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateEBillEnrollment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/ISecureService/UpdateAutopayEnrollment", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/UpdateAutopayEnrollmentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OAMAuthenticationFault), Action="NorteTra.MobileOAM.Services/ISecureService/UpdateAutopayEnrollmentOAMAuthentic" +
            "ationFaultFault", Name="OAMAuthenticationFault")]
        System.IAsyncResult BeginUpdateAutopayEnrollment(string username, string password, string utilityAccountNumber, decimal paymentAmount, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateAutopayEnrollment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/ISecureService/UpdateOutageAlertEnrollment", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/UpdateOutageAlertEnrollmentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OAMAuthenticationFault), Action="NorteTra.MobileOAM.Services/ISecureService/UpdateOutageAlertEnrollmentOAMAuthentica" +
            "tionFaultFault", Name="OAMAuthenticationFault")]
        System.IAsyncResult BeginUpdateOutageAlertEnrollment(string username, string password, string utilityAccountNumber, string contactName, string contactEmail, string contactPhone, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateOutageAlertEnrollment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/ISecureService/UpdateAlertSubscriptions", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/UpdateAlertSubscriptionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OAMAuthenticationFault), Action="NorteTra.MobileOAM.Services/ISecureService/UpdateAlertSubscriptionsOAMAuthenticati" +
            "onFaultFault", Name="OAMAuthenticationFault")]
        System.IAsyncResult BeginUpdateAlertSubscriptions(string username, string password, string utilityAccountNumber, OAMServiceAlertSubscription[] alerts, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateAlertSubscriptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/ISecureService/UpdateUserProfile", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/UpdateUserProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OAMAuthenticationFault), Action="NorteTra.MobileOAM.Services/ISecureService/UpdateUserProfileOAMAuthenticatio" +
            "nFaultFault", Name="OAMAuthenticationFault")]
        System.IAsyncResult BeginUpdateUserProfile(string username, string password, OAMServiceProfile oamServiceProfile, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateUserProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/ISecureService/UpdateAccount", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/UpdateAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OAMAuthenticationFault), Action="NorteTra.MobileOAM.Services/ISecureService/UpdateAccountOAMAuthenticationFa" +
            "ultFault", Name="OAMAuthenticationFault")]
        System.IAsyncResult BeginUpdateAccount(string username, string password, OAMServiceAccount oamServiceAccount, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, bool> EndUpdateAccount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/ISecureService/AddAccount", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/AddAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OAMAuthenticationFault), Action="NorteTra.MobileOAM.Services/ISecureService/AddAccountOAMAuthenticationFaul" +
            "tFault", Name="OAMAuthenticationFault")]
        System.IAsyncResult BeginAddAccount(string username, string password, OAMServiceAddAccount account, System.AsyncCallback callback, object asyncState);
        
        bool EndAddAccount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/ISecureService/RemoveAccount", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/RemoveAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OAMAuthenticationFault), Action="NorteTra.MobileOAM.Services/ISecureService/RemoveAccountOAMAuthenticationF" +
            "aultFault", Name="OAMAuthenticationFault")]
        System.IAsyncResult BeginRemoveAccount(string username, string password, string utilityAccountNumber, System.AsyncCallback callback, object asyncState);
        
        bool EndRemoveAccount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/ISecureService/AffiliateAccumulators", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/AffiliateAccumulatorsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OAMAuthenticationFault), Action="NorteTra.MobileOAM.Services/ISecureService/AffiliateAccumulatorsOAMAuthentic" +
            "ationFaultFault", Name="OAMAuthenticationFault")]
        System.IAsyncResult BeginAffiliateAccumulators(string username, string password, string referralId, System.AsyncCallback callback, object asyncState);
        
        RAFServiceAccumulators EndAffiliateAccumulators(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/ISecureService/SendReferrals", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/SendReferralsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OAMAuthenticationFault), Action="NorteTra.MobileOAM.Services/ISecureService/SendReferralsOAMAuthenticationF" +
            "aultFault", Name="OAMAuthenticationFault")]
        System.IAsyncResult BeginSendReferrals(string username, string password, string toafNumber, string[] emailAdresses, System.AsyncCallback callback, object asyncState);
        
        bool EndSendReferrals(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/ISecureService/GetRenewalPlan", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/GetRenewalPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OAMAuthenticationFault), Action="NorteTra.MobileOAM.Services/ISecureService/GetRenewalPlanOAMAuthenticationF" +
            "aultFault", Name="OAMAuthenticationFault")]
        System.IAsyncResult BeginGetRenewalPlan(string username, string password, string planCode, System.AsyncCallback callback, object asyncState);
        
        OAMServicePlan EndGetRenewalPlan(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/ISecureService/GetRenewalPlans", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/GetRenewalPlansResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OAMAuthenticationFault), Action="NorteTra.MobileOAM.Services/ISecureService/GetRenewalPlansOAMAuthentication" +
            "FaultFault", Name="OAMAuthenticationFault")]
        System.IAsyncResult BeginGetRenewalPlans(string username, string password, System.AsyncCallback callback, object asyncState);
        
        OAMServicePlan[] EndGetRenewalPlans(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/ISecureService/RenewAccount", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/RenewAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OAMAuthenticationFault), Action="NorteTra.MobileOAM.Services/ISecureService/RenewAccountOAMAuthenticationFa" +
            "ultFault", Name="OAMAuthenticationFault")]
        System.IAsyncResult BeginRenewAccount(string username, string password, string commodityCode, string planCode, string marketCode, System.AsyncCallback callback, object asyncState);
        
        bool EndRenewAccount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/ISecureService/GenerateFISToken", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/GenerateFISTokenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OAMAuthenticationFault), Action="NorteTra.MobileOAM.Services/ISecureService/GenerateFISTokenOAMAuthenticat" +
            "ionFaultFault", Name="OAMAuthenticationFault")]
        System.IAsyncResult BeginGenerateFISToken(string username, string password, OAMBrand brand, string utilityAccountNumber, System.AsyncCallback callback, object asyncState);
        
        string EndGenerateFISToken(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/ISecureService/GenerateSSOTokenUrl", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/GenerateSSOTokenUrlResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OAMAuthenticationFault), Action="NorteTra.MobileOAM.Services/ISecureService/GenerateSSOTokenUrlOAMAuthenti" +
            "cationFaultFault", Name="OAMAuthenticationFault")]
        System.IAsyncResult BeginGenerateSSOTokenUrl(string username, string password, OAMBrand brand, string token, System.AsyncCallback callback, object asyncState);
        
        string EndGenerateSSOTokenUrl(System.IAsyncResult result);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMBrand", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.MobileOAM.Services")]
    public enum OAMBrand : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DER = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPL = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FCP = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OBTEZO = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Prepaid = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMServiceAccountType", Namespace="http://schemas.datacontract.org/2004/07/NorteTra.MobileOAM.Services")]
    public enum OAMServiceAccountType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PostPaid = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrePaid = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        USN = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMServiceTransactionFileCategory", Namespace="NorteTra.MobileOAM.Services")]
    public enum OAMServiceTransactionFileCategory : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bill = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ECorrespondence = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Customer = 2,
    }
}
