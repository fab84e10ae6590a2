/*
 * Defines a three-state connectivity value, four integer threshold constants and a yes/no/later
 * answer type; nothing here holds logic.
 */
namespace NorteTra.MobileOAM.Client.Services
{
    public enum NetworkStatus
    {
        /// <summary>
        /// Unknown is the zero value, so an unset NetworkStatus field defaults to it.
        /// </summary>
        Unknown,
        NotConnected,
        Connected
    }

    public static class ReviewMinimums
    {
        public const int DAYS = 30;
        public const int SCREENS = 6;
        public const int APP_STARTS = 3;
        public const int APP_REMINDER_WAITDAYS = 15;
    }

    public enum ReviewResult
    {
        Yes,
        No,
        Later
    }
}
