/*
 * Loads and shows the user's notifications. GetNotifications starts a cancelable load only when
 * the view model has none yet and a network call is possible. GetNotificationsFinished closes the
 * screen after an error when the result is null; otherwise it stores the notifications and
 * rebuilds the fields on the UI thread.
 */
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views
{
    public class NotificationsView : BaseView
    {
        public readonly NotificationsViewModel ViewModel;

        public NotificationsView(NotificationsViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;
        }

        public void GetNotifications()
        {
            // Notifications already held by the view model are not fetched again. With no network,
            // nothing is shown.
            if (!ViewModel.HasNotifications && _viewService.CanMakeNetworkCall(_platformView))
            {
                var cAction = new CancelableAction<OAMNotification[]>(GetNotificationsFinished);
                // Cancelling calls CancelResultingAction on the wrapper around
                // GetNotificationsFinished and closes the screen.
                _viewService.ShowLoadingDialog(_platformView, "Loading", "Loading your notifications...", () =>
                    {
                        cAction.CancelResultingAction();
                        _viewService.EndPlatformView(_platformView);
                    });
                ViewModel.GetNotifications(cAction);
            }
        }
        
        public void GetNotificationsFinished(NorteTra.MobileOAM.Entity.OAMNotification[] notifications)
        {
            if (notifications == null)
            {
                _viewService.RunOnUIThread(_platformView, () =>
                    {
                        _viewService.DismissLoadingDialog(_platformView);
                        _viewService.ShowConfirmationDialog(_platformView, "Error", "Error loading your notifications. Please try again later.", ConfirmationAlertButton.OK, (a, b) =>
                            {
                                _viewService.EndPlatformView(_platformView);
                            });
                    });
                return;
            }
            
            _viewService.RunOnUIThread(_platformView, () =>
                {
                    // An empty array is not treated as an error; it is stored and shown like any
                    // other result.
                    _viewService.DismissLoadingDialog(_platformView);
                    ViewModel.SetNotifications(notifications);
                    _viewService.InvalidateWithNewFields(_platformView);
                });
        }
    }
}
