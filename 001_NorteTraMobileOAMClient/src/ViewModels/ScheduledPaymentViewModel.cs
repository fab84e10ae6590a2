/*
 * Drives a bill payment form for the current account. The constructor reads account type, balance
 * and blocking code from the context service, then builds each form field with callbacks that
 * decide when it shows and how it validates. Most of those callbacks read the selected payment
 * method option, so the form changes shape as that selection changes. The page calls
 * UpdateTotalAmount as amounts change and AreFieldsValid before submitting. ValidatePayment and
 * AuthorizePayment each build a payment method from the current entries and pass it to the data
 * access layer. The two load handlers store fetched lists in the shared context service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.Views;
using NorteTra.MobileOAM.Data;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.ViewModels
{
	/// <summary>
	/// Holds the state for one payment form. Visibility callbacks are evaluated each time a field
	/// asks, not fixed when the form is built, so they always see the latest selection.
	/// </summary>
	public class ScheduledPaymentViewModel : BaseViewModel
	{
		/// <summary>
		/// Messaging
		/// </summary>
		public override string Title
		{
			// A fixed page title. The authorizing and validating descriptions, by contrast, are
			// formatted with the brand name from GetBrand.
			get { return TITLE; }
		}

		/// <summary>
		/// Messaging
		/// </summary>
		internal const string CONFIRM_PAYMENT_TITLE = "Confirm";

		/// <summary>
		/// Messaging
		/// </summary>
		internal const string CONFIRM_PAYMENT_DESCRIPTION = "Are you sure you want to submit this payment?";

		/// <summary>
		/// Messaging
		/// </summary>
		internal const string SUBMITTING_TITLE = "Submitting Payment";

		/// <summary>
		/// Messaging
		/// </summary>
		public string ValidatingDescription { get { return string.Format(VALIDATING_DESCRIPTION_FORMAT, GetBrand()); } }

		/// <summary>
		/// Messaging
		/// </summary>
		internal const string VALIDATING_DESCRIPTION_FORMAT = "{0} is currently authorizing your payment. Please do not navigate away until you receive your confirmation.";

		/// <summary>
		/// Messaging
		/// </summary>
		public string AuthorizingDescription { get { return string.Format(AUTHORIZING_DESCRIPTION_FORMAT, GetBrand()); } }

		/// <summary>
		/// Messaging
		/// </summary>
		internal const string AUTHORIZING_DESCRIPTION_FORMAT = "{0} is currently processing your payment. Please do not navigate away until you receive your confirmation.";

		/// <summary>
		/// Messaging
		/// </summary>
		internal const string ERROR_TITLE = "Error";

		/// <summary>
		/// Messaging
		/// </summary>
		internal const string PAYMENT_SUCCESS_TITLE = "Payment Received";

		/// <summary>
		/// Messaging
		/// </summary>
		internal const string SCHEDULED_SUCCESS_TITLE = "Payment Scheduled";

		/// <summary>
		/// Messaging
		/// </summary>
		internal const string DONATION_ON_SCHEDULEDPAYMENT_ERROR = "We currently do not allow donation contributions when a future-dated payment is scheduled.  Please remove the donation amount and submit your payment again.  We apologize for the inconvenience"; 

		
		/// <summary>
		/// Initializes a new instance of the <see cref="ScheduledPaymentViewModel"/> class.
		/// </summary>
		/// <param name="contextService">The context service.</param>
		/// <param name="networkService">The network service.</param>
		/// <param name="dataAccess">The data access.</param>
		/// <param name="navigationService">The navigation service.</param>
		/// <param name="analyticService">The analytic service.</param>
		public ScheduledPaymentViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, INavigationService navigationService, IAnalyticService analyticService, IBrandingService brandingService)
			: base(contextService, networkService, analyticService, brandingService)
		{
			// Every payment request and list request in this class goes through _dataAccess.
			_dataAccess = dataAccess;
			_navigationService = navigationService;

			// The balance stays zero when there is no current account.
			decimal balance = new decimal(0);

			// Fill data from active account
			var account = _contextService.CurrentAccount;
			// Without a current account, _accountType keeps its default enum value and
			// _blockingCode stays null.
			if (account != null)
			{
				_accountType = account.AccountType;
				balance = account.CurrentBalanceDue;
				// Trimmed so that BlockingCode.Message gets the code without surrounding spaces
				// when the block reason label is filled in.
				_blockingCode = account.BlockingCode.Trim();
			}

			// The label starts empty and is set by the second lambda from the message for the
			// trimmed blocking code. The field shows only while ShowBlockReasonField is true.
			BlockReasonField = new FormFieldInformation(ShowBlockReasonField, () => { BlockReasonField.Label = BlockingCode.Message(_blockingCode); }) {Label = string.Empty};

			// This reads the captured account rather than _accountType, so the minimum amount note
			// appears only for prepaid accounts.
			MinPaymentAmountInfo = new FormFieldInformation(() => account.AccountType == OAMAccountType.PrePaid) {Label = MIN_PAYMENTAMOUNT_INFO};
			// Always shown. The amount check receives the account type and a true flag; its rules
			// live in Validations.
			PaymentAmountField = new FormFieldText(() => true, () => true, () => Validations.ValidatePaymentAmount(PaymentAmountField, account.AccountType, true)) {Label = PAYMENT_AMOUNT_LABEL, PlaceholderText = PAYMENT_AMOUNT_PLACEHOLDER, PreferredKeyboard = FormFieldPreferredKeyboard.Money};
			DonationInfoField = new FormFieldInformation(ShowDonationField) {Label = DONATION_INFO};
			// The donation note, donation amount and total share ShowDonationField, so they appear
			// together or not at all.
			DonationAmountField = new FormFieldText(ShowDonationField, () => true, () => Validations.ValidateDonationAmount(DonationAmountField)) {Label = DONATION_AMOUNT_LABEL, PlaceholderText = DONATION_AMOUNT_PLACEHOLDER, PreferredKeyboard = FormFieldPreferredKeyboard.Money};
			// Starts as zero in currency format. UpdateTotalAmount rewrites it from the two amount
			// fields.
			TotalAmountField = new FormFieldTotal(ShowDonationField) {Label = TOTAL_AMOUNT_LABEL, SubText = string.Format("{0:C}", 0)};
			CutOffInfoField = new FormFieldInformation(() => _accountType != OAMAccountType.PrePaid) {Label = CUTOFF_INFO};
			// Hidden with the cut-off note for prepaid accounts. It defaults to today, which
			// counts as an immediate payment, because the scheduled test in the payment builders
			// needs a date after today.
			DateField = new FormFieldDate(() => _accountType != OAMAccountType.PrePaid, () => true, () => Validations.ValidatePaymentDate(DateField)) {Label = PAYMENT_DATE_LABEL, HideDay = false, Value = DateTime.Today};

			// The four card fields show only while the selected option maps to Card. The card
			// number check also receives the account type.
			CreditCardNumberField = new FormFieldText(ShowCreditCardForm, () => true, () => Validations.ValidateCreditCard(CreditCardNumberField, _accountType)) {Label = CARD_NUMBER_LABEL, PlaceholderText = CARD_NUMBER_PLACEHOLDER, PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly};
			// The day part is hidden because only month and two-digit year are sent, formatted as
			// MMyy.
			CreditCardExpirationField = new FormFieldDate(ShowCreditCardForm, () => true, () => Validations.ValidateExpirationDate(CreditCardExpirationField)) {Label = EXPIRATION_DATE_LABEL, HideDay = true, Value = DateTime.Today};
			CreditCardZipCodeField = new FormFieldText(ShowCreditCardForm, () => true, () => Validations.Validate5DigitZipCode(CreditCardZipCodeField)) {Label = ZIP_CODE_LABEL, PlaceholderText = ZIP_CODE_PLACEHOLDER, PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly};
			CreditCardCCVField = new FormFieldText(ShowCreditCardForm, () => true, () => Validations.ValidateCCV(CreditCardCCVField)) {Label = CCV_LABEL, PlaceholderText = CCV_PLACEHOLDER, PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly};

			// The four bank account fields show only while the selected option maps to Check.
			CheckRoutingNoField = new FormFieldText(ShowCheckForm, () => true, () => Validations.ValidateRoutingNumber(CheckRoutingNoField)) { Label = CHECK_ROUTING_NO, PlaceholderText = CHECK_ROUTING_NO_PLACEHOLDER, PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly };
			CheckAccountNoField = new FormFieldText(ShowCheckForm, () => true, () => Validations.ValidateAccountNumber(CheckAccountNoField)) { Label = CHECK_ACCOUNT_NO, PlaceholderText = CHECK_ACCOUNT_NO_PLACEHOLDER , PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly};
			CheckFirstNameField = new FormFieldText(ShowCheckForm, () => true, () => Validations.ValidateName(CheckFirstNameField)) { Label = CHECK_FIRSTNAME, PlaceholderText = CHECK_FIRSTNAME_PLACEHOLDER, PreferredKeyboard = FormFieldPreferredKeyboard.GeneralText };
			CheckLastNameField = new FormFieldText(ShowCheckForm, () => true, () => Validations.ValidateName(CheckLastNameField)) { Label = CHECK_LASTNAME, PlaceholderText = CHECK_LASTNAME_PLACEHOLDER, PreferredKeyboard = FormFieldPreferredKeyboard.GeneralText };

			// Both pickers render each saved method through DisplayFunc, so the picking list and
			// the chosen item show the same DisplayName text.
			WalletItemsField = new FormFieldPicker(ShowWalletItemsField) {Label = SAVED_PAYMENT_METHODS_LABEL, PickingDisplayFunc = DisplayFunc, SelectionDisplayFunc = DisplayFunc, Highlight = FormFieldHighlight.HEADER};
			// The condition needs a selected method with the card or check form showing, so saving
			// applies only to newly entered details, never to an existing wallet item.
			SaveToWalletField = new FormFieldBool(null, () => IsPaymentMethodSelected() && (ShowCreditCardForm() || ShowCheckForm()), "Yes", "No") {Label = SAVE_TO_WALLET_LABEL, Value = false, Highlight = FormFieldHighlight.HEADER};
			// The submit button and both terms links share IsPaymentMethodSelected, so they appear
			// only once a real choice has been made.
			SubmitPaymentButton = new FormFieldButton(IsPaymentMethodSelected) {Label = SUBMIT_PAYMENT_LABEL};

			TermsWebLink = new FormFieldLink(Link.ExternalWebLink, IsPaymentMethodSelected) {Label = TERMS_CONDITIONS_LABEL, LinkType = FormFieldLinkType.Web, Object = "http://www.nortetra.com/docs/FiservTCEnglish.pdf", Key = "Url"};
			TermsStaticLink = new FormFieldLink(Link.FiservTerms, IsPaymentMethodSelected) {Label = TERMS_CONDITIONS_LABEL};

			// The show callbacks on the earlier fields read PaymentMethodField, so none of them
			// can run safely before this assignment. The options built here do not yet include
			// saved methods, because the wallet picker has no options at this point.
			PaymentMethodField = new FormFieldPicker(() => true, null) {Label = PAYMENT_METHOD_LABEL, TypedOptions = PaymentMethodOptions()};

			//Update payment if account is residential and not FPO
			if (_accountType == OAMAccountType.PostPaid && _accountType != OAMAccountType.FPO)
			{
				// Only postpaid accounts get a prefilled amount. For example, a balance of 123.4
				// becomes "123.40", while a negative balance shows "0.00" instead.
				if (balance >= 0)
					PaymentAmountField.Value = string.Format("{0:F2}", balance);
				else
					PaymentAmountField.Value = PAYMENT_AMOUNT_PLACEHOLDER;
			}
			// The wallet options must be set before the payment method options are rebuilt on the
			// next line, because PaymentMethodOptions adds the saved methods entry only when the
			// wallet is non-empty.
			WalletItemsField.TypedOptions = _contextService.PaymentMethods;
			PaymentMethodField.TypedOptions = PaymentMethodOptions();
		}

#region Credit Card Form
		/// <summary>
		/// Messaging
		/// </summary>
		private const string TITLE = "Pay Online";

		/// <summary>
		/// Messaging
		/// </summary>
		private const string MIN_PAYMENTAMOUNT_INFO = "Minimum payment is $10.00.";

		/// <summary>
		/// Messaging
		/// </summary>
		private const string PAYMENT_AMOUNT_LABEL = "Payment ($)";

		/// <summary>
		/// Messaging
		/// </summary>
		private const string PAYMENT_AMOUNT_PLACEHOLDER = "0.00";

		/// <summary>
		/// Messaging
		/// </summary>
		private const string DONATION_INFO = "Neighbor to Neighbor Donation";

		/// <summary>
		/// Messaging
		/// </summary>
		private const string DONATION_AMOUNT_LABEL = "Donation ($) ";

		/// <summary>
		/// Messaging
		/// </summary>
		private const string DONATION_AMOUNT_PLACEHOLDER = "0.00";

		/// <summary>
		/// Messaging
		/// </summary>
		private const string TOTAL_AMOUNT_LABEL = "Total  ";

		/// <summary>
		/// Messaging
		/// </summary>
		private const string PAYMENT_DATE_LABEL = "Payment Date";

		/// <summary>
		/// Messaging
		/// </summary>
		private const string CUTOFF_INFO = "Your payment will post on the date selected. Same date payments must be scheduled by 6:00 PM Central Time. Scheduled for up to 90 days in advanced.";
		#endregion
		#region Card & Check Form
		/// <summary>
		/// Messaging
		/// </summary>
		private const string PAYMENT_METHOD_LABEL = "Payment Method";

		/// <summary>
		/// Messaging
		/// </summary>
		private const string CARD_NUMBER_LABEL = "Card #";

		/// <summary>
		/// Messaging
		/// </summary>
		private const string CARD_NUMBER_PLACEHOLDER = "0000000000000000";

		/// <summary>
		/// Messaging
		/// </summary>
		private const string EXPIRATION_DATE_LABEL = "Exp. Date";

		/// <summary>
		/// Messaging
		/// </summary>
		private const string ZIP_CODE_LABEL = "Zip Code";

		/// <summary>
		/// Messaging
		/// </summary>
		private const string ZIP_CODE_PLACEHOLDER = "00000";

		/// <summary>
		/// Messaging
		/// </summary>
		private const string CCV_LABEL = "Security Code";

		/// <summary>
		/// Messaging
		/// </summary>
		private const string CCV_PLACEHOLDER = "on back of card";

		/// <summary>
		/// Labels and placeholders for the bank account form. The placeholders show how many digits
		/// each number is expected to have.
		/// </summary>
		private const string CHECK_ROUTING_NO = "Routing #";
		private const string CHECK_ROUTING_NO_PLACEHOLDER = "000000000";

		private const string CHECK_ACCOUNT_NO = "Account #";
		private const string CHECK_ACCOUNT_NO_PLACEHOLDER = "000000000000";

		private const string CHECK_FIRSTNAME = "First Name";
		private const string CHECK_FIRSTNAME_PLACEHOLDER = "First Name";

		private const string CHECK_LASTNAME = "Last Name";
		private const string CHECK_LASTNAME_PLACEHOLDER = "Last name";

		private const string SAVED_PAYMENT_METHODS_LABEL = "Saved Payment Methods";
		private const string SAVE_TO_WALLET_LABEL = "Save Payment Method";
		private const string SUBMIT_PAYMENT_LABEL = "Submit Payment";
		private const string TERMS_CONDITIONS_LABEL = "Terms & Conditions";
		#endregion

		// Services, Helpers, etc...
		private IDataAccess _dataAccess = null;
		private INavigationService _navigationService;
		/// <summary>
		/// Decides the prepaid versus postpaid branches in validation, submission and field
		/// visibility.
		/// </summary>
		private OAMAccountType _accountType;
		/// <summary>
		/// Only the trimmed copy taken in the constructor. ShowBlockReasonField reads the account's
		/// code again instead.
		/// </summary>
		private string _blockingCode;
		/// <summary>
		/// These public readonly fields are the form the page binds to. Each field keeps its own
		/// value, highlight and callbacks.
		/// </summary>
		public readonly FormFieldInformation BlockReasonField;
		public readonly FormFieldInformation MinPaymentAmountInfo;
		public readonly FormFieldText PaymentAmountField;
		public readonly FormFieldInformation DonationInfoField;
		public readonly FormFieldText DonationAmountField;
		public readonly FormFieldTotal TotalAmountField;
		public readonly FormFieldInformation CutOffInfoField;
		public readonly FormFieldDate DateField;
		public readonly FormFieldPicker PaymentMethodField;
		public readonly FormFieldText CreditCardNumberField;
		public readonly FormFieldDate CreditCardExpirationField;
		public readonly FormFieldText CreditCardZipCodeField;
		public readonly FormFieldText CreditCardCCVField;
		public readonly FormFieldText CheckRoutingNoField;
		public readonly FormFieldText CheckAccountNoField;
		public readonly FormFieldText CheckFirstNameField;
		public readonly FormFieldText CheckLastNameField;
		public readonly FormFieldPicker WalletItemsField;
		public readonly FormFieldBool SaveToWalletField;
		public readonly FormFieldButton SubmitPaymentButton;
		public readonly FormFieldLink TermsWebLink;
		public readonly FormFieldLink TermsStaticLink;

		/// <summary>
		/// Raised by PaymentItemsLoaded after the options are rebuilt, so the page can redraw the
		/// pickers.
		/// </summary>
		public event EventHandler PaymentMethodsLoaded;

		/// <summary>
		/// Builds a payment method from the selected option, parses the amounts, and asks the data
		/// access layer to validate the payment. The outcome comes back through resultingAction.
		/// </summary>
		internal void ValidatePayment(Action<PPCPaymentResponse> resultingAction)
		{
			// This stays null when the selected option maps to no known method.
			Entity.PPCPaymentMethod paymentMethod = null;

			// Dispatches on the text of the selected picker option.
			switch (PaymentMethod.GetMethod(PaymentMethodField.SelectedOption.ToString()))
			{
				case PaymentMethodEnum.Card:
					// Non-digit characters are stripped from the card entries, so "1234 5678" is
					// sent as "12345678". The payment counts as scheduled only for non-prepaid
					// accounts whose chosen date is after today: tomorrow gives true, today gives
					// false.
					paymentMethod = new Entity.PPCPaymentMethod()
					{
						AccountNumber = Regex.Replace(CreditCardNumberField.Value, "[^0-9]", string.Empty),
						CVV = Regex.Replace(CreditCardCCVField.Value, "[^0-9]", string.Empty),
						ExpirationDate = CreditCardExpirationField.Value.ToString("MMyy"),
						isCheck = false,
						isScheduledPayment = (_accountType != OAMAccountType.PrePaid) && (DateTime.Compare(DateTime.Now.Date, DateField.Value.Date) < 0),
						ScheduledPayment = DateField.Value,
						IsWalletItem = false,
						SaveToWallet = SaveToWalletField.Value,
						ZipCode = Regex.Replace(CreditCardZipCodeField.Value, "[^0-9]", string.Empty),
					};
					break;
				case PaymentMethodEnum.Check:
					// Digits are stripped from both bank numbers and the names are trimmed. The
					// scheduled test is the same as for cards.
					paymentMethod = new Entity.PPCPaymentMethod()
					{
						RoutingNumber = Regex.Replace(CheckRoutingNoField.Value, "[^0-9]", string.Empty),
						AccountNumber = Regex.Replace(CheckAccountNoField.Value, "[^0-9]", string.Empty),
						FirstName = CheckFirstNameField.Value.Trim(),
						LastName = CheckLastNameField.Value.Trim(),
						isCheck = true,
						isScheduledPayment = (_accountType != OAMAccountType.PrePaid) && (DateTime.Compare(DateTime.Now.Date, DateField.Value.Date) < 0),
						ScheduledPayment = DateField.Value,
						IsWalletItem = false,
						SaveToWallet = SaveToWalletField.Value
					};
					break;
				case PaymentMethodEnum.Wallet:
					// A saved method keeps its stored details. Only its scheduling flag and date
					// are set here, on the selected wallet entry itself.
					paymentMethod = (PPCPaymentMethod)WalletItemsField.SelectedOption;
					paymentMethod.isScheduledPayment = (_accountType != OAMAccountType.PrePaid) && (DateTime.Compare(DateTime.Now.Date, DateField.Value.Date) < 0);
					paymentMethod.ScheduledPayment = DateField.Value;
					break;
				default:
					// We don't know this type of Payment Method...
					break;
			}

			decimal paymentAmount = 0;
			decimal donationAmount = 0;

			// A failed parse leaves the amount at zero. For example, "abc" gives 0.
			decimal.TryParse(PaymentAmountField.Value, out paymentAmount);
			decimal.TryParse(DonationAmountField.Value, out donationAmount);

			// Prepaid payments always send a zero donation and no date, whatever the donation
			// field holds.
			if (_accountType == OAMAccountType.PrePaid)
			{
				_dataAccess.ValidatePayment(paymentAmount, 0, null, paymentMethod, _contextService.CurrentPaymentSession, _contextService.CurrentAccount, resultingAction);
			}
			else
			{
				// The donation is folded into the amount and also passed on its own. For example,
				// 50.00 plus 5.00 sends 55.00 with a donation of 5.00.
				paymentAmount = paymentAmount + donationAmount;
				// A date is sent only for a scheduled payment; an immediate payment passes null.
				_dataAccess.ValidatePayment(paymentAmount, donationAmount, paymentMethod.isScheduledPayment ? paymentMethod.ScheduledPayment : (DateTime?)null, paymentMethod, _contextService.CurrentPaymentSession, _contextService.CurrentAccount, resultingAction);
			}
		}

		/// <summary>
		/// Repeats ValidatePayment's build step exactly but calls MakePayment with the validation
		/// token. Keep the two builders in step so both requests describe the same payment.
		/// </summary>
		internal void AuthorizePayment(string validationToken, Action<PPCPaymentResponse> resultingAction)
		{
			Entity.PPCPaymentMethod paymentMethod = null;

			switch (PaymentMethod.GetMethod(PaymentMethodField.SelectedOption.ToString()))
			{
				case PaymentMethodEnum.Card:
					paymentMethod = new Entity.PPCPaymentMethod()
					{
						AccountNumber = Regex.Replace(CreditCardNumberField.Value, "[^0-9]", string.Empty),
						CVV = Regex.Replace(CreditCardCCVField.Value, "[^0-9]", string.Empty),
						ExpirationDate = CreditCardExpirationField.Value.ToString("MMyy"),
						isCheck = false,
						isScheduledPayment = (_accountType != OAMAccountType.PrePaid) && (DateTime.Compare(DateTime.Now.Date, DateField.Value.Date) < 0),
						ScheduledPayment = DateField.Value,
						IsWalletItem = false,
						SaveToWallet = SaveToWalletField.Value,
						ZipCode = Regex.Replace(CreditCardZipCodeField.Value, "[^0-9]", string.Empty),
					};
					break;
				case PaymentMethodEnum.Check:
					paymentMethod = new Entity.PPCPaymentMethod()
					{
						RoutingNumber = Regex.Replace(CheckRoutingNoField.Value, "[^0-9]", string.Empty),
						AccountNumber = Regex.Replace(CheckAccountNoField.Value, "[^0-9]", string.Empty),
						FirstName = CheckFirstNameField.Value.Trim(),
						LastName = CheckLastNameField.Value.Trim(),
						isCheck = true,
						isScheduledPayment = (_accountType != OAMAccountType.PrePaid) && (DateTime.Compare(DateTime.Now.Date, DateField.Value.Date) < 0),
						ScheduledPayment = DateField.Value,
						IsWalletItem = false,
						SaveToWallet = SaveToWalletField.Value
					};
					break;
				case PaymentMethodEnum.Wallet:
					paymentMethod = (PPCPaymentMethod)WalletItemsField.SelectedOption;
					paymentMethod.isScheduledPayment = (_accountType != OAMAccountType.PrePaid) && (DateTime.Compare(DateTime.Now.Date, DateField.Value.Date) < 0);
					paymentMethod.ScheduledPayment = DateField.Value;
					break;
				default:
					// We don't know this type of Payment Method...
					break;
			}

			decimal paymentAmount = 0;
			decimal donationAmount = 0;

			decimal.TryParse(PaymentAmountField.Value, out paymentAmount);
			decimal.TryParse(DonationAmountField.Value, out donationAmount);

			if (_accountType == OAMAccountType.PrePaid)
			{
				_dataAccess.MakePayment(paymentAmount, 0, null, paymentMethod, _contextService.CurrentPaymentSession, _contextService.CurrentAccount, validationToken, resultingAction);
			}
			else
			{
				paymentAmount = paymentAmount + donationAmount;
				_dataAccess.MakePayment(paymentAmount, donationAmount, paymentMethod.isScheduledPayment ? paymentMethod.ScheduledPayment : (DateTime?)null, paymentMethod, _contextService.CurrentPaymentSession, _contextService.CurrentAccount, validationToken, resultingAction);
			}
		}

		internal void RefreshPaymentMethods(CancelableAction<PPCPaymentResponse> RefreshCompleted)
		{
			// The caller supplies the completion. PaymentItemsLoaded takes a response of the same
			// type and applies it to the form.
			_dataAccess.GetPaymentMethods(_contextService.CurrentPaymentSession, _contextService.CurrentAccount,  RefreshCompleted, true);
		}

		internal void PaymentItemsLoaded(PPCPaymentResponse p)
		{
			if (p.DidSucceed)
			{
				// On success, the same returned array is cast once for the picker and once for the
				// shared context.
				WalletItemsField.TypedOptions = (object[])p.ReturnedObject;
				_contextService.PaymentMethods = (PPCPaymentMethod[])p.ReturnedObject;
			}
			else
			{
				// On failure, both are cleared, which removes the saved methods entry from the
				// options rebuilt below.
				WalletItemsField.TypedOptions = null;
				_contextService.PaymentMethods = null;
			}
			// Rebuilt only after the wallet options change, because the option list depends on
			// whether the wallet has any items.
			this.PaymentMethodField.TypedOptions = PaymentMethodOptions();

			// Notify Page the Payment Methods are updated!
			if (PaymentMethodsLoaded != null)
				PaymentMethodsLoaded(this, new EventArgs());
		}

		internal void RefreshScheduledPayments(CancelableAction<PPCPaymentResponse> RefreshCompleted)
		{
			// Mirrors RefreshPaymentMethods. ScheduledPaymentsLoaded applies the response.
			_dataAccess.GetScheduledPayments(_contextService.CurrentPaymentSession, _contextService.CurrentAccount, RefreshCompleted, true);
		}

		internal void ScheduledPaymentsLoaded(PPCPaymentResponse p)
		{
			if (p.DidSucceed)
			{
				// Stores the list in the context service only. A failed response clears it to
				// null.
				_contextService.ScheduledPayments = (PPCScheduledPayment[])p.ReturnedObject;
			}
			else
			{
				_contextService.ScheduledPayments = null;
			}
		}

		public void UpdateTotalAmount()
		{
			decimal paymentAmount = 0;
			decimal donationAmount = 0;
			try
			{
				// Unparsable text throws and is swallowed, so that amount counts as zero. For
				// example, "20" and "abc" give a total of 20 in currency format.
				paymentAmount = Convert.ToDecimal(PaymentAmountField.Value);
			}
			catch { }
			try
			{
				donationAmount = Convert.ToDecimal(DonationAmountField.Value);
			}
			catch { }

			// The label is reset on each call, and Update pushes the new text to the view.
			TotalAmountField.Label = TOTAL_AMOUNT_LABEL;
			TotalAmountField.SubText = string.Format("{0:C}", paymentAmount + donationAmount);
			TotalAmountField.Update();
		}

		/// <summary>
		/// Validates every relevant field rather than stopping at the first failure, so each bad
		/// field gets its error highlight at once. Returns true only when no field failed.
		/// </summary>
		internal bool AreFieldsValid()
		{
			// Amount and date are checked for every method. With the placeholder option selected,
			// no method case matches, so only these two are checked.
			int InvalidFields = 0;
	
			// Check Payment Amount
			if (!IsFieldValid(PaymentAmountField))
				InvalidFields++;
	
			// Check Scheduled Payment Date
			if (DateField.Highlight == FormFieldHighlight.ERROR)
				InvalidFields++;

			// Check the Payment Method to validate the respective required fields...
			switch (PaymentMethod.GetMethod(PaymentMethodField.SelectedOption.ToString()))
			{
				case PaymentMethodEnum.Card:
					if (!IsFieldValid(CreditCardNumberField))
						InvalidFields++;

					// The expiration field is a date field, not text, so it is validated and its
					// highlight read directly instead of going through IsFieldValid.
					this.CreditCardExpirationField.Validate();
					if (CreditCardExpirationField.Highlight == FormFieldHighlight.ERROR)
						InvalidFields++;

					if(!IsFieldValid(CreditCardZipCodeField))
						InvalidFields++;

					if (!IsFieldValid(CreditCardCCVField))
						InvalidFields++;

					break;
				case PaymentMethodEnum.Check:
					if (!IsFieldValid(CheckAccountNoField))
						InvalidFields++;

					if (!IsFieldValid(CheckRoutingNoField))
						InvalidFields++;

					if (!IsFieldValid(CheckFirstNameField))
						InvalidFields++;

					if (!IsFieldValid(CheckLastNameField))
						InvalidFields++;

					break;
				// A saved method needs no entry fields, so only the amount and date count.
				case PaymentMethodEnum.Wallet:
					// No additional validation necessary in this scenario
					break;
			}

			return InvalidFields == 0;
		}

		/// <summary>
		/// Runs the field's own validator, then marks an empty or whitespace value as an error even
		/// if the validator accepted it. The result is read from the highlight.
		/// </summary>
		private bool IsFieldValid(FormFieldText field)
		{
			field.Validate();
			if (field.Value.IsNullOrWhiteSpace())
				field.Highlight = FormFieldHighlight.ERROR;

			return field.Highlight != FormFieldHighlight.ERROR;
		}

		/// <summary>
		/// Supplies the brand name inserted into the authorizing and validating descriptions. A
		/// brand not listed below yields an empty string.
		/// </summary>
		private string GetBrand()
		{
			string brand = string.Empty;

			switch (_brandingService.CurrentBrand)
			{
				case OAMBrandType.CPL:
					brand = "CPL";
					break;
				case OAMBrandType.OBTEZO:
					brand = "OBTEZO";
					break;
				case OAMBrandType.FCP:
					brand = "FCP";
					break;
				case OAMBrandType.DER:
					brand = "NorteTra";
					break;
			}
			return brand;
		}

		/// <summary>
		/// Builds the picker's option texts, with a prompt entry first. For example, a postpaid
		/// account with no block and two wallet items gets four options.
		/// </summary>
		private string[] PaymentMethodOptions()
		{
			var paymentMethods = new List<string>();
			paymentMethods.Add("Select Payment Method");
			paymentMethods.Add("Credit/Debit Card");

			// we don't want to display bank acount for block 33 or 34.
			if ((!ShowBlockReasonField()) && (_accountType != OAMAccountType.PrePaid))
				paymentMethods.Add("Bank Account");


			if (WalletItemsField.TypedOptions != null && WalletItemsField.TypedOptions.Length > 0)
				paymentMethods.Add(SAVED_PAYMENT_METHODS_LABEL);

			// If only the prompt and card are left, the prompt is removed, so card becomes the
			// sole option. IsPaymentMethodSelected treats a single option as chosen. For example,
			// a prepaid account with an empty wallet gets just the card option.
			if (paymentMethods.Count == 2)
				paymentMethods.RemoveAt(0);

			return paymentMethods.ToArray();
		}

		private string DisplayFunc(object walletItem)
		{
			// Matches the exact type only. Null, or any other object, displays as an empty string.
			if (walletItem != null && walletItem.GetType() == typeof(PPCPaymentMethod))
			{
				PPCPaymentMethod paymentMethod = walletItem as PPCPaymentMethod;
				return paymentMethod.DisplayName;
			}
			return string.Empty;
		}

		private bool ShowBlockReasonField()
		{
			// True only for a postpaid current account whose trimmed blocking code starts with 33
			// or 34. For example, " 3401" qualifies.
			return _contextService.CurrentAccount != null && _accountType == OAMAccountType.PostPaid && (_contextService.CurrentAccount.BlockingCode.Trim().StartsWith("33") || _contextService.CurrentAccount.BlockingCode.Trim().StartsWith("34"));
		}

		private bool ShowDonationField()
		{
			// The state comparison ignores case, so "TX" and "tx" both qualify.
			return (_accountType == OAMAccountType.PostPaid) && (_contextService.CurrentAccount.ServiceAddress.State.ToLower() == "tx");
		}

		/// <summary>
		/// Treats a hidden picker as having no selection.
		/// </summary>
		private bool IsPaymentMethodSelected()
		{
			// If not visible, return false...
			if (!PaymentMethodField.IsVisible())
				return false;

			// With several options, index 0 is the prompt, so a choice needs a higher index. A
			// lone option always counts as selected.
			return ((PaymentMethodField.Options.Length > 1) && PaymentMethodField.SelectedIndex > 0)
				|| (PaymentMethodField.Options.Length == 1);
		}

		private bool ShowCreditCardForm()
		{
			// The three show helpers compare the same selected option, so at most one of the card,
			// check and wallet sections is visible at a time.
			return PaymentMethod.GetMethod(PaymentMethodField.SelectedOption.ToString()) == PaymentMethodEnum.Card;
		}
		private bool ShowCheckForm()
		{
			return PaymentMethod.GetMethod(PaymentMethodField.SelectedOption.ToString()) == PaymentMethodEnum.Check;
		}
		private bool ShowWalletItemsField()
		{
			return PaymentMethod.GetMethod(PaymentMethodField.SelectedOption.ToString()) == PaymentMethodEnum.Wallet;
		}

		internal string GetErrorAlertText()
		{
			// The same message is returned whichever field failed.
			return "One or more form entries is incorrect. Please check your entries and try again.";
		}

		internal bool ScheduledPaymentwithDonation()
		{
			// Uses the same scheduled test as the payment builders, so it agrees with what would
			// be submitted.
			bool isScheduled = (_accountType != OAMAccountType.PrePaid) && (DateTime.Compare(DateTime.Now.Date, DateField.Value.Date) < 0);
			decimal donationAmount;
			// The donation must be non-empty, parse, and be above zero. For example, "5" counts,
			// while "0" or "abc" do not.
			bool isDonation = !string.IsNullOrEmpty(DonationAmountField.Value) && decimal.TryParse(DonationAmountField.Value, out donationAmount) && (donationAmount > 0);
			// For example, a date after today with a donation of 5 gives true; the same donation
			// dated today gives false.
			return isScheduled && isDonation;
		}
	}
}
