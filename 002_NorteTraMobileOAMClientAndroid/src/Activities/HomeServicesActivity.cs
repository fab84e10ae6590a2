/*
 * Runs the home services search form and manages device location for it. OnCreate checks airplane
 * mode and, when the view model's location service is the Android one, initializes its location
 * manager and records whether location is usable. OnResume and OnPause then start and stop
 * location updates under that flag. UpdateLocationServices copies the last-known-location message
 * into the HomeServicesResults link parameters, and HomeServicesResultsActivity reads it from
 * there to show a toast.
 */
namespace NorteTra.MobileOAM.Client.Android.Activities
{
	using ViewModels;
	using Navigation;
	using Services;
	using Views;
	using global::Android.App;
	using global::Android.Content.PM;
	using global::Android.Locations;
	using global::Android.OS;

	[Activity(Label = "Home Services", ScreenOrientation = ScreenOrientation.Portrait)]
	internal class HomeServicesActivity : BaseFormActivity
	{
		private HomeServicesViewModel _viewModel;
		private AndroidLocationService _androidLocationService;
		/// <summary>
		/// True only when airplane mode is off and the Android location manager initialized
		/// successfully. It is assigned only in OnCreate.
		/// </summary>
		private bool _areLocationServicesEnabled;

		public HomeServicesActivity()
			: this(ClientBootstrapper.ResolveFromContainer<HomeServicesView>())
		{
		}

        public HomeServicesActivity(HomeServicesView view)
            : base(view.ViewModel, new FormFields.BaseFormField[] { view.ViewModel.SearchInformationField, view.ViewModel.SelectionHeader, view.ViewModel.MisterSparkyCheckField, view.ViewModel.BenFranklinCheckField, view.ViewModel.OneHourCheckField, view.ViewModel.SearchField, view.ViewModel.SearchButton, view.ViewModel.SearchLocationButton })
		{
			_viewModel = view.ViewModel;
			Title = _viewModel.Title;
            view.Register(this);
		}

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);     

            // Airplane mode is checked first. If it is on, the location manager is not initialized
            // and the toast below is shown.
            _areLocationServicesEnabled = IsAirplaneModeOff();

            if (_viewModel.LocationService is AndroidLocationService && _areLocationServicesEnabled)
            {
                _androidLocationService = (AndroidLocationService)_viewModel.LocationService;
                _areLocationServicesEnabled = _androidLocationService.InitializeLocationManager((LocationManager)GetSystemService("location"));
            }

            if (!_areLocationServicesEnabled)
            {
                global::Android.Widget.Toast.MakeText(this, "Location services cannot be found.", global::Android.Widget.ToastLength.Long).Show();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Updates are requested only while the flag is set, the Android service exists and the
            // provider check still passes at resume time. OnPause removes them under the same
            // three conditions.
            if (_areLocationServicesEnabled && _androidLocationService != null && _androidLocationService.AreLocationServicesEnabled((LocationManager)GetSystemService("location")))
            {
                _androidLocationService.RequestLocationUpdates();
            }
        }

        protected override void OnPause()
        {
            base.OnPause();

            if (_areLocationServicesEnabled && _androidLocationService != null && _androidLocationService.AreLocationServicesEnabled((LocationManager)GetSystemService("location")))
            {
                _androidLocationService.RemoveUpdates();
            }
        }

        public void UpdateLocationServices()
        {
            // When the service holds a non-empty last-known-location message, the results link's
            // SearchString is set to the fixed phrase "your last known location".
            if (_androidLocationService != null && _androidLocationService.IsLastKnownLocationMessage != string.Empty)
            {
                Navigation.Link.HomeServicesResults.Parameters["SearchString"] = "your last known location";
            }

            // This line runs only when _androidLocationService has been set up.
            if (_androidLocationService != null)
            {
                Navigation.Link.HomeServicesResults.Parameters["LastKnownLocation"] = _androidLocationService.IsLastKnownLocationMessage;
            }
        }
	}
}
