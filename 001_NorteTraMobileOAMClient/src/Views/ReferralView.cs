/*
 * Holds the referral screen's view model and hands the view service to BaseView; it wires no
 * handlers.
 */
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Views
{
    public class ReferralView : BaseView
    {
        public readonly ReferralViewModel ViewModel;

        public ReferralView(ReferralViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;
        }
    }
}
