/*
 * Backs the new-referral screen. It holds a list of email input fields, each wired to validate its
 * own text, along with the section header and the add-email and send buttons. AppendEmailField
 * grows the list one field at a time, and ResetReferralSelections clears the selected emails and
 * contacts and returns the form to one blank field. SendReferrals passes the EmailAddresses list
 * and the current account's TOAFNumber to the data layer and reports the outcome through a
 * callback. EmailInputFields is replaced by a new array on every change rather than edited in
 * place, so anything holding the old array keeps seeing the old fields.
 */
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class MakeReferralViewModel : BaseViewModel
    {
        #region Methods

        public MakeReferralViewModel(
        IContextService contextService,
        INetworkService networkService,
        IDataAccess dataAccess,
        IContactsService contactsService,
        IAnalyticService analyticService,
        IBrandingService brandingService) 
        
        : base(contextService, networkService, analyticService, brandingService)
        {
            _dataAccess = dataAccess;
            _contactsService = contactsService;

            EmailHeader = new FormFieldInformation()
            {
                Label = EMAIL_SECTION_LABEL,
                Highlight = FormFieldHighlight.HEADER
            };

            EmailAddresses = new List<String>();

            var initialEmail = new FormFieldText() { PreferredKeyboard = FormFieldPreferredKeyboard.EmailAddress };

            // The lambda captures the variable initialEmail, not its current value. The variable
            // is reassigned to the field built here, so when the callback later runs,
            // ValidateEmail receives this same field.
            EmailInputFields = new[] { initialEmail = new FormFieldText(()=>true, ()=>true, ()=>{ Validations.ValidateEmail(initialEmail); })
            {
                Label = EMAIL_LABEL,
                PlaceholderText = EMAIL_PLACEHOLDER,
                PreferredKeyboard = FormFieldPreferredKeyboard.EmailAddress
            }};
            AddEmailButton = new FormFieldButton() {Label = EMAIL_BUTTON_LABEL};
            SendReferralButton = new FormFieldButton() {Label = SENDREFERRAL_LABEL};
        }

        #endregion

        #region Properties

        public override String Title
        {
            get { return TITLE;}
        }

        #endregion

        #region Methods

        internal void AppendEmailField()
        {
            var emailList = EmailInputFields.ToList();

            var newEmail = new FormFieldText () { PreferredKeyboard = FormFieldPreferredKeyboard.EmailAddress };
            // Same pattern as the constructor: newEmail is reassigned to the constructed field, so
            // that field's validation callback checks itself.
            emailList.Add(newEmail = new FormFieldText(()=>true, ()=>true, ()=>{ Validations.ValidateEmail(newEmail); }) {
                Label = EMAIL_LABEL,
                PlaceholderText = EMAIL_PLACEHOLDER,
                PreferredKeyboard = FormFieldPreferredKeyboard.EmailAddress
            });

            // Copying to a list and back produces a fresh array one element longer, e.g. 2 fields
            // become 3. The existing field objects carry over unchanged.
            EmailInputFields = emailList.ToArray();
        }

        /// <summary>
        /// Only the addresses held in EmailAddresses are sent, not the text of EmailInputFields.
        /// </summary>
        internal void SendReferrals(Action<Boolean> resultingAction)
        {
            // Both a profile and an account are required. If either is missing, the callback
            // receives false at once and no request is made.
            if (_contextService.CurrentProfile != null && _contextService.CurrentAccount != null)
            {
                // The array is a snapshot, so later edits to EmailAddresses don't affect this
                // send. resultingAction is handed to the data layer to report the result.
                _dataAccess.SendEmails(EmailAddresses.ToArray(),
                                        _contextService.CurrentAccount.TOAFNumber,
                                        resultingAction);
            }
            else
                resultingAction(false);
        }

        internal void ResetReferralSelections()
        {
            // Clears the emails selected in the shared context as well as the per-contact flags
            // below.
            _contextService.ClearSelectedEmails();

            // CurrentContacts may be null; in that case only the context selection is cleared.
            if (_contextService.CurrentContacts != null)
            {
                foreach (var contact in _contextService.CurrentContacts)
                {
                    contact.IsSelected = false;
                }
            }

            // Any added fields are dropped and the form goes back to a single blank email field.
            EmailInputFields = new[] { new FormFieldText
            {
                Label = EMAIL_LABEL,
                PlaceholderText = EMAIL_PLACEHOLDER,
                PreferredKeyboard = FormFieldPreferredKeyboard.EmailAddress
            }};
        }

        #endregion

        #region Privates
#pragma warning disable 1501
        /// <summary>
        /// Public so callers outside this class can read the progress, result and no-email texts.
        /// </summary>
        public const String SEND_SUCCESS_TITLE = "Referrals Sent";
        public const String SEND_SUCCESS_MESSAGE = "Your referral emails were sent";
        public const String SEND_FAILURE_TITLE = "Referrals Not Sent";
        public const String SEND_FAILURE_MESSAGE = "Error sending referral emails - please try again";
        public const String REFER_TITLE = "Sending Referral Emails";
        public const String REFER_DESCRIPTION = "Sending your referral emails...";
        public const String ERROR_TITLE = "Error";
        public const String ERROR_NOSELECTION_DESCRIPTION = "Provide an email to send a referral.";

        // TRANSLATABLE \\
        public const String EMAIL_LABEL = "Email";

        // TRANSLATABLE \\
        internal const String TITLE = "New Referral";
        internal const String REFERRAL_ERROR_LABEL = "There was a problem sending referral emails. Please try again later.";
        internal const String SENDREFERRAL_LABEL = "Send Referral Emails";
        internal const String EMAIL_PLACEHOLDER = "Email Address";
        internal const String EMAIL_BUTTON_LABEL = "Add Email";
        internal const String EMAIL_SECTION_LABEL = "Add one or more emails below";

        internal static String NO_ERROR_LABEL = String.Empty;
       
        private IDataAccess _dataAccess;
        private IContactsService _contactsService;

        /// <summary>
        /// Not readonly, unlike the fields below, because AppendEmailField and
        /// ResetReferralSelections assign a new array.
        /// </summary>
        public FormFieldText[] EmailInputFields;
        public FormFieldButton ContactsButton;

        public readonly FormFieldInformation EmailHeader;
        public readonly FormFieldButton AddEmailButton;
        public readonly FormFieldButton SendReferralButton;
        /// <summary>
        /// Nothing in this class adds to the list; SendReferrals only reads it.
        /// </summary>
        public readonly List<String> EmailAddresses;
       
#pragma warning restore 1501

        #endregion
    }
}
