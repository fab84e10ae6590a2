/*
 * Collects a new bank account for payments, checks it, and saves it through the data layer against
 * the current payment session and account. It can also reload the stored payment methods into the
 * shared context. The caller runs AreFieldsValid, then SavePaymentMethod, and may follow with
 * RefreshPaymentMethods, passing RefreshCompleted so the refreshed list replaces the one held in
 * context.
 */
using System;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data;
using NorteTra.MobileOAM.Data.DAL;
using System.Text.RegularExpressions;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class AddCheckPaymentMethodViewModel : BaseViewModel
    {
        private const string TITLE = "Add Bank Account";
        private const string ROUTING_NUMBER_LABEL = "Routing #";
        private const string ROUTING_NUMBER_LABEL_PLACEHOLDER = "000000000";
        private const string ACCOUNT_NUMBER_LABEL = "Account #";
        private const string ACCOUNT_NUMBER_LABEL_PLACEHOLDER = "000000000000";
        private const string FIRST_NAME_LABEL = "First Name";
        private const string FIRST_NAME_LABEL_PLACEHOLDER = "First Name";
        private const string LAST_NAME_LABEL = "Last Name";
        private const string LAST_NAME_LABEL_PLACEHOLDER = "Last Name";
        private const string NICKNAME_LABEL = "Nickname";
        private const string SUBMIT_PAYMENT_LABEL = "Save";
        internal const string CONFIRM_ADD_TITLE = "Confirm";
        internal const string CONFIRM_ADD_DESCRIPTION = "Are you sure you want to save this bank account?";
        internal const string SUBMITTING_TITLE = "Saving Payment Method";
        internal const string SUBMITTING_DESCRIPTION = "Do not navigate away until process completes";
        internal const string ERROR_TITLE = "Error";
        internal const string SUCCESS_TITLE = "Payment Method Saved";

        /// <summary>
        /// The base constructor is not given the data access object, so it is kept here.
        /// </summary>
        private readonly IDataAccess _dataAccess;

        // Payment
        public readonly FormFieldText NickNameField;
        public readonly FormFieldText RoutingNumberField;
        public readonly FormFieldText AccountNumberField;
        public readonly FormFieldText FirstNameField;
        public readonly FormFieldText LastNameField;
        public readonly FormFieldButton SavePaymentMethodButton;
        public readonly FormFieldLink TermsWebLink;
        public readonly FormFieldLink TermsStaticLink;

        public AddCheckPaymentMethodViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
		{
            _dataAccess = dataAccess;

            // The nickname has no validation and AreFieldsValid does not check it, so it may be
            // left empty.
            this.NickNameField = new FormFieldText()
            {
                Label = NICKNAME_LABEL,
            };

            this.RoutingNumberField = new FormFieldText(null, delegate
            {
                Validations.ValidateRoutingNumber(RoutingNumberField);
            })
            {
                Label = ROUTING_NUMBER_LABEL,
                PlaceholderText = ROUTING_NUMBER_LABEL_PLACEHOLDER,
                PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly
            };

            this.AccountNumberField = new FormFieldText(null, delegate
            {
                Validations.ValidateAccountNumber(AccountNumberField);
            })
            {
                Label = ACCOUNT_NUMBER_LABEL,
                PlaceholderText = ACCOUNT_NUMBER_LABEL_PLACEHOLDER,
                PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly
            };

            this.FirstNameField = new FormFieldText(null, delegate
            {
                Validations.ValidateName(FirstNameField);
            })
            {
                Label = FIRST_NAME_LABEL,
                PlaceholderText = FIRST_NAME_LABEL_PLACEHOLDER,
                PreferredKeyboard = FormFieldPreferredKeyboard.GeneralText
            };

            this.LastNameField = new FormFieldText(null, delegate
            {
                Validations.ValidateName(LastNameField);
            })
            {
                Label = LAST_NAME_LABEL,
                PlaceholderText = LAST_NAME_LABEL_PLACEHOLDER,
                PreferredKeyboard = FormFieldPreferredKeyboard.GeneralText
            };

            this.SavePaymentMethodButton = new FormFieldButton()
            {
                Label = SUBMIT_PAYMENT_LABEL
            };

            // Two terms links are built. This one opens the external web address held in Object
            // under the Url key; the next one is built from a navigation link value and carries no
            // address.
            this.TermsWebLink = new FormFieldLink(Link.ExternalWebLink)
            {
                Label = "Terms & Conditions",
                LinkType = FormFieldLinkType.Web,
                Object = "http://www.energyprovider.example/docs/FiservTCEnglish.pdf",
                Key = "Url"
            };

            this.TermsStaticLink = new FormFieldLink(Link.FiservTerms, () => true)
            {
                Label = "Terms & Conditions",
            };
		}

        public override string Title
        {
            get
            {
                return TITLE;
            }
        }

        /// <summary>
        /// Validates all four required fields without stopping early, so each one gets its
        /// highlight. The nickname is optional.
        /// </summary>
        internal Boolean AreFieldsValid()
        {
            var errorCount = 0;
            if (!IsFieldValid(RoutingNumberField)) errorCount++;
            if (!IsFieldValid(AccountNumberField)) errorCount++;
            if (!IsFieldValid(FirstNameField)) errorCount++;
            if (!IsFieldValid(LastNameField)) errorCount++;
            return (errorCount == 0);
        }

        /// <summary>
        /// Runs the field's validation, then treats an empty or whitespace value as an error, and
        /// reports validity from the resulting highlight.
        /// </summary>
        private Boolean IsFieldValid(FormFieldText field)
        {
            field.Validate();
            if (field.Value.IsNullOrWhiteSpace()) 
            {
                field.Highlight = FormFieldHighlight.ERROR;
            }
            return field.Highlight != FormFieldHighlight.ERROR;
        }

        /// <summary>
        /// Strips every non-digit from the account and routing numbers, so "12-34 56" becomes
        /// "123456"; trims the names; and passes the nickname as entered. The method is marked as a
        /// bank check to be saved to the wallet rather than an existing wallet item. Call this only
        /// after AreFieldsValid has passed, since Regex.Replace and Trim need non-null values.
        /// </summary>
        internal void SavePaymentMethod(Action<PPCPaymentResponse> resultingAction)
        {
            PPCPaymentMethod newPaymentMethod = new PPCPaymentMethod()
            {
                DisplayName = this.NickNameField.Value,
                AccountNumber = System.Text.RegularExpressions.Regex.Replace(this.AccountNumberField.Value, "[^0-9]", ""),
                RoutingNumber = System.Text.RegularExpressions.Regex.Replace(this.RoutingNumberField.Value, "[^0-9]", ""),
                FirstName = this.FirstNameField.Value.Trim(),
                LastName = this.LastNameField.Value.Trim(),
                isCheck = true,
                IsWalletItem = false,
                SaveToWallet = true,
            };
            _dataAccess.AddPaymentMethod(newPaymentMethod, _contextService.CurrentPaymentSession, this._contextService.CurrentAccount, resultingAction);
        }

        /// <summary>
        /// Reloads the payment methods for the current session and account. Pass RefreshCompleted,
        /// or an equivalent, so the result is stored.
        /// </summary>
        internal void RefreshPaymentMethods(CancelableAction<PPCPaymentResponse> RefreshCompleted)
        {
            _dataAccess.GetPaymentMethods(_contextService.CurrentPaymentSession, this._contextService.CurrentAccount, RefreshCompleted, true);
        }

        /// <summary>
        /// Only a successful response replaces the context's payment methods, so a failure keeps
        /// the previous list. The returned object must be a payment method array, or the cast
        /// throws.
        /// </summary>
        internal void RefreshCompleted(PPCPaymentResponse response)
        {
            if (response.DidSucceed)
            {
                _contextService.PaymentMethods = (PPCPaymentMethod[])response.ReturnedObject;
            }
        }

        /// <summary>
        /// Returns one generic message whichever fields failed, so it does not depend on the
        /// highlights that validation sets.
        /// </summary>
        internal String GetErrorAlertText()
        {
            return "One or more form entries is incorrect. Please check your entries and try again.";
        }
    }
}
