/*
 * Supplies one brand's settings to code that works through the BaseBrandingService overrides. The
 * constructor loads the brand's texts into a key-to-text map once. Every other value is a constant
 * returned by a property override, so nothing changes after construction.
 */
using System.Collections.Generic;
using NorteTra.MobileOAM.Data.Properties;
using NorteTra.MobileOAM.Entity;

namespace NorteTra.MobileOAM.Data.Branding
{
	/// <summary>
	/// Branding for one brand. Texts come from resources with the _OBTEZO suffix. The remaining
	/// values are fixed overrides.
	/// </summary>
	internal class OBTEZOBrandingService : BaseBrandingService
	{
		/// <summary>
		/// Each resource text is read once here, when the service is built, and stored under its
		/// VERBIAGE_ key. Keys must stay unique, because the collection initializer calls Add and a
		/// repeated key throws ArgumentException.
		/// </summary>
		public OBTEZOBrandingService() {
			_verbiage = new Dictionary<string, string>() {
				{ "VERBIAGE_ABOUTUS_HEADER", Resources.AboutUs_Header_OBTEZO },
				{ "VERBIAGE_ABOUTUS_ADDRESS", Resources.AboutUs_Address_OBTEZO },
				{ "VERBIAGE_ABOUTUS_TEXT", Resources.AboutUs_Text_OBTEZO },
				{ "VERBIAGE_BRAND_NAME", Resources.Brand_Name_OBTEZO },
				{ "VERBIAGE_CONTACTUS_EMAILTEXAS", Resources.ContactUs_EmailTexas_OBTEZO },
				{ "VERBIAGE_CONTACTUS_EMAILOTHER", Resources.ContactUs_EmailOther_OBTEZO },
				{ "VERBIAGE_CONTACTUS_PHONETEXAS", Resources.ContactUs_PhoneTexas_OBTEZO },
				{ "VERBIAGE_CONTACTUS_PHONEOTHER", Resources.ContactUs_PhoneOther_OBTEZO },
				{ "VERBIAGE_EBILL_HEADER", Resources.EBill_Header_OBTEZO },
				{ "VERBIAGE_EBILL_PRIVACY", Resources.EBill_Privacy_OBTEZO },
				{ "VERBIAGE_EBILL_TERMS", Resources.EBill_Terms_OBTEZO },
				{ "VERBIAGE_ENROLL_SUBTEXT", Resources.Enroll_Subtext_OBTEZO },
				{ "VERBIAGE_ENROLL_URL", Resources.Enroll_Url_OBTEZO },
				{ "VERBIAGE_PAYMENTLOCATIONS_SEARCHINFO", Resources.PaymentLocation_Info_OBTEZO },
				{ "VERBIAGE_PAYNOW_PHONEPOSTPAID", Resources.PayNow_PhonePost_OBTEZO },
				{ "VERBIAGE_PAYNOW_PHONEPREPAID", Resources.PayNow_PhonePre_OBTEZO },
				{ "VERBIAGE_PAYNOW_URLPREPAID", Resources.PayNow_UrlPre_OBTEZO },
				{ "VERBIAGE_PRIVACYPOLICY_COPYRIGHT", Resources.Privacy_Copyright_OBTEZO },
				{ "VERBIAGE_PRIVACYPOLICY_POLICY", Resources.Privacy_Policy_OBTEZO },
				{ "VERBIAGE_PRIVACYPOLICY_URL", Resources.Privacy_Url_OBTEZO },
				{ "VERBIAGE_REFERRAL_SUMMARY", Resources.Referral_Summary_OBTEZO },
				{ "VERBIAGE_REFERRAL_SECTION1", Resources.Referral_Section1_OBTEZO },
				{ "VERBIAGE_REFERRAL_SECTION2", Resources.Referral_Section2_OBTEZO },
				{ "VERBIAGE_REGISTRATION_BASEURL", Resources.Registration_BaseUrl_OBTEZO },
				{ "VERBIAGE_REGISTRATION_REGISTERURL", Resources.AccountRegistration_Url_OBTEZO },
				{ "VERBIAGE_REGISTRATION_TERMSURL", Resources.Registration_TermsUrl_OBTEZO },
			};
		}

		/// <summary>
		/// This brand reports itself as OBTEZO and always returns true for the Texas restriction.
		/// </summary>
		public override OAMBrandType CurrentBrand { get { return OAMBrandType.OBTEZO; } }
		public override bool IsRestrictedToTexas { get { return true; } }

		/// <summary>
		/// Each getter builds a new BrandingColor on every call. Primary, secondary and tertiary
		/// share one value, and only the selected tertiary state uses a different one.
		/// </summary>
		public override BrandingColor PrimaryColor { get { return new BrandingColor(28f, 63f, 149f); } }
		public override BrandingColor SecondaryColor { get { return new BrandingColor(28f, 63f, 149f); } }
		public override BrandingColor TertiaryColor { get { return new BrandingColor(28f, 63f, 149f); } }
		public override BrandingColor TertiaryColorSelected { get { return new BrandingColor(59f, 85f, 136f); } }

		/// <summary>
		/// The key, the secret and the tracking code below are fixed strings, not read from
		/// resources, so changing them means editing this class.
		/// </summary>
		public override string UrbanAirshipKey { get { return "YOUR_URBANAIRSHIP_KEY"; } }
		public override string UrbanAirshipSecret { get { return "YOUR_URBANAIRSHIP_SECRET"; } }

		public override string GoogleTrackingCode { get { return "YOUR_GOOGLE_TRACKING_CODE"; } }

		/// <summary>
		/// The app ids are protected, so they are reachable only from this class hierarchy, not
		/// from outside callers.
		/// </summary>
		protected override string AndroidAppId { get { return "YOUR_ANDROID_APP_ID"; } }
		protected override string IosAppId { get { return "YOUR_IOS_APP_ID"; } }
	}
}
