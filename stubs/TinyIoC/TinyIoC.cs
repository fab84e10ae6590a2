// Stand-in for the rest of the TinyIoC container library, which no registry serves.
// 003_NorteTraMobileOAMData/src/TinyIoC/TinyIOC.cs holds only two of its enums; this file adds
// the container itself, with the members the data layer's DataBootstrapper and the client's
// bootstrapper call. Written from those callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace TinyIoC
{
    /// <summary>
    /// Maps interfaces to implementations and builds objects by constructor injection.
    /// A registered type gets one instance, made on its first Resolve and shared afterwards.
    /// A type that isn't registered is resolved as UnregisteredResolutionActions.AttemptResolve
    /// describes: a concrete class is built anew on every Resolve, anything else fails.
    /// </summary>
    public sealed class TinyIoCContainer
    {
        static readonly TinyIoCContainer _current = new TinyIoCContainer();

        readonly Dictionary<Type, Registration> _registrations = new Dictionary<Type, Registration>();

        public static TinyIoCContainer Current
        {
            get { return _current; }
        }

        /// <summary>
        /// A later Register for the same interface replaces the earlier one.
        /// </summary>
        public void Register<TInterface, TImplementation>()
            where TInterface : class
            where TImplementation : class, TInterface
        {
            lock (_registrations)
            {
                _registrations[typeof(TInterface)] = new Registration(typeof(TImplementation));
            }
        }

        /// <summary>
        /// Answers false, and null, where Resolve would throw.
        /// </summary>
        public bool TryResolve<T>(out T resolvedType) where T : class
        {
            lock (_registrations)
            {
                if (!CanResolve(typeof(T)))
                {
                    resolvedType = null;
                    return false;
                }
                resolvedType = (T)Resolve(typeof(T));
                return true;
            }
        }

        object Resolve(Type type)
        {
            lock (_registrations)
            {
                Registration registration;
                if (_registrations.TryGetValue(type, out registration))
                {
                    if (registration.Instance == null)
                        registration.Instance = Construct(registration.ImplementationType);
                    return registration.Instance;
                }
                if (IsConstructible(type))
                    return Construct(type);
                throw new InvalidOperationException("Unable to resolve type: " + type.FullName);
            }
        }

        bool CanResolve(Type type)
        {
            Registration registration;
            if (_registrations.TryGetValue(type, out registration))
                return registration.Instance != null || FindConstructor(registration.ImplementationType) != null;
            return IsConstructible(type) && FindConstructor(type) != null;
        }

        static bool IsConstructible(Type type)
        {
            return type.IsClass && !type.IsAbstract && !type.IsArray && type != typeof(string);
        }

        /// <summary>
        /// The public constructor with the most parameters that can all be resolved.
        /// </summary>
        ConstructorInfo FindConstructor(Type type)
        {
            return type.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault(c => c.GetParameters().All(p => CanResolve(p.ParameterType)));
        }

        object Construct(Type type)
        {
            ConstructorInfo constructor = FindConstructor(type);
            if (constructor == null)
                throw new InvalidOperationException("Unable to resolve type: " + type.FullName);
            object[] arguments = constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray();
            return constructor.Invoke(arguments);
        }

        sealed class Registration
        {
            public Registration(Type implementationType)
            {
                ImplementationType = implementationType;
            }

            public Type ImplementationType { get; private set; }

            public object Instance { get; set; }
        }
    }
}
