/*
 * Lists payment location search results. The map button, the summary field and then one field per
 * result are passed to BaseFormActivity, in that order. After creation, a LastKnownLocation
 * navigation parameter, when present and non-empty, is shown as a long toast. The map button opens
 * the map screen only when Google Play services is available and the API level is above 14.
 * Leaving with back tells the review service the reviewable feature was left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using NorteTra.MobileOAM.Client.Android;
using NorteTra.MobileOAM.Client.Android.Dialogs;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.Views;
using Android.Gms.Common;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Payment Locations List", ScreenOrientation = ScreenOrientation.Portrait)]
    class PaymentLocationsResultsActivity : BaseFormActivity
    {
        private ViewModels.PaymentLocationsResultsViewModel _viewModel;
        private bool _isGooglePlayServicesInstalled;
        public PaymentLocationsResultsActivity()
            : this(ClientBootstrapper.ResolveFromContainer<PaymentLocationsResultsView>())
        {
        }

        public PaymentLocationsResultsActivity(PaymentLocationsResultsView view)
            : base(view.ViewModel, new BaseFormField[] { view.ViewModel.MapButton, view.ViewModel.SearchResultsSummaryField }.Concat(view.ViewModel.ResultFields).ToArray())
        {
            Title = view.ViewModel.Title;
            view.ViewModel.MapButton.Clicked += MapButton_Clicked;
            view.Register(this);
            _viewModel = view.ViewModel;
        }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Parameters on the static PaymentLocationsResults link carry data from the screen
            // that navigated here; a missing key becomes an empty string, so no toast is shown.
            var lastKnownLocation = Navigation.Link.PaymentLocationsResults.Parameters.ContainsKey("LastKnownLocation") ? (string)Navigation.Link.PaymentLocationsResults.Parameters["LastKnownLocation"] : string.Empty;
            if (lastKnownLocation != string.Empty)
            {
                Toast.MakeText(this, lastKnownLocation, ToastLength.Long).Show();
            }
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            var reviewService = ClientBootstrapper.ResolveFromContainer<IReviewService>();
            if (reviewService != null)
            {
                // Passes the view model title as the feature name when leaving the screen.
                reviewService.LeavingReviewableFeature(_viewModel.Title);
            }
        }

        void MapButton_Clicked(object sender, EventArgs e)
        {
            // The Play services check is repeated on every click and cached in the field.
            _isGooglePlayServicesInstalled = TestIfGooglePlayServicesIsInstalled();
            int apiLevel = Convert.ToInt32(global::Android.OS.Build.VERSION.Sdk);
            // The API level must be 15 or higher; API 14 and below, or missing Play services, get
            // an error dialog instead.
            if(_isGooglePlayServicesInstalled && apiLevel > 14){
                RunOnUiThread(() =>
                {
                    // Resolves the activity type mapped to the map link and starts it on the UI
                    // thread.
                    var viewType = MainLauncherActivity.GetViewType(Link.PaymentLocationsMap);
                    StartActivity(viewType);
                });
            }
            else
            {
                ConfirmationDialog.Show("Error.", "This feature is unavailable on older Android devices.", this);
            }

        }

        private bool TestIfGooglePlayServicesIsInstalled()
        {
            int queryResult = GooglePlayServicesUtil.IsGooglePlayServicesAvailable(this);
            return (queryResult == (int)ConnectionResult.Success);
        }
    }
} 
