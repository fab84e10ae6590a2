/*
 * Lets the user delete or update one scheduled payment. Changes to the payment-method fields and
 * pickers rebuild the field set on the UI thread. Delete asks only for confirmation. Update also
 * requires valid fields before it asks. Both run their request under a loading dialog and finish
 * in ProxyRequestCompleted. That handler shows the server message and, on success, refreshes the
 * scheduled payment and returns to the root view.
 */
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using System;
using NorteTra.MobileOAM.Client.ViewModels;
using System.ComponentModel;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views
{
    public class ScheduledPaymentDetailsView : BaseView 
    {
        public readonly ScheduledPaymentDetailsViewModel ViewModel;

        public ScheduledPaymentDetailsView(ScheduledPaymentDetailsViewModel viewModel, IViewService viewService) : base(viewService)
        {
            ViewModel = viewModel;

            ViewModel.DeleteButton.Clicked += DeleteButton_Clicked;
            ViewModel.UpdateButton.Clicked += UpdateButton_Clicked;

            // Any property change on this field triggers a rebuild of the field set, not only a
            // change of its value.
            ViewModel.UpdatePaymentMethodField.PropertyChanged += UpdatePaymentMethodField_PropertyChanged;

            viewModel.PaymentMethodField.OptionChanged += PickerField_OptionChanged;
            // Both pickers share one handler, because their options decide which fields are shown.
            viewModel.WalletItemsField.OptionChanged += PickerField_OptionChanged;

        }

        void UpdatePaymentMethodField_PropertyChanged (object sender, PropertyChangedEventArgs e)
        {
            _viewService.RunOnUIThread (_platformView, () => {
                _viewService.InvalidateWithNewFields(_platformView);
            });
        }

        void PickerField_OptionChanged(object sender, PickerOptionChangedEventArgs e) {
                _viewService.RunOnUIThread (_platformView, () => {
                    _viewService.InvalidateWithNewFields (_platformView);
                });
        }

        /// <summary>
        /// Delete runs no field validation; only network availability and the confirmation gate the
        /// request.
        /// </summary>
        public void DeleteButton_Clicked(object sender, System.EventArgs e)
        {
            _viewService.EndEditing (_platformView);
            if (_viewService.CanMakeNetworkCall (_platformView)) 
            {
                _viewService.ShowConfirmationDialog (_platformView, "Confirm", "Are you sure you want to delete this scheduled payment?", ConfirmationAlertButton.OKCancel, (a, b) => 
                {
                    _viewService.ShowLoadingDialog (_platformView, "Deleting", "Deleting scheduled payment");
                    ViewModel.DeleteScheduledPayment (ProxyRequestCompleted);
                
                });
            }
        }

        public void UpdateButton_Clicked(object sender, System.EventArgs e)
        {
            _viewService.EndEditing (_platformView);
            if (_viewService.CanMakeNetworkCall (_platformView)) 
            {
                // Validation happens before confirmation, so the user is never asked to confirm
                // invalid input.
                if (ViewModel.AreFieldsValid ()) 
                {
                    _viewService.ShowConfirmationDialog (_platformView, "Confirm", "Are you sure you want to update this scheduled payment?", ConfirmationAlertButton.OKCancel, (a, b) => 
                    {
                        _viewService.ShowLoadingDialog (_platformView, "Updating", "Updating scheduled payment");
                        ViewModel.UpdateScheduledPayment(ProxyRequestCompleted);

                    });
                } 
                else 
                {
                    _viewService.ShowConfirmationDialog (_platformView, "Error", ViewModel.GetErrorAlertText (), ConfirmationAlertButton.OK, (a, b) => 
                    {
                        _viewService.Invalidate (_platformView);
                    });
                }
            }
        }

        /// <summary>
        /// Shared completion for delete and update. The dialog title is "Result" whatever the
        /// outcome, and the server message is the only text shown.
        /// </summary>
        void ProxyRequestCompleted(PPCPaymentResponse response)
        {
            _viewService.RunOnUIThread (_platformView, () => {
                _viewService.DismissLoadingDialog (_platformView);
                // The result dialog is posted in a second RunOnUIThread call, made after the
                // loading dialog has been dismissed.
                _viewService.RunOnUIThread(_platformView, () => {
                _viewService.ShowConfirmationDialog (_platformView, "Result", response.Message, ConfirmationAlertButton.OK, (a, b) =>
                    {
                        if (response.DidSucceed)
                        {
                            // The refresh is started and navigation returns to the root view right
                            // away, without waiting for RefreshCompleted.
                            ViewModel.RefreshScheduledPayment (new CancelableAction<PPCPaymentResponse>(ViewModel.RefreshCompleted));
                            _viewService.ReturnToRootView (_platformView);

                        } 
                        else if (response.SessionExpired) {
                            // An expired session signs the user out, while any other failure
                            // leaves this screen open after the dialog.
                            ViewModel.SignOutButtonClicked ();
                            _viewService.ReturnToRootView (_platformView);
                        }
                    });
                });

            });
        }
    }
}
