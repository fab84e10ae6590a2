/*
 * Holds a HomeServicesResultsViewModel for the view service; it subscribes to no events and adds
 * no behaviour to BaseView.
 */
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Views
{
    public class HomeServicesResultsView : BaseView
    {
        public readonly HomeServicesResultsViewModel ViewModel;

        public HomeServicesResultsView( HomeServicesResultsViewModel viewModel, IViewService viewService )
            : base( viewService )
        {
            ViewModel = viewModel;
        }
    }
}
