/*
 * Submits edits to the phone number, email and billing address, and reports per-field results. A
 * click or zip-code submit first ends editing. If a network call is possible, the phone update is
 * sent when the phone changed, otherwise the account update is sent when other info changed. A
 * successful phone update refreshes the profile and then chains into the account update. A failed
 * phone update resets the phone and then either still tries the account update or reports failure.
 * The account update result, a map from field keys to success flags, drives field resets, error
 * text, or a final account refresh and success dialog.
 */
using System;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Entity;
using System.Collections.Generic;
using System.Linq;

namespace NorteTra.MobileOAM.Client.Views
{
    public class EditAccountView : BaseView
    {
        public readonly EditAccountViewModel ViewModel;

        public EditAccountView( EditAccountViewModel viewModel, IViewService viewService )
            : base( viewService )
        {
            ViewModel = viewModel;

            // The zip-code field's submit and the update button share one handler, so submitting
            // from the last field behaves like pressing the button.
            ViewModel.ZipCodeField.Submitted += UpdateButton_Clicked;
            ViewModel.UpdateButton.Clicked += UpdateButton_Clicked;
        }

        public void UpdateButton_Clicked( object sender, EventArgs e )
        {
            _viewService.EndEditing( _platformView );

            if ( _viewService.CanMakeNetworkCall( _platformView ) )
            {
                // The phone change is checked first, so when both the phone and other info
                // changed, the phone is sent alone and the other fields follow through
                // UpdatePhoneNumberFinished.
                if ( ViewModel.HasPhoneNumberChanged() )
                {
                    if ( ViewModel.AreFieldsValid() )
                    {
                        _viewService.ShowLoadingDialog( _platformView, "Updating", "Updating phone number...", null );
                        ViewModel.UpdatePhoneNumber( UpdatePhoneNumberFinished );
                    }
                    else
                    {
                        // Acknowledging the error invalidates the view, so it redraws with the
                        // current field state.
                        _viewService.ShowConfirmationDialog( _platformView,
                                                             "Error",
                                                             ViewModel.GetErrorAlertText(),
                                                             ConfirmationAlertButton.OK, new EventHandler((a,b) => _viewService.Invalidate(_platformView)) );
                    }
                }
                else if ( ViewModel.HasAccountInfoChanged() )
                {
                    if ( ViewModel.AreFieldsValid() )
                    {
                        _viewService.ShowLoadingDialog( _platformView, "Updating", "Updating account info...", null );
                        ViewModel.UpdateAccount( UpdateAccountFinished );
                    }
                    else
                    {
                        _viewService.ShowConfirmationDialog( _platformView, "Error", 
                                                             ViewModel.GetErrorAlertText(), 
                                                             ConfirmationAlertButton.OK, new EventHandler((a,b) => _viewService.Invalidate(_platformView)) );
                    }
                }
                else
                {
                    _viewService.ShowConfirmationDialog( _platformView, "No Changes", "There were no changes made to your account information.", ConfirmationAlertButton.OK );
                }
            }
        }

        public void UpdatePhoneNumberFinished( bool result )
        {
            // The highlight is set from this result before any branching, so a failed phone update
            // shows as an error even when the account update goes on.
            ViewModel.PhoneField.Highlight = result ? FormFieldHighlight.NONE : FormFieldHighlight.ERROR;

            if ( result )
            {
                // Only the dialog text change is moved to the UI thread; the profile refresh
                // starts directly on this callback's thread.
                _viewService.RunOnUIThread(_platformView, () =>
                {
                    _viewService.UpdateLoadingDialog( _platformView, "Updating", "Confirming account update...", null );
                });
                ViewModel.RefreshProfile( ProfileRefreshFinished );
            }
            else if ( ViewModel.HasAccountInfoChanged() )
            {
                ViewModel.ResetPhone();
                UpdateAccount();
            }
            else
            {
                ViewModel.ResetPhone();
                UpdateFailed();
            }
        }
    
        public void ProfileRefreshFinished(OAMProfile profile)
        {
            // The return value is discarded, and UpdateAccount runs whether or not other info
            // changed, so a successful phone update is always followed by an account update.
            ViewModel.HasAccountInfoChanged();

            UpdateAccount();
        }

        public void UpdateAccountFinished( Dictionary<string, bool> result )
        {
            // A null map means the whole update failed, so both the email and the address are
            // reset before the generic failure dialog.
            if ( result == null )
            {
                ViewModel.ResetEmail();
                ViewModel.ResetAddress();
                UpdateFailed();
            }
            else if ( result.Values.Contains( false ) )
            {
                if ( result.ContainsKey( "OAMAccount.EmailAddress" ) )
                    ViewModel.ResetEmail();
                if ( result.ContainsKey( "OAMAccount.BillingAddress" ) )
                    ViewModel.ResetAddress();

                _viewService.RunOnUIThread( _platformView, () =>
                    {
                        _viewService.DismissLoadingDialog( _platformView );
                        _viewService.ShowConfirmationDialog( _platformView, ViewModel.UpdateFailedLabel, ViewModel.GetErrorAlertText( result ), ConfirmationAlertButton.OK );
                    } );
            }
            else
            {
                // When every flag is true, the highlights are set from the map, and the refreshed
                // account decides the final dialog title.
                ViewModel.SetFieldHighlights( result );
                ViewModel.RefreshAccount( RefreshAccountFinished );
            }
        }

        public void RefreshAccountFinished( OAMAccount account )
        {
            _viewService.RunOnUIThread( _platformView, () =>
                {
                    _viewService.Invalidate( _platformView );
                    _viewService.DismissLoadingDialog( _platformView );
                    // A null account gives the failed title, but the text still comes from
                    // GetSuccessAlertText.
                    _viewService.ShowConfirmationDialog( _platformView,
                                                         account != null ? ViewModel.UpdateSuccessLabel : ViewModel.UpdateFailedLabel,
                                                         ViewModel.GetSuccessAlertText(), ConfirmationAlertButton.OK );
                } );
        }

        /// <summary>
        /// Shared by the phone-success path (after the profile refresh) and the phone-failure path
        /// when other info changed. The loading dialog is already open from the click handler, so
        /// only its text changes.
        /// </summary>
        public void UpdateAccount()
        {
            _viewService.RunOnUIThread(_platformView, () =>
                {
                    _viewService.UpdateLoadingDialog( _platformView, "Updating", "Updating account info...", null );
                });
            ViewModel.UpdateAccount( UpdateAccountFinished );
        }

        /// <summary>
        /// Used both when the account update returns a null map and when a phone-only update fails;
        /// invalidating the view makes any field resets visible.
        /// </summary>
        public void UpdateFailed()
        {
            _viewService.RunOnUIThread( _platformView, () =>
                {
                    _viewService.Invalidate( _platformView );
                    _viewService.DismissLoadingDialog( _platformView );
                    _viewService.ShowConfirmationDialog( _platformView, "Error", "There was a problem while trying to update your account. Please try again later.", ConfirmationAlertButton.OK );
                } );
        }
    }
}
