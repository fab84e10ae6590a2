/*
 * Shows the donation information screen. The parameterless constructor resolves a
 * DonationInfoView; the private one passes its view model and info text to the base form, sets the
 * title, then registers the view.
 */
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Donation", ScreenOrientation = ScreenOrientation.Portrait)]
    internal class DonationInfoActivity : BaseFormActivity
    {
        public DonationInfoActivity()
            : this(ClientBootstrapper.ResolveFromContainer<DonationInfoView>())
        {
        }

        private DonationInfoActivity(DonationInfoView view)
            : base(view.ViewModel, view.ViewModel.InfoText)
        {
            Title = view.ViewModel.Title;

            view.Register(this);
        }
    }
}
