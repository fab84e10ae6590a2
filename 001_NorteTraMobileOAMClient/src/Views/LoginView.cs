/*
 * Signs the user in through a sequence of steps shown in one loading dialog. The steps are
 * credentials, then profile, then account, with referral data added for postpaid accounts. Each
 * step's callback is wrapped in a cancelable action whose cancel handler is attached to the
 * dialog, and each callback moves to the UI thread before starting the next step. The view model's
 * context is logged out before a new attempt, on cancel, and when the profile or account step
 * fails; it is logged in once the credentials are accepted. A successful run ends in
 * TryRememberUsername, which dismisses the view.
 */
using System;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views
{
    public class LoginView : BaseView
    {
        public readonly LoginViewModel ViewModel;
        
        public LoginView( LoginViewModel viewModel, IViewService viewService )
            : base( viewService )
        {
            ViewModel = viewModel;

            // Submitting the password field and clicking login both run the login flow.
            ViewModel.PasswordField.Submitted += LoginButton_Clicked;
            ViewModel.LoginButton.Clicked += LoginButton_Clicked;
            ViewModel.RememberMeField.Toggled += RememberMeField_Toggled;
            ViewModel.CancelButton.Clicked += CancelButton_Clicked;
        }

        public void RememberMeField_Toggled( object sender, EventArgs e )
        {
            // The warning appears only when Remember Me is switched on; switching it off shows
            // nothing.
            if ( ViewModel.RememberMeField.Value )
                _viewService.ShowConfirmationDialog( _platformView, "Warning", "The 'Remember Me' feature stores your login information on your device. If your device is lost or stolen, unauthorized parties may gain access to your account. Northwind Utilities strongly recommends enabling your device's security lock. If your device is lost or stolen please change your password as soon as possible to prevent unauthorized access.", ConfirmationAlertButton.OK );
        }

        public void LoginButton_Clicked( object sender, EventArgs e )
        {
            _viewService.EndEditing( _platformView );

            if ( _viewService.CanMakeNetworkCall( _platformView ) )
            {
                // Logging out first means every attempt starts from a logged-out context, whatever
                // an earlier attempt left behind.
                ViewModel.ContextLogout( );
                CancelableAction<bool> authenticateAction = new CancelableAction<bool>( AuthenticateFinished );
                _viewService.ShowLoadingDialog( _platformView, "Step 1 of 3", "Verifying username and password...", authenticateAction.CancelResultingAction );
                ViewModel.SetCredentials( authenticateAction );
            }
        }

        public void CancelButton_Clicked( object sender, EventArgs e )
        {
            // Logging out here means that leaving after ContextLogin has run does not leave the
            // context logged in.
            ViewModel.ContextLogout( );
            _viewService.DismissPlatformView( _platformView );
        }

        public void AuthenticateFinished( bool authenticated )
        {
            _viewService.RunOnUIThread( _platformView, () =>
            {
                // A rejected login leads to a lockout check while the dialog stays at step 1, so
                // the final error can say whether the profile is locked.
                if ( authenticated )
                {
                    ViewModel.ContextLogin( );
                    CancelableAction<OAMProfile> profileAction = new CancelableAction<OAMProfile>( GetProfileFinished );
                    _viewService.UpdateLoadingDialog( _platformView, "Step 2 of 3", "Pulling profile information...", profileAction.CancelResultingAction );
                    ViewModel.GetProfile( profileAction );
                }
                else
                {
                    CancelableAction<bool> lockoutAction = new CancelableAction<bool>( CheckLockoutFinished );
                    _viewService.UpdateLoadingDialog( _platformView, "Step 1 of 3", "Verifying username and password...", lockoutAction.CancelResultingAction );
                    ViewModel.CheckLockout( lockoutAction );
                }
                });
        }

        public void GetProfileFinished( OAMProfile profile )
        {
            _viewService.RunOnUIThread( _platformView, () =>
            {
                // A profile that does not match the brand is handled like a load failure: the
                // context is logged out and nothing is saved.
                if ( ViewModel.ProfileMatchesBrand( profile ) )
                {
                    ViewModel.ContextSaveProfile( profile );

                    CancelableAction<OAMAccount> accountAction = new CancelableAction<OAMAccount>( GetAccountFinished );
                    _viewService.UpdateLoadingDialog( _platformView, "Step 3 of 3", "Pulling account information...", accountAction.CancelResultingAction );
                    ViewModel.GetAccount( accountAction );
                }
                else
                {
                    ViewModel.ContextLogout( );
                    _viewService.DismissLoadingDialog( _platformView );
                    _viewService.ShowConfirmationDialog( _platformView, "Error", "There was an error loading your profile. Please try again.", ConfirmationAlertButton.OK );
                }
            } );
        }

        public void GetAccountFinished( OAMAccount account )
        {
            _viewService.RunOnUIThread( _platformView, () =>
            {
                if ( account != null )
                {
                    ViewModel.ContextSaveAccount( account );

                    // Referral data is fetched only for postpaid accounts. The others finish at
                    // once.
                    if ( account.AccountType == OAMAccountType.PostPaid )
                    {
                        CancelableAction<RAFAccumulators> rafAction = new CancelableAction<RAFAccumulators>( GetRAFAccumulatorsFinished);
                        _viewService.UpdateLoadingDialog( _platformView, "Login Complete", "Pulling referral information...", rafAction.CancelResultingAction );
                        ViewModel.GetRAFAccumulators( rafAction );
                    }
                    else
                        _viewService.RunOnUIThread( _platformView, () => 
                            {
                                _viewService.DismissLoadingDialog( _platformView ); 
                                TryRememberUsername( ); 
                            } );

                    // Runs for every loaded account, whether or not referral data is still being
                    // fetched.
                    _viewService.SetUrbanAirshipTags( _platformView, account );
                }
                else
                {
                    ViewModel.ContextLogout( );
                    _viewService.DismissLoadingDialog( _platformView );
                    _viewService.ShowConfirmationDialog( _platformView, "Error", "There was an error loading your account. Please try again.", ConfirmationAlertButton.OK );
                }
            } );
        }

        public void GetRAFAccumulatorsFinished( RAFAccumulators accumulators )
        {
            _viewService.RunOnUIThread( _platformView, () =>
                {
                    _viewService.DismissLoadingDialog( _platformView );

                    // Missing referral data does not undo the login. The saved profile and account
                    // stay, and the username step runs after the user acknowledges the notice.
                    if ( accumulators != null )
                    {
                        ViewModel.ContextSaveRAFAccumulators( accumulators );
                        TryRememberUsername( );
                    }
                    else
                        _viewService.ShowConfirmationDialog( _platformView, "Success", "Login successful, but your referral information could not be retrieved.", ConfirmationAlertButton.OK, new EventHandler((a,b) => TryRememberUsername( )) );
                } );
        }

        public void CheckLockoutFinished( bool isLockedOut )
        {
            _viewService.RunOnUIThread( _platformView, () =>
            {
                _viewService.DismissLoadingDialog( _platformView );
                // Both lockout outcomes end the attempt with the dialog dismissed; only the
                // wording differs.
                _viewService.ShowConfirmationDialog( _platformView, "Error", 
                                                    ( isLockedOut
                                                          ? "Your profile has been locked. Please contact our help line for assistance."
                                                          : "There was a problem verifying your username/password." ),
                                                    ConfirmationAlertButton.OK );
                } );
        }

        /// <summary>
        /// The final step of each successful login. The view is dismissed whether or not the
        /// username was saved; when saving fails, a notice is shown first.
        /// </summary>
        public void TryRememberUsername( )
        {
            if ( !ViewModel.RememberUsername( ) )
                _viewService.ShowConfirmationDialog( _platformView, "Success", "Login was successful, but your username could not be saved at this time.", ConfirmationAlertButton.OK, new EventHandler((a,b) => _viewService.DismissPlatformView( _platformView )) );
            else
                _viewService.DismissPlatformView( _platformView );
        }
    }
}
