/*
 * Defines string constants that name branding entries. Verbiage keys name text, phone numbers and
 * URLs, and path keys name icons, logos, loading frames and layout images. Each verbiage and
 * primary-icon constant uses its own name as its value, while logo and layout constants drop the
 * LOGO_ or LAYOUT_ segment, so PATH_LOGO_NAVBAR holds "PATH_NAVBAR". Every value in the class is
 * distinct. Because these are const fields, each value is compiled into any code that uses it.
 * Changing a value therefore means rebuilding those callers, while renaming a member leaves its
 * key unchanged.
 */
namespace NorteTra.MobileOAM.Data.Branding
{
    /// <summary>
    /// The class is static and holds only compile-time string literals, so it is never
    /// instantiated. Its members can appear wherever C# needs a constant, such as switch case
    /// labels or attribute arguments.
    /// </summary>
    public static class BrandingKeys
    {
        // Verbiage
        public const string VERBIAGE_ABOUTUS_HEADER = "VERBIAGE_ABOUTUS_HEADER";
        public const string VERBIAGE_ABOUTUS_ADDRESS = "VERBIAGE_ABOUTUS_ADDRESS";
        public const string VERBIAGE_ABOUTUS_TEXT = "VERBIAGE_ABOUTUS_TEXT";
        public const string VERBIAGE_BRAND_NAME = "VERBIAGE_BRAND_NAME";
        /// <summary>
        /// Email keys exist only for Texas and an OTHER entry. The phone keys below cover eleven
        /// named states as well as OTHER.
        /// </summary>
        public const string VERBIAGE_CONTACTUS_EMAILTEXAS = "VERBIAGE_CONTACTUS_EMAILTEXAS";
        public const string VERBIAGE_CONTACTUS_EMAILOTHER = "VERBIAGE_CONTACTUS_EMAILOTHER";

        public const string VERBIAGE_CONTACTUS_PHONEOHIO = "VERBIAGE_CONTACTUS_PHONEOHIO";
        public const string VERBIAGE_CONTACTUS_PHONEMICHIGAN = "VERBIAGE_CONTACTUS_PHONEMICHIGAN";
        public const string VERBIAGE_CONTACTUS_PHONENEWYORK = "VERBIAGE_CONTACTUS_PHONENEWYORK";
        public const string VERBIAGE_CONTACTUS_PHONEPENNSYLVANIA = "VERBIAGE_CONTACTUS_PHONEPENNSYLVANIA";
        public const string VERBIAGE_CONTACTUS_PHONECONNECTICUT = "VERBIAGE_CONTACTUS_PHONECONNECTICUT";
        public const string VERBIAGE_CONTACTUS_PHONEMARTYLAND = "VERBIAGE_CONTACTUS_PHONEMARTYLAND";
        public const string VERBIAGE_CONTACTUS_PHONEILLINOIS = "VERBIAGE_CONTACTUS_PHONEILLINOIS";
        public const string VERBIAGE_CONTACTUS_PHONENEWJERSEY = "VERBIAGE_CONTACTUS_PHONENEWJERSEY";
        public const string VERBIAGE_CONTACTUS_PHONEMASSACHUSETTS = "VERBIAGE_CONTACTUS_PHONEMASSACHUSETTS";
        public const string VERBIAGE_CONTACTUS_PHONEINDIANA = "VERBIAGE_CONTACTUS_PHONEINDIANA";
        public const string VERBIAGE_CONTACTUS_PHONETEXAS = "VERBIAGE_CONTACTUS_PHONETEXAS";
        public const string VERBIAGE_CONTACTUS_PHONEOTHER = "VERBIAGE_CONTACTUS_PHONEOTHER";

        public const string VERBIAGE_EBILL_HEADER = "VERBIAGE_EBILL_HEADER";
        public const string VERBIAGE_EBILL_PRIVACY = "VERBIAGE_EBILL_PRIVACY";
        public const string VERBIAGE_EBILL_TERMS = "VERBIAGE_EBILL_TERMS";

        public const string VERBIAGE_ENROLL_SUBTEXT = "VERBIAGE_ENROLL_SUBTEXT";
        /// <summary>
        /// URL entries such as this one, along with the registration, privacy and pay-now URLs, are
        /// verbiage keys too. The constant names the entry, and the URL text itself is not held in
        /// this class.
        /// </summary>
        public const string VERBIAGE_ENROLL_URL = "VERBIAGE_ENROLL_URL";

        public const string VERBIAGE_PAYMENTLOCATIONS_SEARCHINFO = "VERBIAGE_PAYMENTLOCATIONS_SEARCHINFO";

        /// <summary>
        /// Pay-now phone keys are split into postpaid and prepaid, but only prepaid has a matching
        /// URL key.
        /// </summary>
        public const string VERBIAGE_PAYNOW_PHONEPOSTPAID = "VERBIAGE_PAYNOW_PHONEPOSTPAID";
        public const string VERBIAGE_PAYNOW_PHONEPREPAID = "VERBIAGE_PAYNOW_PHONEPREPAID";
        public const string VERBIAGE_PAYNOW_URLPREPAID = "VERBIAGE_PAYNOW_URLPREPAID";

        public const string VERBIAGE_PRIVACYPOLICY_COPYRIGHT = "VERBIAGE_PRIVACYPOLICY_COPYRIGHT";
        public const string VERBIAGE_PRIVACYPOLICY_POLICY = "VERBIAGE_PRIVACYPOLICY_POLICY";
        public const string VERBIAGE_PRIVACYPOLICY_URL = "VERBIAGE_PRIVACYPOLICY_URL";

        public const string VERBIAGE_REFERRAL_SUMMARY = "VERBIAGE_REFERRAL_SUMMARY";
        public const string VERBIAGE_REFERRAL_SECTION1 = "VERBIAGE_REFERRAL_SECTION1";
        public const string VERBIAGE_REFERRAL_SECTION2 = "VERBIAGE_REFERRAL_SECTION2";

        public const string VERBIAGE_REGISTRATION_TERMSURL = "VERBIAGE_REGISTRATION_TERMSURL";
        public const string VERBIAGE_REGISTRATION_BASEURL = "VERBIAGE_REGISTRATION_BASEURL";
        public const string VERBIAGE_REGISTRATION_REGISTERURL = "VERBIAGE_REGISTRATION_REGISTERURL";

        public const string VERBIAGE_TERMSOFUSE_TEXT = "VERBIAGE_TERMSOFUSE_TEXT";



        // Paths
        public const string PATH_PRIMARYICON_BILL = "PATH_PRIMARYICON_BILL";
        public const string PATH_PRIMARYICON_PAYNOW = "PATH_PRIMARYICON_PAYNOW";
        public const string PATH_PRIMARYICON_ABOUTUS = "PATH_PRIMARYICON_ABOUTUS";
        public const string PATH_PRIMARYICON_PRIVACYPOLICY = "PATH_PRIMARYICON_PRIVACYPOLICY";
        public const string PATH_PRIMARYICON_RENEWAL = "PATH_PRIMARYICON_RENEWAL";
        public const string PATH_PRIMARYICON_LOGIN = "PATH_PRIMARYICON_LOGIN";
        public const string PATH_PRIMARYICON_EDITACCOUNT = "PATH_PRIMARYICON_EDITACCOUNT";
        public const string PATH_PRIMARYICON_BILLPAY = "PATH_PRIMARYICON_BILLPAY";
        public const string PATH_PRIMARYICON_SMARTENERGY = "PATH_PRIMARYICON_SMARTENERGY";
        public const string PATH_PRIMARYICON_OUTAGE = "PATH_PRIMARYICON_OUTAGE";
        public const string PATH_PRIMARYICON_MANGEALERTS = "PATH_PRIMARYICON_MANGEALERTS";
        public const string PATH_PRIMARYICON_SOCIAL = "PATH_PRIMARYICON_SOCIAL";
        public const string PATH_PRIMARYICON_PAYMENTLOCATIONS = "PATH_PRIMARYICON_PAYMENTLOCATIONS";
        public const string PATH_PRIMARYICON_USAGE = "PATH_PRIMARYICON_USAGE";
        public const string PATH_PRIMARYICON_NOTIFICATIONS = "PATH_PRIMARYICON_NOTIFICATIONS";
        public const string PATH_PRIMARYICON_HOMESERVICES = "PATH_PRIMARYICON_HOMESERVICES";
        public const string PATH_PRIMARYICON_CONTACTUS = "PATH_PRIMARYICON_CONTACTUS";
        public const string PATH_PRIMARYICON_REFERRALS = "PATH_PRIMARYICON_REFERRALS";
        public const string PATH_PRIMARYICON_REWARDS = "PATH_PRIMARYICON_REWARDS";
        public const string PATH_PRIMARYICON_MORE = "PATH_PRIMARYICON_MORE";

        /// <summary>
        /// These are three check-mark icon keys: a plain check and bordered versions with and
        /// without the check.
        /// </summary>
        public const string PATH_PRIMARYICON_CHECK = "PATH_PRIMARYICON_CHECK";
        public const string PATH_PRIMARYICON_BORDERNOCHECK = "PATH_PRIMARYICON_BORDERNOCHECK";
        public const string PATH_PRIMARYICON_BORDERCHECK = "PATH_PRIMARYICON_BORDERCHECK";

        public const string PATH_PRIMARYICON_ENROLL = "PATH_PRIMARYICON_ENROLL";
        public const string PATH_PRIMARYICON_PHONE = "PATH_PRIMARYICON_PHONE";
        public const string PATH_PRIMARYICON_DIRECTIONS = "PATH_PRIMARYICON_DIRECTIONS";
        public const string PATH_PRIMARYICON_HOURS = "PATH_PRIMARYICON_HOURS";

        /// <summary>
        /// From here on, each value drops the group segment of its member name, so
        /// PATH_LOGO_LOGINBANNER holds "PATH_LOGINBANNER". A new key in these groups needs a value
        /// not used anywhere else in the class, or two members would name the same entry.
        /// </summary>
        public const string PATH_LOGO_LOGINBANNER = "PATH_LOGINBANNER";
        public const string PATH_LOGO_BLOG = "PATH_BLOG";
        public const string PATH_LOGO_NAVBAR = "PATH_NAVBAR";
        public const string PATH_LOGO_SPLASHLOGO = "PATH_SPLASHLOGO";

        /// <summary>
        /// There are eight numbered loading keys, running from PATH_LOADING1 to PATH_LOADING8 with
        /// no gaps.
        /// </summary>
        public const string PATH_LOGO_LOADING1 = "PATH_LOADING1";
        public const string PATH_LOGO_LOADING2 = "PATH_LOADING2";
        public const string PATH_LOGO_LOADING3 = "PATH_LOADING3";
        public const string PATH_LOGO_LOADING4 = "PATH_LOADING4";
        public const string PATH_LOGO_LOADING5 = "PATH_LOADING5";
        public const string PATH_LOGO_LOADING6 = "PATH_LOADING6";
        public const string PATH_LOGO_LOADING7 = "PATH_LOADING7";
        public const string PATH_LOGO_LOADING8 = "PATH_LOADING8";

        /// <summary>
        /// Layout keys also drop their group segment, so PATH_LAYOUT_BUTTONPRESSED holds
        /// "PATH_BUTTONPRESSED" and PATH_LAYOUT_BUTTON holds "PATH_BUTTON". Those two values differ
        /// only by their suffix.
        /// </summary>
        public const string PATH_LAYOUT_BUTTONROUNDED = "PATH_BUTTONROUNDED";
        public const string PATH_LAYOUT_BUTTON = "PATH_BUTTON";
        public const string PATH_LAYOUT_BUTTONPRESSED = "PATH_BUTTONPRESSED";
        public const string PATH_LAYOUT_BACKGROUND = "PATH_BACKGROUND";
        public const string PATH_LAYOUT_SPLASHBACKGROUND = "PATH_SPLASHBACKGROUND";
        public const string PATH_LAYOUT_TITLEBAR = "PATH_TITLEBAR";
        public const string PATH_LAYOUT_SIGNOUTBUTTON = "PATH_SIGNOUTBUTTON";
        public const string PATH_LAYOUT_HEADERUNDERLINE = "PATH_HEADERUNDERLINE";

    }
}
