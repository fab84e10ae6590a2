/*
 * Holds the payment method management screen's view model and hands the view service to BaseView;
 * it wires no handlers.
 */
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Views
{
    public class PaymentMethodManagementView : BaseView
    {
        public readonly PaymentMethodManagementViewModel ViewModel;

        public PaymentMethodManagementView(PaymentMethodManagementViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;
        }
    }
}
