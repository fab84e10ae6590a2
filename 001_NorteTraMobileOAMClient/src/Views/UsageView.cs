/*
 * Pairs the usage view model with the view service. The class adds no members beyond the ViewModel
 * field and its constructor.
 */
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views {
    public class UsageView : BaseView {
        public readonly UsageViewModel ViewModel;

        public UsageView (UsageViewModel viewModel, IViewService viewService) : base(viewService) {
            ViewModel = viewModel;
        }
    }
}
