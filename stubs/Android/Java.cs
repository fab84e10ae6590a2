// Stand-in for the Java side of Mono.Android: Java.Lang.Object (the root of every platform
// class), Java.Lang.Class and the bit of Java reflection the app uses, plus the Java namespaces
// that the app and the binding import without using anything from them.
// Only what the app calls. Java.Lang deliberately holds no Exception, String, Math or Thread,
// so files that import both System and Java.Lang keep their simple names unambiguous.
using System;
using System.Linq;
using System.Reflection;

namespace Java.Lang
{
    /// <summary>
    /// Root of every platform object.
    /// </summary>
    public class Object : global::Android.Runtime.IJavaObject, IDisposable
    {
        public Object() { }

        public Class Class { get { return Class.FromType(GetType()); } }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing) { }
    }

    /// <summary>
    /// A Java class, here the .NET type that stands for it.
    /// </summary>
    public sealed class Class : Object
    {
        private Class(Type type)
        {
            Type = type;
        }

        public Type Type { get; private set; }

        public string Name { get { return Type.FullName; } }

        public static Class FromType(Type type)
        {
            return new Class(type);
        }

        /// <summary>
        /// The fields declared by the class itself, of any access.
        /// </summary>
        public Reflect.Field[] GetDeclaredFields()
        {
            var flags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            return Type.GetFields(flags).Select(f => new Reflect.Field(f)).ToArray();
        }

        public override string ToString()
        {
            return "class " + Name;
        }
    }

    public interface ICharSequence : global::Android.Runtime.IJavaObject
    {
    }
}

namespace Java.Lang.Reflect
{
    public class AccessibleObject : Java.Lang.Object
    {
        public bool Accessible { get; set; }
    }

    public sealed class Field : AccessibleObject
    {
        private readonly FieldInfo _field;

        internal Field(FieldInfo field)
        {
            _field = field;
        }

        public string Name { get { return _field.Name; } }

        /// <summary>
        /// The field's value on obj; a value that is not a Java object comes back as null.
        /// </summary>
        public Java.Lang.Object Get(Java.Lang.Object obj)
        {
            return _field.GetValue(_field.IsStatic ? null : obj) as Java.Lang.Object;
        }
    }
}

// Namespaces that are imported (GoogleJars.cs, AndroidActionBarIconService.cs) but from which
// nothing is used; a using directive needs them to exist.
namespace Java.IO
{
    internal static class NamespacePlaceholder { }
}

namespace Java.Util
{
    internal static class NamespacePlaceholder { }
}

namespace Java.Interop
{
    internal static class NamespacePlaceholder { }
}
