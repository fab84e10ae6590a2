/*
 * Loads social feed items and shows them. GetSocialFeedItems shows a loading dialog whose cancel
 * both cancels the pending result and ends the screen, then asks the view model for the feed.
 * GetSocialFeedFinished stores a non-null feed and redraws with new fields. For null it shows an
 * error that closes the screen.
 */
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views {
    public class SocialFeedView : BaseView {
        public readonly SocialFeedViewModel ViewModel;

        public SocialFeedView(SocialFeedViewModel viewModel, IViewService viewService) : base(viewService) {
            ViewModel = viewModel;
        }
        
        #region Methods
        /// <summary>
        /// With no network the method returns without a dialog and loads nothing, so the screen
        /// stays open.
        /// </summary>
        public void GetSocialFeedItems() {
            if (_viewService.CanMakeNetworkCall(_platformView)) {
                var getSocialFeedAction = new CancelableAction<OAMSocialFeed[]>(GetSocialFeedFinished);
                _viewService.ShowLoadingDialog(_platformView, "Loading", "Loading social feed items...", () => {
                    getSocialFeedAction.CancelResultingAction();
                    _viewService.EndPlatformView(_platformView);
                });
                
                ViewModel.GetSocialFeed(getSocialFeedAction);
            }
        }

        /// <summary>
        /// Null is the only failure signal; an empty array is stored and redrawn like any other
        /// feed. Both branches dismiss the loading dialog first, on the UI thread.
        /// </summary>
        public void GetSocialFeedFinished(OAMSocialFeed[] socialFeed) {
            if (socialFeed != null) {
                _viewService.RunOnUIThread(_platformView, () => {
                    _viewService.DismissLoadingDialog(_platformView);
                    ViewModel.SetSocialFeed(socialFeed);
                    _viewService.InvalidateWithNewFields(_platformView);
                });
            }
            else {
                _viewService.RunOnUIThread(_platformView, () => {
                    _viewService.DismissLoadingDialog(_platformView);
                    _viewService.ShowConfirmationDialog(_platformView, "Error", "There was a problem pulling the social feed items. Please try again later.", ConfirmationAlertButton.OK,(a, b) => {
                        _viewService.EndPlatformView(_platformView);
                    });
                });
            }
        }
        #endregion
    }
}
