namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    ///   Whether the app may use a device service such as location.
    /// </summary>
    public enum OAMPermissionStatus
    {
        Unknown = 0,
        Denied,
        DeniedServiceNotAvailable
    }
}
