// Not an Android API: the device side of this stand-in. Android.App.Host is the one phone the
// app runs on. It keeps what Android keeps (the back stack, shown dialogs and toasts, posted
// notifications, registered receivers, the UI thread's queue, system service state) and is how
// a host program (stubs/Device, tests) starts the app, drives it and reads what it shows:
//   CreateApplication, Start, Pump, Back; CurrentActivity, BackStack, Dialogs, Toasts,
//   Notifications, ExternalIntents, LogLines, AnalyticsHits; Online,
//   PushLocation, Contacts, DeliverPush, OpenNotification, SystemSettings, CanHandleExternal.
// Views are driven through their own members: View.PerformClick, EditText.TypeText,
// TextView.PerformEditorAction, View.RequestFocus, ListView.PerformItemClick,
// DatePickerDialog.UpdateDate, WebView.FollowLink, GoogleMap.ClickInfoWindow.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Locations;
using Android.Net;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public static class Host
    {
        private sealed class Registration
        {
            public Context Owner;
            public BroadcastReceiver Receiver;
            public IntentFilter Filter;
        }

        private static readonly List<Activity> _backStack = new List<Activity>();
        private static readonly List<Dialog> _dialogs = new List<Dialog>();
        private static readonly List<Notification> _notifications = new List<Notification>();
        private static readonly List<Registration> _receivers = new List<Registration>();
        private static readonly ConcurrentQueue<Action> _queue = new ConcurrentQueue<Action>();
        private static readonly AutoResetEvent _posted = new AutoResetEvent(false);
        private static readonly Dictionary<string, int> _generatedIds = new Dictionary<string, int>();
        private static readonly Dictionary<string, Dictionary<string, int>> _constants = new Dictionary<string, Dictionary<string, int>>();
        private static readonly Dictionary<int, string> _layoutFiles = new Dictionary<int, string>();
        private static Dictionary<string, string> _strings;
        private static Type _constantsType;
        private static Thread _uiThread;
        private static View _focused;
        private static string _packageName;

        internal static readonly AssetManager Assets = new AssetManager();
        internal static readonly Resources Resources = new Resources();
        internal static readonly PackageManager PackageManager = new PackageManager();
        internal static readonly ContentResolver ContentResolver = new ContentResolver();
        private static readonly ConnectivityManager _connectivityManager = new ConnectivityManager();
        private static readonly NotificationManager _notificationManager = new NotificationManager();
        private static readonly LocationManager _locationManager = new LocationManager();

        // ---- The app's files (copied beside it into the output folder) ----

        public static string AssetRoot { get; set; } = Path.Combine(AppContext.BaseDirectory, "Assets");
        public static string ResourceRoot { get; set; } = Path.Combine(AppContext.BaseDirectory, "Resources");

        /// <summary>
        /// The app's generated Resource class (with nested Layout and Id). Found in the app's
        /// assembly when not set.
        /// </summary>
        public static Type ResourceType { get; set; }

        // ---- The device ----

        /// <summary>
        /// By default the application class's namespace in lower case.
        /// </summary>
        public static string PackageName
        {
            get
            {
                return _packageName ?? (Application != null && Application.GetType().Namespace != null ? Application.GetType().Namespace.ToLowerInvariant() : "app");
            }
            set { _packageName = value; }
        }

        public static string VersionName { get; set; } = "1.0";
        public static bool Online { get; set; } = true;
        public static bool PlayServicesAvailable { get; set; } = true;
        public static bool ContactsPermission { get; set; } = true;

        /// <summary>
        /// The address book (Xamarin.Contacts.AddressBook reads it).
        /// </summary>
        public static readonly List<Xamarin.Contacts.Contact> Contacts = new List<Xamarin.Contacts.Contact>();

        /// <summary>
        /// Settings.System/Global values by name, e.g. "airplane_mode_on" = 1.
        /// </summary>
        public static readonly Dictionary<string, int> SystemSettings = new Dictionary<string, int>();

        /// <summary>
        /// Whether some app on the device handles an intent that leaves the app; when it answers
        /// false, StartActivity throws ActivityNotFoundException. Unset: every intent is handled.
        /// </summary>
        public static Func<Intent, bool> CanHandleExternal { get; set; }

        // ---- What the app shows and did ----

        public static Application Application { get; internal set; }

        /// <summary>
        /// The activity on top of the back stack.
        /// </summary>
        public static Activity CurrentActivity { get { return _backStack.LastOrDefault(); } }

        public static IReadOnlyList<Activity> BackStack { get { return _backStack; } }

        /// <summary>
        /// Dialogs showing now, the topmost last.
        /// </summary>
        public static IReadOnlyList<Dialog> Dialogs { get { return _dialogs; } }

        /// <summary>
        /// Every toast shown; a host may clear it.
        /// </summary>
        public static readonly List<Toast> Toasts = new List<Toast>();

        /// <summary>
        /// Notifications in the status bar.
        /// </summary>
        public static IReadOnlyList<Notification> Notifications { get { return _notifications; } }

        /// <summary>
        /// Every intent that left the app (web addresses, tel:, geo:, e-mail choosers).
        /// </summary>
        public static readonly List<Intent> ExternalIntents = new List<Intent>();

        public static readonly List<string> LogLines = new List<string>();

        /// <summary>
        /// Hits sent by the Google Analytics trackers, one line each: tracking id, kind, text.
        /// </summary>
        public static readonly List<string> AnalyticsHits = new List<string>();

        // ---- Driving the app ----

        /// <summary>
        /// Creates the application as Android does, through its (IntPtr, JniHandleOwnership)
        /// constructor, and calls OnCreate. The calling thread becomes the UI thread.
        /// </summary>
        public static Application CreateApplication(Type applicationType)
        {
            _uiThread = Thread.CurrentThread;
            var args = new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer };
            var application = (Application)Create(applicationType, args);
            application.OnCreate();
            return application;
        }

        /// <summary>
        /// Launches the activity, by default the app's [Activity(MainLauncher = true)], and pumps.
        /// </summary>
        public static void Start(Type activityType = null)
        {
            if (activityType == null)
            {
                var assembly = (Application != null ? Application.GetType() : ResourceType).Assembly;
                activityType = assembly.GetTypes().First(t => t.GetCustomAttributes(typeof(ActivityAttribute), false).Cast<ActivityAttribute>().Any(a => a.MainLauncher));
            }
            var intent = new Intent(Application, activityType);
            Post(() => Launch(intent));
            Pump();
        }

        /// <summary>
        /// The back key: cancels the top dialog if one shows, else goes to the current activity.
        /// </summary>
        public static void Back()
        {
            var dialog = _dialogs.LastOrDefault();
            if (dialog != null)
            {
                if (dialog.Cancelable)
                {
                    dialog.Cancel();
                }
                return;
            }
            var activity = CurrentActivity;
            if (activity == null)
            {
                return;
            }
            activity.BackTracking = false;
            activity.OnKeyDown(Keycode.Back, new KeyEvent(KeyEventActions.Down, Keycode.Back));
            if (activity.BackTracking)
            {
                activity.OnBackPressed();
            }
        }

        /// <summary>
        /// Runs the UI queue on the calling thread (which becomes the UI thread) until it is
        /// empty; with idleMilliseconds, keeps waiting for work posted from other threads until
        /// none has come for that long. An exception from the work goes to
        /// AndroidEnvironment.UnhandledExceptionRaiser and, unless handled there, out of Pump.
        /// Answers how many items ran.
        /// </summary>
        public static int Pump(int idleMilliseconds = 0)
        {
            _uiThread = Thread.CurrentThread;
            var count = 0;
            while (true)
            {
                Action action;
                while (_queue.TryDequeue(out action))
                {
                    count++;
                    try
                    {
                        action();
                    }
                    catch (Exception e)
                    {
                        if (!AndroidEnvironment.Raise(e))
                        {
                            throw;
                        }
                    }
                }
                if (idleMilliseconds <= 0 || !_posted.WaitOne(idleMilliseconds))
                {
                    return count;
                }
            }
        }

        /// <summary>
        /// Queues work for the UI thread (run by Pump).
        /// </summary>
        public static void Post(Action action)
        {
            _queue.Enqueue(action);
            _posted.Set();
        }

        /// <summary>
        /// Runs at once on the UI thread; from another thread, queues it.
        /// </summary>
        public static void RunOnUiThread(Action action)
        {
            if (Thread.CurrentThread == _uiThread)
            {
                action();
            }
            else
            {
                Post(action);
            }
        }

        /// <summary>
        /// A fix from the provider (gps or network), accuracy in metres.
        /// </summary>
        public static void PushLocation(double latitude, double longitude, float accuracy = 10f, string provider = LocationManager.GpsProvider)
        {
            var location = new Location(provider)
            {
                Latitude = latitude,
                Longitude = longitude,
                Accuracy = accuracy,
                Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()
            };
            RunOnUiThread(() => _locationManager.Deliver(location));
        }

        /// <summary>
        /// A push message arriving through Urban Airship; false when push is not enabled.
        /// </summary>
        public static bool DeliverPush(string alert)
        {
            return Xamarin.UrbanAirship.Push.PushManager.Shared().Receive(alert);
        }

        /// <summary>
        /// The user taps the notification: its content intent is sent.
        /// </summary>
        public static void OpenNotification(Notification notification)
        {
            if (notification.AutoCancel)
            {
                _notifications.Remove(notification);
            }
            if (notification.ContentIntent != null)
            {
                notification.ContentIntent.Send();
            }
        }

        // ---- Used by the stand-in's classes ----

        internal static void StartActivity(Context context, Intent intent)
        {
            if (!(context is Activity) && (intent.Flags & ActivityFlags.NewTask) == 0)
            {
                throw new InvalidOperationException("Calling startActivity() from outside of an Activity context requires the FLAG_ACTIVITY_NEW_TASK flag.");
            }
            if (intent.ComponentType != null)
            {
                Post(() => Launch(intent));
                return;
            }
            if (CanHandleExternal != null && !CanHandleExternal(intent))
            {
                throw new ActivityNotFoundException("No Activity found to handle " + intent);
            }
            ExternalIntents.Add(intent);
        }

        /// <summary>
        /// Creates the activity, pauses the one below, runs OnCreate, OnStart, OnResume, then
        /// stops the one below. An activity finished during OnCreate goes no further.
        /// </summary>
        private static void Launch(Intent intent)
        {
            var activity = (Activity)Create(intent.ComponentType, new object[0]);
            var attribute = (ActivityAttribute)intent.ComponentType.GetCustomAttributes(typeof(ActivityAttribute), false).FirstOrDefault();
            if (attribute != null && attribute.Label != null)
            {
                activity.Title = attribute.Label;
            }
            var previous = CurrentActivity;
            if (previous != null)
            {
                previous.PerformPause();
            }
            _backStack.Add(activity);
            activity.PerformCreate();
            if (activity.IsFinishing)
            {
                return;
            }
            activity.PerformStart();
            activity.PerformResume();
            if (previous != null && !previous.IsFinishing)
            {
                previous.PerformStop();
            }
        }

        internal static void Finish(Activity activity)
        {
            if (activity.IsFinishing)
            {
                return;
            }
            activity.IsFinishing = true;
            var wasTop = CurrentActivity == activity;
            _backStack.Remove(activity);
            Post(() =>
            {
                activity.PerformPause();
                if (wasTop && CurrentActivity != null)
                {
                    CurrentActivity.PerformStart();
                    CurrentActivity.PerformResume();
                }
                activity.PerformStop();
                activity.PerformDestroy();
                // What a destroyed activity leaves behind goes with it.
                _dialogs.Where(d => d.Context == activity).ToList().ForEach(d => d.Dismiss());
                _receivers.RemoveAll(r => r.Owner == activity);
                if (_focused != null && _focused.Context == activity)
                {
                    _focused = null;
                }
            });
        }

        internal static void RegisterReceiver(Context owner, BroadcastReceiver receiver, IntentFilter filter)
        {
            if (receiver != null)
            {
                _receivers.Add(new Registration { Owner = owner, Receiver = receiver, Filter = filter });
            }
        }

        internal static void UnregisterReceiver(BroadcastReceiver receiver)
        {
            if (receiver == null || _receivers.RemoveAll(r => r.Receiver == receiver) == 0)
            {
                throw new ArgumentException("Receiver not registered: " + receiver);
            }
        }

        /// <summary>
        /// Delivered at once to the receivers registered for the action when it was sent; one
        /// unregistered meanwhile (by an earlier receiver) is skipped.
        /// </summary>
        internal static void SendBroadcast(Context sender, Intent intent)
        {
            foreach (var registration in _receivers.Where(r => r.Filter.HasAction(intent.Action)).ToArray())
            {
                if (_receivers.Contains(registration))
                {
                    registration.Receiver.OnReceive(registration.Owner, intent);
                }
            }
        }

        internal static Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case Context.ConnectivityService:
                    return _connectivityManager;
                case Context.LocationService:
                    return _locationManager;
                case Context.NotificationService:
                    return _notificationManager;
                default:
                    return null;
            }
        }

        internal static void ShowDialog(Dialog dialog)
        {
            _dialogs.Add(dialog);
        }

        internal static void RemoveDialog(Dialog dialog)
        {
            _dialogs.Remove(dialog);
        }

        internal static void PostNotification(Notification notification)
        {
            _notifications.RemoveAll(n => n.Id == notification.Id);
            _notifications.Add(notification);
        }

        internal static void MoveFocus(View view)
        {
            var old = _focused;
            if (old == view)
            {
                return;
            }
            _focused = view;
            if (old != null)
            {
                old.SetFocused(false);
            }
            if (view != null)
            {
                view.SetFocused(true);
            }
        }

        /// <summary>
        /// The layout file of a Resource.Layout constant: Resources/layout/{constant name}.xml
        /// (or .axml), matched without regard to case.
        /// </summary>
        internal static string LayoutFile(Context context, int layoutId)
        {
            string file;
            if (_layoutFiles.TryGetValue(layoutId, out file))
            {
                return file;
            }
            var name = Constants(context, "Layout").Where(c => c.Value == layoutId).Select(c => c.Key).FirstOrDefault();
            if (name == null)
            {
                throw new InflateException("Resource.Layout has no constant 0x" + layoutId.ToString("x"));
            }
            var directory = Path.Combine(ResourceRoot, "layout");
            file = Directory.Exists(directory)
                ? Directory.GetFiles(directory).FirstOrDefault(f => new[] { ".xml", ".axml" }.Any(e => string.Equals(Path.GetFileName(f), name + e, StringComparison.OrdinalIgnoreCase)))
                : null;
            if (file == null)
            {
                throw new InflateException("No layout file for Resource.Layout." + name + " in " + directory);
            }
            _layoutFiles[layoutId] = file;
            return file;
        }

        /// <summary>
        /// "@+id/name" or "@id/name": the app's Resource.Id.name; an id the app has no constant
        /// for gets one of its own.
        /// </summary>
        internal static int ResolveId(Context context, string reference)
        {
            var name = reference.Substring(reference.IndexOf('/') + 1);
            int id;
            if (!reference.StartsWith("@android:", StringComparison.Ordinal) && Constants(context, "Id").TryGetValue(name, out id))
            {
                return id;
            }
            if (!_generatedIds.TryGetValue(reference, out id))
            {
                id = 0x00100001 + _generatedIds.Count;
                _generatedIds[reference] = id;
            }
            return id;
        }

        /// <summary>
        /// "@string/name" from Resources/values/strings.xml; any other text as it is.
        /// </summary>
        internal static string ResolveString(string value)
        {
            if (!value.StartsWith("@string/", StringComparison.Ordinal))
            {
                return value;
            }
            if (_strings == null)
            {
                var file = Path.Combine(ResourceRoot, "values", "strings.xml");
                _strings = File.Exists(file)
                    ? XDocument.Load(file).Root.Elements("string").ToDictionary(e => (string)e.Attribute("name"), e => e.Value)
                    : new Dictionary<string, string>();
            }
            string text;
            if (!_strings.TryGetValue(value.Substring("@string/".Length), out text))
            {
                throw new InflateException("No string resource " + value);
            }
            return text;
        }

        private static Dictionary<string, int> Constants(Context context, string kind)
        {
            if (ResourceType == null)
            {
                var assembly = (Application != null ? (object)Application : context).GetType().Assembly;
                ResourceType = assembly.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Layout") != null && t.GetNestedType("Id") != null);
                if (ResourceType == null)
                {
                    throw new InflateException("No Resource class with Layout and Id in " + assembly.GetName().Name + "; set Host.ResourceType");
                }
            }
            if (_constantsType != ResourceType)
            {
                _constants.Clear();
                _layoutFiles.Clear();
                _constantsType = ResourceType;
            }
            Dictionary<string, int> constants;
            if (!_constants.TryGetValue(kind, out constants))
            {
                var nested = ResourceType.GetNestedType(kind);
                constants = nested == null
                    ? new Dictionary<string, int>()
                    : nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)).ToDictionary(f => f.Name, f => (int)f.GetValue(null));
                _constants[kind] = constants;
            }
            return constants;
        }

        private static object Create(Type type, object[] args)
        {
            try
            {
                return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
