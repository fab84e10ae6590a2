/*
 * Boots the app at launch. It hooks both unhandled-exception events to the analytics error
 * reporter, saves the application context, initializes the client container and registers the
 * Android service implementations. It then starts analytics and review tracking, sets the branded
 * title, starts the splash screen and finishes itself. Its static helpers map links to activity
 * types through the navigation service resolved from that container, so they rely on OnCreate
 * having filled it.
 */
using System;
using NorteTra.MobileOAM.Client.Android.Services;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Data.EncryptionService;
using global::Android.App;
using global::Android.Content;
using global::Android.Content.PM;
using global::Android.OS;
using global::Android.Runtime;
using global::Android.Views;
using global::Android.Widget;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(MainLauncher = true, ScreenOrientation = ScreenOrientation.Portrait)]
    internal class MainLauncherActivity : Activity
    {
        public MainLauncherActivity() : base() { }

        public static System.Type GetHomeViewType()
        {
            var navigationService = ClientBootstrapper.ResolveFromContainer<INavigationService>();
            return navigationService.GetHomeViewType();
        }

        public static System.Type GetViewType(Link link)
        {
            var navigationService = ClientBootstrapper.ResolveFromContainer<INavigationService>();
            return navigationService.GetViewType(link);
        }

        /// <summary>
        /// Set from ApplicationContext during OnCreate and readable from anywhere afterwards, even
        /// though this activity finishes immediately.
        /// </summary>
        public static global::Android.Content.Context OAMAppContext { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
            AndroidEnvironment.UnhandledExceptionRaiser += ReportUnhandledAndroidException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            OAMAppContext = ApplicationContext;

			// The container is initialized before any registration. Each service below must be
			// registered before the first ResolveFromContainer call that needs it, such as the
			// analytic and review services just after.
			ClientBootstrapper.InitializeContainer();
			ClientBootstrapper.RegisterToContainer<INavigationService, AndroidNavigationService>();
            ClientBootstrapper.RegisterToContainer<IContactsService, AndroidContactsService>();
            ClientBootstrapper.RegisterToContainer<ILocationService, AndroidLocationService>();
            ClientBootstrapper.RegisterToContainer<INetworkService, AndroidNetworkService>();
            // The same SQLCipherService type is registered for both IEncryptionService and
            // IReviewService.
            ClientBootstrapper.RegisterToContainer<IEncryptionService, SQLCipherService>();
            ClientBootstrapper.RegisterToContainer<IReviewService, SQLCipherService>();
            ClientBootstrapper.RegisterToContainer<IViewService, AndroidViewService>();
            ClientBootstrapper.RegisterToContainer<IPlatformService, AndroidPlatformService>();
            ClientBootstrapper.RegisterToContainer<IAnalyticService, AndroidAnalyticService>();
            ClientBootstrapper.RegisterToContainer<IUrbanAirshipService, AndroidUrbanAirshipService>();

            var analyticService = ClientBootstrapper.ResolveFromContainer<IAnalyticService>();
            analyticService.StartService();

            var reviewService = ClientBootstrapper.ResolveFromContainer<IReviewService>();
            reviewService.ApplicationStarted();

            this.Title = ClientBootstrapper.ResolveFromContainer<IBrandingService>().GetBrandedVerbiage("VERBIAGE_BRAND_NAME");
            this.StartActivity(typeof(SplashActivity));
			// Finishing right after starting the splash activity takes the launcher off the back
			// stack, so Back from the splash does not return here.
			this.Finish();
		}
        /// <summary>
        /// Handles managed exceptions that reach the app domain. Analytics is resolved from the
        /// container when the exception occurs, and the thread then blocks for 1500 ms after
        /// reporting.
        /// </summary>
        void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            var analyticService = ClientBootstrapper.ResolveFromContainer<IAnalyticService>();
            analyticService.ReportError((Exception)e.ExceptionObject);
            System.Threading.Thread.Sleep(1500);
        }
        /// <summary>
        /// Uses the same reporting path for exceptions raised through the Android runtime, passing
        /// e.Exception directly.
        /// </summary>
        void ReportUnhandledAndroidException(object sender, RaiseThrowableEventArgs e)
        {
            var analyticService = ClientBootstrapper.ResolveFromContainer<IAnalyticService>();
            analyticService.ReportError(e.Exception);
            System.Threading.Thread.Sleep(1500);
        }
    }   
}
