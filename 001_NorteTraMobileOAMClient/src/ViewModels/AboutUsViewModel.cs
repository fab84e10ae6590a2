/*
 * Builds the read-only content of an About Us screen. Three branded strings are fetched once in
 * the constructor and turned into labelled form fields, with the middle one styled as a header,
 * while the title stays a fixed constant.
 */
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Client.FormFields;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class AboutUsViewModel : BaseViewModel
    {
        #region Public Fields

            public readonly FormFieldInformation InformationTextField;
            public readonly FormFieldInformation ContactAddressHeader;
            public readonly FormFieldInformation ContactAddressInformation;
        #endregion

        #region Constructor

            public AboutUsViewModel(IContextService contextService, 
                INetworkService networkService, 
                IAnalyticService analyticService,
                IBrandingService brandingService)
                : base(contextService, networkService, analyticService, brandingService)
            {
                // This must run before ContactAddressHeader is built, because that field's Label
                // copies this value. Swapping the order would give the header a null label.
                ContactUsAddressHeader = _brandingService.GetBrandedVerbiage("VERBIAGE_ABOUTUS_HEADER");
                InformationTextField = new FormFieldInformation
                {
                    Label = _brandingService.GetBrandedVerbiage("VERBIAGE_ABOUTUS_TEXT")
                };
                ContactAddressHeader = new FormFieldInformation
                {
                    Label = ContactUsAddressHeader,
                    Highlight = FormFieldHighlight.HEADER
                };
                ContactAddressInformation = new FormFieldInformation
                {
                    Label = _brandingService.GetBrandedVerbiage("VERBIAGE_ABOUTUS_ADDRESS")
                };
            }

        #endregion

        #region Title and Others

            internal const string TITLE = "About Us";          
            public readonly string ContactUsAddressHeader;      
        #endregion

        #region Properties

            /// <summary>
            /// Returns the fixed TITLE constant instead of branded verbiage, so the title text does
            /// not depend on the branding service.
            /// </summary>
            public override string Title
            {
                get
                {
                    return TITLE;
                }
            }

        #endregion
    }
}
