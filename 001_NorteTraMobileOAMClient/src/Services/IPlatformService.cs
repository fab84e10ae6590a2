/*
 * Declares read-only platform facts: the current OAMPlatform, the app version string and the user
 * agent string.
 */
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Entity;

namespace NorteTra.MobileOAM.Client.Services
{
    public interface IPlatformService {

        OAMPlatform CurrentPlatform { get; }

        string AppVersion { get; }

        string UserAgent { get; }

    }
}
