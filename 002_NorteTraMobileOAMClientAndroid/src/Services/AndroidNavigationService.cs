/*
 * Translates the shared navigation Link values into the Android Activity types that display them.
 * It also builds external links for dialing, maps, the web and a thermostat app. The Link table is
 * filled once in the constructor and only read by GetViewType, while GetHomeViewType returns the
 * root navigation screen directly. External links are instances of a private IExternalAppLink
 * class holding a launch URL, an optional store URL and a parameter dictionary that starts empty
 * for callers to fill.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.Android.Activities;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;

namespace NorteTra.MobileOAM.Client.Android.Services
{
	internal class AndroidNavigationService : INavigationService
	{
		/// <summary>
		/// A Link with no entry here cannot be resolved, so adding a screen means adding a pair in
		/// the constructor.
		/// </summary>
		private readonly Dictionary<Link, Type> _lookup;

		public AndroidNavigationService()
		{
			// Each pair ties one Link to one Activity type. A Link listed twice would make this
			// initializer throw ArgumentException when the service is constructed.
			_lookup = new Dictionary<Link, Type>
					  {
						  { Link.RootNavigation, typeof(RootNavigationActivity) },
						  { Link.Renewal, typeof(RenewalActivity) },
						  { Link.RenewalDetails, typeof(RenewalDetailsActivity) },
						  { Link.Login, typeof(LoginActivity) },
						  { Link.ForgotUsername, typeof(ForgotUsernameActivity) },
						  { Link.ForgotPassword, typeof(ForgotPasswordActivity) },
						  { Link.PayNow, typeof(PayNowActivity) },
						  { Link.BillingPaymentInfo, typeof(BillingPaymentInfoActivity) },
                          { Link.BillingPaymentHistory, typeof(BillingPaymentHistoryActivity) },
                          { Link.BillingPaymentDetails, typeof(BillingPaymentDetailsActivity) },
						  { Link.EBill, typeof(EBillActivity) },
						  { Link.EBillTerms, typeof(EBillTermsActivity) },
						  { Link.PaymentMethodManagement, typeof(PaymentMethodManagementActivity) },
						  { Link.EditAccount, typeof(EditAccountActivity) },
						  { Link.AddAccount, typeof(AddAccountActivity) },
						  { Link.RemoveAccount, typeof(RemoveAccountActivity) },
						  { Link.HomeServices, typeof(HomeServicesActivity) },
						  { Link.HomeServicesResults, typeof(HomeServicesResultsActivity) },
						  { Link.HomeServicesDetails, typeof(HomeServicesDetailsActivity) },
						  { Link.PaymentLocations, typeof(PaymentLocationsActivity) },
						  { Link.PaymentLocationsResults, typeof(PaymentLocationsResultsActivity) },
						  { Link.PaymentLocationsDetails, typeof(PaymentLocationsDetailsActivity) },
						  { Link.SocialFeed, typeof(SocialFeedActivity) },
				          { Link.ContactUs, typeof(ContactUsActivity) },
						  { Link.Referrals, typeof(ReferralActivity) },
                          { Link.ReferralSnapshot, typeof(ReferralInfoActivity) },
                          { Link.ReferralProgramInfo, typeof(ReferralProgramInfoActivity) },
				          { Link.MakeReferral, typeof(MakeReferralActivity) },
				          { Link.MakeReferralContacts, typeof(MakeReferralContactsActivity) },
						  { Link.AboutUs, typeof(AboutUsActivity) },
						  { Link.PrivacyPolicy, typeof(PrivacyPolicyActivity) },
						  { Link.ExternalWebLink, typeof(ExternalSiteActivity) },
                          { Link.PaymentSiteLink, typeof(PaymentSiteActivity) },
						  { Link.AutoPay, typeof(AutoPayActivity) },
						  { Link.More, typeof(MoreActivity) },
						  { Link.Settings, typeof(SettingsActivity) },
				          { Link.PaymentMethodDetails, typeof(PaymentMethodDetailsActivity) },
				          { Link.OutageAlerts, typeof(UtilityOutageActivity) },
				          { Link.Notifications, typeof(NotificationsActivity) },
				          { Link.ManageAlerts, typeof(ManageAlertsActivity) },
				          { Link.Usage, typeof(UsageActivity) },
				          { Link.PaymentLocationsMap, typeof(PaymentLocationsMapActivity) },
						  { Link.HomeServicesMap, typeof(HomeServicesMapActivity) },
						  { Link.PushNotification, typeof(PushNotificationActivity) },
						  { Link.YourAccount, typeof(YourAccountActivity) },
						  { Link.Register, typeof(RegistrationActivity) },
                          { Link.TermsOfUse, typeof(TermsOfUseActivity) },
						  { Link.FiservTerms, typeof(FiservTermsActivity) },
						  { Link.AddCheckPaymentMethod, typeof(AddCheckPaymentMethodActivity) },
						  { Link.AddCardPaymentMethod, typeof(AddCardPaymentMethodActivity) },
						  { Link.DonationInfo, typeof(DonationInfoActivity) },
						  { Link.ScheduledPayment, typeof(ScheduledPaymentActivity) },
						  { Link.ScheduledPaymentDetails, typeof(ScheduledPaymentDetailsActivity) },
						  { Link.ScheduledPaymentManagement, typeof(ScheduledPaymentManagementActivity) }
					  };
		}

		public Type GetHomeViewType()
		{
			// Returned directly instead of looked up, though Link.RootNavigation maps to the same
			// type.
			return typeof(RootNavigationActivity);
		}

		public Type GetViewType(Link link)
		{
			// Uses the indexer, so an unmapped Link throws KeyNotFoundException instead of
			// returning null.
			return _lookup[link];
		}

        public IExternalAppLink PhoneLink(string phoneNumber)
		{
			// The number is placed after "tel:" unchanged, and the store URL is null.
			return new AndroidExternalAppLink(string.Format("tel:{0}", phoneNumber), null);
		}

        public IExternalAppLink MapLink()
        {
            //AndroidLocationService defines geo: as the map uri
			return new AndroidExternalAppLink(string.Empty, null);
        }

		/// <summary>
		/// Builds a new link object on every read. The launch URL uses the thermostat app's custom
		/// scheme, and a Play Store listing is supplied as the store URL.
		/// </summary>
		public IExternalAppLink OpowerLink
		{
			get
			{
				return new AndroidExternalAppLink(
					"opowerthermostat://opower.com/",
					"https://play.google.com/store/apps/details?id=com.honeywell.mobile.android.totalComfort&hl=en");
			}
		}

		public IExternalAppLink WebLink(string url)
		{
			// Passes the URL through unchanged, with no store URL.
			return new AndroidExternalAppLink(url, null);
		}

		/// <summary>
		/// Callers cannot reassign its properties, but they can change the contents of Parameters,
		/// which starts empty for each new link.
		/// </summary>
		private class AndroidExternalAppLink : IExternalAppLink
		{
		    public AndroidExternalAppLink(string launchUrl, string storeUrl)
            {
                LaunchUrl = launchUrl;
                StoreUrl = storeUrl;
                Parameters = new Dictionary<string, string>();
            }
            
            public string LaunchUrl { get; private set; }
			public string StoreUrl { get; private set; }
            public Dictionary<string, string> Parameters { get; private set; }
		}
	}
}
