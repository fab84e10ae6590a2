namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    /// Determines the mobile platform the app will be interacting with
    /// </summary>
    public enum OAMPlatform
    {
        /// <summary>
        /// The values are fixed explicitly so they stay stable as numbers.
        /// </summary>
        MobileIOS = 0,
        MobileAndroid = 1,
        MobileWindows = 2
    }
}
