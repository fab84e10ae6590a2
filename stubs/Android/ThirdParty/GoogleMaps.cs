// Stand-in for Google Play services' Maps for Android (Android.Gms.Maps, Android.Gms.Maps.Model)
// and its availability check (Android.Gms.Common), in the shape of the old Xamarin binding the
// app was written against (MapFragment.Map, Invoke* option setters, InfoWindowClickEventArgs.P0).
// Only the members the app calls. Nothing is drawn: a map keeps its markers, and a
// host taps a marker's info window with GoogleMap.ClickInfoWindow. Whether Play services are
// installed is Android.App.Host.PlayServicesAvailable.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
    /// <summary>
    /// Options are dropped, so every map keeps its defaults; markers reach a map only through
    /// AddMarker, and info-window taps come back through InfoWindowClick.
    /// </summary>
    public class GoogleMapOptions : Java.Lang.Object
    {
        /// <summary>
        /// This stub drops the map type, and the two setters below drop their flags, unlike
        /// Google's GoogleMapOptions, which keeps them.
        /// </summary>
        public GoogleMapOptions InvokeMapType(int mapType)
        {
            return this;
        }

        public GoogleMapOptions InvokeZoomControlsEnabled(bool enabled)
        {
            return this;
        }

        public GoogleMapOptions InvokeCompassEnabled(bool enabled)
        {
            return this;
        }
    }

    public class MapFragment : Fragment
    {
        private MapFragment()
        {
            Map = new GoogleMap();
        }

        public GoogleMap Map { get; private set; }

        /// <summary>
        /// The options are ignored here; the real NewInstance builds its map from them.
        /// </summary>
        public static MapFragment NewInstance(GoogleMapOptions options)
        {
            return new MapFragment();
        }
    }

    public class GoogleMap : Java.Lang.Object
    {
        public const int MapTypeNormal = 1;

        private readonly List<Marker> _markers = new List<Marker>();

        internal GoogleMap() { }

        public bool MyLocationEnabled { get; set; }

        public IReadOnlyList<Marker> Markers { get { return _markers; } }

        public event EventHandler<InfoWindowClickEventArgs> InfoWindowClick;

        public Marker AddMarker(MarkerOptions options)
        {
            if (options.Position == null)
            {
                throw new ArgumentException("latlng cannot be null - a position is required.");
            }
            var marker = new Marker(options);
            _markers.Add(marker);
            return marker;
        }

        /// <summary>
        /// Empty in this stub, so the camera never moves; the real MoveCamera moves it to the
        /// update's target.
        /// </summary>
        public void MoveCamera(CameraUpdate update)
        {
        }

        /// <summary>
        /// The user taps the info window of the marker.
        /// </summary>
        public void ClickInfoWindow(Marker marker)
        {
            InfoWindowClick?.Invoke(this, new InfoWindowClickEventArgs(marker));
        }

        public class InfoWindowClickEventArgs : EventArgs
        {
            public InfoWindowClickEventArgs(Marker p0)
            {
                P0 = p0;
            }

            public Marker P0 { get; private set; }
        }
    }

    public sealed class CameraUpdate : Java.Lang.Object
    {
        internal CameraUpdate() { }
    }

    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom)
        {
            return new CameraUpdate();
        }
    }
}

namespace Android.Gms.Maps.Model
{
    /// <summary>
    /// Latitude is clamped to [-90, 90] and longitude wrapped into [-180, 180).
    /// </summary>
    public class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude)
        {
            Latitude = Math.Max(-90, Math.Min(90, latitude));
            Longitude = longitude >= -180 && longitude < 180 ? longitude : ((longitude - 180) % 360 + 360) % 360 - 180;
        }

        public double Latitude { get; private set; }
        public double Longitude { get; private set; }

        public override string ToString()
        {
            return "lat/lng: (" + Latitude + "," + Longitude + ")";
        }
    }

    public sealed class BitmapDescriptor : Java.Lang.Object
    {
        internal BitmapDescriptor() { }
    }

    public static class BitmapDescriptorFactory
    {
        public static BitmapDescriptor FromAsset(string assetName)
        {
            return new BitmapDescriptor();
        }
    }

    public class MarkerOptions : Java.Lang.Object
    {
        public LatLng Position { get; private set; }
        public string Title { get; private set; }
        public string Snippet { get; private set; }

        public MarkerOptions SetPosition(LatLng position)
        {
            Position = position;
            return this;
        }

        public MarkerOptions SetTitle(string title)
        {
            Title = title;
            return this;
        }

        public MarkerOptions SetSnippet(string snippet)
        {
            Snippet = snippet;
            return this;
        }

        /// <summary>
        /// The icon is ignored here, unlike the real setter, which sets the marker's image.
        /// </summary>
        public MarkerOptions InvokeIcon(BitmapDescriptor icon)
        {
            return this;
        }
    }

    public class Marker : Java.Lang.Object
    {
        internal Marker(MarkerOptions options)
        {
            Position = options.Position;
            Title = options.Title;
            Snippet = options.Snippet;
        }

        public LatLng Position { get; set; }
        public string Title { get; set; }
        public string Snippet { get; set; }
    }
}

namespace Android.Gms.Common
{
    public static class ConnectionResult
    {
        public const int Success = 0;
        public const int ServiceMissing = 1;
    }

    public static class GooglePlayServicesUtil
    {
        public static int IsGooglePlayServicesAvailable(Context context)
        {
            return Host.PlayServicesAvailable ? ConnectionResult.Success : ConnectionResult.ServiceMissing;
        }
    }
}
