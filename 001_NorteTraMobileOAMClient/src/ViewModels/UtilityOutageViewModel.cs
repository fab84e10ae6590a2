/*
 * Builds the outage screen's form: a report-outage section with a call link to the utility, and an
 * alerts enrollment section shown only for postpaid accounts. The constructor reads the current
 * account once, composes the enrollment status text and fills the name, email and phone fields
 * with the stored contact details. AreAlertFieldsValid checks the edited fields.
 * HasInformationChanged compares them with the account and records which ones differ, and
 * GetSuccessAlertText builds its message from those records, so it reflects the most recent
 * comparison. Enroll sends the three field values to the data access layer and passes the caller's
 * Action<bool> through with them.
 */
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Helpers;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity;
using System;
using System.Linq;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class UtilityOutageViewModel : BaseSharedUpdateViewModel
    {
        #region Constants

        internal const string TITLE = "Outages";
        internal const string NOTENROLLED_OUTAGEINFORMATION_LABEL = "You are not enrolled in outage alerts. When enrolled, alerts will be sent to the phone number and/or email address you provide.";
        internal const string ENROLLED_OUTAGEINFORMATION_LABEL = "You are currently enrolled in outage alerts. {0}";
        /// <summary>
        /// {1} is either empty or " and " followed by an email, so one or both contact addresses
        /// are listed.
        /// </summary>
        internal const string ENROLLED_OUTAGEINFORMATION_LABEL_FORMAT = "Expect to receive alerts at {0}{1}.";
        internal const string ENROLL_LABEL = "Enroll";
        internal const string UPDATE_LABEL = "Update";

        internal const string NAME_LABEL = "Name";
        internal const string PHONE_LABEL = "Phone";
        internal const string EMAIL_LABEL = "Email";

        internal const string CONFIRMATION_TITLE = "Confirm Enrollment";
        internal const string CONFIRMATION_MESSAGE_FORMAT = "Please confirm that you allow {0} to contact you in case of power outage or restoration.";
        internal const string UPDATECONFIRMATION_TITLE = "Confirm Enrollment Update";
        internal const string UPDATECONFIRMATION_MESSAGE_FORMAT = "Please confirm the updates for {0} to contact you in case of power outage or restoration.";
        
        internal const string EMPTY_UTILITY = "your utility";
        internal const string NAME_UPDATE_SUCCESS_LABEL = "Contact name update succeeded.";
        internal const string EMAIL_UPDATE_SUCCESS_LABEL = "Contact email update succeeded.";
        internal const string PHONE_UPDATE_SUCCESS_LABEL = "Contact phone number update succeeded.";
        internal const string ENROLL_SUCCESS = "You have successfully updated your outage alert preferences.{0}{1}{2}";
        internal const string CONTACTUTILITY_LABEL = "Click to call your utility service provider to report an outage.";

        public const string ENROLLING_TITLE = "Attempting Update";
        public const string ENROLLING_MESSAGE = "Saving outage alert preferences...";
        public const string ENROLL_FAILURE = "There was a problem saving outage alert preferences. Please try again later.";
        public const string REPORTOUTAGE_LABEL = "Report Outage";
        public const string ALERTS_LABEL = "Outage Alerts";
        public const string ERROR_TITLE = "Error";
        public const string ENROLLFIELDSFAILURE_MESSAGE = "Please provide a valid name, phone number and/or e-mail to sign up for outage alerts.";
        public const string NOCHANGES_TITLE = "No Changes";
        public const string NOCHANGES_DESCRIPTION = "There were no changes made to your utility outage contact information.";

        /// <summary>
        /// A custom numeric format filled from the right: 18005551234 becomes "1 (800) 555-1234". A
        /// ten-digit number leaves the leading # without a digit, so the result starts with a
        /// space.
        /// </summary>
        internal const string PHONE_FORMAT = "{0:# (###) ###-####}";

        #endregion

        #region Private members
		INavigationService _navigationService;
        /// <summary>
        /// Change flags set by HasInformationChanged and read by GetSuccessAlertText; they start
        /// false and keep their values until the next postpaid comparison resets them.
        /// </summary>
        bool _hasNameChanged;
        bool _hasEmailChanged;
        bool _hasPhoneNumberChanged;

        #endregion

        #region Readonly Public Fields
		public readonly FormFieldInformation ReportOutageHeader;
        public readonly FormFieldInformation ContactInformation;
        public readonly FormFieldAppLink ContactUtilityLink;

		public readonly FormFieldInformation OutageAlertsHeader;
        public readonly FormFieldInformation OutageInformation;
        public readonly FormFieldText NameField;
        public readonly FormFieldText EmailField;
        public readonly FormFieldText PhoneField;
        public readonly FormFieldButton EnrollButton;
        public readonly string EnrollConfirmationTitle;
        public readonly string EnrollConfirmationMessage;
        #endregion
        #region Functions

        public UtilityOutageViewModel(
            IContextService contextService,
            INetworkService networkService,
            IDataAccess dataAccess,
			INavigationService navigationService,
			IAnalyticService analyticService)
            : base(contextService, networkService, dataAccess, analyticService)
        {
            _navigationService = navigationService;
            string outageInformation = string.Empty;
            var isAuthorized = false;
            string utilityName = string.Empty;
            string commodity = string.Empty;

            string currentName = string.Empty;
            string currentEmail = string.Empty;
            string currentPhone = string.Empty;

            // Without a context service or account, the status text, utility name, commodity and
            // contact values all stay empty, and the link, fields and confirmation message are
            // built from those empty strings.
            if (contextService != null && contextService.CurrentAccount != null)
            {
                OAMAccount account = contextService.CurrentAccount;

                var doesNotHavePhone = account.UtilityContactPhone.IsNullOrWhiteSpace();
                var doesNotHaveEmail = account.UtilityContactEmail.IsNullOrWhiteSpace();
                isAuthorized = account.UtilityContactAuthorized;
                // Four cases. Postpaid and enrolled with both phone and email lists both. Postpaid
                // and enrolled with one of them missing lists the other. Not postpaid but
                // authorized gives the enrolled sentence with nothing after it. Anything else
                // shows the not-enrolled text.
                if (this.ShouldShowEnrollment() && this.IsUserEnrolled() && !doesNotHavePhone && !doesNotHaveEmail)
                {
                    outageInformation = string.Format(
                        ENROLLED_OUTAGEINFORMATION_LABEL,
                        string.Format(ENROLLED_OUTAGEINFORMATION_LABEL_FORMAT,
                            account.UtilityContactPhone,
                            " and " + account.UtilityContactEmail));
                }
                else if (this.ShouldShowEnrollment() && this.IsUserEnrolled() && (doesNotHavePhone || doesNotHaveEmail))
                {
                    outageInformation = string.Format(
                        ENROLLED_OUTAGEINFORMATION_LABEL,
                        string.Format(ENROLLED_OUTAGEINFORMATION_LABEL_FORMAT, (doesNotHavePhone ? account.UtilityContactEmail : account.UtilityContactPhone), string.Empty));
                }
                else if (!this.ShouldShowEnrollment() && isAuthorized)
                {
                    outageInformation = string.Format(
                        ENROLLED_OUTAGEINFORMATION_LABEL,
                        string.Empty);
                }
                else
                {
                    outageInformation = NOTENROLLED_OUTAGEINFORMATION_LABEL;
                }

                // A blank name falls back to "your utility", which feeds both the link lookup and
                // the confirmation message.
                utilityName = account.UtilityName.IsNullOrWhiteSpace() ? EMPTY_UTILITY : account.UtilityName;
                // Single throws InvalidOperationException unless exactly one account profile
                // matches the default account number; the commodity comes from that default
                // account, not from the current account.
                commodity = contextService.CurrentProfile.AccountProfiles.Single(ap => ap.UtilityAccountNumber == this._contextService.CurrentProfile.DefaultUtilityAccountNumber).CommodityCode;

                currentName = contextService.CurrentAccount.UtilityContactName;
                currentEmail = contextService.CurrentAccount.UtilityContactEmail;
                currentPhone = contextService.CurrentAccount.UtilityContactPhone;
                // Set to the account's stored contact phone, the same value that fills the phone
                // field.
                this.ContactUtilityPhoneNumber = currentPhone;
            }

            this.ReportOutageHeader = new FormFieldInformation
            {
                Label = REPORTOUTAGE_LABEL,
                Highlight = FormFieldHighlight.HEADER
            };

            this.ContactInformation = new FormFieldInformation
            {
                Label = CONTACTUTILITY_LABEL
            };

            // Only commodity can be null here, since utilityName is always assigned a string; the
            // ?? keeps ToLower in GetUtilityLink from receiving null.
            this.ContactUtilityLink = GetUtilityLink(utilityName ?? string.Empty, commodity ?? string.Empty);

            // ShouldShowEnrollment is passed as a delegate rather than as its result, so the
            // account type is read again each time the field invokes it.
            this.OutageAlertsHeader = new FormFieldInformation(new Func<bool>(this.ShouldShowEnrollment))
            {
                Label = ALERTS_LABEL,
                Highlight = FormFieldHighlight.HEADER
            };

            this.OutageInformation = new FormFieldInformation(new Func<bool>(this.ShouldShowEnrollment))
            {
                Label = outageInformation
            };

            this.NameField = new FormFieldText(new Func<bool>(this.ShouldShowEnrollment))
            {
                Label = NAME_LABEL,
                Value = currentName
            };

            this.EmailField = new FormFieldText(
                new Func<bool>(this.ShouldShowEnrollment),
                () => true,
                () => { Validations.ValidateEmail(this.EmailField); }
            )
            {
                Label = EMAIL_LABEL,
                Value = currentEmail,
				PreferredKeyboard = FormFieldPreferredKeyboard.EmailAddress
            };
            this.PhoneField = new FormFieldText(
                new Func<bool>(this.ShouldShowEnrollment),
                () => true,
                () => { Validations.ValidatePhoneNumber(this.PhoneField); }
            )
            {
                Label = PHONE_LABEL,
                Value = currentPhone,
				PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly
            };

            this.EnrollButton = new FormFieldButton(new Func<bool>(this.ShouldShowEnrollment))
            {
                Label = isAuthorized ? UPDATE_LABEL : ENROLL_LABEL,
            };

            this.EnrollConfirmationTitle = CONFIRMATION_TITLE;
            // Always uses the enrollment wording, even when the button reads Update.
            this.EnrollConfirmationMessage = string.Format(CONFIRMATION_MESSAGE_FORMAT, utilityName);
        }
        #endregion

        #region Public Properties
        public override string Title
        {
            get
            {
                return TITLE;
            }
        }

        public string ContactUtilityPhoneNumber { get; private set; }

        internal bool IsUserEnrolled()
        {
            // A missing account counts as not enrolled rather than throwing.
            return this._contextService.CurrentAccount != null && this._contextService.CurrentAccount.UtilityContactAuthorized;
        }

        /// <summary>
        /// For postpaid accounts a name is required, plus either a phone without an error highlight
        /// or an email with the phone left empty. A name and email with phone "" pass; a name,
        /// email and phone "  " fail, because that phone is neither valid nor empty. Other account
        /// types always pass. Throws when there is no current account.
        /// </summary>
        internal bool AreAlertFieldsValid()
        {
            if (this._contextService.CurrentAccount.AccountType == OAMAccountType.PostPaid)
            {
                var isPhoneValid = !this.PhoneField.Value.IsNullOrWhiteSpace() && this.PhoneField.Highlight != FormFieldHighlight.ERROR;
                return !this.NameField.Value.IsNullOrWhiteSpace() && (isPhoneValid || !this.EmailField.Value.IsNullOrWhiteSpace() && (isPhoneValid || string.IsNullOrEmpty(this.PhoneField.Value)));
            }
            return true;
        }

        internal bool HasInformationChanged()
        {
            // Non-postpaid accounts report a change without touching the flags, so
            // GetSuccessAlertText keeps whatever the flags last held.
            if (this._contextService.CurrentAccount.AccountType == OAMAccountType.PostPaid)
            {
                // The flags are reset first, so a field changed back to its stored value stops
                // counting.
                this._hasNameChanged = false;
                this._hasEmailChanged = false;
                this._hasPhoneNumberChanged = false;

                // The comparison is ordinal string inequality, so an empty field against a null
                // stored value counts as a change, and so does a difference in letter case or in
                // surrounding spaces.
                if (this.NameField.Value != this._contextService.CurrentAccount.UtilityContactName)
                {
                    this._hasNameChanged = true;
                }

                if (this.EmailField.Value != this._contextService.CurrentAccount.UtilityContactEmail)
                {
                    this._hasEmailChanged = true;
                }

                if (this.PhoneField.Value != this._contextService.CurrentAccount.UtilityContactPhone)
                {
                    this._hasPhoneNumberChanged = true;
                }

                return this._hasNameChanged || this._hasPhoneNumberChanged || this._hasEmailChanged;
            }
            return true;
        }

        internal void Enroll(Action<bool> resultingAction)
        {
            // Passes the field values exactly as entered, with no validation or trimming here,
            // along with the caller's action.
            this._dataAccess.EnrollInOutageAlerts(
                this._contextService.CurrentProfile,
                this._contextService.CurrentAccount,
                this.NameField.Value,
                this.EmailField.Value,
                this.PhoneField.Value,
                resultingAction);
        }

        internal string GetSuccessAlertText()
        {
            // Lines appear in name, phone, email order, each after a newline; if only the phone
            // changed, the text is the base sentence, a newline and the phone message.
            var nameResult = this._hasNameChanged ? "\n" + NAME_UPDATE_SUCCESS_LABEL : string.Empty;
            var phoneResult = this._hasPhoneNumberChanged ? "\n" + PHONE_UPDATE_SUCCESS_LABEL : string.Empty;
            var emailResult = this._hasEmailChanged ? "\n" + EMAIL_UPDATE_SUCCESS_LABEL : string.Empty;
            var message = string.Format(
                ENROLL_SUCCESS,
                nameResult,
                phoneResult,
                emailResult);
            return message;
        }
        #endregion

        #region Private Methods
        private bool ShouldShowEnrollment()
        {
            // Enrollment is offered only to postpaid accounts and is hidden when there is no
            // account.
            return this._contextService.CurrentAccount != null && this._contextService.CurrentAccount.AccountType == OAMAccountType.PostPaid;
        }

        private FormFieldAppLink GetUtilityLink(string utilityName, string commodity)
        {
            // Both values are lowercased before the helper lookups, so differences in case do not
            // change which name, number or icon is chosen.
            var utility = utilityName.ToLower();
            var com = commodity.ToLower();

            var name = UtilityOutageHelper.Instance.GetName(utility);
            var phoneNumber = UtilityOutageHelper.Instance.GetPhoneNumber(utility, com);
            var iconPath = UtilityOutageHelper.Instance.GetIcon(utility);

            // double.Parse needs a plain numeric string, so a number containing parentheses or
            // inner dashes throws FormatException; a blank number gives empty sub-text, while the
            // link is always built from the unformatted number.
            return new FormFieldAppLink
            {
                Label = name,
                SubText = phoneNumber.IsNullOrWhiteSpace() ? string.Empty : string.Format(PHONE_FORMAT, double.Parse(phoneNumber)),
                ImageLocation = iconPath,
                Link = _navigationService.PhoneLink(phoneNumber)
            };
        }

        #endregion
    }
}
