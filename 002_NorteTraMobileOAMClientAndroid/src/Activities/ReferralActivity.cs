/*
 * Referral screen: the parameterless constructor resolves a ReferralView and shows its snapshot,
 * emails, contacts and program-info links in that order.
 */
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Referral", ScreenOrientation = ScreenOrientation.Portrait)]
    class ReferralActivity : BaseFormActivity
    {
        public ReferralActivity()
            : this(ClientBootstrapper.ResolveFromContainer<ReferralView>())
        {
        }

        private ReferralActivity(ReferralView view)
            : base(view.ViewModel, view.ViewModel.ReferralSnapshopLink, view.ViewModel.ReferralEmailsLink, view.ViewModel.ReferralContactsLink, view.ViewModel.ReferralProgramInfoLink)
        {
            Title = view.ViewModel.Title;
            view.Register(this);
        }
    }
}
