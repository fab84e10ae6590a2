/*
 * Runs the screen where the user types email addresses for referrals. The add button appends an
 * input field and rebuilds the fields. The send button collects the non-empty field values into
 * the view model's EmailAddresses, confirms the count, and starts SendReferrals with
 * SendReferralsFinished as the callback, which reports the outcome on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Views
{
    public class MakeReferralView : BaseView
    {
        public readonly MakeReferralViewModel ViewModel;

        public MakeReferralView(MakeReferralViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;
            ViewModel.AddEmailButton.Clicked += AddEmailButton_Clicked;
            ViewModel.SendReferralButton.Clicked += SendReferralButton_Clicked;
        }

        #region Event Handlers

        public void AddEmailButton_Clicked(object sender, EventArgs e)
        {
            ViewModel.AppendEmailField();
            // The number of fields has changed, so the new-fields variant of invalidate is used.
            _viewService.InvalidateWithNewFields(_platformView);
        }

        public void SendReferralButton_Clicked(object sender, EventArgs e)
        {
            _viewService.EndEditing(_platformView);

            // The list is rebuilt on each press, and null or empty fields are skipped: three
            // fields with one left blank give 2 referrals.
            ViewModel.EmailAddresses.Clear();
            ViewModel.EmailAddresses.AddRange(ViewModel.EmailInputFields.Where(f => !string.IsNullOrEmpty(f.Value)).Select(f => f.Value));

            var referrals = ViewModel.EmailAddresses.ToArray().Length;
            if (referrals <= 0)
            {
                _viewService.ShowConfirmationDialog(_platformView, "Error", "Provide an email to send a referral", ConfirmationAlertButton.OK, null);
            }
            else
            {
                // Without network access nothing further happens, and no dialog is shown here.
                if (_viewService.CanMakeNetworkCall(_platformView))
                {
                    _viewService.ShowConfirmationDialog(_platformView, "Send new referrals?", string.Format("Do you want to send {0} new referral{1}?", referrals, referrals > 1 ? "s" : string.Empty), ConfirmationAlertButton.OKCancel, (a, b) =>
                    {
                        // This dialog has no cancel action; SendReferralsFinished dismisses it.
                        _viewService.ShowLoadingDialog(_platformView, "Sending Referral Emails", "Sending your referral emails...", null);
                        ViewModel.SendReferrals(SendReferralsFinished);
                    });
                }
            }
        }
        #endregion

        /// <summary>
        /// On failure, OK just closes the dialog and the typed addresses stay for a retry. On
        /// success, OK resets the selections and ends the screen.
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
    }
}
