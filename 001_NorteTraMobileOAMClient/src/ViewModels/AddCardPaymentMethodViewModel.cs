/*
 * Collects a new credit or debit card entry, validates it, and hands it to the data layer to be
 * saved to the wallet. The constructor builds the form fields and attaches validators that read
 * each field's value only when they run. AreFieldsValid marks every failing field in error.
 * SavePaymentMethod reduces the entries to digits and passes them, with the current payment
 * session and account, to IDataAccess, and the outcome comes back through the caller's callback.
 * RefreshPaymentMethods fetches the saved list again, and RefreshCompleted stores it in the shared
 * context service when the fetch succeeds.
 */
using NorteTra.MobileOAM.Client.FormFields;
using System;
using System.Text.RegularExpressions;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class AddCardPaymentMethodViewModel : BaseViewModel
    {
        private const string TITLE = "Add Credit/Debit Card";

        private const string CARD_NUMBER_LABEL = "Card #";
        private const string CARD_NUMBER_PLACEHOLDER = "0000000000000000";

        private const string EXPIRATION_DATE_LABEL = "Exp. Date";

        private const string ZIP_CODE_LABEL = "Zip Code";
        private const string ZIP_CODE_PLACEHOLDER = "00000";

        private const string CCV_LABEL = "Security Code";
        private const string CCV_PLACEHOLDER = "Code on back of card";

        private const string NICKNAME_LABEL = "Nickname";

        private const string SUBMIT_PAYMENT_LABEL = "Save";

        internal const string CONFIRM_ADD_TITLE = "Confirm";
        internal const string CONFIRM_ADD_DESCRIPTION = "Are you sure you want to save this card?";

        internal const string SUBMITTING_TITLE = "Saving Payment Method";
        internal const string SUBMITTING_DESCRIPTION = "Do not navigate away until process completes";

        internal const string ERROR_TITLE = "Error";
        internal const string SUCCESS_TITLE = "Payment Method Saved";

        private readonly NorteTra.MobileOAM.Data.DAL.IDataAccess _dataAccess;


        // Any form field that is used to drive logic needs to be non-null and public

        public readonly FormFieldText NickNameField;
        public readonly FormFieldText CreditCardNumberField;
        public readonly FormFieldDate CreditCardExpirationField;
        public readonly FormFieldText CreditCardZipCodeField;
        public readonly FormFieldText CreditCardCCVField;

        public readonly FormFieldButton SavePaymentMethodButton;

        public readonly FormFieldLink TermsWebLink;
        public readonly FormFieldLink TermsStaticLink;


        public AddCardPaymentMethodViewModel(
            NorteTra.MobileOAM.Client.Services.IContextService contextService, 
            NorteTra.MobileOAM.Client.Services.INetworkService networkService, 
            NorteTra.MobileOAM.Data.DAL.IDataAccess dataAccess,
            NorteTra.MobileOAM.Client.Services.IAnalyticService analyticService,
            NorteTra.MobileOAM.Data.Branding.IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            _dataAccess = dataAccess;

            NickNameField = new FormFieldText { Label = NICKNAME_LABEL };

            // The validator lambdas capture this, so they read the fields and the current account
            // type when validation runs, not now. CurrentAccount must therefore be set by the time
            // the card number is validated.
            CreditCardNumberField = new FormFieldText(null, () => Validations.ValidateCreditCard(this.CreditCardNumberField, this._contextService.CurrentAccount.AccountType)) { Label = CARD_NUMBER_LABEL, PlaceholderText = CARD_NUMBER_PLACEHOLDER, PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly };
            // The day is hidden and the value starts at today, so only the month and year the user
            // picks matter.
            CreditCardExpirationField = new FormFieldDate(null, () => Validations.ValidateExpirationDate(this.CreditCardExpirationField)) { Label = EXPIRATION_DATE_LABEL, HideDay = true, Value = DateTime.Today };
            CreditCardZipCodeField = new FormFieldText(null, () => Validations.Validate5DigitZipCode(this.CreditCardZipCodeField)) { Label = ZIP_CODE_LABEL, PlaceholderText = ZIP_CODE_PLACEHOLDER, PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly };
            CreditCardCCVField = new FormFieldText(null, () => Validations.ValidateCCV(this.CreditCardCCVField)) { Label = CCV_LABEL, PlaceholderText = CCV_PLACEHOLDER, PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly };

            SavePaymentMethodButton = new FormFieldButton() { Label = SUBMIT_PAYMENT_LABEL };

            this.TermsWebLink = new FormFieldLink(Navigation.Link.ExternalWebLink) { Label = "Terms & Conditions", LinkType = FormFieldLinkType.Web, Object = "http://www.utility-provider.example/docs/FiservTCEnglish.pdf", Key = "Url" };
            this.TermsStaticLink = new FormFieldLink(Navigation.Link.FiservTerms, () => true) { Label = "Terms & Conditions" };
        }
        
        public override string Title
        {
            get { return TITLE; }
        }

        internal bool AreFieldsValid()
        {
            int errorCount = 0;

            // Each check runs on its own and errors are counted rather than returned at the first
            // failure. This way every bad field gets its error highlight in one pass.
            if (!IsFieldValid(CreditCardNumberField))
                errorCount++;

            // The date field is not a FormFieldText, so it is checked through its highlight
            // directly and gets no blank test.
            this.CreditCardExpirationField.Validate();
            if (CreditCardExpirationField.Highlight == FormFieldHighlight.ERROR)
                errorCount++;
            //Zip code must be 5 digits

            if (!IsFieldValid(CreditCardZipCodeField))
                errorCount++;

            if (!IsFieldValid(CreditCardCCVField))
                errorCount++;

            return errorCount == 0;
        }

        /// <summary>
        /// Runs the field's validator, then treats a blank or whitespace value as an error even if
        /// the validator let it pass. The result is read back from the highlight, so any error set
        /// by either step makes this false.
        /// </summary>
        private bool IsFieldValid(FormFieldText field)
        {
            field.Validate();
            if (field.Value.IsNullOrWhiteSpace())
                field.Highlight = FormFieldHighlight.ERROR;

            return field.Highlight != FormFieldHighlight.ERROR;
        }

        internal void SavePaymentMethod(Action<NorteTra.MobileOAM.Entity.PPCPaymentResponse> resultingAction)
        {
            // Regex.Replace throws on a null input, so the card number, security code and zip code
            // values must be set before this runs.
            var model = new NorteTra.MobileOAM.Entity.PPCPaymentMethod
            {
                DisplayName = NickNameField.Value,
                AccountNumber = Regex.Replace(CreditCardNumberField.Value, @"[^0-9]", string.Empty),
                CVV = Regex.Replace(CreditCardCCVField.Value, @"[^0-9]", string.Empty),
                ExpirationDate = CreditCardExpirationField.Value.ToString("MMyy"),
                isCheck = false,
                IsWalletItem = false,
                SaveToWallet = true,
                ZipCode = Regex.Replace(CreditCardZipCodeField.Value, @"[^0-9]", string.Empty),
            };

            // The result is not returned here. It comes back only through resultingAction.
            _dataAccess.AddPaymentMethod(model, _contextService.CurrentPaymentSession, _contextService.CurrentAccount, resultingAction);
        }

        internal void RefreshPaymentMethods(NorteTra.MobileOAM.Entity.Utility.CancelableAction<NorteTra.MobileOAM.Entity.PPCPaymentResponse> RefreshCompleted)
        {
            _dataAccess.GetPaymentMethods(_contextService.CurrentPaymentSession, this._contextService.CurrentAccount, RefreshCompleted, true);
        }

        internal void RefreshCompleted(NorteTra.MobileOAM.Entity.PPCPaymentResponse response)
        {
            if (response.DidSucceed)
            {
                // ReturnedObject is cast straight to an array, so any other type throws here. On
                // failure the previous list in the context is left as it was.
                _contextService.PaymentMethods = (NorteTra.MobileOAM.Entity.PPCPaymentMethod[])response.ReturnedObject;
            }
        }

        internal string GetErrorAlertText()
        {
            return "One or more form entries is incorrect. Please check your entries and try again.";
        }
    }
}
