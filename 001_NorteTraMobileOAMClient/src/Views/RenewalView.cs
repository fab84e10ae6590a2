/*
 * Loads renewal plans and shows them as links. GetPlans shows a loading dialog whose cancel also
 * ends the screen, then asks the view model for plans. GetPlansFinished treats null as failure and
 * shows an error that closes the screen. Otherwise it sets the plan links and redraws with new
 * fields.
 */
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views {
    public class RenewalView : BaseView {
        public readonly RenewalViewModel ViewModel;

        public RenewalView(RenewalViewModel viewModel, IViewService viewService) : base(viewService) {
            ViewModel = viewModel;
        }

        #region Methods
        /// <summary>
        /// Without network the method does nothing, unlike RegistrationView.GetOptions, which ends
        /// the screen in that case.
        /// </summary>
        public void GetPlans() {
            if (_viewService.CanMakeNetworkCall(_platformView)) {
                var getRenewalPlansAction = new CancelableAction<OAMPlan[]>(GetPlansFinished);
                _viewService.ShowLoadingDialog(_platformView, "Loading", "Loading available renewal plans...", () => {
                    getRenewalPlansAction.CancelResultingAction();
                    _viewService.EndPlatformView(_platformView);
                });
                
                ViewModel.UpdateRenewalPlans(getRenewalPlansAction);
            }
        }
        
        /// <summary>
        /// Null is the only failure signal. An empty array still counts as success, sets links from
        /// no plans and redraws.
        /// </summary>
        public void GetPlansFinished(OAMPlan[] plans) {
            if (plans == null) {
                _viewService.RunOnUIThread(_platformView, () => {
                    _viewService.DismissLoadingDialog(_platformView);
                    _viewService.ShowConfirmationDialog(_platformView, "Error", "There was a problem loading renewal plans available. Please try again later.", ConfirmationAlertButton.OK,(a, b) => {
                        _viewService.EndPlatformView(_platformView);
                    });
                });
            }
            else {
                _viewService.RunOnUIThread(_platformView, () => {
                    _viewService.DismissLoadingDialog(_platformView);
                    ViewModel.SetLinksForRenewalPlans(plans);
                    // Pairs SetLinksForRenewalPlans with InvalidateWithNewFields, the same pairing
                    // SocialFeedView uses after SetSocialFeed.
                    _viewService.InvalidateWithNewFields(_platformView);
                });
            }
        }
        #endregion
    }
}
