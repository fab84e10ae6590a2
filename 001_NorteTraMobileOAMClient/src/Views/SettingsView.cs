/*
 * Pairs the settings view model with the view service. ViewModel is a plain public field, not
 * readonly as in most other views.
 */
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Services;

namespace NorteTra.MobileOAM.Client.Views
{
    public class SettingsView :BaseView
    {
        public SettingsViewModel ViewModel;

        public SettingsView (SettingsViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;
        }
    }
}
