/*
 * Registers the data layer's concrete service factory, data access and branding service in a
 * TinyIoC container, so later resolutions of those interfaces get these types.
 */
using NorteTra.MobileOAM.Data.DAL;
using TinyIoC;


namespace NorteTra.MobileOAM.Data
{
    public static class DataBootstrapper
    {
        public static void InitializeContainer(TinyIoCContainer container)
        {
            // Register Services used
            container.Register<Factory.IServiceFactory, Factory.ServiceFactory>();
            container.Register<IDataAccess, DataAccess>();
            // Call this before the presentation layer registers its branding service, so that
            // later registration replaces this default.
            container.Register<Branding.IBrandingService, Branding.FCPBrandingService>();  //Default. Changed in Presentation.
        }
    }
}
