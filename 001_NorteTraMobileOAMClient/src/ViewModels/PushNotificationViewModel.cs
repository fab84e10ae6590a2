/*
 * Shows a single push notification message on its own screen. The constructor reads the message
 * text from the parameters of Link.PushNotification under MESSAGE_KEY and wraps it in one
 * information field; without that key the field shows DEFAULTMESSAGE_LABEL.
 */
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class PushNotificationViewModel : BaseViewModel
    {
        public const string MESSAGE_KEY = "PushNotificationMessageKey";

        internal const string TITLE = "Push Notification Message";
        internal const string DEFAULTMESSAGE_LABEL = "Could not load the push notification message.";

        public readonly FormFieldInformation PushNotificationMessageField;

        public PushNotificationViewModel(IContextService contextService, INetworkService networkService, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            string message = DEFAULTMESSAGE_LABEL;
            if (Link.PushNotification.Parameters.ContainsKey(MESSAGE_KEY))
            {
                // The stored value is cast to string, so any other type stored under this key
                // throws InvalidCastException here.
                message = (string)Link.PushNotification.Parameters[MESSAGE_KEY];
            }
            PushNotificationMessageField = new FormFieldInformation()
            {
                Label = message
            };
        }

        public override string Title
        {
            get { return TITLE; }
        }
    }
}
