/*
 * Home navigation screen: the parameterless constructor resolves a RootNavigationView and lists
 * the renewal information field and the links to the app's main features. Construction stores the
 * instance in a static property. OnCreate turns on list dividers and swaps the text title for the
 * branded logo. Back asks for confirmation first when a login is current.
 */
using Android.App;
using Android.OS;
using NorteTra.MobileOAM.Client.Android.Dialogs;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Root Navigation", MainLauncher = false, ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    class RootNavigationActivity : BaseFormActivity
    {
        private RootNavigationView _view;
        
        public RootNavigationActivity()
            : this(ClientBootstrapper.ResolveFromContainer<RootNavigationView>())
        {
        }

        public RootNavigationActivity(RootNavigationView view)
            : base(view.ViewModel, view.ViewModel.RenewalInformationField, view.ViewModel.RenewalLink, view.ViewModel.LoginLink, view.ViewModel.YourAccountLink, view.ViewModel.EnrollLink, view.ViewModel.PayNowLink, view.ViewModel.BillingPaymentInfoLink, view.ViewModel.UsageLink, view.ViewModel.ReferralsLink, view.ViewModel.ManageAlertsLink, view.ViewModel.OutageAlertsLink, view.ViewModel.PaymentLocationsLink, view.ViewModel.NotificationsLink, view.ViewModel.SocialFeedLink, view.ViewModel.HomeServicesLink, view.ViewModel.ContactUsLink, view.ViewModel.MoreLink, view.ViewModel.SettingsLink)
        {
            _view = view;
            // Set at construction, before OnCreate, and not cleared here, so it refers to the most
            // recently constructed root screen.
            RootNavigationActivity.OAMRootActivity = this;
            _view.Register(this);
        }
        public static Activity OAMRootActivity { get; private set; }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Both calls need the layout that base.OnCreate inflates, so they must come after it.
            UseDividedList(true);
            SetTitleToLogo();
        }

        public override void OnBackPressed()
        {
            if (_view.HasCurrentLogin())
            {
                // Only the dialog's confirm callback continues the back action; with no current
                // login, back proceeds at once.
                ConfirmationDialog.Show(string.Empty, "Are you sure you want to exit?  You will be logged out.", this, (s, e) => base.OnBackPressed());
            }
            else
            {
                base.OnBackPressed();
            }
        }
    }
}
