/*
 * Holds the referral info screen's view model and hands the view service to BaseView; it wires no
 * handlers.
 */
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Views
{
    public class ReferralInfoView : BaseView
    {
        public readonly ReferralInfoViewModel ViewModel;

        public ReferralInfoView(ReferralInfoViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;
        }
    }
}
