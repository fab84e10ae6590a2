/*
 * Gives shared client code three facts about the platform: a fixed Android platform value, the
 * installed package's version name, and the device build fingerprint, which serves as the user
 * agent.
 */
using NorteTra.MobileOAM.Client.Services;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content.PM;

namespace NorteTra.MobileOAM.Client.Android.Services
{
    class AndroidPlatformService : IPlatformService
    {
        public AndroidPlatformService() {}

        public Entity.OAMPlatform CurrentPlatform
        {
            get
            {
                return Entity.OAMPlatform.MobileAndroid;
            }
        }

        #region IPlatformService implementation

        public string AppVersion
        {
            get
            {
                // Needs BaseActivity.OAMCurrentActivity to be set before this getter is read;
                // otherwise this line throws.
                Context context = Activities.BaseActivity.OAMCurrentActivity.ApplicationContext;
                string version = context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
                return version;
            }
        }

        public string UserAgent
        {
            get
            {
                // This is the device's build identifier string, not a browser-style user agent.
                return Build.Fingerprint;
            }
        }

        #endregion
    }
}
