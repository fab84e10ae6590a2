using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
	public class PrivacyPolicyViewModel:BaseViewModel
	{
		internal const string TITLE = "Privacy Policy";
        /// <summary>
        /// Key under which PrivacyLink passes its URL along with the link.
        /// </summary>
        internal const string URL_KEY = "Url";

		public readonly FormFieldInformation PrivacyTextField;
        public readonly FormFieldLink PrivacyLink;
        public readonly FormFieldInformation CopyrightTextField;

		public PrivacyPolicyViewModel(IContextService contextService, INetworkService networkService, IAnalyticService analyticService, IBrandingService brandingService)
		:base(contextService, networkService, analyticService, brandingService)
		{
			PrivacyTextField = new FormFieldInformation
			{
				Label = _brandingService.GetBrandedVerbiage("VERBIAGE_PRIVACYPOLICY_POLICY"),
            };

            // Opens the branded URL as an external web link. The URL travels in Object under
            // URL_KEY, and the link has only SubText, no Label.
            PrivacyLink = new FormFieldLink(Link.ExternalWebLink)
            {
                SubText = "Click here for the complete privacy policy details.",
                LinkType = FormFieldLinkType.Web,
                Key = URL_KEY,
                Object = _brandingService.GetBrandedVerbiage("VERBIAGE_PRIVACYPOLICY_URL")
            };

			CopyrightTextField = new FormFieldInformation
			{
				Label = _brandingService.GetBrandedVerbiage("VERBIAGE_PRIVACYPOLICY_COPYRIGHT")
			};
		}

		public override string Title
		{
			get { return TITLE; }
		}
	}
}
