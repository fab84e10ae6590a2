/*
 * Pairs the terms-of-use view model with the view service. Its ViewModel field is public and not
 * readonly.
 */
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Services;

namespace NorteTra.MobileOAM.Client.Views
{
    public class TermsOfUseView : BaseView
    {
        public TermsOfUseViewModel ViewModel;

        public TermsOfUseView (TermsOfUseViewModel viewModel, IViewService viewService) : base(viewService)
        {
            ViewModel = viewModel;
        }
    }
}
