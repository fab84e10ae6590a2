/*
 * Puts the Xamarin Urban Airship binding behind IUrbanAirshipService. TakeOff starts the library
 * with the application instance and sends its push intents to UrbanAirshipIntentReceiver. After
 * that, push can be queried, enabled or disabled, and Land shuts the library down.
 */
using Android.Content;
using Android.OS;
using Android.Util;
using Android.App;
using NorteTra.MobileOAM.Client.Android.Activities;
using NorteTra.MobileOAM.Client.Services;

namespace NorteTra.MobileOAM.Client.Android.Services
{
    class AndroidUrbanAirshipService : IUrbanAirshipService
    {
        public AndroidUrbanAirshipService()
        {
        }

        public bool PushNotificationsAllowed
        {
            get { return Xamarin.UrbanAirship.Push.PushManager.Shared().IsPushEnabled; }
        }

        public void TakeOff()
        {
            // CustomApplication.Application must already hold the application instance, which its
            // constructor sets before OnCreate calls this.
            Xamarin.UrbanAirship.UAirship.TakeOff(CustomApplication.Application);
            Xamarin.UrbanAirship.Push.PushManager.Shared().IntentReceiver = Java.Lang.Class.FromType(typeof(UrbanAirshipIntentReceiver));

        }

        public void Land()
        {
            Xamarin.UrbanAirship.UAirship.Land();
        }

        public void RegisterForNotifications()
        {
            Xamarin.UrbanAirship.Push.PushManager.EnablePush();
        }

        public void UnregisterForNotifications()
        {
            Xamarin.UrbanAirship.Push.PushManager.DisablePush();
        }
    }
    
}
