namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    ///   Encapsulates all account basic information relevant to create new OA/customer profile.
    /// </summary>
    public sealed class OAMAccountProfile
    {
        /// <summary>
        /// All fields start null, so each one needed to create a profile has to be set by the
        /// caller.
        /// </summary>
        public OAMAccountProfile()
        {
        }
        /// <summary>
        /// This is the nortetra account number
        /// </summary>
        public string DEAccountNumber { get; set; }
        /// <summary>
        /// This is the utility provider account number
        /// </summary>
        public string UtilityAccountNumber { get; set; }
        /// <summary>
        /// This service address tied to the utility account
        /// </summary>
        public OAMAddress ServiceAddress { get; set; }
        /// <summary>
        /// This commodity code tied to the utility account
        /// </summary>
        public string CommodityCode { get; set; }
    }
}
