/*
 * Builds the E-Bill enrollment screen for the current account and sends an enrollment toggle to
 * the data layer. The constructor reads CurrentAccount once to pick the status text and the button
 * label, while the terms link checks the account again through a delegate each time it is asked.
 * ToggleEnrollment asks the data access object for the opposite of the current EnrolledInEBill
 * flag and passes the caller's callback through. The result therefore comes back through that
 * callback, or at once as false when no account or profile is loaded.
 */
using System;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Client.Navigation;

namespace NorteTra.MobileOAM.Client.ViewModels {

    public class EBillViewModel : BaseSharedUpdateViewModel
    {
        #region Public Constants
        public const string LOADING_TITLE = "Please Wait";
        public const string LOADING_MESSAGE = "Saving E-Bill preferences...";

        public const string EBILL_SIGNUP_TEXT = "I have Read the E-Bill and E-Correspondence Terms & Conditions and agree to allow for NorteTra to send me only electronic billing statement, billing statement notices and letters.";
        public const string EBILL_OPTOUT_TEXT = "Please confirm that you would like to opt out of NorteTra's E-Bill and E-Correspondence service.Opting out of this service will revert your NorteTra bill and correspondence to paper received through regular mail.";



        public const string EBILL_CHANGE_TITLE = "Update E-Bill Preferences";
        public const string ERROR_TITLE = "Error";
        public const string ENROLL_ERROR = "An error occurred while updating your preferences. Please try again later.";
        public const string SUCCESS_TITLE = "Success";
        public const string OPTOUT_MESSAGE = "Opt out was successful.";
        public const string OPTIN_MESSAGE = "Enrollment was successful.\r\n\r\nNote: You may still receive one more paper bill before going completely paperless.";
        #endregion

        #region Private Constants
        internal const string TERMS_LABEL = "View Terms of Use";
        internal const string EBILL_OPTIN_LABEL = "Sign Up for E-Bill";
        internal const string EBILL_OPTOUT_LABEL = "Opt Out of E-Bill";
        internal const string ENROLLED_STATUS = "You are currently enrolled in the E-Bill program.";
        internal const string NOTENROLLED_STATUS = "You are not currently enrolled in the E-Bill program.";
        internal const string TITLE = "Go Paperless";

        #endregion

        #region Public Fields
        /// <summary>
        /// The status text and button label are fixed at construction; nothing in this class
        /// rewrites them after ToggleEnrollment.
        /// </summary>
        public readonly FormFieldInformation InformationTextField;
        public readonly FormFieldLink TermsOfUseLink;
        public readonly FormFieldButton SubmitButton;
        #endregion

        #region Constructors

        public EBillViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IAnalyticService analyticService)
            : base(contextService, networkService, dataAccess, analyticService)
        {
            // A null CurrentAccount counts as not enrolled, so the status reads as not enrolled
            // and the button offers sign-up.
            InformationTextField = new FormFieldInformation
            {
                Label = (_contextService.CurrentAccount != null && _contextService.CurrentAccount.EnrolledInEBill) ? ENROLLED_STATUS : NOTENROLLED_STATUS
            };
            SubmitButton = new FormFieldButton
            {
                Label = (_contextService.CurrentAccount != null && _contextService.CurrentAccount.EnrolledInEBill) ? EBILL_OPTOUT_LABEL : EBILL_OPTIN_LABEL
            };
            // The delegate runs on each call rather than once, so the link follows the account's
            // current flag. It yields true only for a loaded account that is not enrolled, the
            // same case in which the button offers sign-up.
            TermsOfUseLink = new FormFieldLink(
                Link.EBillTerms,
                () => (_contextService.CurrentAccount != null && !_contextService.CurrentAccount.EnrolledInEBill))
            {
                Label = TERMS_LABEL
            };
        }

        #endregion

        #region Properties

        public override string Title { get { return TITLE; } }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns false when no account is loaded, otherwise the account's EnrolledInEBill flag.
        /// </summary>
        internal bool IsEnrolledInEBill()
        {
            bool isEnrolled = false;
            if(_contextService.CurrentAccount != null)
                isEnrolled = _contextService.CurrentAccount.EnrolledInEBill;

            return isEnrolled;
        }

        /// <summary>
        /// Both the account and the profile must be present, even though only the account's data is
        /// passed on. If either is null, the callback runs synchronously with false and no request
        /// is made.
        /// </summary>
        internal void ToggleEnrollment(Action<bool> resultingAction)
        {
            if (_contextService.CurrentAccount == null ||
                _contextService.CurrentProfile == null)
            {
                resultingAction(false);
                return;
            }

            //Reverse the status
            _dataAccess.ToggleEBillEnrollment(
                !_contextService.CurrentAccount.EnrolledInEBill,
                _contextService.CurrentAccount.UtilityAccountNumber,
                resultingAction);
        }

        #endregion

    }
}
