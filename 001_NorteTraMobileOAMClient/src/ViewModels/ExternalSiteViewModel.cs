/*
 * Picks the page title for an in-app web page. GetTitleFromUrl first looks for a "Title" entry in
 * the parameters of the shared Link.ExternalWebLink navigation link, which
 * HomeServicesDetailsViewModel builds its website field on. Failing that, it sorts the URL by
 * substring. The class keeps no state of its own beyond what BaseViewModel receives.
 */
using System;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Client.Navigation;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class ExternalSiteViewModel : BaseViewModel
    {
        internal const string FACEBOOK_FEED_TITLE = "Facebook Feed";
        internal const string BLOG_FEED_TITLE = "Blog Feed";
        internal const string YOUTUBE_FEED_TITLE = "YouTube Feed";
        internal const string TWITTER_FEED_TITLE = "Twitter Feed";
        internal const string NOTIFICATIONS_TITLE = "Notifications";
        internal const string TERMS_TITLE = "Terms and Conditions";
        internal const string PRIVACYPOLICY_TITLE = "Privacy Policy";
        internal const string MISTERSPARKY_TITLE = "Mister Sparky";
        internal const string BENFRANKLIN_TITLE = "Ben Franklin";
        internal const string ONEHOUR_TITLE = "One Hour";

        public ExternalSiteViewModel(IContextService contextService, INetworkService networkService, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
        }

        /// <summary>
        /// Checks run in order and the first match wins, using case-sensitive substring tests. For
        /// example, ".../blog/privacy" yields the blog title because "blog" is tested before
        /// "privacy". A URL holding both "privacy" and "terms" yields the privacy title.
        /// </summary>
        public string GetTitleFromUrl(string url)
        {
            string title = string.Empty;
            // An explicit Title parameter overrides every URL check. Its value must be a string or
            // the cast throws, and a null value is returned as a null title.
            if (Link.ExternalWebLink.Parameters.ContainsKey("Title"))
            {
                title = (string)Link.ExternalWebLink.Parameters["Title"];
            }
            else if (url.Contains("facebook"))
            {
                title = FACEBOOK_FEED_TITLE;
            }
            else if (url.Contains("twitter"))
            {
                title = TWITTER_FEED_TITLE;
            }
            else if (url.Contains("youtube"))
            {
                title = YOUTUBE_FEED_TITLE;
            }
            else if (url.Contains("blog"))
            {
                title = BLOG_FEED_TITLE;
            }
            else if (url.Contains("privacy"))
            {
                title = PRIVACYPOLICY_TITLE;
            }
            else if (url.Contains("mistersparky"))
            {
                title = MISTERSPARKY_TITLE;
            }
            else if (url.Contains("franklinplumbing"))
            {
                title = BENFRANKLIN_TITLE;
            }
            else if (url.Contains("onehour"))
            {
                title = ONEHOUR_TITLE;
            }
            else if (url.Contains("terms"))
            {
                title = TERMS_TITLE;
            }
            else if (url.Contains("FiservTCEnglish.pdf"))
            {
                title = "AutoPay Terms & Conditions";
            }
            else
            {
                // The fallback for any URL that matches none of the substrings above.
                title = NOTIFICATIONS_TITLE;
            }

            return title;
        }
    }
}
