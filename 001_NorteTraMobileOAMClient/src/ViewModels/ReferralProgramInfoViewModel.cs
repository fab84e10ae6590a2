/*
 * Builds the referral program screen from three branded text entries, a summary and two section
 * notes, all fetched once in the constructor. Each is kept both as a public readonly string and as
 * the label of its own information field, so the two forms hold the same value.
 */
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class ReferralProgramInfoViewModel: BaseViewModel
    {
        internal const string TITLE = "Referral Program";

        public readonly FormFieldInformation RAFProgramInformation;
        public readonly FormFieldInformation RAFProgramInformationNote1;
        public readonly FormFieldInformation RAFProgramInformationNote2;

        public readonly string RAFProgramInfoText;
        public readonly string RAFProgramInfoNote1Text;
        public readonly string RAFProgramInfoNote2Text;

        public ReferralProgramInfoViewModel(IContextService contextService, INetworkService networkService, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            // These are looked up only here, and the readonly fields keep the values for the life
            // of the view model, so later branding changes need a new instance.
            RAFProgramInfoText = _brandingService.GetBrandedVerbiage("VERBIAGE_REFERRAL_SUMMARY");
            RAFProgramInfoNote1Text = _brandingService.GetBrandedVerbiage("VERBIAGE_REFERRAL_SECTION1");
            RAFProgramInfoNote2Text = _brandingService.GetBrandedVerbiage("VERBIAGE_REFERRAL_SECTION2");

            RAFProgramInformation = new FormFieldInformation { Label = RAFProgramInfoText };
            RAFProgramInformationNote1 = new FormFieldInformation { Label = RAFProgramInfoNote1Text };
            RAFProgramInformationNote2 = new FormFieldInformation { Label = RAFProgramInfoNote2Text };
        }

        #region Base Property Overrides

        public override string Title
        {
            get { return TITLE; }
        }

        #endregion
    }
}
