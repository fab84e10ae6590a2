/*
 * Puts a secure account service, a utility lookup service, a payment proxy, local credential
 * storage and the current brand behind one asynchronous data-access object. Each remote call goes
 * through HandleSecure, HandleUtility or HandlePayment. These get a client from the injected
 * factory and start a Begin/End pair. The completion lambda translates the service result into
 * client types and passes it to the caller's callback. Secure calls reuse the username and
 * password stored by SetCredentialsAndAuthenticate, so that method has to run before them.
 * GetPaymentMethods and GetScheduledPayments keep in-memory caches, and service failures reach the
 * callback as false, null or an unsuccessful payment response instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;
using NorteTra.MobileOAM.Data.SecureServiceReference;
using NorteTra.MobileOAM.Data.UtilityServiceReference;
using NorteTra.MobileOAM.Data.Factory;
using NorteTra.MobileOAM.Data.EncryptionService;
using NorteTra.MobileOAM.Data.PaymentServiceReference;
using NorteTra.MobileOAM.Data.Branding;
using SecureBrand = NorteTra.MobileOAM.Data.SecureServiceReference.OAMBrand;

namespace NorteTra.MobileOAM.Data.DAL
{
    /// <summary>
    /// Implements IDataAccess. GetRememberedUsername, GetRememberedPassword and RememberUsername
    /// are the only methods that return values directly. Every other method delivers its result
    /// through the callback it is given.
    /// </summary>
    internal class DataAccess : IDataAccess
    {
        /// <summary>
        /// Supplies the three service clients. Each call asks it for a client inside a Handle
        /// helper, so an exception thrown while getting a client becomes the caller's error value
        /// instead of propagating.
        /// </summary>
        IServiceFactory _serviceFactory = null;
        IEncryptionService _encryptionService = null;
        IBrandingService _brandingService = null;
        /// <summary>
        /// These credentials are set only by SetCredentialsAndAuthenticate and are read by every
        /// secure-service call. They stay null until that method runs. They are kept even if
        /// authentication then fails, so later secure calls send whatever values were last passed
        /// in.
        /// </summary>
        string _username = null;
        string _password = null;
        /// <summary>
        /// Wallet cache filled by GetPaymentMethods after a successful fetch. It is not tied to any
        /// account or session. Only a later successful fetch replaces it, so after failures it
        /// stays null or keeps its previous contents.
        /// </summary>
        PPCPaymentMethod[] _paymentMethods = null;
        /// <summary>
        /// Scheduled-payment cache with the same rules as the wallet cache. Only
        /// GetScheduledPayments writes it, and nothing in this class clears it.
        /// </summary>
        ProxySchedulePaymentModel[] _schedulePayments = null;

        /// <summary>
        /// Internal only initialization.
        /// </summary>
        /// <param name="serviceFactory"></param>
        /// <param name="encryptionService"></param>
        /// <param name="brandingService"></param>
        public DataAccess(IServiceFactory serviceFactory, IEncryptionService encryptionService, IBrandingService brandingService)
        {
            // Only stores the dependencies. No service is contacted here, and the credential
            // fields stay null until SetCredentialsAndAuthenticate is called.
            _serviceFactory = serviceFactory;
            _encryptionService = encryptionService;
            _brandingService = brandingService;
        }


        #region IDataAccess implementation
        
        /// <summary>
        /// Get the username (if any) in plain text, fetched from local storage.
        /// </summary>
        public string GetRememberedUsername()
        {
            return _encryptionService.GetUsername();
        }

        /// <summary>
        /// Returns the plain-text password from the encryption service's local storage, the
        /// counterpart of GetRememberedUsername.
        /// </summary>
        public string GetRememberedPassword()
        {
            return _encryptionService.GetPassword();
        }

        /// <summary>
        /// Persists both the username and the password through the encryption service and returns
        /// that service's success flag unchanged.
        /// </summary>
        public bool RememberUsername(string username, string password)
        {
            return _encryptionService.SaveCredentials(username, password);
        }

        /// <summary>
        /// Goes to the utility service instead of the secure one, so it needs no stored
        /// credentials. The brand is sent as the enum's ToString name, while the location and
        /// state-option calls convert it with TranslationHelper.ToService. A failure while starting
        /// the call or in EndForgotUsername reports false.
        /// </summary>
        public void ForgotUsername(string email, string phoneNumber, Action<bool> resultingAction)
        {
            HandleUtility(resultingAction, (c) => c.BeginForgotUsername(_brandingService.CurrentBrand.ToString(), email, phoneNumber, (r) => { try { resultingAction(c.EndForgotUsername(r)); } catch { resultingAction(false); } }, null), false);
        }

        public void ForgotPassword(string username, string email, Action<bool> resultingAction)
        {
            // Sends only the username and email, with no brand. As with ForgotUsername, any
            // failure reports false.
            HandleUtility(resultingAction, (c) => c.BeginForgotPassword(username, email, (r) => { try { resultingAction(c.EndForgotPassword(r)); } catch { resultingAction(false); } }, null), false);
        }

        /// <summary>
        /// Communicate credentials with service.
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="resultingAction">Called from a background thread.  Parameter indicates success.</param>
        public void SetCredentialsAndAuthenticate(string username, string password, CancelableAction<bool> resultingAction)
        {
            // The fields are assigned before the call so that every later secure call reuses these
            // values whether or not authentication succeeds. The lambda reads the fields rather
            // than the parameters, and it runs immediately inside HandleSecure.
            _username = username;
            _password = password;
            // The caller gets the End result, or false if EndAuthenticate throws, or false from
            // HandleSecure if getting the client or starting the call throws. If the callback
            // itself throws inside the try, the catch runs it a second time with false. The same
            // completion shape repeats in every remote method below.
            HandleSecure(resultingAction.RunResultingAction,
                (c) => c.BeginAuthenticate(_username, _password, (r) => { try { resultingAction.RunResultingAction(c.EndAuthenticate(r)); } catch { resultingAction.RunResultingAction(false); } }, null), false);
        }

        /// <summary>
        /// Check to see if credentials are useful / up-to-date by getting login lockout status.
        /// </summary>
        /// <param name="username"></param>
        /// <param name="resultingAction">Called from a background thread.  Parameter indicates 
        /// whether the user is locked out.</param>
        public void CheckLockout(string username, CancelableAction<bool> resultingAction)
        {
            // Uses the utility service with only the username, so it can run before any
            // credentials are stored. Any failure is delivered as false, which by this method's
            // contract reads as not locked out.
            HandleUtility(resultingAction.RunResultingAction,
                (c) => c.BeginIsUserLocked(username, (r) => { try { resultingAction.RunResultingAction(c.EndIsUserLocked(r)); } catch { resultingAction.RunResultingAction(false); } }, null), false);
        }

        public void GetProfile(CancelableAction<OAMProfile> resultingAction)
        {
            // The request is identified only by the stored credentials.
            // TranslationHelper.FromService converts the End result inside the try, so null is
            // delivered both when the service fails and when translation throws.
            HandleSecure<OAMProfile>(resultingAction.RunResultingAction, 
                (c) => c.BeginGetUserProfile(_username, _password, (r) => { try { resultingAction.RunResultingAction(TranslationHelper.FromService(c.EndGetUserProfile(r))); } catch { resultingAction.RunResultingAction(null); } }, null), null);
        }

        public void GetAccount(string utilityAccountNumber, CancelableAction<OAMAccount> resultingAction)
        {
            // Fetches one account by its utility account number using the stored credentials. The
            // translated account is delivered on success, null on any failure.
            HandleSecure<OAMAccount>(resultingAction.RunResultingAction,
                (c) => c.BeginGetAccount(_username, _password, utilityAccountNumber, (r) => { try { resultingAction.RunResultingAction(TranslationHelper.FromService(c.EndGetAccount(r))); } catch { resultingAction.RunResultingAction(null); } }, null), null);
        }

        public void GetDailyUsage(string utilityAccountNumber, DateTime startDate, DateTime endDate, CancelableAction<OAMUsageDataPoint[]> resultingAction)
        {
            // startDate and endDate are passed to the service unchanged, and no ordering check
            // happens here. The translated usage points are delivered, or null on failure.
            HandleSecure<OAMUsageDataPoint[]>(resultingAction.RunResultingAction,
                (c) => c.BeginGetDailyUsage(_username, _password, utilityAccountNumber, startDate, endDate, (r) => { try { resultingAction.RunResultingAction(TranslationHelper.FromService(c.EndGetDailyUsage(r))); } catch { resultingAction.RunResultingAction(null); } }, null), null);
        }

        #endregion


        #region Saving profile-related data

        public void UpdateProfilePhoneNumber(OAMProfile clientProfile, string phoneNumber, Action<bool> resultingAction)
        {
            // The caller's profile object is changed before the request is sent, so it keeps the
            // new phone number even when the update fails. The whole translated profile is sent,
            // and the translation runs inside HandleSecure's try, so a translation error yields
            // false.
            clientProfile.PhoneNumber = phoneNumber;
            HandleSecure(resultingAction,
                (c) => c.BeginUpdateUserProfile(_username, _password, TranslationHelper.ToService(clientProfile), (r) => { try { resultingAction(c.EndUpdateUserProfile(r)); } catch { resultingAction(false); } }, null), false);
        }

        public void UpdateAccount(OAMAccount clientAccount, string accountEmail, OAMAddress billingAddress, Action<Dictionary<string, bool>> resultingAction)
        {
            // Both fields are written into the caller's account object first, and the whole
            // account is translated and sent. The result is the service's dictionary of flags;
            // null means the request failed, not an empty result.
            clientAccount.AccountEmail = accountEmail;
            clientAccount.BillingAddress = billingAddress;
            HandleSecure(resultingAction,
                (c) => c.BeginUpdateAccount(_username, _password, TranslationHelper.ToService(clientAccount), (r) => { try { resultingAction(c.EndUpdateAccount(r)); } catch { resultingAction(null); } }, null), null);
        }

        public void EnrollInOutageAlerts(OAMProfile profile, OAMAccount account, string newName, string newEmail, string newPhone, Action<bool> resultingAction)
        {
            // Sends the account's UtilityAccountNumber together with the new name, email and phone
            // using the stored credentials. The service's boolean is delivered, false on any
            // failure.
            HandleSecure(resultingAction,
                 (c) => c.BeginUpdateOutageAlertEnrollment(_username, _password, account.UtilityAccountNumber, newName, newEmail, newPhone, (r) => { try { resultingAction(c.EndUpdateOutageAlertEnrollment(r)); } catch { resultingAction(false); } }, null), false);
        }

        public void ToggleEBillEnrollment(bool enroll, string utilityAccountNumber, Action<bool> resultingAction)
        {
            // The enroll flag is passed through unchanged, so a single service call covers both
            // directions. The boolean result is delivered, false on failure.
            HandleSecure(resultingAction,
                (c) => c.BeginUpdateEBillEnrollment(_username, _password, utilityAccountNumber, enroll, (r) => { try { resultingAction(c.EndUpdateEBillEnrollment(r)); } catch { resultingAction(false); } }, null), false);
        }

        public void UpdateAlertSubscriptions(OAMAccount clientAccount, Action<bool> resultingAction)
        {
            // Sends the account's current AlertSubscriptions collection, translated as a whole.
            // Callers therefore edit that collection on clientAccount before calling.
            HandleSecure(resultingAction,
                (c) => c.BeginUpdateAlertSubscriptions(_username, _password, clientAccount.UtilityAccountNumber, TranslationHelper.ToService(clientAccount.AlertSubscriptions), (r) => { try { resultingAction(c.EndUpdateAlertSubscriptions(r)); } catch { resultingAction(false); } }, null), false);
        }

        public void AddAccount(string accountNumber, string firstName, string lastName, string phoneNumber, string email, string zipCode, string state, string commodity, string accountUtilityNumber, Action<bool> resultingAction)
        {
            // Each string argument is trimmed before use, so none may be null. Trim on null throws
            // NullReferenceException here, before HandleSecure, and that exception reaches the
            // caller instead of resultingAction. For example, " 12345 " becomes "12345" and "   "
            // becomes string.Empty.
            OAMServiceAddAccount accountAdd = new OAMServiceAddAccount()
                {
                    AgreeTermsConditions = true, // Client application must enforce agreement
                    AccountNumber = string.IsNullOrEmpty(accountNumber.Trim()) ? string.Empty : accountNumber.Trim(),
                    FirstName = string.IsNullOrEmpty(firstName.Trim()) ? string.Empty : firstName.Trim(),
                    LastName = string.IsNullOrEmpty(lastName.Trim()) ? string.Empty : lastName.Trim(),
                    PhoneNumber = string.IsNullOrEmpty(phoneNumber.Trim()) ? string.Empty : phoneNumber.Trim(),
                    Email = string.IsNullOrEmpty(email.Trim()) ? string.Empty : email.Trim(),
                    ZipCode = string.IsNullOrEmpty(zipCode.Trim()) ? string.Empty : zipCode.Trim(),
                    AccountState = string.IsNullOrEmpty(state.Trim()) ? string.Empty : state.Trim(),
                    AccountCommodity = string.IsNullOrEmpty(commodity.Trim()) ? string.Empty : commodity.Trim(),
                    AccountUtilityNumber = string.IsNullOrEmpty(accountUtilityNumber.Trim()) ? string.Empty : accountUtilityNumber.Trim()
                };

            // The prepared object is sent with the stored credentials. The boolean result is
            // delivered, false on any failure.
            HandleSecure(resultingAction,
                (c) => c.BeginAddAccount(_username, _password, 
                accountAdd,
                (r) => { try { resultingAction(c.EndAddAccount(r)); } catch { resultingAction(false); } }, null),
                false);
        }

        /// <summary>
        /// Remove an account from a user's profile.
        /// </summary>
        /// <param name="accountUtilityNumber">Auth number of account to remove from profile.</param>
        /// <param name="resultingAction">Called from a background thread.  Result indicates whether
        /// the operation was a success.</param>
        public void RemoveAccount(string accountUtilityNumber, Action<bool> resultingAction)
        {
            // The stored credentials identify the user. False is also delivered if getting the
            // client or starting the call throws.
            HandleSecure(resultingAction,
                (c) => c.BeginRemoveAccount(_username, _password, accountUtilityNumber,
                (r) => { try { resultingAction(c.EndRemoveAccount(r)); } catch { resultingAction(false); } }, null),
                false);
        }

        #endregion


        #region Data

        public void GetGeoCoordinates(string address, string city, string state, string zipCode, CancelableAction<OAMGeoCoordinate> resultingAction)
        {
            // The address parts are sent as given to the utility service's geocoding call. The
            // translated coordinate is delivered, or null on failure.
            HandleUtility<OAMGeoCoordinate>(resultingAction.RunResultingAction,
                (c) => c.BeginGetGoogleGeoCode(address, city, state, zipCode, (r) => { try { resultingAction.RunResultingAction(TranslationHelper.FromService(c.EndGetGoogleGeoCode(r))); } catch { resultingAction.RunResultingAction(null); } }, null), null);
        }

        public void GetPaymentLocations(double latitude, double longitude, double radius, CancelableAction<OAMPaymentLocation[]> resultingAction)
        {
            // The brand is read from the branding service when the call starts, and latitude,
            // longitude and radius pass through unchanged. The translated locations are delivered,
            // or null on failure.
            HandleUtility<OAMPaymentLocation[]>(resultingAction.RunResultingAction,
                            (c) => c.BeginGetPaymentLocations(TranslationHelper.ToService(_brandingService.CurrentBrand), latitude, longitude, radius, (r) => { try { resultingAction.RunResultingAction(TranslationHelper.FromService(c.EndGetPaymentLocations(r))); } catch { resultingAction.RunResultingAction(null); } }, null), null); ;
        }

        public void GetHomeServicebyCoordinates(int maxItem, double latitude, double longitude, OAMHomeServiceType homeServiceType, CancelableAction<OAMHomeService[]> resultingAction)
        {
            // Same pattern with maxItem and the service type translated to the service enum. The
            // translated home services are delivered, or null on failure.
            HandleUtility<OAMHomeService[]>(resultingAction.RunResultingAction,
                            (c) => c.BeginGetHomeServicebyCoordinates(TranslationHelper.ToService(_brandingService.CurrentBrand), maxItem, latitude, longitude, TranslationHelper.ToService(homeServiceType), (r) => { try { resultingAction.RunResultingAction(TranslationHelper.FromService(c.EndGetHomeServicebyCoordinates(r))); } catch { resultingAction.RunResultingAction(null); } }, null), null); ;
        }

        public void StartAutoPay(PPCPaymentMethod paymentMethod, PPCSession session, OAMAccount account, Action<PPCPaymentResponse> resultingAction)
        {
            // Prepaid accounts are identified by DEAccountNumber and all others by AccountNumber;
            // most payment requests below repeat this choice. The request is built outside
            // HandlePayment, so a null ServiceAddress or translation error throws to the caller.
            // Card and check information are both translated from the same payment method.
            ProxyEnrollInAutoPayRequest request = new ProxyEnrollInAutoPayRequest()
            {
                Header = PaymentTranslationHelper.ToService(session),
                AuthToken = account.AuthToken,
                PaymentNumber = account.AccountType == OAMAccountType.PrePaid ? account.DEAccountNumber : account.AccountNumber,
                Brand = PaymentTranslationHelper.ToService(session.Brand, account.AccountType),
                FundingSourceInformation = PaymentTranslationHelper.ToServiceFundingSource(paymentMethod),
                IsAddWallet = paymentMethod.SaveToWallet,
                PaymentInformation = PaymentTranslationHelper.TranslateCardToService(paymentMethod),
                CheckInformation = PaymentTranslationHelper.TranslateCheckToService(paymentMethod),
                ServiceAddressState = account.ServiceAddress.State,
                Source = ProxyRequestor.MobileOAM,
            };

            // Begin receives false as its async state object. On completion the proxy response
            // becomes a PPCPaymentResponse, and an End failure becomes DidSucceed false with the
            // exception message. If getting the client or starting the call throws, HandlePayment
            // delivers null instead of a response object.
            HandlePayment<PPCPaymentResponse>(resultingAction, (c) => c.BeginEnrollInAutoPay(request, (r) => { try { resultingAction(PaymentTranslationHelper.ToClient(c.EndEnrollInAutoPay(r))); } catch (Exception e) { resultingAction(new PPCPaymentResponse() { DidSucceed = false, Message = e.Message }); } }, false), null);
        }

        public void UpdateAutoPayMethod(PPCPaymentMethod paymentMethod, PPCSession session, OAMAccount account, Action<PPCPaymentResponse> resultingAction)
        {
            // This request differs from enrollment by carrying session.AutoPayID to name the
            // auto-pay record. It also uses the AddToWallet field instead of IsAddWallet for the
            // wallet flag.
            ProxyUpdateAutoPayRequest request = new ProxyUpdateAutoPayRequest()
            {
                Header = PaymentTranslationHelper.ToService(session),
                PaymentNumber = account.AccountType == OAMAccountType.PrePaid ? account.DEAccountNumber : account.AccountNumber,
                AuthToken = account.AuthToken,
                Brand = PaymentTranslationHelper.ToService(session.Brand, account.AccountType),
                FundingSourceInformation = PaymentTranslationHelper.ToServiceFundingSource(paymentMethod),
                Source = ProxyRequestor.MobileOAM,
                AddToWallet = paymentMethod.SaveToWallet,
                PaymentInformation = PaymentTranslationHelper.TranslateCardToService(paymentMethod),
                CheckInformation = PaymentTranslationHelper.TranslateCheckToService(paymentMethod),
                AutoPayID = session.AutoPayID,
            };

            HandlePayment<PPCPaymentResponse>(resultingAction, (c) => c.BeginUpdateAutoPay(request, (r) => { try { resultingAction(PaymentTranslationHelper.ToClient(c.EndUpdateAutoPay(r))); } catch(Exception e) { resultingAction(new PPCPaymentResponse() { DidSucceed = false, Message = e.Message }); } }, false), null);
        }

        public void GetAutoPaySetting(PPCSession session, OAMAccount account, Action<PPCPaymentResponse> resultingAction)
        {
            // A read-only lookup that needs only the header, payment number, auth token and brand.
            ProxyGetAutoPaymentRequest request = new ProxyGetAutoPaymentRequest()
            {
                Header = PaymentTranslationHelper.ToService(session),
                PaymentNumber = account.AccountType == OAMAccountType.PrePaid ? account.DEAccountNumber : account.AccountNumber,
                AuthToken = account.AuthToken,
                Brand = PaymentTranslationHelper.ToService(session.Brand, account.AccountType)
            };

            // Completion handling matches the other payment calls: a translated response, a failed
            // response with the exception message, or null if the client cannot be obtained.
            HandlePayment<PPCPaymentResponse>(resultingAction, (client) => client.BeginGetAutoPayment(request, (response) => { try { resultingAction(PaymentTranslationHelper.ToClient(client.EndGetAutoPayment(response))); } catch (Exception e) { resultingAction(new PPCPaymentResponse() { DidSucceed = false, Message = e.Message }); } }, false), null);
        }

        public void UpdateAutoPayRechargeAmount(string utilityAccountNumber, decimal paymentAmount, Action<bool> resultingAction)
        {
            // Unlike the other auto-pay methods, this goes through the secure service with the
            // stored credentials instead of the payment proxy. The End boolean is passed through,
            // false on exception.
            HandleSecure(resultingAction, (c) =>
                c.BeginUpdateAutopayEnrollment(_username, _password, utilityAccountNumber, paymentAmount, (response) =>
                {
                    try
                    {
                        bool result = c.EndUpdateAutopayEnrollment(response);
                        resultingAction(result);
                    }
                    catch (Exception)
                    {
                        resultingAction(false);
                    }
                }, null), false);
        }

        public void CancelAutoPay(PPCSession session, OAMAccount account, Action<PPCPaymentResponse> resultingAction)
        {
            // The brand comes from TranslationHelper.ToPaymentProxy here, where enrollment uses
            // PaymentTranslationHelper.ToService. Both take the session brand and the account
            // type.
            ProxyCancelAutoPayRequest request = new ProxyCancelAutoPayRequest()
            {
                Header = PaymentTranslationHelper.ToService(session),
                AuthToken = account.AuthToken,
                PaymentNumber = account.AccountType == OAMAccountType.PrePaid ? account.DEAccountNumber : account.AccountNumber,
                Brand = TranslationHelper.ToPaymentProxy(session.Brand, account.AccountType)
            };

            HandlePayment<PPCPaymentResponse>(resultingAction, (c) => c.BeginCancelAutoPay(request, (r) => { try { resultingAction(PaymentTranslationHelper.ToClient(c.EndCancelAutoPay(r))); } catch (Exception e) { resultingAction(new PPCPaymentResponse() { DidSucceed = false, Message = e.Message }); } }, false), null);
        }

        public void ValidatePayment(decimal paymentAmount, decimal donationAmount, DateTime? ScheduledDate, PPCPaymentMethod paymentMethod, PPCSession session, OAMAccount account, Action<PPCPaymentResponse> resultingAction)
        {
            // A wallet item sends its funding source with card and check set to null; a new method
            // sends card and check with the funding source null. Gas accounts send an empty state
            // and a null Platform. Other accounts send "P" when the uppercased state is "TX" and
            // "D" otherwise, so "tx" gives "P" and "OK" gives "D". A null State on a non-gas
            // account throws here, to the caller.
            ProxyAuthorizeCardPaymentRequest request = new ProxyAuthorizeCardPaymentRequest()
            {
                Header = PaymentTranslationHelper.ToService(session),
                PaymentAmount = paymentAmount,
                DonationAmount = donationAmount,
                AuthToken = account.AuthToken,
                PaymentNumber = account.AccountType == OAMAccountType.PrePaid ? account.DEAccountNumber : account.AccountNumber,
                Source = ProxyRequestor.MobileOAM,
                FundingSourceInformation = paymentMethod.IsWalletItem ? PaymentTranslationHelper.ToServiceFundingSource(paymentMethod) : null,
                UseWalletForPayment = paymentMethod.IsWalletItem,
                IsAddWallet = paymentMethod.SaveToWallet,
                Brand = TranslationHelper.ToPaymentProxy(session.Brand, account.AccountType),
                PaymentInformation = paymentMethod.IsWalletItem ? null : PaymentTranslationHelper.TranslateCardToService(paymentMethod),
                CheckInformation = paymentMethod.IsWalletItem ? null : PaymentTranslationHelper.TranslateCheckToService(paymentMethod),
                ServiceAddressZipCode = account.ServiceAddress.Zip,
                ServiceAddressState = account.AccountType == OAMAccountType.Gas ? string.Empty : account.ServiceAddress.State,
                RequestedAction = RequestedAction.Validate,
                Platform = account.AccountType == OAMAccountType.Gas ? null : account.ServiceAddress.State.ToUpper() == "TX" ? "P" : "D",
                ScheduleDate = ScheduledDate
            };

            // RequestedAction.Validate is what separates this call from MakePayment. A null
            // ScheduledDate is passed through as null.
            HandlePayment<PPCPaymentResponse>(resultingAction, (c) => c.BeginAuthorizeCardPayment(request, (r) => { try { resultingAction(PaymentTranslationHelper.ToClient(c.EndAuthorizeCardPayment(r))); } catch (Exception e) { resultingAction(new PPCPaymentResponse() { DidSucceed = false, Message = e.Message }); } }, false), null);
        }

        public void MakePayment(decimal paymentAmount, decimal donationAmount, DateTime? ScheduledDate, PPCPaymentMethod paymentMethod, PPCSession session, OAMAccount account, string validationToken, Action<PPCPaymentResponse> resultingAction)
        {
            // Built field for field like ValidatePayment, except for RequestedAction.Authorize and
            // the validationToken passed in. Changes to one request usually need the same change
            // in the other.
            ProxyAuthorizeCardPaymentRequest request = new ProxyAuthorizeCardPaymentRequest()
            {
                Header = PaymentTranslationHelper.ToService(session),
                PaymentAmount = paymentAmount,
                DonationAmount = donationAmount,
                AuthToken = account.AuthToken,
                PaymentNumber = account.AccountType == OAMAccountType.PrePaid ? account.DEAccountNumber : account.AccountNumber,
                Source = ProxyRequestor.MobileOAM,
                FundingSourceInformation = paymentMethod.IsWalletItem ? PaymentTranslationHelper.ToServiceFundingSource(paymentMethod) : null,
                UseWalletForPayment = paymentMethod.IsWalletItem,
                IsAddWallet = paymentMethod.SaveToWallet,
                Brand = TranslationHelper.ToPaymentProxy(session.Brand, account.AccountType),
                PaymentInformation = paymentMethod.IsWalletItem ? null : PaymentTranslationHelper.TranslateCardToService(paymentMethod),
                CheckInformation = paymentMethod.IsWalletItem ? null : PaymentTranslationHelper.TranslateCheckToService(paymentMethod),
                ServiceAddressZipCode = account.ServiceAddress.Zip,
                ServiceAddressState = account.AccountType == OAMAccountType.Gas ? string.Empty : account.ServiceAddress.State,
                RequestedAction = RequestedAction.Authorize,
                ValidationToken = validationToken,
                Platform = account.AccountType == OAMAccountType.Gas ? null : account.ServiceAddress.State.ToUpper() == "TX" ? "P" : "D",
                ScheduleDate = ScheduledDate
            };

            // Same completion handling as ValidatePayment; null reaches the caller only if the
            // client cannot be obtained.
            HandlePayment<PPCPaymentResponse>(resultingAction, (c) => c.BeginAuthorizeCardPayment(request, (r) => { try { resultingAction(PaymentTranslationHelper.ToClient(c.EndAuthorizeCardPayment(r))); } catch (Exception e) { resultingAction(new PPCPaymentResponse() { DidSucceed = false, Message = e.Message }); } }, false), null);
        }

        public void GetPaymentMethods(PPCSession session, OAMAccount account, CancelableAction<PPCPaymentResponse> resultingAction, bool refreshFromServer = false)
        {
            // The cache is served only when no refresh is asked for and an earlier fetch
            // succeeded. It is returned whatever session and account are passed, so callers
            // switching accounts pass refreshFromServer true.
            if (!refreshFromServer && _paymentMethods != null)
            {
                resultingAction.RunResultingAction(new PPCPaymentResponse() { DidSucceed = true, ReturnedObject = _paymentMethods });
            }
            else
            {
                // This header is built inline, with a fresh GUID as RequestID and local
                // DateTime.Now as the timestamp. The other requests get their header from
                // PaymentTranslationHelper.ToService(session).
                ProxyGetWalletInformationRequest request = new ProxyGetWalletInformationRequest()
                {
                    Header = new ProxyRequestHeader
                    {
                        ApplicationVersion = session.ApplicationVersion,
                        ClientApplicationName = session.ApplicationName,
                        ClientMachine = session.ClientMachine,
                        RequestID = Guid.NewGuid().ToString(),
                        SessionID = session.SessionID,
                        TimeStamp = DateTime.Now
                    },
                    AuthToken = account.AuthToken,
                    PaymentNumber = account.AccountType == OAMAccountType.PrePaid ? account.DEAccountNumber : account.AccountNumber,
                    Brand = TranslationHelper.ToPaymentProxy(session.Brand, account.AccountType)
                };

                // The cache is replaced only when the call succeeds and ReturnedObject is exactly
                // PPCPaymentMethod[]. The response reaches the caller either way. A successful
                // response with a null ReturnedObject throws in GetType and arrives as a failed
                // response carrying the exception message.
                HandlePayment<PPCPaymentResponse>(resultingAction.RunResultingAction, (c) => c.BeginGetWalletInformation(request, (r) => { try { PPCPaymentResponse response = PaymentTranslationHelper.ToClient(c.EndGetWalletInformation(r)); if (response.DidSucceed && response.ReturnedObject.GetType() == typeof(PPCPaymentMethod[])) { _paymentMethods = response.ReturnedObject as PPCPaymentMethod[]; } resultingAction.RunResultingAction(response); } catch (Exception e) { resultingAction.RunResultingAction(new PPCPaymentResponse() { DidSucceed = false, Message = e.Message }); } }, false), null);
            }
        }

        public void DeletePaymentMethod(PPCPaymentMethod method, PPCSession session, OAMAccount account, Action<PPCPaymentResponse> resultingAction)
        {
            // The wallet entry to remove is identified by the string form of WalletIdentifier.
            ProxyRemoveWalletInformationRequest request = new ProxyRemoveWalletInformationRequest()
            {
                Header = PaymentTranslationHelper.ToService(session),
                FundingSourceId = method.WalletIdentifier.ToString(),
                AuthToken = account.AuthToken,
                PaymentNumber = account.AccountType == OAMAccountType.PrePaid ? account.DEAccountNumber : account.AccountNumber,
                Brand = TranslationHelper.ToPaymentProxy(session.Brand, account.AccountType)
            };

            // The caller gets the removal response first. Only after a success does a refresh of
            // the wallet cache start, with a no-op callback. Until that refresh succeeds,
            // GetPaymentMethods without refresh still returns the list containing the removed
            // method.
            HandlePayment<PPCPaymentResponse>(resultingAction, (c) => c.BeginRemoveWalletInformation(request, (r) => { try { PPCPaymentResponse response = PaymentTranslationHelper.ToClient(c.EndRemoveWalletInformation(r)); resultingAction(response); if (response.DidSucceed) { GetPaymentMethods(session, account, new CancelableAction<PPCPaymentResponse>((v) => { }), true); } } catch (Exception e) { resultingAction(new PPCPaymentResponse() { DidSucceed = false, Message = e.Message }); } }, false), null);
        }

        public void AddPaymentMethod(PPCPaymentMethod method, PPCSession session, OAMAccount account, Action<PPCPaymentResponse> resultingAction)
        {
            // IsDefaultFundingSource is set to true for every added method, and DisplayName
            // becomes the nickname.
            ProxyInsertWalletInformationRequest request = new ProxyInsertWalletInformationRequest()
            {
                Header = PaymentTranslationHelper.ToService(session),
                PaymentNumber = account.AccountType == OAMAccountType.PrePaid ? account.DEAccountNumber : account.AccountNumber,
                PaymentInformation = PaymentTranslationHelper.TranslateCardToService(method),
                CheckInformation = PaymentTranslationHelper.TranslateCheckToService(method),
                AuthToken = account.AuthToken,
                NickName = method.DisplayName,
                Brand = PaymentTranslationHelper.ToService(session.Brand, account.AccountType),
                IsDefaultFundingSource = true
            };

            // This does not touch _paymentMethods. Callers who want the new entry call
            // GetPaymentMethods with refreshFromServer true.
            HandlePayment<PPCPaymentResponse>(resultingAction, (c) => c.BeginInsertWalletInformation(request, (r) => { try { resultingAction(PaymentTranslationHelper.ToClient(c.EndInsertWalletInformation(r))); } catch (Exception e) { resultingAction(new PPCPaymentResponse() { DidSucceed = false, Message = e.Message }); } }, false), null);
        }

        public void UpdatePaymentMethod(PPCPaymentMethod method, PPCSession session, OAMAccount account, Action<PPCPaymentResponse> resultingAction)
        {
            // Sends only CVV, expiration date, zip code and nickname, with the wallet entry
            // identified by WalletIdentifier. Card or check numbers are not part of this request.
            ProxyUpdateWalletInformationRequest request = new ProxyUpdateWalletInformationRequest()
            {
                Header = PaymentTranslationHelper.ToService(session),
                AuthToken = account.AuthToken,
                CVV = method.CVV,
                ExpirationDate = method.ExpirationDate,
                FundingSourceID = method.WalletIdentifier.ToString(),
                PaymentNumber = account.AccountType == OAMAccountType.PrePaid ? account.DEAccountNumber : account.AccountNumber,
                ZipCode = method.ZipCode,
                Nickname = method.DisplayName,
                Brand = TranslationHelper.ToPaymentProxy(session.Brand, account.AccountType)
            };

            // The wallet cache is not refreshed here either, so a cached list keeps the old values
            // until a forced refresh.
            HandlePayment<PPCPaymentResponse>(resultingAction, (c) => c.BeginUpdateWalletInformation(request, (r) => { try { resultingAction(PaymentTranslationHelper.ToClient(c.EndUpdateWalletInformation(r))); } catch (Exception e) { resultingAction(new PPCPaymentResponse() { DidSucceed = false, Message = e.Message }); } }, false), null);
        }

        public void GetPaymentUrl(string utilityAccountNumber, OAMBrandType brand, CancelableAction<string> resultingAction)
        {
            // The brand argument is mapped, not the branding service's current brand. Values
            // without a case become Unknown and are still sent to both steps.
            SecureBrand serviceBrand = SecureBrandFromMobileBrand(brand);

            // Continuation to use after connecting to see the results
            CancelableAction<string> continueCancelable = new CancelableAction<string>((t) =>
            {
                // A null or empty token ends the chain with null, and the second service call is
                // never made.
                if (string.IsNullOrEmpty(t))
                {
                    resultingAction.RunResultingAction(null);
                }
                else
                {
                    // Second step: the token is exchanged, with the same credentials and brand,
                    // for the URL string that reaches the caller. Null is delivered on any
                    // failure.
                    HandleSecure<string>(resultingAction.RunResultingAction,
                        (c) => c.BeginGenerateSSOTokenUrl(_username, _password, serviceBrand, t, (r) => { try { resultingAction.RunResultingAction(c.EndGenerateSSOTokenUrl(r)); } catch { resultingAction.RunResultingAction(null); } }, null), null);
                }
            });

            // The first step starts now. Its token, or null on failure, is fed into
            // continueCancelable, which decides whether the second step runs, so the caller hears
            // from whichever step ends the chain.
            HandleSecure<string>(continueCancelable.RunResultingAction,
                (c) => c.BeginGenerateFISToken(_username, _password, serviceBrand, utilityAccountNumber, (r) => { try { continueCancelable.RunResultingAction(c.EndGenerateFISToken(r)); } catch { continueCancelable.RunResultingAction(null); } }, null), null);
        }

        public void GetScheduledPayments(PPCSession session, OAMAccount account, CancelableAction<PPCPaymentResponse> resultingAction, bool refreshFromServer = false)
        {
            // Same cache rules as GetPaymentMethods: the cached array is returned for any session
            // and account unless refreshFromServer is true.
            if (!refreshFromServer && _schedulePayments != null)
            {
                resultingAction.RunResultingAction(new PPCPaymentResponse() { DidSucceed = true, ReturnedObject = _schedulePayments });
            }
            else
            {
                // Unlike the wallet request, this header comes from
                // PaymentTranslationHelper.ToService(session), and the brand uses the same helper.
                ProxyGetSchedulePaymentRequest request = new ProxyGetSchedulePaymentRequest
                {
                    Header = PaymentTranslationHelper.ToService(session),
                    AuthToken = account.AuthToken,
                    PaymentNumber = account.AccountType == OAMAccountType.PrePaid ? account.DEAccountNumber : account.AccountNumber,
                    Brand = PaymentTranslationHelper.ToService(session.Brand, account.AccountType)
                };

                // The cache is replaced only on success with an exact ProxySchedulePaymentModel[].
                // On an End failure this path, unlike the others, puts an empty
                // ProxySchedulePaymentModel array in ReturnedObject. A failure while getting the
                // client still delivers null.
                HandlePayment<PPCPaymentResponse>(resultingAction.RunResultingAction, (c) => c.BeginGetSchedulePayment(request, (r) => { try { PPCPaymentResponse response = PaymentTranslationHelper.ToClient(c.EndGetSchedulePayment(r)); if (response.DidSucceed && response.ReturnedObject.GetType() == typeof(ProxySchedulePaymentModel[])) { _schedulePayments = response.ReturnedObject as ProxySchedulePaymentModel[]; } resultingAction.RunResultingAction(response); } catch (Exception e) { resultingAction.RunResultingAction(new PPCPaymentResponse() { DidSucceed = false, Message = e.Message, ReturnedObject = new ProxySchedulePaymentModel[0] }); } }, false), null);
            }
        }

        public void DeleteScheduledPayment(PPCScheduledPayment schedulePayment, PPCSession session, OAMAccount account, Action<PPCPaymentResponse> resultingAction)
        {
            // The schedule is identified by ScheduleReferenceId. _schedulePayments is not updated,
            // so a forced refresh is needed to see the removal.
            ProxyCancelSchedulePaymentRequest request = new ProxyCancelSchedulePaymentRequest()
            {
                Header = PaymentTranslationHelper.ToService(session),
                AuthToken = account.AuthToken,
                PaymentNumber = account.AccountType == OAMAccountType.PrePaid ? account.DEAccountNumber : account.AccountNumber,
                ScheduleReferenceId = schedulePayment.ScheduleReferenceId,
                Brand = TranslationHelper.ToPaymentProxy(session.Brand, account.AccountType)
            };

            HandlePayment<PPCPaymentResponse>(resultingAction, (c) => c.BeginCancelSchedulePayment(request, (r) => { try { resultingAction(PaymentTranslationHelper.ToClient(c.EndCancelSchedulePayment(r))); } catch (Exception e) { resultingAction(new PPCPaymentResponse() { DidSucceed = false, Message = e.Message }); } }, false), null);
        }

        public void UpdateScheduledPayment(PPCScheduledPayment schedulePayment, PPCSession session, OAMAccount account, Action<PPCPaymentResponse> resultingAction)
        {
            // PaymentNumber comes from the scheduled payment's own AccountNumber, not from the
            // prepaid rule used elsewhere. With a null PaymentMethod, AddToWallet is false and the
            // card, check and funding source fields are all null. Otherwise all three are
            // translated from the method.
            ProxyUpdateSchedulePaymentRequest request = new ProxyUpdateSchedulePaymentRequest()
            {
                Header = PaymentTranslationHelper.ToService(session),
                AuthToken = account.AuthToken,
                PaymentNumber = schedulePayment.AccountNumber,
                PaymentAmount = schedulePayment.PaymentAmount,
                ScheduleDate = schedulePayment.ScheduleDate,
                ScheduleReferenceId = schedulePayment.ScheduleReferenceId,
                Source = ProxyRequestor.MobileOAM,
                Brand = PaymentTranslationHelper.ToService(session.Brand, account.AccountType),
                AddToWallet = schedulePayment.PaymentMethod?.SaveToWallet ?? false,
                CardInformation = schedulePayment.PaymentMethod == null ? null : PaymentTranslationHelper.TranslateCardToService(schedulePayment.PaymentMethod),
                CheckInformation = schedulePayment.PaymentMethod == null ? null : PaymentTranslationHelper.TranslateCheckToService(schedulePayment.PaymentMethod),
                FundingSourceInformation = schedulePayment.PaymentMethod == null ? null : PaymentTranslationHelper.ToServiceFundingSource(schedulePayment.PaymentMethod),
            };

            // Completion handling matches the other payment calls; null is delivered only if the
            // client cannot be obtained.
            HandlePayment<PPCPaymentResponse>(resultingAction, (c) => c.BeginUpdateSchedulePayment(request, (r) => { try { resultingAction(PaymentTranslationHelper.ToClient(c.EndUpdateSchedulePayment(r))); } catch (Exception e) { resultingAction(new PPCPaymentResponse() { DidSucceed = false, Message = e.Message }); } }, false), null);
        }

        public void isPaymentProcessorAvailable(Action<bool> resultingAction)
        {
            // HandleUtility already turns client and start-up errors into false. Only an exception
            // thrown by resultingAction inside HandleUtility's catch can reach this outer catch,
            // which discards it without calling back.
            try
            {
                HandleUtility(resultingAction,
                    (c) => c.BeginisPaymentProcessorAvailable((r) => { try { resultingAction(c.EndisPaymentProcessorAvailable(r)); } catch { resultingAction(false); } }, null), false);
            }
            catch
            {

            }
        }

        public void GetNotifications(CancelableAction<OAMNotification[]> resultingAction)
        {
            // DER is passed as the brand whatever the branding service's current brand is.
            // Translated notifications are delivered, or null on failure.
            HandleUtility<OAMNotification[]>(resultingAction.RunResultingAction,
                (c) => c.BeginGetNotifications(UtilityServiceReference.OAMBrand.DER, (r) => { try { resultingAction.RunResultingAction(TranslationHelper.FromService(c.EndGetNotifications(r))); } catch { resultingAction.RunResultingAction(null); } }, null), null);
        }

        public void GetSocialFeed(OAMSocialFeedType type, int maxItem, OAMBrandType brand, CancelableAction<OAMSocialFeed[]> resultingAction)
        {
            // DER uses the social feed call that takes no brand. Any other brand uses the by-brand
            // call with the brand translated. Both deliver null on failure.
            if (brand == OAMBrandType.DER)  // Default
            {
                HandleUtility<OAMSocialFeed[]>(resultingAction.RunResultingAction,
                (c) => c.BeginGetSocialFeed(TranslationHelper.ToService(type), maxItem, (r) => { try { resultingAction.RunResultingAction(TranslationHelper.FromService(c.EndGetSocialFeed(r))); } catch { resultingAction.RunResultingAction(null); } }, null), null);
            }
            else
            {
                HandleUtility<OAMSocialFeed[]>(resultingAction.RunResultingAction,
                (c) => c.BeginGetSocialFeedByBrand(TranslationHelper.ToService(type), maxItem,TranslationHelper.ToService(brand), (r) => { try { resultingAction.RunResultingAction(TranslationHelper.FromService(c.EndGetSocialFeedByBrand(r))); } catch { resultingAction.RunResultingAction(null); } }, null), null);
            }
        }

        public void GetRAFAccumulators(string referralId, CancelableAction<RAFAccumulators> resultingAction)
        {
            // The referral id is sent with the stored credentials, and the translated accumulators
            // are delivered, or null on failure.
            HandleSecure<RAFAccumulators>(resultingAction.RunResultingAction,
                (c) => c.BeginAffiliateAccumulators(_username, _password, referralId, (r) => { try { resultingAction.RunResultingAction(TranslationHelper.FromService(c.EndAffiliateAccumulators(r))); } catch { resultingAction.RunResultingAction(null); } }, null), null);
        }

        public void SendEmails(string[] to, string toafNumber, Action<bool> resultingAction)
        {
            // The recipient array and toafNumber are sent as given with the stored credentials.
            // The boolean result is delivered, false on failure.
            HandleSecure(resultingAction,
                (c) => c.BeginSendReferrals(_username, _password, toafNumber, to, (r) => { try { resultingAction(c.EndSendReferrals(r)); } catch { resultingAction(false); } }, null), false);
        }

        public void GetRenewalPlan(string planCode, CancelableAction<OAMPlan> resultingAction)
        {
            // Looks up one plan by code with the stored credentials, delivering null on failure.
            HandleSecure<OAMPlan>(resultingAction.RunResultingAction,
                (c) => c.BeginGetRenewalPlan(_username, _password, planCode, (r) => { try { resultingAction.RunResultingAction(TranslationHelper.FromService(c.EndGetRenewalPlan(r))); } catch { resultingAction.RunResultingAction(null); } }, null), null);
        }

        public void GetRenewalPlans(CancelableAction<OAMPlan[]> resultingAction)
        {
            // Lists the plans available to the stored user, delivering null on failure.
            HandleSecure<OAMPlan[]>(resultingAction.RunResultingAction,
                (c) => c.BeginGetRenewalPlans(_username, _password, (r) => { try { resultingAction.RunResultingAction(TranslationHelper.FromService(c.EndGetRenewalPlans(r))); } catch { resultingAction.RunResultingAction(null); } }, null), null);
        }

        public void RenewAccount(string commodityCode, string planCode, string marketCode, Action<bool> resultingAction)
        {
            // The three codes pass through unchanged. The boolean result is delivered, false on
            // failure.
            HandleSecure(resultingAction,
                (c) => c.BeginRenewAccount(_username, _password, commodityCode, planCode, marketCode, (r) => { try { resultingAction(c.EndRenewAccount(r)); } catch { resultingAction(false); } }, null), false);
        }

        public void GetStateOptions(CancelableAction<OAMStateOption[]> resultingAction)
        {
            // The brand is read from the branding service when the call starts, and the translated
            // options are delivered, or null on failure.
            HandleUtility<OAMStateOption[]>(resultingAction.RunResultingAction,
                (c) => c.BeginGetStateOptions(TranslationHelper.ToService(_brandingService.CurrentBrand), (r) => { try { resultingAction.RunResultingAction(TranslationHelper.FromService(c.EndGetStateOptions(r))); } catch { resultingAction.RunResultingAction(null); } }, null), null);
        }

        public void Register(OAMRegistration registration, Action<string> resultingAction)
        {
            // The registration is changed in place before sending. Brand becomes the enum's name,
            // so DER gives "DER", and BaseUrl is read from the branded verbiage key.
            registration.Brand = Enum.GetName(typeof(OAMBrandType), _brandingService.CurrentBrand);
            registration.BaseUrl = _brandingService.GetBrandedVerbiage("VERBIAGE_REGISTRATION_BASEURL");
            // The result is always a string. It is the End result on success, the exception
            // message if EndRegisterProfileV2 throws, or "Registration Failed" if the client
            // cannot be obtained. Callers cannot tell these cases apart by type.
            HandleUtility(resultingAction,
                (c) =>
                    c.BeginRegisterProfileV2(TranslationHelper.ToService(registration),
                    (r) => {
                                try
                                {
                                    resultingAction(c.EndRegisterProfileV2(r));
                                }
                                catch (Exception e)
                                {
                                    resultingAction(e.Message);
                                } }, null), "Registration Failed");
        }

        #endregion


        #region Helper methods

        /// <summary>
        /// The try covers only getting the client and the synchronous part of action: starting the
        /// Begin call and any arguments evaluated for it, such as translations. Errors there
        /// deliver errorValue. Failures that arrive later are handled by each caller's completion
        /// lambda.
        /// </summary>
        void HandleSecure<T>(Action<T> resultingAction, Action<ISecureService> action, T errorValue)
        {
            try
            {
                action(_serviceFactory.GetSecureServiceClient());
            }
            catch
            {
                resultingAction(errorValue);
            }
        }

        /// <summary>
        /// Same contract as HandleSecure, but for the utility service client. Callers pass false or
        /// null as errorValue, except Register, which passes a message string.
        /// </summary>
        void HandleUtility<T>(Action<T> resultingAction, Action<IUtilityService> action, T errorValue)
        {
            try
            {
                action(_serviceFactory.GetUtilityServiceClient());
            }
            catch
            {
                resultingAction(errorValue);
            }
        }

        /// <summary>
        /// Same contract for the payment proxy. Every caller passes null as errorValue, so a
        /// failure to get the client reaches payment callbacks as a null response.
        /// </summary>
        void HandlePayment<T>(Action<T> resultingAction, Action<IPaymentProxy> action, T errorValue)
        {
            try
            {
                action(_serviceFactory.GetPaymentServiceClient());
            }
            catch
            {
                resultingAction(errorValue);
            }
        }

        SecureBrand SecureBrandFromMobileBrand(OAMBrandType brand)
        {
            // Maps four brands by name, case for case. Any other OAMBrandType value, including one
            // added later without a case here, becomes Unknown.
            switch (brand)
            {
                case OAMBrandType.CPL:
                    return SecureBrand.CPL;
                case OAMBrandType.DER:
                    return SecureBrand.DER;
                case OAMBrandType.FCP:
                    return SecureBrand.FCP;
                case OAMBrandType.OBTEZO:
                    return SecureBrand.OBTEZO;
                default:
                    return SecureBrand.Unknown;
            }
        }

        #endregion
    }
}
