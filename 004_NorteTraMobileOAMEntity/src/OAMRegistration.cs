/*
 * Collects what is entered to create a profile as plain settable values: personal and contact
 * details, login name and password, the utility account to link, culture, brand and base URL.
 */
using System;

namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    ///   The data entered to create an online profile.
    /// </summary>
    public sealed class OAMRegistration
    {
        public OAMRegistration()
        {
        }

        public String FirstName { get; set; }

        public String LastName { get; set; }

        public String PhoneNumber { get; set; }

        public String State { get; set; }

        public String ZipCode { get; set; }

        public String Email { get; set; }

        public String UserName { get; set; }

        public String Password { get; set; }

        public String AccountUtilityNumber { get; set; }

        public String AccountCommodity { get; set; }

        public String AccountNumber { get; set; }

        /// <summary>
        /// Starts false, and nothing in this class checks it before the data is used.
        /// </summary>
        public Boolean AgreeTermsConditions { get; set; }

        public String Culture { get; set; }

        /// <summary>
        /// Kept as text here, unlike the OAMBrandType that OAMProfile.Brand uses.
        /// </summary>
        public String Brand { get; set; }

        public String BaseUrl { get; set; }
    }
}
