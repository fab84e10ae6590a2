/*
 * Pairs the donation info view model with the view service. It subscribes to no events, so it only
 * exposes the model to the platform view.
 */
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Views
{
    public class DonationInfoView: BaseView
    {
        public readonly DonationInfoViewModel ViewModel;

        public DonationInfoView(DonationInfoViewModel viewModel, IViewService viewService)
            :base(viewService)
        {
            ViewModel = viewModel;
        }
    }
}
