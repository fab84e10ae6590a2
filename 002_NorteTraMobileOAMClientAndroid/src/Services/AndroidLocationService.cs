/*
 * Tracks the device position for map searches by listening to both the GPS and network providers
 * and keeping the best fix seen so far. InitializeLocationManager must run first: it stores the
 * LocationManager, records which providers are on and registers this object for updates.
 * GetCurrentLocation returns the stored fix. If no update has arrived yet, it uses the newest
 * last-known location from the enabled providers and sets IsLastKnownLocationMessage to warn that
 * the result may be stale. With no fix at all it returns OAMGeoCoordinate.EmptyCoordinate.
 */
using System;
using Android.App;
using Android.Locations;
using Android.OS;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Android.Services
{
	/// <summary>
	/// Derives from Java.Lang.Object because ILocationListener is a Java interface, which a managed
	/// class can implement only through that base.
	/// </summary>
	internal class AndroidLocationService : Java.Lang.Object, ILocationService, ILocationListener
    {
        internal const string MAP_URI = "geo:";
        /// <summary>
        /// Null until InitializeLocationManager runs; RequestLocationUpdates, RemoveUpdates and the
        /// last-known fallback all use it.
        /// </summary>
        private LocationManager _locationManager;
        /// <summary>
        /// Best fix so far. OnLocationChanged replaces it, and the fallback in CurrentLocation
        /// fills it when it is still empty.
        /// </summary>
        private Location _currentLocation;
        /// <summary>
        /// Both flags stay false until AreLocationServicesEnabled runs, so before initialization no
        /// provider is queried and no updates are requested.
        /// </summary>
        private bool _isNetworkProviderEnabled;
        private bool _isGpsProviderEnabled;

        public AndroidLocationService()
		{
			_currentLocation = null;
		}
        /// <summary>
        /// Cleared on every location update. It is set to the warning text whenever CurrentLocation
        /// falls back to a last-known fix, even if that lookup finds nothing.
        /// </summary>
        public string IsLastKnownLocationMessage { get; private set; }

        /// <summary>
        /// Completes synchronously with whatever position is known now; it does not wait for a new
        /// fix.
        /// </summary>
        public void GetCurrentLocation(CancelableAction<OAMGeoCoordinate> resultingAction)
        {
            resultingAction.RunResultingAction(CurrentLocation());
		}

		public string MapLocationKey()
		{
			return MAP_URI;
		}

		public string MapLocationUrlValue(OAMPaymentLocation paymentLocation)
		{
			// Together with the "geo:" key this forms "geo:lat,lng?q=address". For example,
			// latitude 40.1, longitude -75.2 and "1 Main St" give "40.1,-75.2?q=1 Main St", with
			// the address inserted as is.
			return string.Format("{0},{1}?q={2}", paymentLocation.Latitude, paymentLocation.Longitude, paymentLocation.Address);
		}

		public string MapLocationUrlValue(OAMHomeService homeService)
		{
			return string.Format("{0},{1}?q={2}", homeService.Latitude, homeService.Longitude, homeService.AddressLine1);
		}

        public void RequestLocationUpdates()
        {
            if (_isGpsProviderEnabled)
            {
                // A minimum time and distance of zero ask for every update the provider produces.
                _locationManager.RequestLocationUpdates(LocationManager.GpsProvider, 0, 0, this);
            }

            if (_isNetworkProviderEnabled)
            {
                _locationManager.RequestLocationUpdates(LocationManager.NetworkProvider, 0, 0, this);
            }
        }

        public void RemoveUpdates()
        {
            // Unregisters this listener from every provider it was registered with.
            _locationManager.RemoveUpdates(this);
        }

        /// <summary>
        /// Also refreshes both provider flags, which RequestLocationUpdates and CurrentLocation
        /// read later.
        /// </summary>
        public bool AreLocationServicesEnabled(LocationManager locationManager)
        {
            IsNetworkProviderEnabled(locationManager);
            IsGpsProviderEnabled(locationManager);
            return _isNetworkProviderEnabled || _isGpsProviderEnabled;
        }

        public bool InitializeLocationManager(LocationManager locationManager)
        {
            _locationManager = locationManager;
            if (!AreLocationServicesEnabled(_locationManager))
            {
                return false;
            }
            // Requests updates only when at least one provider is enabled; a false result means
            // nothing was requested.
            RequestLocationUpdates();
            return true;
        }

        public void OnLocationChanged(Location location)
        {
            // A later fix replaces the stored one if it is strictly more accurate, or if it is newer
            // and lies outside the stored fix's accuracy radius.
            _currentLocation = GetMoreAccurateLocation(location, _currentLocation);
        }

        /// <summary>
        /// These callbacks do nothing, so the provider flags keep the values read at
        /// initialization.
        /// </summary>
        public void OnProviderDisabled(string provider)
        {
        }

        public void OnProviderEnabled(string provider)
        {
        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
        }

        private void IsNetworkProviderEnabled(LocationManager locationManager)
        {
            _isNetworkProviderEnabled = locationManager.IsProviderEnabled(LocationManager.NetworkProvider);
        }

        private void IsGpsProviderEnabled(LocationManager locationManager)
        {
            _isGpsProviderEnabled = locationManager.IsProviderEnabled(LocationManager.GpsProvider);
        }

        private Location GetMoreAccurateLocation(Location newLocation, Location currentLocation)
        {
            IsLastKnownLocationMessage = string.Empty;
            // The first fix is always taken.
            if (currentLocation == null)
            {
                return newLocation;
            }
            // Accuracy is a radius in metres, so smaller is better. Example: the stored fix has 50
            // m accuracy. A newer fix with 80 m accuracy lying 120 m away replaces it because it
            // is outside that 50 m radius, while one lying 30 m away is ignored.
            var isMoreAccurate = newLocation.Accuracy < currentLocation.Accuracy;
            var hasMovedAway = newLocation.Time > currentLocation.Time
                && newLocation.DistanceTo(currentLocation) > currentLocation.Accuracy;
            if (isMoreAccurate || hasMovedAway)
            {
                return newLocation;
            }
            return currentLocation;
        }

        private Location GetMostRecentLastKnownLocation(Location gpsLocation, Location networkLocation)
        {
            if (gpsLocation == null && networkLocation == null)
            {
                return null;
            }
            if(gpsLocation == null)
            {
                return networkLocation;
            }
            if(networkLocation == null)
            {
                return gpsLocation;
            }
            // Picks the later timestamp; when the times are equal, the network fix wins.
            return gpsLocation.Time > networkLocation.Time ? gpsLocation : networkLocation;
        }

        private OAMGeoCoordinate CurrentLocation()
        {
            // Last-known locations are consulted only while no fix is stored. Once one is stored,
            // it is reused until a better update replaces it.
            if (_currentLocation == null)
            {
                if (_isGpsProviderEnabled || _isNetworkProviderEnabled)
                {
                    if (_isGpsProviderEnabled && _isNetworkProviderEnabled)
                    {
                        // The result is stored in _currentLocation, so later calls return this fix
                        // without querying the providers again.
                        _currentLocation = GetMostRecentLastKnownLocation(_locationManager.GetLastKnownLocation(LocationManager.GpsProvider), _locationManager.GetLastKnownLocation(LocationManager.NetworkProvider));
                    }
                    else if (_isGpsProviderEnabled)
                    {
                        _currentLocation = _locationManager.GetLastKnownLocation(LocationManager.GpsProvider);
                    }
                    else if (_isNetworkProviderEnabled)
                    {
                        _currentLocation = _locationManager.GetLastKnownLocation(LocationManager.NetworkProvider);
                    }
                    IsLastKnownLocationMessage =
                        "Using last known location. Please try search again for more accurate results.";
                }
            }
            if (_currentLocation == null)
            {
                return OAMGeoCoordinate.EmptyCoordinate;
            }
            return new OAMGeoCoordinate(_currentLocation.Latitude, _currentLocation.Longitude);
        }
	}
}
