/*
 * Builds the read-only fields of the pay-now screen from the current account held by the context
 * service. The constructor reads the account once. Where data is missing it falls back to
 * placeholder texts and a 1900-01-01 sentinel date, and it fixes each tile's label and subtext at
 * that moment. Visibility stays live: each field's enabled check reads the account type and the
 * context service's payment-service flag whenever it is asked. The information field's text is set
 * only by UpdatePaymentInformationSection, which is handed to that field as its state inspection.
 */
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Data.DAL;
using System;
using NorteTra.MobileOAM.Client.Navigation;
using System.Text.RegularExpressions;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
	public class PayNowViewModel:BaseViewModel
	{
		#region Label Constants
		public const string PAYINFO_HEADER = "Payment Information";
        public const string PAYNOW_HEADER = "Make a Payment";
		public const string BILLINFO_HEADER = "Bill Information";

		internal const string TITLE = "Pay Now";

		internal const string BADLINK_INFO = "Our payment processor is currently unavailable. Please pay by phone or try again later.";
		internal const string GOODLINK_INFO = "Pay online through an established secured connection, or click to pay by phone.";
		internal const string PAYMENT_PROVIDER_LINK_LABEL = "Pay Online";

		internal const string USN_NOPORBALANCE_LABEL = "";

		internal const string BLOCK_UNPAIDDEPOSIT_LABEL = "We apologize for the inconvenience but we don’t accept checks for deposit payment.";
		internal const string BLOCK_NSF_LABEL = "We apologize for the inconvenience but we can’t accept checks due to past insufficient funds.";
		internal const string BLOCK_DISCONNECT_LABEL = "We apologize for the inconvenience but we don’t accept checks for reconnection transactions`.";

		internal const string PAYONLINE_LABEL = "Pay Online";
		internal const string PHONEPAY_LABEL = "Pay by Phone";
		internal const string SCHEDULEDPAYMENTS_LABEL = "Scheduled Payments";

		internal const string ACCOUNTNO_LABEL = "Account Number";
		internal const string SERVICEADDRESS_LABEL = "Service Address";
		internal const string CURRENTBALANCEDUE_LABEL = "Current Balance Due";
		internal const string CURRENTBALANCE_LABEL = "Current Balance";
		internal const string CURRENTDUEDATE_LABEL = "Current Due Date";
		internal const string RECENTUSAGE_LABEL = "Billed Usage";
		internal const string BILLINGSTARTDATE_LABEL = "Billing Start Date";
		internal const string BILLINGENDDATE_LABEL = "Billing End Date";
		internal const string DATEERROR_DESCRIPTION = "Date unavailable";
		internal const string USAGEERROR_DESCRIPTION = "Usage data unavailable";
		internal const string ERROR_DESCRIPTION = "Data unavailable";

		internal const string CONFIRM_PAYMENT_TITLE = "Confirm";
		internal const string CONFIRM_PAYMENT_DESCRIPTION = "Are you sure you want to submit this payment?";
		internal const string SUBMITTING_TITLE = "Submitting Payment";
		internal const string VALIDATING_DESCRIPTION_FORMAT = "{0} is currently authorizing your payment. Please do not navigate away until you receive your confirmation.";
		internal const string AUTHORIZING_DESCRIPTION_FORMAT = "{0} is currently processing your payment. Please do not navigate away until you receive your confirmation.";
		internal const string ERROR_TITLE = "Error";
		internal const string SUCCESS_TITLE = "Payment Received";
		#endregion

		#region Form Field Constants
		private const string PAYMENT_METHOD_LABEL = "Payment Method";

        private const string PAYMENT_AMOUNT_LABEL = "Payment Amount ($)";
        private const string DONATION_AMOUNT_LABEL = "Donation Amount ($) ";
        public const string TOTAL_AMOUNT_LABEL = "Total  ";
		private const string PREPAID_LABEL = "Add Credit to Account: {0}\nCurrent Balance: {1:c}";
		private const string PAYMENT_AMOUNT_PLACEHOLDER = "0.00";
        private const string DONATION_AMOUNT_PLACEHOLDER = "0.00";

        private const string CARD_NUMBER_LABEL = "Card #";
		private const string CARD_NUMBER_PLACEHOLDER = "0000000000000000";
		private const string EXPIRATION_DATE_LABEL = "Exp. Date";
		private const string ZIP_CODE_LABEL = "Zip Code";
		private const string ZIP_CODE_PLACEHOLDER = "00000";
		private const string CCV_LABEL = "Security Code";
        private const string CCV_PLACEHOLDER = "on back of card";

		private const string CHECK_ROUTING_NO = "Routing #";
		private const string CHECK_ROUTING_NO_PLACEHOLDER = "000000000";
		private const string CHECK_ACCOUNT_NO = "Account #";
		private const string CHECK_ACCOUNT_NO_PLACEHOLDER = "000000000000";
		private const string CHECK_FIRSTNAME = "First Name";
		private const string CHECK_FIRSTNAME_PLACEHOLDER = "First Name";
		private const string CHECK_LASTNAME = "Last Name";
		private const string CHECK_LASTNAME_PLACEHOLDER = "Last name";

		private const string SAVE_TO_WALLET_LABEL = "Save Payment Method";
		private const string SUBMIT_PAYMENT_LABEL = "Submit Payment";

		private const string USE_SAVED_PAYMENT_TRUE = "Saved Payment Method";
		private const string USE_SAVED_PAYMENT_METHOD_LABEL = "Use Saved Payment Method";
		private const string USE_SAVED_PAYMENT_FALSE = "New Card";
		private const string NICKNAME_LABEL = "Nickname";
		private const string SAVED_PAYMENT_METHODS_LABEL = "Saved Payment Methods";

		private const string BILL_DATE_FORMAT = "MMM d, yyyy";
		private const string DUE_DATE_FORMAT = "ddd MMM d, yyyy";

        private const string DONATION_INFO = "Neighbor to Neighbor Donation";
		#endregion

		IDataAccess _dataAccess;
		INavigationService _navigationService;
		/// <summary>
		/// Set from the current account in the constructor and read by every enabled check below;
		/// with no account it keeps the enum's default value.
		/// </summary>
		OAMAccountType _accountType;

		string _blockingCode;

        public readonly FormFieldLink PayOnlineLink;
        public readonly FormFieldAppLink PayByPhoneLink;
        public readonly FormFieldLink ScheduledPaymentLink;

        public readonly FormFieldInformation BillInfoHeader;
        public readonly FormFieldInformation PayNowHeader;
        public readonly FormFieldInformation PayNowInformation;

        public readonly FormFieldInfoTile AccountNumber;
        public readonly FormFieldInfoTile ServiceAddress;
        public readonly FormFieldInfoTile CurrentBalanceDue;
        public readonly FormFieldInfoTile CurrentDueDate;
        public readonly FormFieldInfoTile BilledUsage;
        public readonly FormFieldInfoTile BillingStartDate;
        public readonly FormFieldInfoTile BillingEndDate;

		public PayNowViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, INavigationService navigationService, IAnalyticService analyticService, IBrandingService brandingService)
		:base(contextService, networkService, analyticService, brandingService) 
		{
			_dataAccess = dataAccess;
			_navigationService = navigationService;

			#region Account Info
			string payPhoneNumber = string.Empty;
			string accountNumber = string.Empty;
			string serviceAddress = string.Empty;
            decimal currentBalanceDue = 0;
			// 1900-01-01 acts as a "no date" marker: any date still equal to defaultDate when the
			// tiles are built is shown as DATEERROR_DESCRIPTION instead of a formatted date.
			DateTime currentDueDate = new DateTime(1900, 1, 1);
			DateTime defaultDate = currentDueDate;
			decimal billedUsage = 0;
			DateTime billingStartDate = defaultDate;
			DateTime billingEndDate = defaultDate;

			var account = _contextService.CurrentAccount;
			if (account != null) {
				// Null account fields fall back to ERROR_DESCRIPTION, so the tiles show "Data
				// unavailable" rather than blank text.
				accountNumber = account.AccountNumber ?? ERROR_DESCRIPTION;
				serviceAddress = account.ServiceAddress.FullAddress ?? ERROR_DESCRIPTION;
				_accountType = _contextService.CurrentAccount.AccountType;
				// The phone text comes from branding verbiage chosen by account type. It stays
				// empty when there is no account, and that keeps PayByPhoneLink hidden.
				payPhoneNumber = (_accountType == OAMAccountType.PrePaid) ? _brandingService.GetBrandedVerbiage("VERBIAGE_PAYNOW_PHONEPREPAID") : _brandingService.GetBrandedVerbiage("VERBIAGE_PAYNOW_PHONEPOSTPAID");
				// PrepaidNonPor accounts show their NonPORBalance; every other type shows
				// CurrentBalanceDue.
				currentBalanceDue = (_accountType == OAMAccountType.PrepaidNonPor) ? account.NonPORBalance : account.CurrentBalanceDue;
				currentDueDate = account.CurrentBalanceDueDate;
				// The last entry of the usage history is taken as the most recent billing period.
				// A null or empty history leaves usage at 0 and both billing dates at the
				// sentinel.
				var usageHistory = account.UsageHistory ?? new OAMUsageDataPoint[0];
				var recentUsageDataPoint = usageHistory.Length > 0 ? usageHistory[usageHistory.Length - 1] : null;
				billedUsage = recentUsageDataPoint != null ? recentUsageDataPoint.Amount : 0;
				billingStartDate = recentUsageDataPoint != null ? recentUsageDataPoint.StartDate : defaultDate;
				billingEndDate = recentUsageDataPoint != null ? recentUsageDataPoint.EndDate : defaultDate;
				_blockingCode = account.BlockingCode.Trim ();
            }

			var paymentInformation = string.Empty;
			if (_contextService.CurrentAccount != null)
			{
                paymentInformation = string.Format(PREPAID_LABEL, _contextService.CurrentAccount.AccountNumber, currentBalanceDue);
			}
			#endregion

			#region Account Info Form Fields
			PayNowHeader = new FormFieldInformation
			{
                Label = PAYNOW_HEADER,
				Highlight = FormFieldHighlight.HEADER
			};

			// The label starts empty and is filled by UpdatePaymentInformationSection, passed here
			// as the field's state inspection; the enabled check always returns true.
			PayNowInformation = new FormFieldInformation (() => true, UpdatePaymentInformationSection) {
				Label = string.Empty
			};

			// Shown only when the payment service is up and the account type passes
			// ShowPayByPhoneLink.
			PayOnlineLink = new FormFieldLink(Link.ScheduledPayment, ShowPayOnlineLink)
			{
				Label = PAYONLINE_LABEL
			};

			// The enabled check needs a non-empty branded phone number as well as
			// ShowPayByPhoneLink. The dial link strips every non-digit, so "(555) 123-4567"
			// becomes "5551234567", while SubText keeps the number as written.
			PayByPhoneLink = new FormFieldAppLink(() => !string.IsNullOrEmpty(payPhoneNumber) && ShowPayByPhoneLink())
			{
				Label = PHONEPAY_LABEL,
				SubText = payPhoneNumber,
				Link = _navigationService.PhoneLink(Regex.Replace(payPhoneNumber, "[^\\d]", string.Empty))
			};

			// Shown for every account type except PrePaid, and only while the payment service is
			// available.
			ScheduledPaymentLink = new FormFieldLink(Link.ScheduledPaymentManagement, () => _accountType != OAMAccountType.PrePaid && _contextService.isPaymentServiceAvailable)
			{
				Label = SCHEDULEDPAYMENTS_LABEL
			};

			// PostPaid accounts get "Bill Information"; every other account type gets "Payment
			// Information".
			BillInfoHeader = new FormFieldInformation
			{
				Label = _accountType == OAMAccountType.PostPaid? BILLINFO_HEADER : PAYINFO_HEADER,
				Highlight = FormFieldHighlight.HEADER
			};
            
            // Formatted as currency in the current culture, so 42.5 becomes "$42.50" under en-US;
            // with no account it shows the zero balance.
            CurrentBalanceDue = new FormFieldInfoTile
			{
				Label = _accountType == OAMAccountType.PostPaid? CURRENTBALANCEDUE_LABEL : CURRENTBALANCE_LABEL,
                SubText = string.Format("{0:C}", currentBalanceDue)
			};

			// Only PostPaid accounts show a due date; a due date still at the sentinel shows
			// DATEERROR_DESCRIPTION.
			CurrentDueDate = new FormFieldInfoTile(() => _accountType == OAMAccountType.PostPaid)
			{
				Label = CURRENTDUEDATE_LABEL,
                SubText = currentDueDate == defaultDate ? DATEERROR_DESCRIPTION : currentDueDate.ToString(DUE_DATE_FORMAT)
			};
            
			AccountNumber =  new FormFieldInfoTile()
			{
				Label = ACCOUNTNO_LABEL,
				SubText = accountNumber
			};

			ServiceAddress = new FormFieldInfoTile()
			{
				Label = SERVICEADDRESS_LABEL,
				SubText = serviceAddress
			};

			// ShouldHideBillingInfo is true for every type except PrePaid, so these three tiles
			// show exactly for non-PrePaid accounts. Usage above 0 reads like "812kWh"; 0 or less
			// shows USAGEERROR_DESCRIPTION.
			BilledUsage = new FormFieldInfoTile(ShouldHideBillingInfo) {
				Label = RECENTUSAGE_LABEL,
				SubText = billedUsage > 0 ? string.Format ("{0}kWh", billedUsage) : USAGEERROR_DESCRIPTION
			};

			// A start date equal to the sentinel shows DATEERROR_DESCRIPTION; any other date is
			// formatted with BILL_DATE_FORMAT.
			BillingStartDate = new FormFieldInfoTile(ShouldHideBillingInfo) {
				Label = BILLINGSTARTDATE_LABEL,
				SubText = billingStartDate == defaultDate ? DATEERROR_DESCRIPTION : billingStartDate.ToString(BILL_DATE_FORMAT)
			};

			BillingEndDate = new FormFieldInfoTile(ShouldHideBillingInfo) {
				Label = BILLINGENDDATE_LABEL,
				SubText = billingEndDate == defaultDate ? DATEERROR_DESCRIPTION : billingEndDate.ToString(BILL_DATE_FORMAT)
			};

			#endregion
		}

		public override string Title
		{
			get { return TITLE; }
		}

		/// <summary>
		/// Picks the information text from live values on each call. With the payment service down
		/// it is BADLINK_INFO. With the service up, a PrepaidNonPor account with a NonPORBalance of
		/// 0 or less gets an empty label, and every other case gets GOODLINK_INFO. The balance is
		/// read from CurrentAccount at call time, not from the constructor's copy.
		/// </summary>
		void UpdatePaymentInformationSection ()
		{
			if (_contextService.isPaymentServiceAvailable) {
				if ((_accountType == OAMAccountType.PrepaidNonPor && _contextService.CurrentAccount.NonPORBalance <= 0)) {
					PayNowInformation.Label = string.Empty;
				} else {
					PayNowInformation.Label = GOODLINK_INFO;
				}
			} else {
				PayNowInformation.Label = BADLINK_INFO;
			}
		}

		/// <summary>
		/// True for every account type except PrePaid; serves as the enabled check of the three
		/// billing tiles.
		/// </summary>
		bool ShouldHideBillingInfo ()
		{
			return _accountType != OAMAccountType.PrePaid;
		}

		/// <summary>
		/// Online payment needs both an available payment service and an account type that may pay
		/// at all.
		/// </summary>
		bool ShowPayOnlineLink ()
		{
			return _contextService.isPaymentServiceAvailable && ShowPayByPhoneLink ();
		}

		/// <summary>
		/// PostPaid and PrePaid may always pay. PrepaidNonPor may pay only while NonPORBalance is
		/// above 0, read from the current account at call time. Any other type yields false.
		/// </summary>
		bool ShowPayByPhoneLink ()
		{
			bool valid = false;
			switch(_accountType){
			case OAMAccountType.PostPaid:
			case OAMAccountType.PrePaid:
				valid = true;
				break;
			case OAMAccountType.PrepaidNonPor:
				valid = _contextService.CurrentAccount.NonPORBalance > 0;
				break;
			}
			return valid;
		}

		#region Internal Enums
		private enum PaymentMethodEnum
		{
			NotSelected,
			Card,
			Check,
			Wallet
		}
		#endregion
	}
}
