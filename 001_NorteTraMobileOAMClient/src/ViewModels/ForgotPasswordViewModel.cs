/*
 * Backs the password recovery screen. It builds the instruction text, the username and email
 * inputs and a submit button as form-field objects, then forwards the entered values to the data
 * layer. The expected order is to call CanSubmitForgotPassword first and only then ForgotPassword,
 * which does no checking of its own. The public message constants supply the texts for the
 * progress, confirmation and error prompts around that call.
 */
using System;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class ForgotPasswordViewModel : BaseViewModel
    {
        internal const string TITLE = "Forgot Password";
        internal const string USERNAME_LABEL = "Username";
        internal const string USERNAME_PLACEHOLDER = "Username";
        internal const bool USERNAME_ISSECURE = false;
        internal const string EMAIL_LABEL = "Email";
        internal const string EMAIL_PLACEHOLDER = "Profile Email";
        internal const bool EMAIL_ISSECURE = false;
        internal const string SUBMIT_LABEL = "Submit Password Recovery";

        public const string FORGOTPASSWORD_TITLE = "Password Recovery";
        public const string FORGOTPASSWORD_INFO = "Enter the username and email address on record for your profile.";
        public const string FORGOTPASSWORD_DESCRIPTION = "Sending password recovery email...";
        public const string GOODPASSWORD_TITLE = "Confirm password recovery";
        public const string GOODPASSWORD_DESCRIPTION = "Instructions for password recovery will be sent to the email address on file for this username.";
        public const string BADPASSWORD_TITLE = "Error";
        public const string BADPASSWORD_DESCRIPTION = "You must enter a username and email address to submit a password request.";
        public const string PASSWORDSUCCESS_MESSAGE = "The password recovery email has been sent successfully.";
        public const string PASSWORDFAIL_MESSAGE = "There was a problem sending password recovery email.";

        /// <summary>
        /// Set once in the constructor; every recovery request goes through it.
        /// </summary>
        private IDataAccess _dataAccess;

        /// <summary>
        /// These references are fixed at construction; only each field's Value is read when a
        /// request is made.
        /// </summary>
        public readonly FormFieldInformation Instructions;
        public readonly FormFieldText UsernameField;
        public readonly FormFieldText EmailField;
        public readonly FormFieldButton SubmitButton;

        public ForgotPasswordViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            _dataAccess = dataAccess;
            Instructions = new FormFieldInformation { Label = FORGOTPASSWORD_INFO };
            UsernameField = new FormFieldText
            {
                Label = USERNAME_LABEL,
                PlaceholderText = USERNAME_PLACEHOLDER,
                IsSecure = USERNAME_ISSECURE
            };
            // The email field asks for an email-style keyboard, and neither field masks its input.
            EmailField = new FormFieldText
            {
                Label = EMAIL_LABEL,
                PlaceholderText = EMAIL_PLACEHOLDER,
                IsSecure = EMAIL_ISSECURE,
                PreferredKeyboard = FormFieldPreferredKeyboard.EmailAddress
            };
            SubmitButton = new FormFieldButton { Label = SUBMIT_LABEL };
        }

        public override string Title
        {
            get { return TITLE; }
        }

        /// <summary>
        /// True only when both values are non-null and non-empty. Whitespace-only text still counts
        /// as filled, so a username of " " passes.
        /// </summary>
        internal bool CanSubmitForgotPassword()
        {
            return !String.IsNullOrEmpty(UsernameField.Value) && !String.IsNullOrEmpty(EmailField.Value);
        }

        /// <summary>
        /// Passes the raw, untrimmed field values and hands resultingAction to the data layer,
        /// whose bool argument reports success or failure.
        /// </summary>
        internal void ForgotPassword(Action<bool> resultingAction)
        {
            _dataAccess.ForgotPassword(UsernameField.Value, EmailField.Value, resultingAction);
        }
    }
}
