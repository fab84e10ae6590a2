/*
 * Drives the screen that removes a linked account from the user's profile. SetOptions fills the
 * account picker with the accounts eligible for removal. Picking an account loads it, and the
 * selection switches only if the load succeeds. Removing asks for confirmation first. If the
 * target is the logged-in account, the view loads the default account and switches to it before
 * calling RemoveAccount. A successful removal triggers a profile refresh and a success dialog that
 * closes the screen. Each asynchronous result dismisses the loading dialog on the UI thread before
 * showing its outcome.
 */
using System;
using System.Linq;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views
{
    public class RemoveAccountView : BaseView
    {
        public readonly RemoveAccountViewModel ViewModel;
        
        /// <summary>
        /// Subscribes the picker and the remove button; these two events are the screen's only
        /// entry points besides SetOptions.
        /// </summary>
        public RemoveAccountView(RemoveAccountViewModel viewModel, IViewService viewService) : base(viewService) {
            ViewModel = viewModel;

            ViewModel.AccountProfilePicker.OptionChanged += AccountProfilePicker_OptionChanged;
            ViewModel.RemoveAccountButton.Clicked += RemoveAccountButton_Clicked;
        }

        /// <summary>
        /// Rebuilds the eligible-account list, then updates the picker from the view model, then
        /// redraws only the fields, not the whole view.
        /// </summary>
        public void SetOptions() {
            ViewModel.SetEligibleAccountsForRemovalArray();
            ViewModel.AccountProfilePickerUpdate();
            _viewService.InvalidateFields(_platformView);
        }
        
        #region Account Picker Selection Change

        /// <summary>
        /// The new selection is cast to OAMAccountProfile, so the picker's options must be of that
        /// type, and e.OldIndex travels with it. Cancelling here only calls CancelResultingAction
        /// and leaves the screen open, unlike the loading screens that end on cancel. With no
        /// network the change is not followed up here.
        /// </summary>
        public void AccountProfilePicker_OptionChanged(object sender, PickerOptionChangedEventArgs e) {
            _viewService.EndEditing(_platformView);

            if (_viewService.CanMakeNetworkCall(_platformView)) {
                var getAccountAction = new CancelableAction<OAMAccount>(GetAccountFinished);
                _viewService.ShowLoadingDialog(_platformView, "Switching Account", "Switching accounts to remove the loaded account...", () => {
                    getAccountAction.CancelResultingAction();
                });
                ViewModel.GetAccount((OAMAccountProfile)e.NewSelection, e.OldIndex, getAccountAction);
            }
        }
        
        /// <summary>
        /// SwitchSelectedAccount judges the loaded account. True redraws the whole view; false
        /// leaves the view as it was and shows an error dialog.
        /// </summary>
        public void GetAccountFinished(OAMAccount account) {
            _viewService.RunOnUIThread(_platformView, () => {
                _viewService.DismissLoadingDialog(_platformView);
                if (ViewModel.SwitchSelectedAccount(account)) {
                    _viewService.Invalidate(_platformView);
                }
                else {
                    _viewService.ShowConfirmationDialog(_platformView, "Error", "Sorry, there was a problem removing this account from your profile. Please try again later.", ConfirmationAlertButton.OK, null);
                }
            });
        }
        #endregion

        #region Button Selection Method(s)
        /// <summary>
        /// Ends editing, then builds the confirmation text. For the logged-in account it appends a
        /// note, after a blank line, saying that OK switches to the default account first. With no
        /// network no dialog is shown.
        /// </summary>
        public void RemoveAccountButton_Clicked(object sender, EventArgs e) {
            _viewService.EndEditing(_platformView);

            if (_viewService.CanMakeNetworkCall(_platformView)) {
                var confirmRemovalText = "Are you sure you want to remove this account from your profile?";
                if (ViewModel.IsActiveAccount()) {
                    confirmRemovalText += Environment.NewLine + Environment.NewLine + "Note: You are logged into the account you want to remove. Click OK to automatically log into your default account and continue removal of this account.";
                }

                // The handler runs for OK only; Cancel just closes the dialog.
                _viewService.ShowConfirmationDialog(_platformView, "Confirm remove", confirmRemovalText, ConfirmationAlertButton.OKCancel, (a, b) => ConfirmationOrCancelForAccountRemovalModal());
            }
        }

        /// <summary>
        /// Two paths after OK. Removing the logged-in account first loads the default account with
        /// the current picker index, and RemoveAccount runs only once GetNewAccountFinished has
        /// switched to it. Any other account is removed at once. The cancel action here is the
        /// CancelResultingAction method group alone, so cancelling does not end the screen.
        /// </summary>
        private void ConfirmationOrCancelForAccountRemovalModal() {
            if (ViewModel.IsActiveAccount()) {
                var getAccountAction = new CancelableAction<OAMAccount>(GetNewAccountFinished);
                _viewService.ShowLoadingDialog(_platformView, "Switching Account", "Switching accounts to remove the loaded account...", getAccountAction.CancelResultingAction);
                ViewModel.GetAccount(ViewModel.GetDefaultAccount(), ViewModel.CurrentIndexSelected, getAccountAction);
            }
            else {
                RemoveAccount();
            }
        }
        
        /// <summary>
        /// Uses SwitchAccount, where GetAccountFinished uses SwitchSelectedAccount. Removal starts
        /// only after that switch succeeds, so on this path the logged-in account is replaced
        /// before it is removed. RemoveAccount runs inside the UI-thread callback, after this
        /// loading dialog has been dismissed.
        /// </summary>
        public void GetNewAccountFinished(OAMAccount account) {
            _viewService.RunOnUIThread(_platformView, () => {
                _viewService.DismissLoadingDialog(_platformView);
                if (ViewModel.SwitchAccount(account)) {
                    RemoveAccount(); 
                }
                else {
                    _viewService.ShowConfirmationDialog(_platformView, "Error", "There was a problem pulling the information for the selected account. Please try again.", ConfirmationAlertButton.OK, null);
                }
            });
        }
        
        /// <summary>
        /// Repeats the network check. On the path through GetNewAccountFinished, time has passed
        /// since the button handler checked. Without network it returns silently, with no dialog
        /// left open. The loading dialog shown here stays up until RemoveAccountFinished or
        /// RefreshProfileFinished dismisses it.
        /// </summary>
        public void RemoveAccount() {
            if (_viewService.CanMakeNetworkCall(_platformView)) {
                _viewService.ShowLoadingDialog(_platformView, "Removing Account", "Removing account from your profile...", null);
                ViewModel.RemoveAccount(RemoveAccountFinished);
            }
        }

        /// <summary>
        /// On success the removal dialog stays up through the profile refresh, and
        /// RefreshProfileFinished dismisses it. Only the failure path dismisses it here, on the UI
        /// thread. The refresh call itself is made straight from this callback, outside
        /// RunOnUIThread.
        /// </summary>
        public void RemoveAccountFinished(bool result) {
            if (result) {
                ViewModel.RefreshProfile(RefreshProfileFinished);
            }
            else {
                _viewService.RunOnUIThread(_platformView, () => {
                    _viewService.DismissLoadingDialog(_platformView);
                    _viewService.ShowConfirmationDialog(_platformView, "Error", "Sorry, there was a problem removing this account from your profile. Please try again later.", ConfirmationAlertButton.OK, null);
                });
            }
        }
        
        /// <summary>
        /// The refreshed profile is not inspected. Even a null profile leads to a redraw and the
        /// success dialog, whose close ends the screen.
        /// </summary>
        public void RefreshProfileFinished(OAMProfile profile) {
            _viewService.RunOnUIThread(_platformView, () => {
                _viewService.DismissLoadingDialog(_platformView);
                _viewService.Invalidate(_platformView);
                _viewService.ShowConfirmationDialog(_platformView, "Success", "The account has successfully been removed from your profile.", ConfirmationAlertButton.OK,
                    (a, b) => { _viewService.EndPlatformView(_platformView); });
            });
        }
        #endregion
    }
}
