/*
 * Holds an ExternalSiteViewModel for the view service; it subscribes to no events and adds no
 * behaviour to BaseView.
 */
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Entity;

namespace NorteTra.MobileOAM.Client.Views
{
    public class ExternalSiteView : BaseView
    {
        public readonly ExternalSiteViewModel ViewModel;

        public ExternalSiteView( ExternalSiteViewModel viewModel, IViewService viewService )
            : base( viewService )
        {
            ViewModel = viewModel;
        }
    }
}
