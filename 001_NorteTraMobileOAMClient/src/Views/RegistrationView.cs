/*
 * Drives the account registration screen: loading state options, redrawing fields when a picker
 * changes, and submitting the form. GetOptions shows a cancelable loading dialog and asks the view
 * model for options. GetOptionsFinished then either fills the view model or shows an error that
 * closes the screen. Submitting checks the network and the fields before calling Register. Its
 * callback, RegisterFinished, treats an empty string as success and any other string as the error
 * text. Every callback routes its dialog and redraw work through RunOnUIThread.
 */
using System;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views {
    public class RegistrationView : BaseView {
        public readonly RegistrationViewModel ViewModel;

        /// <summary>
        /// Wires the submit button and the state, utility and commodity pickers to this view's
        /// handlers, so view model events drive the screen.
        /// </summary>
        public RegistrationView(RegistrationViewModel viewModel, IViewService viewService)
            : base(viewService) {
            ViewModel = viewModel;

            ViewModel.SubmitButton.Clicked += SubmitButton_Clicked;
            ViewModel.StatePicker.OptionChanged += StatePicker_OptionChanged;
            ViewModel.UtilityPicker.OptionChanged += UtilityPicker_OptionChanged;
            ViewModel.CommodityPicker.OptionChanged += CommodityPicker_OptionChanged;
        }

        #region Get Options Methods

        /// <summary>
        /// Both the no-network branch and the cancel action end the screen, so the form is never
        /// left open without its options. Cancel also calls CancelResultingAction on the pending
        /// action before ending the screen.
        /// </summary>
        public void GetOptions() {
            if(_viewService.CanMakeNetworkCall(_platformView)) {
                var getAccountProfilesAction = new CancelableAction<OAMStateOption[]>(GetOptionsFinished);
                _viewService.ShowLoadingDialog(_platformView, "Please Wait", "Retrieving account options...", () => {
                    getAccountProfilesAction.CancelResultingAction();
                    _viewService.EndPlatformView(_platformView);
                });
                ViewModel.GetOptions(getAccountProfilesAction);
            } else {
                _viewService.EndPlatformView(_platformView);
            }
        }

        /// <summary>
        /// A null array is the failure signal, and closing its error dialog ends the screen.
        /// Otherwise the options go into the view model and the whole view is redrawn. Both paths
        /// dismiss the loading dialog first, on the UI thread. An empty array counts as success.
        /// </summary>
        public void GetOptionsFinished(OAMStateOption[] options) {
            if (options == null) {
                _viewService.RunOnUIThread(_platformView, () => {
                    _viewService.DismissLoadingDialog(_platformView);
                    _viewService.ShowConfirmationDialog(_platformView, "Error", "Failed to retrieve account options.", ConfirmationAlertButton.OK, (a, b) => {
                        _viewService.EndPlatformView(_platformView);
                    });
                });
            }
            else {
                _viewService.RunOnUIThread(_platformView, () => {
                    _viewService.DismissLoadingDialog(_platformView);
                    ViewModel.SetOptions(options);
                    _viewService.Invalidate(_platformView);
                });
            }
        }
        #endregion

        #region Picker Option Changed Method
        /// <summary>
        /// All three picker handlers share one body: redraw only the fields, on the UI thread,
        /// whatever the selection. The event args are not read.
        /// </summary>
        public void StatePicker_OptionChanged(object sender, PickerOptionChangedEventArgs e) {
            _viewService.RunOnUIThread(_platformView, () => {
                _viewService.InvalidateFields(_platformView);
            });
        }
        
        /// <summary>
        /// Same field-only redraw as the state picker.
        /// </summary>
        public void UtilityPicker_OptionChanged(object sender, PickerOptionChangedEventArgs e) {
            _viewService.RunOnUIThread(_platformView, () => {
                _viewService.InvalidateFields(_platformView);
            });
        }

        /// <summary>
        /// Same field-only redraw as the state picker.
        /// </summary>
        public void CommodityPicker_OptionChanged(object sender, PickerOptionChangedEventArgs e) {
            _viewService.RunOnUIThread(_platformView, () => {
                _viewService.InvalidateFields(_platformView);
            });
        }
        #endregion
        
        #region Submit Button Handler
        /// <summary>
        /// Ends text editing before the fields are checked. With no network nothing happens at all,
        /// unlike GetOptions, which ends the screen in that case. Invalid fields show
        /// GetErrorAlertText, and closing that dialog redraws the whole view.
        /// </summary>
        public void SubmitButton_Clicked(object sender, EventArgs e) {
            _viewService.EndEditing(_platformView);

            if(_viewService.CanMakeNetworkCall(_platformView)) {
                if (ViewModel.AreFieldsValid()) {
                    // cancelAction is null, so this loading dialog offers no way to cancel the
                    // registration request.
                    _viewService.ShowLoadingDialog(_platformView, "Loading...", "Attempting to register the account", null);
                    ViewModel.Register(RegisterFinished);
                }
                else {
                    _viewService.ShowConfirmationDialog(_platformView, "Error", ViewModel.GetErrorAlertText(), ConfirmationAlertButton.OK, (a, b) => {
                        _viewService.Invalidate(_platformView);
                    });
                }
            }
        }

        /// <summary>
        /// Only an exact empty string is success. For example, "" gives the Success title and the
        /// thank-you text, and tapping OK ends the screen. Any other string is shown as the message
        /// under an Error title, and the form stays open for another try. A null result is not
        /// equal to string.Empty, so it also takes the Error branch.
        /// </summary>
        public void RegisterFinished(string result) {
            _viewService.RunOnUIThread(_platformView, () => {
                _viewService.DismissLoadingDialog(_platformView);
                _viewService.ShowConfirmationDialog(_platformView, result == string.Empty ? "Success" : "Error", result == string.Empty ? "Thanks for registering, login to manage your account!" : result,
                    ConfirmationAlertButton.OK, (a, b) => {
                        if (result == string.Empty) {
                            _viewService.EndPlatformView(_platformView);
                        }
                    });
            });
        }
        #endregion
    }
}
