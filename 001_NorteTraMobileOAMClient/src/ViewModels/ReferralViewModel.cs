/*
 * Builds the referral menu: a snapshot link with the active referral count, links for sending
 * referrals by email or from contacts, and a program info link. Every link is enabled only while
 * the current account has a non-empty TOAFNumber, checked again on each visibility query. The
 * count text, by contrast, is fixed when the view model is constructed.
 */
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class ReferralViewModel:BaseViewModel
    {
        internal const string TITLE = "Referrals";
        internal const string YOURINFO_LABEL = "Your Referrals Snapshot";
        internal const string REFERRALEMAILS_LABEL = "Refer by Email Address";
        internal const string REFERRALEMAILS_DESCRIPTION = "Send referrals by typing email addresses";
        internal const string REFERRALCONTACTS_LABEL = "Refer Contacts";
        internal const string REFERRALCONTACTS_DESCRIPTION = "Send referrals by selecting contacts";
        internal const string REFERRAL_PROGRAM_INFO_LABEL = "Referral Program Info";

        internal const string COUNTFORMAT = "You have {0} active referrals";

        public readonly FormFieldLink ReferralSnapshopLink;
        public readonly FormFieldLink ReferralEmailsLink;
        public readonly FormFieldLink ReferralContactsLink;
        public readonly FormFieldLink ReferralProgramInfoLink;

        public ReferralViewModel(IContextService contextService, INetworkService networkService, IAnalyticService analyticService, IBrandingService brandingService)
        :base(contextService, networkService, analyticService, brandingService)
        {
            // With no accumulators in the context, it falls back to a new instance with a zero
            // monthly amount, so the count below can still be read.
            var rafAccumulators = _contextService.CurrentRAFAccumulators ?? new RAFAccumulators { MonthlyReferralAmount = 0 };

            ReferralSnapshopLink = new FormFieldLink(Link.ReferralSnapshot, HasReferralNumber)
            {
                Label = YOURINFO_LABEL,
                SubText = HasReferralNumber() ? string.Format(COUNTFORMAT, rafAccumulators.ActiveReferralCount) : string.Empty
            };

            ReferralEmailsLink = new FormFieldLink(Link.MakeReferral, HasReferralNumber)
            {
                Label = REFERRALEMAILS_LABEL,
                SubText = REFERRALEMAILS_DESCRIPTION
            };

            ReferralContactsLink = new FormFieldLink(Link.MakeReferralContacts, HasReferralNumber)
            {
                Label = REFERRALCONTACTS_LABEL,
                SubText = REFERRALCONTACTS_DESCRIPTION
            };

            ReferralProgramInfoLink = new FormFieldLink(Link.ReferralProgramInfo, HasReferralNumber)
            {
                Label = REFERRAL_PROGRAM_INFO_LABEL,
            };
        }

        public override string Title
        {
            get { return TITLE; }
        }

        /// <summary>
        /// Needs both a current account and a non-empty TOAFNumber; a null account yields false
        /// rather than throwing.
        /// </summary>
        bool HasReferralNumber()
        {
            return _contextService.CurrentAccount != null && !string.IsNullOrEmpty(_contextService.CurrentAccount.TOAFNumber);
        }
    }
}
