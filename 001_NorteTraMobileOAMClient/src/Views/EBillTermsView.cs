/*
 * Pairs the e-bill terms view model with the view service, with no event handling of its own.
 */
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Services;

namespace NorteTra.MobileOAM.Client.Views
{
    public class EBillTermsView: BaseView
    {
        public readonly EBillTermsViewModel ViewModel;

        public EBillTermsView(EBillTermsViewModel viewModel, IViewService viewService)
            :base(viewService)
        {
            ViewModel = viewModel;
        }
    }
}
