/*
 * Wraps the root navigation view model and exposes its login check directly on the view. The view
 * adds no state of its own beyond the view model reference.
 */
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Views {
	public class RootNavigationView : BaseView {
        public readonly RootNavigationViewModel ViewModel;

        public RootNavigationView(RootNavigationViewModel viewModel, IViewService viewService) : base(viewService) {
            ViewModel = viewModel;
        }

        public bool HasCurrentLogin () {
            return ViewModel.HasCurrentLogin();
        }
	}
}
