/*
 * Declares location calls: the current position arrives through a CancelableAction callback, and
 * the map key and the two MapLocationUrlValue overloads return strings for a payment location or a
 * home service.
 */
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Services
{
    public interface ILocationService {

        void GetCurrentLocation(CancelableAction<OAMGeoCoordinate> resultingAction);
        
        string MapLocationKey();

        string MapLocationUrlValue(OAMPaymentLocation paymentLocation);

        string MapLocationUrlValue(OAMHomeService homeService);

    }
}
