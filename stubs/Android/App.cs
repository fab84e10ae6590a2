// Stand-in for Android.App: Activity with its lifecycle, Application, the [Activity] and
// [Application] attributes, fragments (only as the Maps screens use them), notifications and
// pending intents. Only the members the app calls. The back stack and the order of the
// lifecycle calls are kept by Android.App.Host.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public class Activity : ContextWrapper
    {
        internal enum State { New, Created, Started, Resumed, Paused, Stopped, Destroyed }

        private LayoutInflater _layoutInflater;
        private Window _window;
        private FragmentManager _fragmentManager;
        private bool _layoutPending;

        internal State LifeState;
        internal bool BackTracking;
        internal readonly ViewTreeObserver TreeObserver = new ViewTreeObserver();

        public Activity() { }

        public string Title { get; set; }

        public bool IsFinishing { get; internal set; }

        /// <summary>
        /// The view given to SetContentView: the screen a host prints.
        /// </summary>
        public View ContentView { get; private set; }

        public LayoutInflater LayoutInflater { get { return _layoutInflater ?? (_layoutInflater = new LayoutInflater(this)); } }

        public Window Window { get { return _window ?? (_window = new Window()); } }

        public FragmentManager FragmentManager { get { return _fragmentManager ?? (_fragmentManager = new FragmentManager(this)); } }

        /// <summary>
        /// The value is only stored; unlike Android, setting it never rotates or recreates the
        /// activity.
        /// </summary>
        public virtual ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnStart() { }

        protected virtual void OnResume() { }

        protected virtual void OnPause() { }

        protected virtual void OnStop() { }

        protected virtual void OnDestroy() { }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        /// <summary>
        /// Back is tracked here, and its release then calls OnBackPressed (see Host.Back).
        /// </summary>
        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                BackTracking = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Takes the activity off the back stack at once; it is paused, stopped and destroyed,
        /// and the one below resumed, on the next pump. A second call does nothing.
        /// </summary>
        public virtual void Finish()
        {
            Host.Finish(this);
        }

        public void SetContentView(View view)
        {
            ContentView = view;
            ScheduleLayout();
        }

        public View FindViewById(int id)
        {
            return ContentView == null ? null : ContentView.FindViewById(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewById(id);
        }

        /// <summary>
        /// Transitions are drawing only; nothing to do.
        /// </summary>
        public void OverridePendingTransition(int enterAnim, int exitAnim) { }

        public void RunOnUiThread(Action action)
        {
            Host.RunOnUiThread(action);
        }

        internal void PerformCreate()
        {
            LifeState = State.Created;
            // OnCreate always receives a null bundle here, whereas Android passes the saved
            // instance state when an activity is recreated.
            OnCreate(null);
        }

        internal void PerformStart()
        {
            if (LifeState == State.Created || LifeState == State.Stopped)
            {
                LifeState = State.Started;
                OnStart();
            }
        }

        internal void PerformResume()
        {
            if (LifeState == State.Started || LifeState == State.Paused)
            {
                LifeState = State.Resumed;
                OnResume();
                ScheduleLayout();
            }
        }

        internal void PerformPause()
        {
            if (LifeState == State.Resumed)
            {
                LifeState = State.Paused;
                OnPause();
            }
        }

        internal void PerformStop()
        {
            if (LifeState == State.Started || LifeState == State.Paused)
            {
                LifeState = State.Stopped;
                OnStop();
            }
        }

        internal void PerformDestroy()
        {
            if (LifeState != State.Destroyed)
            {
                LifeState = State.Destroyed;
                OnDestroy();
            }
        }

        /// <summary>
        /// A layout pass after the view tree changed: global layout listeners hear of it on the
        /// next pump.
        /// </summary>
        internal void ScheduleLayout()
        {
            if (_layoutPending || ContentView == null)
            {
                return;
            }
            _layoutPending = true;
            Host.Post(() =>
            {
                _layoutPending = false;
                if (LifeState != State.Destroyed)
                {
                    TreeObserver.DispatchOnGlobalLayout();
                }
            });
        }
    }

    public class Application : ContextWrapper
    {
        /// <summary>
        /// Both arguments are ignored; the instance only registers itself so Application.Context
        /// and every ApplicationContext resolve to it.
        /// </summary>
        protected Application(IntPtr javaReference, JniHandleOwnership transfer)
        {
            Host.Application = this;
        }

        public static Context Context { get { return Host.Application; } }

        public override Context ApplicationContext { get { return this; } }

        public virtual void OnCreate() { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public string Theme { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public bool HardwareAccelerated { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ApplicationAttribute : Attribute
    {
        public bool Debuggable { get; set; }
    }

    public class Fragment : Java.Lang.Object
    {
        public string Tag { get; internal set; }
    }

    public sealed class FragmentManager : Java.Lang.Object
    {
        private readonly Activity _activity;
        private readonly List<Fragment> _fragments = new List<Fragment>();

        internal FragmentManager(Activity activity)
        {
            _activity = activity;
        }

        /// <summary>
        /// The fragments added so far.
        /// </summary>
        public IReadOnlyList<Fragment> Fragments { get { return _fragments; } }

        public Fragment FindFragmentByTag(string tag)
        {
            return _fragments.FirstOrDefault(f => f.Tag == tag);
        }

        public FragmentTransaction BeginTransaction()
        {
            return new FragmentTransaction(this);
        }

        /// <summary>
        /// Adds at once: the Maps screens read the fragment's map right after committing.
        /// </summary>
        internal void Add(int containerViewId, Fragment fragment, string tag)
        {
            if (_activity.FindViewById(containerViewId) == null)
            {
                throw new ArgumentException("No view found for id 0x" + containerViewId.ToString("x") + " for fragment " + fragment.GetType().Name);
            }
            fragment.Tag = tag;
            _fragments.Add(fragment);
        }
    }

    public sealed class FragmentTransaction : Java.Lang.Object
    {
        private static int _lastId;
        private readonly FragmentManager _manager;
        private readonly List<Action> _operations = new List<Action>();

        internal FragmentTransaction(FragmentManager manager)
        {
            _manager = manager;
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            _operations.Add(() => _manager.Add(containerViewId, fragment, tag));
            return this;
        }

        /// <summary>
        /// Unlike Android, which runs a committed transaction later on the main thread, every
        /// queued add runs before Commit returns. The returned number is just a running count
        /// shared by all transactions, starting at 1.
        /// </summary>
        public int Commit()
        {
            _operations.ForEach(o => o());
            return ++_lastId;
        }
    }

    public class Notification : Java.Lang.Object
    {
        /// <summary>
        /// The id it was posted under (NotificationManager.Notify).
        /// </summary>
        public int Id { get; internal set; }
        public string ContentTitle { get; private set; }
        public string ContentText { get; private set; }
        public bool AutoCancel { get; private set; }
        public PendingIntent ContentIntent { get; private set; }

        public class Builder : Java.Lang.Object
        {
            private readonly Notification _notification = new Notification();

            public Builder(Context context) { }

            public Builder SetContentIntent(PendingIntent intent)
            {
                _notification.ContentIntent = intent;
                return this;
            }

            public Builder SetSmallIcon(int icon)
            {
                // The icon is discarded, whereas Android shows it in the status bar.
                return this;
            }

            public Builder SetAutoCancel(bool autoCancel)
            {
                _notification.AutoCancel = autoCancel;
                return this;
            }

            public Builder SetContentTitle(string title)
            {
                _notification.ContentTitle = title;
                return this;
            }

            public Builder SetContentText(string text)
            {
                _notification.ContentText = text;
                return this;
            }

            public Notification Build()
            {
                return _notification;
            }
        }
    }

    /// <summary>
    /// The status bar: posted notifications are listed in Host.Notifications.
    /// </summary>
    public sealed class NotificationManager : Java.Lang.Object
    {
        internal NotificationManager() { }

        /// <summary>
        /// A notification posted under an id that is already showing replaces it.
        /// </summary>
        public void Notify(int id, Notification notification)
        {
            notification.Id = id;
            Host.PostNotification(notification);
        }
    }

    [Flags]
    public enum PendingIntentFlags
    {
    }

    public sealed class PendingIntent : Java.Lang.Object
    {
        private readonly Context _context;

        private PendingIntent(Context context, Intent intent)
        {
            _context = context;
            Intent = intent;
        }

        public Intent Intent { get; private set; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            // requestCode and flags are ignored and each call makes a new PendingIntent. Android
            // instead matches an existing one by intent and request code and applies flags such as
            // updating its extras.
            return new PendingIntent(context, intent);
        }

        /// <summary>
        /// Starts the activity, in a new task as the system does for pending intents.
        /// </summary>
        public void Send()
        {
            Intent.SetFlags(Intent.Flags | ActivityFlags.NewTask);
            _context.StartActivity(Intent);
        }
    }
}
