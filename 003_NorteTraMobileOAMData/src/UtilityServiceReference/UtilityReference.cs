namespace NorteTra.MobileOAM.Data.UtilityServiceReference {
    using System.Runtime.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="NorteTra.MobileOAM.Services", ConfigurationName="UtilityServiceReference.IUtilityService")]
    public interface IUtilityService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/IUtilityService/IsUserLocked", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/IsUserLockedResponse")]
        System.IAsyncResult BeginIsUserLocked(string userName, System.AsyncCallback callback, object asyncState);
        
        bool EndIsUserLocked(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/IUtilityService/ForgotUsername", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/ForgotUsernameResponse")]
        System.IAsyncResult BeginForgotUsername(string brand, string userName, string phoneNumber, System.AsyncCallback callback, object asyncState);
        
        bool EndForgotUsername(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/IUtilityService/ForgotPassword", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/ForgotPasswordResponse")]
        System.IAsyncResult BeginForgotPassword(string userName, string email, System.AsyncCallback callback, object asyncState);
        
        bool EndForgotPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/IUtilityService/RegisterProfile", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/RegisterProfileResponse")]
        System.IAsyncResult BeginRegisterProfile(OAMServiceRegistration registration, System.AsyncCallback callback, object asyncState);
        
        bool EndRegisterProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/IUtilityService/RegisterProfileV2", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/RegisterProfileV2Response")]
        System.IAsyncResult BeginRegisterProfileV2(OAMServiceRegistration registration, System.AsyncCallback callback, object asyncState);
        
        string EndRegisterProfileV2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/IUtilityService/GetBingGeoCode", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/GetBingGeoCodeResponse")]
        System.IAsyncResult BeginGetBingGeoCode(string address, string city, string state, string zipCode, System.AsyncCallback callback, object asyncState);
        
        OAMServiceGeoCodeResult EndGetBingGeoCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/IUtilityService/GetGoogleGeoCode", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/GetGoogleGeoCodeResponse")]
        System.IAsyncResult BeginGetGoogleGeoCode(string address, string city, string state, string zipCode, System.AsyncCallback callback, object asyncState);
        
        OAMServiceGeoCodeResult EndGetGoogleGeoCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/IUtilityService/GetPaymentLocations", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/GetPaymentLocationsResponse")]
        System.IAsyncResult BeginGetPaymentLocations(OAMBrand brand, double latitude, double longitude, double radius, System.AsyncCallback callback, object asyncState);
        
        OAMServicePaymentLocation[] EndGetPaymentLocations(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/IUtilityService/GetHomeServicebyAddress", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/GetHomeServicebyAddressResponse")]
        System.IAsyncResult BeginGetHomeServicebyAddress(OAMBrand brand, int maxItem, string address, string city, string state, string zipCode, OAMServiceHomeServiceType homeServiceType, System.AsyncCallback callback, object asyncState);
        
        OAMServiceHomeService[] EndGetHomeServicebyAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/IUtilityService/GetHomeServicebyCoordinates", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/GetHomeServicebyCoordinatesResponse")]
        System.IAsyncResult BeginGetHomeServicebyCoordinates(OAMBrand brand, int maxItem, double latitude, double longitude, OAMServiceHomeServiceType homeServiceType, System.AsyncCallback callback, object asyncState);
        
        OAMServiceHomeService[] EndGetHomeServicebyCoordinates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/IUtilityService/GetHomeServicebyZipCode", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/GetHomeServicebyZipCodeResponse")]
        System.IAsyncResult BeginGetHomeServicebyZipCode(OAMBrand brand, int maxItem, string zipCode, OAMServiceHomeServiceType homeServiceType, System.AsyncCallback callback, object asyncState);
        
        OAMServiceHomeService[] EndGetHomeServicebyZipCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/IUtilityService/GetSocialFeed", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/GetSocialFeedResponse")]
        System.IAsyncResult BeginGetSocialFeed(OAMServiceSocialFeedSourceType socialFeedSource, int maxItems, System.AsyncCallback callback, object asyncState);
        
        OAMServiceSocialFeed[] EndGetSocialFeed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/IUtilityService/GetSocialFeedByBrand", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/GetSocialFeedByBrandResponse")]
        System.IAsyncResult BeginGetSocialFeedByBrand(OAMServiceSocialFeedSourceType socialFeedSource, int maxItems, OAMBrand brand, System.AsyncCallback callback, object asyncState);
        
        OAMServiceSocialFeed[] EndGetSocialFeedByBrand(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/IUtilityService/GetNotifications", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/GetNotificationsResponse")]
        System.IAsyncResult BeginGetNotifications(OAMBrand brand, System.AsyncCallback callback, object asyncState);
        
        OAMServiceNotification[] EndGetNotifications(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/IUtilityService/GetStateOptions", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/GetStateOptionsResponse")]
        System.IAsyncResult BeginGetStateOptions(OAMBrand brand, System.AsyncCallback callback, object asyncState);
        
        OAMServiceStateOption[] EndGetStateOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/IUtilityService/GetUtilityOptions", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/GetUtilityOptionsResponse")]
        System.IAsyncResult BeginGetUtilityOptions(OAMBrand brand, OAMServiceStateOption state, System.AsyncCallback callback, object asyncState);
        
        OAMServiceUtilityOption[] EndGetUtilityOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/IUtilityService/GetCommodityOptions", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/GetCommodityOptionsResponse")]
        System.IAsyncResult BeginGetCommodityOptions(OAMBrand brand, OAMServiceStateOption state, OAMServiceUtilityOption utility, System.AsyncCallback callback, object asyncState);
        
        OAMServiceCommodityOption[] EndGetCommodityOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="NorteTra.MobileOAM.Services/IUtilityService/isPaymentProcessorAvailable", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/isPaymentProcessorAvailableResponse")]
        System.IAsyncResult BeginisPaymentProcessorAvailable(System.AsyncCallback callback, object asyncState);
        
        bool EndisPaymentProcessorAvailable(System.IAsyncResult result);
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OAMServiceSocialFeedSourceType", Namespace="NorteTra.MobileOAM.Services")]
    public enum OAMServiceSocialFeedSourceType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Blog = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Facebook = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Twitter = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        YouTube = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 4,
    }
}
