/*
 * Declares a contacts lookup that delivers an OAMContact array through a CancelableAction callback
 * rather than a return value.
 */
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Services {
    public interface IContactsService {
        void GetContacts(CancelableAction<OAMContact[]> resultingAction);
    }
}
