/*
 * Configures the FCP brand over the base branding service defaults. Its constructor replaces the
 * empty text table with FCP strings from the project resources, and its CurrentBrand points the
 * base's asset paths at the FCP folder. FCP is restricted to Texas and uses the same color values
 * as CPL.
 */
namespace NorteTra.MobileOAM.Data.Branding
{
    using NorteTra.MobileOAM.Data.Properties;
    using NorteTra.MobileOAM.Entity;
    
    internal class FCPBrandingService : BaseBrandingService
    {
        #region Constructor

        /// <summary>
        /// Runs after the base constructor has already built the path table with CurrentBrand
        /// returning FCP.
        /// </summary>
        public FCPBrandingService()
        {
            // This table has no VERBIAGE_TERMSOFUSE_TEXT entry and no per-state phone keys, so
            // GetBrandedVerbiage returns an empty string for those keys under FCP.
            _verbiage = new System.Collections.Generic.Dictionary<string, string>
            {
                { "VERBIAGE_ABOUTUS_HEADER", NorteTra.MobileOAM.Data.Properties.Resources.AboutUs_Header_FCP },
                { "VERBIAGE_ABOUTUS_ADDRESS", NorteTra.MobileOAM.Data.Properties.Resources.AboutUs_Address_FCP },
                { "VERBIAGE_ABOUTUS_TEXT", NorteTra.MobileOAM.Data.Properties.Resources.AboutUs_Text_FCP },
                { "VERBIAGE_BRAND_NAME", NorteTra.MobileOAM.Data.Properties.Resources.Brand_Name_FCP },
                { "VERBIAGE_CONTACTUS_EMAILTEXAS", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_EmailTexas_FCP },
                { "VERBIAGE_CONTACTUS_EMAILOTHER", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_EmailOther_FCP },
                { "VERBIAGE_CONTACTUS_PHONETEXAS", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_PhoneTexas_FCP },
                { "VERBIAGE_CONTACTUS_PHONEOTHER", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_PhoneOther_FCP },
                { "VERBIAGE_EBILL_HEADER", NorteTra.MobileOAM.Data.Properties.Resources.EBill_Header_FCP },
                { "VERBIAGE_EBILL_PRIVACY", NorteTra.MobileOAM.Data.Properties.Resources.EBill_Privacy_FCP },
                { "VERBIAGE_EBILL_TERMS", NorteTra.MobileOAM.Data.Properties.Resources.EBill_Terms_FCP },
                { "VERBIAGE_ENROLL_SUBTEXT", NorteTra.MobileOAM.Data.Properties.Resources.Enroll_Subtext_FCP },
                { "VERBIAGE_ENROLL_URL", NorteTra.MobileOAM.Data.Properties.Resources.Enroll_Url_FCP },
                { "VERBIAGE_PAYMENTLOCATIONS_SEARCHINFO", NorteTra.MobileOAM.Data.Properties.Resources.PaymentLocation_Info_FCP },
                { "VERBIAGE_PAYNOW_PHONEPOSTPAID", NorteTra.MobileOAM.Data.Properties.Resources.PayNow_PhonePost_FCP },
                { "VERBIAGE_PAYNOW_PHONEPREPAID", NorteTra.MobileOAM.Data.Properties.Resources.PayNow_PhonePre_FCP },
                { "VERBIAGE_PAYNOW_URLPREPAID", NorteTra.MobileOAM.Data.Properties.Resources.PayNow_UrlPre_FCP },
                { "VERBIAGE_PRIVACYPOLICY_COPYRIGHT", NorteTra.MobileOAM.Data.Properties.Resources.Privacy_Copyright_FCP },
                { "VERBIAGE_PRIVACYPOLICY_POLICY", NorteTra.MobileOAM.Data.Properties.Resources.Privacy_Policy_FCP },
                { "VERBIAGE_PRIVACYPOLICY_URL", NorteTra.MobileOAM.Data.Properties.Resources.Privacy_Url_FCP },
                { "VERBIAGE_REFERRAL_SUMMARY", NorteTra.MobileOAM.Data.Properties.Resources.Referral_Summary_FCP },
                { "VERBIAGE_REFERRAL_SECTION1", NorteTra.MobileOAM.Data.Properties.Resources.Referral_Section1_FCP },
                { "VERBIAGE_REFERRAL_SECTION2", NorteTra.MobileOAM.Data.Properties.Resources.Referral_Section2_FCP },
                { "VERBIAGE_REGISTRATION_BASEURL", NorteTra.MobileOAM.Data.Properties.Resources.Registration_BaseUrl_FCP },
                { "VERBIAGE_REGISTRATION_REGISTERURL", NorteTra.MobileOAM.Data.Properties.Resources.AccountRegistration_Url_FCP },
                { "VERBIAGE_REGISTRATION_TERMSURL", NorteTra.MobileOAM.Data.Properties.Resources.Registration_TermsUrl_FCP }
            };
        }

        #endregion

        #region Overrides

        public override OAMBrandType CurrentBrand { get { return OAMBrandType.FCP; } }
        /// <summary>
        /// True, as for CPL; DER returns false.
        /// </summary>
        public override bool IsRestrictedToTexas { get { return true; } }
        /// <summary>
        /// Primary, secondary and tertiary are all 28, 63, 149, and the selected tertiary is 59,
        /// 85, 136, matching CPL.
        /// </summary>
        public override BrandingColor PrimaryColor { get { return new BrandingColor(28, 63, 149); } }
        public override BrandingColor SecondaryColor { get { return new BrandingColor(28, 63, 149); } }
        public override BrandingColor TertiaryColor { get { return new BrandingColor(28, 63, 149); } }
        public override BrandingColor TertiaryColorSelected { get { return new BrandingColor(59, 85, 136); } }
        /// <summary>
        /// Returned verbatim; GCMSender is not overridden and so stays an empty string.
        /// </summary>
        public override string UrbanAirshipKey { get { return "URBAN_AIRSHIP_APP_KEY"; } }
        public override string UrbanAirshipSecret { get { return "URBAN_AIRSHIP_APP_SECRET"; } }
        public override string GoogleTrackingCode { get { return "GOOGLE_TRACKING_ID"; } }

        #endregion

        #region Internal overrides

        protected override string AndroidAppId { get { return "ANDROID_APP_ID"; } }

        protected override string IosAppId { get { return "IOS_APP_ID"; } }

        #endregion
    }
}
