/*
 * Base for every view wrapper. It holds the view service and the platform view object that each
 * service call targets.
 */
using NorteTra.MobileOAM.Client.Services;

namespace NorteTra.MobileOAM.Client.Views
{
    public class BaseView
    {
        protected object _platformView;
        protected IViewService _viewService;

        public BaseView(IViewService viewService)
        {
            _viewService = viewService;
        }

        /// <summary>
        /// Stores the native view. Until this runs, _platformView is null, and it is passed to
        /// every service call.
        /// </summary>
        public void Register(object platformView)
        {
            _platformView = platformView;
        }
    }
}
