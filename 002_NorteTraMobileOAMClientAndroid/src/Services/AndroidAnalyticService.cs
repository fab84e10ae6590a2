/*
 * Sends screen views and caught exceptions to Google Analytics through one Tracker. StartService
 * creates that tracker from the app context and the branding's tracking code, and the other two
 * methods use it, so StartService must run before them.
 */
using Android.OS;
using Com.Google.Analytics.Tracking.Android;
using NorteTra.MobileOAM.Client.Android.Activities;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.Android.Services
{
	internal class AndroidAnalyticService : IAnalyticService
	{
		Tracker _tracker;

		public AndroidAnalyticService() {}

		public void StartService()
		{
            var brandingService = ClientBootstrapper.ResolveFromContainer<IBrandingService>();
			// The tracking code comes from the branding service resolved out of the client
			// container, so the branding decides which analytics account receives the data.
			_tracker = GoogleAnalytics.GetInstance(MainLauncherActivity.OAMAppContext).GetTracker(brandingService.GoogleTrackingCode);
		}

		public void RegisterScreenView(string title)
		{
			_tracker.SendView(title);
		}

		public void ReportError(System.Exception exception)
		{
			try {
				// Falls back to exception.Source when the throwing method or its declaring type is
				// unknown.
				var className = exception.TargetSite != null && exception.TargetSite.DeclaringType != null ? exception.TargetSite.DeclaringType.Name : exception.Source;
				var methodName = (exception.TargetSite != null) && (!string.IsNullOrEmpty(exception.TargetSite.Name))
				   ? exception.TargetSite.Name
				   : "An unknown location";
				var stackTrace = exception.StackTrace != null ? exception.StackTrace : "No stack trace:";

				// Example: message "Bad input", method Parse and class Reader give "Bad input at
				// Parse (Reader): " followed by the stack trace.
				string record = string.Format("{0} at {1} ({2}): {3}", exception.Message, methodName, className, stackTrace);
				// false marks the exception as non-fatal. The empty catch drops any failure in
				// this block, including an unset tracker, so reporting an error never throws back
				// to the caller.
				_tracker.TrackException(record, false);
			} catch {}
		}
	}
}
