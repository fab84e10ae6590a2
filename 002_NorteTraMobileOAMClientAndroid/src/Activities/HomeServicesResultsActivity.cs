/*
 * Lists home services search results and can open a map of them. The form shows the map button and
 * a results summary, followed by every result field from the view model. On creation it toasts any
 * LastKnownLocation message the search screen left in the results link parameters. The map button
 * opens the map activity only when Google Play services are available and the API level is above
 * 14.
 */
namespace NorteTra.MobileOAM.Client.Android.Activities
{
	using System;
	using System.Linq;
	using NorteTra.MobileOAM.Client.ViewModels;
	using Dialogs;
	using Navigation;
	using Services;
	using Views;
	using Xamarin.Mobile;
	using global::Android.App;
	using global::Android.Content;
	using global::Android.Content.PM;
	using global::Android.Gms.Common;
	using global::Android.OS;
	using global::Android.Runtime;
	using global::Android.Widget;
	using global::Android.Webkit;
	using global::Android.Views;

	[Activity(Label = "Home Services List", ScreenOrientation = ScreenOrientation.Portrait)]
	internal class HomeServicesResultsActivity : BaseFormActivity
	{
		private bool _isGooglePlayServicesInstalled;
		private HomeServicesResultsViewModel _viewModel;


		public HomeServicesResultsActivity()
            : this(ClientBootstrapper.ResolveFromContainer<HomeServicesResultsView>())
		{
		}

        public HomeServicesResultsActivity(HomeServicesResultsView view)
            : base(view.ViewModel, new FormFields.BaseFormField[] { view.ViewModel.MapButton, view.ViewModel.SearchResultsSummaryField }.Concat(view.ViewModel.ResultFields).ToArray())
		{
			_viewModel = view.ViewModel;
			Title = _viewModel.Title;

            // The click handler is subscribed once per activity instance, in the constructor,
            // before the view is registered.
            _viewModel.MapButton.Clicked += MapButton_Clicked;

            view.Register(this);
		}

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);    

            // A missing key and an empty message both leave the screen without a toast.
            var lastKnownLocation = Navigation.Link.HomeServicesResults.Parameters.ContainsKey("LastKnownLocation") ? (string)Navigation.Link.HomeServicesResults.Parameters["LastKnownLocation"] : string.Empty;
            if (lastKnownLocation != string.Empty)
            {
                Toast.MakeText(this, lastKnownLocation, ToastLength.Long).Show();
            }
        }

		private void MapButton_Clicked (object sender, EventArgs e)
		{
			_isGooglePlayServicesInstalled = TestIfGooglePlayServicesIsInstalled();
			// Build.VERSION.Sdk is the API level as a string. For example, "15" converts to 15 and
			// passes the > 14 check, while "14" shows the error dialog.
			int sdkVersion = Convert.ToInt32(global::Android.OS.Build.VERSION.Sdk);

			if (_isGooglePlayServicesInstalled && sdkVersion > 14)
			{
				RunOnUiThread(() =>
					{
						// The map activity type is looked up through the navigation service for
						// the HomeServicesMap link and started on the UI thread.
						Type mapViewType = MainLauncherActivity.GetViewType (Link.HomeServicesMap);
                        StartActivity(mapViewType);
					});
			}
			else
			{
				ConfirmationDialog.Show("Error.", "This feature is unavailable on older Android devices.", this);
			}
		}

		private bool TestIfGooglePlayServicesIsInstalled()
		{
			// Any result other than ConnectionResult.Success counts as not installed.
			int queryResult = GooglePlayServicesUtil.IsGooglePlayServicesAvailable(this);

			if (queryResult == ConnectionResult.Success)
			{
				return true;
			}

			return false;
		}
	}
}
