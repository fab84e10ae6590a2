/*
 * Runs the payment locations search form and manages location updates in the same way as the home
 * services screen. OnCreate checks airplane mode and, for an Android location service, initializes
 * its location manager. OnResume and OnPause request and remove updates while location stays
 * usable. UpdateLocationServices writes the search label and last-known-location message into the
 * PaymentLocationsResults link parameters.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;

using NorteTra.MobileOAM.Client.Views;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Android.Dialogs;
using NorteTra.MobileOAM.Client.Android.Services;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Payment Locations", ScreenOrientation = ScreenOrientation.Portrait)]
    internal class PaymentLocationsActivity : BaseFormActivity
    {
        private readonly PaymentLocationsViewModel _viewModel;

        private AndroidLocationService _androidLocationService;
        /// <summary>
        /// Ends up true only when airplane mode is off and the location manager initialized.
        /// Otherwise OnCreate shows a toast.
        /// </summary>
        private bool _areLocationServicesEnabled;

        public PaymentLocationsActivity()
            : this(ClientBootstrapper.ResolveFromContainer<PaymentLocationsView>())
        {
        }

        public PaymentLocationsActivity(PaymentLocationsView view)
            : base(view.ViewModel, new FormFields.BaseFormField[] { view.ViewModel.SearchInformationField, view.ViewModel.SearchField, view.ViewModel.SearchButton, view.ViewModel.SearchLocationButton, view.ViewModel.LegendHeader, view.ViewModel.KioskTile, view.ViewModel.StaffedTile })
        {
            _viewModel = view.ViewModel;
            Title = _viewModel.Title;
            view.Register(this);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);     

            _areLocationServicesEnabled = IsAirplaneModeOff();

            // The type test keeps other location service implementations from being cast. For them
            // _androidLocationService stays null, so the resume and pause checks fail.
            if (_viewModel.LocationService is AndroidLocationService && _areLocationServicesEnabled)
            {
                _androidLocationService = (AndroidLocationService)_viewModel.LocationService;
                _areLocationServicesEnabled = _androidLocationService.InitializeLocationManager((LocationManager)GetSystemService("location"));
            }

            if (!_areLocationServicesEnabled)
            {
                Toast.MakeText(this, "Location services cannot be found.", ToastLength.Long).Show();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            // All three conditions are checked again on each resume, so location switched off in
            // settings while away means no request is made.
            if (_areLocationServicesEnabled && _androidLocationService != null && _androidLocationService.AreLocationServicesEnabled((LocationManager)GetSystemService("location")))
            {
                _androidLocationService.RequestLocationUpdates();
            }
        }

        protected override void OnPause()
        {
            base.OnPause();

            // Removal uses the same conditions as the request in OnResume.
            if (_areLocationServicesEnabled && _androidLocationService != null && _androidLocationService.AreLocationServicesEnabled((LocationManager)GetSystemService("location")))
            {
                _androidLocationService.RemoveUpdates();
            }
        }

        public void UpdateLocationServices()
        {
            if (_androidLocationService != null && _androidLocationService.IsLastKnownLocationMessage != string.Empty)
            {
                // The key here is Search, not SearchString as on the home services screen.
                NorteTra.MobileOAM.Client.Navigation.Link.PaymentLocationsResults.Parameters["Search"] = "your last known location";
            }

            NorteTra.MobileOAM.Client.Navigation.Link.PaymentLocationsResults.Parameters["LastKnownLocation"] = _androidLocationService.IsLastKnownLocationMessage;
        }
    }   
}
