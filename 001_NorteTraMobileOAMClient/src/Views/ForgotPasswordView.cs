/*
 * Sends a password recovery request after the user confirms it. A submit from the email field or
 * the button ends editing and checks with the view model that the request can be made. If a
 * network call is possible, it asks for confirmation, and OK starts the request behind a loading
 * dialog. The result dialog closes the view only when the request succeeded, which leaves the form
 * open for a retry otherwise.
 */
using System;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Views
{
    public class ForgotPasswordView : BaseView
    {
        public readonly ForgotPasswordViewModel ViewModel;
        
        public ForgotPasswordView( ForgotPasswordViewModel viewModel, IViewService viewService )
            : base( viewService )
        {
            ViewModel = viewModel;

            // The email field's submit and the button share one handler, so both go through the
            // same checks and confirmation.
            ViewModel.EmailField.Submitted += ForgotPasswordButton_Clicked;
            ViewModel.SubmitButton.Clicked += ForgotPasswordButton_Clicked;
        }

        public void ForgotPasswordButton_Clicked( object sender, EventArgs e )
        {
            _viewService.EndEditing( _platformView );

            // The input check comes before the network check, so missing fields are reported even
            // when no network call can be made.
            if ( ViewModel.CanSubmitForgotPassword() )
            {
                if ( _viewService.CanMakeNetworkCall( _platformView ) )
                {
                    _viewService.ShowConfirmationDialog( _platformView, "Confirm password recovery",
                                                         "Instructions for password recovery will be sent to the email address on file for this username.", 
                                                         ConfirmationAlertButton.OKCancel, RequestPassword );
                }
            }
            else
                _viewService.ShowConfirmationDialog( _platformView, "Error", "You must enter a username and email address to submit a password request.", ConfirmationAlertButton.OK );
        }

        public void RequestPassword( object sender, EventArgs e )
        {
            _viewService.ShowLoadingDialog( _platformView, "Password Recovery", "Sending password recovery email...", null );

            ViewModel.ForgotPassword( ForgotPasswordFinished );
        }

        /// <summary>
        /// May be called off the UI thread, so both the dismissal and the result dialog run inside
        /// RunOnUIThread.
        /// </summary>
        public void ForgotPasswordFinished( bool successful )
        {
            _viewService.RunOnUIThread( _platformView, () =>
                {
                    _viewService.DismissLoadingDialog( _platformView );
                    _viewService.ShowConfirmationDialog( _platformView, "Forgot Password",
                                                         ( successful ? "The password recovery email has been sent successfully." : "There was a problem sending password recovery email."),
                                                         ConfirmationAlertButton.OK, new EventHandler((a,b) => { if ( successful ) _viewService.EndPlatformView( _platformView ); }) );
                } );
        }
    }
}
