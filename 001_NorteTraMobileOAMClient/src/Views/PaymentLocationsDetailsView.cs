/*
 * Holds the payment location details screen's view model and hands the view service to BaseView;
 * it wires no event handlers.
 */
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Views
{
    public class PaymentLocationsDetailsView : BaseView
    {
        public readonly PaymentLocationsDetailsViewModel ViewModel;

        public PaymentLocationsDetailsView(PaymentLocationsDetailsViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;
        }
    }
}
