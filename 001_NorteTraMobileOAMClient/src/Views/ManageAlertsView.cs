/*
 * Runs the alert preferences screen. Four pickers each pass their new selection, cast to
 * OAMAlertSubscriptionOption, to a matching view model update method and then redraw the fields.
 * The update button sends the preferences, and on success chains a RefreshAccount call whose
 * callback decides the final dialog. The loading dialog shown at the start stays up across both
 * requests and is dismissed by whichever callback ends the chain.
 */
using System;

using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views
{
    public class ManageAlertsView : BaseView
    {
        public readonly ManageAlertsViewModel ViewModel;

        public ManageAlertsView(ManageAlertsViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;
            ViewModel.UpdateButton.Clicked += UpdateButton_Clicked;
            ViewModel.AlertsPicker.OptionChanged += AlertsPicker_OptionChanged;
            ViewModel.LowBalancePicker.OptionChanged += LowBalancePicker_OptionChanged;
            ViewModel.BalanceUpdatesPicker.OptionChanged += BalanceUpdatesPicker_OptionChanged;
            ViewModel.BalanceUpdatesDayPicker.OptionChanged += BalanceUpdatesDayPicker_OptionChanged;
        }

        /// <summary>
        /// Loads the pickers' options from the view model and redraws the fields to show them.
        /// </summary>
        public void SetOptions()
        {
            ViewModel.SetPickerOptions();
            _viewService.InvalidateFields(_platformView);
        }

        public void AlertsPicker_OptionChanged(object sender, PickerOptionChangedEventArgs e)
        {
            // The cast requires NewSelection to hold an OAMAlertSubscriptionOption; any other type
            // throws InvalidCastException.
            ViewModel.UpdateAlertsPickerSelection((OAMAlertSubscriptionOption)e.NewSelection);
            // Fields are redrawn after every selection change so the screen matches the view
            // model's updated state.
            _viewService.InvalidateFields(_platformView);
        }

        public void BalanceUpdatesDayPicker_OptionChanged(object sender, PickerOptionChangedEventArgs e)
        {
            ViewModel.UpdateBalanceUpdateDayPickerSelection((OAMAlertSubscriptionOption)e.NewSelection);
            _viewService.InvalidateFields(_platformView);
        }

        public void BalanceUpdatesPicker_OptionChanged(object sender, PickerOptionChangedEventArgs e)
        {
            ViewModel.UpdateBalanceUpdatePickerSelection((OAMAlertSubscriptionOption)e.NewSelection);
            _viewService.InvalidateFields(_platformView);
        }

        public void LowBalancePicker_OptionChanged(object sender, PickerOptionChangedEventArgs e)
        {
            ViewModel.UpdateLowBalancePickerSelection((OAMAlertSubscriptionOption)e.NewSelection);
            _viewService.InvalidateFields(_platformView);
        }

        public void UpdateButton_Clicked(object sender, EventArgs e)
        {
            _viewService.EndEditing(_platformView);
            // Without network access the press does nothing after ending editing.
            if (_viewService.CanMakeNetworkCall(_platformView))
            {
                _viewService.ShowLoadingDialog(_platformView, "Updating", "Updating alert preferences...", null);
                ViewModel.UpdateAlertPreferences(UpdateAlertPreferencesFinished);
            }
        }
        #region Service Handlers
        /// <summary>
        /// On true the loading dialog is left up and the account refresh continues under it. On
        /// false it is dismissed on the UI thread, an error is shown, and the screen stays open.
        /// </summary>
        public void UpdateAlertPreferencesFinished(bool result)
        {
            if (result)
            {
                // The success dialog waits until the account reload returns.
                ViewModel.RefreshAccount(RefreshAccountFinished);
            }
            else
            {
                _viewService.RunOnUIThread(_platformView, () =>
                    {
                        _viewService.DismissLoadingDialog(_platformView);
                        _viewService.ShowConfirmationDialog(_platformView, "Error", "There was an error updating alert preferences. Please try again later.", ConfirmationAlertButton.OK, null);
                    });
            }
        }

        /// <summary>
        /// A non-null account counts as success, and OK closes the screen. A null account shows the
        /// same error text as a failed update, so the user sees one message for either failing
        /// step.
        /// </summary>
        public void RefreshAccountFinished(OAMAccount account)
        {
            if (account != null)
            {
                _viewService.RunOnUIThread(_platformView, () =>
                    {
                        _viewService.DismissLoadingDialog(_platformView);
                        _viewService.ShowConfirmationDialog(_platformView, "Success", "Alert preferences updated successfully", ConfirmationAlertButton.OK, (a, b) =>
                        {
                            _viewService.EndPlatformView(_platformView);
                        });
                    });
            }
            else
            {
                _viewService.RunOnUIThread(_platformView, () =>
                {
                    _viewService.DismissLoadingDialog(_platformView);
                    _viewService.ShowConfirmationDialog(_platformView, "Error", "There was an error updating alert preferences. Please try again later.", ConfirmationAlertButton.OK, null);
                });
            }
        }
        #endregion
    }
}
