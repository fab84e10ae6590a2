/*
 * Saves a bank account as a payment method. It validates the form, asks for confirmation, and
 * shows a loading dialog with no cancel action while the view model saves. On success it refreshes
 * the stored payment methods and returns to the root view. On an expired session it signs out and
 * returns to the root view. Any other failure leaves the user on the form after the error message.
 */
using System;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views
{
    /// <summary>
    /// Add check payment method view.
    /// </summary>
    public class AddCheckPaymentMethodView : BaseView
    {
        #region Public fields
        public readonly AddCheckPaymentMethodViewModel ViewModel;
        #endregion

        #region Constructor
        public AddCheckPaymentMethodView(AddCheckPaymentMethodViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;
            viewModel.SavePaymentMethodButton.Clicked += SavePaymentMethodButton_Clicked;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Saves the payment method to the profile.
        /// </summary>
        private void SavePaymentMethodButton_Clicked(object sender, EventArgs e)
        {
            _viewService.EndEditing(_platformView);
            // Without a usable network connection the click does nothing beyond ending editing.
            if (_viewService.CanMakeNetworkCall(_platformView))
            {
                if (ViewModel.AreFieldsValid())
                {
                    _viewService.ShowConfirmationDialog(_platformView, "Confirm", "Are you sure you want to save this bank account?", ConfirmationAlertButton.OKCancel, (a, b) =>
                    {
                        _viewService.ShowLoadingDialog(_platformView, "Saving Payment Method", "Do not navigate away until process completes", null);
                        ViewModel.SavePaymentMethod(SubmitFinished);
                    });
                }
                else
                {
                    _viewService.ShowConfirmationDialog(_platformView, "Error", ViewModel.GetErrorAlertText(), ConfirmationAlertButton.OK, (a, b) =>
                        _viewService.Invalidate(_platformView));
                }
            }
        }

        /// <summary>
        /// Checks the result of the submit function.
        /// </summary>
        /// <param name="response">Response.</param>
        public void SubmitFinished(PPCPaymentResponse response)
        {
            // The response's Message is shown whether the save succeeded or not; the title alone
            // tells the outcome.
            _viewService.RunOnUIThread(_platformView, () =>
            {
                _viewService.DismissLoadingDialog(_platformView);
                _viewService.ShowConfirmationDialog(_platformView,
                    response.DidSucceed ? "Payment Method Saved" : "Error",
                    response.Message,
                    ConfirmationAlertButton.OK, (a, b) =>
                {
                    if (response.DidSucceed)
                    {
                        // The refresh is started and the view returns to the root at once, without
                        // waiting for RefreshCompleted.
                        ViewModel.RefreshPaymentMethods(new CancelableAction<PPCPaymentResponse>(ViewModel.RefreshCompleted));
                        _viewService.ReturnToRootView(_platformView);
                    }
                    else if (response.SessionExpired)
                    {
                        // An expired session signs the user out before returning to the root view;
                        // other failures leave the user on the form.
                        ViewModel.SignOutButtonClicked();
                        _viewService.ReturnToRootView(_platformView);
                    }
                });
            });

        }
        #endregion
    }
}
