/*
 * Drives the save step of the add-card form. The button handler ends editing and checks that a
 * network call is possible. It then validates the fields and asks for confirmation. After that it
 * shows a loading dialog while the view model saves the card and reports back through
 * SubmitFinished. SubmitFinished dismisses the loading dialog and shows the outcome. On success it
 * refreshes the payment methods and returns to the root view. If the session has expired, it signs
 * the user out first. Every service call passes the platform view set by Register, so Register
 * must run before the button can fire.
 */
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using System;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views
{
    public class AddCardPaymentMethodView: BaseView
    {
        public readonly AddCardPaymentMethodViewModel ViewModel;

        public AddCardPaymentMethodView(AddCardPaymentMethodViewModel viewModel, IViewService viewService)
            :base(viewService)
        {
            ViewModel = viewModel;

            viewModel.SavePaymentMethodButton.Clicked += SavePaymentMethodButton_Clicked;;
        }

        void SavePaymentMethodButton_Clicked (object sender, System.EventArgs e)
        {
            // Editing is ended first so a value still being typed is committed to its field before
            // AreFieldsValid reads it.
            _viewService.EndEditing(_platformView);
            // When no network call is possible the handler stops here, and any notice to the user
            // comes from the view service.
            if(_viewService.CanMakeNetworkCall(_platformView))
            {
                if(ViewModel.AreFieldsValid())
                {
                    _viewService.ShowConfirmationDialog(_platformView, "Confirm", "Are you sure you want to save this card?", ConfirmationAlertButton.OKCancel, (a, b) =>
                    {
                        _viewService.ShowLoadingDialog(_platformView, "Saving Payment Method", "Do not navigate away until process completes");
                        ViewModel.SavePaymentMethod(SubmitFinished);
                    });
                }
                else
                {
                    // Invalid input keeps the user on the form, and dismissing the dialog redraws
                    // the view.
                    _viewService.ShowConfirmationDialog(_platformView, "Error", ViewModel.GetErrorAlertText(), ConfirmationAlertButton.OK, (a, b) =>
                    {
                        _viewService.Invalidate(_platformView);
                    });
                }
            }
        }

        /// <summary>
        /// Receives the save result and wraps all dialog work in RunOnUIThread, so it runs on the
        /// UI thread whichever thread invokes this callback.
        /// </summary>
        public void SubmitFinished(PPCPaymentResponse response)
        {
            _viewService.RunOnUIThread(_platformView, () => {
                _viewService.DismissLoadingDialog(_platformView);
                _viewService.ShowConfirmationDialog(_platformView, response.DidSucceed ? "Payment Method Saved" : "Error", response.Message, ConfirmationAlertButton.OK, (a, b) =>
                {
                    if(response.DidSucceed)
                    {
                        ViewModel.RefreshPaymentMethods (new CancelableAction<PPCPaymentResponse>(ViewModel.RefreshCompleted));
                        _viewService.ReturnToRootView(_platformView);
                    }
                    else if (response.SessionExpired) {
                        // An expired session signs the user out before returning to the root view,
                        // while any other failure leaves the user on this form once the dialog
                        // closes.
                        ViewModel.SignOutButtonClicked ();
                        _viewService.ReturnToRootView (_platformView);
                    }
                });
            });
        }
    }
}
