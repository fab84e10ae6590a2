// Stand-in for Android.Net: Uri.Parse and the ConnectivityManager, whose active network follows
// Android.App.Host.Online.
using Android.App;

namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object
    {
        public static Uri Parse(string uriString)
        {
            return new StringUri(uriString);
        }

        private sealed class StringUri : Uri
        {
            private readonly string _uri;

            public StringUri(string uri)
            {
                _uri = uri;
            }

            public override string ToString()
            {
                return _uri;
            }
        }
    }

    public sealed class ConnectivityManager : Java.Lang.Object
    {
        internal ConnectivityManager() { }

        /// <summary>
        /// Null while the device is offline.
        /// </summary>
        public NetworkInfo ActiveNetworkInfo { get { return Host.Online ? new NetworkInfo() : null; } }
    }

    public sealed class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo() { }

        /// <summary>
        /// Always true in this stub, while Android's IsConnected can be false, for example while
        /// the network is still connecting.
        /// </summary>
        public bool IsConnected { get { return true; } }
    }
}
