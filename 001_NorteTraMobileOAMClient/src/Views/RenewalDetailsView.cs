/*
 * Drives the contract renewal confirmation. The renew button asks the user to confirm, then
 * submits the renewal through the view model and reports the outcome. On success the view model
 * records the renewal and the app returns to the root view once the dialog closes. On failure the
 * user stays on this screen to try again.
 */
using System;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views {
    public class RenewalDetailsView : BaseView {
        public readonly RenewalDetailsViewModel ViewModel;

        public RenewalDetailsView(RenewalDetailsViewModel viewModel, IViewService viewService) : base(viewService) {
            ViewModel = viewModel;

            ViewModel.RenewButton.Clicked += RenewButton_Clicked;
        }

        #region Renew Button Method
        /// <summary>
        /// The request is sent inside the confirmation handler, so nothing goes out until the user
        /// accepts. Its loading dialog has no cancel action. With no network no dialog appears at
        /// all.
        /// </summary>
        public void RenewButton_Clicked(object sender, EventArgs e) {
            _viewService.EndEditing(_platformView);
            if (_viewService.CanMakeNetworkCall(_platformView)) {
                _viewService.ShowConfirmationDialog(_platformView, "Renew Contract", "Are you sure you want to renew your contract?", ConfirmationAlertButton.OKCancel, (a, b) => {
                    _viewService.ShowLoadingDialog(_platformView, "Requesting Renewal", "Submitting renewal request...", null);
                    ViewModel.Renew(SubmitRenewalFinished);
                });
            }
        }

        /// <summary>
        /// SaveAsRenewed runs only after the success dialog is closed, not when the result arrives,
        /// and only then does the app return to the root view.
        /// </summary>
        public void SubmitRenewalFinished(bool result) {
            _viewService.RunOnUIThread(_platformView, () => {
                _viewService.DismissLoadingDialog(_platformView);
                _viewService.ShowConfirmationDialog(_platformView, result ? "Renewal Completed" : "Error", result ? "Your renewal request has been submitted successfully. You will receive a confirmation email shortly." : "Error submitting your renewal request - please try again",
                    ConfirmationAlertButton.OK, (a, b) => {
                        if (result) {
                            ViewModel.SaveAsRenewed();
                            _viewService.ReturnToRootView(_platformView);
                        }
                    });
            });
        }
        #endregion
    }
}
