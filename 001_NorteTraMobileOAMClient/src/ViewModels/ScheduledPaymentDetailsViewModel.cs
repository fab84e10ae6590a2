/*
 * Backs the screen for editing or deleting one scheduled payment, which the constructor reads from
 * the navigation link's parameters. The constructor builds every form field, and each field's
 * visibility and validation run through lambdas over the current account type and the
 * payment-method choices. UpdateScheduledPayment first reads the "change payment method" toggle
 * and the selected method label, then builds a card, bank-check or wallet payment method. It wraps
 * that method and the edited amount and date in a new scheduled payment for the data layer.
 * AreFieldsValid applies the same toggle-and-label branching to decide which fields must pass.
 */
using System;
using System.Collections.Generic;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;
using NorteTra.MobileOAM.Data.Branding;
using System.Text.RegularExpressions;

namespace NorteTra.MobileOAM.Client.ViewModels
{
	/// <summary>
	/// All form fields are readonly and set only inside the constructor's parameter check, so they
	/// stay null when the navigation parameters hold no payment under DICTIONARY.
	/// </summary>
	public class ScheduledPaymentDetailsViewModel : BaseViewModel
	{
		internal const string TITLE = "Edit Scheduled Payment";
		internal const string CONFIRM_DETETE_DESCRIPTION = "Are you sure you want to delete this scheduled payment?";
		internal const string DELETING_TITLE = "Deleting";
		internal const string DELETING_DESCRIPTION = "Deleting scheduled payment";
		internal const string CONFIRM_UPDATE_DESCRIPTION = "Are you sure you want to update this scheduled payment?";
		internal const string ERROR_TITLE = "Error";
		internal const string UPDATING_TITLE = "Updating";
		internal const string UPDATING__DESCRIPTION = "Updating scheduled payment";
		internal const string CONFIRM_TITLE = "Confirm";

		internal const string DELETE_BUTTON_LABEL = "Delete scheduled payment";
		internal const string UPDATE_BUTTON_LABEL = "Edit scheduled payment";

		private const string REFERENCE_ID_LABEL = "Reference#";
        private const string MIN_PAYMENTAMOUNT_INFO = "Minimum payment is $10.00.";
        private const string PAYMENT_AMOUNT_LABEL = "Payment ($)";
		private const string PAYMENT_AMOUNT_PLACEHOLDER = "0.00";
		private const string PAYMENT_DATE_LABEL = "Payment Date";
		private const string CUTOFF_INFO = "Your payment will post on the date selected. Same date payments must be scheduled by 6:00 PM Central Time. Scheduled for up to 90 days in advanced.";

		private const string UPDATE_PAYMENTMETHOD_LABEL = "Update Payment Method";
		private const string PAYMENT_METHOD_LABEL = "Payment Method";

		//Common
		private const string CARD_NUMBER_LABEL = "Card #";
		private const string CARD_NUMBER_PLACEHOLDER = "0000000000000000";
		private const string EXPIRATION_DATE_LABEL = "Exp. Date";
		private const string ZIP_CODE_LABEL = "Zip Code";
		private const string ZIP_CODE_PLACEHOLDER = "00000";

		//Credit Card
		private const string CCV_LABEL = "Security Code";
		private const string CCV_PLACEHOLDER = "on back of card";

		//Check
		private const string CHECK_ROUTING_NO = "Routing #";
		private const string CHECK_ROUTING_NO_PLACEHOLDER = "000000000";
		private const string CHECK_ACCOUNT_NO = "Account #";
		private const string CHECK_ACCOUNT_NO_PLACEHOLDER = "000000000000";
		private const string CHECK_FIRSTNAME = "First Name";
		private const string CHECK_FIRSTNAME_PLACEHOLDER = "First Name";
		private const string CHECK_LASTNAME = "Last Name";
		private const string CHECK_LASTNAME_PLACEHOLDER = "Last name";

		//Wallet
		private const string SAVED_PAYMENT_METHODS_LABEL = "Saved Payment Methods";
		private const string SAVE_TO_WALLET_LABEL = "Save Payment Method";

		private const string SUBMIT_PAYMENT_LABEL = "Submit Payment";
		private const string TERMS_CONDITIONS_LABEL = "Terms & Conditions";

		/// <summary>
		/// These are filled once in the constructor. With no current account, _accountType keeps
		/// its default value and _blockingCode stays null.
		/// </summary>
		private IDataAccess _dataAccess;
		private PPCScheduledPayment _scheduledPayment;
		private OAMAccountType _accountType;
		private string _blockingCode;

		/// <summary>
		/// Key that Link.ScheduledPaymentDetails.Parameters must hold, with the PPCScheduledPayment
		/// to edit as its value, before this view model is built.
		/// </summary>
		internal const string DICTIONARY = "Scheduled Payment";

		public ScheduledPaymentDetailsViewModel (IContextService contextService, INetworkService networkService, IDataAccess dataAccess, INavigationService navigationService, IAnalyticService analyticService, IBrandingService brandingService) : base (contextService, networkService, analyticService, brandingService)
		{
			_dataAccess = dataAccess;

			// The account is captured here, and the amount-field lambdas below read its
			// AccountType when they run, not when they are built.
			OAMAccount account = _contextService.CurrentAccount;
			if (account != null) {
				_accountType = _contextService.CurrentAccount.AccountType;
				_blockingCode = account.BlockingCode.Trim ();
			}

			// Without the payment parameter, nothing below runs and every field stays null.
			if (Link.ScheduledPaymentDetails.Parameters.ContainsKey (DICTIONARY)) {
                _scheduledPayment = (PPCScheduledPayment)Link.ScheduledPaymentDetails.Parameters [DICTIONARY];

                // The label starts empty and is filled by the callback from the trimmed blocking
                // code. The field is visible only when ShowBlockReasonField holds.
                BlockReasonField = new FormFieldInformation(ShowBlockReasonField, () => 
				{
					BlockReasonField.Label = BlockingCode.Message (_blockingCode);
				}) {Label = string.Empty};
				
                ReferenceIdField = new FormFieldInfoTile ()
                    {
                        Label = REFERENCE_ID_LABEL,
                        SubText = _scheduledPayment.ScheduleReferenceId.ToString ()
                    };

				// Shown only for PrePaid accounts. The cut-off text and the date picker below use
				// the opposite test, so a PrePaid account sees the minimum note but no date.
				MinPaymentAmountInfo = new FormFieldInformation(() => { return account.AccountType == OAMAccountType.PrePaid; }) { Label = MIN_PAYMENTAMOUNT_INFO };
                // The "F2" format gives two decimals, so a stored amount of 25.5 is shown as
                // "25.50".
                PaymentAmountField = new FormFieldText(
                    () => true,
                    () => true,
                    () => { Validations.ValidatePaymentAmount(PaymentAmountField, account.AccountType,true);})
                    {   
                        Label = PAYMENT_AMOUNT_LABEL,
                        Value = _scheduledPayment.PaymentAmount.ToString("F2"),
                        PlaceholderText = PAYMENT_AMOUNT_PLACEHOLDER,
                        PreferredKeyboard = FormFieldPreferredKeyboard.Money
                    };

				CutOffInfoField = new FormFieldInformation (() => 
				{
					return !(_accountType == OAMAccountType.PrePaid);
				}) {Label = CUTOFF_INFO};

				DateField = new FormFieldDate (
                    () => { return !(_accountType == OAMAccountType.PrePaid);},
                    () => { return true; },
                    () => { Validations.ValidatePaymentDate (DateField); })
                    {
                        Label = PAYMENT_DATE_LABEL,
                        HideDay = false,
                        Value = _scheduledPayment.ScheduleDate
                    };

				// The toggle is always visible. Its Value gates the payment-method picker and
				// every card, check and wallet field through the Show* helpers.
				UpdatePaymentMethodField = new FormFieldBool (null, () => { return true; }) { Label = UPDATE_PAYMENTMETHOD_LABEL, Value = false };

				//Credit Card
				CreditCardNumberField = new FormFieldText (ShowCreditCardForm, () => { return true; }, () => { Validations.ValidateCreditCard (CreditCardNumberField, _accountType); }) {Label = CARD_NUMBER_LABEL, PlaceholderText = CARD_NUMBER_PLACEHOLDER, PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly};
				// HideDay shows only month and year, and the field starts at today's date.
				CreditCardExpirationField = new FormFieldDate (ShowCreditCardForm, () => { return true; }, () => { Validations.ValidateExpirationDate (CreditCardExpirationField); }) {Label = EXPIRATION_DATE_LABEL, HideDay = true, Value = DateTime.Today};
				CreditCardZipCodeField = new FormFieldText (ShowCreditCardForm, () => { return true; }, () => { Validations.Validate5DigitZipCode (CreditCardZipCodeField); }) {Label = ZIP_CODE_LABEL, PlaceholderText = ZIP_CODE_PLACEHOLDER, PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly};
				CreditCardCCVField = new FormFieldText (ShowCreditCardForm, () => { return true; }, () => { Validations.ValidateCCV (CreditCardCCVField); }) {Label = CCV_LABEL, PlaceholderText = CCV_PLACEHOLDER, PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly};

				//Bank Check
				CheckRoutingNoField = new FormFieldText (ShowCheckForm, () => { return true; }, () => { Validations.ValidateRoutingNumber (CheckRoutingNoField); }) {Label = CHECK_ROUTING_NO, PlaceholderText = CHECK_ROUTING_NO_PLACEHOLDER, PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly};
				CheckAccountNoField = new FormFieldText (ShowCheckForm, () => { return true; }, () => { Validations.ValidateAccountNumber (CheckAccountNoField); }) {Label = CHECK_ACCOUNT_NO, PlaceholderText = CHECK_ACCOUNT_NO_PLACEHOLDER, PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly};
				CheckFirstNameField = new FormFieldText (ShowCheckForm, () => { return true; }, ()=> { Validations.ValidateName (CheckFirstNameField); }) {Label = CHECK_FIRSTNAME, PlaceholderText = CHECK_FIRSTNAME_PLACEHOLDER, PreferredKeyboard = FormFieldPreferredKeyboard.GeneralText};
				CheckLastNameField = new FormFieldText (ShowCheckForm, () => { return true; }, ()=> { Validations.ValidateName (CheckLastNameField); }) {Label = CHECK_LASTNAME, PlaceholderText = CHECK_LASTNAME_PLACEHOLDER, PreferredKeyboard = FormFieldPreferredKeyboard.GeneralText};

				//Wallet
				WalletItemsField = new FormFieldPicker (ShowWalletItemsField) {Label = SAVED_PAYMENT_METHODS_LABEL, PickingDisplayFunc = DisplayFunc, SelectionDisplayFunc = DisplayFunc, Highlight = FormFieldHighlight.HEADER};
                // Shown only when a real method is chosen (see IsPaymentMethodSelected) and the
                // card or check form is showing, so wallet selections never offer saving. The
                // single & still evaluates both sides.
                SaveToWalletField = new FormFieldBool(null, () => { return IsPaymentMethodSelected() & (ShowCreditCardForm()|| ShowCheckForm()); }, "Yes","No") {Label = SAVE_TO_WALLET_LABEL, Value = false, Highlight = FormFieldHighlight.HEADER};

				// These buttons only carry labels. Their actions call DeleteScheduledPayment and
				// UpdateScheduledPayment.
				DeleteButton = new FormFieldButton () {Label = DELETE_BUTTON_LABEL};
				UpdateButton = new FormFieldButton () {Label = UPDATE_BUTTON_LABEL};

				TermsWebLink = new FormFieldLink (Link.ExternalWebLink) {
					Label = TERMS_CONDITIONS_LABEL,
					LinkType = FormFieldLinkType.Web,
                    Object = "http://www.nortetra.com/docs/FiservTCEnglish.pdf",
					Key = "Url"
				};

				TermsStaticLink = new FormFieldLink (Link.FiservTerms) {
					Label = TERMS_CONDITIONS_LABEL
				};
				// This first PaymentMethodOptions call runs before the wallet picker has any
				// options, so the saved-methods entry cannot be added yet.
				PaymentMethodField = new FormFieldPicker (() => { return UpdatePaymentMethodField.Value; }, null) {Label = PAYMENT_METHOD_LABEL, TypedOptions = PaymentMethodOptions ()};

				WalletItemsField.TypedOptions = _contextService.PaymentMethods;
				// Rebuilds the options once the wallet items from the context are assigned, so
				// "Saved Payment Methods" appears when the wallet is not empty.
				PaymentMethodField.TypedOptions = PaymentMethodOptions ();
			}
		}

		public override string Title {
			get {
				return TITLE;
			}
		}

		/// <summary>
		/// Sends the original payment object unchanged, with the current payment session and
		/// account. The result arrives through DeleteCompleted.
		/// </summary>
		internal void DeleteScheduledPayment(Action<PPCPaymentResponse> DeleteCompleted)
		{
			_dataAccess.DeleteScheduledPayment (_scheduledPayment, _contextService.CurrentPaymentSession, _contextService.CurrentAccount, DeleteCompleted);
		}

		/// <summary>
		/// With the toggle off, paymentMethod stays null and the original payment's method is
		/// reused below.
		/// </summary>
		internal void UpdateScheduledPayment (Action<PPCPaymentResponse> UpdateCompleted)
		{
			PPCPaymentMethod paymentMethod = null;
			if (UpdatePaymentMethodField.Value) {
				// The selected option's text is mapped back to a method kind, so the labels from
				// PaymentMethodOptions must match what PaymentMethod.GetMethod expects.
				switch (PaymentMethod.GetMethod (PaymentMethodField.SelectedOption.ToString ())) {
				case PaymentMethodEnum.Card:
                        // Card, CVV and zip values have every non-digit removed, so "4111-1111
                        // 1111" becomes "411111111111". The expiry is formatted as two-digit month
                        // then two-digit year.
                        paymentMethod = new PPCPaymentMethod () {
							AccountNumber = Regex.Replace (CreditCardNumberField.Value, "[^0-9]", string.Empty),
							CVV = Regex.Replace (CreditCardCCVField.Value, "[^0-9]", string.Empty),
							ExpirationDate = CreditCardExpirationField.Value.ToString ("MMyy"),
							isCheck = false,
							isScheduledPayment = _accountType==OAMAccountType.PostPaid && DateTime.Compare (DateTime.Now.Date,DateField.Value.Date) < 0,
							ScheduledPayment = DateField.Value,
							IsWalletItem = false,
							SaveToWallet = SaveToWalletField.Value,
							ZipCode = Regex.Replace (CreditCardZipCodeField.Value, "[^0-9]", string.Empty)
						};
					break;
				case PaymentMethodEnum.Check:
                        // Routing and account numbers are reduced to digits, and names are
                        // trimmed. isScheduledPayment uses the same test as the card branch.
                        paymentMethod = new PPCPaymentMethod () {
							RoutingNumber = Regex.Replace (CheckRoutingNoField.Value, "[^0-9]", string.Empty),
							AccountNumber = Regex.Replace (CheckAccountNoField.Value, "[^0-9]", string.Empty),
							FirstName = CheckFirstNameField.Value.Trim(),
							LastName = CheckLastNameField.Value.Trim(),
							isCheck = true,
							isScheduledPayment = _accountType==OAMAccountType.PostPaid && DateTime.Compare (DateTime.Now.Date,DateField.Value.Date) < 0,
							ScheduledPayment = DateField.Value,
							IsWalletItem = false,
							SaveToWallet = SaveToWalletField.Value
						};
					break;
				case PaymentMethodEnum.Wallet:
					// The picked wallet entry is cast and reused as the payment method. Only its
					// schedule flag and date are set here.
					paymentMethod = (PPCPaymentMethod)WalletItemsField.SelectedOption;
					// True only for PostPaid accounts whose chosen date is after today, because
					// Compare returns negative when today is earlier. A date of today gives false.
					paymentMethod.isScheduledPayment = _accountType==OAMAccountType.PostPaid && DateTime.Compare (DateTime.Now.Date,DateField.Value.Date) < 0;
					paymentMethod.ScheduledPayment = DateField.Value;
					break;
				}
			}
                // Reference id and account number come from the original payment, and amount and
                // date come from the form. Convert.ToDecimal throws on amount text that is not a
                // number.
                PPCScheduledPayment scheduledPayment = new PPCScheduledPayment()
				{
					PaymentAmount = Convert.ToDecimal(PaymentAmountField.Value),
					ScheduleDate = DateField.Value,
					ScheduleReferenceId = _scheduledPayment.ScheduleReferenceId,
					AccountNumber = _scheduledPayment.AccountNumber,
					PaymentMethod = UpdatePaymentMethodField.Value ? paymentMethod : _scheduledPayment.PaymentMethod
				};

			_dataAccess.UpdateScheduledPayment (scheduledPayment, _contextService.CurrentPaymentSession, _contextService.CurrentAccount, UpdateCompleted);
		
		}

		/// <summary>
		/// Fetches the scheduled payments for the current session and account. RefreshCompleted is
		/// the matching handler that stores the result.
		/// </summary>
		internal void RefreshScheduledPayment(CancelableAction<PPCPaymentResponse> RefreshCompleted)
		{
			_dataAccess.GetScheduledPayments (_contextService.CurrentPaymentSession, _contextService.CurrentAccount, RefreshCompleted, true);
		}

		internal void RefreshCompleted(PPCPaymentResponse response)
		{
			// On failure the cached scheduled payments in the context are left as they were.
			if (response.DidSucceed) {
				_contextService.ScheduledPayments = (PPCScheduledPayment [])response.ReturnedObject;
			}
		}

		/// <summary>
		/// Counts failing fields instead of returning at the first failure, so every invalid field
		/// gets its highlight updated in one pass.
		/// </summary>
		internal bool AreFieldsValid ()
		{
			int errors = 0;
			if (!IsFieldValid (PaymentAmountField)) {
				errors += 1;
			}
			// Method fields are checked only when the toggle is on, and only those of the selected
			// kind.
			if (UpdatePaymentMethodField.Value) {
				switch (PaymentMethod.GetMethod (PaymentMethodField.SelectedOption.ToString ())) {
				case PaymentMethodEnum.Card:
					if (!IsFieldValid (CreditCardNumberField)) {
						errors += 1;
					}

					// The expiry is a date field, which IsFieldValid does not accept, so its
					// validator runs directly and the ERROR highlight it leaves is counted.
					CreditCardExpirationField.Validate ();
					if(CreditCardExpirationField.Highlight == FormFieldHighlight.ERROR)
						errors +=1;

					if(!IsFieldValid(CreditCardZipCodeField))
						errors +=1;
					if(!IsFieldValid(CreditCardCCVField))
						errors +=1;
					break;
				case PaymentMethodEnum.Check:
					if(!IsFieldValid(CheckAccountNoField))
						errors +=1;
					if(!IsFieldValid(CheckRoutingNoField))
						errors +=1;
					if(!IsFieldValid(CheckFirstNameField))
						errors +=1;
					if(!IsFieldValid(CheckLastNameField))
						errors +=1;
					break;
				// A wallet choice adds no field checks.
				case PaymentMethodEnum.Wallet:
					break;
				}
			}

			return errors == 0;
		}

		internal string GetErrorAlertText() 
		{
			return "One or more form entries is incorrect. Please check your entries and try again.";
		}

		/// <summary>
		/// The field's validator runs first. A blank or whitespace value is then forced to ERROR
		/// even if the validator passed. The result is read from the highlight.
		/// </summary>
		private bool IsFieldValid(FormFieldText field)
		{
			field.Validate ();
            if (field.Value.IsNullOrWhiteSpace())
			{
				field.Highlight = FormFieldHighlight.ERROR;
			}

			return field.Highlight != FormFieldHighlight.ERROR;
		}

		/// <summary>
		/// Maps each known brand to a fixed code string, and any other brand to an empty string.
		/// </summary>
		private string GetBrand()
		{
            switch(_brandingService.CurrentBrand)
            {
                case OAMBrandType.CPL:
                    return "CPL";
                case OAMBrandType.OBTEZO:
                    return "OBTEZO";
                case OAMBrandType.FCP:
                    return "FCP";
                case OAMBrandType.DER:
                    return "NorteTra";
                default:
                    return string.Empty;
            }
		}

		/// <summary>
		/// The list always starts with a "Change Payment Method" prompt, followed by the method
		/// kinds the account allows.
		/// </summary>
		private string[] PaymentMethodOptions()
		{
			List<string> options = new List<string> ();

			options.Add ("Change Payment Method");

			options.Add("Credit/Debit Card");
            // Bank accounts are offered only to accounts that are not PrePaid and not in a
            // blocking state shown by ShowBlockReasonField.
            if (!ShowBlockReasonField() && _accountType != OAMAccountType.PrePaid)
				options.Add("Bank Account");
			
			if (WalletItemsField.TypedOptions != null && WalletItemsField.TypedOptions.Length > 0)
				options.Add(SAVED_PAYMENT_METHODS_LABEL);

			// Two entries means the prompt plus card only, so the prompt is dropped and card
			// becomes the sole option. For example, a blocked PostPaid account with an empty
			// wallet gets just "Credit/Debit Card".
			if (options.Count == 2)
				options.RemoveAt (0);

			return options.ToArray();
		}

		/// <summary>
		/// Used to render wallet entries both in the picker list and as the shown selection.
		/// </summary>
		private string DisplayFunc(object walletItem)
		{
			// The type test is an exact match, so null or any other type, including subclasses,
			// renders as an empty string.
			if (walletItem != null && walletItem.GetType() == typeof(PPCPaymentMethod)) {
                PPCPaymentMethod paymentMethod = walletItem as PPCPaymentMethod;
				return paymentMethod.DisplayName;
			}

			return string.Empty;
		}

		/// <summary>
		/// True only for a PostPaid current account whose trimmed blocking code begins with "33" or
		/// "34".
		/// </summary>
		private bool ShowBlockReasonField()
		{
			return _contextService.CurrentAccount != null && _contextService.CurrentAccount.AccountType == OAMAccountType.PostPaid && (_contextService.CurrentAccount.BlockingCode.Trim().StartsWith("33") || _contextService.CurrentAccount.BlockingCode.Trim().StartsWith("34"));
		}

		/// <summary>
		/// With several options, index 0 is the prompt and does not count as a choice. A single
		/// option, as left by PaymentMethodOptions, counts as chosen.
		/// </summary>
		private bool IsPaymentMethodSelected()
		{
			return (PaymentMethodField.Options.Length > 1 && PaymentMethodField.SelectedIndex>0) || PaymentMethodField.Options.Length == 1;
		}

		/// <summary>
		/// These three tests share one pattern: the toggle must be on and the selected label must
		/// map to that method kind. At most one of them is true at a time.
		/// </summary>
		private bool ShowCreditCardForm()
		{
			return UpdatePaymentMethodField.Value && PaymentMethod.GetMethod(PaymentMethodField.SelectedOption.ToString()) == PaymentMethodEnum.Card;
		}

		private bool ShowCheckForm()
		{
			return UpdatePaymentMethodField.Value && PaymentMethod.GetMethod(PaymentMethodField.SelectedOption.ToString()) == PaymentMethodEnum.Check;
		}

		private bool ShowWalletItemsField()
		{
			return UpdatePaymentMethodField.Value && PaymentMethod.GetMethod(PaymentMethodField.SelectedOption.ToString()) == PaymentMethodEnum.Wallet;
		}

        /// <summary>
        /// Public readonly fields that the view binds to. Each one is assigned once in the
        /// constructor.
        /// </summary>
        public readonly FormFieldInformation BlockReasonField;
        public readonly FormFieldInfoTile ReferenceIdField;
        public readonly FormFieldInformation MinPaymentAmountInfo;
        public readonly FormFieldText PaymentAmountField;
        public readonly FormFieldInformation CutOffInfoField;
		public readonly FormFieldDate DateField;

		/// <summary>
		/// The toggle's value decides which of the fields below are shown, validated and sent.
		/// </summary>
		public readonly FormFieldBool UpdatePaymentMethodField;
		public readonly FormFieldPicker PaymentMethodField;

		//Credit Card
		public readonly FormFieldText CreditCardNumberField; 
		public readonly FormFieldDate CreditCardExpirationField;
		public readonly FormFieldText CreditCardZipCodeField;
		public readonly FormFieldText CreditCardCCVField;

		//Check
		public readonly FormFieldText CheckRoutingNoField;
		public readonly FormFieldText CheckAccountNoField;
		public readonly FormFieldText CheckFirstNameField;
		public readonly FormFieldText CheckLastNameField;

		//Wallet
		public readonly FormFieldPicker WalletItemsField;
		/// <summary>
		/// Its value is copied into SaveToWallet for new card or check methods only.
		/// </summary>
		public readonly FormFieldBool SaveToWalletField;

		public readonly FormFieldButton DeleteButton;
		public readonly FormFieldButton UpdateButton;
		/// <summary>
		/// Two ways to show the terms: an external web link, and a link to a fixed in-app page.
		/// </summary>
		public readonly FormFieldLink TermsWebLink;
		public readonly FormFieldLink TermsStaticLink;
	}
}
