/*
 * Resolves image keys to relative asset paths for the mobile client. Public string constants act
 * as lookup keys, and private or public path constants hold file names under a "Non-Branded/"
 * folder. The private constructor pairs each key with its path in one dictionary. Callers reach
 * the single object through Instance and call GetFilePath with a key, and a key missing from the
 * dictionary yields an empty string rather than an exception. Several images come in pairs, where
 * the "_HD_" key points at the "@2x" file of the same image.
 */
using System.Collections.Generic;

namespace NorteTra.MobileOAM.Client.Services
{
    public class ImageService : IImageService
    {
        #region Public Constants

            /// <summary>
            /// Each key's value is identical to its own name, so all keys are distinct. GetFilePath
            /// matches them by exact, case-sensitive string comparison, so any string with the same
            /// text works, not only a reference to the constant.
            /// </summary>
            public const string BASE_LOGOUT_KEY = "BASE_LOGOUT_KEY";
            public const string BASE_BACK_KEY = "BASE_BACK_KEY";
            public const string BASE_FORWARD_KEY = "BASE_FORWARD_KEY";

            public const string HOMESERVICE_BENFRANKLIN_KEY = "HOMESERVICE_BENFRANKLIN_KEY";
            public const string HOMESERVICE_BENFRANKLIN_HD_KEY = "HOMESERVICE_BENFRANKLIN_HD_KEY";

            public const string HOMESERVICE_MISTERSPARKY_KEY = "HOMESERVICE_MISTERSPARKY_KEY";
            public const string HOMESERVICE_MISTERSPARKY_HD_KEY = "HOMESERVICE_MISTERSPARKY_HD_KEY";

            public const string HOMESERVICE_ONEHOUR_KEY = "HOMESERVICE_ONEHOUR_KEY";
            public const string HOMESERVICE_ONEHOUR_HD_KEY = "HOMESERVICE_ONEHOUR_HD_KEY";

            public const string MAPS_SEARCHEDLOCATION_KEY = "MAPS_SEARCHEDLOCATION_KEY";

            public const string PAYMENTLOCATION_KIOSK_KEY = "PAYMENTLOCATION_KIOSK_KEY";
            public const string PAYMENTLOCATION_KIOSKPIN_KEY = "PAYMENTLOCATION_KIOSKPIN_KEY";
            public const string PAYMENTLOCATION_KIOSKPIN_HD_KEY = "PAYMENTLOCATION_KIOSKPIN_HD_KEY";

            public const string PAYMENTLOCATION_STAFFED_KEY = "PAYMENTLOCATION_STAFFED_KEY";
            public const string PAYMENTLOCATION_STAFFEDPIN_KEY = "PAYMENTLOCATION_STAFFEDPIN_KEY";
            public const string PAYMENTLOCATION_STAFFEDPIN_HD_KEY = "PAYMENTLOCATION_STAFFEDPIN_HD_KEY";

            public const string REWARDS_MOCKSCREEN_KEY = "REWARDS_MOCKSCREEN_KEY";

            public const string SMART_MOCKSCREEN_KEY = "SMART_MOCKSCREEN_KEY";

            public const string SOCIALFEED_FACEBOOK_KEY = "SOCIALFEED_FACEBOOK_KEY";
            public const string SOCIALFEED_TWITTER_KEY = "SOCIALFEED_TWITTER_KEY";
            public const string SOCIALFEED_YOUTUBE_KEY = "SOCIALFEED_YOUTUBE_KEY";

            public const string USAGE_THREE_MONTH_KEY = "USAGE_THREE_MONTH_KEY";
            public const string USAGE_SIX_MONTH_KEY = "USAGE_SIX_MONTH_KEY";
            public const string USAGE_TWELVE_MONTH_KEY = "USAGE_TWELVE_MONTH_KEY";
            public const string USAGE_PRIOR_YEAR_KEY = "USAGE_PRIOR_YEAR_KEY";
            public const string USAGE_CALENDAR_KEY = "USAGE_CALENDAR_KEY";

        #endregion 

        #region ImageLocations 

        #region Base Views

            /// <summary>
            /// All paths are relative, use forward slashes and sit under "Non-Branded/". Turning
            /// them into actual files is left to whoever receives the string from GetFilePath.
            /// </summary>
            private const string BASE_LOGOUT_IMAGELOCATION = @"Non-Branded/Icon_Door.png";

            private const string BASE_BACK_IMAGELOCATION = @"Non-Branded/Icon_Back.png";

            private const string BASE_FORWARD_IMAGELOCATION = @"Non-Branded/Icon_Forward.png";

        #endregion

        #region HomeServiceView

            private const string HOMESERVICE_BENFRANKLIN_IMAGELOCATION = @"Non-Branded/Logo_HomeService_BenFranklin.png";

            private const string HOMESERVICE_BENFRANKLIN_HD_IMAGELOCATION = @"Non-Branded/Logo_HomeService_BenFranklin@2x.png";

            private const string HOMESERVICE_MISTERSPARKY_IMAGELOCATION = @"Non-Branded/Logo_HomeService_MisterSparky.png";

            private const string HOMESERVICE_MISTERSPARKY_HD_IMAGELOCATION = @"Non-Branded/Logo_HomeService_MisterSparky@2x.png";

            private const string HOMESERVICE_ONEHOUR_IMAGELOCATION = @"Non-Branded/Logo_HomeService_OneHour.png";

            private const string HOMESERVICE_ONEHOUR_HD_IMAGELOCATION = @"Non-Branded/Logo_HomeService_OneHour@2x.png";

        #endregion

        #region MapsView

            private const string MAPS_SEARCHEDLOCATION_IMAGELOCATION = @"Non-Branded/Graphic_SearchedLocation.png";

        #endregion

        #region PaymentLocation

            private const string PAYMENTLOCATION_KIOSK_IMAGELOCATION = @"Non-Branded/Icon_KioskCircle.png";
            
            private const string PAYMENTLOCATION_KIOSKPIN_IMAGELOCATION = @"Non-Branded/Icon_KioskPin.png";

            private const string PAYMENTLOCATION_KIOSKPIN_HD_IMAGELOCATION = @"Non-Branded/Icon_KioskPin@2x.png";

            private const string PAYMENTLOCATION_STAFFED_IMAGELOCATION = @"Non-Branded/Icon_StaffedCircle.png";

            private const string PAYMENTLOCATION_STAFFEDPIN_IMAGELOCATION = @"Non-Branded/Icon_StaffedPin.png";

            private const string PAYMENTLOCATION_STAFFEDPIN_HD_IMAGELOCATION = @"Non-Branded/Icon_StaffedPin@2x.png";
        #endregion

        #region RewardsView

            private const string REWARDS_MOCKSCREEN_IMAGELOCATION = @"Non-Branded/Mock_RewardScreenImage.png";

        #endregion

        #region SmartView
            private const string SMART_MOCKSCREEN_IMAGELOCATION = @"Non-Branded/Mock_SmartEnergyImage.png";
        #endregion

        #region SocialFeedView

            private const string SOCIALFEED_FACEBOOK_IMAGELOCATION = @"Non-Branded/Logo_SocialFeed_FacebookRounded.png";

            private const string SOCIALFEED_TWITTER_IMAGELOCATION = @"Non-Branded/Logo_SocialFeed_TwitterRounded.png";

            private const string SOCIALFEED_YOUTUBE_IMAGELOCATION = @"Non-Branded/Logo_SocialFeed_YouTube.png";

        #endregion

        #region Usage Analytics

            /// <summary>
            /// Unlike the other locations, these usage paths are public, so other code can read
            /// them directly as well as through their keys.
            /// </summary>
            public const string USAGE_THREE_MONTH_IMAGELOCATION = @"Non-Branded/Icon_Usage_3.png";
            public const string USAGE_SIX_MONTH_IMAGELOCATION = @"Non-Branded/Icon_Usage_6.png";
            public const string USAGE_TWELVE_MONTH_IMAGELOCATION = @"Non-Branded/Icon_Usage_12.png";
            public const string USAGE_PRIOR_YEAR_IMAGELOCATION = @"Non-Branded/Icon_Usage_BarGraph.png";
            public const string USAGE_CALENDAR_IMAGELOCATION = @"Non-Branded/Icon_Usage_Calendar.png";

        #endregion

        #endregion

        #region Instance

            /// <summary>
            /// Stays null until Instance is first read, and from then on holds the object that
            /// every later read returns.
            /// </summary>
            private static ImageService _instance;

            public static ImageService Instance
            {
                get
                {
                    // The first read constructs the instance and builds the whole dictionary at
                    // that moment; every later read skips construction and returns the stored
                    // object.
                    if (_instance == null)
                    {
                        _instance = new ImageService();
                    }
                    return _instance;
                }
            }

        #endregion

        #region Private

            /// <summary>
            /// Maps each public key to its path. It is filled only in the constructor, and no
            /// member shown changes it afterwards.
            /// </summary>
            private readonly Dictionary<string, string> _imageLocations;

            /// <summary>
            /// Being private, this constructor leaves Instance as the only way for outside code to
            /// obtain an object.
            /// </summary>
            private ImageService()
            {
                // The collection initializer calls Add for each pair, so a repeated key would
                // throw ArgumentException while the instance is being built. That would make the
                // first read of Instance fail. Each of the 26 key constants has exactly one entry
                // here. A newly added key constant needs a line here too, or GetFilePath will
                // return an empty string for it.
                _imageLocations = new Dictionary<string, string>
                {
                    { BASE_LOGOUT_KEY, BASE_LOGOUT_IMAGELOCATION },
                    { BASE_BACK_KEY, BASE_BACK_IMAGELOCATION },
                    { BASE_FORWARD_KEY, BASE_FORWARD_IMAGELOCATION },
                    { HOMESERVICE_BENFRANKLIN_KEY, HOMESERVICE_BENFRANKLIN_IMAGELOCATION },
                    { HOMESERVICE_BENFRANKLIN_HD_KEY, HOMESERVICE_BENFRANKLIN_HD_IMAGELOCATION },
                    { HOMESERVICE_MISTERSPARKY_KEY, HOMESERVICE_MISTERSPARKY_IMAGELOCATION },
                    { HOMESERVICE_MISTERSPARKY_HD_KEY, HOMESERVICE_MISTERSPARKY_HD_IMAGELOCATION },
                    { HOMESERVICE_ONEHOUR_KEY, HOMESERVICE_ONEHOUR_IMAGELOCATION },
                    { HOMESERVICE_ONEHOUR_HD_KEY, HOMESERVICE_ONEHOUR_HD_IMAGELOCATION },
                    { MAPS_SEARCHEDLOCATION_KEY, MAPS_SEARCHEDLOCATION_IMAGELOCATION },
                    { PAYMENTLOCATION_KIOSK_KEY, PAYMENTLOCATION_KIOSK_IMAGELOCATION },
                    { PAYMENTLOCATION_KIOSKPIN_KEY, PAYMENTLOCATION_KIOSKPIN_IMAGELOCATION },
                    { PAYMENTLOCATION_KIOSKPIN_HD_KEY, PAYMENTLOCATION_KIOSKPIN_HD_IMAGELOCATION },
                    { PAYMENTLOCATION_STAFFED_KEY, PAYMENTLOCATION_STAFFED_IMAGELOCATION },
                    { PAYMENTLOCATION_STAFFEDPIN_KEY, PAYMENTLOCATION_STAFFEDPIN_IMAGELOCATION },
                    { PAYMENTLOCATION_STAFFEDPIN_HD_KEY, PAYMENTLOCATION_STAFFEDPIN_HD_IMAGELOCATION },
                    { REWARDS_MOCKSCREEN_KEY, REWARDS_MOCKSCREEN_IMAGELOCATION },
                    { SMART_MOCKSCREEN_KEY,  SMART_MOCKSCREEN_IMAGELOCATION},
                    { SOCIALFEED_FACEBOOK_KEY, SOCIALFEED_FACEBOOK_IMAGELOCATION },
                    { SOCIALFEED_TWITTER_KEY, SOCIALFEED_TWITTER_IMAGELOCATION },
                    { SOCIALFEED_YOUTUBE_KEY, SOCIALFEED_YOUTUBE_IMAGELOCATION },
                    { USAGE_THREE_MONTH_KEY, USAGE_THREE_MONTH_IMAGELOCATION },
                    { USAGE_SIX_MONTH_KEY, USAGE_SIX_MONTH_IMAGELOCATION },
                    { USAGE_TWELVE_MONTH_KEY, USAGE_TWELVE_MONTH_IMAGELOCATION },
                    { USAGE_PRIOR_YEAR_KEY, USAGE_PRIOR_YEAR_IMAGELOCATION },
                    { USAGE_CALENDAR_KEY, USAGE_CALENDAR_IMAGELOCATION },
                };
            }

        #endregion

        #region IImageService

            public string GetFilePath(string key)
            {
                return _imageLocations.ContainsKey(key)
                    ? _imageLocations[key]
                    : string.Empty;
            }

        #endregion
    }
}
