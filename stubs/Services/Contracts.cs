// Stand-in for the three SOAP services the app calls, which can't be had: the server side of
// their contracts. Names, namespaces and actions are copied from the generated client interfaces
// in 003 (SecureServiceReference/Reference.cs, UtilityServiceReference/UtilityReference.cs,
// PaymentServiceReference/Service.cs), with synchronous signatures and only the operations that
// DataAccess calls. The data contracts are the data assembly's own types.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using NorteTra.MobileOAM.Data.SecureServiceReference;
using NorteTra.MobileOAM.Data.UtilityServiceReference;
using NorteTra.MobileOAM.Data.PaymentServiceReference;
using SecureBrand = NorteTra.MobileOAM.Data.SecureServiceReference.OAMBrand;
using UtilityBrand = NorteTra.MobileOAM.Data.UtilityServiceReference.OAMBrand;
using UtilityNotification = NorteTra.MobileOAM.Data.UtilityServiceReference.OAMServiceNotification;

namespace NorteTra.MobileOAM.Stubs.Services
{
	[ServiceContract(Name="ISecureService", Namespace="NorteTra.MobileOAM.Services", ConfigurationName="SecureServiceReference.ISecureService")]
	public interface ISecureServiceContract
	{
		[OperationContract(Action="NorteTra.MobileOAM.Services/ISecureService/Authenticate", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/AuthenticateResponse")]
		bool Authenticate(string username, string password);

		[OperationContract(Action="NorteTra.MobileOAM.Services/ISecureService/GetUserProfile", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/GetUserProfileResponse")]
		OAMServiceProfile GetUserProfile(string username, string password);

		[OperationContract(Action="NorteTra.MobileOAM.Services/ISecureService/GetAccount", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/GetAccountResponse")]
		OAMServiceAccount GetAccount(string username, string password, string utilityAccountNumber);

		[OperationContract(Action="NorteTra.MobileOAM.Services/ISecureService/GetDailyUsage", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/GetDailyUsageResponse")]
		OAMServiceUsageDataPoint[] GetDailyUsage(string username, string password, string utilityAccountNumber, DateTime startDate, DateTime endDate);

		[OperationContract(Action="NorteTra.MobileOAM.Services/ISecureService/UpdateEBillEnrollment", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/UpdateEBillEnrollmentResponse")]
		bool UpdateEBillEnrollment(string username, string password, string utilityAccountNumber, bool isEnrolling);

		[OperationContract(Action="NorteTra.MobileOAM.Services/ISecureService/UpdateAutopayEnrollment", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/UpdateAutopayEnrollmentResponse")]
		bool UpdateAutopayEnrollment(string username, string password, string utilityAccountNumber, decimal paymentAmount);

		[OperationContract(Action="NorteTra.MobileOAM.Services/ISecureService/UpdateOutageAlertEnrollment", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/UpdateOutageAlertEnrollmentResponse")]
		bool UpdateOutageAlertEnrollment(string username, string password, string utilityAccountNumber, string contactName, string contactEmail, string contactPhone);

		[OperationContract(Action="NorteTra.MobileOAM.Services/ISecureService/UpdateAlertSubscriptions", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/UpdateAlertSubscriptionsResponse")]
		bool UpdateAlertSubscriptions(string username, string password, string utilityAccountNumber, OAMServiceAlertSubscription[] alerts);

		[OperationContract(Action="NorteTra.MobileOAM.Services/ISecureService/UpdateUserProfile", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/UpdateUserProfileResponse")]
		bool UpdateUserProfile(string username, string password, OAMServiceProfile oamServiceProfile);

		[OperationContract(Action="NorteTra.MobileOAM.Services/ISecureService/UpdateAccount", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/UpdateAccountResponse")]
		Dictionary<string, bool> UpdateAccount(string username, string password, OAMServiceAccount oamServiceAccount);

		[OperationContract(Action="NorteTra.MobileOAM.Services/ISecureService/AddAccount", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/AddAccountResponse")]
		bool AddAccount(string username, string password, OAMServiceAddAccount account);

		[OperationContract(Action="NorteTra.MobileOAM.Services/ISecureService/RemoveAccount", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/RemoveAccountResponse")]
		bool RemoveAccount(string username, string password, string utilityAccountNumber);

		[OperationContract(Action="NorteTra.MobileOAM.Services/ISecureService/AffiliateAccumulators", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/AffiliateAccumulatorsResponse")]
		RAFServiceAccumulators AffiliateAccumulators(string username, string password, string referralId);

		[OperationContract(Action="NorteTra.MobileOAM.Services/ISecureService/SendReferrals", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/SendReferralsResponse")]
		bool SendReferrals(string username, string password, string toafNumber, string[] emailAdresses);

		[OperationContract(Action="NorteTra.MobileOAM.Services/ISecureService/GetRenewalPlan", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/GetRenewalPlanResponse")]
		OAMServicePlan GetRenewalPlan(string username, string password, string planCode);

		[OperationContract(Action="NorteTra.MobileOAM.Services/ISecureService/GetRenewalPlans", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/GetRenewalPlansResponse")]
		OAMServicePlan[] GetRenewalPlans(string username, string password);

		[OperationContract(Action="NorteTra.MobileOAM.Services/ISecureService/RenewAccount", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/RenewAccountResponse")]
		bool RenewAccount(string username, string password, string commodityCode, string planCode, string marketCode);

		[OperationContract(Action="NorteTra.MobileOAM.Services/ISecureService/GenerateFISToken", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/GenerateFISTokenResponse")]
		string GenerateFISToken(string username, string password, SecureBrand brand, string utilityAccountNumber);

		[OperationContract(Action="NorteTra.MobileOAM.Services/ISecureService/GenerateSSOTokenUrl", ReplyAction="NorteTra.MobileOAM.Services/ISecureService/GenerateSSOTokenUrlResponse")]
		string GenerateSSOTokenUrl(string username, string password, SecureBrand brand, string token);
	}

	[ServiceContract(Name="IUtilityService", Namespace="NorteTra.MobileOAM.Services", ConfigurationName="UtilityServiceReference.IUtilityService")]
	public interface IUtilityServiceContract
	{
		[OperationContract(Action="NorteTra.MobileOAM.Services/IUtilityService/IsUserLocked", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/IsUserLockedResponse")]
		bool IsUserLocked(string userName);

		[OperationContract(Action="NorteTra.MobileOAM.Services/IUtilityService/ForgotUsername", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/ForgotUsernameResponse")]
		bool ForgotUsername(string brand, string userName, string phoneNumber);

		[OperationContract(Action="NorteTra.MobileOAM.Services/IUtilityService/ForgotPassword", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/ForgotPasswordResponse")]
		bool ForgotPassword(string userName, string email);

		[OperationContract(Action="NorteTra.MobileOAM.Services/IUtilityService/RegisterProfileV2", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/RegisterProfileV2Response")]
		string RegisterProfileV2(OAMServiceRegistration registration);

		[OperationContract(Action="NorteTra.MobileOAM.Services/IUtilityService/GetGoogleGeoCode", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/GetGoogleGeoCodeResponse")]
		OAMServiceGeoCodeResult GetGoogleGeoCode(string address, string city, string state, string zipCode);

		[OperationContract(Action="NorteTra.MobileOAM.Services/IUtilityService/GetPaymentLocations", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/GetPaymentLocationsResponse")]
		OAMServicePaymentLocation[] GetPaymentLocations(UtilityBrand brand, double latitude, double longitude, double radius);

		[OperationContract(Action="NorteTra.MobileOAM.Services/IUtilityService/GetHomeServicebyCoordinates", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/GetHomeServicebyCoordinatesResponse")]
		OAMServiceHomeService[] GetHomeServicebyCoordinates(UtilityBrand brand, int maxItem, double latitude, double longitude, OAMServiceHomeServiceType homeServiceType);

		[OperationContract(Action="NorteTra.MobileOAM.Services/IUtilityService/GetSocialFeed", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/GetSocialFeedResponse")]
		OAMServiceSocialFeed[] GetSocialFeed(OAMServiceSocialFeedSourceType socialFeedSource, int maxItems);

		[OperationContract(Action="NorteTra.MobileOAM.Services/IUtilityService/GetSocialFeedByBrand", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/GetSocialFeedByBrandResponse")]
		OAMServiceSocialFeed[] GetSocialFeedByBrand(OAMServiceSocialFeedSourceType socialFeedSource, int maxItems, UtilityBrand brand);

		[OperationContract(Action="NorteTra.MobileOAM.Services/IUtilityService/GetNotifications", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/GetNotificationsResponse")]
		UtilityNotification[] GetNotifications(UtilityBrand brand);

		[OperationContract(Action="NorteTra.MobileOAM.Services/IUtilityService/GetStateOptions", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/GetStateOptionsResponse")]
		OAMServiceStateOption[] GetStateOptions(UtilityBrand brand);

		[OperationContract(Action="NorteTra.MobileOAM.Services/IUtilityService/isPaymentProcessorAvailable", ReplyAction="NorteTra.MobileOAM.Services/IUtilityService/isPaymentProcessorAvailableResponse")]
		bool isPaymentProcessorAvailable();
	}

	[ServiceContract(Name="IPaymentProxy", ConfigurationName="PaymentServiceReference.IPaymentProxy")]
	public interface IPaymentProxyContract
	{
		[OperationContract(Action="http://tempuri.org/IPaymentProxy/AuthorizeCardPayment", ReplyAction="http://tempuri.org/IPaymentProxy/AuthorizeCardPaymentResponse")]
		ProxyAuthorizeCardPaymentResponse AuthorizeCardPayment(ProxyAuthorizeCardPaymentRequest request);

		[OperationContract(Action="http://tempuri.org/IPaymentProxy/GetWalletInformation", ReplyAction="http://tempuri.org/IPaymentProxy/GetWalletInformationResponse")]
		ProxyGetWalletInformationResponse GetWalletInformation(ProxyGetWalletInformationRequest request);

		[OperationContract(Action="http://tempuri.org/IPaymentProxy/InsertWalletInformation", ReplyAction="http://tempuri.org/IPaymentProxy/InsertWalletInformationResponse")]
		ProxyInsertWalletInformationResponse InsertWalletInformation(ProxyInsertWalletInformationRequest request);

		[OperationContract(Action="http://tempuri.org/IPaymentProxy/UpdateWalletInformation", ReplyAction="http://tempuri.org/IPaymentProxy/UpdateWalletInformationResponse")]
		ProxyUpdateWalletInformationResponse UpdateWalletInformation(ProxyUpdateWalletInformationRequest request);

		[OperationContract(Action="http://tempuri.org/IPaymentProxy/RemoveWalletInformation", ReplyAction="http://tempuri.org/IPaymentProxy/RemoveWalletInformationResponse")]
		ProxyRemoveWalletInformationResponse RemoveWalletInformation(ProxyRemoveWalletInformationRequest request);

		[OperationContract(Action="http://tempuri.org/IPaymentProxy/GetAutoPayment", ReplyAction="http://tempuri.org/IPaymentProxy/GetAutoPaymentResponse")]
		ProxyGetAutoPaymentResponse GetAutoPayment(ProxyGetAutoPaymentRequest request);

		[OperationContract(Action="http://tempuri.org/IPaymentProxy/EnrollInAutoPay", ReplyAction="http://tempuri.org/IPaymentProxy/EnrollInAutoPayResponse")]
		ProxyEnrollInAutoPayResponse EnrollInAutoPay(ProxyEnrollInAutoPayRequest request);

		[OperationContract(Action="http://tempuri.org/IPaymentProxy/UpdateAutoPay", ReplyAction="http://tempuri.org/IPaymentProxy/UpdateAutoPayResponse")]
		ProxyUpdateAutoPayResponse UpdateAutoPay(ProxyUpdateAutoPayRequest request);

		[OperationContract(Action="http://tempuri.org/IPaymentProxy/CancelAutoPay", ReplyAction="http://tempuri.org/IPaymentProxy/CancelAutoPayResponse")]
		ProxyCancelAutoPayResponse CancelAutoPay(ProxyCancelAutoPayRequest request);

		[OperationContract(Action="http://tempuri.org/IPaymentProxy/GetSchedulePayment", ReplyAction="http://tempuri.org/IPaymentProxy/GetSchedulePaymentResponse")]
		ProxyGetSchedulePaymentResponse GetSchedulePayment(ProxyGetSchedulePaymentRequest request);

		[OperationContract(Action="http://tempuri.org/IPaymentProxy/UpdateSchedulePayment", ReplyAction="http://tempuri.org/IPaymentProxy/UpdateSchedulePaymentResponse")]
		ProxyUpdateSchedulePaymentResponse UpdateSchedulePayment(ProxyUpdateSchedulePaymentRequest request);

		[OperationContract(Action="http://tempuri.org/IPaymentProxy/CancelSchedulePayment", ReplyAction="http://tempuri.org/IPaymentProxy/CancelSchedulePaymentResponse")]
		ProxyCancelSchedulePaymentResponse CancelSchedulePayment(ProxyCancelSchedulePaymentRequest request);
	}
}
