/*
 * Lets the user remove a non-default account from their profile. The constructor builds
 * EligibleAccountProfiles once from the current profile. It then sets up a picker for more than
 * one eligible account, two info tiles for exactly one, and a remove button. GetAccount records
 * the old picker index and fetches the chosen account, and SwitchSelectedAccount stores its number
 * and index or restores the old index. IsActiveAccount tells whether that account is the logged-in
 * one, and GetDefaultAccount with SwitchAccount can move the context to the default account.
 * RemoveAccount acts on the stored number and does nothing until one has been stored.
 */
using System;
using System.Collections.Generic;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using System.Linq;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;


namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class RemoveAccountViewModel : BaseSharedUpdateViewModel
    {
        public const string LOADINGACCOUNTS_TITLE = "Loading";
        public const string LOADINGACCOUNTS_DESCRIPTION = "Loading accounts...";
        public const string ACCOUNTS_LOADFAILED = "Error loading your accounts. Please try again later.";
        public const string SWITCHACCOUNT_FAILURE_DESCRIPTION = "There was a problem pulling the information for the selected account. Please try again.";
        public const string SWITCHACCOUNT_DESCRIPTION = "Note: You are logged into the account you want to remove. Click OK to automatically log into your default account and continue removal of this account.";
        public const string SWITCHING_ACCOUNT_TITLE = "Switching Account";
        public const string SWITCHING_ACCOUNT_DESCRIPTION = "Switching accounts to remove the loaded account...";
        public const string PROMPT_REMOVEACCOUNT_TITLE = "Confirm remove";
        public const string PROMPT_REMOVEACCOUNT_DESCRIPTION = "Are you sure you want to remove this account from your profile?";
        public const string REMOVING_ACCOUNT_TITLE = "Removing Account";
        public const string REMOVING_ACCOUNT_DESCRIPTION = "Removing account from your profile...";
        public const string SUCCESS_TITLE = "Success";
        public const string ERROR_TITLE = "Error";
        public const string REMOVEACCOUNT_SUCCESS_DESCRIPTION = "The account has successfully been removed from your profile.";
        public const string REMOVEACCOUNT_FAILURE_DESCRIPTION = "Sorry, there was a problem removing this account from your profile. Please try again later.";

        internal const string TITLE = "Remove Account";
        internal const string SINGLEACCOUNT_DESCRIPTION = "This profile has one account eligible for removal.";
        internal const string MULTIPLEACCOUNTS_DESCRIPTION = "Choose an account you'd like to remove.";
        internal const string REMOVEACCOUNT_DESCRIPTION = "{0} Click the button to complete the process.\r\n\r\nNote: The default account may not be removed from a profile through this application.";
        internal const string SINGLEACCOUNT_LABEL = "Account Number";
        internal const string SINGLEACCOUNTADDRESS_LABEL = "Address";
        internal const string CHOOSEACCOUNT_PICKINGFORMAT = "Account Number: {0}";
        internal const string CHOOSEACCOUNT_PICKINGSUBTEXTFORMAT = "{0}{1}{2} {3}, {4}";
        internal const string CHOOSEACCOUNT_LABEL = "Choose Account";
        internal const string REMOVEACCOUNT_LABEL = "Remove Account";

        public readonly FormFieldInformation RemoveAccountInformation;
        public readonly FormFieldPicker AccountProfilePicker;
        public readonly FormFieldInfoTile SingleEligibleAccountNumberInfo;
        public readonly FormFieldInfoTile SingleEligibleAccountAddressInfo;
        public readonly FormFieldButton RemoveAccountButton;
        /// <summary>
        /// Accounts that may be removed, distinct by DEAccountNumber and never the default; with no
        /// current profile it holds a single blank placeholder.
        /// </summary>
        public OAMAccountProfile[] EligibleAccountProfiles { get; private set; }
        /// <summary>
        /// Set by UpdateAccountProfilePickerDialog to the index last requested from the picker
        /// dialog.
        /// </summary>
        public int EligibleAccountProfilesIndex { get; set; }
        /// <summary>
        /// Picker index from before the latest GetAccount, restored by SwitchSelectedAccount when
        /// the fetch yields no account.
        /// </summary>
        public int LastIndexSelected { get; private set; }
        /// <summary>
        /// Index into EligibleAccountProfiles of the account chosen for removal; it starts at 0 and
        /// changes only when SwitchSelectedAccount finds a match.
        /// </summary>
        public int CurrentIndexSelected { get; private set; }

        /// <summary>
        /// Utility account number that RemoveAccount sends; null until SwitchSelectedAccount or
        /// IsActiveAccount sets it.
        /// </summary>
        private string _currentAccountNumber;

        public RemoveAccountViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IAnalyticService analyticService) :
            base(contextService, networkService, dataAccess, analyticService)
        {
            _dataAccess = dataAccess;

            // Must run first, since the description, the picker predicate and the single-account
            // tiles below all read EligibleAccountProfiles.
            SetEligibleAccountsForRemovalArray();

            string description = string.Empty;
            // IsSingleAccountEligible also needs a current login, so without one the
            // multiple-account wording is used even when zero or one account is eligible.
            if (IsSingleAccountEligible())
            {
                description = string.Format(REMOVEACCOUNT_DESCRIPTION, SINGLEACCOUNT_DESCRIPTION);
            }
            else
            {
                description = string.Format(REMOVEACCOUNT_DESCRIPTION, MULTIPLEACCOUNTS_DESCRIPTION);
            }

            RemoveAccountInformation = new FormFieldInformation()
            {
                Label = description
            };

            // for multiple accounts only
            AccountProfilePicker = new FormFieldPicker(AccountProfilePickerVisible, AccountProfilePickerUpdate)
            {
                PickingDisplayFunc = (obj) => 
                {
                    OAMAccountProfile accountProfile = ((OAMAccountProfile)obj);
                    return string.Format(CHOOSEACCOUNT_PICKINGFORMAT, accountProfile.DEAccountNumber);
                },
                PickingSubtextDisplayFunc = (obj) => 
                { 
                    OAMAccountProfile accountProfile = ((OAMAccountProfile)obj);
                    // The format puts the street on one line and "City State, Zip" on the next,
                    // e.g. full address A, city C, state S and zip Z give "A", a newline, then "C
                    // S, Z".
                    return string.Format(CHOOSEACCOUNT_PICKINGSUBTEXTFORMAT, accountProfile.ServiceAddress.FullAddress
                        ,Environment.NewLine, accountProfile.ServiceAddress.City
                        ,accountProfile.ServiceAddress.State, accountProfile.ServiceAddress.Zip);
                },
                SelectionDisplayFunc = (obj) =>
                {
                    OAMAccountProfile accountProfile = ((OAMAccountProfile)obj);
                    return accountProfile.DEAccountNumber;
                },

                Label = CHOOSEACCOUNT_LABEL
            };

            // for one account eligible only
            OAMAccountProfile firstEligible = EligibleAccountProfiles.FirstOrDefault();
            // firstEligible is the only eligible account in the single case; with an empty list it
            // is null and both subtexts are empty, and with no profile it is the blank
            // placeholder.
            SingleEligibleAccountNumberInfo = new FormFieldInfoTile(IsSingleAccountEligible)
            {
                Label = SINGLEACCOUNT_LABEL,
                SubText = firstEligible != null ? firstEligible.DEAccountNumber : string.Empty
            };
            SingleEligibleAccountAddressInfo = new FormFieldInfoTile(IsSingleAccountEligible)
            {
                Label = SINGLEACCOUNTADDRESS_LABEL,
                SubText = firstEligible != null ? string.Format(CHOOSEACCOUNT_PICKINGSUBTEXTFORMAT,
                        firstEligible.ServiceAddress.FullAddress
                        , Environment.NewLine, firstEligible.ServiceAddress.City
                        , firstEligible.ServiceAddress.State, firstEligible.ServiceAddress.Zip) : string.Empty
            };


            RemoveAccountButton = new FormFieldButton()
            {
                Label = REMOVEACCOUNT_LABEL
            };
        }

        public override string Title
        {
            get { return TITLE; }
        }

        internal void GetAccount(OAMAccountProfile accountProfile, int oldIndex, CancelableAction<OAMAccount> resultingAction)
        {
            // Throws before LastIndexSelected changes when no profile is loaded.
            if (_contextService.CurrentProfile == null)
            {
                throw new Exception("Cannot get account without a current profile.");
            }

            // Saved before the fetch so SwitchSelectedAccount can put the picker back if the fetch
            // returns no account.
            LastIndexSelected = oldIndex;
            _dataAccess.GetAccount(accountProfile.UtilityAccountNumber, resultingAction);
        }

        internal void RemoveAccount(Action<bool> resultingAction)
        {
            // Does nothing, and never invokes resultingAction, while no account number has been
            // stored.
            if (_currentAccountNumber != null)
            {
                _dataAccess.RemoveAccount(_currentAccountNumber, resultingAction);
            }
        }

        internal bool SwitchAccount(OAMAccount account)
        {
            // A null account leaves the context untouched and makes the method return false.
            if (account != null)
            {
                ContextSaveAccount(account);
            }
            
            return (account != null);
        }

        internal bool SwitchSelectedAccount(OAMAccount account)
        {
            if (account != null)
            {
                _currentAccountNumber = account.UtilityAccountNumber;
                // Looks up the fetched account by utility number; with no match
                // CurrentIndexSelected keeps its old value while _currentAccountNumber has already
                // changed.
                for (int i = 0; i < EligibleAccountProfiles.Length; i++)
                {
                    if (EligibleAccountProfiles[i].UtilityAccountNumber == _currentAccountNumber)
                    {
                        this.CurrentIndexSelected = i;
                        break;
                    }
                }
            }
            else
            {
                // A failed fetch reverts the picker to the index saved in GetAccount.
                AccountProfilePicker.SelectedIndex = LastIndexSelected;
            }

            return (account != null);
        }

        internal bool IsActiveAccount()
        {
            // Side effect: stores the selected account's number for RemoveAccount. Requires
            // CurrentIndexSelected to be within EligibleAccountProfiles and a non-null current
            // account.
            _currentAccountNumber = EligibleAccountProfiles[CurrentIndexSelected].UtilityAccountNumber;
            return (_currentAccountNumber == _contextService.CurrentAccount.UtilityAccountNumber);
        }

        internal OAMAccountProfile GetDefaultAccount()
        {
            // Single requires exactly one account profile with the default utility number, so none
            // or several throw InvalidOperationException.
            OAMAccountProfile defaultAccountProfile = _contextService.CurrentProfile.AccountProfiles
                .Single(ap => ap.UtilityAccountNumber == _contextService.CurrentProfile.DefaultUtilityAccountNumber);
            
            return defaultAccountProfile;
        }

        internal OAMAccountProfile UpdateAccountProfilePickerDialog(int index)
        {
            EligibleAccountProfilesIndex = index;

            return EligibleAccountProfiles[index];
        }

        internal void SetEligibleAccountsForRemovalArray()
        {
            if (_contextService.CurrentProfile != null)
            {
                List<OAMAccountProfile> list = new List<OAMAccountProfile>();
                // The default is found by utility number but excluded by DEAccountNumber, so every
                // profile sharing the default's DEAccountNumber is left out.
                string defaultAccount = _contextService.CurrentProfile.AccountProfiles
                    .Single(ap => ap.UtilityAccountNumber == _contextService.CurrentProfile.DefaultUtilityAccountNumber).DEAccountNumber;

                foreach (OAMAccountProfile accountProfile in _contextService.CurrentProfile.AccountProfiles)
                {
                    // Keeps only the first profile per DEAccountNumber, e.g. profiles D (the
                    // default), B, B again and C give B, C.
                    if (accountProfile.DEAccountNumber != defaultAccount && !list.Any(ap => ap.DEAccountNumber == accountProfile.DEAccountNumber))
                    {
                        list.Add(accountProfile);
                    }
                }
                EligibleAccountProfiles = list.ToArray();
            }
            else
            {
                // Placeholder with empty strings so FirstOrDefault and the tile subtexts never
                // meet null; AccountProfilePickerVisible rejects it by its empty DEAccountNumber.
                EligibleAccountProfiles = new OAMAccountProfile[] {
                    new OAMAccountProfile() { DEAccountNumber = string.Empty, ServiceAddress = new OAMAddress() { 
                            FullAddress = string.Empty, City = string.Empty, State = string.Empty, Zip = string.Empty } }
                    };
            }
        }

        private bool IsSingleAccountEligible()
        {
            // Both zero and several eligible accounts return false, as does a missing login.
            return (_contextService.HasCurrentLogin && EligibleAccountProfiles.Length == 1);
        }

        private bool AreMultipleAccountsEligible()
        {
            return (_contextService.HasCurrentLogin && EligibleAccountProfiles.Length > 1);
        }

        private bool AccountProfilePickerVisible()
        {
            // Needs more than one entry and a real first entry; each time it returns true it also
            // refreshes the picker's options and selection.
            bool retVal = (EligibleAccountProfiles != null && EligibleAccountProfiles.Length > 1 && EligibleAccountProfiles[0].DEAccountNumber != string.Empty);
            if (retVal) { AccountProfilePickerUpdate(); }

            return retVal;
        }

        internal void AccountProfilePickerUpdate()
        {
            // Resets the picker's selection to CurrentIndexSelected, so a pick not yet confirmed
            // through SwitchSelectedAccount is overwritten.
            AccountProfilePicker.TypedOptions = EligibleAccountProfiles;
            AccountProfilePicker.SelectedIndex = CurrentIndexSelected;
        }
    }
}
