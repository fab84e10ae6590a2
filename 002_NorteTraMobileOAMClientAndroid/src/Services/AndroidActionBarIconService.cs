/*
 * Maps screens to the image path shown in the Android action bar, either by the screen's Activity
 * type or by a web item's title string. One shared instance, reached through Instance, builds both
 * tables once in its private constructor, and GetIcon and GetWebIcon only read them afterwards.
 * Both lookups match exact keys and return an empty string instead of throwing when no entry
 * exists, so callers must treat an empty result as having no icon.
 */
using System;
using System.Collections.Generic;
using NorteTra.MobileOAM.Client.Android.Activities;
using Java.Interop;

namespace NorteTra.MobileOAM.Client.Android.Services
{
	/// <summary>
	/// Holds no per-screen state; the two dictionaries are filled once in the constructor and never
	/// changed afterwards.
	/// </summary>
	internal class AndroidActionBarIconService
	{
		//Android Icons
		private const string LOGIN_ICON = "Branded/White/Icon_Login@2x.png";
		/// <summary>
		/// Paths are relative asset paths under the white branded folder. Several constants point
		/// at the same file, so different screens can share one image while keeping separate names.
		/// </summary>
		private const string ABOUTUS_ICON = "Branded/White/Icon_AboutUs@2x.png";
		private const string ACCOUNT_ICON = "Branded/White/Icon_Account@2x.png";
		private const string AUTOPAY_ICON = "Branded/White/Icon_History@2x.png";
		private const string BILLINGPAYMENT_ICON = "Branded/White/Icon_History@2x.png";
		private const string CONTACTUS_ICON = "Branded/White/Icon_ContactUs@2x.png";
		private const string HOMESERVICES_ICON = "Branded/White/Icon_HomeServices@2x.png";
		private const string REFERRALS_ICON = "Branded/White/Icon_Referrals@2x.png";
		private const string MANAGEALERTS_ICON = "Branded/White/Icon_ManageAlerts@2x.png";
		private const string MORE_ICON = "Branded/White/Icon_More@2x.png";
		private const string NOTIFICATIONS_ICON = "Branded/White/Icon_Notifications@2x.png";
		private const string PAYMENTLOCATIONS_ICON = "Branded/White/Icon_PaymentLocations@2x.png";
		private const string PAYNOW_ICON = "Branded/White/Icon_PayNow@2x.png";
		private const string PRIVACY_ICON = "Branded/White/Icon_Privacy@2x.png";
		private const string RENEWAL_ICON = "Branded/White/Icon_Usage@2x.png";
		private const string USAGE_ICON = "Branded/White/Icon_Usage@2x.png";
        private const string REWARDS_ICON = "Branded/White/Icon_Rewards@2x.png";
		private const string SMART_ICON = "Branded/White/Icon_Smart@2x.png";
		private const string SOCIALFEED_ICON = "Branded/White/Icon_SocialFeed@2x.png";
		private const string FACEBOOK_ICON = "Branded/White/Icon_SocialFeed@2x.png";
		private const string TWITTER_ICON = "Branded/White/Icon_SocialFeed@2x.png";
		private const string YOUTUBE_ICON = "Branded/White/Icon_SocialFeed@2x.png";
		private const string BLOG_ICON = "Branded/White/Icon_SocialFeed@2x.png";
		private const string OUTAGE_ICON = "Branded/White/Icon_Outage@2x.png";
		private const string TERMS_ICON = "Branded/White/Icon_Bill@2x.png";

			/// <summary>
			/// Backing field for Instance; null until that property is first read.
			/// </summary>
			static AndroidActionBarIconService _instance;

		/// <summary>
		/// Keyed by the exact runtime Type of an Activity, so a subclass of a listed Activity does
		/// not get its parent's icon.
		/// </summary>
		private readonly Dictionary<Type, string> _lookup;
		/// <summary>
		/// Keyed by display titles and compared with the default case-sensitive string comparer, so
		/// "facebook feed" would not match "Facebook Feed".
		/// </summary>
		private readonly Dictionary<string, string> _webLookup;

		/// <summary>
		/// Private, so the only instance is the one created through Instance.
		/// </summary>
		private AndroidActionBarIconService()
		{
			// Each Activity listed here gets one of the constants above; a screen added without an
			// entry here gets an empty string from GetIcon.
			_lookup = new Dictionary<Type, string>() 
				{
					{ typeof(AddAccountActivity), ACCOUNT_ICON },
					{ typeof(EditAccountActivity), ACCOUNT_ICON },
					{ typeof(YourAccountActivity), ACCOUNT_ICON },
					{ typeof(RemoveAccountActivity), ACCOUNT_ICON },
		            { typeof(LoginActivity), LOGIN_ICON },
		            { typeof(ForgotPasswordActivity), LOGIN_ICON},
		            { typeof(ForgotUsernameActivity), LOGIN_ICON},

					{ typeof(BillingPaymentHistoryActivity), BILLINGPAYMENT_ICON },
					{ typeof(BillingPaymentInfoActivity), BILLINGPAYMENT_ICON },
					{ typeof(EBillActivity), BILLINGPAYMENT_ICON },
					{ typeof(EBillTermsActivity), BILLINGPAYMENT_ICON },
					{ typeof(PaymentMethodDetailsActivity), BILLINGPAYMENT_ICON },
					{ typeof(PaymentMethodManagementActivity), BILLINGPAYMENT_ICON },
					
					{ typeof(AboutUsActivity), ABOUTUS_ICON},
					{ typeof(ContactUsActivity), CONTACTUS_ICON},
					{ typeof(AutoPayActivity), BILLINGPAYMENT_ICON},
					
					{ typeof(HomeServicesActivity), HOMESERVICES_ICON },
					{ typeof(HomeServicesMapActivity), HOMESERVICES_ICON },
					{ typeof(HomeServicesResultsActivity), HOMESERVICES_ICON },
					{ typeof(HomeServicesDetailsActivity), HOMESERVICES_ICON },

					{ typeof(ReferralActivity), REFERRALS_ICON},
					{ typeof(MakeReferralActivity), REFERRALS_ICON},
					{ typeof(MakeReferralContactsActivity), REFERRALS_ICON},
					{ typeof(ReferralInfoActivity), REFERRALS_ICON},
					{ typeof(ReferralProgramInfoActivity), REFERRALS_ICON},

					{ typeof(ManageAlertsActivity), MANAGEALERTS_ICON},
					{ typeof(PushNotificationActivity), MANAGEALERTS_ICON},

					{ typeof(MoreActivity), MORE_ICON},
					{ typeof(NotificationsActivity), NOTIFICATIONS_ICON},

					{ typeof(PaymentLocationsActivity), PAYMENTLOCATIONS_ICON },
					{ typeof(PaymentLocationsMapActivity), PAYMENTLOCATIONS_ICON },
					{ typeof(PaymentLocationsResultsActivity), PAYMENTLOCATIONS_ICON },
					{ typeof(PaymentLocationsDetailsActivity), PAYMENTLOCATIONS_ICON },

					{ typeof(PayNowActivity), PAYNOW_ICON},
					{ typeof(PrivacyPolicyActivity), PRIVACY_ICON},
					{ typeof(RenewalActivity), RENEWAL_ICON},
					{ typeof(RenewalDetailsActivity), RENEWAL_ICON},
					
					{ typeof(SocialFeedActivity), SOCIALFEED_ICON},
					{ typeof(UsageActivity), USAGE_ICON},
					{ typeof(RegistrationActivity), LOGIN_ICON},
					{ typeof(TermsOfUseActivity), TERMS_ICON},
					{ typeof(UtilityOutageActivity), OUTAGE_ICON}
				};

			// The four feed titles all resolve to the same social-feed image, because their
			// constants share one path.
			_webLookup = new Dictionary<string, string>()
				{
		            { "Facebook Feed", FACEBOOK_ICON },
		            { "Twitter Feed", TWITTER_ICON },
		            { "Youtube Feed", YOUTUBE_ICON },
		            { "Blog Feed", BLOG_ICON},
		            { "Notifications", NOTIFICATIONS_ICON },
		            { "Payments", PAYNOW_ICON },
		            { "Terms and Conditions", LOGIN_ICON },
		            { "Privacy Policy", PRIVACY_ICON }
			};
		}

		/// <summary>
		/// Created on first access; every later read returns that same object.
		/// </summary>
		public static AndroidActionBarIconService Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new AndroidActionBarIconService();
				}
				return _instance;
			}
		}
        public string GetIcon(Type type)
		{
			// Example: GetIcon(typeof(PayNowActivity)) returns the pay-now path, while an unlisted
			// type returns string.Empty. A null type makes the dictionary throw
			// ArgumentNullException.
			return _lookup.ContainsKey(type) ?  _lookup[type] : string.Empty;
		}
        public string GetWebIcon(string webItem)
        {
            // Same rules as GetIcon: an unknown title gives string.Empty, and a null title makes
            // the dictionary throw ArgumentNullException.
            return _webLookup.ContainsKey(webItem) ? _webLookup[webItem] : string.Empty;
        }
	}
}
