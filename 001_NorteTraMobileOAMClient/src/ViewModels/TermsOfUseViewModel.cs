/*
 * Supplies the terms-of-use screen with a single information field. Its text is the branded
 * verbiage found by the key VERBIAGE_TERMSOFUSE_TEXT, read once at construction, so the Label
 * holds whatever the branding service returned at that moment.
 */
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class TermsOfUseViewModel : BaseViewModel
    {
        internal const string TITLE = "Terms of Use";

        public readonly FormFieldInformation InformationTextField;

        public TermsOfUseViewModel(IContextService contextService, INetworkService networkService, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            InformationTextField = new FormFieldInformation
            {
                Label = _brandingService.GetBrandedVerbiage("VERBIAGE_TERMSOFUSE_TEXT"),
            };
        }

        public override string Title
        {
            get { return TITLE; }
        }
    }
}
