/*
 * Holds the privacy policy screen's view model and hands the view service to BaseView; it wires no
 * handlers.
 */
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Views
{
    public class PrivacyPolicyView : BaseView
    {
        public readonly PrivacyPolicyViewModel ViewModel;

        public PrivacyPolicyView(PrivacyPolicyViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;
        }
    }
}
