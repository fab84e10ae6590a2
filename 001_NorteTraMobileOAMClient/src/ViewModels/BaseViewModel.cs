using NorteTra.MobileOAM.Client.Services;
using System;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    /// <summary>
    /// Base for the billing screens: holds the shared services and the sign-out, analytics and
    /// connectivity helpers every page uses.
    /// </summary>
    public class BaseViewModel
    {
        public const string NOTCONNECTED_TITLE = "Connection Error";
        public const string NOTCONNECTED_MESSAGE = "You need to be connected to the network for this function...";
        internal const string SIGN_OUT_LABEL = "Logout";

        /// <summary>
        /// Reference to the context service (so we can clear the ActiveUser and ActiveSession)
        /// </summary>
        protected IContextService _contextService;

        /// <summary>
        /// Reference to the network service so pages can check connectivity without knowing how to check
        /// </summary>
        protected INetworkService _networkService;

        protected IAnalyticService _analyticService;
        protected IBrandingService _brandingService;

        /// <summary>
        /// Here is our base constructor. Any inheriting classes will need to call base() in order to pass
        /// the IContextService to us.
        /// </summary>
        /// <param name="contextService"></param>
        public BaseViewModel(IContextService contextService, INetworkService networkService, IAnalyticService analyticService, IBrandingService brandingService)
        {
            // Save our reference.
            _contextService = contextService;
            _networkService = networkService;
            _analyticService = analyticService;
            _brandingService = brandingService;
        }

        /// <summary>
        /// Shared code to register a pageview while the VM is initialized
        /// </summary>
        /// <param name="title">optional</param>
        public void RegisterPageView(string title)
        {
            //Use this.GetType().ToString() as Name of this page if title is not provided
            string page = title.IsNullOrWhiteSpace() ? this.GetType().ToString() : title;
            // A null or blank title falls back to the runtime type name, so a page registered
            // without a title is reported under its view model's full type name.
            _analyticService.RegisterScreenView(page);
        }

        /// <summary>
        /// Shared code to report an exception in the application
        /// </summary>
        /// <param name="exception"></param>
        public void ReportCrash(Exception exception)
        {
            _analyticService.ReportError(exception);
        }

        public string SignOutLabel { get { return SIGN_OUT_LABEL; } }

        /// <summary>
        /// Determines of the current page should show the Sign Out button.
        /// </summary>
        /// <returns></returns>
        public bool ShouldShowSignOutButton()
        {
            // Check the IContextService with HasCurrentLogin.
            return this._contextService.HasCurrentLogin;
        }

        /// <summary>
        /// Performs the actions necessary when user clicks the Sign Out button.
        /// </summary>
        public void SignOutButtonClicked()
        {
            // The review service is resolved at sign-out time and may be absent; when it resolves
            // to null, only the context logout runs.
            IReviewService service = ClientBootstrapper.ResolveFromContainer<IReviewService>();
            if (service != null)
            {
                service.LoggedOut();
            }

            // Call the Logout method on IContextService.
            this._contextService.Logout();
        }

        /// <summary>
        /// Anything other than NetworkStatus.Connected counts as offline, so pages should show
        /// NOTCONNECTED_TITLE and NOTCONNECTED_MESSAGE when this is false.
        /// </summary>
        public bool CurrentlyConnectedToNetwork()
        {
            return _networkService.CurrentNetworkStatus() == NetworkStatus.Connected;
        }

        /// <summary>
        /// Empty by default; each billing screen overrides it with its own heading.
        /// </summary>
        public virtual string Title
        {
            get
            {
                return string.Empty;
            }
        }


        public BrandingColor PrimaryColor { get { return _brandingService.PrimaryColor; } }
    }
}
