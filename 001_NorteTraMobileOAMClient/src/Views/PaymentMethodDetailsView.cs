/*
 * Lets the user delete or update a stored payment method. Both buttons need network access and a
 * confirmation, and updating also needs valid fields, before the view model is called with
 * ProxyRequestCompleted. That callback shows the response's message and, on OK, either refreshes
 * the payment methods and returns to the root view on success, or signs out and returns to the
 * root on an expired session. Any property change on UpdateCCInfoField rebuilds the fields.
 */
using System.ComponentModel;

using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views
{
    public class PaymentMethodDetailsView : BaseView
    {
        public readonly PaymentMethodDetailsViewModel ViewModel;

        public PaymentMethodDetailsView(PaymentMethodDetailsViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;
            ViewModel.DeleteButton.Clicked += DeleteButton_Clicked;
            ViewModel.UpdateButton.Clicked += UpdateButton_Clicked;
            ViewModel.UpdateCCInfoField.PropertyChanged += UpdateCCInfoField_PropertyChanged;
        }

        #region Event Handlers
        private void UpdateCCInfoField_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _viewService.InvalidateWithNewFields(_platformView);
        }

        public void DeleteButton_Clicked(object sender, System.EventArgs e)
        {
            _viewService.EndEditing(_platformView);
            if (_viewService.CanMakeNetworkCall(_platformView))
            {
                _viewService.ShowConfirmationDialog(_platformView, "Confirm", "Are you sure you want to delete this payment method?", ConfirmationAlertButton.OKCancel, (a, b) =>
                    {
                        _viewService.ShowLoadingDialog(_platformView, "Deleting", "Deleting payment method", null);
                        ViewModel.DeletePaymentMethod(ProxyRequestCompleted);
                    });
            }
        }
        
        public void UpdateButton_Clicked(object sender, System.EventArgs e)
        {
            _viewService.EndEditing(_platformView);
            if (_viewService.CanMakeNetworkCall(_platformView))
            {
                // Invalid fields get the view model's error text, and the screen is redrawn once
                // the user taps OK.
                if (ViewModel.AreFieldsValid())
                {
                    _viewService.ShowConfirmationDialog(_platformView, "Confirm", "Are you sure you want to update this payment method?", ConfirmationAlertButton.OKCancel, (a, b) =>
                        {
                            _viewService.ShowLoadingDialog(_platformView, "Updating", "Updating payment method", null);
                            ViewModel.UpdatePaymentMethod(ProxyRequestCompleted);
                        });
                }
                else
                {
                    _viewService.ShowConfirmationDialog(_platformView, "Error", ViewModel.GetErrorAlertText(), ConfirmationAlertButton.OK, (a, b) =>
                        {
                            _viewService.Invalidate(_platformView);
                        });
                }
            }
        }
        #endregion

        #region Service Handlers
        /// <summary>
        /// response.Message is the dialog text for every outcome. The dialog is shown through a
        /// second RunOnUIThread call made after the dismiss. A failure that is not an expired
        /// session leaves the user on this screen.
        /// </summary>
        private void ProxyRequestCompleted(PPCPaymentResponse response)
        {
            _viewService.RunOnUIThread(_platformView, () =>
                {
                    _viewService.DismissLoadingDialog(_platformView);
                    _viewService.RunOnUIThread(_platformView, () =>
                        {
                            _viewService.ShowConfirmationDialog(_platformView, "Result", response.Message, ConfirmationAlertButton.OK, (a, b) =>
                                {
                                    if (response.DidSucceed)
                                    {
                                        // The refresh is started and not awaited; the return to
                                        // the root view follows at once, and RefreshCompleted
                                        // handles the refresh result.
                                        ViewModel.RefreshPaymentMethods(new CancelableAction<PPCPaymentResponse>(ViewModel.RefreshCompleted));
                                        _viewService.ReturnToRootView(_platformView);
                                    }
                                    else if (response.SessionExpired)
                                    {
                                        ViewModel.SignOutButtonClicked();
                                        _viewService.ReturnToRootView(_platformView);
                                    }
                                });
                        });
                });
        }
        #endregion
    }
}
