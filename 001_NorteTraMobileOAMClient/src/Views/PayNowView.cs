/*
 * Holds the pay-now screen's view model and hands the view service to BaseView; no handlers are
 * wired.
 */
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Views
{
    public class PayNowView : BaseView
    {
        public readonly PayNowViewModel ViewModel;

        public PayNowView(PayNowViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;
        }
    }
}
