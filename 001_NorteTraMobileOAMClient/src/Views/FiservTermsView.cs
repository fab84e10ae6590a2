/*
 * Pairs the terms view model with the view service and subscribes to no events.
 */
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Services;

namespace NorteTra.MobileOAM.Client.Views
{
    public class FiservTermsView: BaseView
    {
        public readonly FiservTermsViewModel ViewModel;

        public FiservTermsView(FiservTermsViewModel viewModel, IViewService viewService)
            :base(viewService)
        {
            ViewModel = viewModel;
        }
    }
}
