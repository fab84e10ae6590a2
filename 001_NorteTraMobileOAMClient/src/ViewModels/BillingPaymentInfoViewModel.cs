/*
 * Builds the billing and payment menu for the current account: links to e-bill, AutoPay, payment
 * methods and history, plus a notice shown when the payment service is down. Each link's condition
 * and callback lambdas read the context service's CurrentAccount when invoked, so they use the
 * account of that moment. For prepaid accounts, the payment-methods callback asks IDataAccess for
 * the methods, with PaymentMethodsLoaded as the reply. PaymentMethodsLoaded caches the count in
 * _numberOfPaymentMethods, updates the link and raises PaymentMethodsLoaded_Finished.
 */
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;
using System;
using System.Linq;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    /// <summary>
    /// ViewModel for BillingPaymentInfo Page
    /// </summary>
    public class BillingPaymentInfoViewModel : BaseViewModel
    {
        private IDataAccess _dataAccess;
        /// <summary>
        /// Cached count: null means the count is to be requested, PAYMENT_LOAD_ERROR is never
        /// displayed and is reset to null, and any other value is the count shown.
        /// </summary>
        private int? _numberOfPaymentMethods;
        const int PAYMENT_LOAD_ERROR = -1;

        internal const string POST_PAID_TITLE = "Billing";
        internal const string PRE_PAID_TITLE = "Payment";

        internal const string BADLINK_INFO = "Our payment processor is currently unavailable. Please try again later.";

        internal const string EBILL_LABEL = "E-Bill Preferences";
        /// <summary>
        /// Filled with an empty string or "Not ", giving "Enrolled in E-Bill" or "Not Enrolled in
        /// E-Bill"; AUTOPAY_STATUS works the same way.
        /// </summary>
        internal const string EBILL_STATUS = "{0}Enrolled in E-Bill";

        internal const string AUTOPAY_LABEL = "AutoPay Preferences";
        internal const string AUTOPAY_STATUS = "{0}Enrolled in AutoPay";
        internal const string AUTOPAY_BLOCK_STATUS = "Not Eligible For Autopay";

        internal const string PAYMETHODS_LABEL = "Payment Methods";
        internal const string PAYMETHODS_INFO_LABEL = "{0} payment methods on file";
        internal const string PAYMETHODS_LOADING_LABEL = "Loading your payment methods";

        internal const string POSTPAID_HISTORY_LABEL = "Billing & Payment History";
        internal const string PREPAID_HISTORY_LABEL = "Payment History";

        public readonly FormFieldLink EBillLink;
        public readonly FormFieldInformation PaymentProcessorErrorInfoField;
        public readonly FormFieldLink AutoPayLink;
        public readonly FormFieldLink PaymentMethodsLink;
        public readonly FormFieldLink HistoryLink;

        public event EventHandler PaymentMethodsLoaded_Finished;

        public BillingPaymentInfoViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            _dataAccess = dataAccess;

            // The condition is the negation of isPaymentServiceAvailable, the same flag that gates
            // the AutoPay and payment-methods links.
            PaymentProcessorErrorInfoField = new FormFieldInformation(() => { return !contextService.isPaymentServiceAvailable; })
            {
                Label = BADLINK_INFO
            };

            EBillLink = new FormFieldLink(
                    Link.EBill,
                    IsPostPaidAccount, //eBill is a PostPaid billing page (only enrolled for some accounts)
                    () => //eBill settings, just need to show Yes/No for if user is enrolled in ebill
                    {
                        // The subtext is written only when the trimmed blocking code starts with
                        // "34"; otherwise it keeps its previous value. The callback reads
                        // this.EBillLink, which is assigned only once this initializer completes,
                        // so the callback must run after construction.
                        if (_contextService.CurrentAccount != null && _contextService.CurrentAccount.BlockingCode.Trim().StartsWith("34"))
                        {
                            this.EBillLink.SubText = string.Format(EBILL_STATUS, _contextService.CurrentAccount.EnrolledInEBill ? string.Empty : "Not ");
                        }
                    }
                )
            {
                Label = EBILL_LABEL
            };

            AutoPayLink = new FormFieldLink(
                    Link.AutoPay,
                    ShowAutopayLink, //autopay is a Prepaid, Postpaid and Wholesale link
                    () =>
                    {
                        if (_contextService.CurrentAccount != null)
                        {
                            // A blocking code starting with "34" replaces the enrollment status
                            // with AUTOPAY_BLOCK_STATUS.
                            if (_contextService.CurrentAccount.BlockingCode.Trim().StartsWith("34"))
                            {
                                this.AutoPayLink.SubText = AUTOPAY_BLOCK_STATUS;
                            }
                            else
                            {
                                this.AutoPayLink.SubText = string.Format(AUTOPAY_STATUS, _contextService.CurrentAccount.EnrolledInAutoPay ? string.Empty : "Not ");
                            }
                        }
                    }
                )
            {
                Label = AUTOPAY_LABEL
            };

            PaymentMethodsLink = new FormFieldLink(
                    Link.PaymentMethodManagement,
                    ShowWalletLink,
                    UpdatePaymentMethodsLink
                )
            {
                Label = PAYMETHODS_LABEL
            };

            // No condition or callback is passed, and the label is fixed from the account type
            // seen at construction.
            HistoryLink = new FormFieldLink(
                    Link.BillingPaymentHistory
                )
            {
                Label = IsPrePaidAccount() ? PREPAID_HISTORY_LABEL : POSTPAID_HISTORY_LABEL
            };
        }

        /// <summary>
        /// With no cached count, a request is sent and the subtext stays unchanged until a later
        /// call. A cached PAYMENT_LOAD_ERROR is cleared, so the next call requests again. Any other
        /// count is shown, for example 3 gives "3 payment methods on file". Accounts that are not
        /// prepaid skip all of this.
        /// </summary>
        private void UpdatePaymentMethodsLink()
        {
            //Only query the payment methods for Prepaid customers
            if (_contextService.CurrentAccount.AccountType == OAMAccountType.PrePaid)
            {
                //Load the payment methods object in the background (or use cached if already loaded)
                if (!_numberOfPaymentMethods.HasValue)
                {
                    // PaymentMethodsLoaded is wrapped in a CancelableAction and receives the
                    // response.
                    _dataAccess.GetPaymentMethods(_contextService.CurrentPaymentSession, _contextService.CurrentAccount, new CancelableAction<PPCPaymentResponse>(PaymentMethodsLoaded), false);
                }
                else
                {
                    //This is likely a user hiting back from the page -- we don't want to try and load the payments when we already have
                    if (_numberOfPaymentMethods == PAYMENT_LOAD_ERROR)
                    {
                        _numberOfPaymentMethods = null;
                    }
                    else
                    {
                        PaymentMethodsLink.SubText = string.Format(PAYMETHODS_INFO_LABEL, _numberOfPaymentMethods);
                    }
                }
            }
        }


        /// <summary>
        /// This function is called when the PPCPayment methods have been succesfully downloaded (or not!)
        /// </summary>
        /// <param name="response"></param>
        private void PaymentMethodsLoaded(PPCPaymentResponse response)
        {
            // Determine our success and we know which collection to use.
            if (response.DidSucceed)
            {
                // On success ReturnedObject is cast to a PPCPaymentMethod array and only its
                // length is kept; a later UpdatePaymentMethodsLink call writes the subtext from
                // this count.
                _numberOfPaymentMethods = ((PPCPaymentMethod[])response.ReturnedObject).Length;
                PaymentMethodsLink.Link = Link.PaymentMethodManagement;
            }
            else
            {
                PaymentMethodsLink.SubText = response.Message;
                // On failure the response message becomes the subtext and Link is cleared; a later
                // success sets Link back.
                PaymentMethodsLink.Link = null;// we don't want to full load this page, because we don't have payment methods
            }

            // Raised after either outcome, with empty EventArgs.
            PaymentMethodsLoaded_Finished(this, new EventArgs());
        }

        public override string Title
        {
            get
            {
                // Without an account the switch uses PostPaid, so the title is "Billing"; USN and
                // any other type also reach the default.
                switch (_contextService.CurrentAccount != null ? _contextService.CurrentAccount.AccountType : OAMAccountType.PostPaid)
                {
                    case OAMAccountType.PrePaid:
                        return PRE_PAID_TITLE;
                    case OAMAccountType.PostPaid:
                    default:
                        return POST_PAID_TITLE;
                }
            }
        }

        /// <summary>
        /// False when there is no account, which makes the e-bill link's condition false;
        /// IsPrePaidAccount follows the same pattern.
        /// </summary>
        private bool IsPostPaidAccount()
        {
            var account = _contextService.CurrentAccount;
            return account != null && account.AccountType == OAMAccountType.PostPaid;
        }

        private bool IsPrePaidAccount()
        {
            var account = _contextService.CurrentAccount;
            return account != null && account.AccountType == OAMAccountType.PrePaid;
        }

        /// <summary>
        /// True only with an account present, a type of PrePaid, PostPaid or USN, and the payment
        /// service available; ShowWalletLink applies the identical test.
        /// </summary>
        private bool ShowAutopayLink()
        {
            return this._contextService.CurrentAccount != null &&
                (this._contextService.CurrentAccount.AccountType == OAMAccountType.PrePaid ||
                this._contextService.CurrentAccount.AccountType == OAMAccountType.PostPaid ||
                this._contextService.CurrentAccount.AccountType == OAMAccountType.USN)
                && _contextService.isPaymentServiceAvailable;
        }

        private bool ShowWalletLink()
        {
            return this._contextService.CurrentAccount != null &&
                (this._contextService.CurrentAccount.AccountType == OAMAccountType.PrePaid ||
                this._contextService.CurrentAccount.AccountType == OAMAccountType.PostPaid ||
                this._contextService.CurrentAccount.AccountType == OAMAccountType.USN)
                && _contextService.isPaymentServiceAvailable;
        }
    }
}
