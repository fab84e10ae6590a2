// Stand-in for Android.Provider.Settings: the system and global settings the app reads
// (airplane mode), from Android.App.Host.SystemSettings.
namespace Android.Provider
{
    public static class Settings
    {
        // Named as in Android; inside this class "System" is the nested class, so the System
        // namespace is written global::System.
        public static class System
        {
            public const string AirplaneModeOn = "airplane_mode_on";

            public static int GetInt(global::Android.Content.ContentResolver cr, string name, int def)
            {
                return Read(name, def);
            }
        }

        public static class Global
        {
            public const string AirplaneModeOn = "airplane_mode_on";

            public static int GetInt(global::Android.Content.ContentResolver cr, string name, int def)
            {
                return Read(name, def);
            }
        }

        private static int Read(string name, int def)
        {
            int value;
            return global::Android.App.Host.SystemSettings.TryGetValue(name, out value) ? value : def;
        }
    }
}
