/*
 * Configures the DER brand over the base branding service defaults. Its constructor replaces the
 * empty text table with DER strings from the project resources, including a contact phone entry
 * for each of several states beyond Texas and Other. Its CurrentBrand points the base's asset
 * paths at the DER folder. DER is not restricted to Texas. It has its own primary and secondary
 * color but shares the tertiary and selected tertiary values with CPL and FCP.
 */
namespace NorteTra.MobileOAM.Data.Branding
{
    using NorteTra.MobileOAM.Data.Properties;
    using NorteTra.MobileOAM.Entity;
    
    internal class DERBrandingService : BaseBrandingService
    {
        #region Constructor

        /// <summary>
        /// Runs after the base constructor has built the path table with CurrentBrand returning
        /// DER, so only the text table needs setting here.
        /// </summary>
        public DERBrandingService()
        {
            // Lookups are exact matches, so callers must pass each state key exactly as spelled
            // here, including VERBIAGE_CONTACTUS_PHONEMARTYLAND. The Pennsylvania key reads the
            // ContactUs_PhonePA_DER resource. Only DER defines these state keys, so the same keys
            // give an empty string under CPL or FCP.
            _verbiage = new System.Collections.Generic.Dictionary<string, string>
            {
                { "VERBIAGE_ABOUTUS_HEADER", NorteTra.MobileOAM.Data.Properties.Resources.AboutUs_Header_DER },
                { "VERBIAGE_ABOUTUS_ADDRESS", NorteTra.MobileOAM.Data.Properties.Resources.AboutUs_Address_DER },
                { "VERBIAGE_ABOUTUS_TEXT", NorteTra.MobileOAM.Data.Properties.Resources.AboutUs_Text_DER },
                { "VERBIAGE_BRAND_NAME", NorteTra.MobileOAM.Data.Properties.Resources.Brand_Name_DER },
                { "VERBIAGE_CONTACTUS_EMAILTEXAS", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_EmailTexas_DER },
                { "VERBIAGE_CONTACTUS_EMAILOTHER", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_EmailOther_DER },
                { "VERBIAGE_CONTACTUS_PHONETEXAS", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_PhoneTexas_DER },
                { "VERBIAGE_CONTACTUS_PHONECONNECTICUT", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_PhoneConnecticut_DER },
                { "VERBIAGE_CONTACTUS_PHONEILLINOIS", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_PhoneIllinois_DER },
                { "VERBIAGE_CONTACTUS_PHONEINDIANA", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_PhoneIndiana_DER },
                { "VERBIAGE_CONTACTUS_PHONEMARTYLAND", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_PhoneMaryland_DER },
                { "VERBIAGE_CONTACTUS_PHONEMASSACHUSETTS", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_PhoneMassachusetts_DER },
                { "VERBIAGE_CONTACTUS_PHONEMICHIGAN", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_PhoneMichigan_DER },
                { "VERBIAGE_CONTACTUS_PHONENEWJERSEY", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_PhoneNewJersey_DER },
                { "VERBIAGE_CONTACTUS_PHONENEWYORK", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_PhoneNewYork_DER },
                { "VERBIAGE_CONTACTUS_PHONEOHIO", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_PhoneOhio_DER },
                { "VERBIAGE_CONTACTUS_PHONEOTHER", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_PhoneOther_DER },
                { "VERBIAGE_CONTACTUS_PHONEPENNSYLVANIA", NorteTra.MobileOAM.Data.Properties.Resources.ContactUs_PhonePA_DER },
                { "VERBIAGE_EBILL_HEADER", NorteTra.MobileOAM.Data.Properties.Resources.EBill_Header_DER },
                { "VERBIAGE_EBILL_PRIVACY", NorteTra.MobileOAM.Data.Properties.Resources.EBill_Privacy_DER },
                { "VERBIAGE_EBILL_TERMS", NorteTra.MobileOAM.Data.Properties.Resources.EBill_Terms_DER },
                { "VERBIAGE_ENROLL_SUBTEXT", NorteTra.MobileOAM.Data.Properties.Resources.Enroll_Subtext_DER },
                { "VERBIAGE_ENROLL_URL", NorteTra.MobileOAM.Data.Properties.Resources.Enroll_Url_DER },
                { "VERBIAGE_PAYMENTLOCATIONS_SEARCHINFO", NorteTra.MobileOAM.Data.Properties.Resources.PaymentLocation_Info_DER },
                { "VERBIAGE_PAYNOW_PHONEPOSTPAID", NorteTra.MobileOAM.Data.Properties.Resources.PayNow_PhonePost_DER },
                { "VERBIAGE_PAYNOW_PHONEPREPAID", NorteTra.MobileOAM.Data.Properties.Resources.PayNow_PhonePre_DER },
                { "VERBIAGE_PAYNOW_URLPREPAID", NorteTra.MobileOAM.Data.Properties.Resources.PayNow_UrlPre_DER },
                { "VERBIAGE_PRIVACYPOLICY_COPYRIGHT", NorteTra.MobileOAM.Data.Properties.Resources.Privacy_Copyright_DER },
                { "VERBIAGE_PRIVACYPOLICY_POLICY", NorteTra.MobileOAM.Data.Properties.Resources.Privacy_Policy_DER },
                { "VERBIAGE_PRIVACYPOLICY_URL", NorteTra.MobileOAM.Data.Properties.Resources.Privacy_Url_DER },
                { "VERBIAGE_REFERRAL_SUMMARY", NorteTra.MobileOAM.Data.Properties.Resources.Referral_Summary_DER },
                { "VERBIAGE_REFERRAL_SECTION1", NorteTra.MobileOAM.Data.Properties.Resources.Referral_Section1_DER },
                { "VERBIAGE_REFERRAL_SECTION2", NorteTra.MobileOAM.Data.Properties.Resources.Referral_Section2_DER },
                { "VERBIAGE_REGISTRATION_BASEURL", NorteTra.MobileOAM.Data.Properties.Resources.Registration_BaseUrl_DER },
                { "VERBIAGE_REGISTRATION_REGISTERURL", NorteTra.MobileOAM.Data.Properties.Resources.AccountRegistration_Url_DER },
                { "VERBIAGE_REGISTRATION_TERMSURL", NorteTra.MobileOAM.Data.Properties.Resources.Registration_TermsUrl_DER },
                { "VERBIAGE_TERMSOFUSE_TEXT", NorteTra.MobileOAM.Data.Properties.Resources.TermsOfUse_Text_DER }
            };
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Returned during base construction to fill {0}, giving paths such as
        /// "Branded/DER/Layout_Background.png".
        /// </summary>
        public override OAMBrandType CurrentBrand { get { return OAMBrandType.DER; } }

        /// <summary>
        /// Stated explicitly even though it matches the base default.
        /// </summary>
        public override bool IsRestrictedToTexas { get { return false; } }

        /// <summary>
        /// Primary and secondary are both 228, 82, 6, while the tertiary colors below match those
        /// of CPL and FCP.
        /// </summary>
        public override BrandingColor PrimaryColor { get { return new BrandingColor(228, 82, 6); } }

        public override BrandingColor SecondaryColor { get { return new BrandingColor(228, 82, 6); } }

        public override BrandingColor TertiaryColor { get { return new BrandingColor(28, 63, 149); } }

        /// <summary>
        /// Selected tertiary is 59, 85, 136, the same as the other brands.
        /// </summary>
        public override BrandingColor TertiaryColorSelected { get { return new BrandingColor(59, 85, 136); } }

        /// <summary>
        /// Returned verbatim rather than from resources. GCMSender is not overridden, so it stays
        /// empty.
        /// </summary>
        public override string UrbanAirshipKey { get { return "URBAN_AIRSHIP_APP_KEY"; } }

        public override string UrbanAirshipSecret { get { return "URBAN_AIRSHIP_APP_SECRET"; } }

        public override string GoogleTrackingCode { get { return "GOOGLE_TRACKING_ID"; } }

        #endregion

        #region Internal overrides

        /// <summary>
        /// Read only by GetStoreUrl, which places these ids into the Android and iOS link
        /// templates.
        /// </summary>
        protected override string AndroidAppId { get { return "ANDROID_APP_ID"; } }

        protected override string IosAppId { get { return "IOS_APP_ID"; } }

        #endregion
    }
}
