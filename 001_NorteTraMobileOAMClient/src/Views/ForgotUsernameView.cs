/*
 * Runs the forgot-username request. Submitting from the phone field or pressing the button checks
 * the input, then network availability, then asks for confirmation. After confirmation a loading
 * dialog is shown while the view model sends the request. ForgotUsernameFinished reports the
 * result and, on success, closes this platform view once the dialog is dismissed.
 */
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Views
{
    public class ForgotUsernameView: BaseView
    {
        public readonly ForgotUsernameViewModel ViewModel;

        public ForgotUsernameView(ForgotUsernameViewModel viewModel, IViewService viewService)
            :base(viewService)
        {
            ViewModel = viewModel;
            // Submitting from the phone field and tapping the button share one handler, so both go
            // through the same checks.
            ViewModel.PhoneNumberField.Submitted += ForgotUsernameButton_Clicked;
            ViewModel.SubmitButton.Clicked += ForgotUsernameButton_Clicked;
        }

        public void ForgotUsernameButton_Clicked (object sender, System.EventArgs e)
        {
            _viewService.EndEditing (_platformView);
            // Input is checked before network availability here, the reverse of the other forms.
            // Missing input shows an error dialog with no dismiss callback.
            if (ViewModel.CanSubmitForgotUsername ()) {
                if (_viewService.CanMakeNetworkCall (_platformView)) {
                    // RequestUsername is the OK callback, so the request starts only after the
                    // user confirms.
                    _viewService.ShowConfirmationDialog(_platformView, "Confirm username recovery", "Instructions for username recovery will be sent to the email address on file for this username.", ConfirmationAlertButton.OKCancel, RequestUsername);
                }
            } else {
                _viewService.ShowConfirmationDialog(_platformView, "Error", "You must enter a email address and phone number to submit a username request.", ConfirmationAlertButton.OK, null);
            }
        }

        public void RequestUsername(object sender, System.EventArgs e)
        {
            _viewService.ShowLoadingDialog(_platformView, "Username Recovery", "Sending username recovery email...");
            ViewModel.ForgotUsername (ForgotUsernameFinished);
        }


        public void ForgotUsernameFinished(bool successful)
        {
            _viewService.RunOnUIThread (_platformView, () => {
                _viewService.DismissLoadingDialog (_platformView);
                _viewService.ShowConfirmationDialog (_platformView, "Forgot Username", successful ? "The username recovery email has been sent successfully." : "There was a problem sending username recovery email.", ConfirmationAlertButton.OK, (a, b) => {
                    // On failure the view stays open so the user can try again.
                    if (successful) {
                        _viewService.EndPlatformView(_platformView);
                    }
                });
            });
        }
    }
}
