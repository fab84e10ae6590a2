/*
 * Shows the referral summary for the current account: its referral ID, and the referral amounts,
 * page visits and referral counts from the context's RAF accumulators. Each figure becomes an info
 * tile whose text is formatted once in the constructor. The five figure tiles take
 * HasReferralNumber as their constructor predicate. The ID tile has no predicate and instead swaps
 * to an error label when the account has no referral number.
 */
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Entity;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class ReferralInfoViewModel : BaseViewModel
    {
        internal const string TITLE = "Referral Snapshot";

        internal const string REFERRAL_INFO_ERROR_LABEL = "No referral information found for your account.";
        internal const string REFERRALNUMBER_LABEL = "Referral ID";
        internal const string THISMONTH_LABEL = "This Month";
        internal const string THISYEAR_LABEL = "This Year";
        internal const string PAGEVISITS_LABEL = "My Page Visits";
        internal const string MONTHREFERRALS_LABEL = "Referrals This Month";
        internal const string ACTIVEREFERRALS_LABEL = "Active Referrals";

        /// <summary>
        /// Currency format of the current culture, e.g. 12.5 gives $12.50 under en-US.
        /// </summary>
        internal const string CURRENCYFORMAT = "{0:C}";
        internal const string INTFORMAT = "{0}";

        public readonly FormFieldInfoTile ReferralNumberInfo;
        public readonly FormFieldInfoTile DollarsThisMonthInfo;
        public readonly FormFieldInfoTile DollarsThisYearInfo;
        public readonly FormFieldInfoTile PageVisitsInfo;
        public readonly FormFieldInfoTile ReferralsThisMonthInfo;
        public readonly FormFieldInfoTile ActiveReferralsInfo;

        public ReferralInfoViewModel(IContextService contextService, INetworkService networkService, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            // Missing accumulators are replaced by zeros so every tile still formats, giving $0.00
            // and 0 under en-US.
            RAFAccumulators rafaccum = _contextService.CurrentRAFAccumulators ?? new RAFAccumulators()
            {
                MonthlyReferralAmount = new decimal(0),
                YtdReferralAmount = new decimal(0),
                TotalPageVisits = 0,
                NewReferralCount = 0,
                ActiveReferralCount = 0
            };

            // Without a referral number the label carries the error message and the subtext stays
            // empty, so TOAFNumber is never read from a null account.
            ReferralNumberInfo = new FormFieldInfoTile()
            {
                Label = HasReferralNumber() ? REFERRALNUMBER_LABEL : REFERRAL_INFO_ERROR_LABEL,
                SubText = HasReferralNumber() ? _contextService.CurrentAccount.TOAFNumber : string.Empty
            };
            // The method group is passed rather than its result, so the tile holds a predicate it
            // can re-check against the current account instead of a fixed value.
            DollarsThisMonthInfo = new FormFieldInfoTile(HasReferralNumber)
            {
                Label = THISMONTH_LABEL,
                SubText = string.Format(CURRENCYFORMAT, rafaccum.MonthlyReferralAmount)
            };
            DollarsThisYearInfo = new FormFieldInfoTile(HasReferralNumber)
            {
                Label = THISYEAR_LABEL,
                SubText = string.Format(CURRENCYFORMAT, rafaccum.YtdReferralAmount)
            };
            PageVisitsInfo = new FormFieldInfoTile(HasReferralNumber)
            {
                Label = PAGEVISITS_LABEL,
                SubText = string.Format(INTFORMAT, rafaccum.TotalPageVisits)
            };
            ReferralsThisMonthInfo = new FormFieldInfoTile(HasReferralNumber)
            {
                Label = MONTHREFERRALS_LABEL,
                SubText = string.Format(INTFORMAT, rafaccum.NewReferralCount)
            };
            ActiveReferralsInfo = new FormFieldInfoTile(HasReferralNumber)
            {
                Label = ACTIVEREFERRALS_LABEL,
                SubText = string.Format(INTFORMAT, rafaccum.ActiveReferralCount)
            };
        }

        public override string Title
        {
            get { return TITLE; }
        }

        /// <summary>
        /// False when there is no current account or its TOAFNumber is null or empty; a
        /// whitespace-only value still counts as a number.
        /// </summary>
        private bool HasReferralNumber()
        {
            return (_contextService.CurrentAccount != null && !string.IsNullOrEmpty(_contextService.CurrentAccount.TOAFNumber));
        }
    }
}
