/*
 * Carries out the shared client's view requests on Android. Each call receives an opaque activity
 * object and casts it to the needed Android type, mostly BaseFormActivity. Navigation uses
 * MainLauncherActivity's lookups to turn links into activity types. Dialogs, email, dialing, push
 * tags and location refreshes are handed to the matching Android or library calls. Failures to
 * start an email or dial activity become short toasts.
 */
using System;
using NorteTra.MobileOAM.Client.Services;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Android.Dialogs;
using NorteTra.MobileOAM.Client.Android.Activities;
using NorteTra.MobileOAM.Entity;

namespace NorteTra.MobileOAM.Client.Android.Services
{
    class AndroidViewService : IViewService
    {
        public AndroidViewService() {}

        #region IViewService Operations

        /// <summary>
        /// The opaque argument is cast to BaseFormActivity, so any other type throws
        /// InvalidCastException.
        /// </summary>
        public void Invalidate (object activity)
        {
            ((BaseFormActivity)activity).Invalidate ();
        }

        public void InvalidateWithNewFields (object activity)
        {
            ((BaseFormActivity)activity).InvalidateWithNewFields ();
        }

        public void InvalidateFields (object activity)
        {
            ((BaseFormActivity)activity).InvalidateFields ();
        }

        public void LaunchPlatformView (object activity, Link linkToLaunch)
        {
            // MainLauncherActivity turns the link into an activity type, and the current activity
            // then starts it.
            Type launchType = MainLauncherActivity.GetViewType (linkToLaunch);
            ((BaseFormActivity)activity).StartActivity (launchType);
        }

        /// <summary>
        /// Dismiss and End both finish the activity in the same way.
        /// </summary>
        public void DismissPlatformView (object activity)
        {
            ((BaseFormActivity)activity).Finish ();
        }

        public void EndPlatformView (object activity)
        {
            ((BaseFormActivity)activity).Finish ();
        }

        /// <summary>
        /// Starts a new home activity instead of popping the back stack.
        /// </summary>
        public void ReturnToRootView (object activity)
        {
            ((BaseFormActivity)activity).StartActivity (MainLauncherActivity.GetHomeViewType ());
        }

        public void RunOnUIThread (object activity, Action action)
        {
            ((BaseFormActivity)activity).RunOnUiThread (action);
        }

        public void EndEditing (object activity)
        {
        }

        public void ShowConfirmationDialog(object activity, string title, string message, ConfirmationAlertButton buttons, EventHandler handler = null)
        {
            // Needs only a Context, so any activity can host the dialog.
            ConfirmationDialog.Show (title, message, (Context)activity, handler, buttons);
        }

        public void ShowLoadingDialog (object activity, string title, string message, Action cancelAction = null)
        {
            LoadingDialog.Show (title, message, (Context)activity, cancelAction);
        }

        public void UpdateLoadingDialog (object activity, string title, string message, Action cancelAction = null)
        {
            // LoadingDialog is used through static members, so the activity argument is ignored
            // here and in DismissLoadingDialog.
            LoadingDialog.Update (title, message, cancelAction);
        }

        public void DismissLoadingDialog (object activity)
        {
            LoadingDialog.DismissDialog ();
        }

        public bool CanMakeNetworkCall (object activity)
        {
            return ((BaseFormActivity)activity).CanMakeNetworkCall ();
        }

        /// <summary>
        /// Launches the native email client to send the email.
        /// </summary>
        public void SendEmail(object activity, string[] recipients, string subject)
        {
            // ActionSend with the message/rfc822 type narrows the chooser to apps that handle that
            // MIME type.
            Intent email = new Intent(Intent.ActionSend);
            email.SetType("message/rfc822");
            email.PutExtra (Intent.ExtraEmail, recipients);
            email.PutExtra (Intent.ExtraSubject, subject);

            // StartActivity throws when no app can handle the intent; the catch turns that into a
            // toast.
            try {
                ((BaseFormActivity)activity).StartActivity (Intent.CreateChooser (email, "Send email via:"));
            } catch {
                //There are no email apps installed on the device.
                global::Android.Widget.Toast.MakeText ((BaseFormActivity)activity, "No email clients are installed on your device.", ToastLength.Short).Show ();
            }
        }

        public void MakePhoneCall (object activity, string number)
        {
            // For example, 5550100 becomes tel:5550100. ActionDial opens the dialer with the
            // number filled in, but does not place the call.
            string uri = string.Format ("tel:{0}", number);
            var intent = new Intent (Intent.ActionDial, global::Android.Net.Uri.Parse (uri));
			try {
				((BaseFormActivity)activity).StartActivity (intent);
			} catch {
				//There is no phone app installed on the device.
				global::Android.Widget.Toast.MakeText ((BaseFormActivity)activity, "Unable to place call, please try again", ToastLength.Short).Show ();
			}
        }
		
		public void OpenApplication(object activity)
		{
		}

        /// <summary>
        /// Builds the push tag list from the account. For example, a PrePaid account with utility U
        /// in state S gives the tags Prepaid, U and S. An account of any other type gets only U and
        /// S.
        /// </summary>
        public void SetUrbanAirshipTags(object activity, OAMAccount account)
        {
            string prepaid = "Prepaid";
            string postpaid = "Postpaid";
            var tags = new System.Collections.Generic.List<string>();
            if (account.AccountType == OAMAccountType.PrePaid)
            {
                tags.Add(prepaid);
            }
            else if (account.AccountType == OAMAccountType.PostPaid)
            {
                tags.Add(postpaid);
            }
            tags.Add(account.UtilityName);
            tags.Add(account.ServiceAddress.State);
            // Push is switched off while the tags are replaced and switched back on after. As a
            // result, push ends up enabled even if it was off before.
            Xamarin.UrbanAirship.Push.PushManager.DisablePush();
            Xamarin.UrbanAirship.Push.PushManager.Shared().Tags = tags;
            Xamarin.UrbanAirship.Push.PushManager.EnablePush();
        }

        /// <summary>
        /// Only two links trigger a refresh. A failed cast or call is ignored, so for other
        /// activity types this does nothing.
        /// </summary>
        public void UpdateLocationServices(object activity, Link link)
        {
            if (link == Link.PaymentLocationsResults)
            {
                try
                {
                    ((PaymentLocationsActivity)activity).UpdateLocationServices();
                }
                catch { }
            }
            else if (link == Link.HomeServicesResults)
            {
                try
                {
                    ((HomeServicesActivity)activity).UpdateLocationServices();
                }
                catch { }
            }
        }
        #endregion
    }
}
