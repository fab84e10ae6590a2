using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace NorteTra.MobileOAM.Client.Android.Dialogs
{
    /// <summary>
    /// The one loading dialog of the app, built from the LoadingDialog layout. Only while a cancel
    /// action is set can the user cancel it, with its Cancel button or Back.
    /// </summary>
    internal static class LoadingDialog
    {
        private static Dialog _dialog;
        private static View _view;
        private static Action _cancelAction;

        /// <summary>
        /// A dialog that is still open is closed first.
        /// </summary>
        public static void Show(string title, string message, Context context, Action cancelAction)
        {
            DismissDialog();

            _view = ((Activity)context).LayoutInflater.Inflate(Resource.Layout.LoadingDialog, null);
            _view.FindViewById<Button>(Resource.Id.LoadingButton).Click += (s, e) => Cancel();
            _dialog = new Dialog(context);
            // Back cancels the same way as the Cancel button, when a cancel action is set.
            _dialog.CancelEvent += (s, e) => Cancel();
            _dialog.SetContentView(_view);
            Update(title, message, cancelAction);
            _dialog.Show();
        }

        /// <summary>
        /// Does nothing when no dialog is open.
        /// </summary>
        public static void Update(string title, string message, Action cancelAction)
        {
            if (_dialog == null)
            {
                return;
            }

            _cancelAction = cancelAction;
            _dialog.SetCancelable(cancelAction != null);
            _view.FindViewById<TextView>(Resource.Id.LoadingTitle).Text = title;
            _view.FindViewById<TextView>(Resource.Id.LoadingMessage).Text = message;
            _view.FindViewById<Button>(Resource.Id.LoadingButton).Visibility = cancelAction != null ? ViewStates.Visible : ViewStates.Gone;
        }

        private static void Cancel()
        {
            var action = _cancelAction;
            DismissDialog();
            if (action != null)
            {
                action();
            }
        }

        public static void DismissDialog()
        {
            if (_dialog != null)
            {
                _dialog.Dismiss();
            }
            _dialog = null;
            _view = null;
            _cancelAction = null;
        }
    }
}
