/*
 * Enables push notifications when the Android process starts. The runtime calls the constructor
 * first, which publishes the instance as a static. OnCreate then creates the push service, takes
 * off and enables push.
 */
using Android.App;
using Android.Runtime;
using NorteTra.MobileOAM.Client.Android.Services;
using System;

namespace NorteTra.MobileOAM.Client.Android
{
    [global::Android.App.Application(Debuggable = false)]
    public class CustomApplication : global::Android.App.Application
    {
        /// <summary>
        /// Read by AndroidUrbanAirshipService.TakeOff, so it must be set before OnCreate runs.
        /// </summary>
        internal static global::Android.App.Application Application { get; private set; }

        public CustomApplication(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            Application = this;
        }

        public override void OnCreate()
        {
            var uaService = new AndroidUrbanAirshipService();
            uaService.TakeOff();
            uaService.RegisterForNotifications();
        }
    }
}
