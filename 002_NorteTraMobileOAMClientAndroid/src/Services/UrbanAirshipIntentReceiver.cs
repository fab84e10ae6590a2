/*
 * Handles broadcasts from the Urban Airship push library, with OnReceive matching the action
 * string and calling one handler per kind. A received push stores its alert text under a key of
 * the PushNotification link's parameters. It then posts a notification with the brand name as
 * title that opens PushNotificationActivity. Tapping an Urban Airship notification opens that
 * activity directly. After registration, the handler logs the result and sends a new broadcast
 * whose action is the package name plus a suffix. Reports of deleted messages are only logged.
 */
using Android.App;
using Android.Content;
using Android.Util;
using System;
using Java.Lang;
using System.Collections.Generic;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Client.Android.Activities;
using NorteTra.MobileOAM.Client.Navigation;


namespace NorteTra.MobileOAM.Client.Android.Services
{
    [BroadcastReceiver]
    public class UrbanAirshipIntentReceiver : BroadcastReceiver
    {
        /// <summary>
        /// Appended to the package name to form the action of the broadcast sent by
        /// ReceiveRegistrationFinished.
        /// </summary>
        public static string APID_UPDATED_ACTION_SUFFIX = ".apid.updated";
        private const string logTag = "PushSample";

        public override void OnReceive (Context context, Intent intent)
        {
            Log.Info (logTag, "Received intent: " + intent);
            string action = intent.Action;

            // Any action that matches none of the four strings is ignored.
            if (action == "com.urbanairship.push.PUSH_RECEIVED")
            {
                ReceivePushNotification(context, intent);
            }
            else if(action == "com.urbanairship.push.NOTIFICATION_OPENED")
            {
                ReceiveUserClickedPushNotification(context, intent);
            }
            else if(action == "com.urbanairship.push.REGISTRATION_FINISHED")
            {
                ReceiveRegistrationFinished(context, intent);
            }
            else if(action == "com.urbanairship.push.ACTION_GCM_DELETED_MESSAGES")
            {
                ReceiveMessagesDeleted(context, intent);
            }
        }

        private void ReceivePushNotification(Context context, Intent intent)
        {
            // Falls back to 0 when the extra is missing, and is used only in the log line.
            int notificationId = intent.GetIntExtra("com.urbanairship.push.NOTIFICATION_ID", 0);
            string alert = intent.GetStringExtra("com.urbanairship.push.ALERT");
            Log.Info(logTag, "Received push notification. Alert: " + alert + " [NotificationID="+notificationId+"]");

            LogPushExtras(intent);

            // Writes the alert under a fixed key, so a later push overwrites the earlier text.
            Link.PushNotification.Parameters["PushNotificationMessageKey"] = alert;

            var service = ClientBootstrapper.ResolveFromContainer<IBrandingService>();
            // The branded name becomes the notification title.
            var brandName = service.GetBrandedVerbiage("VERBIAGE_BRAND_NAME");

            // Instantiate the builder and set notification elements:
            Notification.Builder builder = new Notification.Builder(Xamarin.UrbanAirship.UAirship.Shared().ApplicationContext);
            // Tapping the posted notification starts PushNotificationActivity through this pending
            // intent.
            PendingIntent pendingIntent = PendingIntent.GetActivity(Xamarin.UrbanAirship.UAirship.Shared().ApplicationContext, 0, new Intent(Xamarin.UrbanAirship.UAirship.Shared().ApplicationContext, typeof(PushNotificationActivity)), 0);

            // SetAutoCancel(true) removes the notification from the tray once it is tapped.
            Notification notification = builder.SetContentIntent(pendingIntent).SetSmallIcon(Resource.Drawable.pay_monthly_notification_icon).SetAutoCancel(true).SetContentTitle(brandName).SetContentText(alert).Build();

            NotificationManager notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);
            // The fixed id 0 means each new push replaces the previous notification instead of
            // stacking.
            notificationManager.Notify(0, notification);
        }

        private void ReceiveUserClickedPushNotification(Context context, Intent intent)
        {
            Log.Info(logTag, "User clicked notification. Message: " + intent.GetStringExtra("com.urbanairship.push.ALERT"));

            LogPushExtras(intent);

            Intent i = new Intent(Intent.ActionMain);
            i.SetClass(Xamarin.UrbanAirship.UAirship.Shared().ApplicationContext, typeof(PushNotificationActivity));
            // NewTask is required because the activity is started from the application context,
            // not from an activity.
            i.SetFlags(ActivityFlags.NewTask);
            Xamarin.UrbanAirship.UAirship.Shared().ApplicationContext.StartActivity(i);
        }

        private void ReceiveRegistrationFinished(Context context, Intent intent)
        {
			// A missing APID logs as empty, and a missing validity flag logs as False.
			Log.Info (logTag, "Registration complete. APID:" + intent.GetStringExtra ("com.urbanairship.push.APID") + ". Valid: " + intent.GetBooleanExtra ("com.urbanairship.push.REGISTRATION_VALID", false));
			
			//Send Update message
			Intent oamIntent = new Intent (Xamarin.UrbanAirship.UAirship.PackageName + APID_UPDATED_ACTION_SUFFIX);
			// The action is the package name followed by APID_UPDATED_ACTION_SUFFIX.
			Xamarin.UrbanAirship.UAirship.Shared ().ApplicationContext.SendBroadcast (oamIntent);
        }

        private void ReceiveMessagesDeleted(Context context, Intent intent)
        {
            Log.Info(logTag, "The GCM service deleted "+intent.GetStringExtra("total_deleted")+" messages.");
        }

        private void LogPushExtras(Intent intent)
        {
            var extraKeys = intent.Extras.KeySet();

            foreach(var extraKey in extraKeys)
            {
                // Skips transport keys and the id and alert, which the handlers already put in
                // their own log lines.
                var doNotPrint = new List<string> { "collapse_key", "from", "com.urbanairship.push.NOTIFICATION_ID", "com.urbanairship.push.PUSH_ID", "com.urbanairship.push.ALERT" };
                if (doNotPrint.Contains (extraKey))
                {
                    continue;
                }
                // Every remaining extra is read with GetStringExtra, whatever type it was stored
                // as.
                Log.Info(logTag, "Push Notification Extra: [" + extraKey + " : " + intent.GetStringExtra(extraKey) + "]");
            }

        }

        
    }
}
