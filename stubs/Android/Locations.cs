// Stand-in for Android.Locations: the LocationManager the app asks for fixes. The fixes its
// providers deliver are set by the host (Android.App.Host.PushLocation); a fix goes to the
// listeners of its provider and becomes its last known one.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Locations
{
    public enum Availability
    {
    }

    public interface ILocationListener : IJavaObject
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, Availability status, Bundle extras);
    }

    public class Location : Java.Lang.Object
    {
        public Location(string provider)
        {
            Provider = provider;
        }

        public string Provider { get; private set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public float Accuracy { get; set; }

        /// <summary>
        /// Milliseconds since 1970 (UTC).
        /// </summary>
        public long Time { get; set; }

        /// <summary>
        /// Great-circle distance in metres on a sphere of the Earth's mean radius.
        /// </summary>
        public float DistanceTo(Location dest)
        {
            double toRad = Math.PI / 180;
            double h = Math.Pow(Math.Sin((dest.Latitude - Latitude) * toRad / 2), 2)
                + Math.Cos(Latitude * toRad) * Math.Cos(dest.Latitude * toRad) * Math.Pow(Math.Sin((dest.Longitude - Longitude) * toRad / 2), 2);
            // Android measures distances on the WGS84 ellipsoid, so this spherical result can
            // differ slightly from what Android returns.
            return (float)(6371008.8 * 2 * Math.Asin(Math.Sqrt(h)));
        }
    }

    public sealed class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";

        private readonly HashSet<string> _enabled = new HashSet<string> { GpsProvider, NetworkProvider };
        private readonly Dictionary<string, Location> _lastKnown = new Dictionary<string, Location>();
        private readonly List<KeyValuePair<string, ILocationListener>> _listeners = new List<KeyValuePair<string, ILocationListener>>();

        internal LocationManager() { }

        public bool IsProviderEnabled(string provider)
        {
            return _enabled.Contains(provider);
        }

        public Location GetLastKnownLocation(string provider)
        {
            Location location;
            return _lastKnown.TryGetValue(provider, out location) ? location : null;
        }

        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener)
        {
            // This stub ignores minTime and minDistance. It also adds a listener that is
            // registered again as a second entry, so that listener hears each fix twice, where
            // Android replaces the earlier request.
            _listeners.Add(new KeyValuePair<string, ILocationListener>(provider, listener));
        }

        public void RemoveUpdates(ILocationListener listener)
        {
            _listeners.RemoveAll(l => l.Value == listener);
        }

        /// <summary>
        /// A disabled provider delivers nothing.
        /// </summary>
        internal void Deliver(Location location)
        {
            if (!IsProviderEnabled(location.Provider))
            {
                return;
            }
            _lastKnown[location.Provider] = location;
            foreach (var listener in ListenersOf(location.Provider))
            {
                listener.OnLocationChanged(location);
            }
        }

        private ILocationListener[] ListenersOf(string provider)
        {
            return _listeners.Where(l => l.Key == provider).Select(l => l.Value).ToArray();
        }
    }
}
