namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    /// Determines the brand the application will be
    /// </summary>
    public enum OAMBrandType
    {
        /// <summary>
        /// Unknown is 0 and has no display name in PPCSession.
        /// </summary>
        Unknown = 0,
        DER,
        CPL,
        FCP,
        OBTEZO
    }
}
