/*
 * Immutable latitude and longitude pair with value equality. Both readonly fields are set only by
 * the constructor. Equals and GetHashCode both read the same two values, so equal coordinates hash
 * alike and can serve as dictionary keys.
 */
using System;

namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    ///   Describes a physical location.
    /// </summary>
    public class OAMGeoCoordinate : IEquatable<OAMGeoCoordinate>
    {
        readonly Double _latitude;
        readonly Double _longitude;

        public OAMGeoCoordinate(Double latitude, Double longitude)
        {
            _latitude = latitude;
            _longitude = longitude;
        }

        public static OAMGeoCoordinate EmptyCoordinate
        {
            // A new (0, 0) instance on each call; it equals any other coordinate at (0, 0) by
            // value.
            get { return new OAMGeoCoordinate(0, 0); }
        }

        public Double Latitude
        {
            get { return _latitude; }
        }

        public Double Longitude
        {
            get { return _longitude; }
        }

        public override Int32 GetHashCode()
        {
            // XOR lets (1, 2) and (2, 1) share a hash, which is allowed because Equals still tells
            // them apart.
            return Latitude.GetHashCode() ^ Longitude.GetHashCode();
        }

        public override String ToString()
        {
            return String.Format("{0},{1}", Latitude, Longitude);
        }

        public override Boolean Equals(Object other)
        {
            return other is OAMGeoCoordinate && Equals((OAMGeoCoordinate)other);
        }

        public Boolean Equals(OAMGeoCoordinate other)
        {
            // Exact double comparison, so a value off by rounding is unequal, and a NaN coordinate
            // never equals itself.
            return !ReferenceEquals(other, null) && (Latitude == other.Latitude) && (Longitude == other.Longitude);
        }
    }
}
