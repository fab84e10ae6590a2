/*
 * Shows payment locations as map markers around the search coordinates, taking both from the
 * PaymentLocationsResults link parameters. OnCreate hides the form list, inflates the map layout
 * and attaches or reuses the map fragment. SetupMapIfNeeded adds the location markers and centres
 * the camera only on the first call that finds a map, and it runs again on each resume. Each
 * resume also sets up either the search marker, with a toast when there is a message, or the
 * my-location layer, and it subscribes the info-window click handler that OnPause removes. Tapping
 * a location's info window opens a geo: intent for that location.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using NorteTra.MobileOAM.Client.Android.CustomCells;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Views;
using Android.Net;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Payment Locations Map", ScreenOrientation = ScreenOrientation.Portrait)]
    class PaymentLocationsMapActivity : BaseFormActivity
    {
        #region Members

        private MapFragment _mapFragment;
        private GoogleMap _map;
        private readonly PaymentLocationsResultsView _view;
        private readonly OAMPaymentLocation[] _paymentLocations;
        /// <summary>
        /// Same length and order as _paymentLocations, so index i in AddMarkersToMap pairs each
        /// position with its location.
        /// </summary>
        private readonly LatLng[] _paymentLocationCoordinates;
        /// <summary>
        /// Holds the SearchCoordinates link parameter; it is the camera centre and the search
        /// marker's position.
        /// </summary>
        private readonly LatLng _currentLocation;

        #endregion Members

        #region Constructors

        /// <summary>
        /// Android uses this parameterless constructor, so the view is resolved from the client
        /// container.
        /// </summary>
        public PaymentLocationsMapActivity()
            : this(ClientBootstrapper.ResolveFromContainer<PaymentLocationsResultsView>())
        { }

        /// <summary>
        /// An empty field array is passed because the map replaces the form list. PaymentLocations
        /// and SearchCoordinates must be present with these types, because they are read and cast
        /// directly.
        /// </summary>
        private PaymentLocationsMapActivity(PaymentLocationsResultsView view)
            : base(view.ViewModel, new BaseFormField[0])
        {
            _view = view;
            Title = view.ViewModel.Title;
            _view.Register(this);

            _paymentLocations = (OAMPaymentLocation[])Link.PaymentLocationsResults.Parameters["PaymentLocations"];

            var coordinates = new List<LatLng>();
            foreach (var paymentLocation in _paymentLocations)
            {
                coordinates.Add(new LatLng(paymentLocation.Latitude, paymentLocation.Longitude));
            }
            _paymentLocationCoordinates = coordinates.ToArray();

            var location = (OAMGeoCoordinate)Link.PaymentLocationsResults.Parameters["SearchCoordinates"];
            _currentLocation = new LatLng(location.Latitude, location.Longitude);
        }

        #endregion Constructors

        #region Overrides

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Hides the form list and adds the map layout, which must contain the map container
            // and the returnToList button.
            _listView.Visibility = ViewStates.Gone;

            View mapsView = base.LayoutInflater.Inflate(Resource.Layout.Map, null, false);
            _baseView.AddView(mapsView);

            // The fragment must be attached before SetupMapIfNeeded reads its Map, and the button
            // can only be found after the layout has been added.
            InitMapFragment();
            SetupMapIfNeeded();
            SetupListButton();
        }

        protected override void OnPause()
        {
            base.OnPause();

            // Unsubscribing here balances the += in OnResume, so only one subscription exists
            // while the activity is resumed.
            if (_map != null)
            {
                _map.MyLocationEnabled = false;
                _map.InfoWindowClick -= MapOnInfoWindowClick;
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            SetupMapIfNeeded();

            // LastKnownLocation is optional; a missing key becomes the empty string.
            var lastKnownLocationToastMessage = Link.PaymentLocationsResults.Parameters.ContainsKey("LastKnownLocation") ? (string)Link.PaymentLocationsResults.Parameters["LastKnownLocation"] : string.Empty;
            // Runs on every resume, not only the first.
            AddSearchMarkerToMap(lastKnownLocationToastMessage);

            if (_map != null)
            {
                _map.InfoWindowClick += MapOnInfoWindowClick;
            }
        }

        #endregion Overrides

        #region Methods

        private void InitMapFragment()
        {
            // Looks up the literal tag map, and the Add below uses the same tag; a fragment
            // restored after recreation is reused instead of a second one being added.
            _mapFragment = FragmentManager.FindFragmentByTag("map") as MapFragment;
            if (_mapFragment == null)
            {
                GoogleMapOptions mapOptions = new GoogleMapOptions()
                    .InvokeMapType(GoogleMap.MapTypeNormal)
                    .InvokeZoomControlsEnabled(false)
                    .InvokeCompassEnabled(true);

                _mapFragment = MapFragment.NewInstance(mapOptions);
                FragmentTransaction fragmentTransaction = FragmentManager.BeginTransaction();
                fragmentTransaction.Add(Resource.Id.map, _mapFragment, "map");
                // Commit is scheduled rather than run immediately, so the first SetupMapIfNeeded
                // call may not yet get a map; OnResume retries.
                fragmentTransaction.Commit();
            }
        }

        private void SetupMapIfNeeded()
        {
            // Runs once: markers and the camera are set only on the first call that gets a map.
            if (_map == null)
            {
                _map = _mapFragment.Map;
                if (_map != null)
                {
                    AddMarkersToMap();
                    // Centres on the search coordinates at zoom level 12, not on the markers.
                    _map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(_currentLocation, 12f));
                }
            }
        }

        private void AddMarkersToMap()
        {
            // Both icons are loaded once and shared by all markers.
            var plIcon = BitmapDescriptorFactory.FromAsset(ImageService.Instance.GetFilePath("PAYMENTLOCATION_STAFFEDPIN_HD_KEY"));
            var kioskIcon = BitmapDescriptorFactory.FromAsset(ImageService.Instance.GetFilePath("PAYMENTLOCATION_KIOSKPIN_HD_KEY"));

            for (int i = 0; i < _paymentLocationCoordinates.Length; i++)
            {
                // The title falls back from StoreName to Address to the empty string. A kiosk is
                // detected by comparing enum names, and every other station type gets the staffed
                // pin. The snippet reads like Kiosk - 1 mile or Kiosk - 3 miles; the s is dropped
                // only when Distance equals exactly 1.
                var marker = new MarkerOptions()
                                 .SetPosition(_paymentLocationCoordinates[i])
                                 .SetTitle(_paymentLocations[i].StoreName ?? _paymentLocations[i].Address ?? string.Empty)
                                 .InvokeIcon(_paymentLocations[i].StationType.ToString() == OAMPayStationType.Kiosk.ToString() ? kioskIcon : plIcon)
                                 .SetSnippet(string.Format("{0} - {1} mile{2}", _paymentLocations[i].StationType.ToString(), _paymentLocations[i].Distance, _paymentLocations[i].Distance == 1 ? string.Empty : "s"));

                _map.AddMarker(marker);
            }
        }

        /// <summary>
        /// P0 is the clicked marker; the search marker is told apart by its title. Any other marker
        /// opens a geo: URI built from its position with its title as the query, so latitude 40.5,
        /// longitude -74.2 and the title Main St give geo:40.5,-74.2?q=Main St.
        /// </summary>
        private void MapOnInfoWindowClick(object sender, GoogleMap.InfoWindowClickEventArgs infoWindowClickEventArgs)
        {
            var marker = infoWindowClickEventArgs.P0;

            if (marker.Title != "Searched location")
            {
                var uri = string.Format("geo:{0},{1}?q={2}", marker.Position.Latitude, marker.Position.Longitude, marker.Title);
                var intent = new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(uri));
                StartActivity(intent);
            }
        }

        /// <summary>
        /// Does nothing until a map exists. A search marker is added when the view model does not
        /// use the current location, or when a last-known-location message exists, in which case
        /// the message is also shown as a long toast. Only when the current location is in use and
        /// there is no message is the my-location layer turned on instead.
        /// </summary>
        private void AddSearchMarkerToMap(string lastKnownLocationToastMessage)
        {
            if (_map != null)
            {
                if (!_view.ViewModel.UseCurrentLocation() || lastKnownLocationToastMessage != string.Empty)
                {
                    if (lastKnownLocationToastMessage != string.Empty)
                    {
                        global::Android.Widget.Toast.MakeText(this, lastKnownLocationToastMessage, ToastLength.Long).Show();
                    }

                    // Reads the Search key, unlike the home services map, which reads
                    // SearchString; the key must be present whenever this branch runs.
                    var searchString = (string)Link.PaymentLocationsResults.Parameters["Search"];
                    var searchedLocationFilePath = ImageService.Instance.GetFilePath("MAPS_SEARCHEDLOCATION_KEY");

                    var searchedIcon = BitmapDescriptorFactory.FromAsset(searchedLocationFilePath);
                    var marker = new MarkerOptions()
                                        .SetPosition(_currentLocation)
                                        .SetTitle("Searched location")
                                        .SetSnippet(searchString)
                                        .InvokeIcon(searchedIcon);

                    _map.AddMarker(marker);
                }
                else
                {
                    _map.MyLocationEnabled = true;
                }
            }
        }

        /// <summary>
        /// The button comes from the inflated map layout, and clicking it calls Finish to end this
        /// activity.
        /// </summary>
        private void SetupListButton()
        {
            var listButton = FindViewById<global::Android.Widget.Button>(Resource.Id.returnToList);
            listButton.SetBackgroundDrawable(ButtonCell.CreateButtonDrawable(_baseView));
            listButton.SetPadding(3, 3, 3, 3);
            listButton.Click += (sender, e) => Finish();
            listButton.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
        }

        #endregion Methods
    }
}
