/*
 * Lets the user switch between the accounts on their profile. SetOptions loads the account
 * profiles into the picker and redraws the fields. Choosing an option loads that account through a
 * cancelable request. GetAccountFinished then switches to it and confirms with a dialog whose
 * close redraws the fields, or reports an error.
 */
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views {
    public class YourAccountView : BaseView {
        public readonly YourAccountViewModel ViewModel;
        
        public YourAccountView(YourAccountViewModel viewModel, IViewService viewService) : base(viewService) {
            ViewModel = viewModel;
            ViewModel.AccountProfilePicker.OptionChanged += AccountProfilePicker_OptionChanged;
        }

        #region Methods

        /// <summary>
        /// Sets the profiles before updating the picker from them, then redraws only the fields.
        /// </summary>
        public void SetOptions() {
            ViewModel.SetAccountProfiles();
            ViewModel.AccountProfilePickerUpdate();
            _viewService.InvalidateFields(_platformView);
        }
        #endregion

        #region Account Picker Selection Change 
        /// <summary>
        /// Cancelling the loading dialog only cancels the pending result and leaves the screen
        /// open. The selection is cast to OAMAccountProfile, so the picker's options must be of
        /// that type, and the previous index travels with it. With no network the change is not
        /// followed up here.
        /// </summary>
        public void AccountProfilePicker_OptionChanged(object sender, PickerOptionChangedEventArgs e) {
            _viewService.EndEditing(_platformView);

            if (_viewService.CanMakeNetworkCall(_platformView)) {
                var getAccountAction = new CancelableAction<OAMAccount>(GetAccountFinished);
                _viewService.ShowLoadingDialog(_platformView, "Switching Account", "Retrieving account info...",
                    () => { getAccountAction.CancelResultingAction(); });
                ViewModel.GetAccount((OAMAccountProfile) e.NewSelection, e.OldIndex, getAccountAction);
            }
        }

        /// <summary>
        /// SwitchAccount judges the loaded account. On success the fields are redrawn only after
        /// the success dialog is closed; on failure nothing is redrawn here.
        /// </summary>
        public void GetAccountFinished(OAMAccount account) {
            _viewService.RunOnUIThread(_platformView, () => {
                _viewService.DismissLoadingDialog(_platformView);
                if (ViewModel.SwitchAccount(account)) {
                    _viewService.ShowConfirmationDialog(_platformView, "Success", "Your account has successfully been switched.", ConfirmationAlertButton.OK,
                        (a, b) => { _viewService.InvalidateFields(_platformView); });
                }
                else {
                    _viewService.ShowConfirmationDialog(_platformView, "Error", "Sorry, there was a problem pulling the information for your other account.", ConfirmationAlertButton.OK, null);
                }
            });
        }
        #endregion
    }
}
