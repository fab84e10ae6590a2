/*
 * Declares push notification control: TakeOff and Land, registering and unregistering for
 * notifications, and whether notifications are allowed.
 */
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Entity;

namespace NorteTra.MobileOAM.Client.Services
{
    public interface IUrbanAirshipService
    {
        bool PushNotificationsAllowed { get; }

        void TakeOff();
        void Land();

        void RegisterForNotifications();
        void UnregisterForNotifications();
    }
}
