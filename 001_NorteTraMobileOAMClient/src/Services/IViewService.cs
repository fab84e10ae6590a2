/*
 * Declares the platform bridge that views call for all screen work. Each method takes the platform
 * view as an untyped object, which keeps these members free of platform UI types. It covers
 * redraws at three levels: the whole view, with new fields, or fields only. It also covers
 * navigation (launch, end, dismiss, return to root), UI-thread dispatch, confirmation and loading
 * dialogs, network checks, email, calls, app launch, location updates, ending text editing and
 * push tags.
 */
using System;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Entity;

namespace NorteTra.MobileOAM.Client.Services
{
	public interface IViewService {
        void Invalidate(object platformView);

        void InvalidateWithNewFields(object platformView);

        void InvalidateFields(object platformView);

        void LaunchPlatformView(object platformView, Link linkToLaunch);

        void EndPlatformView(object platformView);

        void DismissPlatformView(object platformView);

        void ReturnToRootView(object platformView);
        /// <summary>
        /// The views in this document wrap every callback's dialog and redraw work in this call.
        /// </summary>
        void RunOnUIThread (object platformView, Action action);

        /// <summary>
        /// handler may be null; the views pass a handler only when they must act once the dialog is
        /// closed.
        /// </summary>
        void ShowConfirmationDialog(object platformView, string title, string message, ConfirmationAlertButton buttons, System.EventHandler handler = null);
        
        /// <summary>
        /// cancelAction is what the views hand over to cancel their pending request; null gives a
        /// dialog with no cancel step.
        /// </summary>
        void ShowLoadingDialog (object platformView, string title, string message, System.Action cancelAction = null);
        
        void UpdateLoadingDialog (object platformView, string title, string message, System.Action cancelAction = null);
        
        void DismissLoadingDialog (object platformView);

        bool CanMakeNetworkCall(object platformView);
        
        void SendEmail(object platformView, string[] recipients, string subject);
        
        void MakePhoneCall(object platformView, string number);

        void OpenApplication(object platformView);

        void UpdateLocationServices(object platformView, Link link);

        void EndEditing(object platformView);

        void SetUrbanAirshipTags(object platformView, OAMAccount account);
	}
}
