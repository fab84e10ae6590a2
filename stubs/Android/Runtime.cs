// Stand-in for Mono.Android's runtime glue and small platform classes: Android.Runtime (the JNI
// ownership enum, IJavaObject, [Register], the unhandled-exception hook, the resource id
// updater), Android.Resource.Attribute, Android.OS (Bundle, Build), Android.Util (Log,
// DisplayMetrics). Only the members the app and the binding call.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; private set; }
        public string Signature { get; private set; }
        public string Connector { get; private set; }
    }

    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
        public bool Handled { get; set; }
    }

    public static class AndroidEnvironment
    {
        /// <summary>
        /// Raised for an exception that escapes a callback run from the UI queue (Host.Pump).
        /// </summary>
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        /// <summary>
        /// Tells the handlers; true when one of them marked the exception handled.
        /// </summary>
        internal static bool Raise(Exception exception)
        {
            var handler = UnhandledExceptionRaiser;
            if (handler == null)
            {
                return false;
            }
            var args = new RaiseThrowableEventArgs(exception);
            handler(null, args);
            return args.Handled;
        }
    }

    public static class ResourceIdManager
    {
        /// <summary>
        /// Resource ids are the designer's constants here; library ids need no rebasing.
        /// </summary>
        public static void UpdateIdValues() { }
    }
}

namespace Android
{
    /// <summary>
    /// The platform's own resources (android.R).
    /// </summary>
    public sealed class Resource
    {
        public sealed class Attribute
        {
            public const int StateChecked = 16842912;
            public const int StateSelected = 16842913;
            public const int StatePressed = 16842919;
        }
    }
}

namespace Android.OS
{
    /// <summary>
    /// A key-value map, as carried by an Intent's extras.
    /// </summary>
    public sealed class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public ICollection<string> KeySet()
        {
            return _values.Keys;
        }

        public object Get(string key)
        {
            object value;
            return _values.TryGetValue(key, out value) ? value : null;
        }

        internal void Put(string key, object value)
        {
            _values[key] = value;
        }

        internal int Size { get { return _values.Count; } }
    }

    public enum BuildVersionCodes
    {
        JellyBean = 16,
        Kitkat = 19
    }

    /// <summary>
    /// The device's build. The values are settable so a host can play another device.
    /// </summary>
    public static class Build
    {
        public static string Fingerprint { get; set; } = "standin/device/device:4.4.4/KTU84Q/1:user/release-keys";

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.Kitkat;

            public static string Sdk { get { return ((int)SdkInt).ToString(); } }
        }
    }
}

namespace Android.Util
{
    /// <summary>
    /// The log; lines are kept in Host.LogLines.
    /// </summary>
    public static class Log
    {
        public static int Info(string tag, string msg)
        {
            lock (global::Android.App.Host.LogLines)
            {
                global::Android.App.Host.LogLines.Add("I/" + tag + ": " + msg);
            }
            return 0;
        }
    }

    public sealed class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = 2f;
        public int WidthPixels { get; set; } = 720;
        public int HeightPixels { get; set; } = 1280;
    }
}

namespace Android.Media
{
    // Imported by ExternalAppLinkCell.cs; nothing from it is used.
    internal static class NamespacePlaceholder { }
}
