using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using NorteTra.MobileOAM.Client.Services;

namespace NorteTra.MobileOAM.Client.Android.Dialogs
{
    /// <summary>
    /// A message with up to three buttons, built from the ConfirmationDialog layout. Any button
    /// closes the dialog first and then runs what was given for it.
    /// </summary>
    internal static class ConfirmationDialog
    {
        /// <summary>
        /// One OK button that only closes.
        /// </summary>
        public static void Show(string title, string message, Context context)
        {
            Show(title, message, context, new[] { "OK" }, null);
        }

        /// <summary>
        /// Yes runs the handler, No only closes.
        /// </summary>
        public static void Show(string title, string message, Context context, EventHandler yesHandler)
        {
            Show(title, message, context, new[] { "Yes", "No" }, i => Raise(i == 0 ? yesHandler : null));
        }

        public static void Show(string title, string message, Context context, ConfirmationAlertButton buttons)
        {
            Show(title, message, context, null, null, buttons);
        }

        public static void Show(string title, string message, Context context, EventHandler okHandler, ConfirmationAlertButton buttons)
        {
            Show(title, message, context, okHandler, null, buttons);
        }

        /// <summary>
        /// OK shows one button; OKCancel and ViewDailyCancel show OK and Cancel. OK runs okHandler,
        /// Cancel runs cancelHandler; either may be null.
        /// </summary>
        public static void Show(string title, string message, Context context, EventHandler okHandler, EventHandler cancelHandler, ConfirmationAlertButton buttons)
        {
            var buttonTexts = buttons == ConfirmationAlertButton.OK ? new[] { "OK" } : new[] { "OK", "Cancel" };
            Show(title, message, context, buttonTexts, i => Raise(i == 0 ? okHandler : cancelHandler));
        }

        /// <summary>
        /// Shows one button per text, at most three, and passes the index of the pressed one.
        /// </summary>
        public static void Show(string title, string message, Context context, string[] buttonTexts, Action<int> buttonPressed)
        {
            var view = ((Activity)context).LayoutInflater.Inflate(Resource.Layout.ConfirmationDialog, null);
            var dialog = new Dialog(context);

            view.FindViewById<TextView>(Resource.Id.ConfirmationTitle).Text = title;
            view.FindViewById<TextView>(Resource.Id.ConfirmationMessage).Text = message;

            var buttonViews = new[]
            {
                view.FindViewById<Button>(Resource.Id.ConfirmationFirstButton),
                view.FindViewById<Button>(Resource.Id.ConfirmationSecondButton),
                view.FindViewById<Button>(Resource.Id.ConfirmationThirdButton)
            };
            for (int i = 0; i < buttonViews.Length; i++)
            {
                var index = i;
                if (i < buttonTexts.Length)
                {
                    buttonViews[i].Text = buttonTexts[i];
                    buttonViews[i].Click += (s, e) =>
                    {
                        dialog.Dismiss();
                        if (buttonPressed != null)
                        {
                            buttonPressed(index);
                        }
                    };
                }
                buttonViews[i].Visibility = i < buttonTexts.Length ? ViewStates.Visible : ViewStates.Gone;
            }

            dialog.SetContentView(view);
            dialog.Show();
        }

        private static void Raise(EventHandler handler)
        {
            if (handler != null)
            {
                handler(null, EventArgs.Empty);
            }
        }
    }
}
