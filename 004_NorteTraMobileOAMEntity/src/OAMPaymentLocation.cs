/*
 * Describes one payment location as plain settable values: store name, address parts, hours and
 * phone as free text, a station type, and coordinates.
 */
using System;

namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    ///   A place where a payment can be made.
    /// </summary>
    public sealed class OAMPaymentLocation
    {
        public OAMPaymentLocation()
        {
        }

        public String StoreName { get; set; }

        public String Address { get; set; }

        public String City { get; set; }

        public String State { get; set; }

        public String ZipCode { get; set; }

        public String StoreHours { get; set; }

        public String StorePhone { get; set; }

        public OAMPayStationType StationType { get; set; }

        /// <summary>
        /// Only stored here: nothing in this class computes Distance from Latitude and Longitude,
        /// and all three start at zero.
        /// </summary>
        public Double Distance { get; set; }

        public Double Latitude { get; set; }

        public Double Longitude { get; set; }
    }
}
