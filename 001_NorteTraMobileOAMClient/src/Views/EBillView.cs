/*
 * Lets the user switch E-Bill enrollment on or off and reports the outcome. A submit click first
 * checks that a network call is possible, then shows a confirmation whose wording depends on the
 * current enrollment. On OK a loading dialog opens and the view model toggles enrollment. The
 * toggle callback refreshes the account on success or shows an error, and the refresh callback
 * closes the loading dialog and shows a success message that closes the view when acknowledged.
 * Callbacks may arrive off the UI thread, so each one moves its dialog work through RunOnUIThread.
 */
using System;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Entity;

namespace NorteTra.MobileOAM.Client.Views
{
    public class EBillView : BaseView
    {
        public readonly EBillViewModel ViewModel;

        public EBillView( EBillViewModel viewModel, IViewService viewService )
            : base( viewService )
        {
            ViewModel = viewModel;

            // With this subscription, each submit click runs the confirm-then-toggle flow below.
            ViewModel.SubmitButton.Clicked += SubmitButton_Clicked;
        }

        public void SubmitButton_Clicked( object sender, EventArgs e )
        {
            if ( _viewService.CanMakeNetworkCall( _platformView ) )
            {
                // The message is picked from the enrollment state before the toggle: enrolled
                // users see the opt-out warning, and everyone else sees the terms agreement.
                // Cancel leaves enrollment unchanged, because only the OK handler starts the
                // toggle.
                _viewService.ShowConfirmationDialog( _platformView, "Update E-Bill Preferences",
                                                    ViewModel.IsEnrolledInEBill() 
                                                        ? "Please confirm that you would like to opt out of Northwind Utilities' E-Bill and E-Correspondence service." +
                                                        "Opting out of this service will revert your Northwind Utilities bill and correspondence to paper received through regular mail."
                                                        : "I have Read the E-Bill and E-Correspondence Terms & Conditions and agree to allow for Northwind Utilities to send me only electronic billing statement, billing statement notices and letters.",
                                                        ConfirmationAlertButton.OKCancel, new EventHandler((a,b) =>
                                                            {
                                                                _viewService.ShowLoadingDialog( _platformView, "Please Wait", "Saving E-Bill preferences...", null );
                                                                // The loading dialog opened just above stays up
                                                                // until RefreshAccountFinished or the failure branch
                                                                // of ToggleEnrollmentFinished dismisses it.
                                                                ViewModel.ToggleEnrollment( ToggleEnrollmentFinished );
                                                            }) );
            }
        }

        public void ToggleEnrollmentFinished( bool result )
        {
            _viewService.RunOnUIThread( _platformView, ()=>
                {
                    // On success the loading dialog is left open, because the account refresh that
                    // follows supplies the new enrollment state for the message.
                    if ( result )
                        ViewModel.RefreshAccount( RefreshAccountFinished );
                    else
                    {
                        _viewService.DismissLoadingDialog( _platformView );
                        _viewService.ShowConfirmationDialog( _platformView, "Error", "An error occurred while updating your preferences. Please try again later.", ConfirmationAlertButton.OK );
                    }
                } );
        }

        public void RefreshAccountFinished( OAMAccount account )
        {
            _viewService.RunOnUIThread( _platformView, () =>
                {
                    _viewService.DismissLoadingDialog( _platformView );
                    // A null account from the refresh still reports success, because the toggle
                    // itself already succeeded; only the wording falls back to a generic message.
                    if ( account == null )
                    {
                        _viewService.ShowConfirmationDialog( _platformView, "Success", "Your E-Bill preferences were saved.",
                                                            ConfirmationAlertButton.OK, new EventHandler(( a, b ) => _viewService.EndPlatformView( _platformView )) );
                        return;
                    }
                    _viewService.ShowConfirmationDialog( _platformView,
                                                        "Success",
                                                        account.EnrolledInEBill ? "Enrollment was successful.\r\n\r\nNote: You may still receive one more paper bill before going completely paperless." : "Opt out was successful.",
                                                        ConfirmationAlertButton.OK, new EventHandler(( a, b ) => _viewService.EndPlatformView( _platformView )) );
                } );
        }
    }
}
