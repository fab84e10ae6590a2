/*
 * Searches for home service locations by a typed address or by the device's current location, then
 * opens the results view. Each search ends editing and asks the view model whether it can run,
 * showing the returned error if not. It also checks that a network call is possible. Geocoding
 * runs through one cancelable action, and a usable coordinate starts a second cancelable lookup
 * for locations. The loading dialog's cancel handler is switched to whichever action is in
 * progress. Non-empty results are handed to the view model before the results view is launched.
 */
using System;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views
{
    public class HomeServicesView : BaseView
    {
        public readonly HomeServicesViewModel ViewModel;

        public HomeServicesView( HomeServicesViewModel viewModel, IViewService viewService )
            : base( viewService )
        {
            ViewModel = viewModel;

            // Submitting the search field and clicking the search button both start the same
            // address search.
            ViewModel.SearchField.Submitted += SearchButton_Clicked;
            ViewModel.SearchButton.Clicked += SearchButton_Clicked;
            ViewModel.SearchLocationButton.Clicked += SearchLocationButton_Clicked;
        }

        public void SearchButton_Clicked( object sender, EventArgs e )
        {
            _viewService.EndEditing( _platformView );

            string error;
            if ( ViewModel.CanSearchWithProvidedLocation( out error ) )
            {
                if ( _viewService.CanMakeNetworkCall( _platformView ) )
                {
                    // Each search passes its own failure text into the shared finish method, so
                    // one handler serves both the address search and the current-location search.
                    CancelableAction<OAMGeoCoordinate> geoAction = new CancelableAction<OAMGeoCoordinate>( gc => SearchForLocationFinished( gc, "Failed to find the searched location. Try using a different address." ) );
                    _viewService.ShowLoadingDialog( _platformView, "Searching", "Finding home services...", geoAction.CancelResultingAction );
                    ViewModel.SearchForProvidedLocation( geoAction );
                }
            }
            else
                _viewService.ShowConfirmationDialog( _platformView, "Error", error, ConfirmationAlertButton.OK );
        }

        public void SearchLocationButton_Clicked( object sender, EventArgs e )
        {
            _viewService.EndEditing( _platformView );

            string error;
            if ( ViewModel.CanSearchWithCurrentLocation( out error ) )
            {
                if ( _viewService.CanMakeNetworkCall( _platformView ) )
                {
                    CancelableAction<OAMGeoCoordinate> geoAction = new CancelableAction<OAMGeoCoordinate>( gc => SearchForLocationFinished( gc, "Current location could not be found. Please try again, or enter an address or zip code." ) );
                    _viewService.ShowLoadingDialog( _platformView, "Searching", "Finding home services...", geoAction.CancelResultingAction );
                    ViewModel.SearchForCurrentLocation( geoAction );

                    // This runs right after the geocode request starts, without waiting for a
                    // coordinate, and it is given the results link.
                    _viewService.UpdateLocationServices( _platformView, Link.HomeServicesResults );
                }
            }
            else
                _viewService.ShowConfirmationDialog( _platformView, "Error", error, ConfirmationAlertButton.OK );
        }

        public void SearchForLocationFinished( OAMGeoCoordinate geoCoordinate, string errorMessage )
        {
            // A null coordinate and the empty coordinate both count as not found, and both show
            // the message the caller passed in.
            if ( geoCoordinate != null && !geoCoordinate.Equals( OAMGeoCoordinate.EmptyCoordinate ) )
                _viewService.RunOnUIThread( _platformView, () =>
                    {
                        CancelableAction<OAMHomeService[]> homeServicesAction = new CancelableAction<OAMHomeService[]>(GetHomeServicesLocationsFinished);
                        // The loading dialog stays open, and its cancel handler now belongs to the
                        // locations lookup rather than the finished geocode action.
                        _viewService.UpdateLoadingDialog( _platformView, "Searching", "Finding home services...", homeServicesAction.CancelResultingAction );
                        ViewModel.GetHomeServiceLocations( geoCoordinate, homeServicesAction );
                    } );
            else
                _viewService.RunOnUIThread( _platformView, () =>
                    {
                        _viewService.DismissLoadingDialog( _platformView );
                        _viewService.ShowConfirmationDialog( _platformView, "Error", errorMessage, ConfirmationAlertButton.OK );
                    } );
        }

        public void GetHomeServicesLocationsFinished( OAMHomeService[] homeServices )
        {
            _viewService.RunOnUIThread( _platformView, () =>
                {
                    _viewService.DismissLoadingDialog( _platformView );
                    // A null array and a zero-length array both show the no-results error, so the
                    // results view opens only when there is at least one service.
                    if ( homeServices == null || homeServices.Length == 0)
                        _viewService.ShowConfirmationDialog( _platformView, "Error", "No results were found. Try using a different address.", ConfirmationAlertButton.OK );
                    else
                    {
                        // The results are given to the view model before the launch, so the
                        // results view can read them when it opens.
                        ViewModel.UpdateKeysForResults( homeServices );
                        _viewService.LaunchPlatformView( _platformView, Link.HomeServicesResults );
                    }
                } );
        }
    }
}
