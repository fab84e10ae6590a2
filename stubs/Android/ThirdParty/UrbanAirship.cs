// Stand-in for the Urban Airship push library's Xamarin binding (Xamarin.UrbanAirship,
// Xamarin.UrbanAirship.Push). Only the members the app calls. Take-off keeps the application;
// the push manager keeps the enabled state, the tags and the app's intent receiver class.
// Enabling push registers the device, which ends in a REGISTRATION_FINISHED broadcast to that
// receiver; a push delivered by the host (Android.App.Host.DeliverPush) reaches it as
// PUSH_RECEIVED while push is enabled.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace Xamarin.UrbanAirship
{
    public class UAirship : Java.Lang.Object
    {
        private static readonly UAirship _shared = new UAirship();

        private UAirship() { }

        public Context ApplicationContext { get; private set; }
        public bool IsFlying { get; private set; }

        public static string PackageName { get { return Host.PackageName; } }

        public static UAirship Shared()
        {
            return _shared;
        }

        public static void TakeOff(Application application)
        {
            _shared.ApplicationContext = application;
            _shared.IsFlying = true;
        }

        public static void Land()
        {
            _shared.IsFlying = false;
        }
    }
}

namespace Xamarin.UrbanAirship.Push
{
    public class PushManager : Java.Lang.Object
    {
        private const string Prefix = "com.urbanairship.push.";
        private static readonly PushManager _shared = new PushManager();
        private ICollection<string> _tags = new HashSet<string>();
        private string _apid;
        private int _lastNotificationId;

        private PushManager() { }

        public Java.Lang.Class IntentReceiver { get; set; }
        public bool IsPushEnabled { get; private set; }

        public ICollection<string> Tags
        {
            get { return _tags; }
            set { _tags = new HashSet<string>(value); }
        }

        public static PushManager Shared()
        {
            return _shared;
        }

        public static void EnablePush()
        {
            _shared.IsPushEnabled = true;
            _shared.Register();
        }

        public static void DisablePush()
        {
            _shared.IsPushEnabled = false;
        }

        internal bool Receive(string alert)
        {
            if (!IsPushEnabled || !UAirship.Shared().IsFlying)
            {
                return false;
            }
            var intent = new Intent(Prefix + "PUSH_RECEIVED")
                .PutExtra(Prefix + "NOTIFICATION_ID", ++_lastNotificationId)
                .PutExtra(Prefix + "PUSH_ID", Guid.NewGuid().ToString())
                .PutExtra(Prefix + "ALERT", alert);
            Send(intent);
            return true;
        }

        private void Register()
        {
            if (_apid == null)
            {
                _apid = Guid.NewGuid().ToString();
            }
            var intent = new Intent(Prefix + "REGISTRATION_FINISHED")
                .PutExtra(Prefix + "APID", _apid)
                .PutExtra(Prefix + "REGISTRATION_VALID", true);
            Host.Post(() => Send(intent));
        }

        private void Send(Intent intent)
        {
            if (IntentReceiver != null && UAirship.Shared().IsFlying)
            {
                var receiver = (BroadcastReceiver)Activator.CreateInstance(IntentReceiver.Type);
                receiver.OnReceive(UAirship.Shared().ApplicationContext, intent);
            }
        }
    }
}
