/*
 * Loads a small, brand-specific social feed through the data access layer and turns each returned
 * item into a web link for display. GetSocialFeed only starts the request, passing along a
 * cancelable action that receives the items. SetSocialFeed is then given the resulting array and
 * replaces FeedFields wholesale.
 */
using System;
using System.Linq;
using System.Windows.Input;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Entity;
using System.Collections.Generic;
using NorteTra.MobileOAM.Entity.Utility;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class SocialFeedViewModel : BaseViewModel
    {
        public const string LOADINGSOCIALFEED_TITLE = "Loading";
        public const string LOADINGSOCIALFEED_DESCRIPTION = "Loading social feed items...";
        public const string SOCIALFEED_LOADFAILED = "There was a problem pulling the social feed items. Please try again later.";
        internal const string TITLE = "Social Feed";
        /// <summary>
        /// The upper bound on feed items, passed to the data access call.
        /// </summary>
        internal const Int32 MAX_ITEMS = 3;
        internal const string FACEBOOK_TYPE = "facebook";
        internal const string TWITTER_TYPE = "twitter";
        internal const string YOUTUBE_TYPE = "youtube";
        internal const string URL_KEY = "Url";

        IDataAccess _dataAccess;

        public SocialFeedViewModel(IContextService contextService,
            INetworkService networkService,
                IDataAccess dataAccess,
                IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            _dataAccess = dataAccess;
            // Starts as an empty array so FeedFields is not null before a feed has been set.
            FeedFields = new FormFieldLink[0];
        }

        public override string Title { get { return TITLE; } }
        public FormFieldLink[] FeedFields { get; private set; }

        internal void GetSocialFeed(NorteTra.MobileOAM.Entity.Utility.CancelableAction<NorteTra.MobileOAM.Entity.OAMSocialFeed[]> cancelableAction)
        {
            _dataAccess.GetSocialFeed(OAMSocialFeedType.All, MAX_ITEMS, _brandingService.CurrentBrand, cancelableAction);
        }

        internal void SetSocialFeed(OAMSocialFeed[] socialFeed)
        {
            String imagePath = String.Empty;
            List<FormFieldLink> feedItems = new List<FormFieldLink>();
            foreach (OAMSocialFeed item in socialFeed)
            {
                // Type is lower-cased so matching ignores case. Any type other than the three
                // known ones gets the brand's blog icon, and every branch assigns imagePath, so no
                // icon carries over between items.
                switch (item.Type.ToLower())
                {
                    case FACEBOOK_TYPE:
                        imagePath = ImageService.Instance.GetFilePath("SOCIALFEED_FACEBOOK_KEY");
                        break;
                    case TWITTER_TYPE:
                        imagePath = ImageService.Instance.GetFilePath("SOCIALFEED_TWITTER_KEY");
                        break;
                    case YOUTUBE_TYPE:
                        imagePath = ImageService.Instance.GetFilePath("SOCIALFEED_YOUTUBE_KEY");
                        break;
                    default:
                        imagePath = _brandingService.GetBrandedFilePath("PATH_BLOG");
                        break;
                }

                String title = item.Title;
                int anchorIndex = title.IndexOf("<a href");
                // Cuts the title at the first "<a href" markup. Because the check is > 0, a title
                // that starts with the anchor is kept whole rather than becoming empty.
                if (anchorIndex > 0)
                {
                    title = title.Substring(0, anchorIndex);
                }

                // A null link becomes an empty string, and encoded question marks ("%3F") are
                // restored.
                String url = item.Link == null ? String.Empty : item.Link.Replace("%3F", "?");

                // The URL is carried in Object under the "Url" key, with Link.ExternalWebLink and
                // the Web link type.
                feedItems.Add(new FormFieldLink(Link.ExternalWebLink) { SubText = title, LinkType = FormFieldLinkType.Web, Key = URL_KEY, Object = url, ImageLocation = imagePath });
            }
            FeedFields = feedItems.ToArray();
        }
    }
}
