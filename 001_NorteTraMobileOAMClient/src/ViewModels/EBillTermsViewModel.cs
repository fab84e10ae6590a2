/*
 * Builds the e-bill terms screen from branded text. The terms body is fetched once into a public
 * string, then joined with a branded header, two fixed subheaders and branded privacy text into
 * the label of a single information field.
 */
using System;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class EBillTermsViewModel : BaseViewModel
    {
        #region Private Declarations

        internal const string SUBHEADER_TEXT = "EBILL TERMS OF USE INTRODUCTION";
        internal const string PRIVACY_SUBHEADER = "COMMUNICATION AND PRIVACY";

        internal const string TITLE = "E-Bill Terms of Use";

        #endregion

        #region Fields

        public readonly FormFieldInformation TermsOfUseInfo;

        /// <summary>
        /// The same text is also embedded in TermsOfUseInfo's label, so both come from one lookup.
        /// </summary>
        public readonly string EBillTermsText;

        #endregion

        #region Constructor/Base Implementations

        public EBillTermsViewModel(IContextService contextService, INetworkService networkService, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            EBillTermsText = _brandingService.GetBrandedVerbiage("VERBIAGE_EBILL_TERMS");

            // Argument 5 is Environment.NewLine, so the label reads: header, blank line,
            // introduction subheader, line break, terms, blank line, privacy subheader, line
            // break, privacy text.
            TermsOfUseInfo = new FormFieldInformation { Label = 
                    string.Format("{0}{5}{5}{1}{5}{2}{5}{5}{3}{5}{4}",
                    _brandingService.GetBrandedVerbiage("VERBIAGE_EBILL_HEADER"), 
                    SUBHEADER_TEXT, 
                    EBillTermsText,
                    PRIVACY_SUBHEADER,
                    _brandingService.GetBrandedVerbiage("VERBIAGE_EBILL_PRIVACY"),
                    Environment.NewLine)
                };
        }

        public override string Title
        {
            get { return TITLE; }
        }

        #endregion
    }
}
