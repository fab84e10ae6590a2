/*
 * Pairs the billing and payment history view model with the view service. It subscribes to no
 * events and adds nothing beyond BaseView.
 */
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.FormFields;

namespace NorteTra.MobileOAM.Client.Views
{
    public class BillingPaymentHistoryView: BaseView
    {
        public readonly BillingPaymentHistoryViewModel ViewModel;

        public BillingPaymentHistoryView(BillingPaymentHistoryViewModel viewModel, IViewService viewService)
            :base(viewService)
        {
            ViewModel = viewModel;
        }
    }
}
