/*
 * Keeps the signed-in user's session state in plain fields for the life of the instance, with no
 * persistence. Login only raises the login flag after checking that no profile or account is held.
 * The caller then supplies data in order: SaveAsCurrentProfile first, then SaveAsCurrentAccount,
 * SaveAsCurrentRAFAccumulators or SaveAsSelectedPaymentMethod, each of which throws
 * System.Exception if an earlier step is missing. Logout clears the session fields so the next
 * Login can pass its checks. The renewal and preference methods skip the login checks and write
 * state directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NorteTra.MobileOAM.Entity;

namespace NorteTra.MobileOAM.Client.Services
{
	// This is intended for use in the proof of concept stage or mock cases only. It will be replaced with
	// some form of data persistence (most likely) for longer-term use.
	internal class InMemoryContextService : IContextService
	{
		/// <summary>
		/// Gate checked by most Save methods and by GetSelectedEmails; raised only by Login and
		/// lowered by Logout.
		/// </summary>
		protected bool _hasCurrentLogin;
		//Summary Fields
		protected OAMProfile _currentProfile;
		protected OAMAccount _currentAccount;
		protected PPCSession _currentPaymentSession;
        protected PPCPaymentMethod _currentAutoPayPaymentMethod;
        protected RAFAccumulators _currentRAFAccumulators;
		//Usage Fields
        protected OAMContact[] _currentContacts;
        protected string[] _selectedEmails;
		//Payment Fields
		protected PPCPaymentMethod _selectedPaymentMethod;
		/// <summary>
		/// Kept apart from _selectedPaymentMethod because SaveAsSelectedPaymentMethod accepts null,
		/// so a null selection still counts as a selection.
		/// </summary>
		protected bool _hasSelectedPaymentMethod;
        //Service Fields
        protected bool _useCurrentLocation;
        //Shopping Fields
        protected Dictionary<string, OAMUsageDataPoint[]> _dailyUsageData;
        //Usage Wizard Fields
		protected bool _hideDailyUsageReminder;
		protected PPCPaymentMethod[] _paymentMethods;
		/// <summary>
		/// Private auto-properties named like fields; they are read and written through the public
		/// ScheduledPayments and isPaymentServiceAvailable properties.
		/// </summary>
		private PPCScheduledPayment[] _scheduledPayments { get; set; }
        private bool _isPaymentProcessorAvailable { get; set; }

		/// <summary>
		/// Sets the same defaults that Logout restores. _dailyUsageData and _hideDailyUsageReminder
		/// are left at their language defaults, null and false.
		/// </summary>
		public InMemoryContextService()
		{
			_hasCurrentLogin = false;
            _currentProfile = null;
            _currentAccount = null;
            _currentPaymentSession = null;
            _currentAutoPayPaymentMethod = null;
            _currentRAFAccumulators = null;
            _currentContacts = null;
            _selectedEmails = null;
            _selectedPaymentMethod = null;
            _hasSelectedPaymentMethod = false;
            _useCurrentLocation = false;
            _paymentMethods = null;
            _scheduledPayments = null;
            _isPaymentProcessorAvailable = false;
        }

        public bool HasCurrentLogin
        {
            get { return _hasCurrentLogin; }
        }
        public OAMProfile CurrentProfile
        {
            get{ return _currentProfile; }
        }
        public OAMAccount CurrentAccount
        {
            get{ return _currentAccount; }
        }
        public PPCSession CurrentPaymentSession
        {
            get{ return _currentPaymentSession; }
            set {_currentPaymentSession = value;}
        }
        public PPCPaymentMethod AutoPaymentMethod
        {
            get{ return _currentAutoPayPaymentMethod; }
            set{_currentAutoPayPaymentMethod = value;}
        }
        public RAFAccumulators CurrentRAFAccumulators
        {
            get{ return _currentRAFAccumulators; }
        }
        public OAMContact[] CurrentContacts
        {
            get{ return _currentContacts; }
        }
        public PPCPaymentMethod SelectedPaymentMethod
        {
            get{ return _selectedPaymentMethod; }
        }
        public bool HasSelectedPaymentMethod
        {
            get{ return _hasSelectedPaymentMethod; }
        }
        public bool UseCurrentLocation
        {
            get{ return _useCurrentLocation; }
        }
        /// <summary>
        /// Null until the first SaveDailyUsage call and again after Logout, so readers must handle
        /// a missing dictionary.
        /// </summary>
        public Dictionary<string, OAMUsageDataPoint[]> DailyUsageData
        {
            get{ return _dailyUsageData; }
        }
        /// <summary>
        /// Only SavePreferenceToHideDailyUsageReminder writes this, and only to true; Logout does
        /// not reset it, so the preference lasts as long as the instance.
        /// </summary>
        public bool HideDailyUsageReminder
        {
            get{ return _hideDailyUsageReminder; }
        }
        public PPCPaymentMethod[] PaymentMethods
        {
            get { return _paymentMethods; }
            set { _paymentMethods = value; }
        }
		public PPCScheduledPayment[] ScheduledPayments
		{
			get { return _scheduledPayments; }
			set{ _scheduledPayments = value; }
		}

        /// <summary>
        /// Backed by _isPaymentProcessorAvailable; it starts false and Logout sets it back to
        /// false.
        /// </summary>
        public bool isPaymentServiceAvailable
        {
            get { return _isPaymentProcessorAvailable; }
            set { _isPaymentProcessorAvailable = value; }
        }

		public void Login()
		{
            // This check alone needs both profile and account, but the next two checks throw
            // whenever either one is held. The working rule is that Login fails if a profile or an
            // account is stored. Example: calling Login twice with nothing saved in between
            // succeeds, because the flag is true but both values are still null.
            if (_hasCurrentLogin && (_currentProfile != null && _currentAccount != null)) {
                throw new System.Exception("There must not be a current login to login.");
            }
            if (_currentProfile != null) {
                throw new System.Exception("Current profile must be null to login.");
            }
            if (_currentAccount != null) {
                throw new System.Exception("Current account must be null to login.");
            }

            // Login stores no user data itself; the caller has to follow it with
            // SaveAsCurrentProfile and then SaveAsCurrentAccount.
            _hasCurrentLogin = true;
		}

		public void Logout()
		{
            // Clears everything Login's checks and the Save methods depend on. The daily-usage
            // reminder preference is the one value left as it was.
            _hasCurrentLogin = false;
            _currentProfile = null;
            _currentAccount = null;
            _currentRAFAccumulators = null;
            _currentContacts = null;
            _currentPaymentSession = null;
            _currentAutoPayPaymentMethod = null;
            _selectedEmails = null;
            _selectedPaymentMethod = null;
            _useCurrentLocation = false;
            _dailyUsageData = null;
			_paymentMethods = null;
			_scheduledPayments = null;
            _hasSelectedPaymentMethod = false;
            _isPaymentProcessorAvailable = false;
		}

		public void SaveAsCurrentProfile(OAMProfile profile)
		{
			// Validations
			if(!_hasCurrentLogin) {
				throw new System.Exception("Must have a logged in user to save a profile.");
			}
			if(profile == null) {
				throw new System.Exception("Cannot save a null profile as the current profile.");
			}

            _currentProfile = profile;
		}

		public void SaveAsCurrentAccount(OAMAccount account)
		{
			// Validations
            if (!_hasCurrentLogin) {
                throw new System.Exception("Must have a logged in user to save an account.");
            }
            if (_currentProfile == null) {
                throw new System.Exception("Current profile can't be null before saving an account.");
            }
            if (account == null) {
                throw new System.Exception("Cannot save a null account as the current account.");
            }
			// The account must belong to the current profile, matched by UtilityAccountNumber
			// against any of the profile's AccountProfiles. Example: a profile holding account
			// numbers A and B accepts an account numbered B and rejects C.
			if (!_currentProfile.AccountProfiles.Any(ap => ap.UtilityAccountNumber == account.UtilityAccountNumber)) {
				throw new System.Exception("Cannot set the account because the current profile does not contain a matching utility account number.");
			}

			_currentAccount = account;
		}

        /// <summary>
        /// Eligibility is read from the argument's plan, and then the argument replaces the current
        /// account.
        /// </summary>
        public void SaveAsEligibilityForRenewal(OAMAccount account)
        {
            // Eligibility stays false unless the plan exists and is flagged renewal eligible.
            bool is_IBR_Renewal = false;
            if (account.PlanInfo != null && account.PlanInfo.IsRenewalEligible)
            {
                // The span is negative once EndDate has passed, and that is also under 60.
                // Example: an end date 45 days away gives 45 < 60, so the account is eligible; 90
                // days away gives false.
                TimeSpan lastDayToSelectRenewalPlanSpan = (account.PlanInfo.EndDate - DateTime.Now);
                //Account(Supply point) is eligible for renewal 60 days from the contract end date.
                if (lastDayToSelectRenewalPlanSpan.TotalDays < 60)
                {
                    is_IBR_Renewal = true;
                }
            }
            // Writes the result onto the caller's object and then replaces the current account,
            // with no login or profile-match checks.
            account.IsEligibleForRenewal = is_IBR_Renewal;
            _currentAccount = account;
        }

        /// <summary>
        /// Changes the passed account in place, marking it renewed and no longer eligible, and
        /// stores it as the current account without the checks that SaveAsCurrentAccount makes.
        /// </summary>
        public void SaveAsRenewed(OAMAccount account)
        {
            account.IsRenewed = true;
            account.IsEligibleForRenewal = false;
            _currentAccount = account;
        }

        /// <summary>
        /// Needs a login and a profile but not a current account.
        /// </summary>
        public void SaveAsCurrentRAFAccumulators(RAFAccumulators rafAccumulators)
        {
            // Validations
            if (!_hasCurrentLogin) {
                throw new System.Exception("Must have a logged in user to save a RAFAccumulator.");
            }
            if (_currentProfile == null) {
                throw new System.Exception("Current profile can't be null before saving a RAFAccumulator.");
            }
            if (rafAccumulators == null) {
                throw new System.Exception("Cannot save a null account as the current RAFAccumulator.");
            }

            _currentRAFAccumulators = rafAccumulators;
        }

        /// <summary>
        /// Contacts must not be null: the array is stored first and then walked by the foreach.
        /// Selected emails are rebuilt in contact order from the contacts whose IsSelected is true,
        /// replacing any earlier selection.
        /// </summary>
        public void SaveAsCurrentContacts(OAMContact[] contacts)
        {
            if (!_hasCurrentLogin) {
                throw new System.Exception("Must have a logged in user to save contacts.");
            }

            _currentContacts = contacts;
            var selectedEmailsList = new System.Collections.Generic.List<string>();
            foreach (var contact in _currentContacts)
            {
                if (contact.IsSelected)
                    selectedEmailsList.Add(contact.Email);
            }
            _selectedEmails = selectedEmailsList.ToArray();
        }

        /// <summary>
        /// Returns null before any SaveAsCurrentContacts call and after ClearSelectedEmails or
        /// Logout.
        /// </summary>
        public string[] GetSelectedEmails()
        {
            if (!_hasCurrentLogin) {
                throw new System.Exception("Must have a logged in user to save contacts.");
            }
            return _selectedEmails;
        }

		/// <summary>
		/// Needs a login and a profile. A null payment method is stored as is, and the selected
		/// flag is still set.
		/// </summary>
		public void SaveAsSelectedPaymentMethod(PPCPaymentMethod paymentMethod)
		{
			if(!_hasCurrentLogin) {
				throw new System.Exception("Must have a logged in user to select a payment method.");
			}
            if (_currentProfile == null) {
                throw new System.Exception("Current profile can't be null before selecting a payment method.");
            }

			_selectedPaymentMethod = paymentMethod;
			_hasSelectedPaymentMethod = true;
		}

        /// <summary>
        /// Has no login check and leaves _currentContacts untouched, so the stored contacts'
        /// IsSelected values can differ from the cleared list.
        /// </summary>
        public void ClearSelectedEmails()
        {
            _selectedEmails = null;
        }

        public void SaveAsPreferenceForCurrentLocation(bool preference)
        {
            _useCurrentLocation = preference;
        }

        /// <summary>
        /// The dictionary is created on first use. The first array saved for a key wins: saving the
        /// same monthYearKey again is ignored, so refreshed data needs Logout before it can be
        /// stored.
        /// </summary>
        public void SaveDailyUsage(string monthYearKey, OAMUsageDataPoint[] dailyUsage)
        {
            if (_dailyUsageData == null) {
                _dailyUsageData = new Dictionary<string, OAMUsageDataPoint[]>();
            }

            if (!_dailyUsageData.ContainsKey(monthYearKey)) {
                _dailyUsageData.Add(monthYearKey, dailyUsage);
            }
        }

        public void SavePreferenceToHideDailyUsageReminder()
        {
            _hideDailyUsageReminder = true;
        }
	}
}
