/*
 * Declares a query for the device's current NetworkStatus.
 */
using NorteTra.MobileOAM.Client.Navigation;

namespace NorteTra.MobileOAM.Client.Services
{
    public interface INetworkService {

        NetworkStatus CurrentNetworkStatus ();

    }
}
