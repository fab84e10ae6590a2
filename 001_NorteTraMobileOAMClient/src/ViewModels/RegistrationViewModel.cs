/*
 * Collects the fields for creating a new user together with a first account and submits them as
 * one registration. The account fields, the three pickers and the shared services come from
 * AddAccountViewModel. This class adds user and account headers, username and password fields and
 * a terms link. Register reads every field at call time and maps the picker selections to codes.
 * It then hands the assembled OAMRegistration to the data access layer, passing the caller's
 * string callback along.
 */
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity;
using System;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class RegistrationViewModel : AddAccountViewModel
    {
        public const string USERINFORMARTION_HEADER = "User Information";
        public const string ACCOUNTINFORMARTION_HEADER = "Account Information";

        public const string REGISTERING_TITLE = "Loading...";
        public const string REGISTERING_DESCRIPTION = "Attempting to register the account";
        public const string REGISTER_SUCCESS = "Thanks for registering, login to manage your account!";
        public const string REGISTER_FAILURE = "Registration has failed, please try again later.";

        internal const string REGISTRATION_TITLE = "Register";
        internal const string USERNAME_LABEL = "Username";
        internal const bool USERNAME_ISSECURE = false;
        internal const string PASSWORD_LABEL = "Password";
        internal const bool PASSWORD_ISSECURE = true;
        internal const string URL_KEY = "Url";
        /// <summary>
        /// Every registration is sent with this culture; no field on this screen lets the user
        /// change it.
        /// </summary>
        private const string DEFAULT_CULTURE = "en-US";

        public readonly FormFieldInformation UserHeader;
        public readonly FormFieldInformation AccountHeader;
        public readonly FormFieldText UsernameField;
        public readonly FormFieldText PasswordField;
        public readonly FormFieldLink TermsLink;

        public RegistrationViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess,  IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, dataAccess, analyticService, brandingService, REGISTRATION_TITLE)
        {
            UserHeader = new FormFieldInformation()
            {
                Label = USERINFORMARTION_HEADER,
                Highlight = FormFieldHighlight.HEADER
            };

            AccountHeader = new FormFieldInformation()
            {
                Label = ACCOUNTINFORMARTION_HEADER,
                Highlight = FormFieldHighlight.HEADER
            };

            UsernameField = new FormFieldText()
            {
                Label = USERNAME_LABEL,
                IsSecure = USERNAME_ISSECURE
            };

            PasswordField = new FormFieldText()
            {
                Label = PASSWORD_LABEL,
                IsSecure = PASSWORD_ISSECURE
            };

            // The link targets Link.ExternalWebLink and carries the branded terms URL as its
            // Object under the Url key, so the terms page address comes from branding verbiage.
            TermsLink = new FormFieldLink(Link.ExternalWebLink) {
                SubText = "By submitting, you agree to the terms and conditions - click for more details",
                LinkType = FormFieldLinkType.Web,
                Key = URL_KEY,
                Object = _brandingService.GetBrandedVerbiage("VERBIAGE_REGISTRATION_TERMSURL")
            };
        }

        /// <summary>
        /// Each picker must hold a selection of the expected option type: a null SelectedOption
        /// throws NullReferenceException and a different type throws InvalidCastException, both
        /// before anything is sent.
        /// </summary>
        internal void Register(Action<string> resultingAction)
        {
            string state = ((OAMStateOption)StatePicker.SelectedOption).StateCode;
            string commodity = ((OAMCommodityOption)CommodityPicker.SelectedOption).Code;
            string utilityNumber = ((OAMUtilityOption)UtilityPicker.SelectedOption).UtilityCode;

            // Field values are copied as typed with no checks here, and AgreeTermsConditions is
            // sent as true on every call, matching the terms link text that submitting means
            // agreement.
            OAMRegistration registration = new OAMRegistration()
            {
                FirstName = FirstNameField.Value,
                LastName = LastNameField.Value,
                PhoneNumber = PhoneField.Value,
                State = state,
                ZipCode = ZipCodeField.Value,

                Email = EmailField.Value,
                UserName = UsernameField.Value,
                Password = PasswordField.Value,

                AccountUtilityNumber = utilityNumber,
                AccountCommodity = commodity,
                AccountNumber = AccountNumberField.Value,
                AgreeTermsConditions = true,
                Culture = DEFAULT_CULTURE
            };

            // The result reaches the caller only through resultingAction; the view model keeps no
            // state from this call.
            _dataAccess.Register(registration, resultingAction);
        }
    }
}
