// Stand-in for Android.Content (Context, Intent, broadcasts), Android.Content.PM (package info,
// the enums of [Activity]) and Android.Content.Res (assets, resources). Only the members the
// app calls. What a Context does goes through Android.App.Host, the one device this
// stand-in simulates: activity starts, external intents, broadcasts, system services.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string LocationService = "location";
        public const string NotificationService = "notification";

        public AssetManager Assets { get { return Host.Assets; } }

        public Resources Resources { get { return Host.Resources; } }

        public virtual Context ApplicationContext { get { return (Context)Host.Application ?? this; } }

        public PackageManager PackageManager { get { return Host.PackageManager; } }

        public string PackageName { get { return Host.PackageName; } }

        public ContentResolver ContentResolver { get { return Host.ContentResolver; } }

        public void StartActivity(Type type)
        {
            StartActivity(new Intent(this, type));
        }

        /// <summary>
        /// An intent naming an activity type starts it on the next pump of the UI queue; any other
        /// intent leaves the app and is written to Host.ExternalIntents, or throws
        /// ActivityNotFoundException when the device has nothing to handle it.
        /// </summary>
        public void StartActivity(Intent intent)
        {
            Host.StartActivity(this, intent);
        }

        public void SendBroadcast(Intent intent)
        {
            Host.SendBroadcast(this, intent);
        }

        /// <summary>
        /// A null receiver registers nothing. Answers null: no sticky broadcasts are kept.
        /// </summary>
        public Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            Host.RegisterReceiver(this, receiver, filter);
            return null;
        }

        /// <summary>
        /// Throws for a receiver that is not registered.
        /// </summary>
        public void UnregisterReceiver(BroadcastReceiver receiver)
        {
            Host.UnregisterReceiver(receiver);
        }

        /// <summary>
        /// The device's ConnectivityManager, LocationManager or NotificationManager; null for
        /// other names.
        /// </summary>
        public Java.Lang.Object GetSystemService(string name)
        {
            return Host.GetSystemService(name);
        }
    }

    public class ContextWrapper : Context { }

    public sealed class ContentResolver : Java.Lang.Object
    {
        internal ContentResolver() { }
    }

    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000
    }

    public class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        private readonly Bundle _extras = new Bundle();

        public Intent() { }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public Intent(Context packageContext, global::System.Type type)
        {
            ComponentType = type;
        }

        public string Action { get; private set; }
        public Android.Net.Uri Data { get; private set; }
        public string Type { get; private set; }
        public ActivityFlags Flags { get; private set; }

        /// <summary>
        /// The activity class the intent names, or null for an intent that is resolved by action.
        /// </summary>
        public global::System.Type ComponentType { get; private set; }

        /// <summary>
        /// Null until an extra has been put.
        /// </summary>
        public Bundle Extras { get { return _extras.Size == 0 ? null : _extras; } }

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent SetData(Android.Net.Uri data)
        {
            Data = data;
            return this;
        }

        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        public Intent SetClass(Context packageContext, global::System.Type type)
        {
            ComponentType = type;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            _extras.Put(name, value);
            return this;
        }

        public Intent PutExtra(string name, string[] value)
        {
            _extras.Put(name, value);
            return this;
        }

        public Intent PutExtra(string name, int value)
        {
            _extras.Put(name, value);
            return this;
        }

        public Intent PutExtra(string name, bool value)
        {
            _extras.Put(name, value);
            return this;
        }

        public string GetStringExtra(string name)
        {
            return _extras.Get(name) as string;
        }

        public int GetIntExtra(string name, int defaultValue)
        {
            var value = _extras.Get(name);
            return value is int ? (int)value : defaultValue;
        }

        public bool GetBooleanExtra(string name, bool defaultValue)
        {
            var value = _extras.Get(name);
            return value is bool ? (bool)value : defaultValue;
        }

        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent(ActionChooser);
            chooser._extras.Put(ExtraIntent, target);
            chooser._extras.Put(ExtraTitle, title);
            return chooser;
        }

        public override string ToString()
        {
            var parts = new List<string>();
            if (Action != null) parts.Add("act=" + Action);
            if (Data != null) parts.Add("dat=" + Data);
            if (Type != null) parts.Add("typ=" + Type);
            if (Flags != 0) parts.Add("flg=0x" + ((int)Flags).ToString("x"));
            if (ComponentType != null) parts.Add("cmp=" + ComponentType.Name);
            if (_extras.Size > 0)
            {
                parts.Add("extras={" + string.Join(", ", _extras.KeySet().Select(k => k + "=" + FormatExtra(_extras.Get(k)))) + "}");
            }
            return "Intent { " + string.Join(" ", parts) + " }";
        }

        private static string FormatExtra(object value)
        {
            var array = value as string[];
            return array != null ? "[" + string.Join(", ", array) + "]" : Convert.ToString(value);
        }
    }

    public class IntentFilter : Java.Lang.Object
    {
        private readonly List<string> _actions = new List<string>();

        public void AddAction(string action)
        {
            _actions.Add(action);
        }

        public bool HasAction(string action)
        {
            return _actions.Contains(action);
        }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class BroadcastReceiverAttribute : Attribute { }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1,
        Portrait = 1
    }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 128,
        ScreenSize = 1024
    }

    [Flags]
    public enum PackageInfoFlags
    {
    }

    public sealed class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; internal set; }
    }

    public sealed class PackageManager : Java.Lang.Object
    {
        internal PackageManager() { }

        /// <summary>
        /// The installed app's package: its name and Host.VersionName.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            return new PackageInfo { VersionName = Host.VersionName };
        }
    }
}

namespace Android.Content.Res
{
    /// <summary>
    /// The app's assets: the files under Host.AssetRoot (the app's Assets folder).
    /// </summary>
    public sealed class AssetManager : Java.Lang.Object
    {
        internal AssetManager() { }

        /// <summary>
        /// Throws FileNotFoundException for a file that is not there.
        /// </summary>
        public Stream Open(string fileName)
        {
            var path = Path.Combine(Host.AssetRoot, fileName);
            if (string.IsNullOrEmpty(fileName) || !File.Exists(path))
            {
                throw new FileNotFoundException("Asset not found: " + fileName, fileName);
            }
            return new MemoryStream(File.ReadAllBytes(path), false);
        }
    }

    public sealed class Resources : Java.Lang.Object
    {
        internal Resources() { }

        /// <summary>
        /// The screen; a host sets its size and density.
        /// </summary>
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();
    }
}
