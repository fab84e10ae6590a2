/*
 * Handles enrolling in utility outage alerts and saving changes to them. The enroll button checks,
 * in order, that something changed, that the alert fields are valid, and whether the user is
 * already enrolled. A first enrollment needs confirmation; an update goes straight through. A
 * successful Enroll is followed by an account refresh. The final dialog reports success only if
 * the refreshed account is non-null, and in that case ends the screen.
 */
using System;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views {
    public class UtilityOutageView : BaseView {
        public readonly UtilityOutageViewModel ViewModel;
        
        public UtilityOutageView(UtilityOutageViewModel viewModel, IViewService viewService) : base(viewService) {
            ViewModel = viewModel;
            ViewModel.EnrollButton.Clicked += EnrollButton_Clicked;
        }
        
        #region Enroll Button Method

        /// <summary>
        /// Order of checks: unchanged information stops with a No Changes notice before validation
        /// runs, so an unchanged but invalid form never shows the validation error. With no network
        /// nothing happens. An enrolled user skips the confirmation dialog.
        /// </summary>
        public void EnrollButton_Clicked(object sender, EventArgs e) {
            _viewService.EndEditing(_platformView);

            if (_viewService.CanMakeNetworkCall(_platformView)) {
                if (!ViewModel.HasInformationChanged()) {
                    _viewService.ShowConfirmationDialog(_platformView, "No Changes", "There were no changes made to your utility outage contact information.", ConfirmationAlertButton.OK, null);
                }
                else if (ViewModel.AreAlertFieldsValid()) {
                    if (!ViewModel.IsUserEnrolled()) {
                        _viewService.ShowConfirmationDialog(_platformView, ViewModel.EnrollConfirmationTitle, ViewModel.EnrollConfirmationMessage, ConfirmationAlertButton.OKCancel,
                            (a, b) => UpdateOutageAlertPreferences());
                    }
                    else {
                         UpdateOutageAlertPreferences();
                    }
                }
                else {
                    _viewService.ShowConfirmationDialog(_platformView, "Error", "Please provide a valid name, phone number and/or e-mail to sign up for outage alerts.", ConfirmationAlertButton.OK, null);
                }
            }
        }
        
        /// <summary>
        /// Reached after confirmation, or directly for enrolled users. It opens a loading dialog
        /// with no cancel action, which stays up until EnrollFinished fails or RefreshFinished
        /// runs.
        /// </summary>
        public void UpdateOutageAlertPreferences() {
            _viewService.ShowLoadingDialog(_platformView, "Attempting Update", "Saving outage alert preferences...", null);
            ViewModel.Enroll(EnrollFinished);
        }
        
        /// <summary>
        /// On success the loading dialog stays open across the refresh. The refresh call is made
        /// straight from this callback, outside RunOnUIThread. Only the failure path dismisses the
        /// dialog here.
        /// </summary>
        public void EnrollFinished(bool result) {
            if (result) {
                ViewModel.RefreshAccount(RefreshFinished);
            }
            else {
                _viewService.RunOnUIThread(_platformView, () => {
                    _viewService.DismissLoadingDialog(_platformView);
                    _viewService.ShowConfirmationDialog(_platformView, "Error", "There was a problem saving outage alert preferences. Please try again later.", ConfirmationAlertButton.OK, null);
                });
            }
        }
        
        /// <summary>
        /// A null account is treated as failure even after a successful Enroll, with the same text
        /// as a failed save. For example, Enroll true and then a null refresh shows Error and
        /// leaves the screen open. A non-null account shows GetSuccessAlertText and ends the screen
        /// when the dialog is closed.
        /// </summary>
        public void RefreshFinished(OAMAccount account) {
            _viewService.RunOnUIThread(_platformView, () => {
                _viewService.DismissLoadingDialog(_platformView);
                _viewService.ShowConfirmationDialog(_platformView, (account == null ? "Error" : "Success"), (account == null ? "There was a problem saving outage alert preferences. Please try again later." : ViewModel.GetSuccessAlertText()),
                    ConfirmationAlertButton.OK, (a, b) => {
                    if (account != null) {
                            _viewService.EndPlatformView(_platformView);
                    }
                });
            });
        }
        #endregion
    }
}
