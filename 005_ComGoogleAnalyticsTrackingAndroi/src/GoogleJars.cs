/*
 * Exposes two Java Analytics interfaces to C# through JNI, one for dispatch control and one for
 * tracker hits. Each Register attribute ties a managed member to its Java name and JNI signature,
 * and names the invoker type and handler getter that link the two runtimes.
 */
using System.Collections.Generic;
using Android.Runtime;
using Android.OS;
using Java.Lang;
using Java.IO;
using Java.Util;

namespace Com.Google.Analytics.Tracking.Android {
	[global::Android.Runtime.Register ("com/google/analytics/tracking/android/ServiceManager", "", "Com.Google.Analytics.Tracking.Android.IServiceManagerInvoker")]
	public interface IServiceManager : IJavaObject {

		[global::Android.Runtime.Register ("dispatch", "()V", "GetDispatchHandler:Com.Google.Analytics.Tracking.Android.IServiceManagerInvoker, GoogleJars")]
		void Dispatch();

		/// <summary>
		/// The JNI signature (I)V means the Java method takes one int and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("setDispatchPeriod", "(I)V", "GetSetDispatchPeriod_IHandler:Com.Google.Analytics.Tracking.Android.IServiceManagerInvoker, GoogleJars")]
		void SetDispatchPeriod(int p0);

		/// <summary>
		/// Signature (Z)V marks a single Java boolean parameter and no return value.
		/// </summary>
		[global::Android.Runtime.Register ("updateConnectivityStatus", "(Z)V", "GetUpdateConnectivityStatus_ZHandler:Com.Google.Analytics.Tracking.Android.IServiceManagerInvoker, GoogleJars")]
		void UpdateConnectivityStatus(bool p0);

	}

	[global::Android.Runtime.Register ("com/google/analytics/tracking/android/TrackerHandler", "", "Com.Google.Analytics.Tracking.Android.ITrackerHandlerInvoker")]
	public interface ITrackerHandler : IJavaObject {

		/// <summary>
		/// The JNI signature carries the Java Tracker class, so the argument must be a bound
		/// Tracker instance.
		/// </summary>
		[global::Android.Runtime.Register ("closeTracker", "(Lcom/google/analytics/tracking/android/Tracker;)V", "GetCloseTracker_Lcom_google_analytics_tracking_android_Tracker_Handler:Com.Google.Analytics.Tracking.Android.ITrackerHandlerInvoker, GoogleJars")]
		void CloseTracker(Tracker p0);

		/// <summary>
		/// The Java side takes a java.util.Map, surfaced here as a string-to-string dictionary.
		/// </summary>
		[global::Android.Runtime.Register ("sendHit", "(Ljava/util/Map;)V", "GetSendHit_Ljava_util_Map_Handler:Com.Google.Analytics.Tracking.Android.ITrackerHandlerInvoker, GoogleJars")]
		void SendHit(global::System.Collections.Generic.IDictionary<string, string> p0);
	}
}
