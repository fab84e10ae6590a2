/*
 * Manages AutoPay enrollment, updates and cancellation for one screen. Picker changes rebuild the
 * field set, and payment-info updates redraw the field values. The enroll/update button takes one
 * of two paths. A new enrollee confirms and then goes through the method update, which chains into
 * the amount update. An enrolled user skips confirmation and goes straight to either the method
 * update or the amount-only update. A single loading dialog stays open across the chain and is
 * dismissed only in the final completion handler. Cancel has no confirmation and clears the view
 * model's AutoPay state on success.
 */
using System;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Entity;

namespace NorteTra.MobileOAM.Client.Views
{
    public class AutoPayView: BaseView
    {
        public readonly AutoPayViewModel ViewModel;

        public AutoPayView(AutoPayViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;

            ViewModel.EnrollOrUpdateButton.Clicked += SignUpButton_Clicked;
            ViewModel.CancelButton.Clicked += OptOutButton_Clicked;

            ViewModel.PaymentInfoUpdated += ViewModel_PaymentInfoUpdated;

            // All three pickers share one handler, because a changed option can alter which fields
            // are shown.
            ViewModel.PaymentMethodField.OptionChanged += PickerField_OptionChanged;
            ViewModel.WalletItemsField.OptionChanged += PickerField_OptionChanged;
            ViewModel.PaymentAmountField.OptionChanged += PickerField_OptionChanged;
        }

        void PickerField_OptionChanged(object sender, EventArgs e)
        {
            _viewService.RunOnUIThread(_platformView, () => {
                
                // InvalidateWithNewFields rebuilds the field set rather than only redrawing the
                // current values.
                _viewService.InvalidateWithNewFields(_platformView);

            });
        }

        void ViewModel_PaymentInfoUpdated(object sender, EventArgs e)
        {
            _viewService.RunOnUIThread(_platformView, () => {
                // Only field contents are refreshed here; the set of fields is left as it is.
                _viewService.InvalidateFields(_platformView);
            });
        }

        public void SignUpButton_Clicked(object sender, EventArgs e)
        {
            _viewService.EndEditing(_platformView);
            if (_viewService.CanMakeNetworkCall(_platformView))
            {
                if (ViewModel.AreFieldsValid())
                {
                    // The confirmation message doubles as the branch flag. It is set only for a
                    // user not yet enrolled, so an empty message means an already-enrolled user
                    // who updates without a confirmation step.
                    string confirmationMessage = string.Empty;
                    if (!ViewModel.EnrolledInAutoPay)
                    {
                        confirmationMessage = "Are you sure you want to enroll in AutoPay?";
                    }
                    if (string.IsNullOrEmpty(confirmationMessage))
                    {
                        _viewService.ShowLoadingDialog(_platformView, "Updating", "Updating AutoPay preferences...");
                        // For an enrolled user, a changed payment method goes through
                        // UpdateAutoPayMethod, which on success also updates the amount. Otherwise
                        // only the amount is sent.
                        if (ViewModel.PaymentMethodIsBeingUpdated())
                        {
                            ViewModel.UpdateAutoPayMethod(UpdateAutoPayMethodFinished);
                        }
                        else
                        {
                            ViewModel.UpdateAutoPayAmount(UpdateAutoPayAmountFinished);
                        }
                    }
                    else
                    {
                        // The format order puts the question, then a newline, then the terms
                        // sentence. For example, "Are you sure you want to enroll in AutoPay?" is
                        // followed on the next line by "AutoPay terms and conditions will apply".
                        confirmationMessage = string.Format("{0}{2}{1}", confirmationMessage, "AutoPay terms and conditions will apply", Environment.NewLine);
                        _viewService.ShowConfirmationDialog(_platformView, "Confirm", confirmationMessage, ConfirmationAlertButton.OKCancel, (a, b) =>
                            {
                                _viewService.ShowLoadingDialog(_platformView, "Updating", "Updating AutoPay preferences...");
                                // A new enrollment always starts with the method update, which
                                // later chains into the amount update.
                                ViewModel.UpdateAutoPayMethod(UpdateAutoPayMethodFinished);
                            });
                    }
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

        /// <summary>
        /// Opting out runs no field validation and shows no confirmation; the cancel request starts
        /// as soon as a network call is possible.
        /// </summary>
        public void OptOutButton_Clicked(object sender, EventArgs e)
        {
            _viewService.EndEditing(_platformView);
            if (_viewService.CanMakeNetworkCall(_platformView))
            {
                _viewService.ShowLoadingDialog(_platformView, "Updating", "Updating AutoPay preferences...");
                ViewModel.CancelAutoPay(CancelAutoPayMethodFinished);
            }
        }

        /// <summary>
        /// Completes the method-update stage. On success the loading dialog is kept open and
        /// relabelled while the amount update runs, and UpdateAutoPayAmountFinished dismisses it
        /// later. On failure the dialog is dismissed here and the chain stops.
        /// </summary>
        public void UpdateAutoPayMethodFinished(PPCPaymentResponse result)
        {
            _viewService.RunOnUIThread(_platformView, () =>
            {
                if (result.DidSucceed)
                {
                    // The enrollment flag is set locally, so a later press of the button takes the
                    // no-confirmation update path.
                    ViewModel.EnrolledInAutoPay = true;

                    Action<bool> action = UpdateAutoPayAmountFinished;
                    // The server message is shown when it is not blank; otherwise the default text
                    // is used.
                    _viewService.UpdateLoadingDialog(_platformView, "Updated Succeeded", !string.IsNullOrWhiteSpace(result.Message) ? result.Message : "Payment method updated. Updating charge amount.");
                    ViewModel.UpdateAutoPayAmount(action);
                }
                else
                {
                    _viewService.DismissLoadingDialog(_platformView);
                    // Only a null message falls back to the default text. An empty message is
                    // shown as it is, unlike the whitespace check on the success paths.
                    _viewService.ShowConfirmationDialog(_platformView, "Error",  result.Message != null ? result.Message : "There was a problem updating your AutoPay preferences. Please try again later.", ConfirmationAlertButton.OK);
                }
            });
        }

        /// <summary>
        /// On success this resets the local AutoPay state: the enrolled flag becomes false, the
        /// current method becomes null and the ID becomes 0.
        /// </summary>
        public void CancelAutoPayMethodFinished(PPCPaymentResponse result)
        {
            _viewService.RunOnUIThread(_platformView, () =>
            {
                _viewService.DismissLoadingDialog(_platformView);
                if (result.DidSucceed)
                {
                    ViewModel.EnrolledInAutoPay = false;
                    ViewModel.CurrentAutoPayMethod = null;
                    ViewModel.AutoPayID = 0;
                    _viewService.ShowConfirmationDialog(_platformView, "AutoPay Canceled", !string.IsNullOrWhiteSpace(result.Message) ? result.Message : "Your AutoPay has been canceled successfully. Changes may take up to 24 hours to take effect.", ConfirmationAlertButton.OK, (a, b) =>
                    {
						// The account refresh and the return to the root view happen only after
						// the user dismisses the result dialog.
						ViewModel.RefreshAccount ();
                        _viewService.ReturnToRootView(_platformView);

                    });
                }
                else
                {
                    _viewService.ShowConfirmationDialog(_platformView, "Error", result.Message != null ? result.Message : "There was a problem updating your AutoPay preferences. Please try again later.", ConfirmationAlertButton.OK);
                }
            });
        }

        /// <summary>
        /// The final step for both the amount-only update and the method-then-amount chain. It
        /// receives a bool rather than a response, so only fixed texts are shown, and it always
        /// dismisses the loading dialog opened earlier.
        /// </summary>
        public void UpdateAutoPayAmountFinished(bool updateSucceeded)
        {
            _viewService.RunOnUIThread(_platformView, () =>
            {
                _viewService.DismissLoadingDialog(_platformView);
                if (updateSucceeded)
                {
                    _viewService.ShowConfirmationDialog(_platformView, "Success", "Your AutoPay preferences have been updated successfully. Changes may take up to 24 hours to take effect.", ConfirmationAlertButton.OK, (a, b) =>
                    {
						ViewModel.RefreshAccount ();
                        _viewService.ReturnToRootView(_platformView);

                    });
                }
                else
                {
                    _viewService.ShowConfirmationDialog(_platformView, "Error", "There was a problem updating your AutoPay amount setting. Please try again later.", ConfirmationAlertButton.OK);
                }
            });
        }
    }
}
