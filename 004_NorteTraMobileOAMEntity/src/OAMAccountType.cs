namespace NorteTra.MobileOAM.Entity
{
    ///<summary>
    /// Encapsulates the expected billing types for an account in OAM
    /// Determines PrePay, PostPaid, and USN.
    /// </summary>
    public enum OAMAccountType
    {
        /// <summary>
        /// Unknown is 0, so it is the default for unset values.
        /// </summary>
        Unknown = 0,
        PostPaid,
        PrePaid,
        USN,
        FPO,
        Gas,
        NATURALGAS,
        PrepaidNonPor,
        Renewals,
        WEC
    }
}
