/*
 * Builds the home screen's menu of links, each a FormFieldLink (or a FormFieldAppLink for
 * enrollment) created once in the constructor with a fixed label and a branded icon path. Most
 * links receive a Boolean callback over the shared context service's login state and current
 * account. Several also receive an Update method that rewrites their Label and SubText from that
 * account's data; these callbacks are handed to the link objects and are not invoked from this
 * class. Everything is read from _contextService at call time, so the text follows whichever
 * account is current when a link refreshes.
 */
using System;
using System.Linq;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity.Utility;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Entity;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class RootNavigationViewModel : BaseViewModel
    {
        internal const string RENEWAL_TITLE = "Your Plan Expires Soon!";
        internal const string RENEWAL_SUBTEXT = "Click here for renewal details";

        internal const string RENEWALINFORMATIONFIELD_LABEL = "Your plan has been renewed, please check your e-mail for confirmation";

        internal const string LOGIN_TITLE = "Manage Your Account";
        internal const string LOGIN_SUBTEXT = "Pay bills, view usage, make referrals, edit account info";

        /// <summary>
        /// Filled by UpdateEditAccountLink with the account number; EDITACCOUNT_SUBTEXT passes the
        /// service address's FullAddress through unchanged.
        /// </summary>
        internal const string EDITACCOUNT_TITLE = "Your Account: {0}";
        internal const string EDITACCOUNT_SUBTEXT = "{0}";

        internal const string BILLPAYINFO_TITLE = "Billing & Payment Info";
        internal const string BILLPAYINFO_PREPAID_TITLE = "Payment Info";
        /// <summary>
        /// Arguments arrive as amount, date, verb, but the format places the verb ({2}) before the
        /// date ({1}). The result is the amount, then "paid" or "billed", then "on" and an
        /// abbreviated-month date. {0:C} uses the current culture's currency format.
        /// </summary>
        internal const string BILLPAYINFO_SUBTEXT = "{0:C} {2} on {1:MMM d, yyyy}";
        internal const string BILLPAYINFO_NOHISTORY_SUBTEXT = "Billing & payment history not found";
        internal const string BILLPAYINFO_PREPAID_NOHISTORY_SUBTEXT = "Payment history not found";

        internal const string PAYNOW_POST_LABEL = "Pay Current Bill";
        internal const string PAYNOW_POST_SUBTEXT = "{0:C} due on {1:MMM d, yyyy}";
        internal const string PAYNOW_PRE_LABEL = "Add Credit to Account";
        internal const string PAYNOW_PRE_SUBTEXT = "Current Balance: {0:C}";

        internal const string SMARTENERGY_TITLE = "Meridian Thermostat";

        internal const string OUTAGEALERTS_TITLE = "Outages";
        /// <summary>
        /// The placeholder receives either an empty string or "not ", giving "Currently enrolled
        /// for alerts" or "Currently not enrolled for alerts".
        /// </summary>
        internal const string OUTAGEALERTS_SUBTEXT = "Currently {0}enrolled for alerts";
        internal const string OUTAGEALERTS_SUBTEXT_USN = "Report an outage to your utility";

        internal const string MANAGEALERTS_TITLE = "Manage Alerts";
        internal const string MANAGEALERTS_SUBTEXT = "Your alerts are sent via {0}";

        internal const string SOCIALFEED_TITLE = "Social Feed";

        internal const string PAYMENTLOCATIONS_TITLE = "Payment Locations";

        internal const string USAGE_TITLE = "Usage";
        internal const string USAGE_SUBTEXT_NOUSAGE = "No usage data found";
        /// <summary>
        /// N0 rounds to a whole number with group separators, so an amount of 1234.6 renders as
        /// "1,235 kWh used last month" under an English culture.
        /// </summary>
        internal const string USAGE_SUBTEXT_1USAGE = "{0:N0} kWh used last month";
        /// <summary>
        /// {0} is the percentage change and {1} is "more" or "less"; UpdateUsageLink computes the
        /// percentage.
        /// </summary>
        internal const string USAGE_SUBTEXT_MULTIPLEUSAGE = "{0:N0}% {1} than last month";

        internal const string NOTIFICATIONS_TITLE = "Notifications";

        internal const string HOMESERVICES_TITLE = "Home Services";

        internal const string CONTACTUS_TITLE = "Contact Us";

        internal const string REFERRALS_TITLE = "Referrals";
        internal const string REFERRALS_SUBTEXT = "You've earned {0:C} this month";

        internal const string MORE_TITLE = "More";
        internal const string ABOUTUS_TITLE = "About Us";
        internal const string PRIVACYPOLICY_TITLE = "Privacy Policy";

        internal const string ENROLL_TITLE = "Sign Up for Service";

        internal const string SETTINGS_TITLE = "App Settings";

        /// <summary>
        /// Used only in the constructor, to turn the branded enrollment URL into EnrollLink's link.
        /// </summary>
        INavigationService _navigationService;

        /// <summary>
        /// The link objects are created once and never replaced; the Update methods mutate their
        /// Label, SubText and Link in place.
        /// </summary>
        public readonly FormFieldInformation RenewalInformationField;
        public readonly FormFieldLink RenewalLink;
        public readonly FormFieldLink LoginLink;
        public readonly FormFieldLink MapLink;
        public readonly FormFieldLink PaymentLocationsLink;
        public readonly FormFieldLink UsageLink;
        public readonly FormFieldLink NotificationsLink;
        public readonly FormFieldLink YourAccountLink;
        public readonly FormFieldLink BillingPaymentInfoLink;
        public readonly FormFieldLink PayNowLink;
        public readonly FormFieldLink ReferralsLink;
        public readonly FormFieldLink SocialFeedLink;
        public readonly FormFieldLink HomeServicesLink;
        public readonly FormFieldLink ContactUsLink;
        public readonly FormFieldLink OutageAlertsLink;
        public readonly FormFieldLink ManageAlertsLink;
        public readonly FormFieldLink MoreLink;
        public readonly FormFieldLink AboutUsLink;
        public readonly FormFieldLink PrivacyPolicyLink;
        public readonly FormFieldAppLink EnrollLink;
        public readonly FormFieldLink SettingsLink;

        public RootNavigationViewModel(IContextService contextService,
                               INetworkService networkService,
                               INavigationService navigationService,
                               IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            _navigationService = navigationService;

            // RecentlyRenewed requires IsRenewed while RenewalAvailable requires !IsRenewed, so
            // this field's callback and RenewalLink's callback are never true together.
            RenewalInformationField = new FormFieldInformation(() => RecentlyRenewed()){
                Label = RENEWALINFORMATIONFIELD_LABEL
            };
            RenewalLink = new FormFieldLink(Link.Renewal, () => RenewalAvailable()) {
                Label = RENEWAL_TITLE,
                SubText = RENEWAL_SUBTEXT,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_RENEWAL"),
                ShouldColorImage = true
            };
            // NeedsLogin is the negation of HasCurrentLogin, so this link's callback is false
            // exactly when the login-gated links' callbacks are true.
            LoginLink = new FormFieldLink(Link.Login, () => NeedsLogin()) {
                Label = LOGIN_TITLE,
                SubText = LOGIN_SUBTEXT,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_LOGIN"),
                ShouldColorImage = true
            };
            // Unlike most links, this callback ignores login state; it is false only for a USN
            // account.
            PaymentLocationsLink = new FormFieldLink(Link.PaymentLocations, () => PaymentLocationsVisible()) {
                Label = PAYMENTLOCATIONS_TITLE,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_PAYMENTLOCATIONS"),
                ShouldColorImage = true
            };
            NotificationsLink = new FormFieldLink(Link.Notifications) {
                Label = NOTIFICATIONS_TITLE,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_NOTIFICATIONS"),
                ShouldColorImage = true
            };
            // The target is chosen once here: with no usage history at construction, the link has
            // no destination (null). UpdateUsageLink later switches it between Link.Usage and null
            // as data appears or disappears.
            UsageLink = new FormFieldLink(HasUsageData() ? Link.Usage : null, () => HasCurrentLogin(), UpdateUsageLink) {
                Label = USAGE_TITLE,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_USAGE"),
                ShouldColorImage = true
            };
            SocialFeedLink = new FormFieldLink(Link.SocialFeed) {
                Label = SOCIALFEED_TITLE,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_SOCIAL"),
                ShouldColorImage = true
            };
            HomeServicesLink = new FormFieldLink(Link.HomeServices) {
                Label = HOMESERVICES_TITLE,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_HOMESERVICES"),
                ShouldColorImage = true
            };
            // No Label is set here; UpdateEditAccountLink supplies both label and subtext from the
            // account.
            YourAccountLink = new FormFieldLink(Link.YourAccount, () => HasCurrentLogin(), UpdateEditAccountLink) {
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_EDITACCOUNT"),
                ShouldColorImage = true
            };
            BillingPaymentInfoLink = new FormFieldLink(Link.BillingPaymentInfo, () => HasCurrentLogin(), UpdateBillingPaymentInfoLink) {
                Label = BILLPAYINFO_TITLE,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_BILLPAY"),
                ShouldColorImage = true
            };
            // The Label is left unset because UpdatePayNowLink picks it per account type.
            PayNowLink = new FormFieldLink(Link.PayNow, () => ShowPayNowLink(), UpdatePayNowLink) {
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_PAYNOW"),
                ShouldColorImage = true
            };
            ReferralsLink = new FormFieldLink(Link.Referrals, () => HasReferralsLink(), UpdateReferralsLink) {
                Label = REFERRALS_TITLE,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_REFERRALS"),
                ShouldColorImage = true
            };
            ContactUsLink = new FormFieldLink(Link.ContactUs) {
                Label = CONTACTUS_TITLE,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_CONTACTUS"),
                ShouldColorImage = true
            };
            OutageAlertsLink = new FormFieldLink(Link.OutageAlerts, () => HasCurrentLogin(), UpdateOutageAlertsLink) {
                Label = OUTAGEALERTS_TITLE,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_OUTAGE"),
                ShouldColorImage = true
            };
            // Gated on a prepaid login, matching UpdateManageAlertsLink, which only builds text
            // for prepaid accounts.
            ManageAlertsLink = new FormFieldLink(Link.ManageAlerts, () => HasPrePaidLogin(), UpdateManageAlertsLink) {
                Label = MANAGEALERTS_TITLE,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_MANGEALERTS"),
                ShouldColorImage = true
            };
            MoreLink = new FormFieldLink(Link.More) {
                Label = MORE_TITLE,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_MORE"),
                ShouldColorImage = true
            };
            AboutUsLink = new FormFieldLink(Link.AboutUs) {
                Label = ABOUTUS_TITLE,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_ABOUTUS"),
                ShouldColorImage = true
            };
            PrivacyPolicyLink = new FormFieldLink(Link.PrivacyPolicy) {
                Label = PRIVACYPOLICY_TITLE,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_PRIVACYPOLICY"),
                ShouldColorImage = true
            };
            // The enrollment URL is resolved from branding and wrapped by the navigation service
            // once, at construction, rather than per refresh. The callback is true only while
            // nobody is logged in.
            EnrollLink = new FormFieldAppLink(() => !HasCurrentLogin()) {
                Label = ENROLL_TITLE,
                SubText = _brandingService.GetBrandedVerbiage("VERBIAGE_ENROLL_SUBTEXT"),
                Link = _navigationService.WebLink(_brandingService.GetBrandedVerbiage("VERBIAGE_ENROLL_URL")),
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_ENROLL"),
                ShouldColorImage = true
            };
            SettingsLink = new FormFieldLink(Link.Settings){
                Label = SETTINGS_TITLE,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_MORE"),
                ShouldColorImage = true
            };
        }

        /// <summary>
        /// The screen title is the brand name from branding verbiage, so it varies per brand.
        /// </summary>
        public override string Title { get { return _brandingService.GetBrandedVerbiage("VERBIAGE_BRAND_NAME"); } }

        internal Boolean HasCurrentLogin()
        {
            return _contextService.HasCurrentLogin;
        }
        internal Boolean HasPostPaidLogin()
        {
            // Precondition: CurrentAccount is set whenever HasCurrentLogin is true. The &&
            // short-circuit keeps it from being read when logged out.
            return _contextService.HasCurrentLogin && _contextService.CurrentAccount.AccountType == OAMAccountType.PostPaid;
        }
        private Boolean ShowPayNowLink()
        {
            // This check also tests CurrentAccount for null, and it accepts only the PrePaid,
            // PostPaid and USN account types; any other type gives false.
            return HasCurrentLogin() && _contextService.CurrentAccount != null && (_contextService.CurrentAccount.AccountType == OAMAccountType.PrePaid || _contextService.CurrentAccount.AccountType == OAMAccountType.PostPaid || _contextService.CurrentAccount.AccountType == OAMAccountType.USN);
        }
        private Boolean RecentlyRenewed()
        {
            return _contextService.HasCurrentLogin && _contextService.CurrentAccount.IsRenewed;
        }
        private Boolean RenewalAvailable()
        {
            // Requires eligibility and no renewal yet, so once IsRenewed becomes true this
            // callback turns false and RenewalInformationField's turns true.
            return _contextService.HasCurrentLogin && _contextService.CurrentAccount.IsEligibleForRenewal && !_contextService.CurrentAccount.IsRenewed;
        }
        private Boolean NeedsLogin()
        {
            return !(_contextService.HasCurrentLogin);
        }
        private Boolean HasPrePaidLogin()
        {
            return _contextService.HasCurrentLogin && _contextService.CurrentAccount.AccountType == OAMAccountType.PrePaid;
        }
        internal Boolean HasReferralsLink () {
           // Referrals are offered only to postpaid accounts with a TOAFNumber (their referral id).
           return _contextService.HasCurrentLogin && _contextService.CurrentAccount.AccountType == OAMAccountType.PostPaid && !String.IsNullOrEmpty(_contextService.CurrentAccount.TOAFNumber);
        }

        #region Link Updates

        /// <summary>
        /// Chooses one of three subtexts from UsageHistory, treating the last element as this month
        /// and the one before it as last month.
        /// </summary>
        private void UpdateUsageLink()
        {
            if (_contextService.HasCurrentLogin)
            {
                OAMUsageDataPoint[] usageHistory = _contextService.CurrentAccount.UsageHistory;
                // The comparison path needs at least two entries and a non-zero previous month,
                // because that amount is the divisor below.
                if (usageHistory != null && usageHistory.Length > 1 && usageHistory[usageHistory.Length - 2].Amount != default(decimal))
                {
                    OAMUsageDataPoint month = usageHistory[usageHistory.Length - 1];
                    OAMUsageDataPoint lastMonth = usageHistory[usageHistory.Length - 2];
                    if (month.Amount >= lastMonth.Amount)
                    {
                        // The percentage is the change relative to last month. Last month 200 and
                        // this month 250 gives (250-200)*100/200 = 25, shown as "25% more than
                        // last month". Equal months give "0% more".
                        UsageLink.SubText = String.Format(USAGE_SUBTEXT_MULTIPLEUSAGE, (month.Amount - lastMonth.Amount) * 100 / lastMonth.Amount, "more");
                    }
                    else if (lastMonth.Amount > month.Amount)
                    {
	                    // A drop uses the same base. Last month 250 and this month 200 gives
	                    // (250-200)*100/250 = 20, shown as "20% less than last month".
	                    UsageLink.SubText = String.Format(USAGE_SUBTEXT_MULTIPLEUSAGE, (lastMonth.Amount - month.Amount) * 100 / lastMonth.Amount, "less");
                    }
                }
                else if (usageHistory != null && usageHistory.Length > 0)
                {
                    UsageLink.SubText = String.Format(USAGE_SUBTEXT_1USAGE, usageHistory[0].Amount);
                }
                else
                {
                    UsageLink.SubText = USAGE_SUBTEXT_NOUSAGE;
                }
                // Re-evaluated on each update when logged in, so the link only has a destination
                // while there is history to show.
                if (!HasUsageData())
                {
                    UsageLink.Link = null;
                }
                else
                {
                    UsageLink.Link = Link.Usage;
                }
            }
            else
            {
                // When logged out, the subtext is cleared and the link target is left as it was.
                UsageLink.SubText = String.Empty;
            }

        }
        /// <summary>
        /// Both texts are empty when logged out. When logged in, ServiceAddress must be non-null
        /// for the subtext to be built.
        /// </summary>
        private void UpdateEditAccountLink()
        {
            YourAccountLink.Label = _contextService.HasCurrentLogin ? String.Format(EDITACCOUNT_TITLE, _contextService.CurrentAccount.AccountNumber) : String.Empty;
            YourAccountLink.SubText = _contextService.HasCurrentLogin ? String.Format(EDITACCOUNT_SUBTEXT, _contextService.CurrentAccount.ServiceAddress.FullAddress) : String.Empty;
        }
        private void UpdateBillingPaymentInfoLink()
        {
            if (_contextService.HasCurrentLogin)
            {
                // Prepaid accounts get the shorter "Payment Info" title; every other type gets
                // "Billing & Payment Info".
                BillingPaymentInfoLink.Label = _contextService.CurrentAccount.AccountType == OAMAccountType.PrePaid ? BILLPAYINFO_PREPAID_TITLE : BILLPAYINFO_TITLE;
                // Both arrays must be non-null for the comparison. If either is null, the
                // no-history text is shown even when the other has entries.
                if (_contextService.CurrentAccount.BillingHistory != null && _contextService.CurrentAccount.PaymentHistory != null)
                {
                    if (_contextService.CurrentAccount.BillingHistory.Length > 0 || _contextService.CurrentAccount.PaymentHistory.Length > 0)
                    {
                        //Get the latest date between billing and payment history
                        OAMFinancialEvent latestBill = _contextService.CurrentAccount.BillingHistory.Length > 0 ? _contextService.CurrentAccount.BillingHistory[0] : null;
                        // Element 0 of each array is taken as that history's most recent event.
                        OAMFinancialEvent latestPayment = _contextService.CurrentAccount.PaymentHistory.Length > 0 ? _contextService.CurrentAccount.PaymentHistory[0] : null;

                        Boolean isPayment = false;
                        if (latestPayment != null && latestBill != null)
                        {
                            // A payment wins only if it is strictly later than the bill; on equal
                            // dates the bill is shown.
                            isPayment = latestPayment.Date > latestBill.Date;
                        }
                        else if (latestPayment != null)
                        {
                            isPayment = true;
                        }

                        // latestBill is non-null whenever isPayment is false here, because at
                        // least one array has entries and a lone bill leaves isPayment false.
                        DateTime latestEventDate = isPayment ? latestPayment.Date : latestBill.Date;
                        // A default (MinValue) date counts as no usable history and gets the same
                        // text as empty arrays.
                        if (latestEventDate == DateTime.MinValue)
                        {
                            BillingPaymentInfoLink.SubText = _contextService.CurrentAccount.AccountType == OAMAccountType.PrePaid ? BILLPAYINFO_PREPAID_NOHISTORY_SUBTEXT : BILLPAYINFO_NOHISTORY_SUBTEXT;
                        }
                        else
                        {
                            BillingPaymentInfoLink.SubText = String.Format(BILLPAYINFO_SUBTEXT, isPayment ? latestPayment.Amount : latestBill.Amount, isPayment ? latestPayment.Date : latestBill.Date, isPayment ? "paid" : "billed");
                        }
                    }
                    else
                    {
                        BillingPaymentInfoLink.SubText = _contextService.CurrentAccount.AccountType == OAMAccountType.PrePaid ? BILLPAYINFO_PREPAID_NOHISTORY_SUBTEXT : BILLPAYINFO_NOHISTORY_SUBTEXT;
                    }
                }
                else
                {
                    BillingPaymentInfoLink.SubText = _contextService.CurrentAccount.AccountType == OAMAccountType.PrePaid ? BILLPAYINFO_PREPAID_NOHISTORY_SUBTEXT : BILLPAYINFO_NOHISTORY_SUBTEXT;
                }
            }
            else
            {
                BillingPaymentInfoLink.SubText = String.Empty;
            }
        }
        private void UpdatePayNowLink()
        {
            // Both start empty, so a logged-out state, or any account type other than PostPaid,
            // USN and PrePaid, ends with an empty label and subtext.
            String title = String.Empty;
            String subText = String.Empty;
            if (_contextService.HasCurrentLogin)
            {
                OAMAccount account = _contextService.CurrentAccount;
                if (account.AccountType == OAMAccountType.PostPaid || account.AccountType == OAMAccountType.USN)
                {
                    title = PAYNOW_POST_LABEL;
                    // Without a due date (MinValue), a postpaid or USN account shows the "Current
                    // Balance" text instead of a due-date line.
                    subText = account.CurrentBalanceDueDate == DateTime.MinValue
                                ? String.Format(PAYNOW_PRE_SUBTEXT, account.CurrentBalanceDue)
                                : String.Format(PAYNOW_POST_SUBTEXT, account.CurrentBalanceDue, account.CurrentBalanceDueDate);
                }
                else if (account.AccountType == OAMAccountType.PrePaid)
                {
                    title = PAYNOW_PRE_LABEL;
                    subText = String.Format(PAYNOW_PRE_SUBTEXT, account.CurrentBalanceDue);
                }
            }

            PayNowLink.Label = title;
            PayNowLink.SubText = subText;
        }
        private void UpdateReferralsLink()
        {
            // The referral amount comes from the context's RAF accumulators, not from the account.
            // If these are null, the subtext stays empty even when HasReferralsLink is true.
            if (_contextService.HasCurrentLogin && _contextService.CurrentRAFAccumulators != null)
            {
                ReferralsLink.SubText = String.Format(REFERRALS_SUBTEXT, _contextService.CurrentRAFAccumulators.MonthlyReferralAmount);
            }
            else
            {
                ReferralsLink.SubText = String.Empty;
            }
        }
        private void UpdateOutageAlertsLink()
        {
            String selectedValue = String.Empty;
            // USN accounts get a fixed prompt instead of their enrollment status.
            if (_contextService.HasCurrentLogin && _contextService.CurrentAccount.AccountType == OAMAccountType.USN)
            {
                selectedValue = OUTAGEALERTS_SUBTEXT_USN;
            }
            else if (_contextService.HasCurrentLogin)
            {
                // UtilityContactAuthorized drives the wording: true inserts nothing, false inserts
                // "not ".
                selectedValue = String.Format(OUTAGEALERTS_SUBTEXT, _contextService.CurrentAccount.UtilityContactAuthorized ? String.Empty : "not ");
            }

            OutageAlertsLink.SubText = selectedValue;
        }
        private void UpdateManageAlertsLink()
        {
            // SingleOrDefault returns null when no subscription has Id "GeneralCommunication" and
            // throws InvalidOperationException if more than one does. A logged-out state, a
            // non-prepaid account or a null AlertSubscriptions also yields null, and so an empty
            // subtext.
            OAMAlertSubscription generalCommunicationSubscription = _contextService.HasCurrentLogin && _contextService.CurrentAccount.AccountType == OAMAccountType.PrePaid && _contextService.CurrentAccount.AlertSubscriptions != null ? _contextService.CurrentAccount.AlertSubscriptions.SingleOrDefault(o => o.Id == "GeneralCommunication") : null;

            // The stored value "EmailAndSMS" is spelled out as "Email And SMS"; any other
            // SelectedValue is inserted verbatim.
            ManageAlertsLink.SubText = generalCommunicationSubscription != null ? String.Format(MANAGEALERTS_SUBTEXT, generalCommunicationSubscription.SelectedValue.Equals("EmailAndSMS") ? "Email And SMS" : generalCommunicationSubscription.SelectedValue) : String.Empty;
        }
        private Boolean PaymentLocationsVisible()
        {
         // With no current account, for example when logged out, this returns true; only a USN
         // account makes it false.
         bool isUsn = _contextService.CurrentAccount != null && _contextService.CurrentAccount.AccountType == OAMAccountType.USN;

         return !isUsn;
        }
        /// <summary>
        /// Checks both the account and its history for null, so it can run in the constructor
        /// before any account exists. It returns true only for a non-empty UsageHistory.
        /// </summary>
        private Boolean HasUsageData()
        {
            if (_contextService.CurrentAccount == null) { return false; }
            else if (_contextService.CurrentAccount.UsageHistory == null) { return false; }
            else { return _contextService.CurrentAccount.UsageHistory.Length > 0; }
        }
        #endregion
    }
}
