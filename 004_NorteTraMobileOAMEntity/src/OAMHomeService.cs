/*
 * Listing for one home service provider: name and description, contact numbers, website, street
 * address, latitude and longitude, a Distance figure, and the provider type. All members are
 * settable properties with no checks. The enum below sets the provider type.
 */
using System;
using System.Runtime.Serialization;

namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    ///   Service provider information.
    /// </summary>
    public sealed class OAMHomeService
    {
        public OAMHomeService()
        {
        }
        
        public String AddressLine1 { get; set; }

        public String AddressLine2 { get; set; }

        public String BusinessPhone { get; set; }

        public String City { get; set; }

        public String Description { get; set; }

        public Double Distance { get; set; }

        /// <summary>
        /// Unset, this reads as Undefined, the enum's 0 value.
        /// </summary>
        public OAMHomeServiceType HomeServiceType { get; set; }

        public Double Latitude { get; set; }

        public Double Longitude { get; set; }

        public String State { get; set; }

        public String Title { get; set; }

        public String TollFree { get; set; }

        public String WebsiteUrl { get; set; }

        public String ZipCode { get; set; }
    }

    /// <summary>
    ///   Describes service provider type.
    /// </summary>
    public enum OAMHomeServiceType
    {
        /// <summary>
        /// EnumMember marks each value for data contract serialization, where it goes out under its
        /// name, so renaming a member changes what is sent.
        /// </summary>
        [EnumMember]
        Undefined = 0,

        [EnumMember]
        Electrical,

        [EnumMember]
        Heating_AC,

        [EnumMember]
        Plumbing
    }
}
