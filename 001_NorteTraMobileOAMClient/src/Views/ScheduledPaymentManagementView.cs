/*
 * Pairs the scheduled payment management view model with the view service. It subscribes to no
 * events, so the platform view reads the model directly.
 */
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Entity;

namespace NorteTra.MobileOAM.Client.Views
{
    public class ScheduledPaymentManagementView: BaseView
    {
        public readonly ScheduledPaymentManagementViewModel ViewModel;

        public ScheduledPaymentManagementView (ScheduledPaymentManagementViewModel viewModel, IViewService viewService) : base(viewService)
        {
            ViewModel = viewModel;
        }
    }
}
