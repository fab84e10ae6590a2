/*
 * Edits or deletes one saved payment method. The method arrives through the PaymentMethodDetails
 * link parameters under DICTIONARY. The form fields are built only when that key is present;
 * otherwise they stay null and Title falls back to the default text. A toggle decides whether card
 * details take part in the edit: the expiration, zip and security-code fields read it through
 * delegates, AreFieldsValid checks them only when it is on, and UpdatePaymentMethod sends the
 * expiration only when it is on. Delete, update and refresh all go to the data access object with
 * the current payment session and account, and report back through the supplied callbacks.
 */
using System;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class PaymentMethodDetailsViewModel : BaseViewModel
    {
        #region Public Constants
        public const String DICTIONARY = "Payment Method";
        #endregion

        #region Public Fields
        public FormFieldText NickNameField;
        public FormFieldBool UpdateCCInfoField;
        public FormFieldDate CreditCardExpirationField;
        public FormFieldText CreditCardZipCodeField;
        public FormFieldText CreditCardCCVField;
        public FormFieldButton UpdateButton;
        public FormFieldButton DeleteButton;
        public readonly FormFieldLink TermsWebLink;
        public readonly FormFieldLink TermsStaticLink;
        #endregion

        #region Internal Constants
        internal const string TITLE = "Edit Payment Method";
        internal const string ACCOUNTNUMBER_LABEL = "Nickname";
        internal const string CONFIRM_DETETE_DESCRIPTION = "Are you sure you want to delete this payment method?";
        internal const string DELETING_TITLE = "Deleting";
        internal const string DELETING_DESCRIPTION = "Deleting payment method";
        internal const string CONFIRM_UPDATE_DESCRIPTION = "Are you sure you want to update this payment method?";
        internal const string ERROR_TITLE = "Error";
        internal const string UPDATING_TITLE = "Updating";
        internal const string UPDATING__DESCRIPTION = "Updating payment method";
        internal const string CONFIRM_TITLE = "Confirm";
        internal const string DELETE_BUTTON_LABEL = "Delete Payment Method";
        internal const string UPDATE_BUTTON_LABEL = "Edit Payment Method";
        #endregion

        #region Private Constants
        private const string EXPIRATION_DATE_LABEL = "Exp. Date";
        private const string ZIP_CODE_LABEL = "Zip Code";
        private const string ZIP_CODE_PLACEHOLDER = "00000";
        private const string CCV_LABEL = "Security Code";
        private const string CCV_PLACEHOLDER = "on back of card";
        private const string CC_INFO_VALIDATION_ERROR = "All fields required in order to update credit card information";
        #endregion

        #region Properties
        private NorteTra.MobileOAM.Data.DAL.IDataAccess _dataAccess;
        /// <summary>
        /// Shows the DisplayName of the method being edited once one has been loaded.
        /// </summary>
        public override string Title
        {
            get
            {
                if (_paymentMethod != null)
                    return _paymentMethod.DisplayName;
                else
                    return TITLE;
            }
        }
        private PPCPaymentMethod _paymentMethod;
        #endregion

        #region Constructors
        public PaymentMethodDetailsViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            _dataAccess = dataAccess;
            if (Link.PaymentMethodDetails.Parameters.ContainsKey(DICTIONARY))
            {
                // The `as` cast yields null when the stored object is not a PPCPaymentMethod.
                _paymentMethod = Link.PaymentMethodDetails.Parameters[DICTIONARY] as PPCPaymentMethod;
                NickNameField = new FormFieldText
                {
                    Label = ACCOUNTNUMBER_LABEL,
                    Value = _paymentMethod.DisplayName,
                };
				// The second delegate reads the link parameter again on each call and returns true
				// only when the stored method's isCheck is false. Value starts at false, so by
				// default AreFieldsValid skips the card checks and no expiration is sent.
				UpdateCCInfoField = new FormFieldBool(null, () => { return !((PPCPaymentMethod)Link.PaymentMethodDetails.Parameters[DICTIONARY]).isCheck; },
                                                      "Update Payment Method Info", "Only Update Nickname")
                {
                    Label = "Update Card Info",
                    Value = false,
                };
                
				// These delegates read UpdateCCInfoField.Value when they are called, not when they
				// are built, so the card fields follow later changes to the toggle. The third
				// delegate runs the matching check from Validations on the field itself. The date
				// starts at the current time, with the day hidden.
				CreditCardExpirationField = new FormFieldDate(() => { return UpdateCCInfoField.Value; }, () => { return true; },
					() => { Validations.ValidateExpirationDate(CreditCardExpirationField); })
						
				{
					Label = EXPIRATION_DATE_LABEL,
                    HideDay=true,
					Value=DateTime.Now
				};
				CreditCardZipCodeField = new FormFieldText(() => { return UpdateCCInfoField.Value; }, () => { return true; },
					() => { Validations.Validate5DigitZipCode(CreditCardZipCodeField); })
				{
					Label = ZIP_CODE_LABEL,
					PlaceholderText = ZIP_CODE_PLACEHOLDER,
					PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly
				};
				CreditCardCCVField = new FormFieldText(() => { return UpdateCCInfoField.Value; }, () => { return true; },
					() => { Validations.ValidateCCV(CreditCardCCVField); })
				{
					Label = CCV_LABEL,
					PlaceholderText = CCV_PLACEHOLDER,
                    PreferredKeyboard=FormFieldPreferredKeyboard.NumericOnly
				};
                UpdateButton = new FormFieldButton
                {
                    Label = UPDATE_BUTTON_LABEL,
                };
                DeleteButton = new FormFieldButton
                {
                    Label = DELETE_BUTTON_LABEL,
                };

                // There are two terms links: this one opens a document through the external web
                // link under the key "Url", and the next one uses a condition tied to the account
                // type.
                TermsWebLink = new FormFieldLink(Navigation.Link.ExternalWebLink)
                {
                    Label = "Terms & Conditions",
                    LinkType = FormFieldLinkType.Web,
                    Object = "http://www.nortetra.com/docs/FiservTCEnglish.pdf",
                    Key = "Url",
                };
                // The condition reads CurrentAccount each time it is evaluated and holds only for
                // accounts of type WEC.
                TermsStaticLink = new FormFieldLink(Navigation.Link.FiservTerms, () => { return _contextService.CurrentAccount.AccountType == OAMAccountType.WEC; })
                {
                    Label = "Terms & Conditions"
                };
            }
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Sends the method loaded in the constructor, together with the current session and
        /// account; the outcome arrives through DeleteCompleted.
        /// </summary>
        internal void DeletePaymentMethod(Action<PPCPaymentResponse> DeleteCompleted)
        {
            _dataAccess.DeletePaymentMethod(_paymentMethod, _contextService.CurrentPaymentSession,
                                            _contextService.CurrentAccount, DeleteCompleted);
        }
        /// <summary>
        /// Builds a new PPCPaymentMethod rather than editing the stored one; only WalletIdentifier
        /// comes from the original. CVV and zip are sent whenever they are not blank, whatever the
        /// toggle says, and blanks become empty strings. The expiration is sent as MMyy only when
        /// the toggle is on and the date is not MinValue; for example, March 2027 gives "0327".
        /// Otherwise it is empty.
        /// </summary>
        internal void UpdatePaymentMethod(Action<PPCPaymentResponse> UpdateCompleted)
        {
            _dataAccess.UpdatePaymentMethod(new PPCPaymentMethod
            {
                DisplayName = NickNameField.Value,
                CVV = string.IsNullOrWhiteSpace(CreditCardCCVField.Value) ? string.Empty : CreditCardCCVField.Value,
                ExpirationDate = !UpdateCCInfoField.Value || CreditCardExpirationField.Value == DateTime.MinValue ? string.Empty :
                                    CreditCardExpirationField.Value.ToString("MMyy"),
                ZipCode = string.IsNullOrWhiteSpace(CreditCardZipCodeField.Value) ? string.Empty : CreditCardZipCodeField.Value,
                WalletIdentifier = _paymentMethod.WalletIdentifier
            }, _contextService.CurrentPaymentSession, _contextService.CurrentAccount, UpdateCompleted);
        }
        /// <summary>
        /// Reloads the method list for the current session and account; RefreshCompleted below
        /// accepts the resulting response type.
        /// </summary>
        internal void RefreshPaymentMethods(CancelableAction<PPCPaymentResponse> RefreshCompleted)
        {
            _dataAccess.GetPaymentMethods(_contextService.CurrentPaymentSession, _contextService.CurrentAccount, RefreshCompleted, true);
        }
        /// <summary>
        /// Replaces the context's PaymentMethods only on success, casting ReturnedObject to the
        /// method array. A failed response leaves the cached list unchanged.
        /// </summary>
        internal void RefreshCompleted(PPCPaymentResponse response)
        {
            if (response.DidSucceed)
            {
                _contextService.PaymentMethods = (PPCPaymentMethod[])response.ReturnedObject;
            }
        }

        /// <summary>
        /// With the toggle off, no card field is checked and the result is true. With it on, each
        /// of the three fields adds one to errorCount when it ends highlighted as an error, so any
        /// single failure makes the result false. All three are still validated after a first
        /// failure, so every bad field gets its highlight.
        /// </summary>
        internal bool AreFieldsValid()
        {
            int errorCount = 0;
            if (UpdateCCInfoField.Value)
            {
                CreditCardExpirationField.Validate();
                if (CreditCardExpirationField.Highlight == FormFieldHighlight.ERROR)
                {
                    errorCount++;
                }
                if (!IsFieldValid(CreditCardZipCodeField))
                {
                    errorCount++;
                }
                if(!IsFieldValid(CreditCardCCVField))
                {
                    errorCount++;
                }
            }
            return errorCount == 0;
        }
        /// <summary>
        /// Runs the field's own validation first, then forces an error highlight for blank input,
        /// so an empty zip or code fails even if its validator accepts it. Returns whether the
        /// final highlight is anything other than ERROR.
        /// </summary>
        private bool IsFieldValid(FormFieldText field) { 
            field.Validate();
            if (field.Value.IsNullOrWhiteSpace())
            {
                field.Highlight = FormFieldHighlight.ERROR;
            }
            return field.Highlight != FormFieldHighlight.ERROR;
        }
        /// <summary>
        /// Returns the same message whichever field failed.
        /// </summary>
        internal string GetErrorAlertText()
        {
            return CC_INFO_VALIDATION_ERROR;
        }
        #endregion
    }
}
