/*
 * Finds payment locations near a typed address or near the device's current location. Either
 * search first resolves an OAMGeoCoordinate through a cancelable action. SearchForLocationFinished
 * then requests locations for that coordinate under the same loading dialog, and
 * GetPaymentLocationsFinished stores the results and opens the results screen. Each search binds
 * its own error text, so a failure message says which kind of search failed.
 */
using System;

using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views
{
    public class PaymentLocationsView : BaseView
    {
        public readonly PaymentLocationsViewModel ViewModel;

        public PaymentLocationsView(PaymentLocationsViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;
            // Submitting the search field and pressing the search button run the same handler.
            ViewModel.SearchField.Submitted += SearchButton_Clicked;
            ViewModel.SearchButton.Clicked += SearchButton_Clicked;
            ViewModel.SearchLocationButton.Clicked += SearchLocationButton_Clicked;
        }

        #region Event Handlers
        
        public void SearchButton_Clicked(object sender, EventArgs e)
        {
            _viewService.EndEditing(_platformView);
            var errorMessage = string.Empty;
		    // When the provided location cannot be searched, the view model fills errorMessage and
		    // it is shown as is.
		    if (ViewModel.CanSearchForProvidedLocation(out errorMessage))
            {
                if (_viewService.CanMakeNetworkCall(_platformView))
                {
                    // The lambda fixes the address-search error text for
                    // SearchForLocationFinished.
                    var cAction = new CancelableAction<OAMGeoCoordinate>(((gc) => SearchForLocationFinished(gc, "Failed to find the searched location. Try using a different address.")));
                    _viewService.ShowLoadingDialog(_platformView, "Searching", "Finding payment locations...", () =>
                        { 
                            // Cancelling only calls CancelResultingAction; unlike the other
                            // loading screens, the view stays open.
                            cAction.CancelResultingAction(); 
                        });
                    ViewModel.SearchForProvidedLocation(cAction);
                }
            }
            else
            {
                _viewService.ShowConfirmationDialog(_platformView, "Error", errorMessage, ConfirmationAlertButton.OK, null);
            }
        }
        
        public void SearchLocationButton_Clicked(object sender, EventArgs e)
        {
            _viewService.EndEditing(_platformView);
            // The search runs only with network access and a location permission status that is
            // neither Denied nor DeniedServiceNotAvailable; otherwise nothing is shown.
            if (_viewService.CanMakeNetworkCall(_platformView) &&
                (!ViewModel.LocationServicesStatus.Equals(OAMPermissionStatus.Denied) &&
                !ViewModel.LocationServicesStatus.Equals(OAMPermissionStatus.DeniedServiceNotAvailable)))
            {
                var cAction = new CancelableAction<OAMGeoCoordinate>(((gc) => SearchForLocationFinished(gc, "Current location could not be found. Please try again, or enter an address or zip code.")));
                _viewService.ShowLoadingDialog(_platformView, "Searching", "Finding payment locations...", () =>
                    {
                        cAction.CancelResultingAction();
                    });
                ViewModel.SearchForCurrentLocation(cAction);
                // The location services update is made after the search has started, with the
                // results screen's link.
                _viewService.UpdateLocationServices(_platformView, Link.PaymentLocationsResults);
            }
        }
        
        #endregion

        #region Service Handlers
        
        public void SearchForLocationFinished(OAMGeoCoordinate geoCoordinate, string errorMessage)
        {
            // Both a null coordinate and EmptyCoordinate count as a failed lookup and show the
            // bound error text.
            if (geoCoordinate != null && (!geoCoordinate.Equals(OAMGeoCoordinate.EmptyCoordinate)))
            {
                _viewService.RunOnUIThread(_platformView, () =>
                    {
                        var paymentLocationAction = new CancelableAction<OAMPaymentLocation[]>(GetPaymentLocationsFinished);
                        // The existing dialog is updated rather than shown again, and its cancel
                        // action now targets the second request.
                        _viewService.UpdateLoadingDialog(_platformView, "Searching", "Finding payment locations...", () =>
                        {
                            paymentLocationAction.CancelResultingAction();
                        });
                        ViewModel.GetPaymentLocations(geoCoordinate, paymentLocationAction);
                    });
            }
            else
            {
                _viewService.RunOnUIThread(_platformView, () =>
                    {
                        _viewService.DismissLoadingDialog(_platformView);
                        _viewService.ShowConfirmationDialog(_platformView, "Error", errorMessage, ConfirmationAlertButton.OK, null);
                    });
            }
        }
        
        public void GetPaymentLocationsFinished(OAMPaymentLocation[] paymentLocations)
        {
            // The loading dialog is dismissed first in every case. A null result means the request
            // failed and an empty one means no matches; both keep the user on the search screen.
            _viewService.RunOnUIThread(_platformView, () =>
                {
                    _viewService.DismissLoadingDialog(_platformView);
                    if (paymentLocations == null)
                    {
                        _viewService.ShowConfirmationDialog(_platformView, "Error", "There was a problem pulling payment locations.", ConfirmationAlertButton.OK, null);
                    }
                    else if (paymentLocations.Length == 0)
                    {
                        _viewService.ShowConfirmationDialog(_platformView, "Error", "No results were found. Try using a different address.", ConfirmationAlertButton.OK, null);
                    }
                    else
                    {
                        // Result keys are set before the results screen is launched so that screen
                        // has data to show.
                        ViewModel.UpdateKeysForResults(paymentLocations);
                        _viewService.LaunchPlatformView(_platformView, Link.PaymentLocationsResults);
                    }
                });
        }
        
        #endregion
    }
}
