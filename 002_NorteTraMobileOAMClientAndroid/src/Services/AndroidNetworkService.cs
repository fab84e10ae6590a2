using NorteTra.MobileOAM.Client.Services;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Net;

namespace NorteTra.MobileOAM.Client.Android.Services
{
    class AndroidNetworkService : INetworkService
    {
        private Context _activeContext;
        
        public AndroidNetworkService()
        {
            // The context is captured once at construction, so a service built before the launcher
            // activity sets it keeps null and always reports NotConnected.
            _activeContext = NorteTra.MobileOAM.Client.Android.Activities.MainLauncherActivity.OAMAppContext;
        }
        

        public NetworkStatus CurrentNetworkStatus()
        {
            if (_activeContext == null)
            {
                return NetworkStatus.NotConnected;
            }

            var connectivityManager = _activeContext.GetSystemService(Context.ConnectivityService) as ConnectivityManager;

            // ActiveNetworkInfo is null when no network is active, which ToNetworkStatus maps to
            // NotConnected.
            return ToNetworkStatus(connectivityManager.ActiveNetworkInfo);
        }

        NetworkStatus ToNetworkStatus(NetworkInfo ni)
        {
            if (ni == null)
            {
                return NetworkStatus.NotConnected;
            }

            if (ni.IsConnected)
            {
                return NetworkStatus.Connected;
            }
           
            return NetworkStatus.NotConnected;
        }
    }
}
