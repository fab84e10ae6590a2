/*
 * Carries one address-book contact as plain settable values: name, e-mail, mobile number and
 * provider, street address parts, and the CanTextAlerts and IsSelected flags, which start false
 * while strings start null.
 */
using System;

namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    ///   A contact from the device's address book.
    /// </summary>
    public sealed class OAMContact
    {
        public OAMContact()
        {
        }

        public String FirstName { get; set; }

        public String LastName { get; set; }

        public String Email { get; set; }

        public String Mobile { get; set; }

        public String Street { get; set; }

        public String City { get; set; }

        public String State { get; set; }

        public String Zip { get; set; }

        public String MobileProvider { get; set; }

        public Boolean CanTextAlerts { get; set; }

        public Boolean IsSelected { get; set; }
    }
}
