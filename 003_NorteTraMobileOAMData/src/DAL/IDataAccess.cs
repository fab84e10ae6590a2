/*
 * Declares the data layer for sign-in, remembered credentials, profile and account reads and
 * updates, usage, locations, payments, autopay, feeds and plan renewal. Apart from the three
 * remembered-credential members, every method is void and takes a callback typed with its result.
 * Most reads and the sign-in calls take a CancelableAction. Most changes take a plain Action
 * carrying a bool or a PPCPaymentResponse.
 */
using System;
using System.Collections.Generic;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Data.DAL
{
	public interface IDataAccess
	{
		/// <summary>
		/// These two getters return at once, unlike the callback members. They pair with
		/// RememberUsername, which takes both values and reports success as a bool.
		/// </summary>
		string GetRememberedUsername();
		string GetRememberedPassword();
		bool RememberUsername(string username, string password);
		/// <summary>
		/// Both recovery calls report only a bool, so the caller learns success or failure but gets
		/// no recovered value back.
		/// </summary>
		void ForgotUsername(string email, string phoneNumber,Action<bool> resultingAction);
		void ForgotPassword(string username, string email, Action<bool> resultingAction);		
		/// <summary>
		/// Authentication and the lockout check take a CancelableAction, as the lookups do, rather
		/// than the plain Action used by most updates below.
		/// </summary>
		void SetCredentialsAndAuthenticate(string username, string password, CancelableAction<bool> resultingAction);
		void CheckLockout(string username, CancelableAction<bool> resultingAction);
		void GetProfile(CancelableAction<OAMProfile> resultingAction);
		void GetAccount(string utilityAccountNumber, CancelableAction<OAMAccount> resultingAction);
		/// <summary>
		/// Daily usage for one account comes back as an array of data points. The range is given by
		/// two DateTime values, and the interface sets no order or limit on them.
		/// </summary>
		void GetDailyUsage(string utilityAccountNumber, DateTime startDate, DateTime endDate, CancelableAction<OAMUsageDataPoint[]> resultingAction);
		void UpdateProfilePhoneNumber(OAMProfile clientProfile, string phoneNumber, Action<bool> resultingAction);
		/// <summary>
		/// The result is a Dictionary&lt;string, bool&gt; rather than one bool, so it can carry a
		/// separate outcome for each key.
		/// </summary>
		void UpdateAccount(OAMAccount clientAccount, string accountEmail, OAMAddress billingAddress, Action<Dictionary<string, bool>> resultingAction);
		void EnrollInOutageAlerts(OAMProfile profile, OAMAccount account, string newName, string newEmail, string newPhone, Action<bool> resultingAction);
		void ToggleEBillEnrollment(bool enroll, string utilityAccountNumber, Action<bool> resultingAction);
		void UpdateAlertSubscriptions(OAMAccount clientAccount, Action<bool> resultingAction);
		void AddAccount(string accountNumber, string firstName, string lastName, string phoneNumber, string email, string zipCode, string state, string commodity, string accountUtilityNumber, Action<bool> resultingAction);
		void RemoveAccount(string accountUtilityNumber, Action<bool> resultingAction);
		/// <summary>
		/// This call turns a street address into an OAMGeoCoordinate. The two lookups below take
		/// latitude and longitude as doubles.
		/// </summary>
		void GetGeoCoordinates(string address, string city, string state, string zipCode, CancelableAction<OAMGeoCoordinate> resultingAction);
		void GetPaymentLocations(double latitude, double longitude, double radius, CancelableAction<OAMPaymentLocation[]> resultingAction);
		void GetHomeServicebyCoordinates(int maxItem, double latitude, double longitude, OAMHomeServiceType homeServiceType, CancelableAction<OAMHomeService[]> resultingAction);		
		/// <summary>
		/// Most payment calls from here on take a PPCSession and an OAMAccount and report a
		/// PPCPaymentResponse.
		/// </summary>
		void GetAutoPaySetting(PPCSession session, OAMAccount account, Action<PPCPaymentResponse> resultingAction);
		void StartAutoPay(PPCPaymentMethod paymentMethod, PPCSession session, OAMAccount account, Action<PPCPaymentResponse> resultingAction);
		void UpdateAutoPayMethod(PPCPaymentMethod paymentMethod, PPCSession session, OAMAccount account, Action<PPCPaymentResponse> resultingAction);
		void UpdateAutoPayRechargeAmount(string utilityAccountNumber, decimal paymentAmount, Action<bool> resultingAction);
		void CancelAutoPay(PPCSession session, OAMAccount account, Action<PPCPaymentResponse> resultingAction);
		/// <summary>
		/// MakePayment takes every argument ValidatePayment takes, plus a validationToken string.
		/// In both calls ScheduledDate is nullable.
		/// </summary>
		void MakePayment(decimal paymentAmount, decimal donationAmount, DateTime? ScheduledDate, PPCPaymentMethod paymentMethod, PPCSession session, OAMAccount account, string validationToken, Action<PPCPaymentResponse> resultingAction);		
		void ValidatePayment(decimal paymentAmount, decimal donationAmount, DateTime? ScheduledDate, PPCPaymentMethod paymentMethod, PPCSession session, OAMAccount account, Action<PPCPaymentResponse> resultingAction);
		/// <summary>
		/// Here refreshFromServer defaults to false, whereas GetScheduledPayments requires the
		/// caller to pass it.
		/// </summary>
		void GetPaymentMethods(PPCSession session, OAMAccount account, CancelableAction<PPCPaymentResponse> resultingAction, bool refreshFromServer=false);
		void DeletePaymentMethod(PPCPaymentMethod method, PPCSession session, OAMAccount account, Action<PPCPaymentResponse> resultingAction);
		void AddPaymentMethod(PPCPaymentMethod _paymentMethod, PPCSession pPCSession, OAMAccount oAMAccount, Action<PPCPaymentResponse> AddCompleted);
		void UpdatePaymentMethod(PPCPaymentMethod method, PPCSession session, OAMAccount account, Action<PPCPaymentResponse> resultingAction);
		void GetPaymentUrl(string utilityAccountNumber, OAMBrandType brand, CancelableAction<string> resultingAction);
		void GetScheduledPayments(PPCSession session, OAMAccount account, CancelableAction<PPCPaymentResponse> resultingAction, Boolean refreshFromServer);
		void DeleteScheduledPayment(PPCScheduledPayment schedulePayment, PPCSession session, OAMAccount account, Action<PPCPaymentResponse> resultingAction);
		void UpdateScheduledPayment(PPCScheduledPayment schedulePayment, PPCSession session, OAMAccount account, Action<PPCPaymentResponse> resultingAction);
		/// <summary>
		/// Unlike the payment calls around it, this availability check needs no session or account.
		/// </summary>
		void isPaymentProcessorAvailable(Action<bool> resultingAction);
		void GetNotifications(CancelableAction<OAMNotification[]> resultingAction);
		void GetSocialFeed(OAMSocialFeedType type, int maxItem, OAMBrandType brand, CancelableAction<OAMSocialFeed[]> resultingAction);
		void GetRAFAccumulators(string referralId, CancelableAction<RAFAccumulators> resultingAction);
		void SendEmails(string[] to, string toafNumber, Action<bool> resultingAction);
		void GetRenewalPlan(string planCode, CancelableAction<OAMPlan> resultingAction);
		void GetRenewalPlans(CancelableAction<OAMPlan[]> resultingAction);
		void RenewAccount(string commodityCode, string planCode, string marketCode, Action<bool> resultingAction);
		void GetStateOptions(CancelableAction<OAMStateOption[]> resultingAction);
		/// <summary>
		/// Registration reports a string rather than a bool.
		/// </summary>
		void Register(OAMRegistration registration, Action<string> resultingAction);
	}
}
