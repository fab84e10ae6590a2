/*
 * Base for view models that reload the account or profile and store the result back in the context
 * service, and that make an account current along with its payment data. The refresh methods check
 * the context first and throw when what they need is missing. They then store the fetched object
 * in the context before invoking the caller's callback. ContextSaveAccount stores the account and,
 * for non-renewal accounts with a payment session, starts independent loads whose callbacks write
 * payment methods, scheduled payments and AutoPay state into the context as each returns.
 */
using System;

using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity.Utility;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class BaseSharedUpdateViewModel : BaseViewModel
    {
        protected IDataAccess _dataAccess;

        public BaseSharedUpdateViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IAnalyticService analyticService)
            : this(contextService, networkService, dataAccess, analyticService, null) { }

        public BaseSharedUpdateViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            _dataAccess = dataAccess;
        }

        #region DAL

        /// <summary>
        /// Refreshes the current account and saves it as the current account.
        /// </summary>
        public void RefreshAccount(Action<OAMAccount> resultingAction)
        {
            // Both checks run before any call, so a missing profile or account surfaces as an
            // exception from this method itself, not through the callback.
            if (_contextService.CurrentProfile == null || _contextService.CurrentAccount == null)
            {
                //We have no profile or account to refresh!
                throw new Exception("Cannot refresh account without a current profile and account.");
            }

            // The context is updated before the caller's action runs, so that action already sees
            // the refreshed account as current.
            CancelableAction<OAMAccount> response = new CancelableAction<OAMAccount>((a) =>
                {
                    _contextService.SaveAsCurrentAccount(a);
                    resultingAction(a);
                });
            _dataAccess.GetAccount(_contextService.CurrentAccount.UtilityAccountNumber, response);
        }

        /// <summary>
        /// Refreshes the current profile and saves it as the current profile.
        /// </summary>
        public void RefreshProfile(Action<OAMProfile> resultingAction)
        {
            if (_contextService.CurrentProfile == null)
            {
                //We have no profile to refresh!
                throw new Exception("Cannot refresh profile without a current profile.");
            }

            CancelableAction<OAMProfile> response = new CancelableAction<OAMProfile>((p) =>
                {
                    _contextService.SaveAsCurrentProfile(p);
                    resultingAction(p);
                });

            _dataAccess.GetProfile(response);
        }

        /// <summary>
        /// Saves the account as the current one, then its renewal eligibility and payment data;
        /// sign-in and the account switches all set an account up through here.
        /// </summary>
        internal void ContextSaveAccount(OAMAccount account)
        {
            _contextService.SaveAsCurrentAccount(account);
			_contextService.SaveAsEligibilityForRenewal(account);
			
			//load payment stuff
			if (account.AccountType != OAMAccountType.Renewals)
			{
				//Check payment service availability first
				_dataAccess.isPaymentProcessorAvailable(isAvailable =>
				                                        {
					                                        _contextService.isPaymentServiceAvailable = isAvailable;
				                                        });
				// Without a payment session no payment data is requested, and the context keeps
				// whatever payment values it already held.
				if (_contextService.CurrentPaymentSession != null)
				{
					_dataAccess.GetPaymentMethods(_contextService.CurrentPaymentSession, _contextService.CurrentAccount, new CancelableAction<PPCPaymentResponse>(LoadPaymentMethodsFinished), true);
					_dataAccess.GetScheduledPayments(_contextService.CurrentPaymentSession, _contextService.CurrentAccount, new CancelableAction<PPCPaymentResponse>(LoadScheduledPaymentsFinished), true);
					// These requests are issued back to back, and nothing here orders their
					// callbacks.
					_dataAccess.GetAutoPaySetting(_contextService.CurrentPaymentSession, _contextService.CurrentAccount, LoadAutopaySettingFinished);

					// For enrolled accounts the setting is read a second time through
					// ContextSaveAutoPayMethod, which writes only on a successful PPCAutoPay
					// result.
					if(account.EnrolledInAutoPay)
						_dataAccess.GetAutoPaySetting(_contextService.CurrentPaymentSession, _contextService.CurrentAccount, ContextSaveAutoPayMethod);
				}
			}
        }

	    /// <summary>
	    /// A failure leaves the previous list in the context, whereas the AutoPay screen's handler
	    /// clears it.
	    /// </summary>
	    private void LoadPaymentMethodsFinished(PPCPaymentResponse response)
	    {
		    if (response.DidSucceed) _contextService.PaymentMethods = (PPCPaymentMethod[])response.ReturnedObject;
        }

	    private void LoadScheduledPaymentsFinished(PPCPaymentResponse response)
	    {
		    if (response.DidSucceed) _contextService.ScheduledPayments = (PPCScheduledPayment[])response.ReturnedObject;
        }

	    /// <summary>
	    /// Writes only when the call succeeds with a PPCAutoPay. Any other result leaves the
	    /// context untouched, unlike LoadAutopaySettingFinished, which resets it.
	    /// </summary>
	    private void ContextSaveAutoPayMethod(PPCPaymentResponse obj)
	    {
		    if (obj.DidSucceed && obj.ReturnedObject is PPCAutoPay)
		    {
			    var AutoPaySetting = obj.ReturnedObject as PPCAutoPay;
			    _contextService.AutoPaymentMethod = AutoPaySetting.PaymentMethod;
			    _contextService.CurrentPaymentSession.AutoPayID = AutoPaySetting.AutoPayID;
			    _contextService.CurrentAccount.EnrolledInAutoPay = true;
		    }
	    }

		/// <summary>
		/// Applies the same three outcomes as the AutoPay screen's handler, but raises no event,
		/// because this class has no view to notify.
		/// </summary>
		private void LoadAutopaySettingFinished(PPCPaymentResponse response)
		{
			if (response.DidSucceed)
			{
				if (response.ReturnedObject == null)
				{
					_contextService.AutoPaymentMethod = null;
					_contextService.CurrentPaymentSession.AutoPayID = 0;
					_contextService.CurrentAccount.EnrolledInAutoPay = false;
				}
				else
				{
					_contextService.AutoPaymentMethod = (response.ReturnedObject as PPCAutoPay).PaymentMethod;
					_contextService.CurrentPaymentSession.AutoPayID = (response.ReturnedObject as PPCAutoPay).AutoPayID;
					_contextService.CurrentAccount.EnrolledInAutoPay = true;
				}
			}
			else
			{
				_contextService.AutoPaymentMethod = null;
				_contextService.CurrentPaymentSession.AutoPayID = 0;
				_contextService.CurrentAccount.EnrolledInAutoPay = false;
			}
		}
        #endregion
    }
}
