/*
 * Shows notifications as a divided form list whose fields come from the view model's
 * NotificationFields. The fields passed at construction are read before any fetch. OnCreate asks
 * the view to get notifications, and InvalidateWithNewFields rereads NotificationFields so the
 * base form can rebuild from the current set.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Views;
using NorteTra.MobileOAM.Entity;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Notifications", ScreenOrientation = ScreenOrientation.Portrait)]
    internal class NotificationsActivity : BaseFormActivity
    {
        private readonly NotificationsViewModel _viewModel;

        public NotificationsActivity() : this(ClientBootstrapper.ResolveFromContainer<NotificationsView>()) { }

        private NotificationsView _view;

        private NotificationsActivity(NotificationsView view)
            : base(view.ViewModel, view.ViewModel.NotificationFields)
        {
            _view = view;
            _viewModel = view.ViewModel;
            Title = _viewModel.Title;
            _view.Register(this);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Switches the base form to its divided list style once base.OnCreate has built it,
            // then asks the view for notifications.
            UseDividedList(true);
            _view.GetNotifications();
        }

        /// <summary>
        /// This argument-free override reads NotificationFields again at call time instead of
        /// reusing the array given to the base constructor.
        /// </summary>
        public override void InvalidateWithNewFields()
        {
            InvalidateWithNewFields(_viewModel.NotificationFields);
        }
    }
}
