/*
 * Holds the More screen's view model and passes the view service to BaseView; no event handlers
 * are wired.
 */
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Views
{
    public class MoreView : BaseView
    {
        public readonly MoreViewModel ViewModel;

        public MoreView(MoreViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;
        }
    }
}
