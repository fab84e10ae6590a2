using System;

namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    ///   Online profile of a user: identity, contact data and the accounts tied to it.
    /// </summary>
    public sealed class OAMProfile
    {
        public OAMProfile()
        {
        }

        public String Username { get; set; }

        public String FirstName { get; set; }

        public String LastName { get; set; }

        public String EmailAddress { get; set; }

        public String PhoneNumber { get; set; }

        public String DefaultUtilityAccountNumber { get; set; }

        public OAMBrandType Brand { get; set; }

        public OAMAccountProfile[] AccountProfiles { get; set; }

        public OAMNotification[] Notifications { get; set; }
    }
}
