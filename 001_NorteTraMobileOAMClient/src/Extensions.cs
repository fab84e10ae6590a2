namespace NorteTra.MobileOAM.Client
{
    /// <summary>
    /// String helpers called with instance syntax, e.g. title.IsNullOrWhiteSpace().
    /// </summary>
    public static class Extensions
    {
        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }
    }
}
