/*
 * Backs the login screen: builds its form fields, fills the username and password from stored
 * values, and passes each login step to the data-access layer. The results of those steps are
 * saved into the context service. Each call depends on context state set by an earlier step.
 * GetAccount reads the current profile's default account number and RememberUsername reads its
 * username, so the profile must be saved with ContextSaveProfile first, and GetRAFAccumulators
 * reads the current account. ContextLogin marks the context as logged in and starts a new payment
 * session.
 */
using System;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.ViewModels
{
	public class LoginViewModel : BaseSharedUpdateViewModel
	{
		#region Content

        /// <summary>
        /// Marker value stored in place of a username or password when remembering is off;
        /// updateRememberMeField compares the stored username against it to set the toggle.
        /// </summary>
        internal static string DONT_REMEMBER_USERNAME = String.Empty;

        internal const string TITLE = "Login";
        internal const string USERNAME_LABEL = "Username";
        internal const string USERNAME_PLACEHOLDER = "Username";
        internal const bool USERNAME_ISSECURE = false;
		internal const bool USERNAME_SHOULDAUTOCORRECT = false;
        internal const string PASSWORD_LABEL = "Password";
        internal const string PASSWORD_PLACEHOLDER = "Password";
        internal const bool PASSWORD_ISSECURE = true;
		internal const bool PASSWORD_SHOULDAUTOCORRECT = false;
        internal const string REMEMBERME_LABEL = "Remember Me";
		internal const string REMEMBERUSERNAME_LABEL = "Remember Username";
        internal const string LOGIN_LABEL = "Login";
        internal const string FORGOTUSERNAME_LABEL = "Forgot Username";
        internal const string FORGOTPASSWORD_LABEL = "Forgot Password";
	    internal const string CANCEL_LABEL = "Cancel";
		internal const string REGISTRATION_TITLE = "Register Now";
		internal const string YES_REMEMBERME = "Save login info";
		internal const string NO_REMEMBERME = "Forget login info";
		internal const string YES_REMEMBERUSERNAME = "Remember";
		internal const string NO_REMEMBERUSERNAME = "Don't Remember";
		public const string DISCLAIMER_TITLE = "Warning";
		public const string REMEMBERME_DISCLAIMER = "The 'Remember Me' feature stores your login information on your device. If your device is lost or stolen, unauthorized parties may gain access to your account. " +
													"NorteTra strongly recommends enabling your device's security lock. If your device is lost or stolen please change your password as soon as possible to prevent unauthorized access.";
		public const string DISCLAIMER_DISMISS = "OK";


        public const string ATTEMPTLOGIN_TITLE = "Step 1 of 3";
        public const string ATTEMPTLOGIN_DESCRIPTION = "Verifying username and password...";
        public const string LOGINSUCCESS_TITLE = "Step 2 of 3";
        public const string PROFILELOAD_DESCRIPTION = "Pulling profile information...";
        public const string PROFILESUCCESS_TITLE = "Step 3 of 3";
        public const string ACCOUNTLOAD_DESCRIPTION = "Pulling account information...";
        public const string ACCOUNTLOAD_SUCCESS_TITLE = "Login Complete";
        public const string RAFLOAD_DESCRIPTION = "Pulling referral information...";
        public const string SUCCESS_TITLE = "Success";
        public const string ERROR_TITLE = "Error";
        public const string PROFILELOAD_ERROR = "There was an error loading your profile. Please try again.";
        public const string ACCOUNTLOAD_ERROR = "There was an error loading your account. Please try again.";
        public const string RAFLOAD_ERROR = "Login successful, but your referral information could not be retrieved.";
        public const string LOCKOUT_ERROR = "Your profile has been locked. Please contact our help line for assistance.";
        public const string INVALID_ERROR = "There was a problem verifying your username/password.";
		public const string REMEMBERME_ERROR = "Login was successful, but your username could not be saved at this time.";
		
        #endregion

		#region Variables

	    private IPlatformService _platformService;
	    private INavigationService _navigationService;

		#endregion

        #region Fields

		public readonly FormFieldInformation Logo;

		public readonly FormFieldText UsernameField;
        public readonly FormFieldText PasswordField;
		public readonly FormFieldBool RememberMeField;
		public readonly FormFieldBool RememberUsernameField;
		public readonly FormFieldButton LoginButton;
		public readonly FormFieldLink ForgotUsernameLink;
        public readonly FormFieldLink ForgotPasswordLink;
		public readonly FormFieldAppLink RegistrationLink;
        public readonly FormFieldButton CancelButton;

        #endregion

        #region Public Methods

        public LoginViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IAnalyticService analyticService, IBrandingService brandingService, IPlatformService platformService, INavigationService navigationService)
            : base(contextService, networkService, dataAccess, analyticService, brandingService)
        {
            _dataAccess = dataAccess;
		    _platformService = platformService;
		    _navigationService = navigationService;

			Logo = new FormFieldInformation
                   {
                       ImageLocation = _brandingService.GetBrandedFilePath("PATH_LOGINBANNER")
                   };

			// updateUsernameField is passed in as the field's update callback and loads saved
			// credentials into both text fields.
			UsernameField = new FormFieldText(updateUsernameField)
			{
				Label = USERNAME_LABEL,
				PlaceholderText = USERNAME_PLACEHOLDER,
				IsSecure =USERNAME_ISSECURE,
                ShouldAutoCorrect = USERNAME_SHOULDAUTOCORRECT
            };

			PasswordField = new FormFieldText
			{
				Label = PASSWORD_LABEL,
				PlaceholderText = PASSWORD_PLACEHOLDER,
				IsSecure = PASSWORD_ISSECURE,
                ShouldAutoCorrect = PASSWORD_SHOULDAUTOCORRECT
			};

			// Both toggles share updateRememberMeField as their callback, and that method sets
			// only RememberUsernameField.
			RememberMeField = new FormFieldBool(updateRememberMeField, YES_REMEMBERME, NO_REMEMBERME) { Label = REMEMBERME_LABEL };

			RememberUsernameField = new FormFieldBool(updateRememberMeField, YES_REMEMBERUSERNAME, NO_REMEMBERUSERNAME) { Label = REMEMBERUSERNAME_LABEL };

			LoginButton = new FormFieldButton { Label = LOGIN_LABEL };
			
			ForgotUsernameLink = new FormFieldLink(Link.ForgotUsername) { Label = FORGOTUSERNAME_LABEL };
			ForgotPasswordLink = new FormFieldLink(Link.ForgotPassword) { Label = FORGOTPASSWORD_LABEL };
			// The predicate always returns true; the link opens the branded registration web
			// address through the navigation service.
			RegistrationLink = new FormFieldAppLink(() => true)
			                   {
				                   Label = REGISTRATION_TITLE,
                                   Link = _navigationService.WebLink(_brandingService.GetBrandedVerbiage("VERBIAGE_REGISTRATION_REGISTERURL")),
				                   ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_ENROLL"),
				                   ShouldColorImage = true
			                   };

            CancelButton = new FormFieldButton { Label = CANCEL_LABEL };
        }

        #endregion

        #region Properties

        public override string Title
        {
			get { return TITLE; }
        }

        #endregion

        #region Internal Methods
        
		/// <summary>
		/// Sends the typed username and password as they are, with no trimming; the bool result
		/// arrives through resultingAction.
		/// </summary>
		internal void SetCredentials(CancelableAction<bool> resultingAction)
        {
            _dataAccess.SetCredentialsAndAuthenticate(UsernameField.Value, PasswordField.Value, resultingAction);
        }

		internal void GetProfile(CancelableAction<OAMProfile> resultingAction)
        {
            _dataAccess.GetProfile(resultingAction);
        }

        /// <summary>
        /// Needs ContextSaveProfile to have run first, since it reads the default utility account
        /// number from the current profile.
        /// </summary>
        internal void GetAccount(CancelableAction<OAMAccount> resultingAction)
        {
			_dataAccess.GetAccount(_contextService.CurrentProfile.DefaultUtilityAccountNumber, resultingAction);
        }

        /// <summary>
        /// Reads TOAFNumber from the current account, so the account must already be in the
        /// context.
        /// </summary>
        internal void GetRAFAccumulators(CancelableAction<RAFAccumulators> resultingAction)
        {
			_dataAccess.GetRAFAccumulators(_contextService.CurrentAccount.TOAFNumber, resultingAction);
        }

        /// <summary>
        /// Checks lockout for the typed username, without relying on any saved profile.
        /// </summary>
        internal void CheckLockout(CancelableAction<bool> resultingAction)
        {
            _dataAccess.CheckLockout(UsernameField.Value, resultingAction);
        }

        /// <summary>
        /// Either toggle stores the profile's username, but the password is stored only when
        /// Remember Me is on. For example, Remember Me off and Remember Username on stores the
        /// username with the marker as the password, and both off stores the marker twice. Returns
        /// whatever the data layer reports about saving.
        /// </summary>
        internal bool RememberUsername()
		{
			string rememberedUsername = RememberMeField.Value || RememberUsernameField.Value
											? _contextService.CurrentProfile.Username
											: DONT_REMEMBER_USERNAME;
			string rememberedPwd = RememberMeField.Value
				? PasswordField.Value
				: DONT_REMEMBER_USERNAME;
			bool createdPreferences = _dataAccess.RememberUsername(rememberedUsername, rememberedPwd);
			
			return createdPreferences;
		}

        /// <summary>
        /// Logs the context in, then replaces the payment session with one built from the platform
        /// user agent, app version and current brand.
        /// </summary>
        internal void ContextLogin()
        {
            _contextService.Login();
			
			_contextService.CurrentPaymentSession = new PPCSession(_platformService.UserAgent, _platformService.UserAgent, _platformService.AppVersion, _brandingService.CurrentBrand);
		}      

        /// <summary>
        /// Stores the profile as current; GetAccount and RememberUsername read it afterwards.
        /// </summary>
        internal void ContextSaveProfile(OAMProfile profile)
        {
            _contextService.SaveAsCurrentProfile(profile);
        }

	    internal void ContextSaveRAFAccumulators(RAFAccumulators accumulators)
        {
            _contextService.SaveAsCurrentRAFAccumulators(accumulators);
        }
		
        /// <summary>
        /// Does nothing when no login is active.
        /// </summary>
        public void ContextLogout()
        {
			if(_contextService.HasCurrentLogin)
				_contextService.Logout();			
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs only while the username is null, so once it is set, even to empty text, later calls
        /// leave both fields alone. It loads the remembered password along with the username.
        /// </summary>
        private void updateUsernameField()
        {
            if(UsernameField.Value == null)
			{
				UsernameField.Value = _dataAccess.GetRememberedUsername();
				PasswordField.Value = _dataAccess.GetRememberedPassword();
			}
        }

		/// <summary>
		/// Turns the Remember Username toggle on whenever a stored username differs from the
		/// marker, whichever toggle triggered the callback.
		/// </summary>
		private void updateRememberMeField()
		{
			RememberUsernameField.Value = _dataAccess.GetRememberedUsername() != DONT_REMEMBER_USERNAME;
		}

		#endregion
		
		/// <summary>
		/// A null profile counts as a mismatch; otherwise the profile's brand must equal the
		/// current brand.
		/// </summary>
		internal bool ProfileMatchesBrand(OAMProfile profile)
		{
			if(profile == null) return false;
			return profile.Brand == _brandingService.CurrentBrand;
        }
	}
}
