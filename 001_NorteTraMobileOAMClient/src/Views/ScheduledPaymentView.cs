/*
 * Runs one-time or scheduled payments. Picker changes rebuild the field set, and a payment-method
 * load redraws the whole view. When either amount field loses focus, its text is normalised to two
 * decimals and the total is recomputed. Submit rejects a donation combined with a scheduled
 * payment, then validates the fields and confirms. Payment then goes through two server stages,
 * ValidatePayment and AuthorizePayment, under one loading dialog that stays open between them.
 * AuthorizationFinished closes it, reports the result and refreshes lists on success.
 */
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using System;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views
{
    public class ScheduledPaymentView: BaseView
    {
        public readonly ScheduledPaymentViewModel ViewModel;

        public ScheduledPaymentView(ScheduledPaymentViewModel viewModel, IViewService viewService)
            :base(viewService)
        {
            ViewModel = viewModel;

            viewModel.PaymentMethodField.OptionChanged += PickerField_OptionChanged;
            viewModel.WalletItemsField.OptionChanged += PickerField_OptionChanged;
                       
            viewModel.SubmitPaymentButton.Clicked += SubmitPaymentButton_Clicked;
            // Loaded payment methods trigger a full Invalidate rather than a field-set rebuild.
            viewModel.PaymentMethodsLoaded += viewModel_PaymentMethodsLoaded;
            viewModel.DonationAmountField.OnLostFocus += DonationAmountField_LostFocus;
            viewModel.PaymentAmountField.OnLostFocus += PaymentAmountField_LostFocus;
    
        }

        void viewModel_PaymentMethodsLoaded(object sender, System.EventArgs e)
        {
            _viewService.RunOnUIThread (_platformView, () => {
                _viewService.Invalidate(_platformView);
            });
        }

        void DonationAmountField_LostFocus(object sender, System.EventArgs e) 
        {
            var donationAmountField = ViewModel.DonationAmountField;

            decimal value = 0;
            try
            {
                // Unparseable text leaves value at 0, because the exception is swallowed.
                value = Convert.ToDecimal(donationAmountField.Value);
            }
            catch (Exception) { }

            // Empty input stays empty so the donation remains optional. Otherwise the text is
            // rewritten with two decimals: "12.5" becomes "12.50" and "abc" becomes "0.00".
            donationAmountField.Value = string.IsNullOrEmpty(donationAmountField.Value) ? string.Empty : string.Format("{0:F2}", value);

            // The total is recomputed after normalisation so it reads the reformatted values.
            ViewModel.UpdateTotalAmount();

            _viewService.RunOnUIThread (_platformView, () => {
                _viewService.InvalidateFields(_platformView);
            });
        }

        void PaymentAmountField_LostFocus(object sender, System.EventArgs e) 
        {
            var paymentAmountField = ViewModel.PaymentAmountField;

            decimal value = 0;
            try
            {
                value = Convert.ToDecimal(paymentAmountField.Value);
            }
            catch (Exception) { }

            // The payment amount is always reformatted: empty input fails to parse, stays 0 and
            // becomes "0.00", while "40" becomes "40.00".
            paymentAmountField.Value = string.Format("{0:F2}", value);

            ViewModel.UpdateTotalAmount();

            _viewService.RunOnUIThread (_platformView, () => {
                _viewService.InvalidateFields(_platformView);
            });
        }

        void PickerField_OptionChanged(object sender, PickerOptionChangedEventArgs e) 
        {
            _viewService.RunOnUIThread (_platformView, () => {
                _viewService.InvalidateWithNewFields(_platformView);
            });
        }

        void SubmitPaymentButton_Clicked(object sender, System.EventArgs e)
        {
            _viewService.EndEditing(_platformView);
            if(_viewService.CanMakeNetworkCall(_platformView))
            {
                // The donation-with-scheduled-payment check runs before field validation and
                // returns early, so no confirmation or request follows it.
                if(ViewModel.ScheduledPaymentwithDonation())
                {
                _viewService.ShowConfirmationDialog(_platformView, "Error", "We currently do not allow donation contributions when a future-dated payment is scheduled.  Please remove the donation amount and submit your payment again.  We apologize for the inconvenience", ConfirmationAlertButton.OK, (a, b) =>
                    {
                        _viewService.Invalidate(_platformView);
                    });
                    return;
                }
                if (ViewModel.AreFieldsValid()) {
                    _viewService.ShowConfirmationDialog (_platformView, "Confirm", "Are you sure you want to submit this payment?", ConfirmationAlertButton.OKCancel, (a, b) => {
                        // The loading dialog text comes from the view model for both stages
                        // (ValidatingDescription here, AuthorizingDescription later).
                        _viewService.ShowLoadingDialog (_platformView, "Submitting Payment", ViewModel.ValidatingDescription);
                        ViewModel.ValidatePayment (ValidationFinished);
                    });
                } else {
                    _viewService.ShowConfirmationDialog (_platformView, "Error", ViewModel.GetErrorAlertText (), ConfirmationAlertButton.OK, (a, b) => {
                        _viewService.Invalidate (_platformView);
                    });
                }
            }
        }

        /// <summary>
        /// First-stage completion. On success the loading dialog stays open and is relabelled, and
        /// ReturnedObject is handed to AuthorizePayment. Because of the as cast, that value becomes
        /// null if it is not a string. On failure the dialog is dismissed and either the user is
        /// signed out or the error is shown.
        /// </summary>
        public void ValidationFinished(PPCPaymentResponse response)
        {
            _viewService.RunOnUIThread (_platformView, () => {
                if (response.DidSucceed) {
                    _viewService.UpdateLoadingDialog (_platformView, "Submitting Payment", ViewModel.AuthorizingDescription);
                    ViewModel.AuthorizePayment (response.ReturnedObject as string, AuthorizationFinished);
                } else {
                    _viewService.DismissLoadingDialog (_platformView);
                    if (response.SessionExpired) {
                        ViewModel.SignOutButtonClicked ();
                        _viewService.ReturnToRootView (_platformView);
                    } else {
                        _viewService.ShowConfirmationDialog (_platformView, "Error", response.Message, ConfirmationAlertButton.OK, null);
                    }
                }
            });
        }

        public void AuthorizationFinished(PPCPaymentResponse response)
        {
            _viewService.RunOnUIThread (_platformView, () => {
                _viewService.DismissLoadingDialog(_platformView);
                // The title resolves as follows: success and scheduled gives "Payment Scheduled",
                // success and not scheduled gives "Payment Received", and failure gives "Error".
                _viewService.ShowConfirmationDialog (_platformView, response.DidSucceed ? response.isScheduledPayment ? "Payment Scheduled" : "Payment Received" : "Error", response.Message, ConfirmationAlertButton.OK, (a, b) =>
                {
                    if (response.DidSucceed)
                    {
                        // On success the payment methods are always refreshed, and the
                        // scheduled-payment list is refreshed too for a scheduled payment. Neither
                        // refresh is awaited before returning to the root view.
                        ViewModel.RefreshPaymentMethods (new CancelableAction<PPCPaymentResponse>(ViewModel.PaymentItemsLoaded));
                        if (response.isScheduledPayment) {
                            //Sync list after scheduled payment is submitted
                            ViewModel.RefreshScheduledPayments (new CancelableAction<PPCPaymentResponse>(ViewModel.ScheduledPaymentsLoaded));
                        }
                        _viewService.ReturnToRootView (_platformView);
                    } 
                    else if (response.SessionExpired) {
                        ViewModel.SignOutButtonClicked ();
                        _viewService.ReturnToRootView (_platformView);
                    }
                });

            });
        }
    }
}
