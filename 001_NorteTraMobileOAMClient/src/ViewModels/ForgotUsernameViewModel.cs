/*
 * Backs the username recovery screen. It builds instruction text, email and phone inputs and a
 * submit button, then forwards the two entered values to the data layer. Callers are expected to
 * check CanSubmitForgotUsername before calling ForgotUsername, since the latter sends whatever the
 * fields hold. The public constants give the texts for the progress, confirmation and error
 * prompts shown around the request.
 */
using System;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class ForgotUsernameViewModel : BaseViewModel
    {
        internal const string TITLE = "Forgot Username";
        internal const string EMAIL_LABEL = "Email";
        internal const string EMAIL_PLACEHOLDER = "Profile Email";
        internal const bool EMAIL_ISSECURE = false;
        internal const string PHONENUMBER_LABEL = "Phone";
        internal const string PHONENUMBER_PLACEHOLDER = "Profile Phone Number";
        internal const bool PHONENUMBER_ISSECURE = false;
        internal const string SUBMIT_LABEL = "Submit Username Recovery";

        public const string FORGOTUSERNAME_TITLE = "Username Recovery";
        public const string FORGOTUSERNAME_INFO = "Enter the email address and phone number on record for your profile.";
        public const string FORGOTUSERNAME_DESCRIPTION = "Sending username recovery email...";
        public const string GOODUSERNAME_TITLE = "Confirm username recovery";
        public const string GOODUSERNAME_DESCRIPTION = "Instructions for username recovery will be sent to the email address on file for this username.";
        public const string BADUSERNAME_TITLE = "Error";
        public const string BADUSERNAME_DESCRIPTION = "You must enter a email address and phone number to submit a username request.";
        public const string USERNAMESUCCESS_MESSAGE = "The username recovery email has been sent successfully.";
        public const string USERNAMEFAIL_MESSAGE = "There was a problem sending username recovery email.";

        /// <summary>
        /// Set once in the constructor; the only route by which a username recovery request leaves
        /// this class.
        /// </summary>
        private IDataAccess _dataAccess;

        /// <summary>
        /// The references are fixed at construction; their Value contents are read only at check
        /// and submit time.
        /// </summary>
        public readonly FormFieldInformation Instructions;
        public readonly FormFieldText EmailField;
        public readonly FormFieldText PhoneNumberField;
        public readonly FormFieldButton SubmitButton;

        public ForgotUsernameViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            _dataAccess = dataAccess;
            Instructions = new FormFieldInformation { Label = FORGOTUSERNAME_INFO };
            EmailField = new FormFieldText
            {
                Label = EMAIL_LABEL,
                PlaceholderText = EMAIL_PLACEHOLDER,
                IsSecure = EMAIL_ISSECURE,
                PreferredKeyboard = FormFieldPreferredKeyboard.EmailAddress
            };
            // The phone field requests a numeric-only keyboard. Its Value is not checked here for
            // digits or length, so any text the field holds is sent as-is.
            PhoneNumberField = new FormFieldText
            {
                Label = PHONENUMBER_LABEL,
                PlaceholderText = PHONENUMBER_PLACEHOLDER,
                IsSecure = PHONENUMBER_ISSECURE,
                PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly,
            };
            SubmitButton = new FormFieldButton { Label = SUBMIT_LABEL };
        }

        public override string Title
        {
            get { return TITLE; }
        }

        /// <summary>
        /// Requires both values to be non-null and non-empty; whitespace-only entries still pass,
        /// for example an email of " ".
        /// </summary>
        internal bool CanSubmitForgotUsername()
        {
            return !String.IsNullOrEmpty(EmailField.Value) && !String.IsNullOrEmpty(PhoneNumberField.Value);
        }

        /// <summary>
        /// Email and phone go to the data layer untrimmed, and resultingAction receives its bool
        /// outcome from there.
        /// </summary>
        internal void ForgotUsername(Action<bool> resultingAction)
        {
            _dataAccess.ForgotUsername(EmailField.Value, PhoneNumberField.Value, resultingAction);
        }
    }
}
