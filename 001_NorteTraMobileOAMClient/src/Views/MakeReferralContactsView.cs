/*
 * Runs the screen where the user picks device contacts and sends them referral emails. GetContacts
 * either reuses the view model's existing contact links or loads contacts behind a cancelable
 * loading dialog. GetContactsFinished then turns the result into fields, or closes the screen when
 * the result is null or empty. The send button rebuilds the view model's EmailAddresses from the
 * cached contacts, asks for confirmation, and passes SendReferralsFinished to the view model as
 * its callback. Completion handlers route their dialog and view work through RunOnUIThread.
 */
using System;
using System.Linq;

using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views
{
    public class MakeReferralContactsView : BaseView
    {
        /// <summary>
        /// Holds the screen's data and buttons; the constructor wires its send button to this view.
        /// </summary>
        public readonly MakeReferralContactsViewModel ViewModel;

        public MakeReferralContactsView(MakeReferralContactsViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;
            ViewModel.SendReferralButton.Clicked += SendReferralButton_Clicked;
        }
        
        #region Event Handlers
        
        public void SendReferralButton_Clicked(object sender, EventArgs e)
        {
            _viewService.EndEditing(_platformView);

            // The list is cleared and refilled on each press, so addresses from an earlier press
            // are not counted twice. A null from GetCachedContactsEmails adds nothing.
            ViewModel.EmailAddresses.Clear();
            ViewModel.UpdateCurrentContacts();
            ViewModel.EmailAddresses.AddRange(ViewModel.GetCachedContactsEmails() ?? new string[0]);

            // The count drives the prompt: 3 gives "Do you want to send 3 new referrals?", while 1
            // drops the trailing "s".
            var referrals = ViewModel.EmailAddresses.ToArray().Length;
            if (referrals <= 0)
            {
                // A null callback makes this dialog informational only; nothing runs after OK.
                _viewService.ShowConfirmationDialog(_platformView, "Error", "Choose a contact to send a referral.", ConfirmationAlertButton.OK, null);
            }
            else
            {
                // When no network call is possible, the press does nothing further in this method.
                if (_viewService.CanMakeNetworkCall(_platformView))
                {
                    _viewService.ShowConfirmationDialog(_platformView, "Send new referrals?", string.Format("Do you want to send {0} new referral{1}?", referrals, referrals > 1 ? "s" : string.Empty), ConfirmationAlertButton.OKCancel, (a, b) =>
                        {
                            // The loading dialog has no cancel action, so it stays up until
                            // SendReferralsFinished dismisses it.
                            _viewService.ShowLoadingDialog(_platformView, "Sending Referral Emails", "Sending your referral emails...", null);
                            ViewModel.SendReferrals(SendReferralsFinished);
                        });
                }
            }
        }
        
        #endregion

        #region Service Handlers
        
        public void GetContacts()
        {
            // With valid links already present, the current contacts are refreshed and no loading
            // dialog or device load happens.
            if (ViewModel.HasValidContactLinks())
            {
                ViewModel.UpdateCurrentContacts();
                return;
            }

            // Cancelling the loading dialog calls CancelResultingAction on this wrapper around
            // GetContactsFinished and then closes the screen.
            var cAction = new CancelableAction<NorteTra.MobileOAM.Entity.OAMContact[]>(GetContactsFinished);
            _viewService.ShowLoadingDialog(_platformView, "Loading Contacts", "Loading contacts from device...", () =>
                {
                    cAction.CancelResultingAction();
                    _viewService.EndPlatformView(_platformView);
                });

            ViewModel.GetContacts(cAction);
            _viewService.Invalidate(_platformView);
        }
        
        /// <summary>
        /// A null array is reported as a failed load and an empty one as no contacts. In both cases
        /// the loading dialog is dismissed and the screen closes once the user taps OK.
        /// </summary>
        public void GetContactsFinished(NorteTra.MobileOAM.Entity.OAMContact[] contacts)
        {
            if (contacts == null)
            {
                _viewService.RunOnUIThread(_platformView, () =>
                    {
                        _viewService.DismissLoadingDialog(_platformView);
                        _viewService.ShowConfirmationDialog(_platformView, "Contact Load Failed", "Error loading your contacts", ConfirmationAlertButton.OK, (a, b) =>
                            {
                                _viewService.EndPlatformView(_platformView);
                            });
                    });
                return;
            }

            if (contacts.Length == 0)
            {
                _viewService.RunOnUIThread(_platformView, () =>
                    {
                        _viewService.DismissLoadingDialog(_platformView);
                        _viewService.ShowConfirmationDialog(_platformView, "No contacts found", "No contacts were found on your device", ConfirmationAlertButton.OK, (a, b) =>
                        {
                            _viewService.EndPlatformView(_platformView);
                        });
                    });
                return;
            }
            _viewService.RunOnUIThread(_platformView, () =>
                {
                    // Links are updated before InvalidateWithNewFields, so the rebuilt fields come
                    // from the loaded contacts.
                    ViewModel.UpdateLinksForContacts(contacts);
                    _viewService.InvalidateWithNewFields(_platformView);
                    _viewService.DismissLoadingDialog(_platformView);
                });            
        }
        
        /// <summary>
        /// On success, OK resets the selections and closes the screen. On failure, OK only closes
        /// the dialog, leaving the selections in place for another try.
        /// </summary>
        public void SendReferralsFinished(bool result)
        {
            _viewService.RunOnUIThread(_platformView, () =>
                {
                    _viewService.DismissLoadingDialog(_platformView);

                    _viewService.ShowConfirmationDialog(_platformView,
                        result ? "Referrals Sent" : "Referrals Not Sent",
                        result ? "Your referral emails were sent" : "Error sending referral emails - please try again",
                        ConfirmationAlertButton.OK, (a, b) =>
                            {
                                if (result)
                                {
                                    ViewModel.ResetReferralSelections();
                                    _viewService.EndPlatformView(_platformView);
                                }
                            });
                });
        }
        
        #endregion
    }
}
