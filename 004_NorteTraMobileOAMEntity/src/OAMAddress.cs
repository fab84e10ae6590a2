/*
 * Holds a postal address as plain settable strings, both as one FullAddress text and split into
 * parts; nothing in the class keeps the two forms in step.
 */
using System;

namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    ///   A postal address.
    /// </summary>
    public sealed class OAMAddress
    {
        public OAMAddress()
        {
        }

        public String FullAddress { get; set; }

        public String StreetNumber { get; set; }

        public String StreetName { get; set; }

        public String Apartment { get; set; }

        public String City { get; set; }

        public String State { get; set; }

        public String Zip { get; set; }

        public String Country { get; set; }
    }
}
