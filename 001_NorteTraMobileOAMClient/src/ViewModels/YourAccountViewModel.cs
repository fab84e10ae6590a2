/*
 * Builds the form fields for an account screen: a profile section with email and phone, a section
 * for choosing, adding and removing linked accounts, and a section showing the current account's
 * addresses and email. Most fields get a visibility check and an update method as delegates. Those
 * methods read the context service each time they run, so the fields reflect whatever profile and
 * account the context holds at that moment. Switching accounts takes two steps: GetAccount records
 * the picker's previous index and asks the data access layer for the chosen account, then
 * SwitchAccount takes the result and either saves it to the context or restores the old picker
 * index when it is null. SetAccountProfiles must run before the picker's visibility and update
 * methods can see the profile's accounts.
 */
using System;
using System.Collections.Generic;
using NorteTra.MobileOAM.Entity;
using System.Linq;
using NorteTra.MobileOAM.Entity.Utility;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Client.FormFields;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    /// <summary>
    /// Your account view model.
    /// </summary>
    public class YourAccountViewModel : BaseSharedUpdateViewModel
    {
        #region Constants
        public const string SUCCESS_TITLE = "Success";
        public const string ERROR_TITLE = "Error";
        public const string SWITCHACCOUNT_SUCCESS_DESCRIPTION = "Your account has successfully been switched.";
        public const string SWITCHACCOUNT_FAILURE_DESCRIPTION = "Sorry, there was a problem pulling the information for your other account.";
        public const string SWITCHING_ACCOUNT_TITLE = "Switching Account";
        public const string SWITCHING_ACCOUNT_DESCRIPTION = "Retrieving account info...";
        internal const string EMAIL_TITLE = "Email";
        internal const string PHONE_TITLE = "Phone";
        internal const string YOUR_ACCOUNT_TITLE = "Your Account";
        /// <summary>
        /// SetProfileInformationLabel fills this with the profile's first and last name, separated
        /// by a space, and uses it only when both names are non-null.
        /// </summary>
        internal const string PROFILE_LABEL = "Profile: {0} {1}";
        /// <summary>
        /// The text displayed in the header when the current login has no profile.
        /// </summary>
        internal const string NO_NAME = "Profile Information";
        internal const string MANAGE_ACCOUNTS_LABEL = "Manage Accounts";
        /// <summary>
        /// The picking format.
        /// </summary>
        internal const string CHOOSEACCOUNT_PICKINGFORMAT = "Account Number: {0}";
        /// <summary>
        /// The picking sub-format.
        /// </summary>
        internal const string CHOOSEACCOUNT_PICKINGSUBTEXTFORMAT = "{0}{1}{2}, {3} {4}";
        internal const string CHOOSEACCOUNT_LABEL = "Select Account";
        internal const string ADDACCOUNT_LABEL = "Add Account";
        internal const string REMOVEACCOUNT_LABEL = "Remove Account";
        /// <summary>
        /// SetCurrentAccountLabel fills this with CurrentAccount.AccountNumber, and uses
        /// NO_ACCOUNT_HEADER instead when the context has no current account.
        /// </summary>
        internal const string CURRENT_ACCOUNT_LABEL = "Account: {0}";
        internal const string NO_ACCOUNT_HEADER = "Account Information";
        internal const string SERVICEADDRESSNOLINK_LABEL = "Service Address";
        internal const string BILLINGADDRESSNOLINK_LABEL = "Billing Address";
        internal const string EDITACCOUNT_LABEL = "Edit Current Account";
        /// <summary>
        /// The even plainer profile label.
        /// </summary>
        internal const string PLAIN_PROFILE_LABEL = "Profile";
        /// <summary>
        /// The even plainer manage label.
        /// </summary>
        internal const string PLAIN_MANAGE_LABEL = "Manage";
        /// <summary>
        /// The even plainer account label.
        /// </summary>
        internal const string PLAIN_ACCOUNT_LABEL = "Account";
        #endregion

        #region Private Fields
        /// <summary>
        /// Account profiles offered by the picker, taken from the current profile by
        /// SetAccountProfiles. It is null when no one is logged in and until SetAccountProfiles
        /// first runs, which keeps the picker hidden.
        /// </summary>
        private OAMAccountProfile[] _accountProfiles;
        #endregion

        #region Properties
        /// <summary>
        /// The last index selected for account profile picker.
        /// </summary>
        /// <value>The last index selected.</value>
        public int LastIndexSelected { get; private set; }

        /// <summary>
        /// Gets the view model title.
        /// </summary>
        /// <value>The view model's title.</value>
        public override string Title { get { return YOUR_ACCOUNT_TITLE; } }

        /// <summary>
        /// The current account header's label.
        /// </summary>
        /// <value>The current account header label.</value>
        public string CurrentAccountLabel { get; private set; }
        #endregion

        #region Public Fields
        #region Header
        /// <summary>
        /// Computed once in the constructor from the profile present then, so unlike
        /// CurrentAccountLabel it is never recomputed afterwards.
        /// </summary>
        public readonly string ProfileInformationLabel;
        #endregion

        #region Basic Profile
        public readonly FormFieldInformation ProfileInformationHeader;

        public readonly FormFieldLink ProfileEmail;

        public readonly FormFieldLink ProfilePhone;
        #endregion

        #region Advanced Profile
        public readonly string ManageAccountsLabel = MANAGE_ACCOUNTS_LABEL;

        public readonly FormFieldInformation ManageAccountsHeader;

        /// <summary>
        /// Lists the account profiles, showing each option as the DE account number with a two-line
        /// service address below it.
        /// </summary>
        public readonly FormFieldPicker AccountProfilePicker;

        public readonly FormFieldLink AddAccountLink;

        public readonly FormFieldLink RemoveAccountLink;
        #endregion

        #region Current Address
        public readonly FormFieldInformation CurrentAccountHeader;

        public readonly FormFieldLink ServiceAddressNoLink;

        public readonly FormFieldLink BillingAddressNoLink;

        public readonly FormFieldLink AccountEmail;

        public readonly FormFieldLink EditAccountLink;
        #endregion

        #region Plain Labels
        public readonly string PlainProfileLabel   = PLAIN_PROFILE_LABEL;
        public readonly string PlainManageLabel    = PLAIN_MANAGE_LABEL;
        public readonly string PlainAccountLabel   = PLAIN_ACCOUNT_LABEL;
        #endregion
        #endregion

        #region Constructor
        public YourAccountViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IAnalyticService analyticService)
            : base(contextService, networkService, dataAccess, analyticService)
        {
            #region Basic Profile
            // Must be set before the header is built, because the header copies it as its label.
            ProfileInformationLabel = SetProfileInformationLabel();
            ProfileInformationHeader = new FormFieldInformation
            {
                Label = ProfileInformationLabel,
                Highlight = FormFieldHighlight.HEADER
            };
            // The visibility check and updater are passed as delegates, so the email is read from
            // the context whenever the field calls them, not fixed here.
            ProfileEmail = new FormFieldLink(null, HasCurrentProfile, UpdateProfileEmailInfoTile)
            {
                Label = EMAIL_TITLE
            };
            ProfilePhone = new FormFieldLink(null, HasCurrentProfile, UpdateProfilePhoneInfoTile)
            {
                Label = PHONE_TITLE
            };
            #endregion

            #region Advanced Profile
            // Stays zero until GetAccount records the index the picker held before a switch.
            LastIndexSelected = 0;
            ManageAccountsHeader = new FormFieldInformation
            {
                Label = MANAGE_ACCOUNTS_LABEL,
                Highlight = FormFieldHighlight.HEADER
            };
            AccountProfilePicker = new FormFieldPicker(AccountProfilePickerVisible, AccountProfilePickerUpdate)
            {
                PickingDisplayFunc = delegate(object ap)
                {
                    // The option title is the words Account Number, a colon and the profile's DE
                    // account number.
                    return String.Format(CHOOSEACCOUNT_PICKINGFORMAT,
                        ((OAMAccountProfile)ap).DEAccountNumber);
                },
                PickingSubtextDisplayFunc = delegate(object obj)
                {
                    var accountProfile = ((OAMAccountProfile)obj);
                    // Puts FullAddress on the first line and "City, State Zip" on the second,
                    // joined by Environment.NewLine; the same format fills the service and billing
                    // address tiles.
                    return String.Format(CHOOSEACCOUNT_PICKINGSUBTEXTFORMAT,
                                    accountProfile.ServiceAddress.FullAddress,
                                    Environment.NewLine,
                                    accountProfile.ServiceAddress.City,
                                    accountProfile.ServiceAddress.State,
                                    accountProfile.ServiceAddress.Zip);
                },
                SelectionDisplayFunc = delegate(object ap)
                {
                    return ((OAMAccountProfile)ap).DEAccountNumber;
                },
                Label = CHOOSEACCOUNT_LABEL
            };
            // Unlike RemoveAccountLink, this link gets no visibility delegate.
            AddAccountLink = new FormFieldLink(Link.AddAccount)
            {
                Label = ADDACCOUNT_LABEL
            };
            // Shown only when the login has more than one account profile and at least one of them
            // has a DE account number different from the default account's.
            RemoveAccountLink = new FormFieldLink(Link.RemoveAccount, VisibleWithMultipleUniqueAccounts)
            {
                Label = REMOVEACCOUNT_LABEL
            };
            #endregion

            #region Current Address
            // Computed before the header so the header starts with the current account text;
            // UpdateCurrentAccountHeader refreshes the header's own copy later.
            CurrentAccountLabel = SetCurrentAccountLabel();
            CurrentAccountHeader = new FormFieldInformation(HasCurrentAccount, UpdateCurrentAccountHeader)
            {
                Label = CurrentAccountLabel,
                Highlight = FormFieldHighlight.HEADER
            };
            // No label is set here; ServiceAddressNoLinkUpdate assigns it, leaving it blank when
            // there is no current account.
            ServiceAddressNoLink = new FormFieldLink(null, HasCurrentAccount, ServiceAddressNoLinkUpdate);
            BillingAddressNoLink = new FormFieldLink(null, HasCurrentAccount, BillingAddressNoLinkUpdate);
            AccountEmail = new FormFieldLink(null, HasCurrentAccount, UpdateAccountEmailInfoTile)
            {
                Label = EMAIL_TITLE
            };
            EditAccountLink = new FormFieldLink(Link.EditAccount)
            {
                Label = EDITACCOUNT_LABEL
            };
            #endregion
        }
        #endregion

        #region Public Methods
        #region Account Collection Management
        /// <summary>
        /// Gets the account information from the Mobile API.
        /// </summary>
        internal void GetAccount(OAMAccountProfile accountProfile, int oldIndex, CancelableAction<OAMAccount> resultingAction)
        {
            // A current profile is required; without one an Exception is thrown before any index
            // is recorded or any request is made.
            if (_contextService.CurrentProfile == null)
                throw new Exception("Cannot get account without a current profile.");
            // Remembered so SwitchAccount can put the picker back on this index if the fetched
            // account comes back null.
            LastIndexSelected = oldIndex;
            // The request is keyed by the profile's utility account number, and resultingAction
            // receives the fetched OAMAccount or null.
            _dataAccess.GetAccount(accountProfile.UtilityAccountNumber, resultingAction);
        }

        /// <summary>
        /// Switch the account information's UI.
        /// </summary>
        internal bool SwitchAccount(OAMAccount account)
        {
            if (account != null)
            {
                // A non-null account is saved to the context through the base class first, so the
                // label rebuilt next reads the new account's number.
                ContextSaveAccount(account);
                CurrentAccountLabel = SetCurrentAccountLabel();
            }
            else
            {
                // A null account leaves the context unchanged and moves the picker back to the
                // index GetAccount stored, undoing the user's selection.
                AccountProfilePicker.SelectedIndex = LastIndexSelected;
            }
            return account != null;
        }

        /// <summary>
        /// Sets the account profiles.
        /// </summary>
        internal void SetAccountProfiles()
        {
            // Stores a reference to the profile's array, not a copy, so the picker options and the
            // index lookup in AccountProfilePickerUpdate point at the same array.
            _accountProfiles = _contextService.HasCurrentLogin ? _contextService.CurrentProfile.AccountProfiles : null;
        }
        #endregion

        #region Basic Profile UI Updates
        #region Basic Profile Information
        private string SetProfileInformationLabel()
        {
            // Also checks _contextService for null, so a missing context service yields NO_NAME
            // rather than an exception.
            bool hasCurrentProfile = (_contextService != null && _contextService.CurrentProfile != null);
            // Chooses in order: full name when both names exist, else username, else NO_NAME. A
            // profile with only a first name falls back to the username.
            if (hasCurrentProfile &&
                _contextService.CurrentProfile.FirstName != null &&
                _contextService.CurrentProfile.LastName != null)
            {
                return String.Format(PROFILE_LABEL,
                    _contextService.CurrentProfile.FirstName,
                    _contextService.CurrentProfile.LastName);
            }
            else if (hasCurrentProfile && _contextService.CurrentProfile.Username != null)
                return _contextService.CurrentProfile.Username;
            else
                return NO_NAME;
        }

        private bool HasCurrentProfile()
        {
            return _contextService != null && _contextService.CurrentProfile != null;
        }

        private void UpdateProfileEmailInfoTile()
        {
            // A missing profile or a missing email gives an empty subtext rather than null.
            ProfileEmail.SubText = HasCurrentProfile() && _contextService.CurrentProfile.EmailAddress != null ? _contextService.CurrentProfile.EmailAddress : String.Empty;
        }

        private void UpdateProfilePhoneInfoTile()
        {
            ProfilePhone.SubText = HasCurrentProfile() && _contextService.CurrentProfile.PhoneNumber != null ? _contextService.CurrentProfile.PhoneNumber : String.Empty;
        }
        #endregion

        #region Account Profile Management
        /// <summary>
        /// Determines whether this instance is visible.  Checks whether there are at least two account profiles.
        /// </summary>
        /// <returns><c>true</c> if this instance is visible; otherwise, <c>false</c>.</returns>
        private bool AccountProfilePickerVisible()
        {
            // A single profile hides the picker, as does null, which means no login or
            // SetAccountProfiles has not run yet.
            return _accountProfiles != null && _accountProfiles.Length > 1;
        }

        private bool VisibleWithMultipleAccounts()
        {
            return _contextService.HasCurrentLogin && _contextService.CurrentProfile.AccountProfiles.Length > 1;
        }

        private bool VisibleWithMultipleUniqueAccounts()
        {
            // Requires a current login. The checks run left to right, so
            // UniqueNonDefaultAccountLength runs only when there are at least two account
            // profiles.
            return _contextService.HasCurrentLogin && _contextService.CurrentProfile.AccountProfiles.Length > 1 && UniqueNonDefaultAccountLength() > 0;
        }


        /// <summary>
        /// Counts distinct DE account numbers other than the default account's. Example: DE numbers
        /// A (default), A, B, B, C leave B and C, so the count is 2. Profiles that share the
        /// default's DE number add nothing, so two profiles can still count as zero.
        /// </summary>
        private int UniqueNonDefaultAccountLength()
        {
            var uniqueAccounts = new List<OAMAccountProfile>();
            // Single throws unless exactly one profile has the default utility account number, so
            // the profile must contain its default account exactly once.
            var defaultAccount = _contextService.CurrentProfile.AccountProfiles.Single(ap => ap.UtilityAccountNumber == _contextService.CurrentProfile.DefaultUtilityAccountNumber);
            var defaultDEAccountNumber = defaultAccount.DEAccountNumber;

            foreach (var accountProfile in _contextService.CurrentProfile.AccountProfiles)
            {
                if (accountProfile.DEAccountNumber != defaultDEAccountNumber && !uniqueAccounts.Any(ap => ap.DEAccountNumber == accountProfile.DEAccountNumber))
                    uniqueAccounts.Add(accountProfile);
            }

            return uniqueAccounts.Count;
        }

        /// <summary>
        /// Update account profiles.
        /// </summary>
        internal void AccountProfilePickerUpdate()
        {
            // With a login, the context must also have a current account, whose utility number is
            // used to find the matching profile.
            var currentUtilityAccountNumber = _contextService.HasCurrentLogin ? _contextService.CurrentAccount.UtilityAccountNumber : String.Empty;
            // Single throws when no profile, or more than one, has the current utility account
            // number.
            var currentAccountProfile = _contextService.HasCurrentLogin ? ((OAMAccountProfile[])_contextService.CurrentProfile.AccountProfiles).Single(ap => ap.UtilityAccountNumber == currentUtilityAccountNumber) : null;
            // Options come from _accountProfiles, so SetAccountProfiles must already have run; the
            // index below is looked up in the profile's own array.
            AccountProfilePicker.TypedOptions = _accountProfiles;
            // Example: if the current account is the third profile, SelectedIndex becomes 2;
            // without a login it is 0.
            AccountProfilePicker.SelectedIndex = _contextService.HasCurrentLogin ? Array.IndexOf(_contextService.CurrentProfile.AccountProfiles, currentAccountProfile) : 0;
        }
        #endregion

        #region Current Account Details
        private void UpdateCurrentAccountHeader()
        {
            // Rebuilds the header text from the context on each update, so after a switch it shows
            // the new account number.
            CurrentAccountHeader.Label = SetCurrentAccountLabel();
        }

        private string SetCurrentAccountLabel()
        {
            return HasCurrentAccount() ? String.Format(CURRENT_ACCOUNT_LABEL, _contextService.CurrentAccount.AccountNumber) : NO_ACCOUNT_HEADER;
        }

        private bool HasCurrentAccount()
        {
            return _contextService != null && _contextService.CurrentAccount != null;
        }

        private void ServiceAddressNoLinkUpdate()
        {
            ServiceAddressNoLink.Label = HasCurrentAccount() ? SERVICEADDRESSNOLINK_LABEL : String.Empty;
            // The subtext needs both a current account and a service address, otherwise it is
            // blank; it uses the same two-line format as the picker subtext.
            ServiceAddressNoLink.SubText = HasCurrentAccount() && _contextService.CurrentAccount.ServiceAddress != null ? String.Format(CHOOSEACCOUNT_PICKINGSUBTEXTFORMAT,
                _contextService.CurrentAccount.ServiceAddress.FullAddress,
                Environment.NewLine,
                _contextService.CurrentAccount.ServiceAddress.City,
                _contextService.CurrentAccount.ServiceAddress.State,
                _contextService.CurrentAccount.ServiceAddress.Zip) : String.Empty;
        }

        private void BillingAddressNoLinkUpdate()
        {
            BillingAddressNoLink.Label = HasCurrentAccount() ? BILLINGADDRESSNOLINK_LABEL : String.Empty;
            // Same rule as the service address: blank unless there is a current account with a
            // billing address.
            BillingAddressNoLink.SubText = HasCurrentAccount() && _contextService.CurrentAccount.BillingAddress != null ? String.Format(CHOOSEACCOUNT_PICKINGSUBTEXTFORMAT,
                _contextService.CurrentAccount.BillingAddress.FullAddress,
                Environment.NewLine,
                _contextService.CurrentAccount.BillingAddress.City,
                _contextService.CurrentAccount.BillingAddress.State,
                _contextService.CurrentAccount.BillingAddress.Zip) : String.Empty;
        }

        private void UpdateAccountEmailInfoTile()
        {
            // Blank when there is no current account or the account has no email.
            AccountEmail.SubText = HasCurrentAccount() && _contextService.CurrentAccount.AccountEmail != null ? _contextService.CurrentAccount.AccountEmail : String.Empty;
        }
        #endregion
        #endregion
        #endregion
    }
}
