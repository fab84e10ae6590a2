/*
 * Declares how navigation is resolved: the home view type, the view type for a Link, and
 * IExternalAppLink values for phone, map and web targets.
 */
using System;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Services
{
    public interface INavigationService {

        Type GetHomeViewType ();
    
        Type GetViewType(Link link);

        IExternalAppLink PhoneLink(string phoneNumber);

        IExternalAppLink MapLink();

        IExternalAppLink WebLink(string url);
    }
}
