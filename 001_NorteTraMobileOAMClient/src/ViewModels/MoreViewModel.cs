/*
 * Builds the More screen's three navigation links (About Us, Privacy Policy and Terms of Use),
 * each with a fixed label, a branded icon path and ShouldColorImage set. Only the Terms of Use
 * link gets a second constructor argument, the TermsShouldBeVisible predicate, which ties it to
 * whether branded terms text exists.
 */
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;
using System;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class MoreViewModel : BaseViewModel
    {
        #region Private Declarations
        
        internal const string TITLE = "More";
        internal const string ABOUTUS_TITLE = "About Us";
        internal const string PRIVACYPOLICY_TITLE = "Privacy Policy";
        internal const string TERMSOFUSE_TITLE = "Terms of Use";

        #endregion

        #region Fields

        public readonly FormFieldLink AboutUsLink;
        public readonly FormFieldLink PrivacyPolicyLink;
        public readonly FormFieldLink TermsOfUseLink;

        #endregion

        #region Constructor/Base Implementations

        public MoreViewModel(IContextService contextService, INetworkService networkService, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            AboutUsLink = new FormFieldLink(Link.AboutUs)
            {
                Label = ABOUTUS_TITLE,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_ABOUTUS"),
                ShouldColorImage = true
            };

            PrivacyPolicyLink = new FormFieldLink(Link.PrivacyPolicy)
            {
                Label = PRIVACYPOLICY_TITLE,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_PRIVACYPOLICY"),
                ShouldColorImage = true
            };

            TermsOfUseLink = new FormFieldLink(Link.TermsOfUse, TermsShouldBeVisible)
            {
                Label = TERMSOFUSE_TITLE,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_BILL"),
                ShouldColorImage = true
            };
        }

        public override string Title
        {
            get { return TITLE; }
        }

        private bool TermsShouldBeVisible()
        {
            // Compares against String.Empty with !=, an ordinal string comparison: only exactly
            // empty text returns false, while null or whitespace-only text counts as present.
            return _brandingService.GetBrandedVerbiage("VERBIAGE_TERMSOFUSE_TEXT") != String.Empty;
        }

        #endregion
    }
}
