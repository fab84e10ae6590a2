using NorteTra.MobileOAM.Client.FormFields;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class DonationInfoViewModel : BaseViewModel
    {
        internal const string TITLE = "Donation";

        internal const string URL_KEY = "Url";

        internal const string INFO = "Neighbour to neighbour donation program";

        public readonly FormFieldInformation InfoText;
        public readonly FormFieldInformation CopyrightTextField;

        public DonationInfoViewModel(NorteTra.MobileOAM.Client.Services.IContextService contextService, NorteTra.MobileOAM.Client.Services.INetworkService networkService, NorteTra.MobileOAM.Client.Services.IAnalyticService analyticService, NorteTra.MobileOAM.Data.Branding.IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            this.InfoText = new FormFieldInformation { Label = INFO };
            // The branded text is looked up once at construction, so this label keeps that value
            // for the life of the view model.
            CopyrightTextField = new FormFieldInformation() { Label = this._brandingService.GetBrandedVerbiage("VERBIAGE_PRIVACYPOLICY_COPYRIGHT") };
        }

        public override string Title
        {
            get
            {
                return TITLE;
            }
        }
    }
}
