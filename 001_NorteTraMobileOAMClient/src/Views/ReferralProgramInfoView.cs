/*
 * Holds the referral program info screen's view model and hands the view service to BaseView; it
 * wires no handlers.
 */
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Views
{
    public class ReferralProgramInfoView : BaseView
    {
        public readonly ReferralProgramInfoViewModel ViewModel;

        public ReferralProgramInfoView(ReferralProgramInfoViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;
        }
    }
}
