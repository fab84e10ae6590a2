/*
 * Shows home service results as markers on a Google map in place of the form list, along with a
 * marker for the searched location. The constructor reads the services and the search coordinates
 * from the HomeServicesResults link parameters into two parallel arrays. OnCreate hides the base
 * list, inflates the map layout, attaches or reuses the map fragment and tries to set up the map.
 * The fragment's map can still be null at that point, so SetupMapIfNeeded runs again on every
 * resume and adds markers and moves the camera only the first time it gets a map. OnResume and
 * OnPause pair up the info-window click handler and the my-location layer, and tapping a service's
 * info window starts a tel: intent with the phone number in its snippet.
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
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Views;
using NorteTra.MobileOAM.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Net;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Home Services Map", ScreenOrientation = ScreenOrientation.Portrait)]
    internal class HomeServicesMapActivity : BaseFormActivity
    {
        #region Members

        /// <summary>
        /// Fragment tag used both to find an existing map fragment and to add a new one, so both
        /// calls in InitMapFragment must use this same value.
        /// </summary>
        internal const string MAP_TAG = "map";

        private MapFragment _mapFragment;
        /// <summary>
        /// Null until the fragment returns a map; every method that touches it either checks for
        /// null first or runs only after SetupMapIfNeeded has set it.
        /// </summary>
        private GoogleMap _map;
        private readonly HomeServicesResultsViewModel _viewModel;
        private readonly OAMHomeService[] _homeServices;
        private readonly string[] _homeServicesTypes;
        /// <summary>
        /// Same length and order as _homeServices, so index i in AddMarkersToMap pairs each
        /// position with its own service.
        /// </summary>
        private readonly LatLng[] _homeServicesCoordinates;
        /// <summary>
        /// Holds the SearchCoordinates link parameter, which is used for the search marker and in
        /// the camera average.
        /// </summary>
        private readonly LatLng _currentLocation;

        #endregion Members

        #region Constructors

        /// <summary>
        /// Android creates activities through this parameterless constructor, so the view is
        /// resolved from the client container instead of being passed in.
        /// </summary>
        public HomeServicesMapActivity()
            : this(ClientBootstrapper.ResolveFromContainer<HomeServicesResultsView>())
        { }

        /// <summary>
        /// An empty field array goes to the base form because the map replaces the list.
        /// SelectedServices, HomeServices and SearchCoordinates must be present in the link
        /// parameters with these types, because they are read and cast directly.
        /// </summary>
        public HomeServicesMapActivity(HomeServicesResultsView view)
            : base(view.ViewModel, new BaseFormField[0])
        {
            _viewModel = view.ViewModel;
            Title = _viewModel.Title;
            view.Register(this);

            _homeServicesTypes = (string[])Link.HomeServicesResults.Parameters["SelectedServices"];

            _homeServices = (OAMHomeService[])Link.HomeServicesResults.Parameters["HomeServices"];
            var coordinates = new List<LatLng>();
            // Converts each service's latitude and longitude to a LatLng once here; an empty
            // services array gives an empty coordinate array and no service markers.
            foreach (var homeService in _homeServices)
            {
                coordinates.Add(new LatLng(homeService.Latitude, homeService.Longitude));
            }
            _homeServicesCoordinates = coordinates.ToArray();

            var location = (OAMGeoCoordinate)Link.HomeServicesResults.Parameters["SearchCoordinates"];
            _currentLocation = new LatLng(location.Latitude, location.Longitude);
        }

        #endregion Constructors

        #region Overrides

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The base list is hidden and the inflated map layout is added to the base view; that
            // layout must contain the map container and the returnToList button that later steps
            // look up.
            _listView.Visibility = ViewStates.Gone;

            View mapsView = base.LayoutInflater.Inflate(Resource.Layout.Map, null, false);
            _baseView.AddView(mapsView);

            // Order matters: the fragment must be attached to Resource.Id.map before
            // SetupMapIfNeeded reads its Map, and the button can only be found after the layout
            // has been added.
            InitMapFragment();
            SetupMapIfNeeded();
            SetupListButton();
        }

        protected override void OnPause()
        {
            base.OnPause();

            // OnPause and OnResume use _map only when SetupMapIfNeeded has produced a map by
            // then.
            if (_map != null)
            {
                // Turning off the location layer and unhooking the handler balances OnResume,
                // which subscribes the handler again; without the removal, each resume would add
                // another subscription and one tap would start several dialer intents.
                _map.MyLocationEnabled = false;
                _map.InfoWindowClick -= MapOnInfoWindowClick;
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Retries map setup in case OnCreate ran before the fragment had a map.
            SetupMapIfNeeded();

            // LastKnownLocation is optional, so a missing key becomes the empty string, which
            // selects the other branches.
            var lastKnownLocationToastMessage = Link.HomeServicesResults.Parameters.ContainsKey("LastKnownLocation") ? (string)Link.HomeServicesResults.Parameters["LastKnownLocation"] : string.Empty;
            // When there is a last-known-location message and the view model uses the current
            // location, the message is shown as a long toast and the search marker is added. When
            // there is no message but the current location is in use, the my-location layer is
            // turned on instead. When UseCurrentLocation is false, neither branch runs.
            if (lastKnownLocationToastMessage != string.Empty && _viewModel.UseCurrentLocation())
            {
                global::Android.Widget.Toast.MakeText(this, lastKnownLocationToastMessage, ToastLength.Long).Show();

                if (_map != null)
                {
                    AddSearchMarkerToMap();
                }
            }
            else if (_map != null && _viewModel.UseCurrentLocation())
            {
                _map.MyLocationEnabled = true;
            }

            if (_map != null)
            {
                _map.InfoWindowClick += MapOnInfoWindowClick;
            }
        }

        #endregion Overrides

        #region Methods

        private void InitMapFragment()
        {
            // Looks for a fragment already registered under MAP_TAG, such as one the
            // FragmentManager restored after the activity was recreated, so that a second map
            // fragment is not added.
            _mapFragment = FragmentManager.FindFragmentByTag(MAP_TAG) as MapFragment;
            if (_mapFragment == null)
            {
                // These options apply only to a newly created fragment; a reused fragment keeps
                // the options it was created with.
                GoogleMapOptions mapOptions = new GoogleMapOptions()
                    .InvokeMapType(GoogleMap.MapTypeNormal)
                    .InvokeZoomControlsEnabled(false)
                    .InvokeCompassEnabled(true);

                _mapFragment = MapFragment.NewInstance(mapOptions);
                FragmentTransaction fragmentTransaction = FragmentManager.BeginTransaction();
                fragmentTransaction.Add(Resource.Id.map, _mapFragment, MAP_TAG);
                // Commit schedules the transaction rather than running it immediately, so the
                // SetupMapIfNeeded call that follows in OnCreate may not yet get a map.
                fragmentTransaction.Commit();
            }
        }

        private void SetupMapIfNeeded()
        {
            // The null check makes setup run once: markers are added and the camera moved only on
            // the first call that gets a map, and later resumes skip this block.
            if (_map == null)
            {
                _map = _mapFragment.Map;
                if (_map != null)
                {
                    AddMarkersToMap();
                    AddSearchMarkerToMap();

                    // Centres on the plain mean of all service positions plus the search point.
                    // For example, services at (10, 20) and (20, 40) with the search at (30, 60)
                    // give (20, 40). Including the search point keeps the sequence non-empty, so
                    // Average never sees an empty input when there are no services.
                    var avg = Average(_homeServicesCoordinates.Concat(new[] { _currentLocation }));
                    _map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(avg, 9.25f));
                }
            }
        }

        private void AddMarkersToMap()
        {
            // Each icon is loaded once before the loop and reused for every marker with the
            // matching title.
            var msHdIcon = BitmapDescriptorFactory.FromAsset(ImageService.Instance.GetFilePath("HOMESERVICE_MISTERSPARKY_HD_KEY"));
            var oneHourIcon = BitmapDescriptorFactory.FromAsset(ImageService.Instance.GetFilePath("HOMESERVICE_ONEHOUR_HD_KEY"));
            var benjaminFranklinIcon = BitmapDescriptorFactory.FromAsset(ImageService.Instance.GetFilePath("HOMESERVICE_BENFRANKLIN_HD_KEY"));

            for (int i = 0; i < _homeServicesCoordinates.Length; i++)
            {
                // The snippet parses BusinessPhone as a number and formats its digits as a phone
                // number, so 1234567890 becomes (123) 456-7890; a value double.Parse cannot read
                // throws. MapOnInfoWindowClick later dials this snippet.
                var marker = new MarkerOptions()
                                 .SetPosition(_homeServicesCoordinates[i])
                                 .SetTitle(_homeServices[i].Title)
                                 .SetSnippet(string.Format("{0:(###) ###-####}", double.Parse(_homeServices[i].BusinessPhone)));

                // Only exact title matches get a custom icon; any other title keeps the default
                // marker icon.
                string title = _homeServices[i].Title;
                if (title == "Mister Sparky")
                {
                    marker.InvokeIcon(msHdIcon);
                }
                else if (title == "One Hour")
                {
                    marker.InvokeIcon(oneHourIcon);
                }
                else if (title == "Benjamin Franklin")
                {
                    marker.InvokeIcon(benjaminFranklinIcon);
                }

                _map.AddMarker(marker);
            }
        }

        /// <summary>
        /// P0 is the clicked marker. The search marker is recognised by its title, which must match
        /// the text set in AddSearchMarkerToMap. Any other marker's snippet becomes a tel: URI such
        /// as tel:(123) 456-7890, opened with ActionView.
        /// </summary>
        private void MapOnInfoWindowClick(object sender, GoogleMap.InfoWindowClickEventArgs infoWindowClickEventArgs)
        {
            var marker = infoWindowClickEventArgs.P0;

            if (marker.Title != "Searched location")
            {
                var uri = string.Format("tel:{0}", marker.Snippet);
                var intent = new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(uri));
                StartActivity(intent);
            }
        }

        private void AddSearchMarkerToMap()
        {
            // SearchString must be present in the link parameters; it becomes the search marker's
            // snippet.
            var searchString = (string)Link.HomeServicesResults.Parameters["SearchString"];
            var searchedLocationFilePath = ImageService.Instance.GetFilePath("MAPS_SEARCHEDLOCATION_KEY");

            var searchedIcon = BitmapDescriptorFactory.FromAsset(searchedLocationFilePath);
            var marker = new MarkerOptions()
                                .SetPosition(_currentLocation)
                                .SetTitle("Searched location")
                                .SetSnippet(searchString)
                                .InvokeIcon(searchedIcon);

            _map.AddMarker(marker);
        }

        /// <summary>
        /// The button comes from the inflated map layout, and clicking it calls Finish, which ends
        /// this activity.
        /// </summary>
        private void SetupListButton()
        {
            var listButton = FindViewById<global::Android.Widget.Button>(Resource.Id.returnToList);
            listButton.SetBackgroundDrawable(ButtonCell.CreateButtonDrawable(_baseView));
            listButton.SetPadding(3, 3, 3, 3);
            listButton.Click += (sender, e) => Finish();
            listButton.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
        }

        private LatLng Average(IEnumerable<LatLng> points)
        {
            // Latitudes and longitudes are averaged separately, so points is enumerated twice and
            // must be re-enumerable.
            return new LatLng(points.Average(p => p.Latitude), points.Average(p => p.Longitude));
        }

        #endregion Methods
    }
}
