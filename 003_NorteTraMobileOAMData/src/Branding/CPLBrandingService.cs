/*
 * Configures the CPL brand by overriding the base branding service's defaults. Its constructor
 * replaces the base's empty text table with CPL strings from the project resources. Its
 * CurrentBrand makes the base path table point at the CPL asset folder. CPL is restricted to Texas
 * and uses one color for primary, secondary and tertiary.
 */
namespace NorteTra.MobileOAM.Data.Branding
{
    using NorteTra.MobileOAM.Data.Properties;
	using NorteTra.MobileOAM.Entity;
    
    internal class CPLBrandingService : BaseBrandingService
    {
        #region Constructor

        /// <summary>
        /// Runs after the base constructor, which has already built the path table using this
        /// class's CurrentBrand, so only the text table is set here.
        /// </summary>
        public CPLBrandingService()
        {
            // Keys absent from this table, such as the per-state phone keys DER defines, make
            // GetBrandedVerbiage return an empty string for CPL. Each value is read from the
            // resources once, when this service is built.
            _verbiage = new System.Collections.Generic.Dictionary<string, string>
            {
                { "VERBIAGE_ABOUTUS_HEADER", NorteTra.MobileOAM.Data.Properties.Resources.AboutUs_Header_CPL },
                { "VERBIAGE_ABOUTUS_ADDRESS", NorteTra.MobileOAM.Data.Properties.Resources.AboutUs_Address_CPL },
                { "VERBIAGE_ABOUTUS_TEXT", NorteTra.MobileOAM.Data.Properties.Resources.AboutUs_Text_CPL },
                { "VERBIAGE_BRAND_NAME", NorteTra.MobileOAM.Data.Properties.Resources.Brand_Name_CPL },
                { "VERBIAGE_CONTACTUS_EMAILTEXAS", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_EmailTexas_CPL },
                { "VERBIAGE_CONTACTUS_EMAILOTHER", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_EmailOther_CPL },
                { "VERBIAGE_CONTACTUS_PHONETEXAS", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_PhoneTexas_CPL },
                { "VERBIAGE_CONTACTUS_PHONEOTHER", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_PhoneOther_CPL },
                { "VERBIAGE_EBILL_HEADER", NorteTra.MobileOAM.Data.Properties.Resources.EBill_Header_CPL },
                { "VERBIAGE_EBILL_PRIVACY", NorteTra.MobileOAM.Data.Properties.Resources.EBill_Privacy_CPL },
                { "VERBIAGE_EBILL_TERMS", NorteTra.MobileOAM.Data.Properties.Resources.EBill_Terms_CPL },
                { "VERBIAGE_ENROLL_SUBTEXT", NorteTra.MobileOAM.Data.Properties.Resources.Enroll_Subtext_CPL },
                { "VERBIAGE_ENROLL_URL", NorteTra.MobileOAM.Data.Properties.Resources.Enroll_Url_CPL },
                { "VERBIAGE_PAYMENTLOCATIONS_SEARCHINFO", NorteTra.MobileOAM.Data.Properties.Resources.PaymentLocation_Info_CPL },
                { "VERBIAGE_PAYNOW_PHONEPOSTPAID", NorteTra.MobileOAM.Data.Properties.Resources.PayNow_PhonePost_CPL },
                { "VERBIAGE_PAYNOW_PHONEPREPAID", NorteTra.MobileOAM.Data.Properties.Resources.PayNow_PhonePre_CPL },
                { "VERBIAGE_PAYNOW_URLPREPAID", NorteTra.MobileOAM.Data.Properties.Resources.PayNow_UrlPre_CPL },
                { "VERBIAGE_PRIVACYPOLICY_COPYRIGHT", NorteTra.MobileOAM.Data.Properties.Resources.Privacy_Copyright_CPL },
                { "VERBIAGE_PRIVACYPOLICY_POLICY", NorteTra.MobileOAM.Data.Properties.Resources.Privacy_Policy_CPL },
                { "VERBIAGE_PRIVACYPOLICY_URL", NorteTra.MobileOAM.Data.Properties.Resources.Privacy_Url_CPL },
                { "VERBIAGE_REFERRAL_SUMMARY", NorteTra.MobileOAM.Data.Properties.Resources.Referral_Summary_CPL },
                { "VERBIAGE_REFERRAL_SECTION1", NorteTra.MobileOAM.Data.Properties.Resources.Referral_Section1_CPL },
                { "VERBIAGE_REFERRAL_SECTION2", NorteTra.MobileOAM.Data.Properties.Resources.Referral_Section2_CPL },
                { "VERBIAGE_REGISTRATION_BASEURL", NorteTra.MobileOAM.Data.Properties.Resources.Registration_BaseUrl_CPL },
                { "VERBIAGE_REGISTRATION_REGISTERURL", NorteTra.MobileOAM.Data.Properties.Resources.AccountRegistration_Url_CPL },
                { "VERBIAGE_REGISTRATION_TERMSURL", NorteTra.MobileOAM.Data.Properties.Resources.Registration_TermsUrl_CPL },
                { "VERBIAGE_TERMSOFUSE_TEXT", NorteTra.MobileOAM.Data.Properties.Resources.TermsOfUse_Text_CPL }
            };
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Returned during base construction to fill {0} in asset paths, giving entries such as
        /// "Branded/CPL/Logo_Padded.png".
        /// </summary>
        public override OAMBrandType CurrentBrand { get { return OAMBrandType.CPL; } }
        /// <summary>
        /// True here, unlike the base default and DER.
        /// </summary>
        public override bool IsRestrictedToTexas { get { return true; } }
        /// <summary>
        /// Primary, secondary and tertiary share the channel values 28, 63, 149; only the selected
        /// tertiary color, 59, 85, 136, differs.
        /// </summary>
        public override BrandingColor PrimaryColor { get { return new BrandingColor(28, 63, 149); } }
        public override BrandingColor SecondaryColor { get { return new BrandingColor(28, 63, 149); } }
        public override BrandingColor TertiaryColor { get { return new BrandingColor(28, 63, 149); } }
        public override BrandingColor TertiaryColorSelected { get { return new BrandingColor(59, 85, 136); } }
        /// <summary>
        /// Returned verbatim; unlike the text table, these strings are not read from resources.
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
