/*
 * Holds the payment location results screen's view model and hands the view service to BaseView;
 * it wires no event handlers.
 */
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Views
{
    public class PaymentLocationsResultsView : BaseView
    {
        public readonly PaymentLocationsResultsViewModel ViewModel;

        public PaymentLocationsResultsView(PaymentLocationsResultsViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;
        }
    }
}
