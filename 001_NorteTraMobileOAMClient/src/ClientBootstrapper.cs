using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data;
using TinyIoC;

namespace NorteTra.MobileOAM.Client
{
    /// <summary>
    /// The app's one dependency container (TinyIoCContainer.Current). InitializeContainer comes
    /// first; the platform then registers its own services, a later registration for the same
    /// interface replacing an earlier one.
    /// </summary>
    public static class ClientBootstrapper
    {
        /// <summary>
        /// The data layer's services, then the client's own: the session context and, until the
        /// platform registers its own, the debug-output analytics.
        /// </summary>
        public static void InitializeContainer()
        {
            DataBootstrapper.InitializeContainer(TinyIoCContainer.Current);
            RegisterToContainer<IContextService, InMemoryContextService>();
            RegisterToContainer<IAnalyticService, DebugStubAnalyticService>();
        }

        public static void RegisterToContainer<TInterface, TImpl>()
            where TInterface : class
            where TImpl : class, TInterface
        {
            TinyIoCContainer.Current.Register<TInterface, TImpl>();
        }

        /// <summary>
        /// Null when T is not registered and cannot be built from registered services.
        /// </summary>
        public static T ResolveFromContainer<T>() where T : class
        {
            T resolved;
            TinyIoCContainer.Current.TryResolve<T>(out resolved);
            return resolved;
        }
    }
}
