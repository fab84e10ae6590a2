/*
 * Drives the add-account screen. It loads state options for the form's pickers, redraws the fields
 * whenever any picker changes, and submits the new account after validation and a confirmation
 * prompt. A successful add is followed by a profile refresh, and the screen closes once the user
 * dismisses the final message. The dialog and invalidation work done by GetOptionsFinished, the
 * failure branch of AddFinished and RefreshProfileFinished is posted through RunOnUIThread.
 */
using NorteTra.MobileOAM.Client.ViewModels;
using System;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Entity.Utility;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Client.FormFields;

namespace NorteTra.MobileOAM.Client.Views
{
    /// <summary>
    /// Add account view.
    /// </summary>
    public class AddAccountView : BaseView
    {
        #region Public Fields
        /// <summary>
        /// The view model.
        /// </summary>
        public readonly AddAccountViewModel ViewModel;
        #endregion

        #region Constructor
        public AddAccountView(AddAccountViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;
            // Subscriptions are made once, in the constructor, so the view reacts to the submit
            // button and all three pickers for its whole lifetime.
            ViewModel.SubmitButton.Clicked += SubmitButton_Clicked;
            ViewModel.StatePicker.OptionChanged += StatePicker_OptionChanged;
            ViewModel.UtilityPicker.OptionChanged += UtilityPicker_OptionChanged;
            ViewModel.CommodityPicker.OptionChanged += CommodityPicker_OptionChanged;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Pulls the lists of options for all the pickers.
        /// </summary>
        public void GetOptions()
        {
            // Without a usable network connection nothing is requested and no loading dialog
            // appears.
            if (_viewService.CanMakeNetworkCall(_platformView))
            {
                // Wraps GetOptionsFinished so the result can be dropped if the user cancels the
                // loading dialog.
                var cancel = new CancelableAction<OAMStateOption[]>(GetOptionsFinished);
                // Cancelling the dialog discards the pending result and closes the screen, since
                // the form cannot be filled without options.
                _viewService.ShowLoadingDialog(_platformView, "Please Wait", "Retrieving account options...", () =>
                    {
                        cancel.CancelResultingAction();
                        _viewService.EndPlatformView(_platformView);
                    });
                ViewModel.GetOptions(cancel);
            }
        }

        /// <summary>
        /// Deals with the results of the get options function.
        /// </summary>
        /// <param name="options">The list of wrapped options from the API.</param>
        public void GetOptionsFinished(OAMStateOption[] options)
        {
            // A null array is treated as failure; the error dialog's OK closes the screen.
            if (options != null)
                _viewService.RunOnUIThread(_platformView, () =>
                    {
                        _viewService.DismissLoadingDialog(_platformView);
                        // Options are set on the UI thread before the view is invalidated, so the
                        // redraw shows the new picker contents.
                        ViewModel.SetOptions(options);
                        _viewService.Invalidate(_platformView);
                    });
            else
                _viewService.RunOnUIThread(_platformView, () =>
                    {
                        _viewService.DismissLoadingDialog(_platformView);
                        _viewService.ShowConfirmationDialog(_platformView, "Error", "Failed to retrieve account options.", ConfirmationAlertButton.OK, 
                           (a, b) => { _viewService.EndPlatformView(_platformView); });
                    });
        }

        /// <summary>
        /// All three picker handlers do the same thing: they redraw the fields so dependent fields
        /// reflect the new choice.
        /// </summary>
        public void StatePicker_OptionChanged(object sender, PickerOptionChangedEventArgs e)
        {
            _viewService.RunOnUIThread(_platformView, () =>
                {
                    _viewService.InvalidateFields(_platformView);
                });
        }

        public void UtilityPicker_OptionChanged(object sender, PickerOptionChangedEventArgs e)
        {
            _viewService.RunOnUIThread(_platformView, () =>
                {
                    _viewService.InvalidateFields(_platformView);
                });
        }

        public void CommodityPicker_OptionChanged(object sender, PickerOptionChangedEventArgs e)
        {
            _viewService.RunOnUIThread(_platformView, () =>
                {
                    _viewService.InvalidateFields(_platformView);
                });
        }

        /// <summary>
        /// Submits the form.
        /// </summary>
        public void SubmitButton_Clicked(object sender, EventArgs e)
        {
            // Editing is ended before the network check and validation run.
            _viewService.EndEditing(_platformView);
            if (_viewService.CanMakeNetworkCall(_platformView))
            {
                if (ViewModel.AreFieldsValid())
                {
                    // The add starts only after the user confirms; invalid fields instead show the
                    // view model's error text and redraw the view.
                    _viewService.ShowConfirmationDialog(_platformView, "Confirm", "Are you sure you want to add this account?", ConfirmationAlertButton.OKCancel, (a, b) =>
                    {
                        // Passing null gives this loading dialog no cancel action, unlike the one
                        // in GetOptions.
                        _viewService.ShowLoadingDialog(_platformView, "Please Wait", "Attempting to add account...", null);
                        ViewModel.AddAccount(AddFinished);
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

        /// <summary>
        /// Checks the result of the Account Add function.
        /// </summary>
        /// <param name="result">result value passed in.</param>
        public void AddFinished(bool result)
        {
            // On success the loading dialog stays up while the profile is refreshed; it is
            // dismissed in RefreshProfileFinished.
            if (result)
                ViewModel.RefreshProfile(RefreshProfileFinished);
            else
            {
                _viewService.RunOnUIThread(_platformView, () =>
                    {
                        _viewService.DismissLoadingDialog(_platformView);
                        _viewService.ShowConfirmationDialog(_platformView, "Error", "There was a problem adding the account. Please try again later.", ConfirmationAlertButton.OK, null);
                    });
            }
        }

        /// <summary>
        /// A null profile means the add was submitted but the refresh failed; both outcomes show a
        /// message, and OK closes the screen.
        /// </summary>
        public void RefreshProfileFinished(OAMProfile profile)
        {
            _viewService.RunOnUIThread(_platformView, () =>
            {
                _viewService.Invalidate(_platformView);
                _viewService.DismissLoadingDialog(_platformView);
                _viewService.ShowConfirmationDialog(_platformView,
                    profile != null ? "Account Added" : "Update Failed",
                    profile != null ? "Your account addition has successfully been submitted. Please allow 24 hours for the request to process." : "Your account addition has successfully been submitted, but there was a problem pulling the information for your other account. Please log out and back in to view your recently added account.",
                    ConfirmationAlertButton.OK,
                    (a, b) =>
                    {
                        _viewService.EndPlatformView(_platformView);
                    });
            });
        }
        #endregion
    }
}
