/*
 * Supplies brand-specific asset paths, text, colors and store links through IBrandingService, with
 * one subclass per brand overriding the virtual members. The base constructor fills a fixed path
 * table and formats the brand-folder entries through ApplyBrand, which reads the virtual
 * CurrentBrand. The concrete subclass's override of CurrentBrand therefore picks the folder name,
 * even though it runs before the subclass constructor. The base sets _verbiage to an empty table,
 * and each brand's constructor replaces it with its own text. Key lookups return an empty string
 * for absent keys, and GetStoreUrl builds a store link from the subclass's app id.
 */
namespace NorteTra.MobileOAM.Data.Branding
{
	using System.Collections.Generic;
	using System;

	using Entity;

    internal class BaseBrandingService : IBrandingService
    {
        /// <summary>
        /// Template for the iOS store link; GetStoreUrl puts IosAppId into the {0} placeholder.
        /// </summary>
        private const string IOS_APPURL_FORMAT = "http://itunes.apple.com/WebObjects/MZStore.woa/wa/viewContentsUserReviews?id={0}&pageNumber=0&sortOrdering=1&type=Purple+Software&mt=8";
        private const string ANDROID_APPURL_FORMAT = "market://details?id={0}";

		#region Private variables

		/// <summary>
		/// Asset path table keyed by name. It is private and set only in the constructor, so
		/// subclasses cannot add entries and callers reach it through GetBrandedFilePath.
		/// </summary>
		private Dictionary<string, string> _paths;

		#endregion

		#region Protected variables

		/// <summary>
		/// Text table keyed by name. It is protected so each brand's constructor can replace the
		/// empty table set here, which happens after the base constructor has finished.
		/// </summary>
		protected Dictionary<string, string> _verbiage;

		#endregion

		#region Constructor

		/// <summary>
		/// Entries containing {0} are formatted by ApplyBrand with the brand's enum member name.
		/// For example, "Branded/{0}/Logo_Padded.png" becomes "Branded/CPL/Logo_Padded.png" when
		/// CurrentBrand is OAMBrandType.CPL. Entries under "Branded/White" are shared by every
		/// brand.
		/// </summary>
		protected BaseBrandingService()
		{
			// The initializer calls Add for each pair, so a repeated key throws ArgumentException
			// while the object is being built. Distinct keys may point at the same file, as the
			// three entries using Icon_ManageAlerts do. The last two entries pass through
			// ApplyBrand but have no {0}, so string.Format leaves them unchanged.
			_paths = new Dictionary<string, string>
			{
				{ "PATH_PRIMARYICON_BILL", "Branded/White/Icon_Bill@2x.png" },
				{ "PATH_PRIMARYICON_PAYNOW", "Branded/White/Icon_PayNow@2x.png" },
				{ "PATH_PRIMARYICON_ABOUTUS", "Branded/White/Icon_AboutUs@2x.png" },
				{ "PATH_PRIMARYICON_PRIVACYPOLICY", "Branded/White/Icon_Privacy@2x.png" },
				{ "PATH_PRIMARYICON_RENEWAL", "Branded/White/Icon_ManageAlerts@2x.png" },
				{ "PATH_PRIMARYICON_LOGIN", "Branded/White/Icon_Login@2x.png" },
				{ "PATH_PRIMARYICON_EDITACCOUNT", "Branded/White/Icon_Account@2x.png" },
				{ "PATH_PRIMARYICON_BILLPAY", "Branded/White/Icon_History@2x.png" },
				{ "PATH_PRIMARYICON_SMARTENERGY", "Branded/White/Icon_Smart@2x.png" },
				{ "PATH_PRIMARYICON_OUTAGE", "Branded/White/Icon_Outage@2x.png" },
				{ "PATH_PRIMARYICON_MANGEALERTS", "Branded/White/Icon_ManageAlerts@2x.png" },
				{ "PATH_PRIMARYICON_SOCIAL", "Branded/White/Icon_SocialFeed@2x.png" },
				{ "PATH_PRIMARYICON_PAYMENTLOCATIONS", "Branded/White/Icon_PaymentLocations@2x.png" },
				{ "PATH_PRIMARYICON_USAGE", "Branded/White/Icon_Usage@2x.png" },
				{ "PATH_PRIMARYICON_NOTIFICATIONS", "Branded/White/Icon_Notifications@2x.png" },
				{ "PATH_PRIMARYICON_HOMESERVICES", "Branded/White/Icon_HomeServices@2x.png" },
				{ "PATH_PRIMARYICON_CONTACTUS", "Branded/White/Icon_ContactUs@2x.png" },
				{ "PATH_PRIMARYICON_REFERRALS", "Branded/White/Icon_Referrals@2x.png" },
				{ "PATH_PRIMARYICON_REWARDS", "Branded/White/Icon_Rewards@2x.png" },
				{ "PATH_PRIMARYICON_MORE", "Branded/White/Icon_More@2x.png" },
				{ "PATH_PRIMARYICON_CHECK", "Branded/White/Icon_Check@2x.png" },
				{ "PATH_PRIMARYICON_BORDERNOCHECK", "Branded/White/Icon_BorderNoCheck@2x.png" },
				{ "PATH_PRIMARYICON_BORDERCHECK", "Branded/White/Icon_BorderCheck@2x.png" },
				{ "PATH_PRIMARYICON_ENROLL", "Branded/White/Icon_ManageAlerts@2x.png" },
				{ "PATH_PRIMARYICON_PHONE", "Branded/White/Icon_Phone@2x.png" },
				{ "PATH_PRIMARYICON_DIRECTIONS", "Branded/White/Icon_Directions@2x.png" },
				{ "PATH_PRIMARYICON_HOURS", "Branded/White/Icon_Hours@2x.png" },
				{ "PATH_LOGINBANNER", ApplyBrand("Branded/{0}/Logo_Padded.png") },
				{ "PATH_BLOG", ApplyBrand("Branded/{0}/Logo_SquareRounded@2x.png") },
				{ "PATH_NAVBAR", ApplyBrand("Branded/{0}/Logo_NavigationTitle@2x.png") },
				{ "PATH_SPLASHLOGO", ApplyBrand("Branded/{0}/Logo_SplashForeground.png") },
				{ "PATH_LOADING1", ApplyBrand("Branded/{0}/Logo_Animation_01.png") },
				{ "PATH_LOADING2", ApplyBrand("Branded/{0}/Logo_Animation_02.png") },
				{ "PATH_LOADING3", ApplyBrand("Branded/{0}/Logo_Animation_03.png") },
				{ "PATH_LOADING4", ApplyBrand("Branded/{0}/Logo_Animation_04.png") },
				{ "PATH_LOADING5", ApplyBrand("Branded/{0}/Logo_Animation_05.png") },
				{ "PATH_LOADING6", ApplyBrand("Branded/{0}/Logo_Animation_06.png") },
				{ "PATH_LOADING7", ApplyBrand("Branded/{0}/Logo_Animation_07.png") },
				{ "PATH_LOADING8", ApplyBrand("Branded/{0}/Logo_Animation_08.png") },
				{ "PATH_BUTTONROUNDED", ApplyBrand("Branded/{0}/Layout_ButtonRounded.png") },
				{ "PATH_BUTTON", ApplyBrand("Branded/{0}/Layout_Button.png") },
				{ "PATH_BUTTONPRESSED", ApplyBrand("Branded/{0}/Layout_ButtonSelected.png") },
				{ "PATH_BACKGROUND", ApplyBrand("Branded/{0}/Layout_Background.png") },
				{ "PATH_SPLASHBACKGROUND", ApplyBrand("Branded/{0}/Layout_SplashBackground.png") },
				{ "PATH_TITLEBAR", ApplyBrand("Branded/{0}/Layout_TitleBar.png") },
				{ "PATH_SIGNOUTBUTTON", ApplyBrand("Branded/White/Layout_LogoutButton.png") },
				{ "PATH_HEADERUNDERLINE", ApplyBrand("Branded/White/Layout_HeaderUnderline.png") }
			};
			// Empty by default, so GetBrandedVerbiage returns an empty string for every key until
			// a subclass supplies text.
			_verbiage = new Dictionary<string, string>();
		}

		#endregion

		#region Overrides

		public virtual bool IsRestrictedToTexas { get { return false; } }

		/// <summary>
		/// ApplyBrand reads this during base construction, so an override must not depend on fields
		/// assigned in its own class's constructor, which has not run yet at that point.
		/// </summary>
		public virtual OAMBrandType CurrentBrand { get { return default(OAMBrandType); } }

		/// <summary>
		/// Each color getter builds a new BrandingColor on every call; here all three channels are
		/// 0.
		/// </summary>
		public virtual BrandingColor PrimaryColor { get { return new BrandingColor(0, 0, 0); } }

		public virtual BrandingColor SecondaryColor { get { return new BrandingColor(0, 0, 0); } }

		public virtual BrandingColor TertiaryColor { get { return new BrandingColor(0, 0, 0); } }

		public virtual BrandingColor TertiaryColorSelected { get { return new BrandingColor(0, 0, 0); } }

		/// <summary>
		/// CPL, DER and FCP override the key, secret and tracking code but not GCMSender, so
		/// GCMSender is an empty string for all three.
		/// </summary>
		public virtual string UrbanAirshipKey { get { return string.Empty; } }

		public virtual string UrbanAirshipSecret { get { return string.Empty; } }

		public virtual string GoogleTrackingCode { get { return string.Empty; } }

		public virtual string GCMSender { get { return string.Empty; } }

		#endregion

		#region Branding Service methods

		/// <summary>
		/// Returns the stored path, or an empty string when the key is absent. The match is exact
		/// because the dictionary uses the default case-sensitive comparer, and a null key makes
		/// ContainsKey throw ArgumentNullException.
		/// </summary>
		public string GetBrandedFilePath(string key)
		{
			return _paths.ContainsKey(key) ? _paths[key] : string.Empty;
		}

		/// <summary>
		/// Same lookup as GetBrandedFilePath, but over the text table the subclass set, so which
		/// keys exist depends on the brand.
		/// </summary>
		public string GetBrandedVerbiage(string key)
		{
			return _verbiage.ContainsKey(key) ? _verbiage[key] : string.Empty;
		}

		/// <summary>
		/// Builds the link for the two mobile platforms from the subclass's app id; any other
		/// platform value yields an empty string.
		/// </summary>
		public string GetStoreUrl(OAMPlatform platform)
		{
			if (platform == OAMPlatform.MobileIOS)
			{
				return String.Format(IOS_APPURL_FORMAT, IosAppId);
			}
			else if (platform == OAMPlatform.MobileAndroid)
			{
				return String.Format(ANDROID_APPURL_FORMAT, AndroidAppId);
			}

			return String.Empty;
		}

		/// <summary>
		/// Fills {0} with the name of CurrentBrand's enum member, for example "CPL"; a format
		/// without {0} comes back unchanged.
		/// </summary>
		protected string ApplyBrand(string format)
		{
			return string.Format(format, Enum.GetName(typeof(OAMBrandType), CurrentBrand));
		}

		#endregion

		#region Internal virtual methods

		/// <summary>
		/// Read only by GetStoreUrl. Because they are protected, callers see the ids only inside
		/// the built link.
		/// </summary>
		protected virtual string AndroidAppId { get { return string.Empty; } }

		protected virtual string IosAppId { get { return string.Empty; } }

		#endregion
    }
}
