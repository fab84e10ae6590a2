/*
 * Wraps the About Us view model for the platform view layer; the constructor hands the view
 * service to the base view and stores the model in a public, writable field.
 */
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Services;

namespace NorteTra.MobileOAM.Client.Views
{
    /// <summary>
    /// About us view.
    /// </summary>
    public class AboutUsView : BaseView
    {
        #region Constructor
        public AboutUsView(AboutUsViewModel viewModel, IViewService viewService)
            : base(viewService)
        {
            ViewModel = viewModel;
        }
        #endregion

        #region Public Fields
        public AboutUsViewModel ViewModel;
        #endregion
    }
}
