/*
 * Backs the settings screen. A single boolean field mirrors whether push notifications are
 * allowed, and each change to it registers or unregisters the device through the injected push
 * service.
 */
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.FormFields;
using System.ComponentModel;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class SettingsViewModel : BaseViewModel
    {
        internal const string TITLE = "Settings";
        internal const string PUSH_ALLOWED_LABEL = "Enabled";
        internal const string PUSH_NOT_ALLOWED_LABEL = "Disabled";

        private IUrbanAirshipService _urbanAirshipService;

        public readonly FormFieldBool PushAllowedField;

        public SettingsViewModel(IContextService contextService, INetworkService networkService, IAnalyticService analyticService, IBrandingService brandingService, IUrbanAirshipService urbanAirshipService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            _urbanAirshipService = urbanAirshipService;
            // The initializer sets Value before the handler is attached, so showing the current
            // state does not cause a registration call.
            PushAllowedField = new FormFieldBool(null, PUSH_ALLOWED_LABEL, PUSH_NOT_ALLOWED_LABEL)
            {
                Label = "Push Notifications",
                Value = _urbanAirshipService.PushNotificationsAllowed,
            };

            PushAllowedField.PropertyChanged += PushAllowedField_PropertyChanged;
        }

        public override string Title
        {
            get { return TITLE; }
        }

        /// <summary>
        /// The handler ignores which property changed. Any PropertyChanged from the field
        /// re-applies the current Value, registering when it is true and unregistering when it is
        /// false.
        /// </summary>
        void PushAllowedField_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PushAllowedField.Value)
            {
                _urbanAirshipService.RegisterForNotifications();
            }
            else
            {
                _urbanAirshipService.UnregisterForNotifications();
            }
        }
    }
}
