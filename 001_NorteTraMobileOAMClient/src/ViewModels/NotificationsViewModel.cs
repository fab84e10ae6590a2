/*
 * Turns the current profile's notifications into HTML form fields for the notifications screen.
 * The constructor builds the fields from the profile already held in the context, or sets an empty
 * list when there is no profile. GetNotifications forwards a fetch request to the data layer. The
 * fields change only when a caller passes an array to SetNotifications.
 */
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;
using System;
using System.Collections.Generic;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class NotificationsViewModel : BaseViewModel
    {
        #region Methods

        public NotificationsViewModel(
        IContextService contextService,
        INetworkService networkService,
        IDataAccess dataAccess,
        IAnalyticService analyticService,
        IBrandingService brandingService) 
        : base(contextService, networkService, analyticService, brandingService)
        {
            _dataAccess = dataAccess;

            // Without a profile there is nothing to show, so the fields become an empty array and
            // HasNotifications is false.
            if (contextService.CurrentProfile != null)
            {
                SetNotifications(contextService.CurrentProfile.Notifications);
            }
            else //Should never get here
            {
                NotificationFields = new FormFieldHTML[0];
                HasNotifications = false;
            }
                 
        }

        #endregion

        #region Properties

        public override String Title
        {
            get { return TITLE; }
        }

        public FormFieldHTML[] NotificationFields { get; private set; }

        public Boolean HasNotifications { get; private set; }

        #endregion

        #region Methods

        internal void GetNotifications(CancelableAction<OAMNotification[]> cancelableAction)
        {
            // Only forwards the request: the array goes to the callback, and NotificationFields is
            // not updated here.
            _dataAccess.GetNotifications(cancelableAction);
        }

        /// <summary>
        /// Each notification becomes one field, with its Title as the label and its Message as the
        /// HTML. The array must not be null.
        /// </summary>
        internal void SetNotifications(OAMNotification[] fromNotifications)
        {
            var tempFields = new List<FormFieldHTML>();

            foreach(var notification in fromNotifications)
            {
                tempFields.Add(new FormFieldHTML { Label = notification.Title, HTMLString = notification.Message });
            }

            NotificationFields = tempFields.ToArray();
            // Set to true whenever this runs, even for an empty array, so it does not reflect how
            // many notifications exist.
            HasNotifications = true;
        }

        #endregion

        #region Privates

        // TRANSLATABLE
        #region Methods
#pragma warning disable 1501
        public const String LOADINGNOTIFICATIONS_TITLE = "Loading";
        public const String LOADINGNOTIFICATIONS_DESCRIPTION = "Loading your notifications...";
        public const String NOTIFICATIONS_LOADFAILED = "Error loading your notifications. Please try again later.";

        internal const String TITLE = "Notifications";

        private IDataAccess _dataAccess;
#pragma warning restore 1501
        #endregion
        #endregion
    }
}
